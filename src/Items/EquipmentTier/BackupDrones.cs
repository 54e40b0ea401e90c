/*
 * Defines an empty class whose constructor does nothing, so constructing it during equipment setup
 * changes no game data and registers no hooks.
 */
using R2API;
using HG;
using HarmonyLib;
using RainstormRefinery.Utils;
using R2API.Utils;
using Mono.Cecil.Cil;
using MonoMod.Cil;
using MonoMod.RuntimeDetour;
using RoR2.Items;
using UnityEngine;
using UnityEngine.AddressableAssets;
using UnityEngine.Networking;
using UnityEngine.Rendering;
using RoR2;
using RoR2.Audio;
using RoR2.UI;
using TMPro;
using UnityEngine.Serialization;
using Path = System.IO.Path;
using BepInEx.Bootstrap;

namespace RainstormRefinery.Items.EquipmentTier {
    public class BackupDrones {
        public BackupDrones()
        {
        }
    }
}

/*
 * Applies the lunar-tier changes by constructing each change class; each constructor does its own
 * asset edits and hook registration when it runs. RepeatHeal only gets its description token
 * suffixed here.
 */
using RoR2;
using R2API;
using UnityEngine;
using System.Runtime.CompilerServices;
using MonoMod.RuntimeDetour;
using EntityStates.Drone;
using RainstormRefinery.Utils;

namespace RainstormRefinery.Items.LunarTier
{
    public class LunarItemsRefined
    {
        public LunarItemsRefined()
        {
            ItemDef repeatHeal = GetAssetPaths.Load<ItemDef>(AssetLibrary.ItemDef.RepeatHeal);
            repeatHeal.descriptionToken += "_REFINERY";

            // ElegyOfExtinction is constructed only when addNewContent is set, so its buff,
            // prefabs and hooks are otherwise never created.
            if (RainstormRefinery.addNewContent)
            {
                new ElegyOfExtinction();
            }
            new LunarEffigy();
            new LightFlux();
            new NeutroniumWeight();
            new StoneFlux();
            new FocusedConvergence();
            new GlowingMeteorite();
            new HellfireNerf();
            new ShapedGlass();
            new TonicNerf();
            new Transcendence();
            new CorpsebloomFix();
            new Egocentrism();
        }
    }

}

// Stand-in for the game's pickup types RoR2.PickupIndex, UniquePickup, PickupDef, PickupCatalog, PickupDropTable,
// PickupDropletController, PickupDisplay and the crafting Recipe/RecipeIngredient (RoR2 assembly): members the plug-in calls, no game logic.
using System;
using UnityEngine;
using UnityEngine.Networking;

namespace RoR2
{
    public struct PickupIndex : IEquatable<PickupIndex>
    {
        public readonly int value;
        public PickupIndex(int value) { this.value = value < 0 ? -1 : value; }

        public static readonly PickupIndex none = new PickupIndex(-1);

        public bool Equals(PickupIndex other) => value == other.value;
        public override bool Equals(object obj) => obj is PickupIndex o && Equals(o);
        public override int GetHashCode() => value;
        public static bool operator ==(PickupIndex a, PickupIndex b) => a.value == b.value;
        public static bool operator !=(PickupIndex a, PickupIndex b) => a.value != b.value;
    }

    public readonly struct UniquePickup
    {
        public readonly PickupIndex pickupIndex;
        public readonly float decayValue;

        public UniquePickup(PickupIndex pickupIndex) : this(pickupIndex, 0f) { }
        public UniquePickup(PickupIndex pickupIndex, float decayValue)
        {
            this.pickupIndex = pickupIndex;
            this.decayValue = decayValue;
        }

        public static readonly UniquePickup none = new UniquePickup(PickupIndex.none);

        public bool isTempItem => decayValue > 0f;

        public UniquePickup WithPickupIndex(PickupIndex newPickupIndex) => new UniquePickup(newPickupIndex, decayValue);
    }

    public class PickupDef
    {
        public PickupIndex pickupIndex = PickupIndex.none;
        public ItemIndex itemIndex = ItemIndex.None;
    }

    public static class PickupCatalog
    {
        // The game builds these tables from its item, equipment and misc catalogs at start-up; no catalog is built here.
        static PickupDef[] entries = new PickupDef[0];

        public static PickupIndex[] itemIndexToPickupIndex = new PickupIndex[0];
        public static PickupIndex[] miscPickupIndexToPickupIndex = new PickupIndex[0];

        public static PickupDef GetPickupDef(PickupIndex pickupIndex)
            => pickupIndex.value >= 0 && pickupIndex.value < entries.Length ? entries[pickupIndex.value] : null;
    }

    public abstract class PickupDropTable : ScriptableObject
    {
        // The game rolls a weighted selection filled from the run's drop lists; the stand-in's selection is empty.
        public UniquePickup GeneratePickup(Xoroshiro128Plus rng) => UniquePickup.none;
    }

    public class PickupDropletController : NetworkBehaviour
    {
        // The game spawns a networked droplet object; no droplet is spawned here.
        public static void CreatePickupDroplet(UniquePickup pickup, Vector3 position, Vector3 velocity, bool isVoidOrb)
        {
        }
    }

    public class PickupDisplay : MonoBehaviour
    {
    }

    [Serializable]
    public class Recipe
    {
        // Game assets hold two ingredients per recipe; setup code rewrites the second.
        public RecipeIngredient[] ingredients = { new RecipeIngredient(), new RecipeIngredient() };
        public int amountToDrop = 1;
    }

    [Serializable]
    public class RecipeIngredient
    {
        public UnityEngine.Object pickup;
        public IngredientTypeIndex type;
    }
}

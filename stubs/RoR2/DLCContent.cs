// Stand-in for the game's static content classes DLC1Content, DLC2Content, DLC3Content and JunkContent (RoR2 assembly): the fields the plug-in reads.
using UnityEngine;

namespace RoR2
{
    // The game fills these fields when its content packs load. Here each holds a blank def named
    // after the field, so code that reads them (hooks, tests) gets an object rather than null.
    internal static class ContentStandIn
    {
        public static T Def<T>(string name) where T : ScriptableObject
        {
            T def = ScriptableObject.CreateInstance<T>();
            def.name = name;
            return def;
        }

        /// <summary>
        /// The game's body prefabs are loaded from its content packs and never placed in a scene;
        /// here each field builds a fresh GameObject with a CharacterBody when the class is first
        /// touched, so a live scene object exists for it.
        /// </summary>
        public static CharacterBody Body(string name) => new GameObject(name).AddComponent<CharacterBody>();
    }

    public static class DLC1Content
    {
        public static class Items
        {
            public static ItemDef BearVoid = ContentStandIn.Def<ItemDef>("BearVoid");
            public static ItemDef ChainLightningVoid = ContentStandIn.Def<ItemDef>("ChainLightningVoid");
            public static ItemDef CloverVoid = ContentStandIn.Def<ItemDef>("CloverVoid");
            public static ItemDef CritDamage = ContentStandIn.Def<ItemDef>("CritDamage");
            public static ItemDef CritGlassesVoid = ContentStandIn.Def<ItemDef>("CritGlassesVoid");
            public static ItemDef EquipmentMagazineVoid = ContentStandIn.Def<ItemDef>("EquipmentMagazineVoid");
            public static ItemDef ExplodeOnDeathVoid = ContentStandIn.Def<ItemDef>("ExplodeOnDeathVoid");
            public static ItemDef GoldOnHurt = ContentStandIn.Def<ItemDef>("GoldOnHurt");
            public static ItemDef HalfAttackSpeedHalfCooldowns = ContentStandIn.Def<ItemDef>("HalfAttackSpeedHalfCooldowns");
            public static ItemDef HalfSpeedDoubleHealth = ContentStandIn.Def<ItemDef>("HalfSpeedDoubleHealth");
            public static ItemDef ImmuneToDebuff = ContentStandIn.Def<ItemDef>("ImmuneToDebuff");
            public static ItemDef MinorConstructOnKill = ContentStandIn.Def<ItemDef>("MinorConstructOnKill");
            public static ItemDef MissileVoid = ContentStandIn.Def<ItemDef>("MissileVoid");
            public static ItemDef MoreMissile = ContentStandIn.Def<ItemDef>("MoreMissile");
            public static ItemDef MoveSpeedOnKill = ContentStandIn.Def<ItemDef>("MoveSpeedOnKill");
            public static ItemDef RandomEquipmentTrigger = ContentStandIn.Def<ItemDef>("RandomEquipmentTrigger");
            public static ItemDef StrengthenBurn = ContentStandIn.Def<ItemDef>("StrengthenBurn");
            public static ItemDef VoidMegaCrabItem = ContentStandIn.Def<ItemDef>("VoidMegaCrabItem");
        }

        public static class Buffs
        {
            public static BuffDef ElementalRingVoidReady = ContentStandIn.Def<BuffDef>("ElementalRingVoidReady");
            public static BuffDef ImmuneToDebuffReady = ContentStandIn.Def<BuffDef>("ImmuneToDebuffReady");
            public static BuffDef KillMoveSpeed = ContentStandIn.Def<BuffDef>("KillMoveSpeed");
            public static BuffDef OutOfCombatArmorBuff = ContentStandIn.Def<BuffDef>("OutOfCombatArmorBuff");
            public static BuffDef VoidSurvivorCorruptMode = ContentStandIn.Def<BuffDef>("VoidSurvivorCorruptMode");
        }

        public static class Equipment
        {
            public static EquipmentDef EliteVoidEquipment = ContentStandIn.Def<EquipmentDef>("EliteVoidEquipment");
            public static EquipmentDef LunarPortalOnUse = ContentStandIn.Def<EquipmentDef>("LunarPortalOnUse");
            public static EquipmentDef MultiShopCard = ContentStandIn.Def<EquipmentDef>("MultiShopCard");
        }

        public static class ItemRelationshipTypes
        {
            public static ItemRelationshipType ContagiousItem = ContentStandIn.Def<ItemRelationshipType>("ContagiousItem");
        }

        public static class BodyPrefabs
        {
            public static CharacterBody RailgunnerBody = ContentStandIn.Body("RailgunnerBody");
        }

        public static class DamageTypes
        {
            public static DamageTypeExtended PercentHealthBonusDamageTypeIfPreviouslyUnstunned = (DamageTypeExtended)(1ul << 42);
        }
    }

    public static class DLC2Content
    {
        public static class Items
        {
            public static ItemDef DelayedDamage = ContentStandIn.Def<ItemDef>("DelayedDamage");
            public static ItemDef ExtraShrineItem = ContentStandIn.Def<ItemDef>("ExtraShrineItem");
            public static ItemDef IncreasePrimaryDamage = ContentStandIn.Def<ItemDef>("IncreasePrimaryDamage");
            public static ItemDef ItemDropChanceOnKill = ContentStandIn.Def<ItemDef>("ItemDropChanceOnKill");
            public static ItemDef KnockBackHitEnemies = ContentStandIn.Def<ItemDef>("KnockBackHitEnemies");
            public static ItemDef SpeedBoostPickup = ContentStandIn.Def<ItemDef>("SpeedBoostPickup");
            public static ItemDef StunAndPierce = ContentStandIn.Def<ItemDef>("StunAndPierce");
        }

        public static class Buffs
        {
            public static BuffDef Boosted = ContentStandIn.Def<BuffDef>("Boosted");
            public static BuffDef ChakraBuff = ContentStandIn.Def<BuffDef>("ChakraBuff");
            public static BuffDef CookingRolled = ContentStandIn.Def<BuffDef>("CookingRolled");
            public static BuffDef DelayedDamageBuff = ContentStandIn.Def<BuffDef>("DelayedDamageBuff");
            public static BuffDef DisableAllSkills = ContentStandIn.Def<BuffDef>("DisableAllSkills");
            public static BuffDef ElusiveAntlersBuff = ContentStandIn.Def<BuffDef>("ElusiveAntlersBuff");
            public static BuffDef Frost = ContentStandIn.Def<BuffDef>("Frost");
            public static BuffDef HiddenRejectAllDamage = ContentStandIn.Def<BuffDef>("HiddenRejectAllDamage");
            public static BuffDef IncreaseDamageBuff = ContentStandIn.Def<BuffDef>("IncreaseDamageBuff");
            public static BuffDef KnockUpHitEnemiesJuggleCount = ContentStandIn.Def<BuffDef>("KnockUpHitEnemiesJuggleCount");
            public static BuffDef Oiled = ContentStandIn.Def<BuffDef>("Oiled");
            public static BuffDef RevitalizeBuff = ContentStandIn.Def<BuffDef>("RevitalizeBuff");
            public static BuffDef SeekerRevivedOnce = ContentStandIn.Def<BuffDef>("SeekerRevivedOnce");
            public static BuffDef TeleportOnLowHealth = ContentStandIn.Def<BuffDef>("TeleportOnLowHealth");
            public static BuffDef TeleportOnLowHealthActive = ContentStandIn.Def<BuffDef>("TeleportOnLowHealthActive");
            public static BuffDef TeleportOnLowHealthCooldown = ContentStandIn.Def<BuffDef>("TeleportOnLowHealthCooldown");
            public static BuffDef boostedFireEffect = ContentStandIn.Def<BuffDef>("boostedFireEffect");
            public static BuffDef boostedFrostEffect = ContentStandIn.Def<BuffDef>("boostedFrostEffect");
            public static BuffDef lunarruin = ContentStandIn.Def<BuffDef>("lunarruin");
        }
    }

    public static class DLC3Content
    {
        public static class Items
        {
            public static ItemDef Duplicator = ContentStandIn.Def<ItemDef>("Duplicator");
            public static ItemDef JumpDamageStrike = ContentStandIn.Def<ItemDef>("JumpDamageStrike");
            public static ItemDef TransferDebuffOnHit = ContentStandIn.Def<ItemDef>("TransferDebuffOnHit");
        }

        public static class Buffs
        {
            public static BuffDef Accelerant = ContentStandIn.Def<BuffDef>("Accelerant");
            public static BuffDef TransferDebuffOnHit = ContentStandIn.Def<BuffDef>("TransferDebuffOnHit");
        }
    }

    public static class JunkContent
    {
        public static class Buffs
        {
            public static BuffDef AffixEcho = ContentStandIn.Def<BuffDef>("AffixEcho");
        }
    }
}

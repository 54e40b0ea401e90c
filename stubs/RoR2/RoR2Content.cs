// Stand-in for the game's static content class RoR2.RoR2Content and its MiscPickupDef (RoR2 assembly): the fields the plug-in reads.
using UnityEngine;

namespace RoR2
{
    public static class RoR2Content
    {
        // The game fills these fields when its content pack loads; here each holds a blank def named after the field.
        static T Def<T>(string name) where T : ScriptableObject
        {
            T def = ScriptableObject.CreateInstance<T>();
            def.name = name;
            return def;
        }

        /// <summary>
        /// In the game, these fields stay null until the content pack loads. Here each one is set
        /// when the class is first used, so reading one never gives null.
        /// </summary>
        public static class Items
        {
            public static ItemDef AdaptiveArmor = Def<ItemDef>("AdaptiveArmor");
            public static ItemDef AttackSpeedOnCrit = Def<ItemDef>("AttackSpeedOnCrit");
            public static ItemDef Bandolier = Def<ItemDef>("Bandolier");
            public static ItemDef BarrierOnKill = Def<ItemDef>("BarrierOnKill");
            public static ItemDef BarrierOnOverHeal = Def<ItemDef>("BarrierOnOverHeal");
            public static ItemDef Behemoth = Def<ItemDef>("Behemoth");
            public static ItemDef BleedOnHitAndExplode = Def<ItemDef>("BleedOnHitAndExplode");
            public static ItemDef BoostAttackSpeed = Def<ItemDef>("BoostAttackSpeed");
            public static ItemDef BoostDamage = Def<ItemDef>("BoostDamage");
            public static ItemDef DeathMark = Def<ItemDef>("DeathMark");
            public static ItemDef ExplodeOnDeath = Def<ItemDef>("ExplodeOnDeath");
            public static ItemDef FallBoots = Def<ItemDef>("FallBoots");
            public static ItemDef FireballsOnHit = Def<ItemDef>("FireballsOnHit");
            public static ItemDef Firework = Def<ItemDef>("Firework");
            public static ItemDef Ghost = Def<ItemDef>("Ghost");
            public static ItemDef GhostOnKill = Def<ItemDef>("GhostOnKill");
            public static ItemDef HeadHunter = Def<ItemDef>("HeadHunter");
            public static ItemDef HealOnCrit = Def<ItemDef>("HealOnCrit");
            public static ItemDef HealthDecay = Def<ItemDef>("HealthDecay");
            public static ItemDef Icicle = Def<ItemDef>("Icicle");
            public static ItemDef Infusion = Def<ItemDef>("Infusion");
            public static ItemDef JumpBoost = Def<ItemDef>("JumpBoost");
            public static ItemDef Knurl = Def<ItemDef>("Knurl");
            public static ItemDef LaserTurbine = Def<ItemDef>("LaserTurbine");
            public static ItemDef LightningStrikeOnHit = Def<ItemDef>("LightningStrikeOnHit");
            public static ItemDef LunarDagger = Def<ItemDef>("LunarDagger");
            public static ItemDef LunarPrimaryReplacement = Def<ItemDef>("LunarPrimaryReplacement");
            public static ItemDef LunarSecondaryReplacement = Def<ItemDef>("LunarSecondaryReplacement");
            public static ItemDef LunarSpecialReplacement = Def<ItemDef>("LunarSpecialReplacement");
            public static ItemDef LunarUtilityReplacement = Def<ItemDef>("LunarUtilityReplacement");
            public static ItemDef Phasing = Def<ItemDef>("Phasing");
            public static ItemDef Seed = Def<ItemDef>("Seed");
            public static ItemDef ShieldOnly = Def<ItemDef>("ShieldOnly");
            public static ItemDef SprintArmor = Def<ItemDef>("SprintArmor");
            public static ItemDef Squid = Def<ItemDef>("Squid");
            public static ItemDef StickyBomb = Def<ItemDef>("StickyBomb");
            public static ItemDef StunChanceOnHit = Def<ItemDef>("StunChanceOnHit");
            public static ItemDef TPHealingNova = Def<ItemDef>("TPHealingNova");
            public static ItemDef Talisman = Def<ItemDef>("Talisman");
            public static ItemDef UseAmbientLevel = Def<ItemDef>("UseAmbientLevel");
            public static ItemDef WarCryOnMultiKill = Def<ItemDef>("WarCryOnMultiKill");
            public static ItemDef WardOnLevel = Def<ItemDef>("WardOnLevel");
        }

        public static class Buffs
        {
            public static BuffDef AffixLunar = Def<BuffDef>("AffixLunar");
            public static BuffDef ArmorBoost = Def<BuffDef>("ArmorBoost");
            public static BuffDef AttackSpeedOnCrit = Def<BuffDef>("AttackSpeedOnCrit");
            public static BuffDef Blight = Def<BuffDef>("Blight");
            public static BuffDef Cloak = Def<BuffDef>("Cloak");
            public static BuffDef CloakSpeed = Def<BuffDef>("CloakSpeed");
            public static BuffDef CrocoRegen = Def<BuffDef>("CrocoRegen");
            public static BuffDef DeathMark = Def<BuffDef>("DeathMark");
            public static BuffDef ElementalRingsReady = Def<BuffDef>("ElementalRingsReady");
            public static BuffDef ElephantArmorBoost = Def<BuffDef>("ElephantArmorBoost");
            public static BuffDef EngiShield = Def<BuffDef>("EngiShield");
            public static BuffDef Fruiting = Def<BuffDef>("Fruiting");
            public static BuffDef FullCrit = Def<BuffDef>("FullCrit");
            public static BuffDef HealingDisabled = Def<BuffDef>("HealingDisabled");
            public static BuffDef HiddenInvincibility = Def<BuffDef>("HiddenInvincibility");
            public static BuffDef Immune = Def<BuffDef>("Immune");
            public static BuffDef LaserTurbineKillCharge = Def<BuffDef>("LaserTurbineKillCharge");
            public static BuffDef LifeSteal = Def<BuffDef>("LifeSteal");
            public static BuffDef LunarSecondaryRoot = Def<BuffDef>("LunarSecondaryRoot");
            public static BuffDef LunarShell = Def<BuffDef>("LunarShell");
            public static BuffDef Nullified = Def<BuffDef>("Nullified");
            public static BuffDef Overheat = Def<BuffDef>("Overheat");
            public static BuffDef Poisoned = Def<BuffDef>("Poisoned");
            public static BuffDef SuperBleed = Def<BuffDef>("SuperBleed");
            public static BuffDef TeamWarCry = Def<BuffDef>("TeamWarCry");
            public static BuffDef TonicBuff = Def<BuffDef>("TonicBuff");
            public static BuffDef WarCryBuff = Def<BuffDef>("WarCryBuff");
            public static BuffDef Weak = Def<BuffDef>("Weak");
            public static BuffDef WhipBoost = Def<BuffDef>("WhipBoost");
        }

        public static class MiscPickups
        {
            public static MiscPickupDef LunarCoin = Def<MiscPickupDef>("LunarCoin");
        }
    }

    public enum MiscPickupIndex { None = -1 }

    public class MiscPickupDef : ScriptableObject
    {
        /// <summary>
        /// Nothing here assigns an index, so every def keeps None. In the game, the catalog gives
        /// each misc pickup def its own index when it initializes.
        /// </summary>
        public MiscPickupIndex miscPickupIndex = MiscPickupIndex.None;
    }
}

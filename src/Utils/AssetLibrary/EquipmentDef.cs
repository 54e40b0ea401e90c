/*
 * Lists RoR2 equipment asset paths as public static strings, ordered by the top folder of each
 * path: Base, then DLC1 to DLC4, then Junk and Junk_DLC1. Most field names equal the asset file
 * name without its extension, and most paths repeat that name as a subfolder, as in Blackhole
 * pointing at Base/Blackhole/Blackhole.asset. Inside this namespace the name EquipmentDef binds to
 * this class before any imported type of the same name. Being non-readonly statics, the values can
 * be reassigned at run time by any caller.
 */
using RoR2;
using UnityEngine;

namespace RainstormRefinery.Utils.AssetLibrary
{
    public static class EquipmentDef
    {
        /// <summary>
        /// Within each folder group the elite equipment entries come first and live in the elite's
        /// own folder rather than in one named after the equipment; EliteFireEquipment, for
        /// example, resolves to Base/EliteFire/EliteFireEquipment.asset.
        /// </summary>
        public static string EliteFireEquipment = "RoR2/Base/EliteFire/EliteFireEquipment.asset";
        public static string EliteHauntedEquipment = "RoR2/Base/EliteHaunted/EliteHauntedEquipment.asset";
        public static string EliteIceEquipment = "RoR2/Base/EliteIce/EliteIceEquipment.asset";
        public static string EliteLightningEquipment = "RoR2/Base/EliteLightning/EliteLightningEquipment.asset";
        public static string EliteLunarEquipment = "RoR2/Base/EliteLunar/EliteLunarEquipment.asset";
        public static string ElitePoisonEquipment = "RoR2/Base/ElitePoison/ElitePoisonEquipment.asset";
        public static string Blackhole = "RoR2/Base/Blackhole/Blackhole.asset";
        public static string BurnNearby = "RoR2/Base/BurnNearby/BurnNearby.asset";
        public static string Cleanse = "RoR2/Base/Cleanse/Cleanse.asset";
        public static string CommandMissile = "RoR2/Base/CommandMissile/CommandMissile.asset";
        public static string CrippleWard = "RoR2/Base/CrippleWard/CrippleWard.asset";
        public static string CritOnUse = "RoR2/Base/CritOnUse/CritOnUse.asset";
        public static string DeathProjectile = "RoR2/Base/DeathProjectile/DeathProjectile.asset";
        public static string DroneBackup = "RoR2/Base/DroneBackup/DroneBackup.asset";
        public static string FireBallDash = "RoR2/Base/FireBallDash/FireBallDash.asset";
        public static string Fruit = "RoR2/Base/Fruit/Fruit.asset";
        public static string GainArmor = "RoR2/Base/GainArmor/GainArmor.asset";
        public static string Gateway = "RoR2/Base/Gateway/Gateway.asset";
        public static string GoldGat = "RoR2/Base/GoldGat/GoldGat.asset";
        public static string Jetpack = "RoR2/Base/Jetpack/Jetpack.asset";
        public static string LifestealOnHit = "RoR2/Base/LifestealOnHit/LifestealOnHit.asset";
        public static string Lightning = "RoR2/Base/Lightning/Lightning.asset";
        public static string LunarPotion = "RoR2/Base/LunarPotion/LunarPotion.asset";
        public static string Meteor = "RoR2/Base/Meteor/Meteor.asset";
        public static string Saw = "RoR2/Base/Saw/Saw.asset";
        /// <summary>
        /// BFG breaks the alphabetical run of the Base entries around it but still points at its
        /// own folder like the rest.
        /// </summary>
        public static string BFG = "RoR2/Base/BFG/BFG.asset";
        public static string PassiveHealing = "RoR2/Base/PassiveHealing/PassiveHealing.asset";
        public static string QuestVolatileBattery = "RoR2/Base/QuestVolatileBattery/QuestVolatileBattery.asset";
        public static string Recycle = "RoR2/Base/Recycle/Recycle.asset";
        public static string Scanner = "RoR2/Base/Scanner/Scanner.asset";
        public static string TeamWarCry = "RoR2/Base/TeamWarCry/TeamWarCry.asset";
        public static string Tonic = "RoR2/Base/Tonic/Tonic.asset";
        public static string EliteEarthEquipment = "RoR2/DLC1/EliteEarth/EliteEarthEquipment.asset";
        public static string EliteVoidEquipment = "RoR2/DLC1/EliteVoid/EliteVoidEquipment.asset";
        /// <summary>
        /// BossHunter and BossHunterConsumed share one folder and differ only in file name, so
        /// swapping the two strings changes which asset a reader gets with no other visible sign.
        /// </summary>
        public static string BossHunter = "RoR2/DLC1/BossHunter/BossHunter.asset";
        public static string BossHunterConsumed = "RoR2/DLC1/BossHunter/BossHunterConsumed.asset";
        public static string GummyClone = "RoR2/DLC1/GummyClone/GummyClone.asset";
        public static string LunarPortalOnUse = "RoR2/DLC1/LunarPortalOnUse/LunarPortalOnUse.asset";
        public static string Molotov = "RoR2/DLC1/Molotov/Molotov.asset";
        public static string MultiShopCard = "RoR2/DLC1/MultiShopCard/MultiShopCard.asset";
        public static string VendingMachine = "RoR2/DLC1/VendingMachine/VendingMachine.asset";
        public static string EliteAurelioniteEquipment = "RoR2/DLC2/Elites/EliteAurelionite/EliteAurelioniteEquipment.asset";
        public static string EliteBeadEquipment = "RoR2/DLC2/Elites/EliteBead/EliteBeadEquipment.asset";
        /// <summary>
        /// HealAndRevive and HealAndReviveConsumed follow the same pairing as the BossHunter
        /// entries, one folder holding two files.
        /// </summary>
        public static string HealAndRevive = "RoR2/DLC2/HealAndRevive/HealAndRevive.asset";
        public static string HealAndReviveConsumed = "RoR2/DLC2/HealAndRevive/HealAndReviveConsumed.asset";
        public static string EliteCollectiveEquipment = "RoR2/DLC3/Collective/EliteCollectiveEquipment.asset";
        public static string DroneShockDamage = "RoR2/DLC3/DroneShockDamage/DroneShockDamage.asset";
        public static string GroundEnemies = "RoR2/DLC3/GroundEnemies/GroundEnemies.asset";
        public static string Parry = "RoR2/DLC3/Parry/Parry.asset";
        public static string EliteDeathEquipment = "RoR2/DLC4/EliteDeath/EliteDeathEquipment.asset";
        public static string SpawnAltar = "RoR2/DLC4/SpawnAltar/SpawnAltar.asset";
        /// <summary>
        /// EliteEchoEquipment sits directly in RoR2/Junk with no subfolder, unlike
        /// EliteGoldEquipment and EliteYellowEquipment on the next lines.
        /// </summary>
        public static string EliteEchoEquipment = "RoR2/Junk/EliteEchoEquipment.asset";
        public static string EliteGoldEquipment = "RoR2/Junk/EliteGold/EliteGoldEquipment.asset";
        public static string EliteYellowEquipment = "RoR2/Junk/EliteYellow/EliteYellowEquipment.asset";
        /// <summary>
        /// The field name Enigma27 does not match the file Enigma.asset, so the name cannot be
        /// turned back into the path; go by the string itself.
        /// </summary>
        public static string Enigma27 = "RoR2/Junk/Enigma/Enigma.asset";
        public static string GhostGun = "RoR2/Junk/GhostGun/GhostGun.asset";
        public static string OrbitalLaser = "RoR2/Junk/OrbitalLaser/OrbitalLaser.asset";
        public static string SoulCorruptor = "RoR2/Junk/SoulCorruptor/SoulCorruptor.asset";
        public static string SoulJar = "RoR2/Junk/SoulJar/SoulJar.asset";
        /// <summary>
        /// EliteSecretSpeedEquipment, like EliteEchoEquipment, has no subfolder, while the other
        /// two Junk_DLC1 entries do.
        /// </summary>
        public static string EliteSecretSpeedEquipment = "RoR2/Junk_DLC1/EliteSecretSpeedEquipment.asset";
        public static string IrradiatingLaser = "RoR2/Junk_DLC1/IrradiatingLaser/IrradiatingLaser.asset";
        public static string OrbOnUse = "RoR2/Junk_DLC1/OrbOnUse/OrbOnUse.asset";
    }
}

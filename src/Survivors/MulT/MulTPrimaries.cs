/*
 * Retunes MulT's two primaries by editing shared game assets in place when the constructor runs.
 * Rebar Puncher gets a suffixed description token and a fire-state damage coefficient of 7.5.
 * Scrap Launcher restocks faster with attack speed, and its grenade prefab flies at a forward
 * speed of 125.
 */
using RainstormRefinery.Utils;
using RoR2.Projectile;
using RoR2.Skills;
using static RainstormRefinery.Utils.GetAssetPaths;
using R2API;
using RoR2;
using UnityEngine;
using static RainstormRefinery.Utils.SneedUtils;

namespace RainstormRefinery.Survivors.MulT
{
    public class MulTPrimaries
    {
        public MulTPrimaries()
        {
            RebarPuncher();

            ScrapLauncher();
        }

        private void RebarPuncher()
        {
            ToolbotWeaponSkillDef rebarPuncher = GetAssetPaths.Load<ToolbotWeaponSkillDef>(AssetLibrary.ToolbotWeaponSkillDef.ToolbotBodyFireSpear);
            // Appending the suffix makes the skill look up a different language key; each extra
            // run of this method would append the suffix again.
            rebarPuncher.skillDescriptionToken += "_REFINERY";

            // The coefficient goes to the helper as text and is written to the FireSpear entity
            // state asset, so every use of that state shares it.
            SetAddressableEntityStateField("RoR2/Base/Toolbot/EntityStates.Toolbot.FireSpear.asset", "damageCoefficient", "7.5");
        }

        private void ScrapLauncher()
        {
            ToolbotWeaponSkillDef scrapLauncher = GetAssetPaths.Load<ToolbotWeaponSkillDef>(AssetLibrary.ToolbotWeaponSkillDef.ToolbotBodyFireGrenadeLauncher);
            scrapLauncher.attackSpeedBuffsRestockSpeed = true;

            GameObject GrenadeLauncherProjectile = GetAssetPaths.Load<GameObject>(AssetLibrary.GameObject.ToolbotGrenadeLauncherProjectile);
            ProjectileSimple projectileSimple = GrenadeLauncherProjectile.GetComponent<ProjectileSimple>();

            // The prefab is edited rather than a spawned copy, so every grenade instantiated from
            // it afterwards uses the new speed.
            projectileSimple.desiredForwardSpeed = 125;
        }
    }
}

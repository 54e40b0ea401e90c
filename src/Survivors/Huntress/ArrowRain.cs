/*
 * Sets up the Huntress changes. HuntressRefined swaps the survivor description token, constructs
 * each skill adjustment and raises the tracker range to 75 m. ArrowRain and Flurry edit
 * entity-state config values and the arrow rain zone prefab. When the HIFU autoaim mod is loaded,
 * its target search is IL-patched so the distance it stores is at least 75.
 */
using System;
using MonoMod.Cil;
using MonoMod.RuntimeDetour;
using RoR2.Projectile;
using RainstormRefinery.Utils;
using RainstormRefinery.Utils.AssetLibrary;

namespace RainstormRefinery.Survivors.Huntress
{
    public class ArrowRain
    {
        public ArrowRain() 
        {
            GetAssetPaths.Load<RoR2.Skills.SkillDef>(SkillDef.HuntressBodyArrowRain).skillDescriptionToken += "_REFINERY";
            // Entity-state fields are written through their config asset as strings: a damage
            // coefficient of 5.4 and a radius of 10.
            SneedUtils.SetAddressableEntityStateField("RoR2/Base/Huntress/EntityStates.Huntress.ArrowRain.asset", "damageCoefficient", "5.4");
            SneedUtils.SetAddressableEntityStateField("RoR2/Base/Huntress/EntityStates.Huntress.ArrowRain.asset", "arrowRainRadius", "10");
            var arrowRain = GetAssetPaths.Load<UnityEngine.GameObject>(GameObject.HuntressArrowRain);
            var pDZ = arrowRain.GetComponent<ProjectileDotZone>();
            pDZ.overlapProcCoefficient = 0.7f;
            // Each overlap tick deals a third of the damage, with a 0.7 proc coefficient.
            pDZ.damageCoefficient = 0.333333343f;
            arrowRain.transform.localPosition += 0.5f * UnityEngine.Vector3.up;
            // Width and depth scale by 4/3 and height by 1.5, so a scale of 1 becomes 1.33 × 1.5 ×
            // 1.33. The zone also sits half a unit higher.
            arrowRain.transform.localScale = new UnityEngine.Vector3(arrowRain.transform.localScale.x * 4f / 3f, 1.5f * arrowRain.transform.localScale.y, arrowRain.transform.localScale.z * 4f / 3f);
        }
    }



    public class Flurry
    {
        public Flurry() 
        {
            SneedUtils.SetAddressableEntityStateField("RoR2/Base/Huntress/EntityStates.Huntress.HuntressWeapon.FireFlurrySeekingArrow.asset", "baseDuration", "1.1");
        }
    }

    public class HuntressRefined
    {
        public HuntressRefined() 
        {
            GetAssetPaths.Load<RoR2.SurvivorDef>(SurvivorDef.Huntress).descriptionToken += "_REFINERY";
            new StrafeCrit();
            new Flurry();
            new PhaseBlink();
            new ArrowRain();
            GetAssetPaths.Load<UnityEngine.GameObject>(GameObject.HuntressBody).GetComponent<RoR2.HuntressTracker>().maxTrackingDistance = 75f;
            if (RainstormRefinery.HIFUAutoaimLoaded)
            {
                // The method is looked up by name through Harmony. A null result is logged, and no
                // hook is made.
                var target = HarmonyLib.AccessTools.Method(typeof(HuntressAutoaimFix.Main), "HuntressTracker_SearchForTarget");
                if (target == null)
                {
                    UnityEngine.Debug.LogError("RainstormRefinery.Survivors.Huntress: FixHuntressAutoaimDependency target method not found");
                }
                else
                {
                    ILHook huntressautoaimtweak = new ILHook(target, FixHuntressAutoaimDependency);
                    huntressautoaimtweak.Apply();
                }
            }
        }
        private static void FixHuntressAutoaimDependency(ILContext il)
        {
            var c = new ILCursor(il);
            // The cursor stops before the stfld, which leaves the float about to be stored on top
            // of the stack for the delegate.
            if (!c.TryGotoNext(x => x.MatchStfld<RoR2.BullseyeSearch>("maxDistanceFilter")))
            {
                UnityEngine.Debug.LogError("RainstormRefinery.Survivors.Huntress: FixHuntressAutoaimDependency hook failed");
                return;
            }
            // The stored distance is raised to at least 75, matching the tracker value set above.
            // For example, 60 becomes 75, while 90 stays 90.
            c.EmitDelegate<Func<float, float>>(trackingDistance =>
            {
                if (trackingDistance < 75f) 
                {
                    trackingDistance = 75f;
                }
                return trackingDistance;
            });
        }
    }
}

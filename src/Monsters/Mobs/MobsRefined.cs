/*
 * Applies every monster change by constructing each mob's tweak class once, in the order listed;
 * each constructor does its work as soon as it runs. The Solus and Lunar groups are gated by
 * static flags read only here, so they must be set before this constructor runs. By default the
 * Solus group is on and the Lunar group is off.
 */
using R2API;
using RainstormRefinery.Utils;
using RoR2;
using RainstormRefinery.Monsters.Mobs.Lunar;
using RainstormRefinery.Monsters.Mobs.Solus;

namespace RainstormRefinery.Monsters.Mobs
{
    public class MobsRefined
    {
        public static bool enableSolusMobs = true;
        public static bool enableLunarMobs = false;
        public static bool enableVoidMobs = false;

        public MobsRefined()
        {
            new Beetle();
            new Larva();
            new Jellyfish();
            new Lemurian();
            new BlindPest();
            new BlindVermin();
            new Child();
            new HermitCrab();
            new Imp();
            new AlloyVulture();
            new Guplings();
            // The Bell has no tweak class; its master's AI is changed inline so it no longer
            // misses its first shot from off screen.
            GetAssetPaths.Load<UnityEngine.GameObject>(AssetLibrary.GameObject.BellMaster).GetComponent<RoR2.CharacterAI.BaseAI>().shouldMissFirstOffScreenShot = false;
            new BeetleGuard();
            new StoneGolem();
            new BighornBison();
            new MiniMushroom();
            new SolusProbe(); 
            new ScorchWorm();
            new GreaterWisp();
            new Parent();
            new ElderLemurian();
            new ClayApothecary();
            new HalcyoniteEnemy();

            if (enableSolusMobs)
            {
                new RobotProspector();
                new RobotScorcher();
                new RobotThief();
                new RobotMineSpawner();
                new RobotDisabler();
                new RobotTransporter();
            }
            if (enableLunarMobs)
            {
                new LunarExploder();
                new LunarGolem();
                new LunarWisp();
            }
        }
    }
}

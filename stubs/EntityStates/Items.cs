// Stand-in for the game's item-attachment EntityStates (Headstompers, LaserTurbine, VagrantNovaItem, TeleporterHealNovaController, FriendUnit) (RoR2 assembly): members the plug-in calls, no game logic.
using System.Collections.ObjectModel;
using RoR2;
using UnityEngine;

namespace EntityStates.Headstompers
{
    public class HeadstompersCooldown : EntityState
    {
        public static float baseDuration;
        public float duration;
    }

    public class HeadstompersFall : EntityState
    {
        // The stomp blast is game work; the stand-in fires nothing.
        public void DoStompExplosionAuthority()
        {
        }
    }
}

namespace EntityStates.LaserTurbine
{
    public class LaserTurbineBaseState : EntityState
    {
        public LaserTurbineController laserTurbineController;
        public CharacterBody ownerBody;
    }

    public class AimState : LaserTurbineBaseState
    {
        public static float targetAcquisitionRadius;
    }

    public class RechargeState : LaserTurbineBaseState
    {
        public static int killChargesRequired;
    }
}

namespace EntityStates.VagrantNovaItem
{
    public class BaseVagrantNovaItemState : EntityState
    {
        public CharacterBody attachedBody;
        public HealthComponent attachedHealthComponent;
        // The game reads the stack from the attached body's inventory; here it is a plain field.
        public int itemStack;

        public int GetItemStack()
        {
            return itemStack;
        }
    }

    public class ChargeState : BaseVagrantNovaItemState
    {
    }

    public class DetonateState : BaseVagrantNovaItemState
    {
    }

    public class ReadyState : BaseVagrantNovaItemState
    {
    }

    public class RechargeState : BaseVagrantNovaItemState
    {
    }
}

namespace EntityStates.TeleporterHealNovaController
{
    public class TeleporterHealNovaGeneratorMain : BaseState
    {
        public HoldoutZoneController holdoutZone;
        public TeamIndex teamIndex;
        public float minSecondsBetweenPulses;
        public float secondsUntilPulseAvailable;
        public int pulseCount;

        // Counts the Lepton Daisies held by the team's masters.
        public static int CalculatePulseCount(TeamIndex teamIndex)
        {
            int count = 0;
            ReadOnlyCollection<CharacterMaster> masters = CharacterMaster.readOnlyInstancesList;
            for (int i = 0; i < masters.Count; i++)
            {
                CharacterMaster master = masters[i];
                if (master && master.teamIndex == teamIndex && master.inventory)
                {
                    count += master.inventory.GetItemCountEffective(RoR2Content.Items.TPHealingNova);
                }
            }
            return count;
        }

        // Spawning the heal pulse is game work; the stand-in spawns nothing.
        public void Pulse()
        {
        }
    }

    public class TeleporterHealNovaPulse : BaseState
    {
    }
}

namespace EntityStates.FriendUnit
{
    public class KineticAura : BaseState
    {
        public BullseyeSearch search = new BullseyeSearch();
        public OverlapAttack attack;

        // Picking a target is game work; the stand-in finds none.
        public HurtBox GetBestTarget()
        {
            return null;
        }
    }
}

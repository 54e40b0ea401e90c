// Stand-in for the game's EntityStates.Captain.Weapon, EntityStates.CaptainSupplyDrop and EntityStates.CaptainDefenseMatrixItem states (RoR2 assembly): members the plug-in calls, no game logic.
using RoR2;
using UnityEngine;

namespace EntityStates.Captain.Weapon
{
    public class CallSupplyDropBase : BaseSkillState
    {
    }

    public class SetupSupplyDrop : BaseState
    {
        public struct PlacementInfo
        {
            public bool ok;
            public Vector3 position;
            public Quaternion rotation;
        }

        public PlacementInfo currentPlacementInfo;
        public BlueprintController blueprints;
    }

    public class FireCaptainShotgun : BaseState
    {
        public static float tightSoundSwitchThreshold;

        public virtual void ModifyBullet(BulletAttack bulletAttack)
        {
        }
    }
}

namespace EntityStates.CaptainSupplyDrop
{
    public class EquipmentRestockMainState : EntityState
    {
        public float activationCost;
        public GenericEnergyComponent energyComponent;
        public TeamFilter teamFilter;

        public override void OnEnter()
        {
            base.OnEnter();
            TryGetComponent(out energyComponent);
            TryGetComponent(out teamFilter);
        }

        // Whether the beacon can be used is decided by the game; the stand-in offers nothing.
        public virtual Interactability GetInteractability(Interactor activator)
        {
            return Interactability.Disabled;
        }

        public virtual void OnInteractionBegin(Interactor activator)
        {
        }
    }
}

namespace EntityStates.CaptainDefenseMatrixItem
{
    public class DefenseMatrixOn : EntityState
    {
        public static float projectileEraserRadius;
        public static GameObject tracerEffectPrefab;

        public CharacterBody attachedBody;
        // The game reads the stack from the attached body's inventory; here it is a plain field.
        public int itemStack;

        public int GetItemStack()
        {
            return itemStack;
        }

        // Erasing projectiles is game work; the stand-in erases none.
        public bool DeleteNearbyProjectile()
        {
            return false;
        }
    }
}

namespace RoR2
{
    // The game's RoR2.BlueprintController, reached only through SetupSupplyDrop.blueprints.
    public class BlueprintController : MonoBehaviour
    {
        // Tinting the preview by `ok` is rendering work; the stand-in only moves it.
        public void PushState(Vector3 position, Quaternion rotation, bool ok)
        {
            transform.position = position;
            transform.rotation = rotation;
        }
    }
}

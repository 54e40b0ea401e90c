// Stand-in for the game's effect spawning types (RoR2.EffectManager, EffectData, EffectComponent, EffectCatalog, EffectManagerHelper; RoR2 assembly): members the plug-in calls, no game logic.
using UnityEngine;

namespace RoR2
{
    public class EffectData
    {
        public Vector3 origin { get; set; }
        public Vector3 start;
        public Quaternion rotation = Quaternion.identity;
        public float scale = 1f;
        public float genericFloat;
        public Color32 color = Color.white;
        public GameObject rootObject;
        public HurtBox hurtBoxReference { get; private set; }

        public void SetHurtBoxReference(HurtBox hurtBox) => hurtBoxReference = hurtBox;
        public void SetHurtBoxReference(GameObject gameObject) => hurtBoxReference = gameObject ? gameObject.GetComponent<HurtBox>() : null;
    }

    public class EffectComponent : MonoBehaviour
    {
        public EffectIndex effectIndex = EffectIndex.Invalid;
        public EffectData effectData;
        public string soundName;
    }

    public class EffectPool
    {
        public void ReturnObject(EffectManagerHelper instance)
        {
            if (instance) instance.gameObject.SetActive(false);
        }
    }

    public class EffectManagerHelper : MonoBehaviour
    {
        public EffectPool OwningPool;

        public void ReturnToPool()
        {
            if (OwningPool != null) OwningPool.ReturnObject(this);
            else Destroy(gameObject);
        }
    }

    public static class EffectCatalog
    {
        public static EffectIndex FindEffectIndexFromPrefab(GameObject effectPrefab)
        {
            EffectComponent component = effectPrefab ? effectPrefab.GetComponent<EffectComponent>() : null;
            return component ? component.effectIndex : EffectIndex.Invalid;
        }
    }

    public static class EffectManager
    {
        /// <summary>
        /// The spawn methods here are empty, while the game creates the effect instance and, when
        /// transmit is true, sends it to clients.
        /// </summary>
        public static void SpawnEffect(GameObject effectPrefab, EffectData effectData, bool transmit) { }
        public static void SpawnEffect(EffectIndex effectIndex, EffectData effectData, bool transmit) { }
        public static void SimpleEffect(GameObject effectPrefab, Vector3 position, Quaternion rotation, bool transmit) { }
        public static void SimpleImpactEffect(GameObject effectPrefab, Vector3 hitPos, Vector3 normal, bool transmit) { }
        public static void SimpleMuzzleFlash(GameObject effectPrefab, GameObject obj, string muzzleName, bool transmit) { }
        public static bool ShouldUsePooledEffect(GameObject effectPrefab) => false;

        /// <summary>
        /// Each call instantiates a new copy of the prefab, and the game reuses an instance from
        /// its effect pool instead; ShouldUsePooledEffect here is always false.
        /// </summary>
        public static EffectManagerHelper GetAndActivatePooledEffect(GameObject prefab, Vector3 position, Quaternion rotation)
        {
            GameObject instance = Object.Instantiate(prefab, position, rotation);
            return instance.GetComponent<EffectManagerHelper>();
        }

        public static EffectManagerHelper GetAndActivatePooledEffect(GameObject prefab, Vector3 position, Quaternion rotation, Transform parent)
        {
            GameObject instance = Object.Instantiate(prefab, position, rotation, parent);
            return instance.GetComponent<EffectManagerHelper>();
        }

        public static EffectManagerHelper GetAndActivatePooledEffect(GameObject prefab, Transform parent, bool inWorldSpace)
        {
            GameObject instance = Object.Instantiate(prefab, parent, inWorldSpace);
            return instance.GetComponent<EffectManagerHelper>();
        }

        public static void ReturnToPoolOrDestroyInstance(EffectManagerHelper helper, ref GameObject instance)
        {
            if (helper) helper.ReturnToPool();
            else if (instance) Object.Destroy(instance);
            instance = null;
        }
    }
}

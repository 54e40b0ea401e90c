using RainstormRefinery.Utils;
using RoR2;
using UnityEngine;

namespace RainstormRefinery.Generic
{
    /// <summary>
    /// Interactables that are easy to miss get their own ping icon instead of the generic one:
    /// both lockboxes share one icon, and the legendary chest gets another.
    /// </summary>
    public class ExtraPingIcons
    {
        public static bool enabled = true;

        public ExtraPingIcons()
        {
            Sprite lockboxIcon = ModAssets.mainBundle.LoadAsset<Sprite>("texPingIconLockbox.png");
            SetPingIcon(GetAssetPaths.Load<GameObject>(AssetLibrary.GameObject.Lockbox), lockboxIcon);
            SetPingIcon(GetAssetPaths.Load<GameObject>(AssetLibrary.GameObject.LockboxVoid), lockboxIcon);
            SetPingIcon(GetAssetPaths.Load<GameObject>(AssetLibrary.GameObject.GoldChest), ModAssets.mainBundle.LoadAsset<Sprite>("texPingIconLegendaryChest.png"));
        }

        private static void SetPingIcon(GameObject interactable, Sprite icon)
        {
            PingInfoProvider pingInfo = interactable.GetComponent<PingInfoProvider>();
            if (!pingInfo)
            {
                pingInfo = interactable.AddComponent<PingInfoProvider>();
            }
            pingInfo.pingIconOverride = icon;
        }
    }
}

/*
 * Creates a buff for the SprintArmor item and, on the server, gives it to any body holding the
 * item while that body sprints. The constructor builds the buff and sets the enable flag. Each
 * item behaviour checks the flag in Awake, then adds or removes the buff as sprinting changes.
 */
using RainstormRefinery.Utils;
using RoR2;
using RoR2.Items;
using System;
using UnityEngine;

namespace RainstormRefinery.Items.UncommonTier
{
    public class RoseBuckler
    {
        public static BuffDef roseBucklerArmor;

        public RoseBuckler()
        {
            roseBucklerArmor = TordetroUtils.CreateBuffDef("bdRoseBucklerArmor <RainstormRefinery>", false, false, false, true, Color.white, ModAssets.mainBundle.LoadAsset<Sprite>("texBuffSpeedShield.png"));
            // Behaviours that wake before this flag is set destroy themselves, so the class must
            // be constructed before bodies with the item appear.
            RoseBucklerBuffBehaviour.itemReworkEnabled = true;
        }

        public class RoseBucklerBuffBehaviour : BaseItemBodyBehavior
        {
            public static Boolean itemReworkEnabled;
            /// <summary>
            /// True only while this behaviour has added the buff, so it adds at most one and
            /// OnDisable removes exactly what it added.
            /// </summary>
            private Boolean providingBuff;
            [ItemDefAssociation(useOnServer = true, useOnClient = false)]
            public static ItemDef GetItemDef()
            {
                return RoR2Content.Items.SprintArmor;
            }
            private void Awake()
            {
                base.Awake();

                if (!itemReworkEnabled)
                {
                    Destroy(this);
                }
            }
            private void OnEnable()
            {
                providingBuff = false;
            }
            private void OnDisable()
            {
                if (providingBuff)
                {
                    base.body.RemoveBuff(roseBucklerArmor);
                }
            }
            private void FixedUpdate()
            {
                if (body.isSprinting && !providingBuff)
                {
                    body.AddBuff(roseBucklerArmor);
                    providingBuff = true;
                }
                else if (!body.isSprinting && providingBuff)
                {
                    body.RemoveBuff(roseBucklerArmor);
                    providingBuff = false;
                }
            }
        }
    }
}

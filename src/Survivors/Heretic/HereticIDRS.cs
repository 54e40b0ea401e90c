/*
 * Sets up the Heretic body's item displays. The constructor loads the shared HereticBody prefab
 * and edits it in place. It fills the Heretic ItemDisplayRuleSet with rules for the Lightning and
 * CursedBook items and attaches that set to the prefab's CharacterModel. It then passes every
 * HereticBodyIDRS.json found under the plugin folder to IDRSJsonLoaderPlugin. Last, it rewrites
 * the ChildLocator so the rig exposes named attachment points, including the Shoulder_InnerR and
 * Root names that the hand-written rules target.
 */
using System.Collections.Generic;
using System.Linq;
using UnityEngine;
using RoR2;
using System.IO;
using BepInEx;
using RainstormRefinery.Utils;
using static UnityEngine.UI.GridLayoutGroup;
using Mono.Cecil.Cil;
using static RoR2.ExpansionManagement.ExpansionDef;
using IDRSJsonLoader;

namespace RainstormRefinery.Survivors.Heretic
{
    public class HereticIDRS
    {
        /// <summary>
        /// Builds a new list and assigns it as the whole keyAssetRuleGroups array, so any groups
        /// the asset held before are replaced rather than merged.
        /// </summary>
        public void SetItemDisplays(ItemDisplayRuleSet itemDisplayRuleSet)
        {
            List<ItemDisplayRuleSet.KeyAssetRuleGroup> itemDisplayRules = new List<ItemDisplayRuleSet.KeyAssetRuleGroup>();

            // Called before SetLightningDisplayRules reads ItemDisplays.KeyAssets and LoadDisplay,
            // and paired with DisposeWhenDone once the array has been assigned.
            ItemDisplays.LazyInit();

            #region Lightning Arm
            SetLightningDisplayRules(itemDisplayRules);
            #endregion

            // And finally, I assign the item display replacements to the rule set
            itemDisplayRuleSet.keyAssetRuleGroups = itemDisplayRules.ToArray();

            ItemDisplays.DisposeWhenDone();
        }

        /// <summary>
        /// Adds two groups to the caller's list: a Lightning display on Shoulder_InnerR together
        /// with a right-arm limb mask rule, and a CursedBook display on Root at offset (-1.63,
        /// 2.97, 0) scaled to 0.25 on every axis.
        /// </summary>
        private void SetLightningDisplayRules(List<ItemDisplayRuleSet.KeyAssetRuleGroup> itemDisplayRules)
        {
            // first, the item id is looked up in the KeyAssets dictionary. second, each mask is looked up and added as a child, if applicable.
            itemDisplayRules.Add(ItemDisplays.CreateDisplayRuleGroupWithRules(ItemDisplays.KeyAssets["Lightning"],
                ItemDisplays.CreateDisplayRule(ItemDisplays.LoadDisplay("displaylightningarmheretic"), "Shoulder_InnerR", new Vector3(-0.30273f, -0.13983f, 0.25652f), new Vector3(0.13435f, 264.7366f, 289.3661f), new Vector3(2.23618f, 2.23618f, 2.23618f)),
                ItemDisplays.CreateLimbMaskDisplayRule(LimbFlags.RightArm)
                ));

            itemDisplayRules.Add(ItemDisplays.CreateDisplayRuleGroupWithRules(ItemDisplays.KeyAssets["CursedBook"],
            ItemDisplays.CreateDisplayRule(GetAssetPaths.Load<GameObject>(AssetLibrary.GameObject.DisplayCursedBook), "Root", new Vector3(-1.63f, 2.97f, 0.00f), new Vector3(0f, 0f, 0f), new Vector3(0.25f, 0.25f, 0.25f))
            ));
        }



        /// <summary>
        /// Every change lands on the loaded prefab itself, so Heretic instances spawned from it
        /// afterwards carry the new rule set and attachment points.
        /// </summary>
        public HereticIDRS()
        {
            GameObject modelBase = GetAssetPaths.Load<GameObject>(AssetLibrary.GameObject.HereticBody);
            // AlwaysAnimate keeps the Animator updating bones while the model is off screen
            // instead of culling it.
            modelBase.GetComponentInChildren<Animator>().cullingMode = AnimatorCullingMode.AlwaysAnimate;


            // The same rule set object is filled first and then handed to the CharacterModel under
            // the prefab.
            ItemDisplayRuleSet itemDisplayRuleSet = GetAssetPaths.Load<ItemDisplayRuleSet>(AssetLibrary.ItemDisplayRuleSet.idrsHeretic);
            SetItemDisplays(itemDisplayRuleSet);
            modelBase.GetComponentInChildren<CharacterModel>().itemDisplayRuleSet = itemDisplayRuleSet;

            // Extra display rules shipped as json next to the plugins
            try
            {
                // Searches the plugin folder and all its subfolders, so each copy of
                // HereticBodyIDRS.json is applied in turn; with no match the loop simply does not
                // run and nothing is logged.
                foreach (string jsonPath in Directory.GetFiles(Paths.PluginPath, "HereticBodyIDRS.json", SearchOption.AllDirectories))
                {
                    string jsonText = File.ReadAllText(jsonPath);
                    // Each file's full text is passed to ParseAndUpdate with a null second
                    // argument.
                    IDRSJsonLoaderPlugin.ParseAndUpdate(jsonText, null);
                }
            }
            catch
            {
                // A single catch wraps the whole loop, so an exception on one file skips every
                // file after it and produces only this one log line.
                Debug.LogError("RainstormRefinery.Survivors.Heretic.HereticIDRS: Could not load HereticBodyIDRS.json. Is the file missing?");
            }

            // Vanilla bones and the new bones we want to add
            List<ChildLocator.NameTransformPair> childLocators = modelBase.GetComponentInChildren<ChildLocator>().transformPairs.ToList();
            // These paths must match the mdlHeretic hierarchy exactly. Transform.Find returns null
            // for a missing path, and SpineRoot and SpineChest are searched again below without
            // any check.
            Transform SpineRoot = modelBase.transform.Find("ModelBase/mdlHeretic/Master/Main/DeformationSystem/Root_M");
            Transform SpineChest = SpineRoot.Find("Spine1_M/Spine2_M/Chest_M");
            // Delete all HAND and HEAD entries (since they're invalid and can crash)
            childLocators.Remove(childLocators.Find(x => x.name == "HeadCenter"));
            childLocators.Remove(childLocators.Find(x => x.name == "HandR"));
            childLocators.Remove(childLocators.Find(x => x.name == "HandL"));

            // ROOT
            childLocators.Add(new ChildLocator.NameTransformPair()
            {
                name = "Root",
                transform = modelBase.transform.Find("ModelBase/mdlHeretic/Master/Main")
            });



            // BONES
            ChildLocator.NameTransformPair NeckBase = new ChildLocator.NameTransformPair()
            {
                name = "Neck_Base",
                transform = SpineChest.Find("Neck1_M/Neck2_M")
            };
            // Neck_Base, Neck and Jaw are each found under the transform of the pair made just
            // before them, so these steps depend on this order.
            childLocators.Add(NeckBase);
            ChildLocator.NameTransformPair Neck = new ChildLocator.NameTransformPair()
            {
                name = "Neck",
                transform = NeckBase.transform.Find("Neck3_M")
            };
            childLocators.Add(Neck);
            ChildLocator.NameTransformPair Jaw = new ChildLocator.NameTransformPair()
            {
                name = "Jaw",
                transform = Neck.transform.Find("Neck4_M/Head_M/Jaw_M")
            };
            childLocators.Add(Jaw);


            // torso
            ChildLocator.NameTransformPair Waist = new ChildLocator.NameTransformPair()
            {
                name = "Waist",
                transform = SpineRoot.Find("Spine1_M")
            };
            childLocators.Add(Waist);
            ChildLocator.NameTransformPair Back = new ChildLocator.NameTransformPair()
            {
                name = "Back",
                transform = SpineRoot.Find("Spine1_M/Spine2_M")
            };
            childLocators.Add(Back);


            // legs
            ChildLocator.NameTransformPair CalfL = new ChildLocator.NameTransformPair()
            {
                name = "LegL",
                transform = SpineRoot.Find("Hip_L/HipPart1_L/HipPart2_L/Knee_L")
            };
            // LegL and LegR are bound to the knee joints; the variables keep the Calf names.
            childLocators.Add(CalfL);
            ChildLocator.NameTransformPair CalfR = new ChildLocator.NameTransformPair()
            {
                name = "LegR",
                transform = SpineRoot.Find("Hip_R/HipPart1_R/HipPart2_R/Knee_R")
            };
            childLocators.Add(CalfR);


            // shoulders
            ChildLocator.NameTransformPair ShoulderInnerL = new ChildLocator.NameTransformPair()
            {
                name = "Shoulder_InnerL",
                transform = SpineChest.Find("Scapula_L")
            };
            childLocators.Add(ShoulderInnerL);
            ChildLocator.NameTransformPair ShoulderInnerR = new ChildLocator.NameTransformPair()
            {
                name = "Shoulder_InnerR",
                transform = SpineChest.Find("Scapula_R")
            };
            // Shoulder_InnerR is the child name the Lightning display rule above attaches to.
            childLocators.Add(ShoulderInnerR);

            ChildLocator.NameTransformPair ShoulderL = new ChildLocator.NameTransformPair()
            {
                name = "ShoulderL",
                transform = ShoulderInnerL.transform.Find("Shoulder_L/ShoulderPart1_L")
            };
            // ShoulderL/R, ArmL/R, ElbowL/R and WingL/R each search under the previous pair on the
            // same side, so a null from any earlier Find in this chain carries into the next one.
            childLocators.Add(ShoulderL);
            ChildLocator.NameTransformPair ShoulderR = new ChildLocator.NameTransformPair()
            {
                name = "ShoulderR",
                transform = ShoulderInnerR.transform.Find("Shoulder_R/ShoulderPart1_R")
            };
            childLocators.Add(ShoulderR);


            // ARMS
            ChildLocator.NameTransformPair ArmL = new ChildLocator.NameTransformPair()
            {
                name = "ArmL",
                transform = ShoulderL.transform.Find("ShoulderPart2_L")
            };
            childLocators.Add(ArmL);
            ChildLocator.NameTransformPair ArmR = new ChildLocator.NameTransformPair()
            {
                name = "ArmR",
                transform = ShoulderR.transform.Find("ShoulderPart2_R")
            };
            childLocators.Add(ArmR);
            ChildLocator.NameTransformPair ElbowL = new ChildLocator.NameTransformPair()
            {
                name = "ElbowL",
                transform = ArmL.transform.Find("Elbow_L")
            };
            childLocators.Add(ElbowL);
            ChildLocator.NameTransformPair ElbowR = new ChildLocator.NameTransformPair()
            {
                name = "ElbowR",
                transform = ArmR.transform.Find("Elbow_R")
            };
            childLocators.Add(ElbowR);
            ChildLocator.NameTransformPair WingL = new ChildLocator.NameTransformPair()
            {
                name = "WingL",
                transform = ElbowL.transform.Find("Elbow1_L")
            };
            childLocators.Add(WingL);
            ChildLocator.NameTransformPair WingR = new ChildLocator.NameTransformPair()
            {
                name = "WingR",
                transform = ElbowR.transform.Find("Elbow1_R")
            };
            childLocators.Add(WingR);


            // Assign the new array of attachment points
            modelBase.GetComponentInChildren<ChildLocator>().transformPairs = childLocators.ToArray();
            
        }
    }
}

/*
 * Walks every key of every Addressables resource locator, loads each asset whose key passes a few
 * string filters, and writes a text description of it to its own file. A GameObject is described
 * component by component, then its children are visited depth first; any other asset is described
 * on its own. Transforms and entity state configurations get fixed formats, and every other object
 * is listed by reflection over its fields and then its properties, ancestors' members first. An
 * error on one field, property or key is logged and the dump moves on. Execute must set Logger
 * before the other methods run, because their error handlers log through it.
 */
using BepInEx.Logging;
using RoR2;
using HG.GeneralSerializer;
using EntityStates;
using RoR2.ConVar;
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Text;
using System.Collections;
using RoR2.Navigation;
using RoR2.Skills;
using RoR2.UI;
using RoR2.Orbs;
using RoR2.CharacterAI;
using HG;
using RoR2.SolusWing;
using RoR2.Achievements;
using RoR2.ExpansionManagement;
using UnityEngine;
using UnityEngine.Networking;
using RoR2.ContentManagement;
using Path = System.IO.Path;

namespace RoR2AssetDump
{
    internal static class RoR2AssetDump
    {
        /// <summary>
        /// DumpToFile appends the build id straight onto this name with no separator.
        /// </summary>
        const string DUMP_FOLDER = "prefabs";
        /// <summary>
        /// Assigned only in Execute and used in every catch block here.
        /// </summary>
        static ManualLogSource Logger;
        static bool IsNetworkBaseType(Type type)
        {
            // True only when the direct parent is NetworkBehaviour; the callers then skip
            // NetworkBehaviour's own members and carry on from its parent.
            return type.BaseType != null && type.BaseType == typeof(NetworkBehaviour);
        }
        static bool HasValidBaseType(Type type)
        {
            // Recursion stops at UnityEngine.Object, Component and NetworkBehaviour, so members
            // declared on those types are never listed, while MonoBehaviour and Behaviour members
            // are.
            return type.BaseType != null && type.BaseType != typeof(UnityEngine.Object) && type.BaseType != typeof(Component) && type.BaseType != typeof(NetworkBehaviour);
        }
        static List<System.Reflection.FieldInfo> GetOrderedFields(Type type)
        {
            // DeclaredOnly makes each level contribute only its own fields, so walking up the
            // chain adds no duplicates; static fields are included.
            List<System.Reflection.FieldInfo> fields = type.GetFields(System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Static | System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.DeclaredOnly).ToList();
            if (IsNetworkBaseType(type))
            {
                // Ancestor fields are inserted at the front, so for X : NetworkBehaviour the order
                // is Behaviour's, then MonoBehaviour's, then X's own fields.
                fields.InsertRange(0, GetOrderedFields(type.BaseType.BaseType));
            }
            else if (HasValidBaseType(type))
            {
                fields.InsertRange(0, GetOrderedFields(type.BaseType));
            }
            return fields;
        }
        static List<System.Reflection.PropertyInfo> GetOrderedProperties(Type type)
        {
            // Collects properties with the same base-first walk that GetOrderedFields uses for
            // fields.
            List<System.Reflection.PropertyInfo> properties = type.GetProperties(System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Static | System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.DeclaredOnly).ToList();
            if (IsNetworkBaseType(type))
            {
                properties.InsertRange(0, GetOrderedProperties(type.BaseType.BaseType));
            }
            else if (HasValidBaseType(type))
            {
                properties.InsertRange(0, GetOrderedProperties(type.BaseType));
            }
            return properties;
        }
        static void OutputComponents(StringBuilder sb, Component[] components, string delimi)
        {
            foreach (Component item in components)
            {
                OutputUnityObject(sb, item, delimi);
            }
        }
        /// <summary>
        /// Each description starts after a blank line with the depth prefix; member lines use the
        /// prefix plus "v".
        /// </summary>
        static void OutputUnityObject(StringBuilder sb, UnityEngine.Object unityObject, string delimi)
        {
            sb.Append("\n" + delimi + " ");
            if (unityObject is RectTransform rT)
            {
                var line = $"RectTransform = p: {rT.localPosition} r: {rT.eulerAngles} s: {rT.localScale}";
                line += $"\n{delimi}v anchored3D: {rT.anchoredPosition3D} pivot: {rT.pivot} offsetMin: {rT.offsetMin} offsetMax: {rT.offsetMax}";
                sb.AppendLine(line);
            }
            else if (unityObject is Transform t)
            {
                var line = $"Transform = p: {t.localPosition} r: {t.eulerAngles} s: {t.localScale}";
                sb.AppendLine(line);
            }
            else if (unityObject is EntityStateConfiguration esc)
            {
                // When the stored type name cannot be resolved, the header shows NULL TYPE instead
                // of throwing.
                sb.AppendLine("EntityStateConfiguration: " + (esc.targetType.LookupType()?.Name?? "NULL TYPE"));
                if (!esc.serializedFieldsCollection.serializedFields.Any())
                {
                    sb.AppendLine(delimi + " <Empty>");
                }
                else
                {
                    foreach (SerializedField sf in esc.serializedFieldsCollection.serializedFields)
                    {
                        try
                        {
                            // Unity's bool conversion picks the object reference when it holds a
                            // live object; otherwise the stored string is printed.
                            var line = $"{delimi}v {sf.fieldName} = {(sf.fieldValue.objectValue ? (object)sf.fieldValue.objectValue : sf.fieldValue.stringValue)}";
                            sb.AppendLine(line);
                        }
                        catch (Exception e)
                        {
                            Logger.LogError(unityObject + ", " + sf.fieldName + "\n" + e);
                        }
                    }
                }
            }
            else
            {
                // A null object fails every type pattern above, so it is only caught here.
                if (unityObject == null)
                {
                    sb.AppendLine("NULL");
                    return;
                }

                Type type = unityObject.GetType();
                sb.AppendLine(type.FullName);
                foreach (System.Reflection.FieldInfo field in GetOrderedFields(type))
                {
                    // Auto-property backing fields are skipped because the property pass prints
                    // those values.
                    if (field.Name.Contains("k__BackingField"))
                        continue;
                    try
                    {
                        string value;
                        // NodeGraph fields are never expanded as collections; they fall through to
                        // the plain ToString branch.
                        if (!(unityObject is NodeGraph) && typeof(ICollection).IsAssignableFrom(field.FieldType))
                        {
                            // A null collection prints the field name followed by an empty value.
                            value = delimi + "v " + field.Name + " = ";
                            object fieldValue = field.GetValue(unityObject);
                            if (fieldValue != null)
                            {
                                value = delimi + "v " + field.Name + " = { ";
                                // Director categories each end with a newline and other items with
                                // ", "; the trim below removes the trailing separator. An int
                                // array {1, 2} becomes "{ 1, 2 }", and an empty one becomes "{ }".
                                foreach (var item in fieldValue as IEnumerable)
                                {
                                    if (item is DccsPool.Category dccsCategory)
                                    {
                                        value += $"{{name: {dccsCategory.name}, weight: {dccsCategory.categoryWeight}, always: {IntoString(dccsCategory.alwaysIncluded)}, if: {IntoString(dccsCategory.includedIfConditionsMet)}, ifno: {IntoString(dccsCategory.includedIfNoConditionsMet)}}}";
                                        value += $"\n";
                                    }
                                    else if (item is DirectorCardCategorySelection.Category cat)
                                    {
                                        // A null card list, card or spawn card prints NULL instead
                                        // of throwing.
                                        value += $"{{name: {cat.name}, weight: {cat.selectionWeight}, cards: [{(cat.cards == null ? "NULL" : string.Join(", ", cat.cards.Select(card => card != null ? $"({card.spawnCard?.name ?? "NULL"}, {card.selectionWeight})" : "NULL"))) }]}}";
                                        value += $"\n";
                                    }
                                    else if (item is RoR2.RangeFloat range)
                                    {
                                        value += $"{{min: {range.min}, max: {range.max}}}";
                                        value += ", ";
                                    }
                                    else if (item is RoR2.Skills.SkillFamily.Variant VariantItem)
                                    {
                                        value += $"{VariantItem.skillDef}";
                                        value += ", ";
                                    }
                                    else
                                    {
                                        value += item;
                                        value += ", ";
                                    }
                                }
                                value = value.TrimEnd( ' ', ',', '\n' );
                                value += " }";
                            }
                        }
                        else if (field.FieldType == typeof(SerializableEntityStateType))
                        {
                            // Only the stored state type is printed, not the rest of the struct.
                            SerializableEntityStateType serializableEntityStateType = (SerializableEntityStateType)field.GetValue(unityObject);
                            value = $"{delimi}v {field.Name} = {serializableEntityStateType.stateType}";
                        }
                        else if (field.FieldType.IsSubclassOf(typeof(BaseConVar)))
                        {
                            // Console variable fields print their current value as text from
                            // GetString.
                            value = delimi + "v " + field.Name + " = " + ((BaseConVar)field.GetValue(unityObject)).GetString();
                        }
                        else
                        {
                            // Interpolation uses ToString, so a null value prints as nothing after
                            // the equals sign.
                            value = $"{delimi}v {field.Name} = {field.GetValue(unityObject)}";
                        }

                        sb.AppendLine(value);
                    }
                    catch (Exception e)
                    {
                        Logger.LogError(unityObject + ", " + field.Name + "\n" + e);
                    }
                }
                foreach (System.Reflection.PropertyInfo propertyInfo in GetOrderedProperties(type))
                {
                    // These exact name and type pairs are never read; every other property is
                    // tried below.
                    if (propertyInfo.Name == "renderingDisplaySize" && unityObject is Canvas)
                        continue;
                    if (propertyInfo.Name == "Item" && (unityObject is Animation || unityObject is AnimatorOverrideController))
                        continue;
                    if (propertyInfo.Name == "gridLayoutGroup" && unityObject is RoR2.CharacterSelectBarController)
                        continue;
                    if (propertyInfo.Name == "suspensionExpansionLimited" && unityObject is WheelCollider)
                        continue;
                    if (propertyInfo.Name == "currentCameraParamsData" && unityObject is CameraTargetParams)
                        continue;
                    if (propertyInfo.Name == "readOnlyRendererList" && unityObject is Highlight)
                        continue;
                    if (propertyInfo.Name == "descriptionToken" && unityObject is SimpleDialogBox)
                        continue;
                    if (propertyInfo.Name == "headerToken" && unityObject is SimpleDialogBox)
                        continue;
                    if (propertyInfo.Name == "extensionFormula" && unityObject is SolusWingPodManager)
                        continue;

                    try
                    {
                        // GetAccessors returns only public accessors, so only properties with a
                        // public getter are read, and write-only properties are passed over.
                        if (propertyInfo.GetAccessors().Any(m => m.ReturnType != typeof(void)))
                        {
                            string value = $"{delimi}v {propertyInfo.Name} = {propertyInfo.GetValue(unityObject)}";
                            sb.AppendLine(value);
                        }
                    }
                    catch (Exception e)
                    {
                        // GetValue wraps getter errors in an outer exception. A null-reference or
                        // null-argument inner error prints an empty value, a not-implemented one
                        // omits the line, and anything else is logged.
                        if (e.InnerException != null)
                        {
                            if (e.InnerException is NullReferenceException || e.InnerException is ArgumentNullException)
                            {
                                sb.AppendLine(delimi + "v " + propertyInfo.Name + " = ");
                                continue;
                            }
                            else if(e.InnerException is NotImplementedException)
                            {
                                continue;
                            }
                        }
                        Logger.LogError(unityObject + ", " + propertyInfo.Name + "\n" + e);
                    }
                }
            }
        }
        /// <summary>
        /// Depth-first over children, numbered from 1. A root's first child header reads
        /// "&gt;GameObject Child 1/2: name", its components use "&gt;&gt;", and its own children
        /// use "&gt;&gt;" as well.
        /// </summary>
        static void GetChildren(StringBuilder sb, Transform transform, string delimi)
        {
            for (int i = 0; i < transform.childCount; i++)
            {
                GameObject child = transform.GetChild(i).gameObject;
                var line = $"\n{delimi}GameObject Child {i + 1}/{transform.childCount}: {child.name}";
                sb.AppendLine(line);
                Component[] components = child.GetComponents<Component>();
                OutputComponents(sb, components, delimi + ">");
                GetChildren(sb, transform.GetChild(i), delimi + ">");
            }
        }
        internal static void Execute(ManualLogSource logger)
        {
            Logger = logger;
            // Loads and logs one fixed skin asset synchronously before the full scan.
            var huntressAltSkin = UnityEngine.AddressableAssets.Addressables.LoadAssetAsync<UnityEngine.Object>("RoR2/Base/Huntress/Skins.Huntress.Alt1.asset").WaitForCompletion();
            Logger.LogWarning(huntressAltSkin);
            // Counts every key, including those filtered out, so logged numbers show position
            // among all keys.
            int count = 0;
            foreach (var locator in UnityEngine.AddressableAssets.Addressables.ResourceLocators)
            {
                foreach (var key in locator.Keys)
                {
                    try
                    {
                        count++;
                        // Keys containing "bundle" are skipped.
                        if (key.ToString().Contains("bundle"))
                            continue;
                        // Keys with no dot, which therefore have no extension-like part, are
                        // skipped.
                        if (!key.ToString().Contains("."))
                            continue;
                        // Keys with more than five digits are skipped. "a/b123456.prefab" has six
                        // and is dropped, while "RoR2/Base/Huntress/Skins.Huntress.Alt1.asset" has
                        // two and is kept.
                        int numCount = 0;
                        foreach(char c in key.ToString())
                        {
                            if(Char.IsDigit(c))
                            {
                                numCount++;
                                // Counting stops once the limit is passed, since the result is
                                // already decided.
                                if(numCount > 5) 
                                    break;
                            }
                        }
                        if (numCount > 5)
                            continue;
                        string path = key.ToString();
                        Logger.LogWarning($"{count} | {path}");
                        // This one prefab key is always skipped.
                        if (path == "RoR2/DLC3/nest/PPTerrainA.prefab")
                            continue;
                        // Loads synchronously, so each key is finished before the next begins.
                        var asset = UnityEngine.AddressableAssets.Addressables.LoadAssetAsync<UnityEngine.Object>(key).WaitForCompletion();
                        // Unity's bool conversion also rejects destroyed or missing objects.
                        if (asset)
                        {
                            StringBuilder sb = new();
                            sb.AppendLine($"Key Path : {path} | UnityObject Type : {asset.GetType()} | UnityObject Name : {asset.name}");
                            if (asset is GameObject go)
                            {
                                Component[] components = go.GetComponents<Component>();


                                // The root components and the whole child tree use the same
                                // StringBuilder, so one file holds the full hierarchy.
                                OutputComponents(sb, components, ">");
                                GetChildren(sb, go.transform, ">");
                                DumpToFile(key, sb);
                            }
                            else if (asset != null)
                            {
                                // Non-GameObject assets go through the same describer used for
                                // components.
                                OutputUnityObject(sb, asset, ">");
                                DumpToFile(key, sb);
                            }
                        }
                    }
                    catch (Exception e)
                    {
                        Logger.LogError(e);
                    }
                }
            }
        }
        /// <summary>
        /// The key text becomes a relative path, so slashes in the key become subfolders. Key
        /// "RoR2/Base/X.prefab" is written to "RoR2/Base/X.prefab.txt" under "prefabs" plus the
        /// build id, relative to the working directory.
        /// </summary>
        static void DumpToFile(object key, StringBuilder sb)
        {
            string fileName = key.ToString() + ".txt";
            string filePath = Path.Combine(DUMP_FOLDER + RoR2Application.buildId, fileName);

            // Create the directory if it doesn't exist
            string directoryPath = Path.GetDirectoryName(filePath);
            // CreateDirectory does nothing when the folder already exists, and WriteAllText
            // replaces any existing file.
            Directory.CreateDirectory(directoryPath);
            File.WriteAllText(filePath, sb.ToString());
        }

        internal static string IntoString(DccsPool.PoolEntry[] entries)
        {
            // Formats entries as "[(dccs name, weight), ...]".
            return "[" + string.Join(", ", entries.Select(x => $"({x.dccs.name}, {x.weight})")) + "]";
        }
        internal static string IntoString(DccsPool.ConditionalPoolEntry[] entries)
        {
            // Formats entries as "[(dccs name, weight, [expansion names]), ...]"; a null array,
            // entry, dccs or expansion prints NULL, and a null expansion array prints "[]".
            return entries == null ? "NULL" : "[" + string.Join(", ", entries.Select(x => $"{(x == null ? "NULL" : $"({x.dccs?.name ?? "NULL"}, {x.weight}, [{string.Join(", ", x.requiredExpansions?.Select(s => s?.name ?? "NULL") ?? System.Array.Empty<string>())}])")}")) + "]";
        }
    }
}

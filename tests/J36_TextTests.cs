using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Text.Json;
using R2API;
using RainstormRefinery.Utils;
using RoR2;
using RoR2.Skills;
using UnityEngine;
using UnityEngine.AddressableAssets;
using Xunit;

namespace RainstormRefinery.Tests
{
    // J36 text: every token the plug-in leaves on the defs has an "en" string in the shipped language file.
    [Collection("default start")]
    public class J36_TextTests
    {
        /// <summary>
        /// Tokens on the loaded defs and the content registered through ContentAddition that the shipped
        /// RainstormRefinery.language lacks: every *Token field other than a vanilla one from the .tsv
        /// (the stand-in defs carry no other), and the keyword tokens ending "_REFINERY".
        /// </summary>
        public static string MissingTokens()
        {
            JsonElement en = English();
            var vanilla = GameTokens();
            var defs = Addressables.ResourceLocators.SelectMany(l => l.Keys).Select(k => Addressables.LoadAssetAsync<Object>(k).WaitForCompletion())
                .Concat(ContentAddition.SkillDefs).Concat(ContentAddition.ItemDefs).Concat(ContentAddition.BuffDefs).Concat(ContentAddition.UnlockableDefs)
                .OfType<ScriptableObject>().Distinct();
            var tokens = defs.SelectMany(d => d.GetType().GetFields().Where(f => f.Name.EndsWith("Token") && f.FieldType == typeof(string))
                    .Select(f => (string)f.GetValue(d)).Where(t => !string.IsNullOrEmpty(t) && !vanilla.Contains(t))
                    .Concat(((d as SkillDef)?.keywordTokens ?? new string[0]).Where(t => t.EndsWith("_REFINERY"))));
            return string.Join(",", tokens.Distinct().Where(t => !en.TryGetProperty(t, out JsonElement s) || s.GetString() == "").OrderBy(t => t));
        }

        static JsonElement English()
        {
            string file = Path.Combine(Path.GetDirectoryName(typeof(RainstormRefinery).Assembly.Location), "RainstormRefinery.language");
            return JsonDocument.Parse(File.ReadAllText(file)).RootElement.GetProperty("en");
        }

        // The game's own tokens: the defs' vanilla ones, the Shadowfade text the new skill points at as it is, and
        // Power Mode's description, which PowerMode.cs adds itself only when Power Mode is on.
        static HashSet<string> GameTokens() => Start.VanillaTokens().Select(r => r[3])
            .Concat(new[] { "SKILL_LUNAR_UTILITY_REPLACEMENT_NAME", "SKILL_LUNAR_UTILITY_REPLACEMENT_DESCRIPTION", "TOOLBOT_SPECIAL_ALT_DESCRIPTION" }).ToHashSet();

        [Fact]
        public void LanguageFile_SetsNoGameToken()
        {
            Assert.Equal("", string.Join(",", English().EnumerateObject().Select(p => p.Name).Where(GameTokens().Contains)));
        }

        [Fact]
        public void DefaultStart_EveryTokenItWrites_HasAnEnglishString()
        {
            string powerMode = LanguageAPI.GetString("TOOLBOT_SPECIAL_ALT_DESCRIPTION", "en");
            Assert.Equal("|60 armor", MissingTokens() + "|" + (powerMode?.Contains("60 armor") == true ? "60 armor" : powerMode));
        }

        public static string KeysOffWithHeretic()
        {
            Start.Run(new[] { "com.Moffein.Heretic" }, new[] { "Survivors/Survivors - MUL-T|Power Saw=false", "Items/Items - Uncommon|Harvesters Scythe=false",
                "Items/Items - Legendary|Frost Relic=false", "Items/Items - Legendary|Laser Scope=false" });
            return string.Join(",", GetAssetPaths.Load<ToolbotWeaponSkillDef>(AssetLibrary.ToolbotWeaponSkillDef.ToolbotBodyFireBuzzsaw).skillDescriptionToken,
                GetAssetPaths.Load<ItemDef>(AssetLibrary.ItemDef.Icicle).descriptionToken, ContentAddition.SkillDefs.Count(s => s.skillNameToken == "HERETIC_UTILITY_ALT_NAME"))
                + "|" + MissingTokens();
        }

        // Keys set false leave the single "_REFINERY" variants; the Heretic companion adds Umbral Vault's tokens.
        [Fact]
        public void KeysOffAndHeretic_TheTokensLeftInstead_HaveEnglishStrings()
        {
            Assert.Equal("TOOLBOT_PRIMARY_ALT3_DESCRIPTION_REFINERY,ITEM_ICICLE_DESC_REFINERY,1|", Isolated.Run(typeof(J36_TextTests), nameof(KeysOffWithHeretic)));
        }
    }
}

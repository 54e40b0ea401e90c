// Stand-in for TextMeshPro (TMPro namespace): the text components and font asset the plug-in edits. No text is drawn.
namespace TMPro
{
    public class TMP_FontAsset : UnityEngine.ScriptableObject { }

    public class TMP_Text : UnityEngine.UI.MaskableGraphic
    {
        public TMP_FontAsset m_fontAsset;
    }

    public class TextMeshPro : TMP_Text { }
    public class TextMeshProUGUI : TMP_Text { }
}

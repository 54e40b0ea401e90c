// Stand-in for smaller UnityEngine namespaces the plug-in imports: Events (UnityEvent), UI, Rendering.PostProcessing
// (post-processing stack v2), Playables, Serialization, Bindings, and Unity.Jobs.
using System;
using System.Collections.Generic;
using System.Linq;

namespace UnityEngine.Events
{
    public delegate void UnityAction();

    public class UnityEvent
    {
        readonly List<UnityAction> listeners = new List<UnityAction>();
        public void AddListener(UnityAction call) => listeners.Add(call);
        public void RemoveAllListeners() => listeners.Clear();
        public void Invoke()
        {
            foreach (var l in listeners.ToArray()) l();
        }
    }
}

namespace UnityEngine.EventSystems
{
    public class UIBehaviour : MonoBehaviour { }
}

namespace UnityEngine.UI
{
    public class Graphic : EventSystems.UIBehaviour
    {
        public Color color = Color.white;
        public Material material { get; set; }
    }
    public class MaskableGraphic : Graphic { }
    public class Image : MaskableGraphic { }
    public class CanvasScaler : EventSystems.UIBehaviour { }
    public class LayoutGroup : EventSystems.UIBehaviour { }
    public class GridLayoutGroup : LayoutGroup { }
}

namespace UnityEngine.Rendering.PostProcessing
{
    public class ParameterOverride<T>
    {
        public T value;
    }
    public sealed class FloatParameter : ParameterOverride<float> { }

    public class PostProcessEffectSettings : ScriptableObject { }
    public sealed class Vignette : PostProcessEffectSettings
    {
        public FloatParameter intensity = new FloatParameter();
    }
    public sealed class ColorGrading : PostProcessEffectSettings
    {
        public FloatParameter contrast = new FloatParameter();
    }

    public sealed class PostProcessProfile : ScriptableObject
    {
        public List<PostProcessEffectSettings> settings = new List<PostProcessEffectSettings>();

        // Finds the effect of type T among this profile's settings; false when the profile has none.
        public bool TryGetSettings<T>(out T outSetting) where T : PostProcessEffectSettings
        {
            outSetting = settings.OfType<T>().FirstOrDefault();
            return outSetting != null;
        }
    }

    public sealed class PostProcessVolume : MonoBehaviour
    {
        public float weight = 1f;
    }
}

namespace UnityEngine.Playables
{
    // Present because plug-in files import this namespace.
    public class PlayableDirector : Behaviour { }
}

namespace UnityEngine.Serialization
{
    // Present because plug-in files import this namespace.
    [AttributeUsage(AttributeTargets.Field, AllowMultiple = true)]
    public class FormerlySerializedAsAttribute : Attribute
    {
        public FormerlySerializedAsAttribute(string oldName) { }
    }
}

namespace UnityEngine.Bindings
{
    // Present because plug-in files import this namespace.
    [AttributeUsage(AttributeTargets.All)]
    public class NativeHeaderAttribute : Attribute
    {
        public NativeHeaderAttribute(string header) { }
    }
}

namespace Unity.Jobs
{
    // Present because plug-in files import this namespace.
    public struct JobHandle { }
}

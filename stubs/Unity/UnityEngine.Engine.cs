// Stand-in for UnityEngine's engine-side classes (Core/Physics/Particle/Animation/Audio modules): Debug, Time, Physics,
// colliders, renderers, materials, particle systems, animators, lights. Plain stored values; no rendering, physics or
// animation runs here.
using System;
using System.Collections.Generic;

namespace UnityEngine
{
    public class Debug
    {
        public static void Log(object message) => Console.WriteLine(message);
        public static void LogFormat(string format, params object[] args) => Console.WriteLine(format, args);
        public static void LogWarning(object message) => Console.WriteLine(message);
        public static void LogError(object message) => Console.WriteLine(message);
        public static void LogException(Exception exception) => Console.WriteLine(exception);
    }

    public class Time
    {
        /// <summary>
        /// Unlike Unity, where deltaTime and time are read-only, all three can be set here, and
        /// nothing advances them, so time stays at zero unless code sets it.
        /// </summary>
        public static float deltaTime { get; set; } = 0.02f;
        public static float fixedDeltaTime { get; set; } = 0.02f;
        public static float time { get; set; }
    }

    public enum QueryTriggerInteraction { UseGlobal, Ignore, Collide }

    // No physics world exists here, so every query finds nothing.
    public class Physics
    {
        public static Collider[] OverlapBox(Vector3 center, Vector3 halfExtents, Quaternion orientation, int layerMask) => new Collider[0];
        public static Collider[] OverlapBox(Vector3 center, Vector3 halfExtents, Quaternion orientation, int layerMask, QueryTriggerInteraction queryTriggerInteraction) => new Collider[0];
    }

    public class Collider : Component
    {
        public bool enabled { get; set; } = true;
        // World-space box around the collider, from its shape and the transform (rotation ignored).
        public Bounds bounds => LocalBounds();
        internal virtual Bounds LocalBounds() => new Bounds(transform != null ? transform.position : Vector3.zero, Vector3.zero);
    }

    public class SphereCollider : Collider
    {
        public float radius = 0.5f;
        public Vector3 center;
        internal override Bounds LocalBounds()
        {
            var s = transform.lossyScale;
            float scale = Math.Max(Math.Abs(s.x), Math.Max(Math.Abs(s.y), Math.Abs(s.z)));
            return new Bounds(transform.TransformPoint(center), Vector3.one * (2f * radius * scale));
        }
    }

    public class BoxCollider : Collider
    {
        public Vector3 size = Vector3.one;
        public Vector3 center;
        internal override Bounds LocalBounds()
        {
            var s = Vector3.Scale(size, transform.lossyScale);
            return new Bounds(transform.TransformPoint(center), new Vector3(Math.Abs(s.x), Math.Abs(s.y), Math.Abs(s.z)));
        }
    }

    public class WheelCollider : Collider { }

    public class PhysicMaterial : Object { }

    public class Rigidbody : Component
    {
        public Vector3 velocity;
        public float mass = 1f;
        public bool useGravity = true;
        public bool freezeRotation;
    }



    public class Shader : Object { }
    public class Sprite : Object { }
    public class Mesh : Object { }

    public class Material : Object
    {
        readonly Dictionary<string, object> properties = new Dictionary<string, object>();

        public Shader shader;
        public Material() { }
        public Material(Material source)
        {
            shader = source.shader;
            name = source.name;
            foreach (var kv in source.properties) properties[kv.Key] = kv.Value;
        }

        public void SetColor(string name, Color value) => properties[name] = value;
        public Color GetColor(string name) => properties.TryGetValue(name, out var v) && v is Color c ? c : default;
        public void SetFloat(string name, float value) => properties[name] = value;
        public float GetFloat(string name) => properties.TryGetValue(name, out var v) && v is float f ? f : 0f;
    }

    public sealed class MaterialPropertyBlock
    {
        readonly Dictionary<string, object> properties = new Dictionary<string, object>();
        internal MaterialPropertyBlock Copy()
        {
            var copy = new MaterialPropertyBlock();
            foreach (var kv in properties) copy.properties[kv.Key] = kv.Value;
            return copy;
        }
        internal void CopyFrom(MaterialPropertyBlock other)
        {
            properties.Clear();
            foreach (var kv in other.properties) properties[kv.Key] = kv.Value;
        }
        public void SetFloat(string name, float value) => properties[name] = value;
        public float GetFloat(string name) => properties.TryGetValue(name, out var v) && v is float f ? f : 0f;
        public void SetColor(string name, Color value) => properties[name] = value;
        public Color GetColor(string name) => properties.TryGetValue(name, out var v) && v is Color c ? c : default;
        public void Clear() => properties.Clear();
    }

    public class Renderer : Component
    {
        // A renderer on a prefab here has one material, since setup code reads materials[0].
        Material[] sharedMats = { new Material() };
        MaterialPropertyBlock block;

        public bool enabled { get; set; } = true;
        /// <summary>
        /// This is a plain field here, so it stays a zero-size box at the origin unless it is
        /// assigned, whereas Unity computes the renderer's world-space box from its mesh and
        /// transform.
        /// </summary>
        public Bounds bounds;

        public Material sharedMaterial
        {
            get => sharedMats.Length > 0 ? sharedMats[0] : null;
            set { if (sharedMats.Length == 0) sharedMats = new Material[1]; sharedMats[0] = value; }
        }

        // As in Unity, reading material gives this renderer its own copy of the shared material.
        public Material material
        {
            get
            {
                if (sharedMats.Length == 0) sharedMats = new Material[] { new Material() };
                if (sharedMats[0] != null && !ownsMaterial[0]) MakeOwn(0);
                return sharedMats[0];
            }
            set => sharedMaterial = value;
        }
        public Material[] materials
        {
            get
            {
                for (int i = 0; i < sharedMats.Length; i++) if (sharedMats[i] != null && !Owns(i)) MakeOwn(i);
                return (Material[])sharedMats.Clone();
            }
            set => sharedMats = value ?? new Material[0];
        }

        bool[] ownsMaterial = new bool[1];
        bool Owns(int i) => i < ownsMaterial.Length && ownsMaterial[i];
        void MakeOwn(int i)
        {
            if (ownsMaterial.Length < sharedMats.Length) Array.Resize(ref ownsMaterial, sharedMats.Length);
            sharedMats[i] = new Material(sharedMats[i]) { name = sharedMats[i].name + " (Instance)" };
            ownsMaterial[i] = true;
        }

        public void GetPropertyBlock(MaterialPropertyBlock properties)
        {
            if (block != null) properties.CopyFrom(block); else properties.Clear();
        }
        public void SetPropertyBlock(MaterialPropertyBlock properties) => block = properties?.Copy();
    }

    public class MeshRenderer : Renderer { }
    public class SkinnedMeshRenderer : Renderer { }
    public class SpriteRenderer : Renderer
    {
        public Sprite sprite;
        public Color color = Color.white;
    }
    public class ParticleSystemRenderer : Renderer
    {
        public Mesh mesh;
    }

    public enum ParticleSystemScalingMode { Hierarchy, Local, Shape }

    public class Gradient { }

    public class ParticleSystem : Component
    {
        public struct MinMaxCurve
        {
            public float constant;
            public MinMaxCurve(float constant) { this.constant = constant; }
            public static implicit operator MinMaxCurve(float constant) => new MinMaxCurve(constant);
        }

        public struct MinMaxGradient
        {
            public Color color;
            public Gradient gradient;
            public MinMaxGradient(Color color) { this.color = color; gradient = null; }
            public MinMaxGradient(Gradient gradient) { color = default; this.gradient = gradient; }
            public static implicit operator MinMaxGradient(Color color) => new MinMaxGradient(color);
            public static implicit operator MinMaxGradient(Gradient gradient) => new MinMaxGradient(gradient);
        }

        // Module values live on the system; the module structs write through to it, as in Unity.
        internal class Settings
        {
            public bool playOnAwake = true;
            public bool prewarm;
            public ParticleSystemScalingMode scalingMode = ParticleSystemScalingMode.Local;
            public MinMaxCurve startLifetime = 5f;
            public float startSizeMultiplier = 1f;
            public float startSpeedMultiplier = 5f;
            public float gravityModifierMultiplier;
            public bool noiseEnabled;
            public bool colorOverLifetimeEnabled;
            public MinMaxGradient colorOverLifetime = Color.white;
        }
        internal Settings settings = new Settings();

        public bool isPlaying { get; private set; }
        /// <summary>
        /// These only flip isPlaying, which starts false even when playOnAwake is set; Unity would
        /// emit particles, and would start a playOnAwake system by itself when it wakes.
        /// </summary>
        public void Play() => isPlaying = true;
        public void Stop() => isPlaying = false;

        public MainModule main => new MainModule(this);
        public NoiseModule noise => new NoiseModule(this);
        public ColorOverLifetimeModule colorOverLifetime => new ColorOverLifetimeModule(this);

        public struct MainModule
        {
            readonly ParticleSystem system;
            internal MainModule(ParticleSystem system) { this.system = system; }
            public bool playOnAwake { get => system.settings.playOnAwake; set => system.settings.playOnAwake = value; }
            public bool prewarm { get => system.settings.prewarm; set => system.settings.prewarm = value; }
            public ParticleSystemScalingMode scalingMode { get => system.settings.scalingMode; set => system.settings.scalingMode = value; }
            public MinMaxCurve startLifetime { get => system.settings.startLifetime; set => system.settings.startLifetime = value; }
            public float startSizeMultiplier { get => system.settings.startSizeMultiplier; set => system.settings.startSizeMultiplier = value; }
            public float startSpeedMultiplier { get => system.settings.startSpeedMultiplier; set => system.settings.startSpeedMultiplier = value; }
            public float gravityModifierMultiplier { get => system.settings.gravityModifierMultiplier; set => system.settings.gravityModifierMultiplier = value; }
        }

        public struct NoiseModule
        {
            readonly ParticleSystem system;
            internal NoiseModule(ParticleSystem system) { this.system = system; }
            public bool enabled { get => system.settings.noiseEnabled; set => system.settings.noiseEnabled = value; }
        }

        public struct ColorOverLifetimeModule
        {
            readonly ParticleSystem system;
            internal ColorOverLifetimeModule(ParticleSystem system) { this.system = system; }
            public bool enabled { get => system.settings.colorOverLifetimeEnabled; set => system.settings.colorOverLifetimeEnabled = value; }
            public MinMaxGradient color { get => system.settings.colorOverLifetime; set => system.settings.colorOverLifetime = value; }
        }
    }

    public enum AnimatorCullingMode { AlwaysAnimate, CullUpdateTransforms, CullCompletely }

    public class RuntimeAnimatorController : Object { }
    public class AnimatorOverrideController : RuntimeAnimatorController { }
    public class Animation : Behaviour { }

    public class Animator : Behaviour
    {
        readonly Dictionary<string, object> parameters = new Dictionary<string, object>();

        public AnimatorCullingMode cullingMode;

        public static int StringToHash(string name)
        {
            // Stable hash of the name (Unity uses a CRC32 of the string).
            uint crc = 0xFFFFFFFF;
            foreach (char ch in name)
            {
                crc ^= (byte)ch;
                for (int k = 0; k < 8; k++) crc = (crc & 1) != 0 ? (crc >> 1) ^ 0xEDB88320 : crc >> 1;
            }
            return (int)~crc;
        }

        public void SetBool(string name, bool value) => parameters[name] = value;
        public bool GetBool(string name) => parameters.TryGetValue(name, out var v) && v is bool b && b;
        // No controller with layers exists here.
        public int GetLayerIndex(string layerName) => -1;
        /// <summary>
        /// All three overloads are empty here, so no state changes and GetBool-style parameters are
        /// untouched; Unity would start a cross-fade to the named state on the given layer.
        /// </summary>
        public void CrossFadeInFixedTime(string stateName, float fixedTransitionDuration, int layer) { }
        public void CrossFadeInFixedTime(string stateName, float fixedTransitionDuration, int layer, float fixedTimeOffset) { }
        public void CrossFadeInFixedTime(string stateName, float fixedTransitionDuration, int layer, float fixedTimeOffset, float normalizedTransitionTime) { }
    }

    public class Light : Behaviour
    {
        public float intensity = 1f;
        public Color color = Color.white;
    }

    public class Canvas : Behaviour { }
}

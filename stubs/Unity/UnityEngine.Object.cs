// Stand-in for UnityEngine's object model (UnityEngine.CoreModule): Object, GameObject, Component, Transform,
// Behaviour, MonoBehaviour, ScriptableObject. Unity null semantics, component lookup that adds what is asked for,
// Transform.Find that creates missing children, Instantiate that copies the hierarchy. No engine loop.
using System;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;

namespace UnityEngine
{
    /// <summary>
    /// Imitates Unity's object model in memory: objects count as null once destroyed, a GameObject
    /// holds a component list and a Transform tree, and Instantiate copies a whole hierarchy with
    /// references inside it pointed at the copies. No engine callbacks such as Awake, OnEnable or
    /// OnDestroy are ever run, unlike Unity.
    /// </summary>
    public class Object
    {
        static int nextInstanceId = 1;
        int instanceId = nextInstanceId++;
        string objectName = "";
        internal bool destroyed;

        public virtual string name { get => objectName; set => objectName = value; }

        public override string ToString() => $"{name} ({GetType().FullName})";
        public override bool Equals(object other) => other is Object o ? this == o : (other == null && IsNull(this));
        public override int GetHashCode() => instanceId;

        static bool IsNull(Object o) => ReferenceEquals(o, null) || o.destroyed;

        public static bool operator ==(Object a, Object b)
        {
            bool an = IsNull(a), bn = IsNull(b);
            if (an || bn) return an && bn;
            return ReferenceEquals(a, b);
        }
        public static bool operator !=(Object a, Object b) => !(a == b);
        public static implicit operator bool(Object o) => !IsNull(o);

        /// <summary>
        /// Destroys at once, unlike Unity, which defers destruction to the end of the frame; the
        /// overload with a delay ignores t.
        /// </summary>
        public static void Destroy(Object obj) => DestroyImmediate(obj);
        public static void Destroy(Object obj, float t) => DestroyImmediate(obj);
        public static void DestroyImmediate(Object obj)
        {
            if (IsNull(obj)) return;
            obj.OnDestroyed();
        }

        internal virtual void OnDestroyed() { destroyed = true; }

        /// <summary>
        /// Empty here; Unity keeps the target alive across scene loads.
        /// </summary>
        public static void DontDestroyOnLoad(Object target) { }

        public static T Instantiate<T>(T original) where T : Object => (T)Clone(original, null);
        public static T Instantiate<T>(T original, Transform parent) where T : Object => (T)Clone(original, parent);
        public static T Instantiate<T>(T original, Transform parent, bool worldPositionStays) where T : Object => (T)Clone(original, parent, worldPositionStays);
        public static T Instantiate<T>(T original, Vector3 position, Quaternion rotation) where T : Object
        {
            var clone = (T)Clone(original, null);
            PlaceClone(clone, position, rotation);
            return clone;
        }
        public static T Instantiate<T>(T original, Vector3 position, Quaternion rotation, Transform parent) where T : Object
        {
            var clone = (T)Clone(original, parent);
            PlaceClone(clone, position, rotation);
            return clone;
        }

        static void PlaceClone(Object clone, Vector3 position, Quaternion rotation)
        {
            Transform t = clone is GameObject go ? go.transform : (clone as Component)?.transform;
            if (t != null)
            {
                t.position = position;
                t.rotation = rotation;
            }
        }

        static Object Clone(Object original, Transform parent, bool worldPositionStays = false)
        {
            if (IsNull(original)) throw new ArgumentException("The Object you want to instantiate is null.");
            if (original is GameObject go)
            {
                var copy = GameObject.CopyHierarchy(go, go.name + "(Clone)");
                if (parent != null) copy.transform.SetParent(parent, worldPositionStays);
                return copy;
            }
            if (original is Component c && c.gameObject != null)
            {
                int index = c.gameObject.components.IndexOf(c);
                var copy = GameObject.CopyHierarchy(c.gameObject, c.gameObject.name + "(Clone)");
                if (parent != null) copy.transform.SetParent(parent, worldPositionStays);
                return copy.components[index];
            }
            var plain = original.ShallowCopy();
            plain.destroyed = false;
            plain.name = original.name + "(Clone)";
            return plain;
        }

        internal Object ShallowCopy()
        {
            var copy = (Object)MemberwiseClone();
            copy.instanceId = nextInstanceId++;
            return copy;
        }
    }

    public class GameObject : Object
    {
        internal readonly List<Component> components = new List<Component>();
        Transform transformComponent;

        public int layer;
        public bool activeSelf { get; private set; } = true;

        public GameObject() : this("New Game Object") { }
        public GameObject(string name)
        {
            this.name = name;
            transformComponent = new Transform();
            Attach(transformComponent);
        }

        public Transform transform => transformComponent;
        public GameObject gameObject => this;

        public void SetActive(bool value) { activeSelf = value; }

        void Attach(Component c)
        {
            c.boundGameObject = this;
            components.Add(c);
        }

        public Component AddComponent(Type componentType)
        {
            var c = (Component)Activator.CreateInstance(componentType, true);
            if (c is Transform t)
            {
                // A RectTransform replaces the plain Transform, keeping its place in the hierarchy.
                var old = transformComponent;
                t.CopyPlacementFrom(old);
                components[components.IndexOf(old)] = t;
                t.boundGameObject = this;
                transformComponent = t;
                old.destroyed = true;
                return t;
            }
            Attach(c);
            return c;
        }
        public T AddComponent<T>() where T : Component => (T)AddComponent(typeof(T));

        static bool CanAdd(Type type) =>
            typeof(Component).IsAssignableFrom(type) && !type.IsAbstract && !type.IsInterface && !type.ContainsGenericParameters
            && type != typeof(Transform) && type.GetConstructor(BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic, null, Type.EmptyTypes, null) != null;

        Component FindAttached(Type type) => components.FirstOrDefault(c => !c.destroyed && type.IsInstanceOfType(c));

        public Component GetComponent(Type type)
        {
            var found = FindAttached(type);
            // A missing component is added when its type can be added, unlike Unity, which returns
            // null.
            if (found == null && CanAdd(type)) found = AddComponent(type);
            return found;
        }
        public T GetComponent<T>() => (T)(object)GetComponent(typeof(T));

        public bool TryGetComponent<T>(out T component)
        {
            var found = FindAttached(typeof(T));
            component = found == null ? default : (T)(object)found;
            return found != null;
        }

        public T[] GetComponents<T>() => components.Where(c => !c.destroyed && c is T).Cast<T>().ToArray();

        internal IEnumerable<GameObject> SelfAndDescendants(bool includeInactive)
        {
            if (!includeInactive && !activeSelf) yield break;
            yield return this;
            foreach (var child in transform.children.ToArray())
                foreach (var go in child.gameObject.SelfAndDescendants(includeInactive))
                    yield return go;
        }

        public T[] GetComponentsInChildren<T>() => GetComponentsInChildren<T>(false);
        public T[] GetComponentsInChildren<T>(bool includeInactive) =>
            SelfAndDescendants(includeInactive).SelectMany(g => g.GetComponents<T>()).ToArray();

        public Component GetComponentInChildren(Type type, bool includeInactive = false)
        {
            foreach (var g in SelfAndDescendants(includeInactive))
            {
                var found = g.FindAttached(type);
                if (found != null) return found;
            }
            // When nothing is found, the component is added to this object, not to a child; Unity
            // returns null instead.
            return CanAdd(type) ? AddComponent(type) : null;
        }
        public T GetComponentInChildren<T>() => (T)(object)GetComponentInChildren(typeof(T), false);
        public T GetComponentInChildren<T>(bool includeInactive) => (T)(object)GetComponentInChildren(typeof(T), includeInactive);

        Component GetComponentInParent(Type type)
        {
            for (var t = transform; t != null; t = t.parent)
            {
                var found = t.gameObject.FindAttached(type);
                if (found != null) return found;
            }
            // When no ancestor has the component, it is added to this object; Unity returns null
            // instead.
            return CanAdd(type) ? AddComponent(type) : null;
        }
        public T GetComponentInParent<T>() => (T)(object)GetComponentInParent(typeof(T));

        internal override void OnDestroyed()
        {
            base.OnDestroyed();
            foreach (var c in components) c.destroyed = true;
            foreach (var child in transform.children.ToArray()) child.gameObject.OnDestroyed();
            transform.SetParent(null);
        }

        // Copies this hierarchy: a new GameObject per node, each component copied field by field and rebound to
        // its new GameObject. References between objects of the copied hierarchy are pointed at their copies.
        internal static GameObject CopyHierarchy(GameObject original, string name)
        {
            var map = new Dictionary<Object, Object>();
            var copy = CopyNode(original, map);
            copy.name = name;
            foreach (var obj in map.Values)
                if (obj is Component c) RemapFields(c, map);
            return copy;
        }

        static GameObject CopyNode(GameObject original, Dictionary<Object, Object> map)
        {
            var copy = new GameObject(original.name) { layer = original.layer, activeSelf = original.activeSelf };
            map[original] = copy;
            copy.components.Clear();
            foreach (var c in original.components)
            {
                if (c.destroyed) continue;
                var cc = (Component)c.ShallowCopy();
                cc.boundGameObject = copy;
                if (cc is Transform t)
                {
                    t.children = new List<Transform>();
                    t.parentTransform = null;
                    copy.transformComponent = t;
                }
                copy.components.Add(cc);
                map[c] = cc;
            }
            foreach (var child in original.transform.children)
            {
                var childCopy = CopyNode(child.gameObject, map);
                childCopy.transform.parentTransform = copy.transform;
                copy.transform.children.Add(childCopy.transform);
            }
            return copy;
        }

        static void RemapFields(Component c, Dictionary<Object, Object> map)
        {
            for (var type = c.GetType(); type != null && type != typeof(Component); type = type.BaseType)
            {
                foreach (var f in type.GetFields(BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.DeclaredOnly))
                {
                    if (typeof(Object).IsAssignableFrom(f.FieldType))
                    {
                        if (f.GetValue(c) is Object o && map.TryGetValue(o, out var mapped)) f.SetValue(c, mapped);
                    }
                    else if (f.FieldType.IsArray && typeof(Object).IsAssignableFrom(f.FieldType.GetElementType()))
                    {
                        if (f.GetValue(c) is Array arr)
                        {
                            var copy = (Array)arr.Clone();
                            for (int i = 0; i < copy.Length; i++)
                                if (copy.GetValue(i) is Object o && map.TryGetValue(o, out var mapped)) copy.SetValue(mapped, i);
                            f.SetValue(c, copy);
                        }
                    }
                }
            }
        }
    }

    public class Component : Object
    {
        internal GameObject boundGameObject;

        public GameObject gameObject => boundGameObject;
        public Transform transform => boundGameObject?.transform;
        public override string name
        {
            get => boundGameObject != null ? boundGameObject.name : base.name;
            set { if (boundGameObject != null) boundGameObject.name = value; else base.name = value; }
        }

        public Component GetComponent(Type type) => gameObject.GetComponent(type);
        public T GetComponent<T>() => gameObject.GetComponent<T>();
        public bool TryGetComponent<T>(out T component) => gameObject.TryGetComponent(out component);
        public T[] GetComponents<T>() => gameObject.GetComponents<T>();
        public T GetComponentInChildren<T>() => gameObject.GetComponentInChildren<T>();
        public T GetComponentInChildren<T>(bool includeInactive) => gameObject.GetComponentInChildren<T>(includeInactive);
        public T[] GetComponentsInChildren<T>() => gameObject.GetComponentsInChildren<T>();
        public T[] GetComponentsInChildren<T>(bool includeInactive) => gameObject.GetComponentsInChildren<T>(includeInactive);
        public T GetComponentInParent<T>() => gameObject.GetComponentInParent<T>();

        internal override void OnDestroyed()
        {
            base.OnDestroyed();
            boundGameObject?.components.Remove(this);
        }
    }

    public class Behaviour : Component
    {
        public bool enabled { get; set; } = true;
    }

    public class MonoBehaviour : Behaviour
    {
        public bool useGUILayout { get; set; } = true;
    }

    public class ScriptableObject : Object
    {
        public static T CreateInstance<T>() where T : ScriptableObject => (T)CreateInstance(typeof(T));
        public static ScriptableObject CreateInstance(Type type) => (ScriptableObject)Activator.CreateInstance(type, true);
    }

    public class Transform : Component, System.Collections.IEnumerable
    {
        internal List<Transform> children = new List<Transform>();
        internal Transform parentTransform;

        public Vector3 localPosition = Vector3.zero;
        public Quaternion localRotation = Quaternion.identity;
        public Vector3 localScale = Vector3.one;

        public Transform parent { get => parentTransform; set => SetParent(value, true); }
        public int childCount => children.Count;
        // Like Find, missing children are created: a prefab here has whatever children the plug-in asks for.
        public Transform GetChild(int index)
        {
            while (children.Count <= index) new GameObject("Child" + children.Count).transform.SetParent(this, false);
            // Unity throws for an index out of range instead of creating children.
            return children[index];
        }

        public Vector3 position
        {
            get => parentTransform == null ? localPosition : parentTransform.TransformPoint(localPosition);
            set => localPosition = parentTransform == null ? value : parentTransform.InverseTransformPoint(value);
        }
        public Quaternion rotation
        {
            get => parentTransform == null ? localRotation : parentTransform.rotation * localRotation;
            set => localRotation = parentTransform == null ? value : Quaternion.Inverse(parentTransform.rotation) * value;
        }
        internal Vector3 lossyScale => parentTransform == null ? localScale : Vector3.Scale(parentTransform.lossyScale, localScale);
        public Vector3 eulerAngles { get => rotation.eulerAngles; set => rotation = Quaternion.Euler(value); }
        public Vector3 forward { get => rotation * Vector3.forward; set => rotation = Quaternion.LookRotation(value); }
        public Vector3 up => rotation * Vector3.up;

        internal Vector3 TransformPoint(Vector3 p) => position + rotation * Vector3.Scale(lossyScale, p);
        internal Vector3 InverseTransformPoint(Vector3 p)
        {
            var s = lossyScale;
            var local = Quaternion.Inverse(rotation) * (p - position);
            return new Vector3(s.x == 0 ? 0 : local.x / s.x, s.y == 0 ? 0 : local.y / s.y, s.z == 0 ? 0 : local.z / s.z);
        }

        public void SetParent(Transform p) => SetParent(p, true);
        public void SetParent(Transform p, bool worldPositionStays)
        {
            var pos = position;
            var rot = rotation;
            parentTransform?.children.Remove(this);
            parentTransform = p;
            p?.children.Add(this);
            if (worldPositionStays)
            {
                position = pos;
                rotation = rot;
            }
        }

        // Returns the child at the '/'-separated path, creating each missing child along the way.
        public Transform Find(string path)
        {
            // Unity returns null for a path that does not exist, where this creates it.
            var current = this;
            foreach (var part in path.Split('/'))
            {
                var next = current.children.FirstOrDefault(c => c.gameObject != null && c.gameObject.name == part);
                if (next == null)
                {
                    next = new GameObject(part).transform;
                    next.SetParent(current, false);
                }
                current = next;
            }
            return current;
        }

        public System.Collections.IEnumerator GetEnumerator() => children.ToList().GetEnumerator();

        internal void CopyPlacementFrom(Transform other)
        {
            localPosition = other.localPosition;
            localRotation = other.localRotation;
            localScale = other.localScale;
            parentTransform = other.parentTransform;
            children = other.children;
            foreach (var c in children) c.parentTransform = this;
            if (parentTransform != null)
            {
                int i = parentTransform.children.IndexOf(other);
                if (i >= 0) parentTransform.children[i] = this;
            }
        }
    }

    public class RectTransform : Transform
    {
        /// <summary>
        /// These are independent fields here, while Unity derives them from localPosition, the
        /// anchors and the parent rectangle, so in Unity setting one changes the others.
        /// </summary>
        public Vector2 anchoredPosition;
        public Vector2 pivot = new Vector2(0.5f, 0.5f);
        public Vector2 offsetMin;
        public Vector2 offsetMax;
        public Vector3 anchoredPosition3D { get => new Vector3(anchoredPosition.x, anchoredPosition.y, localPosition.z); set { anchoredPosition = new Vector2(value.x, value.y); localPosition.z = value.z; } }
    }
}

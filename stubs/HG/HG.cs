// Stand-in for the game's HG utility library (HGCSharpUtils / HG namespaces): the serializer types an
// EntityStateConfiguration holds and the reflection opt-in attribute; members the plug-in uses.
using System;

namespace HG
{
    // A type stored by its assembly-qualified name, as Unity serializes it.
    [Serializable]
    public struct SerializableSystemType
    {
        public string assemblyQualifiedName;

        public SerializableSystemType(string assemblyQualifiedName) { this.assemblyQualifiedName = assemblyQualifiedName; }

        // Null when no name is stored or no loaded type has that name.
        public Type LookupType() => string.IsNullOrEmpty(assemblyQualifiedName) ? null : Type.GetType(assemblyQualifiedName);
    }
}

namespace HG.GeneralSerializer
{
    [Serializable]
    public class SerializedFieldCollection
    {
        public SerializedField[] serializedFields = Array.Empty<SerializedField>();
    }

    [Serializable]
    public struct SerializedField
    {
        public string fieldName;
        public SerializedValue fieldValue;
    }

    [Serializable]
    public struct SerializedValue
    {
        public string stringValue;
        public UnityEngine.Object objectValue;
    }
}

namespace HG.Reflection
{
    [AttributeUsage(AttributeTargets.All, AllowMultiple = true)]
    public class SearchableAttribute : Attribute
    {
        // Marks an assembly whose searchable attributes the game should scan.
        [AttributeUsage(AttributeTargets.Assembly)]
        public class OptInAttribute : Attribute
        {
        }
    }
}

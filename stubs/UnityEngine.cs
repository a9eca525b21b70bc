// Stand-in for UnityEngine: a plain object model with the members that the plug-in, the other
// stand-ins and the start use. Nothing is rendered or played; objects are destroyed at once.
using System;
using System.Collections.Generic;
using System.Globalization;
using System.IO;
using System.Linq;
using System.Reflection;

namespace UnityEngine
{
    public class Object
    {
        private static readonly List<Object> s_loaded = new List<Object>();
        private bool m_destroyed;

        public string name { get; set; }

        public Object()
        {
            s_loaded.Add(this);
        }

        /// <summary>Every object of that type that is loaded and not destroyed.</summary>
        internal static IEnumerable<T> FindObjectsOfTypeAll<T>() => s_loaded.OfType<T>();

        /// <summary>
        /// Unity delays destruction until the end of the frame; here the object becomes false and
        /// is unloaded at once, along with its components and children.
        /// </summary>
        public static void Destroy(Object obj)
        {
            if (!obj)
            {
                return;
            }
            obj.m_destroyed = true;
            s_loaded.Remove(obj);
            obj.OnDestroyed();
        }

        private protected virtual void OnDestroyed()
        {
        }

        /// <summary>As in Unity, a destroyed object is false, like null.</summary>
        public static implicit operator bool(Object obj) => obj is not null && !obj.m_destroyed;
    }

    public class ScriptableObject : Object
    {
    }

    public sealed class GameObject : Object
    {
        private readonly List<Component> m_components = new List<Component>();

        public GameObject(string name)
        {
            this.name = name;
            transform = AddComponent<Transform>();
        }

        public Transform transform { get; }

        public T AddComponent<T>() where T : Component => (T)AddComponent(typeof(T));

        public Component AddComponent(Type componentType)
        {
            // Unity calls Awake on a component added to an active object; this stub never calls
            // it, so callers invoke Awake themselves.
            Component component = (Component)Activator.CreateInstance(componentType);
            // The name is copied when the component is added, so renaming the GameObject
            // afterwards leaves its components' names unchanged, unlike Unity, where they share
            // one name.
            component.name = name;
            component.gameObject = this;
            m_components.Add(component);
            return component;
        }

        public T GetComponent<T>() => m_components.OfType<T>().FirstOrDefault();

        /// <summary>Searches this object first, then its children depth first.</summary>
        public T GetComponentInChildren<T>()
        {
            T found = GetComponent<T>();
            for (int i = 0; found == null && i < transform.childCount; i++)
            {
                found = transform.GetChild(i).gameObject.GetComponentInChildren<T>();
            }
            return found;
        }

        private protected override void OnDestroyed()
        {
            foreach (Component component in m_components.ToList())
            {
                Destroy(component);
            }
            foreach (Transform child in transform.children.ToList())
            {
                Destroy(child.gameObject);
            }
        }

        internal void RemoveComponent(Component component) => m_components.Remove(component);
    }

    public class Component : Object
    {
        public GameObject gameObject { get; internal set; }

        public Transform transform => gameObject.transform;

        public T GetComponent<T>() => gameObject.GetComponent<T>();

        private protected override void OnDestroyed() => gameObject.RemoveComponent(this);
    }

    public class Behaviour : Component
    {
    }

    public class MonoBehaviour : Behaviour
    {
    }

    public sealed class Transform : Component
    {
        private Transform m_parent;
        internal readonly List<Transform> children = new List<Transform>();

        /// <summary>
        /// The position is a plain stored value that ignores the parent, unlike Unity's world
        /// position, which follows the parent's transform.
        /// </summary>
        public Vector3 position { get; set; }

        public Transform parent
        {
            get => m_parent;
            set
            {
                m_parent?.children.Remove(this);
                m_parent = value;
                m_parent?.children.Add(this);
            }
        }

        public int childCount => children.Count;

        public Transform GetChild(int index) => children[index];
    }

    public struct Vector3
    {
        public float x;
        public float y;
        public float z;

        public Vector3(float x, float y, float z)
        {
            this.x = x;
            this.y = y;
            this.z = z;
        }

        public static float Distance(Vector3 a, Vector3 b) =>
            MathF.Sqrt((a.x - b.x) * (a.x - b.x) + (a.y - b.y) * (a.y - b.y) + (a.z - b.z) * (a.z - b.z));
    }

    public sealed class AudioSource : Behaviour
    {
        public Audio.AudioMixerGroup outputAudioMixerGroup { get; set; }
    }

    /// <summary>
    /// Reads the placeholder bundle format: one asset a line, "Type name component...", where a
    /// component is "Type", "Type:field=value,field=value" or "child/Type..." for a child object.
    /// Lines that start with # are comments.
    /// </summary>
    public sealed class AssetBundle : Object
    {
        private readonly List<Object> m_assets = new List<Object>();

        public T LoadAsset<T>(string name) where T : Object =>
            m_assets.OfType<T>().FirstOrDefault(asset => asset.name == name);

        /// <summary>
        /// Unity reads its binary bundle format; this reads the text lines described above. A type
        /// name not found among this assembly's Object types throws InvalidDataException.
        /// </summary>
        public static AssetBundle LoadFromStream(Stream stream)
        {
            AssetBundle bundle = new AssetBundle();
            using StreamReader reader = new StreamReader(stream);
            for (string line = reader.ReadLine(); line != null; line = reader.ReadLine())
            {
                string[] words = line.Split(' ', StringSplitOptions.RemoveEmptyEntries);
                if (words.Length < 2 || words[0].StartsWith('#'))
                {
                    continue;
                }
                Type type = FindType(words[0]);
                Object asset = type == typeof(GameObject) ? new GameObject(words[1]) : (Object)Activator.CreateInstance(type);
                asset.name = words[1];
                foreach (string component in words.Skip(2))
                {
                    AddComponent((GameObject)asset, component);
                }
                bundle.m_assets.Add(asset);
            }
            return bundle;
        }

        private static void AddComponent(GameObject owner, string spec)
        {
            string[] path = spec.Split('/');
            foreach (string childName in path.SkipLast(1))
            {
                GameObject child = new GameObject(childName);
                child.transform.parent = owner.transform;
                owner = child;
            }
            string[] parts = path[^1].Split(':');
            Component component = owner.AddComponent(FindType(parts[0]));
            foreach (string setting in parts.Skip(1).SelectMany(settings => settings.Split(',')))
            {
                string[] pair = setting.Split('=');
                FieldInfo field = component.GetType().GetField(pair[0]);
                field.SetValue(component, field.FieldType.IsEnum
                    ? Enum.Parse(field.FieldType, pair[1])
                    : Convert.ChangeType(pair[1], field.FieldType, CultureInfo.InvariantCulture));
            }
        }

        private static Type FindType(string name) =>
            typeof(AssetBundle).Assembly.GetTypes().FirstOrDefault(type => type.Name == name && typeof(Object).IsAssignableFrom(type))
            ?? throw new InvalidDataException("Unknown type in asset bundle: " + name);
    }
}

namespace UnityEngine.Audio
{
    public sealed class AudioMixerGroup : Object
    {
    }
}

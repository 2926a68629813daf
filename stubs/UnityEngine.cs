// Stand-in for UnityEngine (not the engine): plain objects, game objects with components, sprites
// and asset bundles, enough for the plug-in's code to run without Unity. Unity's messages Awake
// and OnDestroy are sent by AddComponent and Destroy.
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Text.Json;

namespace UnityEngine
{
    public class Object
    {
        private static readonly List<Object> loaded = new();

        public string name { get; set; } = "";

        public Object()
        {
            lock (loaded) loaded.Add(this);
        }

        internal static T[] FindAll<T>()
        {
            lock (loaded) return loaded.OfType<T>().ToArray();
        }

        public static T Instantiate<T>(T original) where T : Object
        {
            T copy = (T)original.MemberwiseClone();
            lock (loaded) loaded.Add(copy);
            return copy;
        }

        public static void Destroy(Object obj)
        {
            if (obj is GameObject go)
                foreach (Component component in go.components.ToArray()) Destroy(component);
            else if (obj is Component component)
            {
                component.gameObject.components.Remove(component);
                SendMessage(component, "OnDestroy");
            }
            lock (loaded) loaded.Remove(obj);
        }

        internal static void SendMessage(object target, string message) =>
            target.GetType().GetMethod(message, BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic, null, Type.EmptyTypes, null)
                ?.Invoke(target, null);
    }

    public class Component : Object
    {
        internal bool awake;
        public GameObject gameObject;
        public Transform transform => gameObject.transform;
        public T GetComponent<T>() => gameObject.GetComponent<T>();
    }

    public class Behaviour : Component { }

    public class MonoBehaviour : Behaviour { }

    public class Transform : Component
    {
        public Vector3 position;
    }

    public class GameObject : Object
    {
        internal readonly List<Component> components = new();
        private bool active = true;
        public Transform transform { get; }

        public GameObject(string name = "")
        {
            this.name = name;
            transform = Attach(new Transform());
        }

        private T Attach<T>(T component) where T : Component
        {
            component.gameObject = this;
            component.name = name;
            components.Add(component);
            return component;
        }

        /// <summary>Adds a component; it is sent Awake at once if the object is active.</summary>
        public T AddComponent<T>() where T : Component, new()
        {
            T component = Attach(new T());
            if (active) Wake(component);
            return component;
        }

        /// <summary>Activating the object sends Awake to the components that have not had it.</summary>
        public void SetActive(bool value)
        {
            active = value;
            if (active) foreach (Component component in components.ToArray()) Wake(component);
        }

        private static void Wake(Component component)
        {
            if (component.awake) return;
            component.awake = true;
            SendMessage(component, "Awake");
        }

        /// <summary>Adds a component read from a bundle: prefabs are not awake.</summary>
        internal void AddLoadedComponent(Component component) => Attach(component);

        public T GetComponent<T>() => components.OfType<T>().FirstOrDefault();
    }

    public struct Vector3
    {
        public float x, y, z;
    }

    public struct Quaternion
    {
        public static Quaternion identity => default;
    }

    public class Sprite : Object { }

    public class ScriptableObject : Object
    {
        public static T CreateInstance<T>() where T : ScriptableObject, new() => new T();
    }

    public static class Resources
    {
        public static T[] FindObjectsOfTypeAll<T>() where T : Object => Object.FindAll<T>();
    }

    /// <summary>
    /// Reads a bundle written as JSON: each prefab name maps its components' type names to their
    /// serialized fields, as Unity stores them.
    /// </summary>
    public class AssetBundle : Object
    {
        private readonly Dictionary<string, GameObject> assets = new();

        public static AssetBundle LoadFromStream(Stream stream)
        {
            AssetBundle bundle = new();
            JsonSerializerOptions options = new() { IncludeFields = true };
            using JsonDocument document = JsonDocument.Parse(stream, new JsonDocumentOptions { CommentHandling = JsonCommentHandling.Skip });
            foreach (JsonProperty prefab in document.RootElement.EnumerateObject())
            {
                GameObject go = new(prefab.Name);
                foreach (JsonProperty component in prefab.Value.EnumerateObject())
                {
                    Type type = AppDomain.CurrentDomain.GetAssemblies().Select(a => a.GetType(component.Name)).First(t => t != null);
                    go.AddLoadedComponent((Component)component.Value.Deserialize(type, options));
                }
                bundle.assets[prefab.Name] = go;
            }
            return bundle;
        }

        public T LoadAsset<T>(string name) where T : Object => assets.TryGetValue(name, out GameObject go) ? go as T : null;
    }
}

namespace UnityEngine.UI
{
    /// <summary>Holds the namespace that the plug-in's files name; nothing in it is called.</summary>
    public class Image : MonoBehaviour { }
}

// Stand-in for the Unity engine, which is not rebuilt: only what the mod and its helper libraries touch.
using System;
using System.IO;
using System.Reflection;

namespace UnityEngine
{
    public class Object
    {
        public string name { get; set; }
    }

    public class GameObject : Object
    {
        public GameObject(string name)
        {
            this.name = name;
        }

        /// <summary>Creates the component and runs its Awake, as the engine does.</summary>
        public MonoBehaviour AddComponent(Type componentType)
        {
            MonoBehaviour component = (MonoBehaviour)Activator.CreateInstance(componentType);
            componentType.GetMethod("Awake", BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic)?.Invoke(component, null);
            return component;
        }
    }

    public class MonoBehaviour : Object
    {
    }

    /// <summary>A bundle whose art is not here: it gives a GameObject of the name asked for.</summary>
    public class AssetBundle : Object
    {
        public static AssetBundle LoadFromStream(Stream stream) => new AssetBundle();

        public GameObject LoadAsset(string name) => new GameObject(name);
    }
}

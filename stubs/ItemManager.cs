// Replacement for the ItemManager helper library that mods compile in, written from the mod's calls: it loads
// prefabs from the asset bundle in the calling mod's embedded resources and keeps what was registered for the game.
using System.Collections.Generic;
using System.IO;
using System.Reflection;
using System.Runtime.CompilerServices;
using UnityEngine;

namespace ItemManager
{
    public enum Configurability
    {
        Full,
        Disabled,
    }

    public class Item
    {
        public static readonly List<Item> Registered = new List<Item>();

        public GameObject Prefab { get; }
        public Configurability Configurable { get; set; }

        [MethodImpl(MethodImplOptions.NoInlining)]
        public Item(string assetBundleFileName, string prefabName, string folderName)
        {
            // This stub only loads and lists the prefab; the library also adds the item to the
            // game.
            Prefab = PrefabManager.Load(Assembly.GetCallingAssembly(), assetBundleFileName, prefabName, folderName);
            Registered.Add(this);
        }
    }

    public static class PrefabManager
    {
        public static readonly List<GameObject> Prefabs = new List<GameObject>();

        [MethodImpl(MethodImplOptions.NoInlining)]
        public static GameObject RegisterPrefab(string assetBundleFileName, string prefabName, string folderName)
        {
            GameObject prefab = Load(Assembly.GetCallingAssembly(), assetBundleFileName, prefabName, folderName);
            Prefabs.Add(prefab);
            return prefab;
        }

        /// <summary>The prefab from the bundle embedded in the mod as {assembly}.{folder}.{bundle}.</summary>
        internal static GameObject Load(Assembly mod, string assetBundleFileName, string prefabName, string folderName)
        {
            string resource = mod.GetName().Name + "." + folderName + "." + assetBundleFileName;
            using Stream stream = mod.GetManifestResourceStream(resource)
                ?? throw new FileNotFoundException("Asset bundle " + assetBundleFileName + " is not embedded in " + mod.GetName().Name + " as " + resource);
            return AssetBundle.LoadFromStream(stream).LoadAsset(prefabName);
        }
    }
}

// Stand-in for the Jotunn modding library: its plug-in, the registries that the plug-in fills,
// and its link to the game, which hands the registered prefabs to the game's scene.
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Reflection;
using BepInEx;
using HarmonyLib;
using Jotunn.Configs;
using Jotunn.Entities;
using Jotunn.Managers;
using UnityEngine;

namespace Jotunn
{
    [BepInPlugin(ModGuid, ModName, Version)]
    public class Main : BaseUnityPlugin
    {
        public const string ModGuid = "com.jotunn.jotunn";
        public const string ModName = "Jotunn";
        public const string Version = "2.20.0";

        /// <summary>
        /// This only applies Jotunn's own patches; the real Jotunn's Awake also sets up its
        /// managers.
        /// </summary>
        public void Awake()
        {
            new Harmony(ModGuid).PatchAll(typeof(Main).Assembly);
        }

        [HarmonyPatch(typeof(ZNetScene), nameof(ZNetScene.Awake))]
        private static class ZNetScenePatch
        {
            /// <summary>
            /// The vanilla prefabs exist once the scene wakes. The handlers register their prefabs,
            /// which then join the scene's prefabs before the scene indexes them.
            /// </summary>
            [HarmonyPrefix]
            private static void Prefix(ZNetScene __instance)
            {
                PrefabManager.InvokeOnVanillaPrefabsAvailable();
                IEnumerable<GameObject> custom = PrefabManager.Instance.Prefabs.Select(prefab => prefab.Prefab)
                    .Concat(PieceManager.Instance.Pieces.Select(piece => piece.PiecePrefab));
                foreach (GameObject prefab in custom.Where(prefab => !__instance.m_prefabs.Contains(prefab)).ToList())
                {
                    __instance.m_prefabs.Add(prefab);
                }
            }
        }
    }

    public static class Logger
    {
        public static void LogError(object data) => Console.Error.WriteLine("[Error  :Jotunn] " + data);
    }
}

namespace Jotunn.Configs
{
    public class PieceConfig
    {
        public string CraftingStation { get; set; } = string.Empty;

        public string PieceTable { get; set; } = string.Empty;

        public string Category { get; set; } = string.Empty;

        public RequirementConfig[] Requirements { get; set; } = Array.Empty<RequirementConfig>();
    }

    public class RequirementConfig
    {
        public string Item { get; set; } = string.Empty;

        public int Amount { get; set; } = 1;

        public bool Recover { get; set; }
    }
}

namespace Jotunn.Entities
{
    public class CustomPrefab
    {
        /// <summary>
        /// fixReference is ignored here; in Jotunn, true has mock references resolved to the game's
        /// real objects.
        /// </summary>
        public CustomPrefab(GameObject prefab, bool fixReference)
        {
            Prefab = prefab ? prefab : throw new ArgumentNullException(nameof(prefab));
        }

        public GameObject Prefab { get; }
    }

    public class CustomPiece
    {
        /// <summary>
        /// The config is only stored, not applied to the prefab's Piece component, which Jotunn
        /// does from the config.
        /// </summary>
        public CustomPiece(GameObject piecePrefab, bool fixReference, PieceConfig pieceConfig)
        {
            PiecePrefab = piecePrefab ? piecePrefab : throw new ArgumentNullException(nameof(piecePrefab));
            PieceConfig = pieceConfig;
        }

        public GameObject PiecePrefab { get; }

        public PieceConfig PieceConfig { get; }
    }

    public class CustomStatusEffect
    {
        public CustomStatusEffect(StatusEffect statusEffect, bool fixReference)
        {
            StatusEffect = statusEffect ? statusEffect : throw new ArgumentNullException(nameof(statusEffect));
        }

        public StatusEffect StatusEffect { get; }
    }

    public class CustomLocalization
    {
        private readonly Dictionary<string, Dictionary<string, string>> m_translations = new Dictionary<string, Dictionary<string, string>>();

        public void AddTranslation(string language, Dictionary<string, string> tokens)
        {
            if (!m_translations.TryGetValue(language, out Dictionary<string, string> translation))
            {
                m_translations[language] = translation = new Dictionary<string, string>();
            }
            foreach (KeyValuePair<string, string> token in tokens)
            {
                translation[token.Key] = token.Value;
            }
        }

        /// <summary>The token's text in that language, or null when it has none.</summary>
        public string TryTranslate(string language, string token) =>
            m_translations.TryGetValue(language, out Dictionary<string, string> translation) && translation.TryGetValue(token, out string text) ? text : null;
    }
}

namespace Jotunn.Managers
{
    public class PrefabManager
    {
        public static PrefabManager Instance { get; } = new PrefabManager();

        /// <summary>Raised each time the game's scene wakes, when its own prefabs exist.</summary>
        public static event Action OnVanillaPrefabsAvailable;

        internal readonly List<CustomPrefab> Prefabs = new List<CustomPrefab>();

        public void AddPrefab(CustomPrefab customPrefab) => Prefabs.Add(customPrefab);

        internal static void InvokeOnVanillaPrefabsAvailable() => OnVanillaPrefabsAvailable?.Invoke();

        public static class Cache
        {
            /// <summary>A loaded object of that type and name, or null when there is none.</summary>
            public static T GetPrefab<T>(string name) where T : UnityEngine.Object =>
                UnityEngine.Object.FindObjectsOfTypeAll<T>().FirstOrDefault(prefab => prefab.name == name);
        }
    }

    public class PieceManager
    {
        private readonly List<CustomPiece> m_pieces = new List<CustomPiece>();

        public static PieceManager Instance { get; } = new PieceManager();

        public IReadOnlyList<CustomPiece> Pieces => m_pieces;

        /// <summary>
        /// This adds without any checks and returns nothing. Jotunn's AddPiece returns whether it
        /// added the piece and rejects duplicates and prefabs without a Piece.
        /// </summary>
        public void AddPiece(CustomPiece customPiece) => m_pieces.Add(customPiece);

        public CustomPiece GetPiece(string pieceName) => m_pieces.FirstOrDefault(piece => piece.PiecePrefab.name == pieceName);
    }

    public class ItemManager
    {
        private readonly List<CustomStatusEffect> m_statusEffects = new List<CustomStatusEffect>();

        public static ItemManager Instance { get; } = new ItemManager();

        public void AddStatusEffect(CustomStatusEffect customStatusEffect) => m_statusEffects.Add(customStatusEffect);

        public CustomStatusEffect GetStatusEffect(string name) => m_statusEffects.FirstOrDefault(effect => effect.StatusEffect.name == name);
    }

    public class LocalizationManager
    {
        private readonly CustomLocalization m_localization = new CustomLocalization();

        public static LocalizationManager Instance { get; } = new LocalizationManager();

        public CustomLocalization GetLocalization() => m_localization;
    }
}

namespace Jotunn.Utils
{
    public static class AssetUtils
    {
        /// <summary>The bundle in the assembly's resource whose name ends with bundleName, or null.</summary>
        public static AssetBundle LoadAssetBundleFromResources(string bundleName, Assembly resourceAssembly)
        {
            string resource = resourceAssembly.GetManifestResourceNames().FirstOrDefault(name => name.EndsWith(bundleName));
            if (resource == null)
            {
                return null;
            }
            using Stream stream = resourceAssembly.GetManifestResourceStream(resource);
            return AssetBundle.LoadFromStream(stream);
        }
    }

    public enum CompatibilityLevel
    {
        EveryoneMustHaveMod
    }

    public enum VersionStrictness
    {
        Major
    }

    [AttributeUsage(AttributeTargets.Class)]
    public sealed class NetworkCompatibilityAttribute : Attribute
    {
        /// <summary>
        /// Both arguments are discarded; Jotunn uses them to check the mod and its version when
        /// peers connect.
        /// </summary>
        public NetworkCompatibilityAttribute(CompatibilityLevel enforceModOnClients, VersionStrictness enforceSameVersion)
        {
        }
    }
}

/*
 * BepInEx entry point that loads the mod's content and applies its Harmony patches. Awake loads
 * three embedded asset bundles, registers three sound prefabs from the "villagestuff" bundle, and
 * adds the English texts. It then subscribes three handlers to Jotunn's OnVanillaPrefabsAvailable
 * event and patches every Harmony class in the assembly. Each handler logs any exception and
 * unsubscribes itself in a finally block, so it runs at most once even when it fails.
 * LoadAssetBundles must run before LoadAssets, because LoadAssets reads the fbpieces field.
 */
using System;
using System.Reflection;
using BepInEx;
using HarmonyLib;
using UnityEngine;
using Jotunn.Entities;
using Jotunn.Managers;
using Jotunn.Configs;
using Jotunn.Utils;
using static ZNetView;


namespace ZensaNix
{
    /// <summary>
    /// Jotunn's NetworkCompatibility attribute requires every client and the server to have this
    /// mod with a matching major version.
    /// </summary>
    [BepInPlugin(PluginGUID, PluginName, PluginVersion)]
    [BepInDependency(Jotunn.Main.ModGuid)]

    [NetworkCompatibility(CompatibilityLevel.EveryoneMustHaveMod, VersionStrictness.Major)]
    public class ZensaNixPlugin : BaseUnityPlugin
    {
        //StartUp Variables
        internal const string PluginName = "ZensaNix";
        internal const string PluginVersion = "2.0.4";
        internal const string PluginAuthor = "CyvaNix";
        /// <summary>
        /// This concatenated id serves as both the BepInEx plugin GUID and the Harmony instance id.
        /// </summary>
        internal const string PluginGUID = PluginAuthor + "." + PluginName;
        internal const string PluginCopy = "Copyright © " + PluginAuthor + " 2025" + PluginName;

        public static ZensaNixPlugin plugininstance;

        /// <summary>
        /// Each bundle field stays null if its bundle failed to load; later steps do not re-check
        /// it.
        /// </summary>
        public static AssetBundle rwpieces;
        public static AssetBundle rwpiecesnew;
        public static AssetBundle fbpieces;

        private readonly CustomLocalization Localization = LocalizationManager.Instance.GetLocalization();
        private Harmony harmony;

        /// <summary>
        /// Order matters: the bundles load first, then the prefabs taken from them, then the texts
        /// and event handlers, and the patches last.
        /// </summary>
        public void Awake()
        {
            LoadAssetBundles();
            LoadAssets();

            LocalisedText.AddLocalisations();
            PrefabManager.OnVanillaPrefabsAvailable += AddRWEffects;
            PrefabManager.OnVanillaPrefabsAvailable += AddRWPieces;
            PrefabManager.OnVanillaPrefabsAvailable += AddFBPieces;

            // This patches every [HarmonyPatch] class in this assembly, including the nested
            // classes in GamePatches.
            harmony = Harmony.CreateAndPatchAll(Assembly.GetExecutingAssembly(), PluginGUID);
            Game.isModded = true;

        }

        /// <summary>
        /// Each bundle loads independently, so a failed bundle is logged and leaves its field null
        /// without stopping the other two.
        /// </summary>
        public static void LoadAssetBundles()
        {
            rwpieces = AssetUtils.LoadAssetBundleFromResources(piecesBundle, Assembly.GetExecutingAssembly());
            if (rwpieces == null)
            {
                Jotunn.Logger.LogError("Failed to load asset bundle with name: " + piecesBundle);
            }
            rwpiecesnew = AssetUtils.LoadAssetBundleFromResources(piecesBundleNew, Assembly.GetExecutingAssembly());
            if (rwpiecesnew == null)
            {
                Jotunn.Logger.LogError("Failed to load asset bundle with name: " + piecesBundleNew);
            }
            fbpieces = AssetUtils.LoadAssetBundleFromResources(piecesBundleFB, Assembly.GetExecutingAssembly());
            if (fbpieces == null)
            {
                Jotunn.Logger.LogError("Failed to load asset bundle with name: " + piecesBundleFB);
            }
        }

        //SFX not showing in game fix
        public static void LoadAssets()
        {
            // If fbpieces is null, the first LoadAsset call throws and none of the three prefabs
            // is added; the catch logs only the exception message.
            try
            {
                CustomPrefab elevatorPrefab = new CustomPrefab(fbpieces.LoadAsset<GameObject>("sfx_elevator_fb"), true);
                PrefabManager.Instance.AddPrefab(elevatorPrefab);

                CustomPrefab openportcullisPrefab = new CustomPrefab(fbpieces.LoadAsset<GameObject>("sfx_open_portcullis_fb"), true);
                PrefabManager.Instance.AddPrefab(openportcullisPrefab);

                CustomPrefab closeportcullisPrefab = new CustomPrefab(fbpieces.LoadAsset<GameObject>("sfx_close_portcullis_fb"), true);
                PrefabManager.Instance.AddPrefab(closeportcullisPrefab);
            }
            catch (Exception ex)
            {
                Jotunn.Logger.LogError("Exception caught while loading Custom Assets: " + ex.Message);
            }
        }

        /// <summary>
        /// Runs when Jotunn reports the vanilla prefabs are available and calls
        /// RW_StatusEffects.LoadStatusEffects inside a guard, so an exception is logged rather than
        /// propagated.
        /// </summary>
        public static void AddRWEffects()
        {
            try
            {
                RW_StatusEffects.LoadStatusEffects();
            }
            catch (Exception ex)
            {
                Jotunn.Logger.LogError("Exception caught while adding Syrino Effects: " + ex.Message);
            }
            finally
            {
                // Cleanup OnVanillaPrefabsAvailable
                PrefabManager.OnVanillaPrefabsAvailable -= AddRWEffects;
            }
        }
        /// <summary>
        /// Works like AddRWEffects but calls RW_Pieces.AddPieces.
        /// </summary>
        public static void AddRWPieces()
        {
            try
            {
                RW_Pieces.AddPieces();
            }
            catch (Exception ex)
            {
                // AddFBPieces logs this same text, so the message alone does not say which of the
                // two handlers threw.
                Jotunn.Logger.LogError("Exception caught while adding ZensaNix: " + ex.Message);
            }
            finally
            {
                // Cleanup OnVanillaPrefabsAvailable
                PrefabManager.OnVanillaPrefabsAvailable -= AddRWPieces;
            }
        }
        /// <summary>
        /// Works like AddRWPieces but calls FB_Pieces.AddPieces.
        /// </summary>
        public static void AddFBPieces()
        {
            try
            {
                FB_Pieces.AddPieces();
            }
            catch (Exception ex)
            {
                Jotunn.Logger.LogError("Exception caught while adding ZensaNix: " + ex.Message);
            }
            finally
            {
                // Cleanup OnVanillaPrefabsAvailable
                PrefabManager.OnVanillaPrefabsAvailable -= AddFBPieces;
            }
        }

        /// <summary>
        /// Embedded resource names passed to AssetUtils.LoadAssetBundleFromResources; static field
        /// initializers run before Awake first uses them.
        /// </summary>
        public static string piecesBundle = "zensanix";

        public static string piecesBundleNew = "zensanixnew";

        /// <summary>
        /// This bundle supplies the three sound prefabs registered in LoadAssets.
        /// </summary>
        public static string piecesBundleFB = "villagestuff";
    }
}

// Stand-in for BepInEx, the loader that starts the plug-in, with the one HarmonyX member that the
// plug-in calls and that Lib.Harmony does not have. Lib.Harmony does the real patching.
using System;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;
using UnityEngine;

namespace BepInEx
{
    public abstract class BaseUnityPlugin : MonoBehaviour
    {
    }

    [AttributeUsage(AttributeTargets.Class)]
    public sealed class BepInPlugin : Attribute
    {
        public BepInPlugin(string GUID, string Name, string Version)
        {
            this.GUID = GUID;
            this.Name = Name;
        }

        public string GUID { get; }

        public string Name { get; }
    }

    [AttributeUsage(AttributeTargets.Class, AllowMultiple = true)]
    public sealed class BepInDependency : Attribute
    {
        public BepInDependency(string DependencyGUID)
        {
            this.DependencyGUID = DependencyGUID;
        }

        public string DependencyGUID { get; }
    }
}

namespace BepInEx.Bootstrap
{
    /// <summary>Does the loader's part: starts the plug-ins of the given assemblies.</summary>
    public static class Chainloader
    {
        public static Dictionary<string, BaseUnityPlugin> PluginInfos { get; } = new Dictionary<string, BaseUnityPlugin>();

        /// <summary>
        /// Creates each plug-in class on a GameObject of its own, after the plug-ins it depends on,
        /// and calls its Awake. A plug-in whose dependency never loads is skipped.
        /// </summary>
        public static void Start(params Assembly[] assemblies)
        {
            List<Type> waiting = assemblies.SelectMany(assembly => assembly.GetTypes())
                .Where(type => typeof(BaseUnityPlugin).IsAssignableFrom(type) && type.GetCustomAttribute<BepInPlugin>() != null)
                .ToList();
            Type ready;
            while ((ready = waiting.FirstOrDefault(type => type.GetCustomAttributes<BepInDependency>()
                       .All(dependency => PluginInfos.ContainsKey(dependency.DependencyGUID)))) != null)
            {
                waiting.Remove(ready);
                BepInPlugin info = ready.GetCustomAttribute<BepInPlugin>();
                BaseUnityPlugin plugin = (BaseUnityPlugin)new GameObject(info.Name).AddComponent(ready);
                PluginInfos[info.GUID] = plugin;
                ready.GetMethod("Awake", BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic)?.Invoke(plugin, null);
            }
            foreach (Type skipped in waiting)
            {
                Console.Error.WriteLine("[Chainloader] Skipping " + skipped.FullName + ": a dependency is missing");
            }
        }
    }
}

namespace HarmonyLib
{
    public static class HarmonyXExtensions
    {
        extension(Harmony)
        {
            /// <summary>Makes a Harmony with that id and applies every patch class of the assembly.</summary>
            public static Harmony CreateAndPatchAll(Assembly assembly, string harmonyInstanceId)
            {
                Harmony harmony = new Harmony(harmonyInstanceId);
                harmony.PatchAll(assembly);
                return harmony;
            }
        }
    }
}

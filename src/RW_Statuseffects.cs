/*
 * Loads a stats status effect asset, names it, wraps it as a Jotunn custom status effect and
 * registers it with the item manager.
 */
using BepInEx;
using HarmonyLib;
using Jotunn.Configs;
using Jotunn.Entities;
using Jotunn.Managers;
using Jotunn.Utils;
using UnityEngine;
using static Jotunn.Managers.PrefabManager;

namespace ZensaNix {
    class RW_StatusEffects {
        /// <summary>
        /// Null until LoadStatusEffects runs.
        /// </summary>
        public static CustomStatusEffect noMonstersStatus;

        public static void LoadStatusEffects() {

            SE_Stats noMonsters = ZensaNixPlugin.rwpiecesnew.LoadAsset<SE_Stats>("NoMonstersStatus");
            noMonsters.name = "NoMonstersStatus";
            // False tells Jotunn not to resolve mock references in the asset.
            noMonstersStatus = new CustomStatusEffect(noMonsters, false);
            ItemManager.Instance.AddStatusEffect(noMonstersStatus);


        }
    }
}

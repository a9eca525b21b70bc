/*
 * Harmony patches that adjust the game's effect areas, player status effects and three sound
 * prefabs. NoMonsters effect areas are made to apply a status effect named "NoMonstersStatus".
 * Before each fixed update, an area's list of collided characters is pruned of entries that are no
 * longer live. After the player's environment effects update, the same status effect is removed
 * once the player stands outside every NoMonsters area. When the network scene wakes, three sound
 * prefabs registered by the plugin's LoadAssets are routed to the ambient mixer.
 */
using HarmonyLib;
using Jotunn.Managers;
using System;
using System.Linq;
using UnityEngine;
using static ZNetView;
using Jotunn.Entities;
using Jotunn.Configs;
using Jotunn;

namespace ZensaNix
{
    internal class GamePatches
    {

        [HarmonyPatch(typeof(EffectArea))]
        internal static class EffectAreaPatch
        {
            [HarmonyPostfix]
            [HarmonyPatch(nameof(EffectArea.Awake))]
            private static void AwakePostfix(EffectArea __instance)
            {
                // Only NoMonsters areas are changed; every other area type keeps the status effect
                // it was built with.
                if (__instance.m_type == EffectArea.Type.NoMonsters)
                {
                    __instance.m_statusEffect = "NoMonstersStatus";
                    // The name and its stable hash are set together so they agree; the player
                    // patch below checks for and removes the effect by this same hash.
                    __instance.m_statusEffectHash = "NoMonstersStatus".GetStableHashCode();
                }
            }

            [HarmonyPrefix]
            [HarmonyPatch(nameof(EffectArea.CustomFixedUpdate))]
            private static void CustomFixedUpdatePrefix(EffectArea __instance, float deltaTime)
            {
                // Unity's overloaded bool test treats a destroyed component as false, so a dead
                // area is left untouched.
                if (!__instance)
                {
                    return;
                }
                // A new list replaces the old one on every fixed update, holding only entries that
                // pass the check below; as a void prefix this runs before the game's own update,
                // which still runs afterwards.
                __instance.m_collidedWithCharacter = __instance.m_collidedWithCharacter.Where(x => IsValidCollidedWithCharacter(x)).ToList();
            }

            private static bool IsValidCollidedWithCharacter(Character item)
            {
                // The conditions short-circuit left to right, so each later call runs only on a
                // live character whose status-effect manager exists; a missing or invalid network
                // view also rejects the entry.
                if (!item || item.GetSEMan() == null || !item.GetSEMan().m_nview || !item.GetSEMan().m_nview.IsValid())
                {
                    return false;
                }
                return true;
            }

        }

        //Fix buggy area i.e. Char state remaining after leaving area
        [HarmonyPatch(typeof(Player))]
        internal static class PlayerPatch
        {
            [HarmonyPostfix]
            [HarmonyPatch(nameof(Player.UpdateEnvStatusEffects))]
            private static void UpdateEnvStatusEffectsPostFix(Player __instance)
            {

                // A null result means the player's position lies in no NoMonsters area.
                EffectArea area = EffectArea.IsPointInsideArea(__instance.transform.position, EffectArea.Type.NoMonsters, 1f);
                // The effect is removed only when the player has it and no area was found, so a
                // player still inside an area keeps it.
                if (__instance.m_seman.HaveStatusEffect("NoMonstersStatus".GetStableHashCode()) && !area)
                {
                    __instance.m_seman.RemoveStatusEffect("NoMonstersStatus".GetStableHashCode(), false);
                }
            }
        }

        //Add custom audio to the game.
        [HarmonyPatch(typeof(ZNetScene), "Awake")]
        private static class ZNetSceneSoundsPatch
        {
            private static void Postfix(ZNetScene __instance)
            {

                // These names match the prefabs added through PrefabManager in
                // ZensaNixPlugin.LoadAssets; a lookup that finds nothing yields null.
                GameObject elevatorPrefab = __instance.GetPrefab("sfx_elevator_fb");
                GameObject openportcullisPrefab = __instance.GetPrefab("sfx_open_portcullis_fb");
                GameObject closeportcullisPrefab = __instance.GetPrefab("sfx_close_portcullis_fb");
                try
                {

                    // A missing prefab or AudioSource throws here; assignments made before the
                    // throw stay in place and the later ones are skipped.
                    elevatorPrefab.GetComponentInChildren<AudioSource>().outputAudioMixerGroup = AudioMan.instance.m_ambientMixer;
                    openportcullisPrefab.GetComponentInChildren<AudioSource>().outputAudioMixerGroup = AudioMan.instance.m_ambientMixer;
                    closeportcullisPrefab.GetComponentInChildren<AudioSource>().outputAudioMixerGroup = AudioMan.instance.m_ambientMixer;

                }
                catch
                {
                    // Only this fixed text is logged, without the exception's details.
                    Jotunn.Logger.LogError("Error with ZNetSceneSoundsPatch!");
                }
            }
        }
    }
}

/*
 * Runs a headless host for the plug-in and prints what it registered. Standard error is captured
 * from the start. The scene and audio manager are made first, then the loader starts Jotunn and
 * the plug-in, and only then does the scene wake, so Jotunn's prefix on ZNetScene.Awake can add
 * the registered prefabs. A player and a destroyed character are then put in the protector's area
 * to exercise its update and the player's status effects, and every result and logged error is
 * printed at the end.
 */
using System;
using System.IO;
using System.Linq;
using BepInEx.Bootstrap;
using Jotunn.Entities;
using Jotunn.Managers;
using UnityEngine;

namespace ZensaNix.Example
{
    /// <summary>
    /// Does the host's part: the game makes its scene and audio manager, BepInEx loads Jotunn and
    /// the plug-in, the scene wakes, and a player walks in and out of a monster protector's area.
    /// </summary>
    internal static class Program
    {
        private static void Main()
        {
            // Jotunn's Logger.LogError and the loader's skip messages write to Console.Error, so
            // everything logged during setup collects in this buffer and is printed at the end.
            StringWriter errors = new StringWriter();
            TextWriter standardError = Console.Error;
            Console.SetError(errors);

            ZNetScene scene = ZNetScene.Create();
            AudioMan.Create();
            // This must run before scene.Awake, because Jotunn's Awake installs the Harmony prefix
            // on ZNetScene.Awake. The loader orders plug-ins by their BepInDependency attributes,
            // not by this argument order.
            Chainloader.Start(typeof(Jotunn.Main).Assembly, typeof(ZensaNixPlugin).Assembly);
            // The prefix raises OnVanillaPrefabsAvailable and appends the custom prefabs to
            // m_prefabs before the scene indexes them by stable hash, which is what lets GetPrefab
            // find the sounds below.
            scene.Awake();

            // The protector is placed: its no-monster area wakes. A fire's heat area wakes elsewhere.
            EffectArea protectorArea = PieceManager.Instance.GetPiece("rp_monster_protector_red_new").PiecePrefab.GetComponentInChildren<EffectArea>();
            // GetPiece gives null for an unregistered name, which would make this line throw.
            // Awake hashes m_statusEffect when it is set and adds the area to the list that
            // IsPointInsideArea searches.
            protectorArea.Awake();
            EffectArea heatArea = new GameObject("fire").AddComponent<EffectArea>();
            heatArea.m_type = EffectArea.Type.Heat;
            heatArea.m_statusEffect = "Warm";
            heatArea.m_radius = 3f;
            // At x=100 with a radius of 3, the heat area reaches neither of the player's positions
            // (x=5 and x=40).
            heatArea.transform.position = new Vector3(100f, 0f, 0f);
            heatArea.Awake();

            Player player = MakeCharacter<Player>("Player");
            player.transform.position = new Vector3(5f, 0f, 0f);
            Character destroyed = MakeCharacter<Character>("Greyling");
            UnityEngine.Object.Destroy(destroyed.gameObject);
            protectorArea.m_collidedWithCharacter.Add(player);
            protectorArea.m_collidedWithCharacter.Add(destroyed);
            protectorArea.CustomFixedUpdate(0.02f);
            int noMonsters = "NoMonstersStatus".GetStableHashCode();
            player.UpdateEnvStatusEffects(0.02f);
            bool inside = player.m_seman.HaveStatusEffect(noMonsters);
            // The protector's area transform is never moved, so it stays at the origin, 40 units
            // from here.
            player.transform.position = new Vector3(40f, 0f, 0f);
            player.UpdateEnvStatusEffects(0.02f);
            bool outside = player.m_seman.HaveStatusEffect(noMonsters);

            // Standard error is restored before printing, so nothing logged from here on is
            // captured.
            Console.SetError(standardError);
            Console.WriteLine("Game.isModded: " + Game.isModded);
            Console.WriteLine("Pieces in the ZensaNix category: " + PieceManager.Instance.Pieces.Count(piece => piece.PieceConfig.Category == "ZensaNix"));
            foreach (string name in new[] { "rp_monster_protector_red_new", "mm_large_gate", "fb_fortress_wall", "fb_fortress_portcullis" })
            {
                CustomPiece piece = PieceManager.Instance.GetPiece(name);
                Console.WriteLine($"  {name}: {piece.PieceConfig.CraftingStation}, " +
                    string.Join(", ", piece.PieceConfig.Requirements.Select(requirement => requirement.Amount + " " + requirement.Item)));
            }
            Console.WriteLine("NoMonstersStatus registered: " + (ItemManager.Instance.GetStatusEffect("NoMonstersStatus") != null));
            foreach (string token in new[] { "piece_fb_wall", "piece_fb_portcullis", "text_fb_portcullis_up" })
            {
                // TryTranslate gives null for a missing token or language, which prints as an
                // empty text.
                Console.WriteLine($"  {token}: {LocalizationManager.Instance.GetLocalization().TryTranslate("English", token)}");
            }
            Console.WriteLine("Protector's area status effect: " + protectorArea.m_statusEffect);
            Console.WriteLine("Heat area status effect: " + heatArea.m_statusEffect);
            foreach (string sound in new[] { "sfx_elevator_fb", "sfx_open_portcullis_fb", "sfx_close_portcullis_fb" })
            {
                Console.WriteLine($"  {sound} plays through: {scene.GetPrefab(sound)?.GetComponentInChildren<AudioSource>().outputAudioMixerGroup?.name}");
            }
            Console.WriteLine("Characters left in the protector's area: " + protectorArea.m_collidedWithCharacter.Count);
            Console.WriteLine("Player has NoMonstersStatus inside the area: " + inside + ", after walking out: " + outside);
            string logged = errors.ToString();
            // An empty buffer prints "none"; otherwise the captured log starts on a new line.
            Console.WriteLine("Errors logged: " + (logged.Length == 0 ? "none" : Environment.NewLine + logged));
        }

        private static T MakeCharacter<T>(string name) where T : Character
        {
            GameObject gameObject = new GameObject(name);
            gameObject.AddComponent<ZNetView>();
            T character = gameObject.AddComponent<T>();
            character.Awake();
            return character;
        }
    }
}

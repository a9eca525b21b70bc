/*
 * Checks, against one shared started game, that the plug-in loaded its three asset bundles and
 * registered its pieces, status effect, sounds and texts without logging errors. It also checks
 * that the patched area and player code give out NoMonstersStatus as expected. Most tests read the
 * state left by StartedGame's single start. The others build their own areas and characters at
 * positions far apart, so that areas left by other tests, each 10 units in radius, do not reach
 * them.
 */
using System.Linq;
using Jotunn.Configs;
using Jotunn.Entities;
using Jotunn.Managers;
using UnityEngine;
using Xunit;

namespace ZensaNix.Tests
{
    /// <summary>
    /// Every test in the "started" collection shares one StartedGame fixture, so the plug-in starts
    /// only once for all of them.
    /// </summary>
    [Collection("started")]
    public class PluginTests
    {
        /// <summary>
        /// The hash that the areas store in m_statusEffectHash and that the status effect manager
        /// is queried with.
        /// </summary>
        private static readonly int NoMonsters = "NoMonstersStatus".GetStableHashCode();
        private static readonly string[] Sounds = { "sfx_elevator_fb", "sfx_open_portcullis_fb", "sfx_close_portcullis_fb" };

        private readonly StartedGame game;

        public PluginTests(StartedGame game)
        {
            this.game = game;
        }

        /// <summary>
        /// Single throws unless the list holds exactly one effect prefab, so each use also asserts
        /// that exactly one sound is set.
        /// </summary>
        private static string Sound(EffectList effects) => effects.m_effectPrefabs.Single().m_prefab.name;

        private static T Prefab<T>(string pieceName) => PieceManager.Instance.GetPiece(pieceName).PiecePrefab.GetComponent<T>();

        /// <summary>
        /// A piece counts as coming from a bundle only when loading its prefab's name from that
        /// bundle gives back the very same prefab.
        /// </summary>
        private static CustomPiece[] PiecesFrom(params AssetBundle[] bundles) => PieceManager.Instance.Pieces
            .Where(piece => bundles.Any(bundle => bundle.LoadAsset<GameObject>(piece.PiecePrefab.name) == piece.PiecePrefab))
            .ToArray();

        [Fact]
        public void StartLoadsBundlesSoundsAndTexts()
        {
            // Errors holds what was written to standard error during the start, as captured by
            // Host.Logged.
            Assert.Empty(game.Errors);
            // A Unity object converts to false when it is null or destroyed, so this asserts that
            // all three bundles loaded.
            Assert.True(ZensaNixPlugin.rwpieces && ZensaNixPlugin.rwpiecesnew && ZensaNixPlugin.fbpieces);
            // Assert.Same requires the scene to hold the bundle's own sound object, not just one
            // with the same name.
            Assert.All(Sounds, sound => Assert.Same(ZensaNixPlugin.fbpieces.LoadAsset<GameObject>(sound), game.Scene.GetPrefab(sound)));
            CustomLocalization localization = LocalizationManager.Instance.GetLocalization();
            Assert.Equal("Fortress Wall", localization.TryTranslate("English", "piece_fb_wall"));
            Assert.Equal("User Elevator", localization.TryTranslate("English", "text_fb_user_elevator"));
            Assert.True(Game.isModded);
        }

        [Fact]
        public void NoMonstersStatusIsRegistered()
        {
            CustomStatusEffect effect = ItemManager.Instance.GetStatusEffect("NoMonstersStatus");
            Assert.Same(ZensaNixPlugin.rwpiecesnew.LoadAsset<SE_Stats>("NoMonstersStatus"), effect.StatusEffect);
        }

        [Fact]
        public void RWPiecesAreRegisteredWithTheirAreasAndSounds()
        {
            CustomPiece[] pieces = PiecesFrom(ZensaNixPlugin.rwpieces, ZensaNixPlugin.rwpiecesnew);
            // This is the count for both rw bundles taken together.
            Assert.Equal(102, pieces.Length);
            Assert.All(pieces, piece => Assert.Equal(("_HammerPieceTable", "ZensaNix"), (piece.PieceConfig.PieceTable, piece.PieceConfig.Category)));

            EffectArea area = PieceManager.Instance.GetPiece("rp_monster_protector_purple_new").PiecePrefab.GetComponentInChildren<EffectArea>();
            Assert.Equal(("NoMonstersStatus", NoMonsters), (area.m_statusEffect, area.m_statusEffectHash));

            WearNTear floor = Prefab<WearNTear>("rp_wood_floor_4x4");
            Assert.Equal("sfx_build_hammer_wood", Sound(Prefab<Piece>("rp_wood_floor_4x4").m_placeEffect));
            Assert.Equal(("sfx_wood_hit", "sfx_wood_break"), (Sound(floor.m_hitEffect), Sound(floor.m_destroyedEffect)));
            // This proves the hit sound refers to the scene's own prefab object.
            Assert.Same(game.Scene.GetPrefab("sfx_wood_hit"), floor.m_hitEffect.m_effectPrefabs[0].m_prefab);

            Door gate = Prefab<Door>("mm_large_gate");
            Assert.Equal(("sfx_door_open", "sfx_door_close"), (Sound(gate.m_openEffects), Sound(gate.m_closeEffects)));
        }

        [Fact]
        public void FBPiecesAreRegisteredWithTheirEffectsAndCosts()
        {
            Assert.Equal(29, PiecesFrom(ZensaNixPlugin.fbpieces).Length);

            Door portcullis = Prefab<Door>("fb_fortress_portcullis");
            Assert.Equal("sfx_build_hammer_metal", Sound(Prefab<Piece>("fb_fortress_portcullis").m_placeEffect));
            Assert.Equal(("sfx_open_portcullis_fb", "sfx_close_portcullis_fb", "sfx_metal_blocked"),
                (Sound(portcullis.m_openEffects), Sound(portcullis.m_closeEffects), Sound(portcullis.m_lockedEffects)));

            PieceConfig wall = PieceManager.Instance.GetPiece("fb_fortress_wall").PieceConfig;
            Assert.Equal("piece_stonecutter", wall.CraftingStation);
            // The wall has a single requirement of 300 Stone with Recover set.
            Assert.Equal(("Stone", 300, true), (wall.Requirements.Single().Item, wall.Requirements.Single().Amount, wall.Requirements.Single().Recover));
        }

        [Fact]
        public void OnlyNoMonsterAreasTakeNoMonstersStatusWhenTheyWake()
        {
            // The no-monster area is given no status name, and its Awake fills in
            // NoMonstersStatus. The heat area keeps its own "Warm".
            EffectArea noMonsters = Host.NewArea(EffectArea.Type.NoMonsters, new Vector3(4000f, 0f, 0f));
            EffectArea heat = Host.NewArea(EffectArea.Type.Heat, new Vector3(4100f, 0f, 0f), "Warm");

            Assert.Equal(("NoMonstersStatus", NoMonsters), (noMonsters.m_statusEffect, noMonsters.m_statusEffectHash));
            Assert.Equal(("Warm", "Warm".GetStableHashCode()), (heat.m_statusEffect, heat.m_statusEffectHash));
        }

        [Fact]
        public void AreaUpdateDropsDestroyedAndInvalidCharacters()
        {
            EffectArea area = Host.NewArea(EffectArea.Type.NoMonsters, new Vector3(5000f, 0f, 0f));
            Player valid = Host.NewCharacter<Player>(new Vector3(5000f, 0f, 0f));
            Character destroyed = Host.NewCharacter<Character>(new Vector3(5000f, 0f, 0f));
            Character invalid = Host.NewCharacter<Character>(new Vector3(5000f, 0f, 0f));
            Object.Destroy(destroyed.gameObject);
            // After ResetZDO the view no longer has a valid ZDO, which makes this the invalid
            // case.
            invalid.GetComponent<ZNetView>().ResetZDO();
            area.m_collidedWithCharacter.AddRange(new[] { valid, destroyed, invalid });

            // One fixed step of 0.02 seconds should drop both bad entries and give the valid
            // player the status.
            area.CustomFixedUpdate(0.02f);

            Assert.Equal(new Character[] { valid }, area.m_collidedWithCharacter);
            Assert.True(valid.m_seman.HaveStatusEffect(NoMonsters));
        }

        [Fact]
        public void LeftoverNoMonstersStatusGoesOnlyOutsideNoMonsterAreas()
        {
            Host.NewArea(EffectArea.Type.NoMonsters, new Vector3(3000f, 0f, 0f));
            Host.NewArea(EffectArea.Type.Heat, new Vector3(3100f, 0f, 0f), "Warm");
            Player player = Host.NewCharacter<Player>(new Vector3(3005f, 0f, 0f));
            // The status is added by hand, as if left over from an area the player has since left.
            player.m_seman.AddStatusEffect(NoMonsters);

            // At x = 3005 the player is 5 units inside the 10-unit no-monster area, so the status
            // stays.
            player.UpdateEnvStatusEffects(0.02f);
            Assert.True(player.m_seman.HaveStatusEffect(NoMonsters));

            // At x = 3100 the player stands only in the heat area, so the leftover status must go.
            player.transform.position = new Vector3(3100f, 0f, 0f);
            player.UpdateEnvStatusEffects(0.02f);
            Assert.False(player.m_seman.HaveStatusEffect(NoMonsters));
        }

        [Fact]
        public void SoundsPlayThroughTheAmbientMixer()
        {
            // The group is the ambient mixer of the AudioMan that Host.Start creates before the
            // plug-in loads.
            Assert.All(Sounds, sound => Assert.Same(AudioMan.instance.m_ambientMixer,
                game.Scene.GetPrefab(sound).GetComponentInChildren<AudioSource>().outputAudioMixerGroup));
        }
    }
}

using System.Text.RegularExpressions;
using Jotunn.Managers;
using Xunit;

namespace ZensaNix.Tests
{
    /// <summary>Each test changes the plug-in's static fields before it starts, in a process of its own.</summary>
    public class ErrorPathTests
    {
        private static int Count(string log, string error) => Regex.Matches(log, Regex.Escape(error)).Count;

        [Fact]
        public void MissingFirstBundleIsLoggedAndTheFailedHandlerRunsOnce() => Host.Isolated(nameof(MissingFirstBundle));

        internal static void MissingFirstBundle()
        {
            ZensaNixPlugin.piecesBundle = "no_such_bundle";
            string log = Host.Logged(() => Host.Start());

            Assert.Contains("Failed to load asset bundle with name: no_such_bundle", log);
            Assert.True(ZensaNixPlugin.rwpiecesnew && ZensaNixPlugin.fbpieces);
            // The RW handler throws at the first piece from the missing bundle, the stepladder:
            // the five protectors and the display case before it stay, the pieces after it don't.
            Assert.Equal(1, Count(log, "Exception caught while adding ZensaNix"));
            Assert.NotNull(PieceManager.Instance.GetPiece("mm_displaycase"));
            Assert.Null(PieceManager.Instance.GetPiece("rp_double_doors"));

            int registered = PieceManager.Instance.Pieces.Count;
            log += Host.Logged(() => ZNetScene.Create().Awake());
            Assert.Equal(registered, PieceManager.Instance.Pieces.Count);
            Assert.Equal(1, Count(log, "Exception caught while adding ZensaNix"));
        }

        [Fact]
        public void MissingSoundBundleRegistersNoSoundAndTheSceneStillWakes() => Host.Isolated(nameof(MissingSoundBundle));

        internal static void MissingSoundBundle()
        {
            ZensaNixPlugin.piecesBundleFB = "no_such_bundle";
            ZNetScene scene = null;
            string log = Host.Logged(() => scene = Host.Start());

            Assert.Equal(1, Count(log, "Exception caught while loading Custom Assets"));
            Assert.All(new[] { "sfx_elevator_fb", "sfx_open_portcullis_fb", "sfx_close_portcullis_fb" }, sound => Assert.Null(scene.GetPrefab(sound)));
            Assert.Equal(1, Count(log, "Error with ZNetSceneSoundsPatch!"));
            Assert.NotNull(scene.GetPrefab("sfx_wood_hit"));
        }
    }
}

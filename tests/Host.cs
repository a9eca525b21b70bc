using System;
using System.Diagnostics;
using System.IO;
using System.Reflection;
using System.Threading.Tasks;
using BepInEx.Bootstrap;
using UnityEngine;
using Xunit;

// The plug-in's state is static and its patches are global: no two tests run at once.
[assembly: CollectionBehavior(DisableTestParallelization = true)]

namespace ZensaNix.Tests
{
    /// <summary>Plays the host's part, as the start program does.</summary>
    internal static class Host
    {
        /// <summary>Makes the scene and audio manager, loads Jotunn and the plug-in, then wakes the scene.</summary>
        public static ZNetScene Start()
        {
            ZNetScene scene = ZNetScene.Create();
            AudioMan.Create();
            Chainloader.Start(typeof(Jotunn.Main).Assembly, typeof(ZensaNixPlugin).Assembly);
            scene.Awake();
            return scene;
        }

        /// <summary>The errors logged while the action runs.</summary>
        public static string Logged(Action action)
        {
            StringWriter errors = new StringWriter();
            TextWriter standardError = Console.Error;
            Console.SetError(errors);
            try
            {
                action();
            }
            finally
            {
                Console.SetError(standardError);
            }
            return errors.ToString();
        }

        public static T NewCharacter<T>(Vector3 position) where T : Character
        {
            GameObject gameObject = new GameObject(typeof(T).Name);
            gameObject.AddComponent<ZNetView>();
            T character = gameObject.AddComponent<T>();
            character.transform.position = position;
            character.Awake();
            return character;
        }

        /// <summary>An area that wakes, as the game wakes one when its piece is placed.</summary>
        public static EffectArea NewArea(EffectArea.Type type, Vector3 position, string statusEffect = "")
        {
            EffectArea area = new GameObject("area").AddComponent<EffectArea>();
            area.m_type = type;
            area.m_statusEffect = statusEffect;
            area.m_radius = 10f;
            area.transform.position = position;
            area.Awake();
            return area;
        }

        /// <summary>
        /// Runs an error-path scenario in a process of its own, so that it starts the plug-in with
        /// fresh static state and patches, and fails with what the scenario reported.
        /// </summary>
        public static void Isolated(string scenario)
        {
            ProcessStartInfo start = new ProcessStartInfo(Environment.GetEnvironmentVariable("DOTNET_HOST_PATH") ?? "dotnet")
            {
                RedirectStandardOutput = true,
                RedirectStandardError = true
            };
            start.ArgumentList.Add("exec");
            start.ArgumentList.Add(typeof(Host).Assembly.Location);
            start.ArgumentList.Add(scenario);
            using Process process = Process.Start(start);
            Task<string> output = process.StandardOutput.ReadToEndAsync();
            string errors = process.StandardError.ReadToEnd();
            process.WaitForExit();
            Assert.True(process.ExitCode == 0, output.Result + errors);
        }

        /// <summary>The entry point of a scenario's process: exits with 0 when its assertions hold.</summary>
        private static int Main(string[] args)
        {
            try
            {
                typeof(ErrorPathTests).GetMethod(args[0], BindingFlags.Static | BindingFlags.NonPublic).Invoke(null, null);
                return 0;
            }
            catch (TargetInvocationException e)
            {
                Console.Error.WriteLine(e.InnerException);
                return 1;
            }
        }
    }

    /// <summary>The plug-in started once for the tests that share it.</summary>
    public sealed class StartedGame
    {
        public StartedGame()
        {
            Errors = Host.Logged(() => Scene = Host.Start());
        }

        public ZNetScene Scene { get; private set; }

        public string Errors { get; }
    }

    [CollectionDefinition("started")]
    public sealed class StartedCollection : ICollectionFixture<StartedGame>
    {
    }
}

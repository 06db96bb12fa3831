using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using GTA;
using Xunit;
using Xunit.Sdk;

// The mod and the stand-ins keep static state: tests run one at a time.
[assembly: CollectionBehavior(DisableTestParallelization = true)]

namespace CalveTix.Tests
{
    /// <summary>
    /// Runs a test in a new application domain, so that the mod's and the stand-ins' static state
    /// start afresh, as they do when the game loads the scripts.
    /// </summary>
    static class Fresh
    {
        public static void Run(CrossAppDomainDelegate test)
        {
            AppDomain domain = AppDomain.CreateDomain("test", null, AppDomain.CurrentDomain.SetupInformation);
            try
            {
                domain.DoCallBack(new Body { Test = test }.Run);
                if (domain.GetData("failure") is string failure)
                    throw new XunitException(failure);
            }
            finally
            {
                AppDomain.Unload(domain);
            }
        }

        [Serializable]
        sealed class Body
        {
            public CrossAppDomainDelegate Test;

            public void Run()
            {
                try
                {
                    Test();
                }
                catch (Exception e)
                {
                    AppDomain.CurrentDomain.SetData("failure", e.ToString());
                }
            }
        }
    }

    /// <summary>A game folder with the scripts that the host constructed, driven frame by frame.</summary>
    sealed class TestGame
    {
        public readonly string Folder;
        public readonly List<Script> Scripts;

        TestGame(string folder, List<Script> scripts)
        {
            Folder = folder;
            Scripts = scripts;
        }

        /// <summary>Lays out a game folder, makes it current and constructs the scripts, as the host does.</summary>
        public static TestGame Start(bool dirtyMoney, params Type[] scripts)
        {
            string folder = Path.Combine(Path.GetTempPath(), "calvetix-" + Guid.NewGuid().ToString("N"));
            Directory.CreateDirectory(Path.Combine(folder, "scripts"));
            File.WriteAllText(Path.Combine(folder, "ScriptHookVDotNet.ini"), "ReloadKey = F9\n");
            Environment.CurrentDirectory = folder;
            if (dirtyMoney)
                AddDirtyMoney();
            return new TestGame(folder, scripts.Select(t => (Script)Activator.CreateInstance(t)).ToList());
        }

        /// <summary>WeaponShopScript with the player at the locker of interior 242177, the shop opened and its preview built.</summary>
        public static TestGame AtTheOpenGunLocker(int money)
        {
            TestGame game = Start(false, typeof(WeaponShopScript));
            Game.Player.Money = money;
            GameState.Interior = 242177;
            Game.Player.Character.Position = new GTA.Math.Vector3(-1555.087f, -572.3f, 108.5f);
            game.Tick();
            game.Press(Control.Context, 130);
            return game;
        }

        public static void AddDirtyMoney() =>
            File.Copy(Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "DirtyMoney", "Dirty Money.dll"), Path.Combine("scripts", "Dirty Money.dll"), true);

        public void Tick(int frames = 1)
        {
            for (int i = 0; i < frames; i++)
                GameState.RunFrame(Scripts);
            Assert.Empty(GameState.Errors);
        }

        /// <summary>Presses a control for the next frame, then runs the frames.</summary>
        public void Press(Control control, int frames = 1)
        {
            GameState.Press(control);
            Tick(frames);
        }

        public T Script<T>() => Scripts.OfType<T>().Single();

        public static bool Printed(string line) => GameState.Output.Contains(line);
    }
}

using System;
using System.IO;
using System.Linq;
using System.Reflection;
using Game.Core;
using Game.Debuger;
using Game.Main.View;
using UnityEngine;
using UnityEngine.EventSystems;
using UnityEngine.Purchasing;
using Xunit;

[assembly: CollectionBehavior(DisableTestParallelization = true)]

namespace Tests
{
    /// <summary>
    /// Starts the game as the host does (the startup object with Client and FPSDisplayer) in a
    /// fresh engine, with the saves in a temporary folder, and captures what it logs.
    /// </summary>
    public sealed class GameHarness : IDisposable
    {
        public const string MAIN = "UIRoot/MapView/MainContent/";
        public readonly string saveDir = Path.Combine(Path.GetTempPath(), "game-tests-" + Guid.NewGuid().ToString("N"));
        private readonly StringWriter output = new StringWriter();
        private readonly TextWriter console = Console.Out;

        public GameHarness(bool start = true)
        {
            Console.SetOut(output);
            Reset();
            Application.persistentDataPath = saveDir;
            if (start)
            {
                Start();
            }
        }

        /// <summary>
        /// A fresh engine and fresh managers, as at a new start of the program.
        /// </summary>
        public static void Reset()
        {
            EngineHost.Reset();
            foreach (Type type in typeof(Client).Assembly.GetTypes())
            {
                Type single = type.BaseType;
                if (single != null && single.IsGenericType && single.GetGenericTypeDefinition() == typeof(Singleton<>))
                {
                    single.GetField("m_Instance", BindingFlags.NonPublic | BindingFlags.Static).SetValue(null, null);
                }
            }
            BasicScript.ClientConfig.PLATFORM = BasicScript.PlatformType.PC;
            BasicScript.ClientConfig.showLog = true;
            StandInStore.AnswerPaid(false);
        }

        /// <summary>
        /// Starts and runs until the map view is shown.
        /// </summary>
        public void Start()
        {
            GameObject go = new GameObject("Client");
            go.AddComponent<Client>();
            go.AddComponent<FPSDisplayer>();
            Frames(30);
            Assert.NotNull(EngineHost.Find("UIRoot/MapView"));
        }

        /// <summary>
        /// Quits and starts again on the same saves, as a second run of the program.
        /// </summary>
        public void Restart()
        {
            EngineHost.Quit();
            Reset();
            Application.persistentDataPath = saveDir;
            Start();
        }

        public string Output
        {
            get { return output.ToString(); }
        }

        public static Scene Scene
        {
            get { return Singleton<Scene>.Instance; }
        }

        public static void Frames(int n)
        {
            EngineHost.Run(n);
        }

        public static GameObject Find(string path)
        {
            return EngineHost.Find(path);
        }

        public static void Send(string path, EventTriggerType type)
        {
            Assert.True(EventSystem.Send(Find(path), type), "no handler at " + path);
        }

        /// <summary>
        /// Clicks a building of the map view and runs until its scene has started.
        /// </summary>
        public static void Enter(string button)
        {
            Send(MAIN + button + "/Image", EventTriggerType.PointerClick);
            for (int i = 0; i < 300 && !Scene.IsGameStart(); i++)
            {
                Frames(1);
            }
            Assert.True(Scene.IsGameStart());
        }

        /// <summary>
        /// The mouse at a world point, as the host's mouse lines give it, one frame each.
        /// </summary>
        public static void Mouse(bool pressed, Vector2 world)
        {
            Vector3 screen = Camera.main.WorldToScreenPoint(world);
            Input.QueueMouse(pressed, new Vector2(screen.x, screen.y));
            Frames(1);
        }

        public static T Item<T>(string id) where T : Game.Component.BaseItem
        {
            return (T)Scene.GetItemById(id);
        }

        public void Dispose()
        {
            EngineHost.Reset();
            Console.SetOut(console);
            if (Directory.Exists(saveDir))
            {
                Directory.Delete(saveDir, true);
            }
        }
    }
}

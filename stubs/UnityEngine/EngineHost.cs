// Stand-in for the Unity engine's host side, not the engine: registers the scenes in build order,
// loads them, runs frames, passes the mouse and collisions, and resets all static state for tests.
// No physics simulation and no rendering.
using System;
using System.Collections;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;

namespace UnityEngine
{
    public static class EngineHost
    {
        public const float FrameTime = 1f / 60f;

        class Coroutine
        {
            public MonoBehaviour owner;
            public IEnumerator routine;
            public double resumeAt;
            public int frame;
            public bool stopped;
        }

        static readonly List<(string name, Action build)> scenes = new List<(string, Action)>();
        static readonly List<Coroutine> coroutines = new List<Coroutine>();
        static readonly List<(GameObject, GameObject)> collisions = new List<(GameObject, GameObject)>();
        internal static readonly List<GameObject> sceneObjects = new List<GameObject>();
        internal static readonly List<GameObject> destroyAtEndOfFrame = new List<GameObject>();
        internal static int activeIndex = -1;
        static int pendingLoad = -1;
        static double clock;
        static int frame;

        /// <summary>The boxes GUI.Box drew in the last frame.</summary>
        public static List<(Rect rect, string text)> GuiBoxes { get; } = new List<(Rect, string)>();

        /// <summary>Whether Application.Quit was called.</summary>
        public static bool QuitAsked { get; internal set; }

        internal static string ActiveSceneName => activeIndex < 0 ? null : scenes[activeIndex].name;

        /// <summary>Registers the next scene in build order, with the method that builds it.</summary>
        public static void RegisterScene(string name, Action build) => scenes.Add((name, build));

        /// <summary>Keeps the object out of the scene; Instantiate copies it in.</summary>
        public static void MakePrefab(GameObject gameObject)
        {
            sceneObjects.Remove(gameObject);
            gameObject.inScene = false;
        }

        /// <summary>Loads a scene now, outside a frame.</summary>
        public static void LoadScene(string name)
        {
            RequestLoad(IndexOf(name), name);
            EndOfFrame();
        }

        internal static int IndexOf(string name) => scenes.FindIndex(s => s.name == name);

        internal static void RequestLoad(int index, string asked)
        {
            if (index < 0 || index >= scenes.Count)
                Console.Error.WriteLine($"Scene '{asked}' couldn't be loaded because it has not been added to the build settings.");
            else
                pendingLoad = index;
        }

        internal static IEnumerable<GameObject> Active() => sceneObjects.Where(o => o.activeSelf);

        /// <summary>One frame: Start, collisions, Update, coroutines, OnGUI, then destroys and a scene load.</summary>
        public static void Step(float seconds = FrameTime)
        {
            frame++;
            Time.deltaTime = seconds * Time.timeScale;
            clock += Time.deltaTime;
            Broadcast("Start", started: false);
            foreach (var (a, b) in collisions)
            {
                Deliver(a, b);
                Deliver(b, a);
            }
            collisions.Clear();
            Broadcast("Update", started: true);
            // Coroutines here stop only when their object is destroyed or on a scene load, so an
            // inactive object keeps running them. Unity, by contrast, stops a GameObject's
            // coroutines when it is deactivated.
            foreach (var c in coroutines.ToList())
                if (!c.owner.gameObject.alive) coroutines.Remove(c);
                else if (!c.stopped && frame > c.frame && clock >= c.resumeAt - 1e-6) Advance(c);
            GuiBoxes.Clear();
            // OnGUI runs once per frame here, whereas Unity can call it several times a frame,
            // once for each GUI event such as layout and repaint.
            Broadcast("OnGUI", started: true);
            Input.pressedThisFrame = Input.releasedThisFrame = false;
            EndOfFrame();
        }

        /// <summary>Runs frames of FrameTime for the given time.</summary>
        public static void Run(float seconds)
        {
            for (var t = 0f; t < seconds - 1e-4f; t += FrameTime) Step();
        }

        public static void Press(float x, float y)
        {
            Input.held = Input.pressedThisFrame = true;
            Move(x, y);
        }

        public static void Move(float x, float y)
        {
            Input.mousePosition = new Vector3(x, y, 0f);
            Step();
        }

        public static void Release(float x, float y)
        {
            Input.held = false;
            Input.releasedThisFrame = true;
            Move(x, y);
        }

        /// <summary>Delivers OnCollisionEnter to both objects in the next frame, and runs it.</summary>
        public static void Collide(GameObject a, GameObject b)
        {
            // The pair is delivered with no check of colliders, Rigidbodies or positions. Unity,
            // by contrast, reports OnCollisionEnter only when colliders touch and at least one of
            // them has a Rigidbody.
            collisions.Add((a, b));
            Step();
        }

        public static void Reset()
        {
            ClearScene();
            scenes.Clear();
            collisions.Clear();
            destroyAtEndOfFrame.Clear();
            GuiBoxes.Clear();
            PlayerPrefs.values.Clear();
            activeIndex = pendingLoad = -1;
            clock = frame = 0;
            QuitAsked = false;
            Time.timeScale = 1f;
            Time.deltaTime = 0f;
            AudioListener.volume = 1f;
            Application.internetReachability = NetworkReachability.ReachableViaLocalAreaNetwork;
            Input.held = Input.pressedThisFrame = Input.releasedThisFrame = false;
            Input.mousePosition = Vector3.zero;
        }

        internal static void Send(Component target, string message, params object[] args) =>
            target.GetType()
                .GetMethod(message, BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic)
                ?.Invoke(target, BindingFlags.DoNotWrapExceptions, null, args, null);

        static void Broadcast(string message, bool started)
        {
            foreach (var behaviour in sceneObjects.SelectMany(o => o.components).OfType<MonoBehaviour>().ToList())
            {
                if (!behaviour.gameObject.activeSelf || !behaviour.enabled || behaviour.started != started) continue;
                behaviour.started = true;
                Send(behaviour, message);
            }
        }

        static void Deliver(GameObject target, GameObject other)
        {
            if (target.destroyed || !target.activeSelf) return;
            foreach (var behaviour in target.components.OfType<MonoBehaviour>().ToList())
                Send(behaviour, "OnCollisionEnter", new Collision(other));
        }

        internal static void StartCoroutine(MonoBehaviour owner, IEnumerator routine)
        {
            var c = new Coroutine { owner = owner, routine = routine };
            coroutines.Add(c);
            Advance(c);
        }

        internal static void StopCoroutines(MonoBehaviour owner)
        {
            foreach (var c in coroutines.Where(c => c.owner == owner).ToList())
            {
                c.stopped = true;
                coroutines.Remove(c);
            }
        }

        static void Advance(Coroutine c)
        {
            if (!c.routine.MoveNext() || c.stopped)
            {
                coroutines.Remove(c);
                return;
            }
            c.frame = frame;
            c.resumeAt = clock + (c.routine.Current is WaitForSeconds wait ? wait.seconds : 0f);
        }

        static void EndOfFrame()
        {
            foreach (var o in destroyAtEndOfFrame)
            {
                o.destroyed = true;
                sceneObjects.Remove(o);
            }
            destroyAtEndOfFrame.Clear();
            if (pendingLoad < 0) return;
            var index = pendingLoad;
            pendingLoad = -1;
            ClearScene();
            activeIndex = index;
            scenes[index].build();
        }

        // Destroys every object of the scene, and their coroutines with them.
        static void ClearScene()
        {
            foreach (var o in sceneObjects) o.destroyed = true;
            sceneObjects.Clear();
            coroutines.Clear();
        }
    }
}

// Stand-in for the Unity engine, not the engine: time, input, saved values, application, sound,
// GUI and ray casts, with the state EngineHost sets and reads.
using System.Collections.Generic;

namespace UnityEngine
{
    public static class Time
    {
        public static float timeScale { get; set; } = 1f;

        /// <summary>The frame's time times timeScale.</summary>
        public static float deltaTime { get; internal set; }
    }

    /// <summary>Waits in scaled time.</summary>
    public class WaitForSeconds
    {
        internal readonly float seconds;

        public WaitForSeconds(float seconds)
        {
            this.seconds = seconds;
        }
    }

    /// <summary>Only the left button (0) is tracked; EngineHost presses, moves and releases it.</summary>
    public static class Input
    {
        internal static bool held, pressedThisFrame, releasedThisFrame;

        public static Vector3 mousePosition { get; internal set; }

        public static bool GetMouseButtonDown(int button) => button == 0 && pressedThisFrame;
        public static bool GetMouseButton(int button) => button == 0 && held;
        public static bool GetMouseButtonUp(int button) => button == 0 && releasedThisFrame;
    }

    /// <summary>Kept in memory for the run.</summary>
    public static class PlayerPrefs
    {
        internal static readonly Dictionary<string, int> values = new Dictionary<string, int>();

        public static bool HasKey(string key) => values.ContainsKey(key);
        public static int GetInt(string key) => values.TryGetValue(key, out var value) ? value : 0;
        public static void SetInt(string key, int value) => values[key] = value;
    }

    public enum NetworkReachability
    {
        NotReachable,
        ReachableViaLocalAreaNetwork
    }

    public static class Application
    {
        /// <summary>Set by the host; reachable unless set otherwise.</summary>
        public static NetworkReachability internetReachability { get; set; } = NetworkReachability.ReachableViaLocalAreaNetwork;

        public static void Quit() => EngineHost.QuitAsked = true;
    }

    public static class AudioListener
    {
        public static float volume { get; set; } = 1f;
    }

    public static class GUI
    {
        public static void Box(Rect position, string text) => EngineHost.GuiBoxes.Add((position, text));
    }

    public struct RaycastHit
    {
        public Transform transform { get; internal set; }
    }

    public static class Physics
    {
        /// <summary>Hits the nearest active object with a BoxCollider along the ray.</summary>
        public static bool Raycast(Vector3 origin, Vector3 direction, out RaycastHit hitInfo)
        {
            hitInfo = default;
            var nearest = float.MaxValue;
            foreach (var gameObject in EngineHost.Active())
            {
                var box = gameObject.GetComponent<BoxCollider>();
                if (box == null || !Enters(origin, direction, gameObject.transform.position, box.size * 0.5f, out var distance) || distance >= nearest) continue;
                nearest = distance;
                hitInfo.transform = gameObject.transform;
            }
            return hitInfo.transform != null;
        }

        // Where the ray enters the box, along each axis in turn.
        static bool Enters(Vector3 origin, Vector3 direction, Vector3 centre, Vector3 half, out float distance)
        {
            float near = 0f, far = float.MaxValue;
            float[] o = { origin.x, origin.y, origin.z }, d = { direction.x, direction.y, direction.z };
            float[] lo = { centre.x - half.x, centre.y - half.y, centre.z - half.z };
            float[] hi = { centre.x + half.x, centre.y + half.y, centre.z + half.z };
            for (var i = 0; i < 3; i++)
            {
                if (d[i] == 0f)
                {
                    if (o[i] < lo[i] || o[i] > hi[i]) near = float.MaxValue;
                    continue;
                }
                float t1 = (lo[i] - o[i]) / d[i], t2 = (hi[i] - o[i]) / d[i];
                near = System.Math.Max(near, System.Math.Min(t1, t2));
                far = System.Math.Min(far, System.Math.Max(t1, t2));
            }
            distance = near;
            return near <= far;
        }
    }

    public class Collision
    {
        internal Collision(GameObject other)
        {
            gameObject = other;
        }

        /// <summary>The other object of the collision.</summary>
        public GameObject gameObject { get; }
    }
}

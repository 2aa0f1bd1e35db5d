// Stand-in for the Unity engine, not the engine: objects and components with only the members
// that the project's scripts, the example and the tests call. EngineHost runs them.
using System;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;

namespace UnityEngine
{
    public class Object
    {
        internal virtual bool alive => true;

        // A destroyed object counts as false, as in "if (gObj)".
        public static implicit operator bool(Object exists) => exists != null && exists.alive;

        /// <summary>Takes effect at the end of the frame.</summary>
        public static void Destroy(Object obj)
        {
            if (obj is GameObject go) EngineHost.destroyAtEndOfFrame.Add(go);
        }

        /// <summary>
        /// Copies the object that holds original into the scene, with copies of its components and
        /// their fields; references into the copied object point at the copy.
        /// </summary>
        public static T Instantiate<T>(T original, Vector3 position, Quaternion rotation) where T : Object
        {
            var source = original as GameObject ?? ((Component)(Object)original).gameObject;
            var copy = new GameObject(source.name + "(Clone)") { tag = source.tag };
            copy.activeSelf = source.activeSelf;
            copy.transform.position = position;
            copy.transform.rotation = rotation;
            var map = new Dictionary<object, object> { [source] = copy, [source.transform] = copy.transform };
            foreach (var component in source.components.Skip(1))
                map[component] = copy.Attach((Component)Activator.CreateInstance(component.GetType()));
            foreach (var pair in map)
                if (pair.Key is Component from && !(from is Transform))
                    CopyFields(from, (Component)pair.Value, map);
            copy.AwakeAll();
            return (T)map[original];
        }

        static void CopyFields(Component from, Component to, Dictionary<object, object> map)
        {
            for (var type = from.GetType(); type != typeof(Component); type = type.BaseType)
                foreach (var field in type.GetFields(BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.DeclaredOnly))
                {
                    if (field.IsDefined(typeof(NonSerializedAttribute), false)) continue;
                    var value = field.GetValue(from);
                    if (value != null && map.TryGetValue(value, out var mapped)) value = mapped;
                    field.SetValue(to, value);
                }
        }
    }

    public class GameObject : Object
    {
        internal readonly List<Component> components = new List<Component>();
        internal bool destroyed;
        internal bool inScene = true;

        public string name;
        public string tag = "Untagged";
        internal bool activeSelf = true;
        public Transform transform { get; }

        public GameObject(string name)
        {
            this.name = name;
            transform = (Transform)Attach(new Transform());
            EngineHost.sceneObjects.Add(this);
        }

        internal override bool alive => !destroyed;

        internal Component Attach(Component component)
        {
            component.gameObject = this;
            components.Add(component);
            return component;
        }

        internal void AwakeAll()
        {
            if (!inScene || !activeSelf || destroyed) return;
            foreach (var behaviour in components.OfType<MonoBehaviour>().ToList())
                if (!behaviour.awoken)
                {
                    behaviour.awoken = true;
                    EngineHost.Send(behaviour, "Awake");
                }
        }

        public Component AddComponent(Type componentType)
        {
            var component = Attach((Component)Activator.CreateInstance(componentType));
            AwakeAll();
            return component;
        }

        public T AddComponent<T>() where T : Component => (T)AddComponent(typeof(T));

        public T GetComponent<T>() => components.OfType<T>().FirstOrDefault();

        public bool CompareTag(string tag) => this.tag == tag;

        public void SetActive(bool value)
        {
            activeSelf = value;
            AwakeAll();
        }

        /// <summary>Only active objects of the scene are found.</summary>
        public static GameObject Find(string name) => EngineHost.Active().FirstOrDefault(o => o.name == name);

        public static GameObject FindWithTag(string tag) => EngineHost.Active().FirstOrDefault(o => o.tag == tag);
    }

    public class Component : Object
    {
        public GameObject gameObject { get; internal set; }
        public Transform transform => gameObject.transform;

        internal override bool alive => gameObject.alive;

        public T GetComponent<T>() => gameObject.GetComponent<T>();
    }

    public class Transform : Component
    {
        public Vector3 position;
        public Quaternion rotation = Quaternion.identity;

        /// <summary>Turns by Euler angles in degrees about the object's own axes.</summary>
        public void Rotate(float xAngle, float yAngle, float zAngle)
        {
            rotation = Quaternion.Times(rotation, Quaternion.Euler(xAngle, yAngle, zAngle));
        }
    }

    public class Behaviour : Component
    {
        public bool enabled = true;
    }

    public class MonoBehaviour : Behaviour
    {
        [NonSerialized] internal bool awoken;
        [NonSerialized] internal bool started;

        /// <summary>Runs the routine to its first yield at once, then on from frame to frame.</summary>
        public void StartCoroutine(System.Collections.IEnumerator routine) => EngineHost.StartCoroutine(this, routine);

        public void StopAllCoroutines() => EngineHost.StopCoroutines(this);
    }

    public class AudioSource : Behaviour
    {
    }

    public class BoxCollider : Component
    {
        /// <summary>The box is centred on the object's position and does not turn with it.</summary>
        public Vector3 size = new Vector3(1f, 1f, 1f);
    }

    public enum ForceMode
    {
        Force
    }

    /// <summary>Keeps its velocity; nothing integrates it.</summary>
    public class Rigidbody : Component
    {
        public Vector3 velocity;
        Vector3 angularVelocity;

        public void AddForce(Vector3 force, ForceMode mode) => velocity = velocity + force;

        public void AddTorque(Vector3 torque, ForceMode mode) => angularVelocity = angularVelocity + torque;
    }

    /// <summary>
    /// A plain orthographic camera looking straight down from its own position: a screen pixel is
    /// one world unit along x (screen x) and z (screen y); a screen point's z is the depth below it.
    /// </summary>
    public class Camera : Behaviour
    {
        public float nearClipPlane = 0.3f;
        public float farClipPlane = 1000f;

        public static Camera main => EngineHost.Active()
            .Where(o => o.tag == "MainCamera")
            .Select(o => o.GetComponent<Camera>())
            .FirstOrDefault(c => c != null && c.enabled);

        public Vector3 ScreenToWorldPoint(Vector3 position) =>
            transform.position + new Vector3(position.x, -position.z, position.y);

        public Ray ScreenPointToRay(Vector3 position) =>
            new Ray(ScreenToWorldPoint(new Vector3(position.x, position.y, nearClipPlane)), new Vector3(0f, -1f, 0f));
    }
}

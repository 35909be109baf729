// Stand-in for the game engine's scene objects (namespace UnityEngine), not the engine: a plain
// list of objects with names, activation, a hierarchy and components, and the members that the
// scripts and the host's part call. No physics and no rendering run here.
using System;
using System.Collections.Generic;
using System.Linq;

namespace UnityEngine
{
    public class Object
    {
        public string name;

        public static implicit operator bool(Object obj) => obj is not null;

        // Copies a GameObject: a new active object named original.name + "(Clone)".
        public static T Instantiate<T>(T original, Vector3 position, Quaternion rotation) where T : Object
        {
            var copy = new GameObject(original.name + "(Clone)");
            copy.transform.position = position;
            copy.transform.rotation = rotation;
            return (T)(Object)copy;
        }

        public static Object FindObjectOfType(Type type) => FindObjectsOfType(type).FirstOrDefault();

        // The active objects and their components of that type, in the order they were made.
        public static Object[] FindObjectsOfType(Type type) =>
            GameObject.scene.Where(g => g.active)
                .SelectMany(g => g.components.Prepend<Object>(g))
                .Where(type.IsInstanceOfType).ToArray();
    }

    public class GameObject : Object
    {
        internal static readonly List<GameObject> scene = new List<GameObject>();
        internal readonly List<Component> components = new List<Component>();
        internal bool active = true;

        public GameObject(string name)
        {
            this.name = name;
            AddComponent<Transform>();
            scene.Add(this);
        }

        public Transform transform => (Transform)components[0];
        public GameObject gameObject => this;

        public T AddComponent<T>() where T : Component, new()
        {
            var component = new T { gameObject = this };
            components.Add(component);
            return component;
        }

        public static GameObject Find(string name) => scene.FirstOrDefault(g => g.active && g.name == name);

        public void SetActiveRecursively(bool state)
        {
            active = state;
            foreach (var child in transform.children)
                child.gameObject.SetActiveRecursively(state);
        }
    }

    public class Component : Object
    {
        public GameObject gameObject { get; internal set; }
        public Transform transform => gameObject.transform;
        public Rigidbody rigidbody => gameObject.components.OfType<Rigidbody>().FirstOrDefault();

        // This object's components first, then those of its active children, depth-first.
        public Component[] GetComponentsInChildren(Type type)
        {
            var found = new List<Component>();
            Collect(gameObject, type, found);
            return found.ToArray();
        }

        static void Collect(GameObject obj, Type type, List<Component> found)
        {
            found.AddRange(obj.components.Where(type.IsInstanceOfType));
            foreach (var child in obj.transform.children.Where(c => c.gameObject.active))
                Collect(child.gameObject, type, found);
        }
    }

    public class Behaviour : Component { }
    public class MonoBehaviour : Behaviour { }
    public class ScriptableObject : Object { }

    // World position and rotation of one object. A parent only orders the hierarchy; it does not
    // move its children.
    public class Transform : Component
    {
        internal readonly List<Transform> children = new List<Transform>();
        public Vector3 position;
        public Quaternion rotation = Quaternion.identity;

        public Transform parent { set { value.children.Add(this); } }

        public Vector3 eulerAngles
        {
            get => rotation.eulerAngles;
            set => rotation = Quaternion.Euler(value.x, value.y, value.z);
        }

        public void Translate(Vector3 translation) => position += rotation * translation;
        public void Rotate(Vector3 eulers) =>
            rotation = new Quaternion(rotation.value * Quaternion.Euler(eulers.x, eulers.y, eulers.z).value);
        public void LookAt(Vector3 worldPosition) => rotation = Quaternion.LookRotation(worldPosition - position);
    }

    public enum ForceMode { VelocityChange }

    // No physics is simulated: forces change the velocity at once, and nothing moves the body.
    public class Rigidbody : Component
    {
        public bool isKinematic;
        public bool freezeRotation;
        public Vector3 velocity;

        public void AddForceAtPosition(Vector3 force, Vector3 position, ForceMode mode) => velocity += force;
        public void AddRelativeForce(Vector3 force, ForceMode mode) => velocity += transform.rotation * force;
    }
}

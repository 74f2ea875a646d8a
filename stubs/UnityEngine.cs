// Plain stand-in for the Unity engine: only what src/ calls and example/Program.cs needs to play frames.
using System;
using System.Collections.Generic;
using System.Reflection;

namespace UnityEngine
{
    public struct Vector3
    {
        public float x, y, z;

        public Vector3(float x, float y, float z) => (this.x, this.y, this.z) = (x, y, z);

        public static Vector3 operator +(Vector3 a, Vector3 b) => new Vector3(a.x + b.x, a.y + b.y, a.z + b.z);

        public override string ToString() => $"({x:0.##}, {y:0.##}, {z:0.##})";
    }

    public enum KeyCode { W, A, S, D, Space, Mouse0, Mouse1 }

    public enum ForceMode { Impulse }

    public class GameObject
    {
        readonly List<Component> components = new();
        public bool activeSelf { get; private set; } = true;
        public Transform transform => GetComponent<Transform>() ?? AddComponent<Transform>();
        public GameObject gameObject => this;

        public void SetActive(bool value) => activeSelf = value;

        public T GetComponent<T>() where T : Component => (T)components.Find(c => c is T);

        public T AddComponent<T>() where T : Component, new()
        {
            T component = new T { gameObject = this };
            components.Add(component);
            return component;
        }
    }

    public class Component
    {
        public GameObject gameObject { get; internal set; }
        public Transform transform => gameObject.transform;

        public T GetComponent<T>() where T : Component => gameObject.GetComponent<T>();
    }

    public class MonoBehaviour : Component
    {
        bool started;

        public void Frame()
        {
            if (gameObject.activeSelf && !started)
            {
                started = true;
                Call("Start");
            }
            if (gameObject.activeSelf)
            {
                Call("Update");
            }
        }

        /// <summary>
        /// Finds only non-public Start and Update; Unity also calls public ones.
        /// </summary>
        void Call(string name) => GetType().GetMethod(name, BindingFlags.Instance | BindingFlags.NonPublic)?.Invoke(this, null);
    }

    public class Transform : Component
    {
        public Vector3 position, eulerAngles;

        public void Translate(float x, float y, float z) => position += new Vector3(x, y, z);

        public void Rotate(float x, float y, float z) => eulerAngles += new Vector3(x, y, z);
    }

    public class Rigidbody : Component
    {
        public Vector3 velocity;

        /// <summary>
        /// Adds force to velocity, ignoring mode and mass, with no gravity; Unity divides an
        /// impulse by mass and applies gravity.
        /// </summary>
        public void AddForce(Vector3 force, ForceMode mode) => velocity += force;
    }

    public static class Input
    {
        public static HashSet<KeyCode> held = new(), heldBefore = new();
        public static Vector3 mousePosition;

        public static bool GetKey(KeyCode key) => held.Contains(key);

        public static bool GetMouseButtonDown(int button) => GetKey(KeyCode.Mouse0 + button) && !heldBefore.Contains(KeyCode.Mouse0 + button);

        public static bool GetMouseButtonUp(int button) => !GetKey(KeyCode.Mouse0 + button) && heldBefore.Contains(KeyCode.Mouse0 + button);
    }

    public static class Time
    {
        public static float deltaTime;
    }

    public static class Mathf
    {
        public static float Abs(float f) => Math.Abs(f);
    }
}

namespace UnityEngine.UI
{
    public class Scrollbar : Component
    {
        public float value;
    }
}

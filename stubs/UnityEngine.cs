// Plain stand-in for the Unity engine: only the members that the mod and its libraries call.
using System;
using System.Collections.Generic;
using System.Linq;

namespace UnityEngine
{
    /// <summary>
    /// An object in the scene that holds components.
    /// </summary>
    public class GameObject
    {
        public string name;

        private readonly List<Component> components = new();

        public GameObject(string name = "")
        {
            this.name = name;
        }

        public T AddComponent<T>() where T : Component
        {
            T component = Activator.CreateInstance<T>();
            component.gameObject = this;
            components.Add(component);
            return component;
        }

        public T GetComponent<T>() where T : Component
        {
            return components.OfType<T>().FirstOrDefault();
        }
    }

    public class Component
    {
        public GameObject gameObject { get; internal set; }
    }

    public class MonoBehaviour : Component
    {
    }

    public static class Mathf
    {
        public static int Max(int a, int b) => a > b ? a : b;

        public static float Max(float a, float b) => a > b ? a : b;
    }

    /// <summary>
    /// Only imported by alias in the mod.
    /// </summary>
    public static class Random
    {
    }
}

namespace UnityEngine.Events
{
    /// <summary>
    /// Only here so that the namespace's import compiles.
    /// </summary>
    public delegate void UnityAction();
}

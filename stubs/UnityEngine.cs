// Stand-in for the Unity engine, which is not rebuilt: only the members that the project calls.
using System;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;

namespace UnityEngine
{
    public struct Vector3
    {
        public float x, y, z;

        public static Vector3 LerpUnclamped(Vector3 a, Vector3 b, float t)
        {
            return new Vector3 { x = a.x + (b.x - a.x) * t, y = a.y + (b.y - a.y) * t, z = a.z + (b.z - a.z) * t };
        }
    }

    public class Transform
    {
        public Vector3 position;
    }

    public static class Time
    {
        public static float deltaTime;
    }

    public static class Debug
    {
        public static void Log(object message)
        {
            Console.WriteLine(message);
        }
    }

    public class GameObject
    {
        public Transform transform = new Transform();
        internal List<Component> components = new List<Component>();

        public T AddComponent<T>() where T : Component, new()
        {
            T component = new T();
            component.gameObject = this;
            components.Add(component);
            return component;
        }
    }

    public class Component
    {
        public GameObject gameObject;
        public Transform transform
        {
            get { return gameObject.transform; }
        }

        public T GetComponentInChildren<T>() where T : Component
        {
            return gameObject.components.OfType<T>().FirstOrDefault();
        }

        // Calls a method by name, private ones too, as the engine calls Start, Update and LateUpdate.
        public void SendMessage(string methodName)
        {
            // This calls only this component, unlike Unity, which calls the method on every
            // component of the game object.
            GetType().GetMethod(methodName, BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic).Invoke(this, null);
        }
    }

    public class MonoBehaviour : Component
    {
    }

    public class CharacterController : Component
    {
    }

    public class AnimationState
    {
        public float speed = 1;
    }

    public class Animation : Component
    {
        private Dictionary<string, AnimationState> states = new Dictionary<string, AnimationState>();
        public string playing;

        public AnimationState this[string name]
        {
            get
            {
                // An unknown name gets a new state here, while Unity gives null.
                if (!states.ContainsKey(name))
                {
                    states[name] = new AnimationState();
                }
                return states[name];
            }
        }

        /// <summary>
        /// The clip switches at once, unlike Unity, which fades over 0.3 seconds by default.
        /// </summary>
        public void CrossFade(string name)
        {
            playing = name;
        }
    }
}

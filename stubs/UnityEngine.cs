// Stand-in for the Unity engine: only the members the scripts call.
using System;
using System.Collections;
using System.Collections.Generic;
using System.Linq;

namespace UnityEngine
{
    public class ScriptableObject
    {
        internal static readonly List<ScriptableObject> loaded = new();

        public ScriptableObject() => loaded.Add(this);

        public static T CreateInstance<T>() where T : ScriptableObject, new() => new T();
    }

    public static class Resources
    {
        public static T[] FindObjectsOfTypeAll<T>() => ScriptableObject.loaded.OfType<T>().ToArray();
    }

    public class Component
    {
        public GameObject gameObject;
        public Transform transform => gameObject.transform;
    }

    public class MonoBehaviour : Component { }

    public class GameObject
    {
        public string name;
        public Transform transform;

        public GameObject(string name)
        {
            this.name = name;
            transform = new Transform { gameObject = this };
        }

        public T AddComponent<T>() where T : Component, new() => new T { gameObject = this };
    }

    public class Transform : Component
    {
        private readonly List<Transform> children = new();
        public Vector3 position;

        /// <summary>
        /// Unlike Unity, this stub only appends to the new parent's children and never detaches
        /// from an old parent, so reparenting leaves the child listed twice.
        /// </summary>
        public void SetParent(Transform parent) => parent.children.Add(this);
        public IEnumerator GetEnumerator() => children.GetEnumerator();
    }

    public struct Vector3
    {
        public float x, y, z;
    }

    public static class Mathf
    {
        public static int RoundToInt(float f) => (int)Math.Round(f);
        public static int FloorToInt(float f) => (int)Math.Floor(f);
    }

    public class HeaderAttribute : Attribute { public HeaderAttribute(string header) { } }
    public class RangeAttribute : Attribute { public RangeAttribute(float min, float max) { } }
    public class SerializeField : Attribute { }
    public class TextAreaAttribute : Attribute { }
    public class ExecuteInEditMode : Attribute { }
}

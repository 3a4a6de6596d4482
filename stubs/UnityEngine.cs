// Stand-in for the Unity engine, the host of the scripts in src/; the engine is not rebuilt here.
// It holds only what the scripts and the example call.
using System;
using System.Collections.Generic;
using System.Reflection;

namespace UnityEngine
{
    public class Object
    {
        public virtual string name { get; set; }

        public static T FindObjectOfType<T>() where T : Object
        {
            foreach (var gameObject in GameObject.scene)
                if (gameObject.activeSelf && gameObject.GetComponent<T>() is T found) return found;
            return null;
        }
    }

    public class GameObject : Object
    {
        internal static List<GameObject> scene = new();
        List<Component> components = new();
        public string tag = "Untagged";
        public bool activeSelf = true;
        public Transform transform;

        public GameObject(string name)
        {
            this.name = name;
            scene.Add(this);
            transform = AddComponent<Transform>();
        }

        public T AddComponent<T>() where T : Component, new()
        {
            var component = new T { gameObject = this };
            components.Add(component);
            return component;
        }

        public T GetComponent<T>() where T : class => components.Find(c => c is T) as T;

        public void SetActive(bool value) => activeSelf = value;

        // How the host calls a script's messages, private ones too (Start, OnTriggerStay2D).
        public void SendMessage(string methodName, object value = null)
        {
            foreach (var component in components)
                component.GetType().GetMethod(methodName, BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic)
                    ?.Invoke(component, value == null ? null : new[] { value });
        }
    }

    public class Component : Object
    {
        public GameObject gameObject;
        public override string name => gameObject.name;
        public string tag => gameObject.tag;
        public Transform transform => gameObject.transform;
    }

    public class MonoBehaviour : Component { }
    public class Collider2D : Component { }
    public class Sprite : Object { }

    public class Transform : Component
    {
        public Vector3 position;
        public Transform parent;
        public Transform root => parent == null ? this : parent.root;
        public void SetParent(Transform parent) => this.parent = parent;
    }

    public record struct Vector3(float x, float y, float z);

    public static class Input
    {
        // Set by the host: the mouse position, and the button released this frame (-1: none).
        public static Vector3 mousePosition;
        public static int buttonUp = -1;
        public static bool GetMouseButtonUp(int button) => button == buttonUp;
    }

    public static class Debug { public static void Log(object message) => Console.WriteLine(message); }
    public class SerializeField : Attribute { }
    public class TextAreaAttribute : Attribute { public TextAreaAttribute(int minLines, int maxLines) { } }
}

namespace UnityEngine.UI
{
    public class Image : MonoBehaviour { public Sprite sprite; }
}

namespace UnityEngine.EventSystems
{
    public class PointerEventData { }
    public interface IBeginDragHandler { void OnBeginDrag(PointerEventData eventData); }
    public interface IDragHandler { void OnDrag(PointerEventData eventData); }
}

namespace UnityEngine.SceneManagement
{
    public static class SceneManager
    {
        // No scene shows here: the build index asked for is kept for the host to tell.
        public static int? loadedIndex;
        public static void LoadScene(int sceneBuildIndex) => loadedIndex = sceneBuildIndex;
    }
}

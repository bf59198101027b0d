// A plain stand-in for the Unity engine, global so that the scripts' usings reach it.
using System.Collections.Generic;
using System.Linq;
using System.Reflection;

namespace UnityEngine.EventSystems { }
namespace UnityEngine.SceneManagement { }
namespace UnityEngine.UI { }

public struct Vector2(float x, float y)
{
    public float x = x, y = y;
}

public struct Vector3(float x, float y, float z)
{
    public float x = x, y = y, z = z;

    public static Vector3 operator -(Vector3 a, Vector3 b) => new Vector3(a.x - b.x, a.y - b.y, a.z - b.z);

    public static implicit operator Vector3(Vector2 v) => new Vector3(v.x, v.y, 0);
}

public static class Mathf
{
    public static float Abs(float f) => System.Math.Abs(f);
}

public static class Input
{
    public static Vector3 mousePosition;
    public static bool buttonHeld;

    public static bool GetMouseButton(int button) => button == 0 && buttonHeld;
}

public class Object
{
    public static T FindObjectOfType<T>() => FindObjectsOfType<T>().FirstOrDefault();

    public static T[] FindObjectsOfType<T>() => GameObject.scene.SelectMany(g => g.components).OfType<T>().ToArray();
}

public class GameObject : Object
{
    public static List<GameObject> scene = new();
    public string name;
    public Transform transform = new();
    public List<MonoBehaviour> components = new();

    public GameObject(string name)
    {
        this.name = name;
        scene.Add(this);
    }

    public static GameObject Find(string name) => scene.Find(g => g.name == name);

    public T AddComponent<T>() where T : MonoBehaviour, new()
    {
        T component = new T { gameObject = this };
        components.Add(component);
        component.Run("Awake");
        return component;
    }

    public void SendMessage(string methodName) => components.ForEach(c => c.Run(methodName));
}

public class MonoBehaviour : Object
{
    public GameObject gameObject;

    public Transform transform => gameObject.transform;

    public T GetComponent<T>() => gameObject.components.OfType<T>().FirstOrDefault();

    /// <summary>
    /// Only non-public methods are found here, unlike Unity, which calls its message methods
    /// whatever their access.
    /// </summary>
    internal void Run(string methodName) => GetType().GetMethod(methodName, BindingFlags.Instance | BindingFlags.NonPublic)?.Invoke(this, null);
}

public class Transform
{
    public Vector3 position;
    /// <summary>
    /// Setting parent does not tie positions together here, while in Unity moving a parent moves
    /// its children.
    /// </summary>
    public Transform parent;
}

public class RectTransform : Transform { }

public class Canvas : MonoBehaviour { }

public class Camera : MonoBehaviour
{
    public static Camera main => FindObjectOfType<Camera>();

    public Vector3 ScreenToWorldPoint(Vector3 p) => p - WorldToScreenPoint(new Vector3());

    public Vector3 WorldToScreenPoint(Vector3 p) => p - transform.position;
}

public class PointerEventData { }

public interface IPointerDownHandler
{
    void OnPointerDown(PointerEventData eventData);
}

public interface IPointerUpHandler
{
    void OnPointerUp(PointerEventData eventData);
}

public static class SceneManager
{
    public static System.Action<string> sceneLoaded;

    public static void LoadScene(string sceneName)
    {
        GameObject.scene.Clear();
        // The callback runs at once, whereas Unity finishes loading in the next frame.
        sceneLoaded(sceneName);
    }
}

// Stand-in for the Unity engine: only the members that the scripts, the start and the tests call.
// The host (the example or a test) plays the engine's part: it sets the screen, the camera and the
// key pressed this frame, and sends the messages.
using System;
using System.Reflection;

namespace UnityEngine
{
    public struct Vector3
    {
        public float x, y, z;

        public Vector3(float x, float y, float z)
        {
            this.x = x;
            this.y = y;
            this.z = z;
        }
    }

    public struct Bounds
    {
        public Vector3 size;
    }

    public class Transform
    {
        public Vector3 localScale = new Vector3(1, 1, 1);
    }

    public class Component
    {
        public Transform transform = new Transform();

        /// <summary>
        /// Calls the method of that name on this object, private ones included, as the engine does.
        /// </summary>
        public void SendMessage(string methodName)
        {
            GetType().GetMethod(methodName, BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic).Invoke(this, null);
        }
    }

    public class MonoBehaviour : Component
    {
    }

    public class SpriteRenderer : Component
    {
        public Bounds bounds;
    }

    public class Camera : Component
    {
        public static Camera main;
        public float orthographicSize;
    }

    public static class Screen
    {
        public static int width, height;
    }

    public enum KeyCode
    {
        Escape
    }

    public static class Input
    {
        /// <summary>
        /// The key the host pressed this frame, if any.
        /// </summary>
        public static KeyCode? keyDown;

        public static bool GetKeyDown(KeyCode key)
        {
            return keyDown == key;
        }
    }

    public static class Mathf
    {
        public static float Max(float a, float b)
        {
            return Math.Max(a, b);
        }
    }

    public static class Debug
    {
        public static void LogError(object message)
        {
            Console.Error.WriteLine(message);
        }
    }
}

namespace UnityEngine.SceneManagement
{
    public struct Scene
    {
        public string name;
    }

    public static class SceneManager
    {
        private static Scene activeScene;

        public static void LoadScene(string sceneName)
        {
            activeScene.name = sceneName;
        }

        public static Scene GetActiveScene()
        {
            return activeScene;
        }
    }
}

namespace UnityEngine.UI
{
}

// Stand-in for the Unity engine, which is not rebuilt: only the members src/ uses, plus what the
// host does (sets the mouse, the held keys and the screen size; calls Start and Update by name).
using System.Collections.Generic;
using System.Reflection;

namespace UnityEngine
{
    public struct Vector3
    {
        public float x, y, z;
        public Vector3(float x, float y, float z) { this.x = x; this.y = y; this.z = z; }
    }

    public class Transform { public Vector3 position; }

    public class GameObject { public Transform transform = new Transform(); }

    public class MonoBehaviour
    {
        public void SendMessage(string methodName) =>
            GetType().GetMethod(methodName, BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic).Invoke(this, null);
    }

    public enum KeyCode { RightArrow, LeftArrow, UpArrow, DownArrow }

    public static class Input
    {
        public static Vector3 mousePosition;
        public static HashSet<KeyCode> keysHeld = new HashSet<KeyCode>();
        public static bool GetKey(KeyCode key) => keysHeld.Contains(key);
    }

    public static class Screen { public static int width = 800, height = 600; }
}

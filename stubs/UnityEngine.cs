// Stands in for the Unity engine: only what GenerateStimuli uses.
using System.Collections.Generic;
using System.Reflection;

namespace UnityEngine
{
    public struct Vector3
    {
        public float x, y, z;
        public Vector3(float x, float y, float z) { this.x = x; this.y = y; this.z = z; }
        public static float Distance(Vector3 a, Vector3 b) => System.Numerics.Vector3.Distance(new(a.x, a.y, a.z), new(b.x, b.y, b.z));
        public static Vector3 Scale(Vector3 a, Vector3 b) => new Vector3(a.x * b.x, a.y * b.y, a.z * b.z);
    }

    public class Transform
    {
        public Vector3 position, localScale = new(1, 1, 1);
    }

    public class GameObject
    {
        public Transform transform = new();
        public bool activeSelf = true;
        public void SetActive(bool value) => activeSelf = value;
    }

    public enum KeyCode { None, S }

    public static class Input
    {
        public static KeyCode key;
        /// <summary>
        /// True on each s frame, even consecutive ones, unlike Unity, which reports a held key only
        /// on its first frame.
        /// </summary>
        public static bool GetKeyDown(KeyCode k) => k == key;
    }

    public class MonoBehaviour
    {
        float now = -1;
        List<(float, string)> calls = new();
        public void Invoke(string methodName, float time) => calls.Add((now + time, methodName));
        void Call(string name) => GetType().GetMethod(name, BindingFlags.NonPublic | BindingFlags.Instance).Invoke(this, null);

        public void Frame()
        {
            if (++now == 0) Call("Start");
            Call("Update");
            var due = calls.FindAll(c => c.Item1 <= now);
            calls.RemoveAll(c => c.Item1 <= now);
            due.ForEach(c => Call(c.Item2));
        }
    }
}

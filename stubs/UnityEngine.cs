// A plain stand-in for the Unity engine, which does not run here: only the members called.
using System.Collections.Generic;
using System.Reflection;

namespace UnityEngine
{
    public struct Vector3
    {
        public float x, y, z;
        public Vector3(float x, float y, float z) { this.x = x; this.y = y; this.z = z; }
    }

    public static class Mathf
    {
        public static float Abs(float f) => System.Math.Abs(f);
        public static float Clamp(float value, float min, float max) => System.Math.Clamp(value, min, max);
    }

    public static class Input
    {
        public static Vector3 acceleration; // set by the caller, in place of the accelerometer
    }

    public class Transform
    {
        readonly List<Transform> children = new();
        Vector3 angles;
        public Vector3 localPosition;
        public Vector3 localEulerAngles // handed back in 0..360, as the engine does
        {
            get => angles;
            set => angles = new Vector3(Wrap(value.x), Wrap(value.y), Wrap(value.z));
        }
        static float Wrap(float angle) => (angle % 360 + 360) % 360;
        public int childCount => children.Count;
        public Transform GetChild(int index) => children[index];
        public void SetParent(Transform parent) => parent.children.Add(this);
    }

    public class MonoBehaviour
    {
        public Transform transform { get; } = new();
        public void SendMessage(string methodName) => GetType()
            .GetMethod(methodName, BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic)
            .Invoke(this, null);
    }
}

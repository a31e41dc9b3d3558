// Stand-in for the Unity engine, with only what this project calls: each log call and line is
// written to standard output as one line.
using System;

namespace UnityEngine
{
    public class Object
    {
    }

    public struct Vector3
    {
        public float x, y, z;
        public Vector3(float x, float y, float z) => (this.x, this.y, this.z) = (x, y, z);
        public override string ToString() => $"({x}, {y}, {z})";
    }

    public struct Color
    {
        public float r, g, b, a;
        public Color(float r, float g, float b, float a) => (this.r, this.g, this.b, this.a) = (r, g, b, a);
        public override string ToString() => $"({r}, {g}, {b}, {a})";
    }

    public static class Debug
    {
        /// <summary>
        /// Always true in this stub, unlike Unity, where it is true only in the Editor and in
        /// development builds.
        /// </summary>
        public static bool isDebugBuild => true;

        static void Write(string kind, object message, Object context = null) =>
            Console.WriteLine($"{kind}: {message}" + (context == null ? "" : $" ({context})"));

        public static void Log(object message) => Write("Log", message);
        public static void Log(object message, Object context) => Write("Log", message, context);
        public static void LogFormat(string format, params object[] args) => Write("Log", string.Format(format, args));
        public static void LogWarning(object message) => Write("Warning", message);
        public static void LogWarning(object message, Object context) => Write("Warning", message, context);
        public static void LogWarningFormat(string format, params object[] args) => Write("Warning", string.Format(format, args));
        public static void LogError(object message) => Write("Error", message);
        public static void LogError(object message, Object context) => Write("Error", message, context);
        public static void LogErrorFormat(string format, params object[] args) => Write("Error", string.Format(format, args));
        public static void LogException(Exception exception) => Write("Exception", exception);

        /// <summary>
        /// Every parameter is required here, while Unity's DrawLine and DrawRay give color,
        /// duration and depthTest defaults.
        /// </summary>
        public static void DrawLine(Vector3 start, Vector3 end, Color color, float duration, bool depthTest) =>
            Console.WriteLine($"DrawLine {start} {end} {color} {duration} {depthTest}");

        public static void DrawRay(Vector3 start, Vector3 dir, Color color, float duration, bool depthTest) =>
            Console.WriteLine($"DrawRay {start} {dir} {color} {duration} {depthTest}");
    }
}

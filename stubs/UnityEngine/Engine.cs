// Stand-in for the Unity engine's Debug, Time and RangeAttribute.
using System;

namespace UnityEngine
{
    public static class Debug
    {
        /// <summary>
        /// Writes the message as a line on standard output.
        /// </summary>
        public static void Log(object message)
        {
            Console.WriteLine(message);
        }
    }

    public static class Time
    {
        /// <summary>
        /// Seconds since the last frame; the host sets it before each Update.
        /// </summary>
        public static float deltaTime { get; set; }
    }

    [AttributeUsage(AttributeTargets.Field)]
    public class RangeAttribute : Attribute
    {
        public RangeAttribute(float min, float max)
        {
        }
    }
}

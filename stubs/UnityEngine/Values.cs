// Stand-in for the Unity engine, written for this project: the values, attributes, time and input
// that the scripts in src/ use, with only the members they call.
using System;
using System.Collections.Generic;

namespace UnityEngine {
    public record struct Vector3(float x, float y, float z);

    public record struct Color(float r, float g, float b, float a) {
        public static Color white => new Color(1, 1, 1, 1);
    }

    public class HeaderAttribute : Attribute {
        public HeaderAttribute(string header) { }
    }

    public class SpaceAttribute : Attribute {
        public SpaceAttribute(float height) { }
    }

    /// <summary>Resumes a coroutine once this many seconds of scaled time have passed.</summary>
    public class WaitForSeconds {
        internal readonly float seconds;
        public WaitForSeconds(float seconds) => this.seconds = seconds;
    }

    public static class Time {
        public static float timeScale { get; set; } = 1;
    }

    /// <summary>The host sets the mouse for each frame; the scripts read it.</summary>
    public static class Input {
        static readonly Dictionary<string, float> axes = new Dictionary<string, float>();
        static readonly HashSet<int> buttons = new HashSet<int>();

        public static float GetAxis(string axisName) => axes.TryGetValue(axisName, out var value) ? value : 0;
        public static bool GetMouseButton(int button) => buttons.Contains(button);

        public static void SetAxis(string axisName, float value) => axes[axisName] = value;

        public static void SetMouseButton(int button, bool held) {
            if (held) buttons.Add(button); else buttons.Remove(button);
        }

        internal static void Clear() {
            axes.Clear();
            buttons.Clear();
        }
    }
}

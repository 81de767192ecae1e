// A stand-in for Standard Assets' CrossPlatformInput: virtual buttons that the host presses and releases.
using System.Collections.Generic;

namespace UnityStandardAssets.CrossPlatformInput
{
    public static class CrossPlatformInputManager
    {
        static readonly HashSet<string> down = new HashSet<string>();
        static readonly HashSet<string> up = new HashSet<string>();

        // true during the one frame in which the button was pressed, or released
        public static bool GetButtonDown(string name) => down.Contains(name);

        public static bool GetButtonUp(string name) => up.Contains(name);

        public static void SetButtonDown(string name) => down.Add(name);

        public static void SetButtonUp(string name) => up.Add(name);

        /// <summary>
        /// Presses and releases stay set until Clear runs, unlike the library, which expires them
        /// by frame.
        /// </summary>
        internal static void Clear()
        {
            down.Clear();
            up.Clear();
        }
    }
}

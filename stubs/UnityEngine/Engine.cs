// Stand-in for the Unity engine (part 5: screen, application, debug, input and helpers), written
// for this project because Unity can't be had here.
using System;
using System.Collections.Generic;
using System.IO;

namespace UnityEngine
{
    /// <summary>
    /// Screen, input and platform values here are plain settable fields rather than readings from a
    /// device, and the layer and rect helpers answer without any real scene data.
    /// </summary>
    public enum ScreenOrientation
    {
        Portrait = 1, PortraitUpsideDown = 2, LandscapeLeft = 3, LandscapeRight = 4, AutoRotation = 5
    }

    public static class SleepTimeout
    {
        public const int NeverSleep = -1;
    }

    public static class Screen
    {
        /// <summary>
        /// Width and height can be set and start at fixed sizes, while Unity's Screen.width and
        /// height are read-only and report the real display.
        /// </summary>
        public static int width { get; set; } = 1920;
        public static int height { get; set; } = 1080;
        public static ScreenOrientation orientation { get; set; } = ScreenOrientation.LandscapeLeft;
        public static bool autorotateToLandscapeLeft { get; set; }
        public static bool autorotateToLandscapeRight { get; set; }
        public static bool autorotateToPortrait { get; set; }
        public static bool autorotateToPortraitUpsideDown { get; set; }
        public static int sleepTimeout { get; set; }
    }

    public enum RuntimePlatform
    {
        OSXEditor, OSXPlayer, WindowsPlayer, WindowsEditor, IPhonePlayer, Android, LinuxPlayer, LinuxEditor
    }

    public enum LogType
    {
        Error, Assert, Warning, Log, Exception
    }

    public static class Application
    {
        public delegate void LowMemoryCallback();

        public delegate void AdvertisingIdentifierCallback(string advertisingId, bool trackingEnabled,
            string errorMsg);

        public delegate void LogCallback(string condition, string stackTrace, LogType type);

        public static bool isMobilePlatform { get; set; }
        public static RuntimePlatform platform { get; set; } = RuntimePlatform.LinuxPlayer;
        public static bool runInBackground { get; set; }
        public static int targetFrameRate { get; set; } = -1;

        public static string dataPath => Path.TrimEndingDirectorySeparator(AppContext.BaseDirectory);
    }

    public static class Debug
    {
        public static void Log(object message) => Console.Out.WriteLine(Text(message));

        public static void LogWarning(object message) => Console.Out.WriteLine("Warning: " + Text(message));

        public static void LogError(object message) => Console.Error.WriteLine("Error: " + Text(message));

        static string Text(object message) => message is null ? "Null" : message.ToString();
    }

    public enum KeyCode
    {
        None = 0, Return = 13, Escape = 27, KeypadEnter = 271
    }

    public static class Input
    {
        static readonly HashSet<KeyCode> pressed = new HashSet<KeyCode>();
        static readonly HashSet<int> held = new HashSet<int>();

        public static Vector3 mousePosition { get; set; }

        public static bool GetKeyDown(KeyCode key) => pressed.Contains(key);

        public static bool GetMouseButton(int button) => held.Contains(button);

        public static void PressKey(KeyCode key) => pressed.Add(key);

        public static void SetMouseButton(int button, bool isHeld)
        {
            if (isHeld)
            {
                held.Add(button);
            }
            else
            {
                held.Remove(button);
            }
        }

        internal static void ClearPresses() => pressed.Clear();
    }

    public static class LayerMask
    {
        /// <summary>
        /// Only Unity's built-in layer names are known here, while Unity also resolves layers added
        /// in the project settings.
        /// </summary>
        public static int NameToLayer(string layerName)
        {
            switch (layerName)
            {
                case "Default": return 0;
                case "TransparentFX": return 1;
                case "Ignore Raycast": return 2;
                case "Water": return 4;
                case "UI": return 5;
                default: return -1;
            }
        }
    }

    public static class RectTransformUtility
    {
        /// <summary>
        /// Unity casts the screen point through the camera onto the rect's plane and can return
        /// false. This stub ignores the camera, always returns true and copies x and y unchanged.
        /// </summary>
        public static bool ScreenPointToWorldPointInRectangle(RectTransform rect, Vector2 screenPoint, Camera cam,
            out Vector3 worldPoint)
        {
            worldPoint = new Vector3(screenPoint.x, screenPoint.y, rect.position.z);
            return true;
        }
    }

    public class YieldInstruction
    {
    }

    public sealed class WaitForEndOfFrame : YieldInstruction
    {
    }

    public sealed class Coroutine : YieldInstruction
    {
        internal bool done;
    }

    public class AudioClip : Object
    {
        public delegate void PCMReaderCallback(float[] data);

        public delegate void PCMSetPositionCallback(int position);
    }
}

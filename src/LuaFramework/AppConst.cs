/*
 * Compile-time flags and names, plus static server settings, an untyped list and a root folder
 * that code can change at run time.
 */
using System.Collections;
using UnityEngine;

namespace LuaFramework
{
    /// <summary>
    /// The framework's settings, read (and partly written) from Lua through LuaFramework_AppConstWrap.
    /// </summary>
    public class AppConst
    {
        /// <summary>
        /// These are constants, so code that branches on them is fixed when it is built; changing
        /// one means rebuilding.
        /// </summary>
        public const bool DebugMode = false;
        public const bool ExampleMode = false;
        public const bool UpdateMode = true;
        public const bool LuaByteMode = false;
        public const bool LuaBundleMode = false;
        public const int TimerInterval = 1;
        public const int GameFrameRate = 30;

        public const string AppName = "LuaFramework";
        public const string LuaTempDir = "Lua/";
        /// <summary>
        /// Joined when the code is built: "LuaFramework_".
        /// </summary>
        public const string AppPrefix = AppName + "_";
        public const string ExtName = ".unity3d";
        public const string AssetDir = "StreamingAssets";
        public const string SecondaryResources = "SecondaryResources";
        public const string WebUrlTest = "http://127.0.0.1:6688/";

        /// <summary>
        /// A static field rather than a constant like WebUrlTest, so it can be reassigned while
        /// running.
        /// </summary>
        public static string WebUrl = "http://127.0.0.1:6688/";
        public static string UserId = string.Empty;
        public static string SocketAddress = "127.0.0.1";
        public static int SocketPort = 9000;
        public static ArrayList Resolutions = new ArrayList();

        // The folder that holds Lua/ and the assets folder.
        public static string FrameworkRoot = Application.dataPath;
    }
}

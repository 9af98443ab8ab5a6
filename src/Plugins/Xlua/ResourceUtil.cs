/*
 * Builds the platform folder name used for resources. In the editor it comes from the active build
 * target, which is read through reflection and compared by enum member name. In a player it comes
 * from Application.platform. Both paths default to Windows for targets they do not list. Any
 * Quality other than Sd then appends its upper-cased name to the platform name.
 */
using UnityEngine;
using System;
using System.Reflection;
using ICSharpCode.SharpZipLib.Zip;

[XLua.LuaCallCSharp(XLua.GenFlag.No)] 
public class ResourceUtil {

    public static ResourceQuality Quality  = ResourceQuality.Sd;

    public static string GetPlatformName () {

        string platformName = "Windows";

        if (Application.isEditor) {
            // Targets that are not listed, including builds for other consoles or web, keep the
            // Windows default.
            switch (UnityEditor_EditorUserBuildSettings_activeBuildTarget) {
                case "StandaloneOSXIntel":
                case "StandaloneOSXIntel64":
                case "StandaloneOSXUniversal":
                    platformName = "MacOS";
                    break;
                case "StandaloneWindows":
                case "StandaloneWindows64":
                    platformName = "Windows";
                    break;
                case "Android":
                    platformName = "Android";
                    break;
                case "iPhone":
                case "iOS":
                    platformName = "iOS";
                    break;
            }
        }
        else {
            // PS3, XBOX360 and any platform that is not listed keep the Windows default.
            switch (Application.platform) {
                case RuntimePlatform.PS3:
                    break;
                case RuntimePlatform.XBOX360:
                    break;
                case RuntimePlatform.OSXPlayer:
                    platformName = "MacOS";
                    break;
                case RuntimePlatform.Android:
                    platformName = "Android";
                    break;
                case RuntimePlatform.IPhonePlayer:
                    platformName = "iOS";
                    break;
                case RuntimePlatform.WindowsPlayer:
                    platformName = "Windows";
                    break;
            }
        }
        // For example, Android with a non-Sd Quality becomes Android followed by that quality's
        // name in capitals.
        if (Quality != ResourceQuality.Sd) {
            platformName = platformName + Quality.ToString().ToUpper();
        }

        return platformName;
    }

    private static string _unityEditorEditorUserBuildSettingsActiveBuildTarget;

    public static string UnityEditor_EditorUserBuildSettings_activeBuildTarget {
        get {
            // The cached value is used only in play mode, so outside play mode a build target
            // switch is picked up on the next read.
            if (Application.isPlaying && !string.IsNullOrEmpty(_unityEditorEditorUserBuildSettingsActiveBuildTarget)) {
                return _unityEditorEditorUserBuildSettingsActiveBuildTarget;
            }

            var assemblies = AppDomain.CurrentDomain.GetAssemblies();
            foreach (var item in assemblies) {
                if (item.GetName().Name == "UnityEditor") {
                    var type = item.GetType("UnityEditor.EditorUserBuildSettings");
                    var pi = type.GetProperty("activeBuildTarget");
                    // ToString on the BuildTarget enum gives the member name that GetPlatformName
                    // matches against its case labels.
                    var abt = pi.GetGetMethod().Invoke(null, new object[0]).ToString();
                    _unityEditorEditorUserBuildSettingsActiveBuildTarget = abt;
                    return abt;
                }
            }
            // null is returned when no UnityEditor assembly is loaded, which matches none of the
            // cases, so the editor path keeps Windows.
            return null;
        }
    }
}

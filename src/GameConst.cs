using System;

/// <summary>
/// Game-wide settings and flags. WebUrl and partresourcesUrl come from the environment
/// (GAME_WEB_URL, GAME_PART_URL) and default to the update server on 127.0.0.1.
/// </summary>
public class GameConst
{
    public const int STANDARD_WIDTH = 750;
    public const int STANDARD_HEIGHT = 1334;
    public const int FRAME_RATE = 30;
    public const int UpdateMode = 0;

    public const string AbContainsAssets = "ab_contains_assets.txt";
    public const string PrefabDependsFileName = "prefab_depends.txt";
    public const string EditorResRoot = "Resource";

    public static string[] BuildScenes = new string[0];
    /// <summary>
    /// False keeps every PlatformSDK call a no-op.
    /// </summary>
    public static bool isSDK = false;
    public static bool AsyncDownloadPause = false;
    public static bool PartPackageIsDone = false;
    public static bool GameShutdown = false;
    public static bool PartPackageNetError = false;
    public static readonly bool isScreenVertical = STANDARD_HEIGHT > STANDARD_WIDTH;

    /// <summary>
    /// Base url of files.txt and the hot-update files; ends with '/'.
    /// </summary>
    public static string WebUrl = Setting("GAME_WEB_URL", "http://127.0.0.1:8087/");
    public static string editorDataPath = Setting("GAME_EDITOR_DATA_PATH", "");
    public static string publishPath = Setting("GAME_PUBLISH_PATH", "");
    /// <summary>
    /// Base url of zipfiles.txt and the part package zip; ends with '/'.
    /// </summary>
    public static string partresourcesUrl = Setting("GAME_PART_URL", WebUrl);

    static string Setting(string name, string defaultValue)
    {
        string v = Environment.GetEnvironmentVariable(name);
        return string.IsNullOrEmpty(v) ? defaultValue : v;
    }
}

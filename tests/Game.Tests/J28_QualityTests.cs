using System;
using System.IO;
using UnityEngine;
using UnityEngine.Rendering.PostProcessing;
using Xunit;

public class J28_QualityTests : IDisposable
{
    readonly string root = Path.Combine(Path.GetTempPath(), "qua_" + Guid.NewGuid().ToString("N"));
    readonly PostProcessVolume volume;
    readonly PostProcessLayer layer;
    /// <summary>
    /// getSystemService returns this sensor manager. getDefaultSensor answering with a sensor
    /// stands for an accelerometer being present.
    /// </summary>
    readonly AndroidJavaObject sensors = new AndroidJavaObject("android.hardware.SensorManager");

    /// <summary>A main camera with post-processing; a device whose sensor service has an accelerometer.</summary>
    public J28_QualityTests()
    {
        FrameDriver.Reset();
        Directory.CreateDirectory(root);
        // PlayerPrefs are saved to PlayerPrefs.txt under persistentDataPath.
        Application.persistentDataPath = root;
        // Stored prefs are wiped so a level stored by an earlier test cannot win.
        PlayerPrefs.DeleteAll();
        var cam = new GameObject("Main Camera", typeof(Camera));
        cam.tag = "MainCamera";
        volume = cam.AddComponent<PostProcessVolume>();
        layer = cam.AddComponent<PostProcessLayer>();
        var activity = new AndroidJavaObject("com.unity3d.player.UnityPlayerActivity");
        activity.answers["getSystemService"] = sensors;
        sensors.answers["getDefaultSensor"] = new AndroidJavaObject("android.hardware.Sensor");
        new AndroidJavaClass("com.unity3d.player.UnityPlayer").SetStatic("currentActivity", activity);
    }

    public void Dispose()
    {
        new AndroidJavaClass("com.unity3d.player.UnityPlayer").SetStatic<AndroidJavaObject>("currentActivity", null);
        // Restores the Application statics that the tests change.
        Application.isEditor = false;
        Application.platform = RuntimePlatform.LinuxPlayer;
        PlayerPrefs.DeleteAll();
        FrameDriver.Reset();
        try { Directory.Delete(root, true); } catch { }
    }

    [Fact]
    public void J28_Init_InEditor_SetsHigh_PostProcessingOn_Stored()
    {
        Application.isEditor = true;
        volume.enabled = layer.enabled = false;
        // In the editor, Init picks level 1, stores it under "Quality", and level 1 turns the
        // camera's volume and layer on.
        GameQualitySetting.Init(100);
        Assert.Equal(1, QualitySettings.GetQualityLevel());
        Assert.Equal(1, PlayerPrefs.GetInt("Quality", -1));
        Assert.True(volume.enabled && layer.enabled);
        Assert.Contains("Quality", File.ReadAllText(Path.Combine(root, "PlayerPrefs.txt")));
    }

    [Fact]
    public void J28_StoredLevelWins_AndSetQualityLevel1_EnablesAndStores()
    {
        Application.isEditor = true;
        PlayerPrefs.SetInt("Quality", 0);
        GameQualitySetting.Init(100);  // High by the device check, but 0 is stored
        Assert.Equal(0, QualitySettings.GetQualityLevel());
        // Level 0 leaves both post-processing components off.
        Assert.False(volume.enabled || layer.enabled);

        // SetQualityLevel applies the level, switches post-processing to match, and makes it the
        // value read back.
        GameQualitySetting.SetQualityLevel(1);
        Assert.True(volume.enabled && layer.enabled);
        Assert.Equal(1, GameQualitySetting.QualityLevel);
    }

    [Fact]
    public void J28_Device_ScoreOnAndroid_SimulatorIsHigh_OtherPlatformsUnset()
    {
        Application.platform = RuntimePlatform.Android;
        // On Android with an accelerometer, a score of 95 gives 1 and 90 gives 0.
        GameQualitySetting.Init(95);
        Assert.Equal(1, GameQualitySetting.QualityLevel);
        PlayerPrefs.DeleteAll();
        GameQualitySetting.Init(90);  // the score must be above 90
        Assert.Equal(0, PlayerPrefs.GetInt("Quality", -1));

        PlayerPrefs.DeleteAll();
        sensors.answers.Remove("getDefaultSensor");  // no accelerometer: a simulator, High whatever the score
        GameQualitySetting.Init(90);
        Assert.Equal(1, PlayerPrefs.GetInt("Quality", -1));

        PlayerPrefs.DeleteAll();
        sensors.answers["getDefaultSensor"] = new AndroidJavaObject("android.hardware.Sensor");
        // On other platforms, Init stores no level at all.
        Application.platform = RuntimePlatform.LinuxPlayer;
        GameQualitySetting.Init(95);
        Assert.False(PlayerPrefs.HasKey("Quality"));
    }
}

/*
 * Picks one of two quality levels at start-up, stores the choice in PlayerPrefs and switches the
 * main camera's post-processing to match. Init sends the editor and simulators to High, then
 * chooses by device specs on Android and High on iOS. InitQuality applies the suggested level only
 * when none is saved yet; otherwise it reapplies the saved one, so a stored choice wins over the
 * detection. Past the simulator check, only Android and iOS choose a level here.
 */
using UnityEngine;
using UnityEngine.Rendering.PostProcessing;

public static class GameQualitySetting
{
    public static bool isCastShadow = true;

	private const string QualityTag = "Quality";
	public enum Quality { Low, High };

	public static void InitQuality(GameQualitySetting.Quality quality)
	{
		if (!PlayerPrefs.HasKey(GameQualitySetting.QualityTag))
		{
			SetQualityLevel((int)quality);
		}
		else
		{
			SetQualityLevel(GameQualitySetting.QualityLevel);
		}
	}

	/// <summary>
	/// Falls back to 1, which is High, when nothing has been stored.
	/// </summary>
	public static int QualityLevel { get { return PlayerPrefs.GetInt(QualityTag, 1); } }

    public static void Init(float score = 100)
    {
        Debug.LogFormat("name: {0}, GPU: {1}, processorFrequency: {2}, systemMemorySize: {3}GPU score: {4}", SystemInfo.deviceName, SystemInfo.graphicsDeviceName, SystemInfo.processorFrequency, SystemInfo.systemMemorySize, score);
        // isEditor and the iOS check come first so the short-circuit keeps the Android Java calls
        // from running in the editor and on iOS.
        if (Application.isEditor || (Application.platform != RuntimePlatform.IPhonePlayer && GetIsSimulator()))
        {
            Debug.Log("is simulator");
            Debug.LogFormat("设置图像质量为高配");
            GameQualitySetting.InitQuality(GameQualitySetting.Quality.High);
            return;
        }
        //判断如果GPU大于阈值,就是高质量
        if (SystemInfo.processorFrequency >= 2000 && SystemInfo.systemMemorySize >= 2048 && Application.platform == RuntimePlatform.Android && score > 90)
        {
            Debug.LogFormat("设置图像质量为高配");
            GameQualitySetting.InitQuality(GameQualitySetting.Quality.High);
        }
        else if (Application.platform == RuntimePlatform.Android)
        {
            // An Android device failing any threshold gets Low: 1800 MHz, under 2048 MB of memory,
            // or a score of exactly 90 (the test is strictly greater).
            Debug.LogFormat("设置图像质量为低配");
            GameQualitySetting.InitQuality(GameQualitySetting.Quality.Low);
        }

        if (Application.platform == RuntimePlatform.IPhonePlayer)
        {
            Debug.LogFormat("设置图像质量为高配");
            GameQualitySetting.InitQuality(GameQualitySetting.Quality.High);
        }

    }

    public static void SetQualityLevel(int quality)
    {
        // The enum value is used directly as the level index, so Low and High map to Unity's first
        // two quality levels.
        QualitySettings.SetQualityLevel(quality);
        PlayerPrefs.SetInt(GameQualitySetting.QualityTag, quality);
        PlayerPrefs.Save();
        if (quality == (int)Quality.Low)
        {
            // Camera.main must carry both a PostProcessVolume and a PostProcessLayer for either
            // branch to work.
            Camera.main.GetComponent<PostProcessVolume>().enabled = false;
            Camera.main.GetComponent<PostProcessLayer>().enabled = false;
        }
        else
        {
            Camera.main.GetComponent<PostProcessVolume>().enabled = true;
            Camera.main.GetComponent<PostProcessLayer>().enabled = true;
        }
    }

    public static bool GetIsSimulator()
    {
        var clazz = new AndroidJavaClass("com.unity3d.player.UnityPlayer");
        var player = clazz.GetStatic<AndroidJavaObject>("currentActivity");
        var sms = player.Call<AndroidJavaObject>("getSystemService", "sensor");
        // A missing default sensor of type 5 is what counts as a simulator here.
        var accSensor = sms.Call<AndroidJavaObject>("getDefaultSensor", 5);
        if(accSensor == null)
        {
            return true;
        }
        else
        {
            return false;
        }
    }

}

/*
 * Keeps game settings in static fields that are filled through the one shared Instance: purchase
 * count from the store, ad flags, and the sound option from PlayerPrefs.
 */
using UnityEngine;

public enum OSType { ANDROID, IOS }

public class define
{
    public static define Instance = new();

    public static int _ispurchase;
    public static bool _isEnableBanner, _isEnableVideo, _isSound;
    public static OSType _OSType;

    public void init_purchase() => _ispurchase = Store.purchases;

    public void initialize() => _isEnableBanner = _isEnableVideo = true;

    /// <summary>
    /// Sound is on unless the pref is exactly "OFF"; a missing key reads as "" and so means on.
    /// </summary>
    public void read_option() => _isSound = PlayerPrefs.GetString("SOUND") != "OFF";

    public void read_information()
    {
    }

    public void SubmitScreenRatio(Camera[] cameras)
    {
        foreach (Camera camera in cameras)
            camera.aspect = (float)Screen.width / Screen.height;
    }

    public void SendGoogleAnalytics(GAEvent gaEvent) => gaEvent.Send();

    public void PlayWave(AudioSource source, AudioClip clip)
    {
        if (_isSound)
            source.PlayOneShot(clip);
    }
}

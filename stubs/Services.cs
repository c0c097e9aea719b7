// Plain stand-ins for NGUI, AutoFade, AdMob, Google Analytics and the store.
using UnityEngine;

public class UIPanel : MonoBehaviour
{
}

public static class AutoFade
{
    // No renderer here: the level loads at once.
    public static void LoadLevel(string level, float fadeOutTime, float fadeInTime, Color color) =>
        Application.loadedLevelName = level;
}

public class AdMob : MonoBehaviour
{
    void initializeAdMob() =>
        Console.WriteLine("ads banner " + define._isEnableBanner + " video " + define._isEnableVideo);
}

public record GAEvent(string category, string action);

public static class GoogleAnalytics
{
    public static void LogEvent(GAEvent gaEvent) => Console.WriteLine("analytics " + gaEvent.category + " " + gaEvent.action);
}

public static class Store
{
    // Unpaid unless a test sets it.
    public static int purchases;
}

// Plain stand-ins for NGUI, AutoFade, AdMob, Google Analytics, the store and the game's server.
using PnixCommon;
using UnityEngine;

public class UIPanel : MonoBehaviour
{
}

public static class AutoFade
{
    public static void LoadLevel(string level, float fadeOutTime, float fadeInTime, Color color) =>
        Application.loadedLevelName = level;
}

public class AdMob : MonoBehaviour
{
    void initializeAdMob() =>
        Console.WriteLine($"ads banner {define._isEnableBanner} video {define._isEnableVideo}");
}

public record GAEvent(string category, string action)
{
    public void Send() => Console.WriteLine($"analytics {category} {action}");
}

public static class Store
{
    public static int purchases;
}

public static class GameServer
{
    public static bool banner, video;

    public static string ResourceCheck(Dictionary<string, string> form) =>
        AESEncryption.AES_encrypt($$"""{"result":1,"banner":"{{banner}}","video":"{{video}}"}""");
}

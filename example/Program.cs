/*
 * Runs the logo scene on the stub engine and prints its time to the title; two boolean arguments
 * first put it online against a simulated server replying with those banner and video flags.
 */
using UnityEngine;

if (args.Length == 2)
{
    GameServer.banner = bool.Parse(args[0]);
    GameServer.video = bool.Parse(args[1]);
    WWW.server = GameServer.ResourceCheck;
    Application.internetReachability = NetworkReachability.ReachableViaLocalAreaNetwork;
}
Console.WriteLine("title after {0:0.0} s", Scene.Play(0.1f));

// Plays the engine's part in the logo scene.
public static class Scene
{
    public static float Play(float frame)
    {
        GameObject scene = new(new GameLogo { m_snd = [new()], m_cameras = [new()], m_objAdmob = new(new AdMob()) });
        scene.SendMessage("Awake");
        scene.SendMessage("Start");
        Time.smoothDeltaTime = frame;
        Application.loadedLevelName = null;
        float seconds = 0;
        // Seconds grow by one frame per Update, so 24 frames of 0.125 s give 3.0.
        for (; Application.loadedLevelName == null; seconds += frame)
            scene.SendMessage("Update");
        scene.SendMessage("OnDisable");
        return seconds;
    }
}

using UnityEngine;

Console.WriteLine("title after {0:0.0} s", Scene.Play(0.1f));

// Plays the engine's part: builds the logo scene and sends its messages frame by frame.
public static class Scene
{
    public static float Play(float frame)
    {
        GameLogo logo = new GameLogo();
        logo.m_snd = new[] { new AudioClip() };
        logo.m_cameras = new[] { new Camera() };
        logo.m_objAdmob = new GameObject(new AdMob());
        GameObject scene = new GameObject(logo);
        scene.SendMessage("Awake");
        scene.SendMessage("Start");
        Time.smoothDeltaTime = frame;
        Application.loadedLevelName = null;
        int frames = 0;
        for (; Application.loadedLevelName == null; frames++)
            scene.SendMessage("Update");
        scene.SendMessage("OnDisable");
        return frames * frame;
    }
}

using Module.Log;

/// <summary>
/// 音效: plays the named sound effect (the host has no sound device, so it is logged).
/// </summary>
public class AudioManager
{
    public static readonly AudioManager Instance = new AudioManager();

    public void PlayEffectSound(string name, bool isLoop)
    {
        LogModule.DebugLog("Sound: " + name);
    }
}

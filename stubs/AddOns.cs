// Stand-ins for the engine's add-ons, not the real ones: 2D Toolkit's text mesh and sprite animator,
// and the AdMob plug-in, whose interstitial is only shown as asked for.
using UnityEngine;

public class tk2dTextMesh : MonoBehaviour
{
    public string text;

    /// <summary>Nothing to rebuild: the host shows the text as it stands.</summary>
    public void Commit() { }
}

public class tk2dSpriteAnimator : MonoBehaviour
{
    public string DefaultClip, clip;
    public bool playing;

    public void Play() => Play(DefaultClip);

    public void Play(string name)
    {
        clip = name;
        playing = true;
    }

    public void Stop() => playing = false;
}

public class AdmobAd
{
    static readonly AdmobAd instance = new AdmobAd();

    public static AdmobAd Instance() => instance;

    public void LoadInterstitialAd() => Engine.Print("interstitial");
}

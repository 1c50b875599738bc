/*
 * Shows a landscape or portrait advert once its image and link have downloaded, until the player
 * closes it. Start copies the inspector choices into the static flags that ChangePNGLandscape and
 * ChangePNGPortrait read. It then finds the four advert objects by name, hides both adverts and
 * clears the download flags. After 0.3 seconds, Update may activate the advert matching the
 * orientation. The close methods set AdClosed, which Start does not reset, so a closed advert
 * stays hidden when this scene loads again.
 */
using UnityEngine;
using System;
using System.Collections;
using System.Collections.Generic;


using UnityEngine.UI;

[Serializable]
public class LoadAdverts : MonoBehaviour
{

    /// <summary>
    /// Exactly one of IsLandscape and IsPortrait must be true for Update to show anything; if both
    /// or neither are set, nothing appears.
    /// </summary>
    public bool IsLandscape = true;
    static public bool Landscape;
    public bool IsPortrait;
    static public bool Portrait;
    private GameObject LandscapeAd;
    private GameObject LandscapeClose;
    private GameObject PortraitAd;
    private GameObject PortraitClose;
    private int open = 0;

    public virtual void Start()
    {
        Landscape = IsLandscape;
        Portrait = IsPortrait;

        // GameObject.Find returns only active objects, so these four must be active when the scene
        // loads. The adverts are deactivated right after.
        LandscapeClose = GameObject.Find("CloseAdLandscape");
        PortraitClose = GameObject.Find("CloseAdPortrait");
        LandscapeAd = GameObject.Find("LandscapeAd");
        PortraitAd = GameObject.Find("PortraitAd");

        LandscapeAd.SetActive(false);
        PortraitAd.SetActive(false);

        // These are cleared before the loaders' 0.3 second wait ends, so a stale true from an
        // earlier scene cannot show an advert before the new downloads finish.
        LinkGlobal.GotPortrait = false;
        LinkGlobal.GotLandScape = false;
        LinkGlobal.GotURL = false;


        StartCoroutine(GetReady());

    }

    public virtual IEnumerator GetReady()
    {
        yield return new WaitForSeconds(0.3f);
        open = 1;
    }

    public virtual void Update()
    {
        // This runs on every frame while the conditions hold, so the advert and close button are
        // reactivated and re-enabled each frame.
        if (open == 1 && IsLandscape && !IsPortrait && LinkGlobal.GotLandScape && LinkGlobal.GotURL && !LinkGlobal.AdClosed)
        {
            LandscapeAd.SetActive(true);
            LandscapeAd.GetComponent<RawImage>().enabled = true;
            LandscapeClose.GetComponent<Image>().enabled = true;

        }


        // Portrait display also waits on GotLandScape, which is the flag ChangePNGPortrait raises
        // on success.
        if (open == 1 && !IsLandscape && IsPortrait && LinkGlobal.GotLandScape && LinkGlobal.GotURL && !LinkGlobal.AdClosed)
        {
            PortraitAd.SetActive(true);
            PortraitClose.GetComponent<Image>().enabled = true;
            PortraitAd.GetComponent<RawImage>().enabled = true;

        }

    }
    /// <summary>
    /// Hides only the advert object. AdClosed then stops Update from turning it back on.
    /// </summary>
    public virtual void CloseLandscapeAd()
    {
        LinkGlobal.AdClosed = true;
        LandscapeAd.SetActive(false);

    }

    /// <summary>
    /// Portrait counterpart of CloseLandscapeAd, setting the same shared AdClosed flag.
    /// </summary>
    public virtual void ClosePortraiteAd()
    {
        LinkGlobal.AdClosed = true;
        PortraitAd.SetActive(false);

    }
}

/*
 * Downloads a portrait advert image shortly after start and shows it on a RawImage. GetReady waits
 * 0.3 seconds and fetches the image only when LoadAdverts.Portrait is set. On success it fills
 * DownloadedP and raises a shared flag, and Update then keeps applying that texture.
 */
using UnityEngine;
using System;
using System.Collections;
using System.Collections.Generic;


using UnityEngine.UI;

[Serializable]
public class ChangePNGPortrait : MonoBehaviour
{
    private string url;
    public RawImage LandScapeButton;
    public Texture2D DownloadedP;
    public WWW link;

    public ChangePNGPortrait()
    {
        url = "http://galrelia.example/Adverts/PortraitAd.png";
    }

    public virtual void Start()
    {
        StartCoroutine(GetReady());
    }

    public virtual IEnumerator GetReady()
    {
        yield return new WaitForSeconds(0.3f);

        if (LoadAdverts.Portrait)
        {
            WWW www = new WWW(url);
            yield return www;
            link = www;
            if (www.error == null)
            {
                www.LoadImageIntoTexture(DownloadedP);
                // Success is signalled through the same GotLandScape flag that the landscape
                // loader uses. LoadAdverts also checks that flag before showing the portrait
                // advert.
                LinkGlobal.GotLandScape = true;
            }


        }


        yield break;
    }
    public virtual void Update()
    {
        if (LinkGlobal.GotLandScape && LoadAdverts.Portrait) LandScapeButton.texture = DownloadedP;
    }
}

/*
 * Downloads a landscape advert image shortly after start and shows it on a RawImage. Start
 * launches GetReady, which waits 0.3 seconds and fetches the image only if LoadAdverts.Landscape
 * is set. On success it writes the image into the Downloaded texture and raises
 * LinkGlobal.GotLandScape. Update then assigns that texture to the button on every frame in which
 * both flags hold.
 */
using UnityEngine;
using System;
using System.Collections;
using System.Collections.Generic;


using UnityEngine.UI;

[Serializable]
public class ChangePNGLandscape : MonoBehaviour
{
    private string url;
    public RawImage LandScapeButton;
    public Texture2D Downloaded;
    public WWW link;

    public ChangePNGLandscape()
    {
        url = "http://galrelia.example/Adverts/LandscapeAd.png";
    }

    public virtual void Start()
    {
        StartCoroutine(GetReady());
    }

    public virtual IEnumerator GetReady()
    {
        // The wait gives LoadAdverts.Start, which copies its inspector setting into the static
        // Landscape flag, a chance to run before the flag is read.
        yield return new WaitForSeconds(0.3f);

        if (LoadAdverts.Landscape)
        {
            WWW www = new WWW(url);
            yield return www;
            link = www;
            // If the request fails, GotLandScape is not raised here and Update leaves the button's
            // texture unchanged.
            if (www.error == null)
            {
                www.LoadImageIntoTexture(Downloaded);
                LinkGlobal.GotLandScape = true;
            }
        }

        yield break;
    }

    public virtual void Update()
    {
        if (LinkGlobal.GotLandScape && LoadAdverts.Landscape) LandScapeButton.texture = Downloaded;
    }
}

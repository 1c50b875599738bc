/*
 * Fetches a text file holding a link shortly after start. When the object is clicked, it opens
 * that link, but only if the fetch and the advert image both succeeded and the text parses as an
 * absolute http, https or market URI.
 */
using UnityEngine;
using System;
using System.Collections;
using System.Collections.Generic;


[Serializable]
public class GooglePlayLink : MonoBehaviour
{
    private string url;
    private WWW link;
    public GooglePlayLink()
    {
        url = "http://galrelia.example/Adverts/URL.txt";
    }

    public virtual void Start()
    {
        StartCoroutine(GetReady());
    }

    /// <summary>
    /// GotURL is set only when the request succeeds.
    /// </summary>
    public virtual IEnumerator GetReady()
    {
        // This is the same 0.3 second delay the advert image loaders use.
        yield return new WaitForSeconds(0.3f);
        WWW linker = new WWW(url);
        yield return linker;
        // The flag is assigned on every completion, so a failed request writes false over any
        // earlier true value.
        LinkGlobal.GotURL = linker.error == null;
        link = linker;
        Debug.Log(linker.text);

    }
    public virtual void OnMouseDown()
    {
        // The && chain short-circuits, so IsStoreLink runs only after both flags report success.
        if (LinkGlobal.GotURL && LinkGlobal.GotLandScape && IsStoreLink(link.text)) Application.OpenURL(link.text);

    }

    private static bool IsStoreLink(string text)
    {
        Uri uri;
        if (string.IsNullOrEmpty(text) || !Uri.TryCreate(text.Trim(), UriKind.Absolute, out uri)) return false;
        return uri.Scheme == Uri.UriSchemeHttp || uri.Scheme == Uri.UriSchemeHttps || uri.Scheme == "market";
    }
}

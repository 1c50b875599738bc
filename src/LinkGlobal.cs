/*
 * Static flags shared by the advert download, link and display scripts, and kept across scene
 * loads.
 */
using UnityEngine;
using System;


[Serializable]
public class LinkGlobal : MonoBehaviour
{
    static public bool GotPortrait;
    static public bool GotLandScape;
    static public bool GotURL;
    static public bool AdClosed;
}

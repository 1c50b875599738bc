using UnityEngine;
using System;

/*
ExitApplication
Script for Exiting a Unity scene when the back button is pressed
*/

[Serializable]
public class ExitApplication : MonoBehaviour
{
    /// <summary>
    /// Loading this scene leaves career mode, so MenuWeightds returns to MenuScene.
    /// </summary>
    public virtual void Start()
    {
        Globals.careermode = 0;
    }


    /// <summary>
    /// Escape is the Android back key, which quits from this scene.
    /// </summary>
    public virtual void Update()
    {
        if (Input.GetKeyDown(KeyCode.Escape))
        {
            Application.Quit();
        }

    }
}

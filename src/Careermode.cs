/*
 * On click, clears jump state and skip scores, sets pounds to 400 and raises the career-mode flag
 * before loading CareerSelect.
 */
using UnityEngine;
using System;

/*
Menu
Script for changing scenes
*/

[Serializable]
public class Careermode : MonoBehaviour
{
    public virtual void OnMouseDown()
    {
        Globals.canjump = 0;
        Globals.jumplost = 0;
        Globals.gameover = 0;
        Globals.pounds = 400;
        Globals.poundcounter = 0;
        Globals.skips = 0;
        Globals.bestskips = 0;
        Globals.bestpounds = 0;
        // MenuWeightds reads this flag to choose between CareerSelect and MenuScene when leaving
        // the weights game.
        Globals.careermode = 1;
        Application.LoadLevel("CareerSelect");

    }
}

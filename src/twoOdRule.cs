/*
 * On setup when loadedAutoSave is false, applies one curse chosen at random from the curses list
 * through BoonManager; the list must hold at least one entry.
 */
using System.Collections.Generic;
using UnityEngine;


public class twoOdRule : MonoBehaviour, Iodyssey
{
    public List<BoonScriptableObject> curses;

    public void SetupOdyssey()
    {
        //add a random select curse
        if (GameManager.instance.loadedAutoSave == false)
        {
            int temp = Random.Range(0, curses.Count);
            BoonScriptableObject curse = curses[temp];

            BoonManager.instance.SetBoon(curse);
        }
       
    }
}

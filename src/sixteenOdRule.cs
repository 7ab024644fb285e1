/*
 * On setup when loadedAutoSave is false, subtracts 0.2 from the player's discount value.
 */
using System.Collections.Generic;
using UnityEngine;


public class sixteenOdRule : MonoBehaviour, Iodyssey
{
    public List<BoonScriptableObject> curses;

    public void SetupOdyssey()
    {
        if (GameManager.instance.loadedAutoSave == false)
        {
            //lower shop discount
            PlayerManager.instance.playerStats.playerDiscount -= 0.2f;
        }
    }
}

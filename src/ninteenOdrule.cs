/*
 * On setup when loadedAutoSave is false, adds 0.2 to the player's difficulty value.
 */
using UnityEngine;


public class ninteenOdrule : MonoBehaviour, Iodyssey
{
    public void SetupOdyssey()
    {
        if (GameManager.instance.loadedAutoSave == false)
        {
            //raise shop prices
            PlayerManager.instance.playerStats.difficulty += 0.2f;
        }
    }
}

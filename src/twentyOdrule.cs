/*
 * Adds 0.2 to difficulty when loadedAutoSave is false; with ninteenOdrule also active, the total
 * rise is 0.4.
 */
using UnityEngine;


public class twentyOdrule : MonoBehaviour, Iodyssey
{
    public void SetupOdyssey()
    {
        //raise overall cost of shops
        if (GameManager.instance.loadedAutoSave == false)
        {
            PlayerManager.instance.playerStats.difficulty += 0.2f;
        }
    }
}

/*
 * On setup when loadedAutoSave is false, adds 0.1 to the player's difficulty value.
 */
using UnityEngine;


public class threeOdRule : MonoBehaviour, Iodyssey
{
    public void SetupOdyssey()
    {
        //increase enemy difficulty
        if (GameManager.instance.loadedAutoSave == false)
        {
            PlayerManager.instance.playerStats.difficulty += 0.1f;
        }
    }
}

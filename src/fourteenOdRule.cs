/*
 * Lowers the player's luck by one on setup when loadedAutoSave is false.
 */
using UnityEngine;


public class fourteenOdRule : MonoBehaviour, Iodyssey
{
    public void SetupOdyssey()
    {
        if (GameManager.instance.loadedAutoSave == false)
        {
            PlayerManager.instance.playerStats.playerLuck--;
        }
    }
}

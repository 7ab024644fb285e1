/*
 * BackToMap counts one more lost hex in the player's game stats.
 */
using UnityEngine;


public class twelveOdRule : MonoBehaviour, Iodyssey
{
    public void SetupOdyssey()
    {
    }

    public void BackToMap()
    {
        PlayerManager.instance.playerStats.gameStatHexLost++;
    }

}

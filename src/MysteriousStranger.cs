/*
 * On each enable, shows the good page and gives 100 gold while gameStatHexLost is below 50, and
 * shows the bad page with no gold from 50 up.
 */
using UnityEngine;

public class MysteriousStranger : MonoBehaviour
{
    public GameObject goodAra;
    public GameObject badArea;

    public void OnEnable()
    {
        if (PlayerManager.instance.playerStats.gameStatHexLost < 50)
        {
            goodAra.SetActive(true);
            badArea.SetActive(false);
            PlayerManager.instance.playerStats.playerGold += 100;
        }
        else
        {
            goodAra.SetActive(false);
            badArea.SetActive(true);
        }
    }

    public void Leave()
    {
        EventManager.instance.Leave();
    }
}

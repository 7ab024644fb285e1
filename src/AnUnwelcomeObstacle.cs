/*
 * Checks stats when enabled. Arcana of 6 or more is tried first, then Power of 6 or more, and each
 * shows its own text. Failing both shows the failure text and applies the weaken boon.
 */
using UnityEngine;

public class AnUnwelcomeObstacle : MonoBehaviour
{
    public GameObject arcanaText;
    public GameObject powerText;
    public GameObject failedText;
    public BoonScriptableObject weaken;
    public void OnEnable()
    {
        // All texts are hidden first, so only the branch taken stays visible.
        arcanaText.SetActive(false);
        powerText.SetActive(false);
        failedText.SetActive(false);

        if(PlayerManager.instance.playerStats.playerArcana >= 6)
        {
            arcanaText.SetActive(true);
        }
        else if(PlayerManager.instance.playerStats.playerPower >= 6)
        {
            powerText.SetActive(true);
        }
        else
        {
            failedText.SetActive(true);
            BoonManager.instance.SetBoon(weaken);
        }
    }
    public void Leave()
    {
        EventManager.instance.Leave();
    }
}

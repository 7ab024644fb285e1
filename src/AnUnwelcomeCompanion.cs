/*
 * Resolves as soon as it is enabled. Expertise of 6 or more shows the expertise text. Otherwise,
 * Power of 6 or more shows the power text. Otherwise, the failure text appears and the poison boon
 * is applied.
 */
using UnityEngine;

public class AnUnwelcomeCompanion : MonoBehaviour
{

    public GameObject expertiseText;

    public GameObject powerText;

    public GameObject failedText;

    public BoonScriptableObject poison;

    public void OnEnable()
    {
        // All texts are hidden first, so only the branch taken stays visible.
        expertiseText.SetActive(false);
        powerText.SetActive(false);
        failedText.SetActive(false);

        if(PlayerManager.instance.playerStats.playerExpertise >= 6)
        {
            expertiseText.SetActive(true);
        }
        else if (PlayerManager.instance.playerStats.playerPower >= 6)
        {
            powerText.SetActive(true);
        }
        else
        {
            failedText.SetActive(true);
            BoonManager.instance.SetBoon(poison);
        }
    }

    public void Leave()
    {
        EventManager.instance.Leave();
    }

}

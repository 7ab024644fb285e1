/*
 * Picks one of three texts on enable from the player's stats, checking Arcana before Expertise,
 * and applies the tired boon when neither stat reaches 6.
 */
using UnityEngine;

public class MistakenIdentity : MonoBehaviour
{
    public GameObject arcanaText;
    public GameObject expertiseText;
    public GameObject failedText;

    public BoonScriptableObject tired;

    public void OnEnable()
    {
        arcanaText.SetActive(false);
        expertiseText.SetActive(false);
        failedText.SetActive(false);
        // When both Arcana and Expertise are 6 or more, only the Arcana text shows.
        if(PlayerManager.instance.playerStats.playerArcana >= 6)
        {
            arcanaText.SetActive(true);
        }
        else if (PlayerManager.instance.playerStats.playerExpertise >= 6)
        {
            expertiseText.SetActive(true);
        }
        else
        {
            failedText.SetActive(true);
            BoonManager.instance.SetBoon(tired);
        }
    }

    public void Leave()
    {
        EventManager.instance.Leave();
    }
}

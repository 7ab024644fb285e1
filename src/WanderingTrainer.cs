/*
 * Runs the trainer event: the player pays 300 gold to raise one of power, arcana or expertise by
 * one, and the event then closes.
 */
using UnityEngine;
using UnityEngine.UI;

public class WanderingTrainer : MonoBehaviour
{
    public GameObject initialArea;
    public GameObject rewardScreen;
    public Button purchaseButton;

    public void OnEnable()
    {
        initialArea.SetActive(true);
        initialArea.AddComponent<CanvasGroup>();

        rewardScreen.SetActive(false);
        rewardScreen.AddComponent<CanvasGroup>();

        // The offer is enabled only with at least 300 gold, which is the amount AcceptOffer takes.
        if (PlayerManager.instance.playerStats.playerGold < 300)
        {
            purchaseButton.interactable = false;
        }
        else
        {
            purchaseButton.interactable = true;
        }
    }

    public void Leave()
    {
        EventManager.instance.Leave();
    }

    public void AcceptOffer()
    {
        EventManager.instance.PageTurned();
        EventManager.instance.SwitchPages(initialArea, rewardScreen);
        // Gold is charged on accepting, before a stat is picked, and is also added to the progress
        // total of gold spent.
        PlayerManager.instance.playerStats.playerGold -= 300;
        PlayerManager.instance.PlayerProgress.goldSpent += 300;
    }

    public void IncreaseArcana()
    {
        PlayerManager.instance.playerStats.playerArcana++;
        Leave();
    }

    public void IncreasePower()
    {
        PlayerManager.instance.playerStats.playerPower++;
        Leave();
    }

    public void IncreaseExpertise()
    {
        PlayerManager.instance.playerStats.playerExpertise++;
        Leave();
    }
}

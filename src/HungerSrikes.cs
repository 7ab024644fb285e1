/*
 * Resolves a hunger event on a single set of pages. OnEnable shows the opening page and hides the
 * three success pages and the failure page, and each choice button calls Continue with a keyword.
 * Continue compares one player stat against a target set by the current map hex. It then switches
 * to the matching result page and changes health by 30 in either direction. Leave hands control
 * back to the event manager.
 */
using UnityEngine;
using UnityEngine.UI;

/// <summary>
/// The player is hungry and can fish, hunt a deer or forage. Success restores health, failure costs health.
/// </summary>
public class HungerSrikes : MonoBehaviour
{
    //Pages
    public GameObject initialArea;
    public GameObject fishCaught;
    public GameObject deerHunted;
    public GameObject foraged;
    public GameObject failed;

    //============Events
    public void OnEnable()
    {
        initialArea.SetActive(true);
        initialArea.AddComponent<CanvasGroup>();

        fishCaught.SetActive(false);
        fishCaught.AddComponent<CanvasGroup>();

        deerHunted.SetActive(false);
        deerHunted.AddComponent<CanvasGroup>();

        foraged.SetActive(false);
        foraged.AddComponent<CanvasGroup>();

        failed.SetActive(false);
        failed.AddComponent<CanvasGroup>();
    }

    public void Leave()
    {
        EventManager.instance.Leave();
    }

    public void Continue(string thing)
    {
        EventManager.instance.PageTurned();
        // The target is the hex level plus one, so on a level 2 hex a stat of 3 or more succeeds
        // and 2 fails.
        int challenge = MapData.currentHex.GetComponent<HexInfo>().hexLevel + 1;
        // Fishing tests power, hunting tests expertise and foraging tests arcana; a keyword
        // matching none of them turns the page but changes nothing else.
        if (thing == "fish")
        {
            if (PlayerManager.instance.playerStats.playerPower >= challenge)
            {
                //success
                EventManager.instance.SwitchPages(initialArea, fishCaught);
                Damager.PlayerHeal(30);
                // Healing can push health past the maximum, so it is clamped back: at 90 of 100
                // health a 30 heal gives 120, which becomes 100.
                if (PlayerManager.instance.playerStats.currentHealth > PlayerManager.instance.playerStats.maxHealth)
                {
                    PlayerManager.instance.playerStats.currentHealth = PlayerManager.instance.playerStats.maxHealth;
                }
            }
            else
            {
                //fail
                EventManager.instance.SwitchPages(initialArea, failed);
                // Failure takes the 30 health straight off the current value rather than going
                // through Damager.
                PlayerManager.instance.playerStats.currentHealth -= 30;
            }
        }
        else if (thing == "deer")
        {
            if (PlayerManager.instance.playerStats.playerExpertise >= challenge)
            {
                //success
                EventManager.instance.SwitchPages(initialArea, deerHunted);
                Damager.PlayerHeal(30);
                if (PlayerManager.instance.playerStats.currentHealth > PlayerManager.instance.playerStats.maxHealth)
                {
                    PlayerManager.instance.playerStats.currentHealth = PlayerManager.instance.playerStats.maxHealth;
                }
            }
            else
            {
                //fail
                EventManager.instance.SwitchPages(initialArea, failed);
                PlayerManager.instance.playerStats.currentHealth -= 30;
            }
        }
        else if (thing == "forage")
        {
            if (PlayerManager.instance.playerStats.playerArcana >= challenge)
            {
                //success
                EventManager.instance.SwitchPages(initialArea, foraged);
                Damager.PlayerHeal(30);
                if (PlayerManager.instance.playerStats.currentHealth > PlayerManager.instance.playerStats.maxHealth)
                {
                    PlayerManager.instance.playerStats.currentHealth = PlayerManager.instance.playerStats.maxHealth;
                }
            }
            else
            {
                //fail
                EventManager.instance.SwitchPages(initialArea, failed);
                PlayerManager.instance.playerStats.currentHealth -= 30;
            }
        }

    }
}

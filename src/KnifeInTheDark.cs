/*
 * Event that, when activated, takes health from the player based on how many churches have been
 * destroyed, shows the matching panel, and never drops health below 1. Leave puts the event back
 * into the event order while fewer than three churches are destroyed, and otherwise grants an
 * achievement. FightCultist is the other way out.
 */
using UnityEngine;

public class KnifeInTheDark : MonoBehaviour
{
    //PanelObjects
    public GameObject first;
    public GameObject second;
    public GameObject third;
    public EnemyScriptableObject cultist;
    public EventScriptableObject knifeIndark;
    private void OnEnable()
    {
        first.SetActive(false);
        second.SetActive(false);
        third.SetActive(false);

        // Example: one church costs 10, two cost 20, and any other count, including 0, costs 30.
        if(PlayerManager.instance.playerStats.churchesDestroyed == 1)
        {
            PlayerManager.instance.playerStats.currentHealth = PlayerManager.instance.playerStats.currentHealth - 10;
            first.SetActive(true);
        }
        else if (PlayerManager.instance.playerStats.churchesDestroyed == 2)
        {
            PlayerManager.instance.playerStats.currentHealth = PlayerManager.instance.playerStats.currentHealth - 20;
            second.SetActive(true);
        }
        else
        {
            PlayerManager.instance.playerStats.currentHealth = PlayerManager.instance.playerStats.currentHealth - 30;
            third.SetActive(true);
        }
        // Example: health 15 minus 20 gives -5, which is raised to 1, so this event never kills.
        if (PlayerManager.instance.playerStats.currentHealth < 1)
        {
            PlayerManager.instance.playerStats.currentHealth = 1;
        }
    }

    public void Leave()
    {
        // Re-adding and shuffling keeps this event returning until the third church falls.
        if (PlayerManager.instance.playerStats.churchesDestroyed < 3)
        {
            GameManager.instance.eventOrder.Add(knifeIndark);
            GameManager.instance.eventOrder.Shuffle();
        }
        else
        {
            AchievmentManager.instance.DevoteeDestroyer();
        }
        EventManager.instance.Leave();
    }

    public void FightCultist()
    {
        // This path skips Leave, so the event is neither re-queued nor credited with the
        // achievement.
        EventManager.instance.EventFight(cultist, false, false);
        Destroy(this.gameObject);
    }
}

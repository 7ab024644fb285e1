/*
 * Runs a three-way stat check event: the player tests power, expertise or arcana against a
 * difficulty of one plus the current hex's level, and a failure costs a quarter of max health.
 * Each test hides the opening panel and shows its own success or failure panel. Continue then
 * hides all six result panels and reveals the fight panel, whose Fight button starts combat with
 * the cultist and destroys this event object. OnEnable resets every panel so the event opens on
 * its first page each time it is enabled.
 */
using UnityEngine;
using UnityEngine.UI;

public class RiseFromYourGrave : MonoBehaviour
{
    public GameObject initialArea;

    public GameObject powerSuccess;
    public GameObject powerFail;
    public Text powerFailTxt;

    public GameObject expertiseSuccess;
    public GameObject expertiseFail;
    public Text expertiseFailText;

    public GameObject arcanaSuccess;
    public GameObject arcanaFail;
    public Text arcanaFailText;

    public GameObject fight;
    public EnemyScriptableObject cultist;

    public void OnEnable()
    {
        initialArea.SetActive(true);
        powerSuccess.SetActive(false);
        powerFail.SetActive(false);
        expertiseSuccess.SetActive(false);
        expertiseFail.SetActive(false);
        arcanaSuccess.SetActive(false);
        arcanaFail.SetActive(false);
        fight.SetActive(false);
    }

    public void Leave()
    {
        EventManager.instance.Leave();
    }

    public void TestPower()
    {
        initialArea.SetActive(false);
        // Difficulty is one above the hex level, and the check fails only when difficulty is
        // strictly greater than the stat: at hex level 2 the difficulty is 3, so power 2 fails and
        // power 3 passes.
        int diff = 1 + MapData.currentHex.GetComponent<HexInfo>().hexLevel;
        if (diff > PlayerManager.instance.playerStats.playerPower)
        {
            powerFail.SetActive(true);
            // Mathf.RoundToInt rounds halves to the even number, so a max health of 50 gives 12.5
            // and deals 12, while 100 deals 25.
            int dmg = Mathf.RoundToInt(PlayerManager.instance.playerStats.maxHealth * 0.25f);
            PlayerManager.instance.playerStats.currentHealth -= dmg;
            powerFailTxt.text = "Take " + dmg.ToString() + " damage";

            // Health is floored at zero after the subtraction, but the text above still reports
            // the full damage even when less health was left.
            if(PlayerManager.instance.playerStats.currentHealth < 1)
            {
                PlayerManager.instance.playerStats.currentHealth = 0;
            }
        }
        else
        {
            powerSuccess.SetActive(true);
        }
    }

    public void TestExpertise()
    {
        initialArea.SetActive(false);
        int diff = 1 + MapData.currentHex.GetComponent<HexInfo>().hexLevel;
        if (diff > PlayerManager.instance.playerStats.playerExpertise)
        {
            expertiseFail.SetActive(true);
            int dmg = Mathf.RoundToInt(PlayerManager.instance.playerStats.maxHealth * 0.25f);
            PlayerManager.instance.playerStats.currentHealth -= dmg;
            expertiseFailText.text = "Take " + dmg.ToString() + " damage";
            if (PlayerManager.instance.playerStats.currentHealth < 1)
            {
                PlayerManager.instance.playerStats.currentHealth = 0;
            }
        }
        else
        {
            expertiseSuccess.SetActive(true);
        }
    }

    public void TestArcana()
    {
        initialArea.SetActive(false);
        int diff = 1 + MapData.currentHex.GetComponent<HexInfo>().hexLevel;
        if (diff > PlayerManager.instance.playerStats.playerArcana)
        {
            arcanaFail.SetActive(true);
            int dmg = Mathf.RoundToInt(PlayerManager.instance.playerStats.maxHealth * 0.25f);
            PlayerManager.instance.playerStats.currentHealth -= dmg;
            arcanaFailText.text = "Take " + dmg.ToString() + " damage";
            if (PlayerManager.instance.playerStats.currentHealth < 1)
            {
                PlayerManager.instance.playerStats.currentHealth = 0;
            }
        }
        else
        {
            arcanaSuccess.SetActive(true);
        }
    }

    public void Continue()
    {
        powerSuccess.SetActive(false);
        powerFail.SetActive(false);
        expertiseSuccess.SetActive(false);
        expertiseFail.SetActive(false);
        arcanaSuccess.SetActive(false);
        arcanaFail.SetActive(false);
        // Continue is reached only after a test, so the fight follows every outcome, success or
        // failure.
        fight.SetActive(true);
    }

    public void Fight()
    {
        EventManager.instance.EventFight(cultist, false, false);
        Destroy(gameObject);
    }
}

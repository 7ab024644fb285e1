/*
 * Event where touching the object draws one outcome string from eventRates through
 * RarityGenerator. The outcomes are nothing, a random permanent stat surge, the star boon at the
 * cost of half the player's vitality, or a random boon for any other result. Each outcome shows
 * its own panel, and the stat changes go straight into PlayerManager's playerStats. Max health is
 * rebuilt from vitality as vitality times 5.
 */
using System.Collections.Generic;
using UnityEngine;
using UnityEngine.UI;

public class TheFallenStar : MonoBehaviour
{
    //Touch Init
    public GameObject initalArea;

    //Touch Surge Event
    public GameObject touchSurge;
    public Text surgeText;

    //Touch Star Event

    public GameObject starBuffArea;
    /// <summary>
    /// Boon granted by the starBuff outcome.
    /// </summary>
    public BoonScriptableObject starBuff;

    //Touch Nothing Event

    public GameObject nothingArea;

    //Touch Random Boon Event

    public GameObject randomBoonArea;
    public Text randomBoonText;
    /// <summary>
    /// Holds the boon drawn in the fallback branch so its name can be shown.
    /// </summary>
    public BoonScriptableObject randoBoon;

    public List<DropRates> eventRates = new List<DropRates>();

    // Start is called before the first frame update
    void Start()
    {
        initalArea.SetActive(true);
        touchSurge.SetActive(false);
        starBuffArea.SetActive(false);
        nothingArea.SetActive(false);
        randomBoonArea.SetActive(false);
    }

    public void Leave()
    {
        EventManager.instance.Leave();
    }

    public void TouchObj()
    {
        initalArea.SetActive(false);
        // The result is compared to fixed names; any string other than nothing, surge or starBuff
        // falls through to the random boon branch.
        string eventDrop = RarityGenerator.CalculateDrop(eventRates);

        if(eventDrop == "nothing")
        {
            nothingArea.SetActive(true);
        }
        else if (eventDrop == "surge")
        {
            touchSurge.SetActive(true);
            TouchSurge();
        }
        else if (eventDrop == "starBuff")
        {
            starBuffArea.SetActive(true);

            //Get Star Buff
            BoonManager.instance.SetBoon(starBuff);

            //Make Like The Old Saw Cut
            PlayerManager.instance.playerStats.playerVitality = Mathf.RoundToInt(PlayerManager.instance.playerStats.playerVitality / 2);
            // Example: vitality 13 halves to 6, max health becomes 30, and any current health
            // above 30 is cut down to it.
            PlayerManager.instance.playerStats.maxHealth = PlayerManager.instance.playerStats.playerVitality * 5;
            if (PlayerManager.instance.playerStats.currentHealth > PlayerManager.instance.playerStats.maxHealth)
            {
                PlayerManager.instance.playerStats.currentHealth = PlayerManager.instance.playerStats.maxHealth;
            }
        }
        else
        {
            randomBoonArea.SetActive(true);

            //Get Random Boon
            randoBoon = BoonManager.instance.GetRandomBoon();
            BoonManager.instance.SetBoon(randoBoon);

            //Write Random Boon
            randomBoonText.text = randoBoon.boonName;
        }
    }

    public void TouchSurge()
    {
        //Get Touch Surge
        int surgeRNG = Random.Range(0, 4);

        if (surgeRNG == 0)
        {
            //+1 Energy
            PlayerManager.instance.playerStats.maxEnergy++;

            //Write permenant stats
            surgeText.text = "+1 Energy";
        }
        else if (surgeRNG == 1)
        {
            //+1 Hand Size
            PlayerManager.instance.playerStats.handSize++;

            //Write permenant stats
            surgeText.text = "+1 Draw";
        }
        else if (surgeRNG == 2)
        {
            //+15 Max Health/Heal
            PlayerManager.instance.playerStats.playerVitality = PlayerManager.instance.playerStats.playerVitality + 3;
            // +3 vitality turns into +15 max health through the times-5 rule; the matching 15 heal
            // then goes through Damager.
            PlayerManager.instance.playerStats.maxHealth = PlayerManager.instance.playerStats.playerVitality * 5;

            //Heal
            Damager.PlayerHeal(15);

            //Write permenant stats
            surgeText.text = "+15 Max Health";
        }
        else if (surgeRNG == 3)
        {
            //Permenant Power Boost
            int permStatRNG = Random.Range(0, 3);

            // permStatRNG is 0, 1 or 2, so the final else covers only Expertise.
            if (permStatRNG == 0)
            {
                //+Power
                PlayerManager.instance.playerStats.playerPower++;
                //Write permenant stats
                surgeText.text = "+1 Power";
            }
            else if (permStatRNG == 1)
            {
                //+Arcana
                PlayerManager.instance.playerStats.playerArcana++;
                //Write permenant stats
                surgeText.text = "+1 Arcana";
            }
            else
            {
                //+Expertise
                PlayerManager.instance.playerStats.playerExpertise++;
                //Write permenant stats
                surgeText.text = "+1 Expertise";
            }
        }
    }


}

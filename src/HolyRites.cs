/*
 * Offers four paid services: a common or uncommon blessing for 100 gold, full healing for 100, a
 * 300 donation with a one-in-five chance of a rare blessing, and purifying one negative boon for
 * 200. OnEnable decides which buttons can be pressed from the player's gold and boons. Each
 * service then takes its gold and switches to its result page, except Purify, which ends the first
 * negative boon found under the scene object named BoonArea and stays on the current page.
 */
using UnityEngine;
using UnityEngine.UI;

public class HolyRites : MonoBehaviour
{
    public GameObject initialArea;

    //Decide between
    public Button blessingBtn; //blessing
    public Button healingBtn; //healing
    public Button purifyBtn; //Purify
    public Button donateBtn; //donate
    public GameObject blessingArea;
    public Text blessingText;
    public GameObject purifiedArea;
    public GameObject healingArea;
    public GameObject donateGoodArea;
    public Text goodText;
    public GameObject donateBadArea;

    public void OnEnable()
    {
        initialArea.SetActive(true);
        initialArea.AddComponent<CanvasGroup>();

        blessingArea.SetActive(false);
        blessingArea.AddComponent<CanvasGroup>();

        purifiedArea.SetActive(false);
        purifiedArea.AddComponent<CanvasGroup>();

        healingArea.SetActive(false);
        healingArea.AddComponent<CanvasGroup>();

        donateGoodArea.SetActive(false);
        donateGoodArea.AddComponent<CanvasGroup>();

        donateBadArea.SetActive(false);
        donateBadArea.AddComponent<CanvasGroup>();

        if(PlayerManager.instance.playerStats.playerGold < 100)
        {
            blessingBtn.interactable = false;
            healingBtn.interactable = false;
        }
        if(PlayerManager.instance.playerStats.playerGold < 300)
        {
            donateBtn.interactable = false;
        }
        // Purify is turned on only if at least one boon is negative, then turned off again when
        // gold is under 200, so both conditions must hold.
        purifyBtn.interactable = false;
        foreach (BoonScriptableObject boon in PlayerManager.instance.playerStats.boons)
        {
            if (!boon.isPositive)
            {
                purifyBtn.interactable = true;
            }
        }
        if (PlayerManager.instance.playerStats.playerGold < 200)
        {
            purifyBtn.interactable = false;
        }
    }

    public void Leave()
    {
        EventManager.instance.Leave();
    }

    public void GainBlessing()
    {
        EventManager.instance.PageTurned();
        PlayerManager.instance.playerStats.playerGold -= 100;
        EventManager.instance.SwitchPages(initialArea, blessingArea);

        // Range(0, 2) gives 0 or 1, an even split between a common and an uncommon blessing.
        int blessingPick = UnityEngine.Random.Range(0, 2);
        if(blessingPick == 0)
        {
            BoonScriptableObject boon = BoonManager.instance.GetGoodBoonByRarity("common");
            BoonManager.instance.SetBoon(boon);
            blessingText.text = "You feel " + boon.boonName;
        }
        else
        {
            BoonScriptableObject boon = BoonManager.instance.GetGoodBoonByRarity("uncommon");
            BoonManager.instance.SetBoon(boon);
            blessingText.text = "You feel " + boon.boonName;
        }
    }

    public void GainHealing()
    {
        EventManager.instance.PageTurned();
        PlayerManager.instance.playerStats.playerGold -= 100;
        EventManager.instance.SwitchPages(initialArea, healingArea);
        Damager.PlayerHeal(PlayerManager.instance.playerStats.maxHealth);
    }

    public void Donated()
    {
        EventManager.instance.PageTurned();
        PlayerManager.instance.playerStats.playerGold -= 300;

        // Values run from 0 to 9 and only 0 and 1 pass, so the rare blessing comes one time in
        // five; otherwise the 300 gold buys only the bad page.
        int chance = UnityEngine.Random.Range(0, 10);
        if (chance < 2)
        {
            EventManager.instance.SwitchPages(initialArea, donateGoodArea);
            //Get rare blessing
            BoonScriptableObject boon = BoonManager.instance.GetGoodBoonByRarity("rare");
            BoonManager.instance.SetBoon(boon);
            goodText.text = "You feel " + boon.boonName;
        }
        else
        {
            EventManager.instance.SwitchPages(initialArea, donateBadArea);
        }
    }

    public void Purify()
    {
        // Purify reads boons from the children of the BoonArea object, each carrying an Iboon,
        // rather than from playerStats.boons.
        GameObject boonArea = GameObject.Find("BoonArea");
        //Take away 200 gold
        PlayerManager.instance.playerStats.playerGold -= 200;
        //End the effect of the first negative boon

        foreach (Transform child in boonArea.transform)
        {
            if (!child.gameObject.GetComponent<Iboon>().thisboon.isPositive)
            {
                child.gameObject.GetComponent<Iboon>().EndEffect();
                // Stopping after the first negative boon in child order means each purchase ends
                // exactly one effect.
                break;
            }
        }

        // The button is disabled once the remaining gold cannot pay another 200; for example 350
        // gold leaves 150 after one purification.
        if(PlayerManager.instance.playerStats.playerGold < 200)
        {
            purifyBtn.interactable = false;
        }
    }
}

/*
 * Runs a training event. SpendTime takes a number that sets both how much strength the Lost is
 * said to gain and the chance to pass, and the passed or failed page reports that strength. Power,
 * Arcana and Expertise then each raise one stat by one and leave.
 */
using UnityEngine;

public class PracticeDummy : MonoBehaviour
{
    public GameObject initialArea;
    public GameObject failedArea;
    public GameObject passedArea;
    public UnityEngine.UI.Text passedLostText;
    public UnityEngine.UI.Text failedLostText;

    int lostGained;

    public void OnEnable()
    {
        initialArea.SetActive(true);
        initialArea.AddComponent<CanvasGroup>();
        passedArea.SetActive(false);
        passedArea.AddComponent<CanvasGroup>();
        failedArea.SetActive(false);
        failedArea.AddComponent<CanvasGroup>();
        lostGained = 0;
    }

    public void Leave()
    {
        EventManager.instance.Leave();
    }

    public void SpendTime(int num)
    {
        EventManager.instance.PageTurned();
        // Any value other than 1 or 3 counts as 5 for the strength shown, while the pass chance
        // below still uses the raw value.
        if (num == 1)
        {
            lostGained = 1;
        }else if(num == 3)
        {
            lostGained = 3;
        }
        else
        {
            lostGained = 5;
        }
        // Pass chance is ten percent per unit: num 3 gives 30, and a roll from 0 to 99 below 30
        // passes.
        int lostChance = num * 10;

        int lostRoll = Random.Range(0, 100);

        if(lostRoll < lostChance)
        {
            Passed();
        }
        else
        {
            Failed();
        }
    }

    public void Passed()
    {
        EventManager.instance.SwitchPages(initialArea, passedArea);
        passedLostText.text = "The Lost gains " + lostGained.ToString() + " strength";
    }

    public void Failed()
    {
        EventManager.instance.SwitchPages(initialArea, failedArea);
        failedLostText.text = "The Lost gains " + lostGained.ToString() + " strength";
    }

    public void Power()
    {
        PlayerManager.instance.playerStats.playerPower++;
        Leave();
    }

    public void Arcana()
    {
        PlayerManager.instance.playerStats.playerArcana++;
        Leave();
    }

    public void Expertise()
    {
        PlayerManager.instance.playerStats.playerExpertise++;
        Leave();
    }

}

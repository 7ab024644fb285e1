using UnityEngine;
using UnityEngine.UI;

/// <summary>
/// A tired horse wanders up to you in the middle of the woods. Can you stop him to bring him back to your camp? 
/// </summary>
public class LostHorse : MonoBehaviour {
    //pages
    public GameObject initialArea;
    public GameObject failArea;
    public GameObject victoryArea;

    //events
    public BoonScriptableObject tired;

    private void OnEnable()
    {
        initialArea.SetActive(true);
        initialArea.AddComponent<CanvasGroup>();

        failArea.SetActive(false);
        failArea.AddComponent<CanvasGroup>();

        victoryArea.SetActive(false);
        victoryArea.AddComponent<CanvasGroup>();
    }

    public void Leave()
    {
        EventManager.instance.Leave();
    }
    public void AttemptToCatch()
    {
        EventManager.instance.PageTurned();
        //start from the number of slots and lose one for every empty equipment slot
        int challenge = 8;
        foreach (EquipmentScriptableObject item in PlayerManager.instance.playerStats.playerEquipment)
        {
            if(item == null)
            {
                challenge--;
            }
        }

        // tens runs from 0 to 9. With all slots filled the challenge is 8, so 8 + 2 = 10 always
        // passes. With all empty it is 0, so only 0 to 2 pass, a 30% chance.
        int tens = Random.Range(0, 10);
        if (tens <= challenge + 2)
        {
            Passed();
        }
        else
        {
            Failed();
        }
    }

    private void Failed()
    {
        EventManager.instance.SwitchPages(initialArea, failArea);
        BoonManager.instance.SetBoon(tired);
    }
    private void Passed()
    {
        EventManager.instance.SwitchPages(initialArea, victoryArea);
        // Clamped so the count never drops below zero.
        PlayerManager.instance.playerStats.gameStatHexLost -= 2;
        if(PlayerManager.instance.playerStats.gameStatHexLost < 0)
        {
            PlayerManager.instance.playerStats.gameStatHexLost = 0;
        }
    }
}

/*
 * Resolves eating strange berries into one random boon. EatBerries turns the page, draws a result
 * name from the weighted eventRates table, shows the matching outcome panel and applies the paired
 * boon through the boon manager.
 */
using System.Collections.Generic;
using UnityEngine;
using UnityEngine.UI;

public class StrangeBerries : MonoBehaviour
{
    public GameObject initialArea;
    public GameObject eatArea;
    public GameObject energizedArea;
    public BoonScriptableObject energized;
    public GameObject weakenedArea;
    public BoonScriptableObject weakened;
    public GameObject replenishedarea;
    public BoonScriptableObject replenished;
    public GameObject tacticalArea;
    public BoonScriptableObject tactical;
    public GameObject numbArea;
    public BoonScriptableObject numb;
    public GameObject tiredArea;
    public BoonScriptableObject tired;
    public GameObject poisonedArea;
    public BoonScriptableObject poison;

    /// <summary>
    /// Each entry's name must match one of the strings tested in EatBerries for its outcome to be
    /// reachable as anything other than poison.
    /// </summary>
    public List<DropRates> eventRates = new List<DropRates>();

    /// <summary>
    /// This reset runs from Start, so it happens once when the object first becomes active, not on
    /// every enable.
    /// </summary>
    public void Start()
    {
        initialArea.SetActive(true);
        initialArea.AddComponent<CanvasGroup>();
        eatArea.SetActive(false);
        eatArea.AddComponent<CanvasGroup>();
        energizedArea.SetActive(false);
        weakenedArea.SetActive(false);
        replenishedarea.SetActive(false);
        tacticalArea.SetActive(false);
        numbArea.SetActive(false);
        tiredArea.SetActive(false);
        poisonedArea.SetActive(false);
    }

    public void EatBerries()
    {
        EventManager.instance.PageTurned();
        EventManager.instance.SwitchPages(initialArea, eatArea);

        // The result is compared as a plain string, so the case must match exactly.
        string result = RarityGenerator.CalculateDrop(eventRates);

        if(result == "energized")
        {
            energizedArea.SetActive(true);
            BoonManager.instance.SetBoon(energized);
        }
        else if(result == "weakened")
        {
            weakenedArea.SetActive(true);
            BoonManager.instance.SetBoon(weakened);
        }
        else if(result == "replenished")
        {
            replenishedarea.SetActive(true);
            BoonManager.instance.SetBoon(replenished);
        }
        else if(result == "tactical")
        {
            tacticalArea.SetActive(true);
            BoonManager.instance.SetBoon(tactical);
        }
        else if(result == "numb")
        {
            numbArea.SetActive(true);
            BoonManager.instance.SetBoon(numb);
        }
        else if(result == "tired")
        {
            tiredArea.SetActive(true);
            BoonManager.instance.SetBoon(tired);
        }
        else
        {
            poisonedArea.SetActive(true);
            BoonManager.instance.SetBoon(poison);
        }

        
    }

    public void Leave()
    {
        EventManager.instance.Leave();
    }
}

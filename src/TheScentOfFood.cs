/*
 * Resolves eating found food into one of three weighted outcomes drawn from eventRates. The
 * outcomes are a full heal with the energized boon, sickness with the poisoned and exhausted
 * boons, or a fight panel that leads to combat with the highwayMan enemy.
 */
using System.Collections.Generic;
using UnityEngine;
using UnityEngine.UI;

public class TheScentOfFood : MonoBehaviour
{
    public GameObject initialArea;
    public GameObject passedArea;
    public BoonScriptableObject energized;
    public GameObject sickArea;
    public BoonScriptableObject poisoned;
    public BoonScriptableObject exhausted;
    public GameObject fightArea;
    public EnemyScriptableObject highwayMan;

    public List<DropRates> eventRates = new List<DropRates>();

    public void OnEnable()
    {
        initialArea.SetActive(true);
        initialArea.AddComponent<CanvasGroup>();
        passedArea.SetActive(false);
        passedArea.AddComponent<CanvasGroup>();
        sickArea.SetActive(false);
        sickArea.AddComponent<CanvasGroup>();
        fightArea.SetActive(false);
        fightArea.AddComponent<CanvasGroup>();
    }

    public void Leave()
    {
        EventManager.instance.Leave();
    }

    public void EatFood()
    {
        // The page turn runs before the roll, and each outcome method then switches from the
        // opening panel to its own result panel.
        EventManager.instance.PageTurned();

        string result = RarityGenerator.CalculateDrop(eventRates);

        if(result == "heal")
        {
            Heal();
        }
        else if(result == "sick")
        {
            Sick();
        }
        else
        {
            Fight();
        }
    }

    private void Heal()
    {
        EventManager.instance.SwitchPages(initialArea, passedArea);
        PlayerManager.instance.playerStats.currentHealth = PlayerManager.instance.playerStats.maxHealth;
        BoonManager.instance.SetBoon(energized);
    }

    private void Sick()
    {
        EventManager.instance.SwitchPages(initialArea, sickArea);
        BoonManager.instance.SetBoon(poisoned);
        BoonManager.instance.SetBoon(exhausted);
    }

    private void Fight()
    {
        EventManager.instance.SwitchPages(initialArea, fightArea);
        // Heals 30 before the fight panel shows.
        Damager.PlayerHeal(30);
    }

    public void LeaveWithFight()
    {
        EventManager.instance.EventFight(highwayMan, false, false);
        // Destroys the event object right after starting the fight.
        Destroy(gameObject);
    }


}

/*
 * Runs a multi-stage fight event whose path depends on the hex level. Below level 3 the player is
 * offered a random common item. Otherwise they may accept aid, which heals them, and then fight up
 * to eight battles in a row. Each NthFight method picks a random enemy, starts a fight, and two
 * seconds later swaps the previous win panel for the next one, so the panels advance in a fixed
 * chain from aidArea to winArea. The SetNthFight methods apply bolster and strengthen effects
 * whose values shrink from 72 to 8, and the two exits set whether the event is repeatable.
 */
using System.Collections;
using System.Collections.Generic;
using UnityEngine;
using UnityEngine.UI;

public class TheLegion : MonoBehaviour
{
    public GameObject weakArea;
    public GameObject equipItem;
    public EquipmentScriptableObject item;
    public GameObject equipModal;
    public GameObject strongArea;
    public GameObject aidArea;
    public GameObject firstWin;
    public GameObject secondWin;
    public GameObject thirdWin;
    public GameObject fourthWin;
    public GameObject fifthWin;
    public GameObject sixthWin;
    public GameObject seventhWin;
    public GameObject winArea;

    /// <summary>
    /// This shared event asset has its isRepeatable flag set by whichever exit is taken.
    /// </summary>
    public EventScriptableObject thisEvent;

    public List<EnemyScriptableObject> enemies;
    
    public void OnEnable()
    {
        weakArea.SetActive(false);
        strongArea.SetActive(false);
        aidArea.SetActive(false);

        firstWin.SetActive(false);
        secondWin.SetActive(false);
        thirdWin.SetActive(false);
        fourthWin.SetActive(false);
        fifthWin.SetActive(false);
        sixthWin.SetActive(false);
        seventhWin.SetActive(false);
        winArea.SetActive(false);

        // Hex levels below 3 take the weak path with an item offer; level 3 and above take the
        // strong path leading to the fight chain.
        if (MapData.currentHex.GetComponent<HexInfo>().hexLevel < 3)
        {
            weakArea.SetActive(true);

            // The item is kept in a field because LeaveWithItem equips this same item later.
            item = EquipmentManager.instance.GetRandomGear("common");
            equipItem.GetComponent<ItemCardBuilder>().BuildCard(item);
        } 
        else
        {
            strongArea.SetActive(true);
        }
    }

    public void Aide()
    {
        strongArea.SetActive(false);
        aidArea.SetActive(true);
        // Heals by an amount equal to the player's max health.
        Damager.PlayerHeal(PlayerManager.instance.playerStats.maxHealth);
    }

    public void LeaveWithItem()
    {
        // The equipment slot enum value doubles as the index into the player's equipment array. An
        // empty slot equips straight away and leaves, while a filled slot opens an EquipDialogue
        // to resolve the swap.
        int index = (int)item.equipmentSlot;
        if(PlayerManager.instance.playerStats.playerEquipment[index] == null)
        {
            EquipmentManager.instance.EquipItem(item);
            Leave();
        }
        else
        {
            GameObject modal = Instantiate(equipModal);
            modal.GetComponent<EquipDialogue>().BuildDialogue(item, 0, "event");
        }
    }

    public void Leave()
    {
        // Leaving this way marks the event as repeatable, while LeaveAWinner marks it as not
        // repeatable.
        thisEvent.isRepeatable = true;
        EventManager.instance.Leave();
    }

    public void FirstFight()
    {
        // Int Random.Range excludes the upper bound, so any enemy in the list can be drawn,
        // repeats included. An empty list would make the index access throw.
        int draw = Random.Range(0, enemies.Count);
        EnemyScriptableObject enemy = enemies[draw];
        EventManager.instance.EventFight(enemy, true, false);

        // The coroutine runs on this object, so if the object is disabled or destroyed within the
        // two seconds, it stops and the panels do not advance.
        StartCoroutine(FirstFightIE());
    }

    IEnumerator FirstFightIE()
    {
        // WaitForSeconds uses scaled time, so the panel swap depends on Time.timeScale.
        yield return new WaitForSeconds(2);

        aidArea.SetActive(false);
        firstWin.SetActive(true);
    }

    public void SecondFight()
    {
        int draw = Random.Range(0, enemies.Count);
        EnemyScriptableObject enemy = enemies[draw];
        EventManager.instance.EventFight(enemy, true, false);

        StartCoroutine(SecondfightIE());
    }

    IEnumerator SecondfightIE()
    {
        yield return new WaitForSeconds(2);

        firstWin.SetActive(false);
        secondWin.SetActive(true);
    }

    public void ThirdFight()
    {
        int draw = Random.Range(0, enemies.Count);
        EnemyScriptableObject enemy = enemies[draw];
        EventManager.instance.EventFight(enemy, true, false);

        StartCoroutine(ThirdFightIE());
    }

    IEnumerator ThirdFightIE()
    {
        yield return new WaitForSeconds(2);

        secondWin.SetActive(false);
        thirdWin.SetActive(true);
    }

    public void FourthFight()
    {
        int draw = Random.Range(0, enemies.Count);
        EnemyScriptableObject enemy = enemies[draw];
        EventManager.instance.EventFight(enemy, true, false);

        StartCoroutine(FourthFightIE());
    }

    IEnumerator FourthFightIE()
    {
        yield return new WaitForSeconds(2);

        thirdWin.SetActive(false);
        fourthWin.SetActive(true);
    }

    public void FifthFight()
    {
        int draw = Random.Range(0, enemies.Count);
        EnemyScriptableObject enemy = enemies[draw];
        EventManager.instance.EventFight(enemy, true, false);

        StartCoroutine(FifthFightIE());
    }

    IEnumerator FifthFightIE()
    {
        yield return new WaitForSeconds(2);

        fourthWin.SetActive(false);
        fifthWin.SetActive(true);
    }

    public void SixthFight()
    {
        int draw = Random.Range(0, enemies.Count);
        EnemyScriptableObject enemy = enemies[draw];
        EventManager.instance.EventFight(enemy, true, false);

        StartCoroutine(SixthFightIE());
    }

    IEnumerator SixthFightIE()
    {
        yield return new WaitForSeconds(2);

        fifthWin.SetActive(false);
        sixthWin.SetActive(true);
    }

    public void SeventhFight()
    {
        int draw = Random.Range(0, enemies.Count);
        EnemyScriptableObject enemy = enemies[draw];
        EventManager.instance.EventFight(enemy, true, false);

        StartCoroutine(SeventhFightIE());
    }

    IEnumerator SeventhFightIE()
    {
        yield return new WaitForSeconds(2);

        sixthWin.SetActive(false);
        seventhWin.SetActive(true);
    }

    public void EightFight()
    {
        int draw = Random.Range(0, enemies.Count);
        EnemyScriptableObject enemy = enemies[draw];
        EventManager.instance.EventFight(enemy, true, false);

        StartCoroutine(EightFightIE());
    }

    IEnumerator EightFightIE()
    {
        yield return new WaitForSeconds(2);

        seventhWin.SetActive(false);
        winArea.SetActive(true);
    }

    public void LeaveAWinner()
    {
        thisEvent.isRepeatable = false;
        // Halves the lost-hex stat using round-half-to-even. For example, 5 lost gives a reduction
        // of 2, leaving 3, and 7 gives a reduction of 4, also leaving 3.
        int reduction = Mathf.RoundToInt(PlayerManager.instance.playerStats.gameStatHexLost * 0.5f);
        PlayerManager.instance.playerStats.gameStatHexLost -= reduction;
        EventManager.instance.Leave();
    }

    public void SetFirstFight()
    {
        // Each later stage applies smaller values: 72, 64, 56, 48, 40, 32, 24, and then 8 for the
        // eighth fight.
        EffectManager.instance.SetEffect("bolster", true, 72);
        EffectManager.instance.SetEffect("strengthen", true, 72);
    }

    public void SetSecondfight()
    {
        EffectManager.instance.SetEffect("bolster", true, 64);
        EffectManager.instance.SetEffect("strengthen", true, 64);
    }

    public void SetThirdFight()
    {
        EffectManager.instance.SetEffect("bolster", true, 56);
        EffectManager.instance.SetEffect("strengthen", true, 56);
    }

    public void SetFourthFight()
    {
        EffectManager.instance.SetEffect("bolster", true, 48);
        EffectManager.instance.SetEffect("strengthen", true, 48);
    }

    public void SetFifthFight()
    {
        EffectManager.instance.SetEffect("bolster", true, 40);
        EffectManager.instance.SetEffect("strengthen", true, 40);
    }

    public void SetSixthFight()
    {
        EffectManager.instance.SetEffect("bolster", true, 32);
        EffectManager.instance.SetEffect("strengthen", true, 32);
    }

    public void SetSeventhFight()
    {
        EffectManager.instance.SetEffect("bolster", true, 24);
        EffectManager.instance.SetEffect("strengthen", true, 24);
    }

    public void SetEightFight()
    {
        EffectManager.instance.SetEffect("bolster", true, 8);
        EffectManager.instance.SetEffect("strengthen", true, 8);
    }
}

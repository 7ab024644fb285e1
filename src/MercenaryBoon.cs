/*
 * Deals damage to the enemy at each PlayerTurnStart, scaled by the current hex level and the
 * player's three stats. EndOfFight counts down the remaining fights. When the count runs out,
 * EndEffect inserts mercenaryEvent at a random place in the game's event order, then unregisters
 * the boon and destroys the object.
 */
using UnityEngine;

public class MercenaryBoon : MonoBehaviour, Iboon
{
    public int fights;
    public int damageToDeal;
    public EventScriptableObject mercenaryEvent;

    public BoonScriptableObject thisboon { get; set; }

    public void SetBoon()
    {
        // For example, hex level 2 and stats 1+2+1 give (6+2)*4 = 32 here. PlayerTurnStart adds 4
        // to the stat sum, so it deals (6+2)*8 = 64.
        damageToDeal = (6 + MapData.currentHex.GetComponent<HexInfo>().hexLevel) * (PlayerManager.instance.playerStats.playerExpertise + PlayerManager.instance.playerStats.playerPower + PlayerManager.instance.playerStats.playerArcana);

        if (fights > 11)
        {
            thisboon.boonDescription = "Deal " + damageToDeal.ToString() + " damage at the start of every turn";
        }
        else
        {
            thisboon.boonDescription = "Deal " + damageToDeal.ToString() + " damage at the start of every turn";
        }
    }

    public void PlayerTurnStart()
    {
        damageToDeal = (6 + MapData.currentHex.GetComponent<HexInfo>().hexLevel) * (PlayerManager.instance.playerStats.playerExpertise + PlayerManager.instance.playerStats.playerPower + PlayerManager.instance.playerStats.playerArcana + 4);

        GetComponent<EffectBox>().TriggerEffectAnimation();
        Damager.EnemyDamage(damageToDeal);
    }

    public void EndOfFight()
    {

        // A count above 10 is set to 15 and never drops. Only a count of 10 or less ticks down,
        // and reaching 0 ends the boon.
        if (fights > 10)
        {
            fights = 15;
        }
        else
        {
            fights--;
            thisboon.boonDescription = "Deal " + damageToDeal.ToString() + " damage at the start of every turn for the next " + fights.ToString() + " fights";
            if (fights <= 0)
            {
                EndEffect();
            }
        }

    }

    public void EndEffect()
    {
        // Integer Random.Range leaves out the max, so the event never lands after the last entry.
        // An empty list gives index 0.
        int threat = Random.Range(0, GameManager.instance.eventOrder.Count);
        GameManager.instance.eventOrder.Insert(threat, mercenaryEvent);

        BoonManager.instance.RemoveBoon(thisboon);
        Destroy(gameObject);
    }
}

/*
 * Counts the attack cards the player plays in a fight and shows the count in a status box created
 * at fight start. On every fifth attack the count resets to zero and the player gains energy.
 * StartOfFight must run before PlayerAttacked, because the counter updates write to the box it
 * creates.
 */
using UnityEngine;
using UnityEngine.UI;

public class Ares : MonoBehaviour, IequipmentCard
{

    public EquipmentScriptableObject thisItem;

    private int attacks = 0;

    public GameObject effectBox;
    private GameObject box;

    public void EquipEquipment()
    {
       
    }

    public void RemoveEquipment()
    {
        
    }

    public void StartOfFight()
    {
        // The box goes into the player's status effect area with its round counter shown and
        // starting at "0".
        box = Instantiate(effectBox, FightManager.instance.playerStatusEffectArea);
        box.GetComponent<EffectBox>().BuildArmorBox(thisItem, true);
        box.GetComponent<EffectBox>().roundCounterObj.SetActive(true);
        box.GetComponent<EffectBox>().rounds = 0;
        box.GetComponent<EffectBox>().roundCounter.text = "0";
        box.GetComponent<EffectBox>().UpdateEffect();
    }

    public void PlayerAttacked()
    {
        if (FightManager.instance.playedCard.isAttack)
        {
            attacks = attacks + 1;
            gameObject.GetComponent<EffectBox>().rounds = attacks;
            gameObject.GetComponent<EffectBox>().UpdateEffect();
            if (attacks == 5)
            {
                // gain energy
                attacks = 0;
                gameObject.GetComponent<EffectBox>().rounds = attacks;
                gameObject.GetComponent<EffectBox>().UpdateEffect();
                // The energy gained equals the cost of the fifth attack card, so a 2-cost fifth
                // attack raises currentEnergy by 2.
                int newEnergy = FightManager.instance.playedCard.cardCost;
                PlayerManager.instance.playerStats.currentEnergy += newEnergy;
            }
            box.GetComponent<EffectBox>().rounds = attacks;
            box.GetComponent<EffectBox>().roundCounter.text = attacks.ToString();
            box.GetComponent<EffectBox>().UpdateEffect();
        }
    }
}

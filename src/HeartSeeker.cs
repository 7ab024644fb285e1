/*
 * Counts the player's attack cards and, on every fourth one, deals extra damage equal to half that
 * card's total. Its effect box shows the progress.
 */
using UnityEngine;

public class HeartSeeker : MonoBehaviour, IequipmentCard
{
    public GameObject effectBox;
    GameObject box;
    public EquipmentScriptableObject thisItem;
    int currentAttackCount;

    public void EquipEquipment()
    {

    }

    public void RemoveEquipment()
    {

    }

    public void SetEffectBox()
    {

        // Resetting here starts the count fresh each time the box is built.
        currentAttackCount = 0;
        box = Instantiate(effectBox, FightManager.instance.playerStatusEffectArea);
        box.GetComponent<EffectBox>().BuildArmorBox(thisItem, true);

    }

    public void PlayerPlayedCard()
    {
        if(FightManager.instance.playedCard.isAttack)
        {
            currentAttackCount++;
            box.GetComponent<EffectBox>().rounds++;
            box.GetComponent<EffectBox>().UpdateEffect();
            box.GetComponent<EffectBox>().TriggerEffectAnimation();

            // On the fourth attack, both the counter and the box's round display go back to zero.
            if(currentAttackCount >= 4)
            {
                currentAttackCount = 0;
                box.GetComponent<EffectBox>().rounds = 0;
                box.GetComponent<EffectBox>().UpdateEffect();
                // Example: a card totalling 14 deals an extra 7.
                Damager.EnemyDamage(Mathf.RoundToInt(FightManager.instance.playedCard.cardEffectObject.GetComponent<IplayableCard>().GetTotal()/2));
            }
           
        }
    }

    public void EndOfFight()
    {
        Destroy(box);
    }
}

/*
 * Each played card has a 2 in 10 chance, from a 0 to 9 roll below 2, to be replayed through
 * PlayFakeCard with the box animation. The triggered flag stops further rolls until EndCardPlayed
 * or SetEffectBox clears it.
 */
using UnityEngine;

public class LuckyRabbitsFoot : MonoBehaviour, IequipmentCard
{
    public GameObject effectBox;
    private GameObject box;
    public EquipmentScriptableObject thisItem;
    public bool triggered;

    public void EquipEquipment()
    {

    }

    public void RemoveEquipment()
    {
    }

    public void SetEffectBox()
    {
        box = Instantiate(effectBox, FightManager.instance.playerStatusEffectArea) as GameObject;
        box.GetComponent<EffectBox>().BuildArmorBox(thisItem, false);

        triggered = false;
    }

    public void PlayerPlayedCard()
    {
        if (!triggered)
        {
            int roll = Random.Range(0, 10);

            if (roll < 2)
            {
                // Set before the replay, so any PlayerPlayedCard call made during it finds
                // triggered true and skips the roll.
                triggered = true;
                FightManager.instance.PlayFakeCard(FightManager.instance.playedCard);

                box.GetComponent<EffectBox>().TriggerEffectAnimation();
            }
        }
    }

    public void EndCardPlayed()
    {
        triggered = false;
    }
}

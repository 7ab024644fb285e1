/*
 * When a played card has the burn effect, replays it through PlayFakeCard and triggers the box
 * animation; SetEffectBox must run first to create box.
 */
using UnityEngine;

public class BurningOrb : MonoBehaviour, IequipmentCard
{
    public GameObject effectBox;
    private GameObject box;
    public EquipmentScriptableObject thisItem;

    public void EquipEquipment()
    {
    }

    public void RemoveEquipment()
    {
    }

    public void PlayedCard()
    {
        // Skipping the fakeCard itself keeps a replayed card from triggering yet another replay
        // here.
        if(FightManager.instance.playedCard != FightManager.instance.fakeCard && FightManager.instance.playedCard.cardEffects.Contains(CardEffectTypes.burn))
        {
            FightManager.instance.PlayFakeCard(FightManager.instance.playedCard);
            box.GetComponent<EffectBox>().TriggerEffectAnimation();
        }
    }

    public void SetEffectBox()
    {
        box = Instantiate(effectBox, FightManager.instance.playerStatusEffectArea);
        box.GetComponent<EffectBox>().BuildArmorBox(thisItem, false);
    }
}

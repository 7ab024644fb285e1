/*
 * Equipment that, each time the player plays a consumable potion card, has a 5 percent chance to
 * add that same card again to both potionDeck and potionsAvailable. SetEffectBox shows its icon in
 * the fight's status area.
 */
using UnityEngine;

public class Potionduplicator : MonoBehaviour, IequipmentCard
{
    public GameObject effectBox;
    GameObject box;

    public EquipmentScriptableObject thisItem;
        
    public void EquipEquipment()
    {
    }

    public void RemoveEquipment()
    {

    }

    public void SetEffectBox()
    {
        box = Instantiate(effectBox, FightManager.instance.playerStatusEffectArea);
        box.GetComponent<EffectBox>().BuildArmorBox(thisItem, false);
    }

    public void PlayerPlayedCard()
    {
        if (FightManager.instance.playedCard.cardKeywords.Contains("potion") && FightManager.instance.playedCard.isConsumable)
        {
            int x = UnityEngine.Random.Range(0, 100);
            // Range(0, 100) returns 0–99, so only 0–4 succeed, which is 5 chances in 100.
            if (x < 5)
            {
                CardScriptableObject card = FightManager.instance.playedCard;
                PlayerManager.instance.playerStats.potionDeck.Add(card);
                PlayerManager.instance.playerStats.potionsAvailable.Add(card);
            }
        }

    }
}

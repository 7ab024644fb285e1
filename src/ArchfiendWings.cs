/*
 * Equipment effect that keeps player armor at zero. Update clears it every frame, and CardPlayed
 * and LateCardPlay clear it again after a card. When the played card is an attack, CardPlayed
 * hands that same card to FightManager.PlayFakeCard.
 */
using UnityEngine;
using UnityEngine.UI;

public class ArchfiendWings : MonoBehaviour,IequipmentCard
{
    public GameObject effectBox;
    private GameObject box;

    public EquipmentScriptableObject thisItem;

    public bool canDefend;

    public void EquipEquipment()
    {
    }

    public void RemoveEquipment()
    {
    }

    private void Update()
    {
        PlayerManager.instance.playerStats.playerArmor = 0;
    }

    public void SetEffectBox()
    {
        box = Instantiate(effectBox, FightManager.instance.playerStatusEffectArea);
        box.GetComponent<EffectBox>().BuildArmorBox(thisItem, false);
    }

    public void CardPlayed()
    {
        if (FightManager.instance.playedCard.isAttack)
        {
            FightManager.instance.PlayFakeCard(FightManager.instance.playedCard);
        }
        PlayerManager.instance.playerStats.playerArmor = 0;
    }

    public void LateCardPlay()
    {
        PlayerManager.instance.playerStats.playerArmor = 0;
    }
}

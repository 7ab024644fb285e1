/*
 * Sometimes returns a used potion. When the player plays a consumable attack card tagged potion,
 * it has a one-in-ten chance to go back into potionsAvailable.
 */
using UnityEngine;

public class PotionRecycler : MonoBehaviour, IequipmentCard
{
    public GameObject effectBox;
    public EquipmentScriptableObject thisItem;

    public void EquipEquipment()
    {

    }

    public void RemoveEquipment()
    {

    }

    public void PlayerPlayedCard()
    {
        if(FightManager.instance.playedCard.isAttack && FightManager.instance.playedCard.cardKeywords.Contains("potion"))
        {

            CardScriptableObject droppedCard = FightManager.instance.playedCard;

            if( droppedCard.isConsumable)
            {
                // Integer Random.Range excludes 10 and gives 0 to 9, so only 0 passes.
                int recycleChance = Random.Range(0,10);
                if(recycleChance<1)
                {
                    PlayerManager.instance.playerStats.potionsAvailable.Add(droppedCard);

                }
            }
        }

    }

}

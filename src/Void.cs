/*
 * At the end of each player turn, moves every card from the discard back into the draw pile and
 * shuffles the draw.
 */
using UnityEngine;

public class Void : MonoBehaviour, IequipmentCard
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

    public void EndOfPlayerTurn()
    {
        foreach(CardScriptableObject c in PlayerManager.instance.playerStats.playerDiscard)
        {
                PlayerManager.instance.playerStats.playerDraw.Add(c);
        }
        // Cleared after the loop, because changing the list while iterating over it would fail.
        PlayerManager.instance.playerStats.playerDiscard.Clear();
        PlayerManager.instance.playerStats.playerDraw.Shuffle();
    }

    public void SetEffectBox()
    {
        box = Instantiate(effectBox,FightManager.instance.playerStatusEffectArea);
        box.GetComponent<EffectBox>().BuildArmorBox(thisItem,false);
    }
}

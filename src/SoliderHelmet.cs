/*
 * Once per fight, cancels the first played card with the "negative" keyword: it destroys that card
 * object, marks the card not played, calls Evaded(false) and removes its own status box.
 * SetEffectBox resets used.
 */
using UnityEngine;

public class SoliderHelmet : MonoBehaviour, IequipmentCard
{
    public GameObject effectBox;
    private GameObject box;
    public EquipmentScriptableObject thisItem;

    public bool used;

    public void EquipEquipment()
    {
        
    }

    public void RemoveEquipment()
    {

    }

    public void Attacked()
    {
        if(used == false && FightManager.instance.playedCard.cardKeywords.Contains("negative"))
        {
            Destroy(FightManager.instance.cardPlayedObj);
            // Clearing the reference keeps later code from reaching the destroyed card object.
            FightManager.instance.cardPlayedObj = null;
            FightManager.instance.cardActuallyPlayed = false;
            FightManager.instance.Evaded(false);
            box.GetComponent<EffectBox>().TriggerEffectAnimation();
            Destroy(box);
            used = true;
        }
    }

    public void SetEffectBox()
    {
        used = false;
        box = Instantiate(effectBox, FightManager.instance.playerStatusEffectArea);
        box.GetComponent<EffectBox>().BuildArmorBox(thisItem, false);
    }
}

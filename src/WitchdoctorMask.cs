/*
 * When a played card has the "negative" keyword, a two-in-ten roll cancels it: the card object is
 * destroyed, marked not played, and Evaded(false) runs. The status box stays, and the chance
 * applies every time.
 */
using UnityEngine;

public class WitchdoctorMask : MonoBehaviour, IequipmentCard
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

    public void Attacked()
    {
        if(FightManager.instance.playedCard.cardKeywords.Contains("negative"))
        {
            int temp = Random.Range(0, 10);
            // The roll is 0 to 9, and only 0 and 1 pass.
            if(temp <= 1)
            {
                Destroy(FightManager.instance.cardPlayedObj);
                FightManager.instance.cardPlayedObj = null;
                FightManager.instance.cardActuallyPlayed = false;
                FightManager.instance.Evaded(false);
                box.GetComponent<EffectBox>().TriggerEffectAnimation();
            }
        }
    }

    public void SetEffectBox()
    {
        box = Instantiate(effectBox, FightManager.instance.playerStatusEffectArea);
        box.GetComponent<EffectBox>().BuildArmorBox(thisItem, false);
    }
}

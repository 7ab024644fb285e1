/*
 * Gamble on power made when the status box would be built. SetEffectBox draws 0 to 9, and on 8 or
 * 9 (one in five) it builds the box, raises both playerPowerModifier and playerPower by 1, and
 * sets effectStarted. EndEffect reverses both only when effectStarted is set, so a losing draw
 * leaves nothing to undo.
 */
using UnityEngine;
using UnityEngine.UI;

public class SampsonLock : MonoBehaviour,IequipmentCard
{
    public GameObject effectBox;
    private GameObject box;

    public EquipmentScriptableObject thisItem;

    bool effectStarted;

    public void EquipEquipment()
    {
    }

    public void RemoveEquipment()
    {
    }

    public void SetEffectBox()
    {
        int r = Random.Range(0, 10);
        if (r >= 8)
        {
            box = Instantiate(effectBox, FightManager.instance.playerStatusEffectArea);
            box.GetComponent<EffectBox>().BuildArmorBox(thisItem,false);

            //increase player power
            PlayerManager.instance.playerStats.playerPowerModifier++;
            PlayerManager.instance.playerStats.playerPower++;
            effectStarted = true;
        }
    }

    public void EndEffect()
    {
        if (effectStarted)
        {
            //reduce player power
            PlayerManager.instance.playerStats.playerPowerModifier--;
            PlayerManager.instance.playerStats.playerPower--;
            effectStarted = false;
        }
    }
}

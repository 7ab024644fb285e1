/*
 * Per-turn gamble on energy. CheckTurn draws an integer from 0 to 9, and on 5 or more (half of all
 * draws) it raises maxEnergy by 2, animates the box and sets used. EndTurn takes the 2 back only
 * when used is set, so the bonus lasts a single turn.
 */
using UnityEngine;
using UnityEngine.UI;

public class Energizer : MonoBehaviour, IequipmentCard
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

    public void CheckTurn()
    {
        // EndTurn, at the turn's end or the fight's, has already taken back the last bonus.
        used = false;
        int r = Random.Range(0, 10);
        if (r >= 5)
        {
            PlayerManager.instance.playerStats.maxEnergy+=2;
            box.GetComponent<EffectBox>().TriggerEffectAnimation();
            used = true;
        }
    }

    public void EndTurn()
    {
        if (used)
        {
            used = false;
            PlayerManager.instance.playerStats.maxEnergy-= 2;
        }
    }

    public void SetEffectBox()
    {
        used = false;
        box = Instantiate(effectBox, FightManager.instance.playerStatusEffectArea);
        box.GetComponent<EffectBox>().BuildArmorBox(thisItem, false);
    }
}

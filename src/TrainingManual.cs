/*
 * Equipment that counts map visits in playerStats.trainingManual. Each ToMap call adds one, and
 * when the count reaches 40 it resets to 0 and the player gains one point and one modifier point
 * in each of power, expertise and arcana. SetEffectBox shows the counter as the effect box's
 * rounds value.
 */
using UnityEngine;

public class TrainingManual : MonoBehaviour, IequipmentCard
{
    public GameObject effectBox;
    GameObject box;

    public EquipmentScriptableObject thisItem;
    public int toLevel;

    public void EquipEquipment()
    {
        // Equipping restarts the count, and removing the item leaves the stored value as it is.
        PlayerManager.instance.playerStats.trainingManual = 0;
    }

    public void RemoveEquipment()
    {
    }

    public void SetEffectBox()
    {
        box = Instantiate(effectBox, FightManager.instance.playerStatusEffectArea);
        box.GetComponent<EffectBox>().BuildArmorBox(thisItem, true);
        box.GetComponent<EffectBox>().rounds = PlayerManager.instance.playerStats.trainingManual;
        box.GetComponent<EffectBox>().UpdateEffect();
    }

    public void ToMap()
    {
        PlayerManager.instance.playerStats.trainingManual += 1;
        // Counting from 0 after equipping, the fortieth ToMap call gives the bonus; using >= also
        // covers a counter that is already above 40.
        if (PlayerManager.instance.playerStats.trainingManual >= 40)
        {
            PlayerManager.instance.playerStats.playerExpertiseModifier += 1;
            PlayerManager.instance.playerStats.playerPowerModifier += 1;
            PlayerManager.instance.playerStats.playerArcanaModifier += 1;
            PlayerManager.instance.playerStats.playerPower += 1;
            PlayerManager.instance.playerStats.playerExpertise += 1;
            PlayerManager.instance.playerStats.playerArcana += 1;
            PlayerManager.instance.playerStats.trainingManual = 0;
        }
    }
}

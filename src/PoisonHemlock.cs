/*
 * At the start of each player turn, a Random.value roll of 0.2 or below, about a 1 in 5 chance,
 * takes 100 from the current enemy's health by writing enemyHealth directly rather than through
 * Damager.
 */
using UnityEngine;

public class PoisonHemlock : MonoBehaviour, IequipmentCard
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

    public void StartOfPlayerTurn()
    {
        float roll = Random.value;

        if (roll <= 0.2f)
        {
            GameManager.instance.currentEnemy.enemyHealth -= 100;
        }
    }

    public void SetEffectBox()
    {
        box = Instantiate(effectBox, FightManager.instance.playerStatusEffectArea) as GameObject;
        box.GetComponent<EffectBox>().BuildArmorBox(thisItem, false);
    }
}

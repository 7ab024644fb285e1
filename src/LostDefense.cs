/*
 * Effect that grants defense on use and leaves a box in the enemy status area. GainDefense
 * recomputes the amount from the current gameStatHexLost, updates the box text and grants the
 * defense again. UseCard must run before GainDefense, because box is only assigned there.
 */
using UnityEngine;

public class LostDefense : MonoBehaviour, IplayableCard
{
    public GameObject effectBox;
    GameObject box;
    public int totalValue;
    public CardScriptableObject cardToUse;

    public CardScriptableObject thisCard { get; set; }

    public string GetCardDescription(bool player)
    {
        MonsterTotal();
        string descriptionString = string.Empty;

        return descriptionString;
    }

    public void UseCard(bool player)
    {
        MonsterTotal();
        Damager.EnemyArmor(totalValue);

        box = Instantiate(effectBox, FightManager.instance.enemyStatusEffectArea);
        box.GetComponent<EffectBox>().BuildEffectBox(cardToUse, 1, true);
        box.GetComponent<EffectBox>().effectDescription.text = "Gain " + totalValue.ToString() + " defense at the start of every turn";
    }

    public int GetTotal()
    {
        return 0;
    }

    public int MonsterTotal()
    {
        // Integer division truncates before RoundToInt, so 10 lost gives 2 and 3 lost gives 0.
        totalValue = Mathf.RoundToInt(PlayerManager.instance.playerStats.gameStatHexLost / 4);
        return totalValue;
    }

    public void GainDefense()
    {
        MonsterTotal();
        box.GetComponent<EffectBox>().effectDescription.text = "Gain " + totalValue.ToString() + " defense at the start of every turn";
        Damager.EnemyArmor(totalValue);
    }

    public void RemoveEffect()
    {
        Destroy(gameObject);
    }
}

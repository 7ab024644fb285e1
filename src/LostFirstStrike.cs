/*
 * Effect that deals damage based on gameStatHexLost once, on use, and leaves a box in the enemy
 * status area showing that amount.
 */
using UnityEngine;

public class LostFirstStrike : MonoBehaviour, IplayableCard
{
    public GameObject effectBox;
    GameObject box;
    private int totalValue;
    public CardScriptableObject cardToUse;

    public CardScriptableObject thisCard { get; set; }

    public string GetCardDescription(bool player)
    {
        MonsterTotal();
        string descriptionString = "<b>Deal</b> " + totalValue.ToString() + " damage at the start of the fight";

        return descriptionString;
    }

    public void UseCard(bool player)
    {
        MonsterTotal();
        // The damage uses the value MonsterTotal has just set, and it is dealt before the box is
        // built.
        Damager.PlayerDamage(totalValue);
        box = Instantiate(effectBox, FightManager.instance.enemyStatusEffectArea);
        box.GetComponent<EffectBox>().BuildEffectBox(cardToUse, 1, true);
        box.GetComponent<EffectBox>().effectDescription.text = "<b>Deal</b> " + totalValue.ToString() + " damage at the start of the fight";

    }

    public int GetTotal()
    {
        return 0;
    }

    public int MonsterTotal()
    {
        // Integer division truncates first, so 10 lost gives 5 and 7 lost gives 3.
        totalValue = Mathf.RoundToInt(PlayerManager.instance.playerStats.gameStatHexLost / 2);
        return totalValue;
    }

    public void RemoveEffect()
    {
        Destroy(gameObject);
    }
}

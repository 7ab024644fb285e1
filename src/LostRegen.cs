/*
 * Effect that builds a box in the enemy status area showing a heal amount derived from
 * gameStatHexLost. HealSelf adds the amount from the last MonsterTotal call directly to
 * enemyHealth. That amount stays at the value fixed by UseCard unless MonsterTotal runs again.
 */
using UnityEngine;

public class LostRegen : MonoBehaviour, IplayableCard
{
    public GameObject effectBox;
    GameObject box;
    private int totalValue;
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

        box = Instantiate(effectBox, FightManager.instance.enemyStatusEffectArea);
        box.GetComponent<EffectBox>().BuildEffectBox(cardToUse, 1, true);
        box.GetComponent<EffectBox>().effectDescription.text = "Heal " + totalValue.ToString() + " health at the start of every turn";
    }

    public int GetTotal()
    {
        return 0;
    }

    public int MonsterTotal()
    {
        // Integer division truncates first, so 10 lost gives 3.
        totalValue = Mathf.RoundToInt(PlayerManager.instance.playerStats.gameStatHexLost / 3);

        return totalValue;
    }

   

    public void HealSelf()
    {
        // No upper bound against maximum health is applied in this method.
        GameManager.instance.currentEnemy.enemyHealth += totalValue;
    }

    public void RemoveEffect()
    {
        Destroy(gameObject);
    }
}

/*
 * Asks FightManager to destroy the top card of the enemy's draw, then destroys its own object; it
 * computes no values.
 */
using UnityEngine;

public class FieryPurge : MonoBehaviour, IplayableCard
{
    public FieryPurge()
    {
    }

    public CardScriptableObject thisCard { get; set; }

    public string GetCardDescription(bool player)
    {
        string value = "Destroy the top card of enemy draw;\n<b>Consume</b>";
        return value;
    }

    public void UseCard(bool player)
    {
        // All deck handling for this effect happens inside DestroyEnemyCard.
        FightManager.instance.DestroyEnemyCard();
        Object.Destroy(base.gameObject);
    }

    public int GetTotal()
    {
        return 0;
    }

    public int MonsterTotal()
    {
        return 0;
    }

    public void RemoveEffect()
    {
        Object.Destroy(base.gameObject);
    }
}

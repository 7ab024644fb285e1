/*
 * Enemy card that gives the enemy a flat 28 armor and is then destroyed.
 */
using UnityEngine;

public class GlitterDust : MonoBehaviour, IplayableCard
{
    public CardScriptableObject thisCard { get; set; }

    public string GetCardDescription(bool player)
    {
        string _description = "Gain 28 defense";
        return _description;
    }

    public void UseCard(bool player)
    {
        // MonsterTotal returns 0 here and sets nothing, so the armor amount stays a fixed 28.
        MonsterTotal();
        Damager.EnemyArmor(28);
        Destroy(gameObject);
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
        Destroy(gameObject);
    }
}

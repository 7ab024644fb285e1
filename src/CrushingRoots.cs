/*
 * Enemy attack card that damages the player by an expertise-scaled amount, sets weaken 2 through
 * EffectManager, and then destroys its own object through RemoveEffect.
 */
using UnityEngine;

public class CrushingRoots : MonoBehaviour, IplayableCard
{
    public CardScriptableObject thisCard { get; set; }

    int totalValue = 0;
    public GameObject effectBox;
    GameObject box;
    int powerTaken;
    int arcaneTaken;
    int expertiseTaken;

    public string GetCardDescription(bool player)
    {
        MonsterTotal();
        string description = "Deal " + totalValue.ToString() + " damage;" +
            "\n<b>Weaken</b> 2";
        return description;
    }

    public void UseCard(bool player)
    {
        MonsterTotal();
        Damager.PlayerDamage(totalValue);
        EffectManager.instance.SetEffect("weaken", false, 2);
        RemoveEffect();
    }
    

    public int GetTotal()
    {
        return 0;
    }

    public int MonsterTotal()
    {
        // enemyExpertise 4 gives 3*4+10 = 22 damage.
        totalValue = 3 * GameManager.instance.currentEnemy.enemyExpertise + 10;
        return totalValue;
    }

    public void RemoveEffect()
    {
        Destroy(gameObject);
    }
}

/*
 * An enemy card that damages the player by an amount based on enemy arcana and applies weaken 1.
 * The amount is stored in SecondaryValue, which MonsterTotal both sets and returns, and the object
 * is destroyed after use.
 */
using UnityEngine;
using UnityEngine.UI;

public class SiphonTouch : MonoBehaviour, IplayableCard
{
    public GameObject effectBox;
    GameObject box;

    public CardScriptableObject thisCard { get; set; }

    int totalValue;
    int SecondaryValue;
    

    public string GetCardDescription(bool player)
    {
        MonsterTotal();
        string _description = "Deal " + SecondaryValue.ToString() + " damage;\n"
            + "<b>Weaken</b> " + 1;
        return _description;
    }

    public void UseCard(bool player)
    {
        MonsterTotal();

        Damager.PlayerDamage(SecondaryValue);
        EffectManager.instance.SetEffect("weaken", false, 1);

        RemoveEffect();
        
    }

    public int GetTotal()
    {
        return 0;
    }

    public int MonsterTotal()
    {
        // With enemyArcana 3: 3 * 3 + 6 = 15 damage.
        SecondaryValue = GameManager.instance.currentEnemy.enemyArcana * 3 + 6;
        return SecondaryValue;
        
    }

    

    public void RemoveEffect()
    {
        Destroy(gameObject);
    }
}

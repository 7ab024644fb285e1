/*
 * Enemy card that gives the enemy armor of twice its arcana plus 16 and applies deflect of
 * expertise plus 3, then destroys itself.
 */
using UnityEngine;

public class SmokeAndMirrors : MonoBehaviour, IplayableCard
{
    int mainValue;
    int secondaryValue;

    public CardScriptableObject thisCard { get; set; }
    public GameObject effectBox;
    GameObject box;
    
    public string GetCardDescription(bool player)
    {
        MonsterTotal();
        string _description = "Gain " + mainValue.ToString() + " defense;\n<b>Deflect</b> " + secondaryValue.ToString();
        
        return _description;
    }

    public void UseCard(bool player)
    {
        MonsterTotal();
        Damager.EnemyArmor(mainValue);
        EffectManager.instance.SetEffect("deflect", false, secondaryValue);
        RemoveEffect();
    }

    public int GetTotal()
    {
        return 0;
    }

    public int MonsterTotal()
    {
        // Example: arcana 3 and expertise 2 give 22 armor and deflect 5.
        mainValue = 2 * GameManager.instance.currentEnemy.enemyArcana + 16;
        // The sum is already an int, so the rounding leaves it unchanged.
        secondaryValue = Mathf.RoundToInt(GameManager.instance.currentEnemy.enemyExpertise + 3);

        return mainValue;
    }

    public void RemoveEffect()
    {
        Destroy(gameObject);
    }
}

/*
 * Enemy card driven by the enemy's arcana. A single computed value is used for both the armor
 * gained and the deflect amount, and the card removes itself through RemoveEffect after it is
 * played.
 */
using UnityEngine;
using TMPro;
using DG.Tweening;

public class Mesmerize : MonoBehaviour, IplayableCard
{
    int mainValue;
    public GameObject effectBox;
    private GameObject box;

    public CardScriptableObject thisCard { get; set; }
    public string GetCardDescription(bool player)
    {
        MonsterTotal();
        string s = "Gain " + mainValue.ToString() + " defense;" +
        "\n<b>Deflect</b> " + mainValue.ToString();
        return s;
    }

    public void UseCard(bool player)
    {
        MonsterTotal();
        Damager.EnemyArmor(mainValue);
        EffectManager.instance.SetEffect("deflect",false, mainValue);
        RemoveEffect();
    }

    public int GetTotal()
    {
        return 0;
    }

    public int MonsterTotal()
    {
        // Arcana 3 gives 14 defense and deflect 14.
        mainValue = 2 * GameManager.instance.currentEnemy.enemyArcana + 8;
        return mainValue;
    }


    public void RemoveEffect()
    {
        Destroy(gameObject);
    }
}

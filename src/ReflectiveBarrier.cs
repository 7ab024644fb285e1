/*
 * Enemy defense card that gains armor from arcana and deflect from expertise. It recomputes both
 * before they are shown or applied, then removes itself through RemoveEffect.
 */
using UnityEngine;
using TMPro;
using DG.Tweening;

public class ReflectiveBarrier : MonoBehaviour, IplayableCard
{
    int mainValue;
    int secondaryValue;
    public GameObject effectBox;
    private GameObject box;

    public CardScriptableObject thisCard { get; set; }
    public string GetCardDescription(bool player)
    {
        MonsterTotal();
        string s = "Gain " + mainValue.ToString() + " defense;" +
        "\n<b>Deflect</b> " + secondaryValue.ToString();
        return s;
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
        // Arcana 3 and expertise 2 give 18 defense and deflect 6; only the defense is returned.
        mainValue = 4 * GameManager.instance.currentEnemy.enemyArcana + 6;
        secondaryValue = Mathf.RoundToInt(GameManager.instance.currentEnemy.enemyExpertise * 3);
        return mainValue;
    }


    public void RemoveEffect()
    {
        Destroy(gameObject);
    }
}

/*
 * Effect that sets saveShields on the current enemy and shows a box in the enemy status area.
 * KeepFortify sets the flag again on every call, and nothing in this class clears it.
 */
using UnityEngine;

public class LostFortify : MonoBehaviour, IplayableCard
{
    public GameObject effectBox;
    GameObject box;
    private int totalValue;
    public CardScriptableObject cardToUse;

    public CardScriptableObject thisCard { get; set; }

    public string GetCardDescription(bool player)
    {
        // The result is unused here; the description is fixed text.
        MonsterTotal();

        string descriptionString = "Gain Fortify";

        return descriptionString;
    }

    public void UseCard(bool player)
    {

        GameManager.instance.currentEnemy.saveShields = true;

        box = Instantiate(effectBox, FightManager.instance.enemyStatusEffectArea);
        box.GetComponent<EffectBox>().BuildEffectBox(cardToUse, 1, true);
    }

    public int GetTotal()
    {
        return 0;
    }

    public int MonsterTotal()
    {
        return 0;
    }

    public void KeepFortify()
    {
        GameManager.instance.currentEnemy.saveShields = true;
    }

    public void RemoveEffect()
    {
        Destroy(gameObject);
    }
}

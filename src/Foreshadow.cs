/*
 * Shows the enemy's next card for six seconds. It builds a card from the first entry of the
 * enemy's draw list under the scene object named EnemyCard. It then destroys both the preview and
 * itself.
 */
using System.Collections;
using UnityEngine;

public class Foreshadow : MonoBehaviour, IplayableCard
{
    public GameObject cardBuilder;

    public Foreshadow()
    {
    }

    public CardScriptableObject thisCard { get; set; }

    public string GetCardDescription(bool player)
    {
        GetTotal();
        string value = "See next enemy card";
        return value;
    }

    public void UseCard(bool player)
    {
        // The coroutine keeps this object alive until the preview is removed, so UseCard does not
        // destroy it directly.
        StartCoroutine(ShowCard());
    }

    private IEnumerator ShowCard()
    {
        // The target is looked up by name, so an active object called EnemyCard must exist in the
        // scene.
        GameObject enemyCard = GameObject.Find("EnemyCard");
        GameObject gameObject = Object.Instantiate(cardBuilder, enemyCard.transform);
        // Reads index 0 directly, so the enemy's draw list must hold at least one card at this
        // point.
        CardScriptableObject card = GameManager.instance.currentEnemy.enemyDraw[0];
        gameObject.GetComponent<CardBuilder>().BuildMonster(card, GameManager.instance.currentEnemy);
        yield return new WaitForSeconds(6f);
        Object.Destroy(gameObject);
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

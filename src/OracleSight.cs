/*
 * Boon that reveals the enemy's next card: StartOfFight stores and shows the preview area,
 * StartOfTurn builds the preview from the enemy's first queued draw, and EndEffect hides it again.
 */
using UnityEngine;

public class OracleSight : MonoBehaviour, Iboon
{
    public BoonScriptableObject thisboon { get; set; }

    public GameObject cardArea;
    public GameObject cardObj;

    public void SetBoon()
    {
        
    }

    public void StartOfFight()
    {
        cardArea = FightManager.instance.nextCard;
        FightManager.instance.nextCard.SetActive(true);
    }

    public void StartOfTurn()
    {
        // Needs at least one entry in enemyDraw, or the index fails.
        FightManager.instance.nextCardCard.GetComponent<CardBuilder>().BuildMonster(GameManager.instance.currentEnemy.enemyDraw[0], GameManager.instance.currentEnemy);
    }

    public void EndEffect()
    {
        FightManager.instance.nextCard.SetActive(false);
        BoonManager.instance.RemoveBoon(thisboon);
        Destroy(this.gameObject);
    }

}

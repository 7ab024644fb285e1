using System.Collections;
using UnityEngine;

public class Sightstone : MonoBehaviour, IequipmentCard
{
    //subscribe to interface
    public GameObject cardBuilder;
    public void EquipEquipment()
    {
    }
    public void RemoveEquipment()
    {
    }

    /// <summary>
    /// Briefly shows the enemy's first card in its draw list at the start of the game.
    /// </summary>
    public void StartOfGame()
    {
        StartCoroutine(ShowCard());
    }

    /// <summary>
    /// Waits two seconds, shows the card for two more, then removes it.
    /// </summary>
    IEnumerator ShowCard()
    {
        //wait 2 seconds to smooth the game
        yield return new WaitForSeconds(2f);

        // Depends on a scene object named "EnemyCard".
        GameObject enemyCard = GameObject.Find("EnemyCard");

        //build card for enemy
        GameObject card = Instantiate(cardBuilder, enemyCard.transform);
        // Takes index 0 of the draw list; if the list is empty this throws.
        CardScriptableObject enemyNextCard = GameManager.instance.currentEnemy.enemyDraw[0]; // should be the next card played
        card.GetComponent<CardBuilder>().BuildMonster(enemyNextCard, GameManager.instance.currentEnemy);

        yield return new WaitForSeconds(2f);

        Destroy(card);
        StopCoroutine(ShowCard());
    }
}

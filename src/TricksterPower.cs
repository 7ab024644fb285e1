/*
 * Enemy power that adds three special cards to the player's draw pile and shuffles it. At the end
 * of each player turn it punishes any of those cards found in the player's discard. Transportation
 * puts theFinale at the front of the enemy draw, restoration restores the enemy to full health,
 * and production turns on saveShields and fortify 99. Outside level two each found card is removed
 * from the discard, so it triggers only once.
 */
using System.Collections.Generic;
using UnityEngine;

public class TricksterPower : MonoBehaviour, Ipower
{
    public GameObject effectBox;
    GameObject box;
    public PowerScriptableObject thisPower;
    public CardScriptableObject theFinale;
    public CardScriptableObject transportation;
    public CardScriptableObject restoration;
    public CardScriptableObject production;
    
    public void SetPower(PowerScriptableObject power)
    {
        thisPower = power;
        box = Instantiate(effectBox, GameObject.Find("EnemyPowerArea").transform);
        box.GetComponent<EffectBox>().BuildEnemyPower(thisPower.powerImg, thisPower.powerDesc);
        
        PlayerManager.instance.playerStats.playerDraw.Add(transportation);
        PlayerManager.instance.playerStats.playerDraw.Add(restoration);
        PlayerManager.instance.playerStats.playerDraw.Add(production);
        
        // Shuffled after all three are added, so they are mixed among the player's existing cards.
        PlayerManager.instance.playerStats.playerDraw.Shuffle();
    }

    public void UpdatePower()
    {
        
    }

    public void EndOfPlayerTurn()
    {
        //transportation check
        if (PlayerManager.instance.playerStats.playerDiscard.Contains(transportation))
        {
            // Index 0 places theFinale ahead of every other card in the enemy draw list.
            GameManager.instance.currentEnemy.enemyDraw.Insert(0, theFinale);
            
            // On level two the card stays in the discard, so this check fires again at the end of
            // every later player turn.
            if(!GameManager.instance.useLevelTwo)
                PlayerManager.instance.playerStats.playerDiscard.Remove(transportation);
        }
        
        //restoration check
        if (PlayerManager.instance.playerStats.playerDiscard.Contains(restoration))
        {
            // Sets health to the maximum rather than adding to it, so it works the same however
            // low the enemy is.
            GameManager.instance.currentEnemy.enemyHealth = GameManager.instance.currentEnemy.maxEnemyHealth;
            
            if (!GameManager.instance.useLevelTwo)
                PlayerManager.instance.playerStats.playerDiscard.Remove(restoration);
        }

        // production check
        if (PlayerManager.instance.playerStats.playerDiscard.Contains(production))
        {
            // saveShields is set before fortify is applied.
            GameManager.instance.currentEnemy.saveShields = true;
            EffectManager.instance.SetEffect("fortify", false, 99);

            if (!GameManager.instance.useLevelTwo)
                PlayerManager.instance.playerStats.playerDiscard.Remove(production);
        }
    }
}

/*
 * Enemy power that drains the player's vitality each player turn and gives it back at fight end.
 * Setup fixes the drain at 10% of vitality, refills player health, and sets enemy vitality and
 * health from the current hex level. Each turn start lowers vitality, rebuilds max health as
 * vitality times 5 and refills health, and EndOfFight restores the summed loss.
 */
using UnityEngine;

public class DeathPower : MonoBehaviour, Ipower
{
    public GameObject effectBox;
    GameObject box;
    public PowerScriptableObject thisPower;

    public int vitLost;
    public int vitToLose;
    public void SetPower(PowerScriptableObject power)
    {
        thisPower = power;
        box = Instantiate(effectBox, GameObject.Find("EnemyPowerArea").transform);
        box.GetComponent<EffectBox>().BuildEnemyPower(thisPower.powerImg, thisPower.powerDesc);
        //Make it so the player loses 10% of their vitality at the start of each player turn
        vitToLose = Mathf.RoundToInt(PlayerManager.instance.playerStats.playerVitality * 0.1f);
        PlayerManager.instance.playerStats.currentHealth = PlayerManager.instance.playerStats.maxHealth;
        // Hex level 1 gives 50 * 4 = 200 vitality, and so 1000 max and current enemy health.
        GameManager.instance.currentEnemy.enemyVitality = 50 * (MapData.currentHex.GetComponent<HexInfo>().hexLevel + 3);
        GameManager.instance.currentEnemy.maxEnemyHealth = GameManager.instance.currentEnemy.enemyVitality * 5;
        GameManager.instance.currentEnemy.enemyHealth = GameManager.instance.currentEnemy.maxEnemyHealth;
        vitLost = 0;
    }

    public void PlayerTurnStart()
    {
        // Example: vitality 40 gives vitToLose 4, so after three turns vitLost is 12 and max
        // health is 28 * 5 = 140.
        vitLost += vitToLose;
        PlayerManager.instance.playerStats.playerVitality -= vitToLose;
        PlayerManager.instance.playerStats.maxHealth = PlayerManager.instance.playerStats.playerVitality * 5;
        PlayerManager.instance.playerStats.currentHealth = PlayerManager.instance.playerStats.maxHealth;

    }

    public void EndOfFight()
    {
        //If the player survived the fight, return their lost vitality
        PlayerManager.instance.playerStats.playerVitality += vitLost;
        PlayerManager.instance.playerStats.maxHealth = PlayerManager.instance.playerStats.playerVitality * 5;
    }

    public void UpdatePower()
    {

    }
}

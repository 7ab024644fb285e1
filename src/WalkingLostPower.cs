/*
 * Enemy power that shows its icon in the enemy power area. At the start of each enemy turn it
 * raises gameStatHexLost, damages the enemy by its own current health, and cuts the player's
 * current health by a share of max health. Normally the costs are 5 hex and 10% of max health;
 * with useLevelTwo they are 10 hex and 20%.
 */
using UnityEngine;

public class WalkingLostPower : MonoBehaviour, Ipower
{
    //Effect Element
    public GameObject effectBox;
    private GameObject box;

    public PowerScriptableObject thisPower;
    public void SetPower(PowerScriptableObject power)
    {
        thisPower = power;
        box = Instantiate(effectBox, GameObject.Find("EnemyPowerArea").transform);
        box.GetComponent<EffectBox>().BuildEnemyPower(thisPower.powerImg, thisPower.powerDesc);
        // Renaming drops the "(Clone)" suffix that Instantiate adds, so the box carries the
        // prefab's exact name.
        box.name = effectBox.name;
    }
    public void UpdatePower() { }

    public void StartOfEnemyTurn()
    {
        if(GameManager.instance.useLevelTwo == false)
        {
            PlayerManager.instance.playerStats.gameStatHexLost = PlayerManager.instance.playerStats.gameStatHexLost + 5;
            // Example: max health 120 costs the player 12 health here, and 24 in the level-two
            // branch.
            int playerDamage = Mathf.RoundToInt(PlayerManager.instance.playerStats.maxHealth * 0.1f);
            Damager.EnemyDamage(GameManager.instance.currentEnemy.enemyHealth);
            // Subtracted directly rather than through Damager.
            PlayerManager.instance.playerStats.currentHealth = PlayerManager.instance.playerStats.currentHealth - playerDamage;
        }
        else
        {
            PlayerManager.instance.playerStats.gameStatHexLost = PlayerManager.instance.playerStats.gameStatHexLost + 10;
            int playerDamage = Mathf.RoundToInt(PlayerManager.instance.playerStats.maxHealth * 0.2f);
            Damager.EnemyDamage(GameManager.instance.currentEnemy.enemyHealth);
            PlayerManager.instance.playerStats.currentHealth = PlayerManager.instance.playerStats.currentHealth - playerDamage;
        }
    }
}

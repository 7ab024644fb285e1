/*
 * An enemy card that damages the player and heals the enemy by the same amount, adding it straight
 * to enemyHealth, then destroys itself.
 */
using DG.Tweening;
using TMPro;
using UnityEngine;

    public class ViciousBiteWerewolf : MonoBehaviour, IplayableCard
    {
        private int totalValue = 0;

        public CardScriptableObject thisCard { get; set; }

        public string GetCardDescription(bool player)
        {
            MonsterTotal();
            string description = "Deal " + totalValue.ToString() + " damage;\n<b>Heal</b> " + totalValue.ToString() + " health";

            return description;
        }

        public void UseCard(bool player)
        {
            MonsterTotal();
            Damager.PlayerDamage(totalValue);
            GameManager.instance.currentEnemy.enemyHealth += totalValue;
            Destroy(gameObject);
        }

        public int GetTotal()
        {

            return 0;
        }

        public int MonsterTotal()
        {
            float bossMod = 0.6f;
            if (GameManager.instance.inGame) { bossMod = FightManager.instance.bossLevel; }
            // Example: power 5 and bossMod 0.6 give round(35 × 0.6) = 21, which is used for both
            // the damage and the heal.
            this.totalValue = Mathf.RoundToInt(7 * GameManager.instance.currentEnemy.enemyPower * bossMod);
            return totalValue;
        }

        public void RemoveEffect()
        {
            Destroy(gameObject);
        }
    }

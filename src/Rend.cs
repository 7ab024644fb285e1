/*
 * An enemy card that damages the player and sets a bleed effect of secondaryValue through
 * EffectManager, then destroys itself through RemoveEffect. TicPlayerBleed subtracts
 * secondaryValue from the player's current health directly, without going through Damager.
 */
using DG.Tweening;
using TMPro;
using UnityEngine;


    public class Rend : MonoBehaviour, IplayableCard
    {
        private int totalValue = 0;
        private int secondaryValue = 0;

        public CardScriptableObject thisCard { get; set; }

        public string GetCardDescription(bool player)
        {
            MonsterTotal();
            string description = "Deal " + totalValue.ToString() + " damage;\n<b>Bleed</b> " + secondaryValue.ToString();


            return description;
        }

        public void UseCard(bool player)
        {
            MonsterTotal();
            Damager.PlayerDamage(totalValue);
            EffectManager.instance.SetEffect("bleed", false, secondaryValue);
            RemoveEffect();
        }

        public int GetTotal()
        {

            return 0;
        }

        public int MonsterTotal()
        {
            float bossMod = 0.6f;
            if (GameManager.instance.inGame) { bossMod = FightManager.instance.bossLevel; }
            // Example: power 5 and bossMod 0.6 give damage round(75 × 0.6) = 45 and bleed round(10
            // × 0.6) = 6.
            this.totalValue = Mathf.RoundToInt((GameManager.instance.currentEnemy.enemyPower * 5 + 50) * bossMod);
            this.secondaryValue = Mathf.RoundToInt((GameManager.instance.currentEnemy.enemyPower * 2) * bossMod);
            return totalValue;
        }

        public void TicPlayerBleed()
        {
            PlayerManager.instance.playerStats.currentHealth -= secondaryValue;
        }

        public void RemoveEffect()
        {
            Destroy(gameObject);
        }
    }

/*
 * An enemy card that heals the enemy through Damager.EnemyHeal and then grants armor, both scaled
 * only by enemyPower with no bossMod. GetTotal and MonsterTotal compute the same two values, so
 * calling either one leaves the fields ready.
 */
using UnityEngine;


    public class combatFrenzy : MonoBehaviour, IplayableCard
    {
        private int totalValue = 0;
        private int secondaryValue = 0;

        public CardScriptableObject thisCard { get; set; }

        public string GetCardDescription(bool player)
        {
            MonsterTotal();
            string description = "<b>Heal</b> " + totalValue.ToString() + " health;\nGain " + secondaryValue.ToString() + " defense";


            return description;
        }

        public void UseCard(bool player)
        {
            MonsterTotal();
            Damager.EnemyHeal(totalValue);
            Damager.EnemyArmor(secondaryValue);
            Destroy(gameObject);
        }

        public int GetTotal()
        {
            this.totalValue = GameManager.instance.currentEnemy.enemyPower * 4;
            this.secondaryValue = GameManager.instance.currentEnemy.enemyPower * 12 + 10;
            return totalValue;
        }

        public int MonsterTotal()
        {
            // Example: power 5 gives a heal of 5 × 4 = 20 and armor of 5 × 12 + 10 = 70.
            this.totalValue = GameManager.instance.currentEnemy.enemyPower * 4;
            this.secondaryValue = GameManager.instance.currentEnemy.enemyPower * 12 + 10;
            return totalValue;
        }

        public void RemoveEffect()
        {
            Destroy(gameObject);
        }
    }

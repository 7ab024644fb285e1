/*
 * An enemy power that shows its icon and text in the enemy power area when it is set. At the end
 * of each enemy turn, if the enemy has 40 health or less, it heals the enemy by 35 and moves the
 * whole discard pile back into the draw pile, then shuffles it.
 */
using GameEvents;
using UnityEngine;

public class GoblinChieftanPower : MonoBehaviour, Ipower
{
    public GameObject effectBox;
    GameObject box;
    public PowerScriptableObject thisPower;

    public void SetPower(PowerScriptableObject power)
    {
        thisPower = power;
        box = Instantiate(effectBox, GameObject.Find("EnemyPowerArea").transform);
        box.GetComponent<EffectBox>().BuildEnemyPower(thisPower.powerImg, thisPower.powerDesc);
    }

    public void UpdatePower()
    {

    }

    public void EndOfEnemyTurn()
    {
        int _health = GameManager.instance.currentEnemy.enemyHealth;

        // The check runs at the end of every enemy turn, so the heal repeats on each turn that
        // health is still 40 or below. For example, 30 health becomes 65.
        if(_health <= 40)
        {
            GameManager.instance.currentEnemy.enemyHealth += 35;

            foreach(CardScriptableObject _scriptObj in GameManager.instance.currentEnemy.enemyDiscard)
            {
                GameManager.instance.currentEnemy.enemyDraw.Add(_scriptObj);
            }

            // The discard pile is cleared only after the copy, so each card ends up in the draw
            // pile exactly once.
            GameManager.instance.currentEnemy.enemyDiscard.Clear();

            GameManager.instance.currentEnemy.enemyDraw.Shuffle();
        }
    }

}

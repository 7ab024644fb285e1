/*
 * Enemy power that halves damage to the enemy on every other player turn. turn starts at 2. When a
 * player turn starts with turn at 2, it drops to 0, a one-round EffectBox is shown and 0.5
 * mitigation is added; the end of that turn removes both. EndOfEnemyTurn counts up, which gives a
 * cycle of on, off, on.
 */
using UnityEngine;
using UnityEngine.SceneManagement;

 public class PhaseSpiderPower : MonoBehaviour, Ipower
{
    /// <summary>
    /// phase spider's power
    /// mitagates enemite damage every other turn
    /// </summary>
    public GameObject effectBox;
    private GameObject box;
    public PowerScriptableObject thisPower;
    public GameObject boxForenemy;
    public GameObject placedBox;
    public GameEvent updateE;
    public int turn = 2;

    public void SetPower(PowerScriptableObject power)
    {
        thisPower = power;

        box = Instantiate(effectBox, GameObject.Find("EnemyPowerArea").transform);

        box.GetComponent<EffectBox>().BuildEnemyPower(thisPower.powerImg, thisPower.powerDesc);
        box.name = effectBox.name;

        this.turn = 2;
    }

    public void UpdatePower()
    {

    }
    public void StartOfPlayerTurn()
    {
        if (this.turn == 2)
        {
            this.turn = 0;

            placedBox = Instantiate(boxForenemy, FightManager.instance.enemyStatusEffectArea);
            placedBox.GetComponent<EffectBox>().effectDescription.text = "Enemy takes 50% less damage this turn";
            placedBox.GetComponent<EffectBox>().rounds = 1;
            placedBox.GetComponent<EffectBox>().cardImage.sprite = thisPower.powerImg;
            placedBox.GetComponent<EffectBox>().UpdateEffect();

            GameManager.instance.currentEnemy.damageMitigation += 0.5f;

            // On level two the enemy also gets evasion 25. EndOfPlayerTurn clears it by setting
            // evasionAmount to 0 and raising updateE.
            if (GameManager.instance.useLevelTwo)
            {
                EffectManager.instance.SetEffect("evasion", false, 25);
            }

            
        }

       
    }
    public void EndOfPlayerTurn()
    {
        if (this.turn == 0)
        {
            Destroy(placedBox);
            // Subtracts exactly what StartOfPlayerTurn added, so mitigation returns to its earlier
            // value.
            GameManager.instance.currentEnemy.damageMitigation -= 0.5f;

            if (GameManager.instance.useLevelTwo)
            {
                GameManager.instance.currentEnemy.evasionAmount = 0;
                updateE.Raise();
            }
           
        }

        
    }

    public void EndOfEnemyTurn()
    {
        // Example: turn is 0 after an active turn, becomes 1 after the next enemy turn (no effect
        // that player turn), and becomes 2 after the one after, which triggers the effect again.
        this.turn++;
    }

}

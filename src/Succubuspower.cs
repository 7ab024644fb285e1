/*
 * Enemy power that, when set, builds its EffectBox and charms the player. Charm is reset to 0,
 * then set through EffectManager to 25 on level two or 10 otherwise. UpdatePower does nothing.
 */
using UnityEngine;
using UnityEngine.SceneManagement;

 public class Succubuspower : MonoBehaviour, Ipower
{
    /// <summary>
    /// succubus power
    /// applies charm to player (10, or 25 on level two)
    /// </summary>
    public GameObject effectBox;
    private GameObject box;
    public PowerScriptableObject thisPower;

    public void SetPower(PowerScriptableObject power)
    {
        thisPower = power;

        box = Instantiate(effectBox, GameObject.Find("EnemyPowerArea").transform);

        box.GetComponent<EffectBox>().BuildEnemyPower(thisPower.powerImg, thisPower.powerDesc);
        // Zeroed first so charm from before this fight does not carry into the starting amount.
        PlayerManager.instance.playerStats.charmedEffect = 0;

        if (GameManager.instance.useLevelTwo)
        {
            EffectManager.instance.SetEffect("charmed", false, 25);
        }
        else
        {
            EffectManager.instance.SetEffect("charmed",false,10);
        }
        
    }
    public void UpdatePower()
    {

    }

}

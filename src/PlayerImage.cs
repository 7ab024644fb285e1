/*
 * Shows the player's portrait once at start, then updates the health and gold labels every frame.
 */
using UnityEngine;
using UnityEngine.UI;

public class PlayerImage : MonoBehaviour
{
    public PlayerStats playerStats;
    public Image playerImage;
    public Text health;
    public Text goldAmount;

    // Start is called before the first frame update
    void Start()
    {
        playerImage.sprite = PlayerManager.instance.playerStats.playerImage;
    }

    // Update is called once per frame
    void Update()
    {
        if(health != null)
        {
            // Clamps the shared stats, not just the label: with 45 current and 40 max,
            // currentHealth becomes 40 and the label reads "40/40".
            if(PlayerManager.instance.playerStats.currentHealth > PlayerManager.instance.playerStats.maxHealth)
            {
                PlayerManager.instance.playerStats.currentHealth = PlayerManager.instance.playerStats.maxHealth;
            }
            health.text = PlayerManager.instance.playerStats.currentHealth.ToString() + "/" + PlayerManager.instance.playerStats.maxHealth.ToString();
            goldAmount.text = PlayerManager.instance.playerStats.playerGold.ToString();
        }
       
    }
}

/*
 * Drives the player's card in the battle UI, reading and writing the shared
 * PlayerManager.instance.playerStats record. BuildPlayerCard fills the labels, refills energy,
 * resets the stat modifiers and records the starting stats. isPlayerDead, PlayerTurnStart and
 * UpdateEnergy later copy changes onto the labels, and ResetStats restores the recorded stats.
 * Update makes the background health bar trail down behind the real one each frame.
 */
using UnityEngine;
using UnityEngine.UI;

public class PlayerCard : MonoBehaviour
{
    [Header("UI elements")]
    public Image playerImage;
    public Text playerName;

    public Text playerPower;
    /// <summary>
    /// Stat baselines recorded in BuildPlayerCard, used to pick label colours and restored by
    /// ResetStats.
    /// </summary>
    public int initialPower;
    public Text playerExpertise;
    public int initialExpertise;
    public Text playerArcana;
    public int initialArcana;

    public Sprite[] energyBGs;

    [Header("Health")]
    public Image healthBarBG;
    public Image healthBar;
    public Text maxHealth;
    public Text currentHealth;
    /// <summary>
    /// True while the background bar is above the front bar; Update drains the background only
    /// then.
    /// </summary>
    bool hitCooldown;

    [Header("Shield")]
    public GameObject shieldObject;
    public Text shieldAmount;

    [Header("Energy")]
    public Image energyBG;
    public Text currentEnergy;
    public Text maxEnergy;

    // Update is called once per frame
    void Update()
    {
        // After damage the front bar drops at once and the background trails it at 0.5 of the bar
        // per second, so a drop from 0.8 to 0.5 takes about 0.6 seconds to close.
        if (healthBarBG.fillAmount > healthBar.fillAmount)
        {
            hitCooldown = true;
        }
        else if (healthBar.fillAmount < healthBar.fillAmount)
        {
            healthBarBG.fillAmount = healthBar.fillAmount;
            hitCooldown = false;
        }
        else
        {
            // Any other case, including healing, snaps the background straight onto the front bar.
            healthBarBG.fillAmount = healthBar.fillAmount;
            hitCooldown = false;
        }

        if (hitCooldown == true)
        {
            healthBarBG.fillAmount -= .5f * Time.deltaTime;
        }
    }

    public void BuildPlayerCard()
    {
        //normal stats
        PlayerManager.instance.playerStats.playerExpertiseModifier = PlayerManager.instance.playerStats.playerExpertise;
        // Each modifier starts equal to its stat; UpdateStats later copies any modifier that
        // differs back into the stat.
        PlayerManager.instance.playerStats.playerArcanaModifier = PlayerManager.instance.playerStats.playerArcana;
        PlayerManager.instance.playerStats.playerPowerModifier = PlayerManager.instance.playerStats.playerPower;

        //sprite, character name, and class name
        playerImage.sprite = PlayerManager.instance.playerStats.playerImage;
        // The name label shows the selected class's name.
        playerName.text = PlayerManager.instance.playerStats.classSelected.className;

        //Stats
        playerPower.text = PlayerManager.instance.playerStats.playerPower.ToString();
        // Starting values are kept for the colour comparison and for ResetStats.
        initialPower = PlayerManager.instance.playerStats.playerPower;
        playerArcana.text = PlayerManager.instance.playerStats.playerArcana.ToString();
        initialArcana = PlayerManager.instance.playerStats.playerArcana;
        playerExpertise.text = PlayerManager.instance.playerStats.playerExpertise.ToString();
        initialExpertise = PlayerManager.instance.playerStats.playerExpertise;

        //BG
        energyBG.sprite = PlayerManager.instance.playerStats.classSelected.energyBG;

        //hp
        currentHealth.GetComponent<SlideNumber>().SetNumber(PlayerManager.instance.playerStats.currentHealth);
        maxHealth.text = PlayerManager.instance.playerStats.maxHealth.ToString();
        // The float casts keep the fill fractional, so 30 of 40 health fills the bar to 0.75
        // rather than 0.
        healthBar.fillAmount = (float)PlayerManager.instance.playerStats.currentHealth / (float)PlayerManager.instance.playerStats.maxHealth;
        currentHealth.text = PlayerManager.instance.playerStats.currentHealth.ToString();

        //armor
        shieldAmount.GetComponent<SlideNumber>().SetNumber(0);

        //energy
        PlayerManager.instance.playerStats.currentEnergy = PlayerManager.instance.playerStats.maxEnergy;
        // Energy has just been refilled to max without extraEnergy, which only PlayerTurnStart
        // adds.
        currentEnergy.text = PlayerManager.instance.playerStats.currentEnergy.ToString();
        maxEnergy.text = PlayerManager.instance.playerStats.maxEnergy.ToString();

        //check values
        ShowHidePlayerArmor();

        // Every stat still equals its recorded value here, so all three labels start grey.
        CheckStatDifferences();
    }

    /// <summary>
    /// Reads playerStats.currentEnergy, so that value must be set before this is called.
    /// </summary>
    public void UpdateEnergy()
    {
        currentEnergy.text = PlayerManager.instance.playerStats.currentEnergy.ToString();
    }

    /// <summary>
    /// Energy is set each turn, not added to, so unspent energy is lost: with max 3 and extra 1 the
    /// player has 4 whatever was left. The max label is refreshed as well.
    /// </summary>
    public void PlayerTurnStart()
    {
        maxEnergy.text = PlayerManager.instance.playerStats.maxEnergy.ToString();
        PlayerManager.instance.playerStats.currentEnergy = PlayerManager.instance.playerStats.maxEnergy + PlayerManager.instance.playerStats.extraEnergy;
        currentEnergy.text = PlayerManager.instance.playerStats.currentEnergy.ToString();
    }

    /// <summary>
    /// Shows the shield at 1 or more armor; zero or negative armor is stored back as 0 and the
    /// shield hidden.
    /// </summary>
    void ShowHidePlayerArmor()
    {
        if (PlayerManager.instance.playerStats.playerArmor >= 1)
        {
            shieldObject.SetActive(true);

            shieldAmount.text = PlayerManager.instance.playerStats.playerArmor.ToString();
            shieldAmount.GetComponent<SlideNumber>().SetNumber(PlayerManager.instance.playerStats.playerArmor);
        }
        else
        {
            shieldObject.SetActive(false);
            PlayerManager.instance.playerStats.playerArmor = 0;
            shieldAmount.GetComponent<SlideNumber>().SetNumber(0);
        }
    }

    /// <summary>
    /// Grey when a stat equals its recorded start value, green when above it, red when below it.
    /// </summary>
    void CheckStatDifferences()
    {
        if (PlayerManager.instance.playerStats.playerPower == initialPower)
        {
            playerPower.color = Color.grey;
        }
        else if (PlayerManager.instance.playerStats.playerPower > initialPower)
        {
            playerPower.color = new Color32(0, 153, 00, 255);
        }
        else
        {
            playerPower.color = new Color32(204, 0, 0, 255);
        }

        if (PlayerManager.instance.playerStats.playerArcana == initialArcana)
        {
            playerArcana.color = Color.grey;
        }
        else if (PlayerManager.instance.playerStats.playerArcana > initialArcana)
        {
            playerArcana.color = new Color32(0, 153, 00, 255);
        }
        else
        {
            playerArcana.color = new Color32(204, 0, 0, 255);
        }

        if (PlayerManager.instance.playerStats.playerExpertise == initialExpertise)
        {
            playerExpertise.color = Color.grey;
        }
        else if (PlayerManager.instance.playerStats.playerExpertise > initialExpertise)
        {
            playerExpertise.color = new Color32(0, 153, 00, 255);
        }
        else
        {
            playerExpertise.color = new Color32(204, 0, 0, 255);
        }
    }

    /// <summary>
    /// Refreshes the max health label and copies any modifier that differs into its stat, flooring
    /// the stat at 0. It then rewrites all three stat labels whether or not they changed. A
    /// negative modifier stays negative; only the stat is floored.
    /// </summary>
    void UpdateStats()
    {
        maxHealth.text = PlayerManager.instance.playerStats.maxHealth.ToString();

        if (PlayerManager.instance.playerStats.playerExpertiseModifier != PlayerManager.instance.playerStats.playerExpertise)
        {
            PlayerManager.instance.playerStats.playerExpertise = PlayerManager.instance.playerStats.playerExpertiseModifier;
            if (PlayerManager.instance.playerStats.playerExpertise < 0)
            {
                PlayerManager.instance.playerStats.playerExpertise = 0;
            }
        }

        if (PlayerManager.instance.playerStats.playerPowerModifier != PlayerManager.instance.playerStats.playerPower)
        {
            PlayerManager.instance.playerStats.playerPower = PlayerManager.instance.playerStats.playerPowerModifier;
            if (PlayerManager.instance.playerStats.playerPower < 0)
            {
                PlayerManager.instance.playerStats.playerPower = 0;
            }
        }

        if (PlayerManager.instance.playerStats.playerArcanaModifier != PlayerManager.instance.playerStats.playerArcana)
        {
            PlayerManager.instance.playerStats.playerArcana = PlayerManager.instance.playerStats.playerArcanaModifier;
            if (PlayerManager.instance.playerStats.playerArcana < 0)
            {
                PlayerManager.instance.playerStats.playerArcana = 0;
            }
        }

        playerExpertise.text = PlayerManager.instance.playerStats.playerExpertise.ToString();
        playerPower.text = PlayerManager.instance.playerStats.playerPower.ToString();
        playerArcana.text = PlayerManager.instance.playerStats.playerArcana.ToString();
    }

    /// <summary>
    /// Refreshes the whole card and reports death. Stats, colours, shield and energy are updated
    /// first, then health is clamped between 0 and max. At 1 or more health the bar and counter are
    /// updated and false is returned, while at 0 they are zeroed and true is returned.
    /// </summary>
    public bool isPlayerDead()
    {
        UpdateStats();
        CheckStatDifferences();
        ShowHidePlayerArmor();

        currentEnergy.text = PlayerManager.instance.playerStats.currentEnergy.ToString();

        // Health above max is cut back first, so 45 against a max of 40 becomes 40 and a full bar.
        if (PlayerManager.instance.playerStats.currentHealth > PlayerManager.instance.playerStats.maxHealth)
        {
            PlayerManager.instance.playerStats.currentHealth = PlayerManager.instance.playerStats.maxHealth;
        }
        else if (PlayerManager.instance.playerStats.currentHealth < 0)
        {
            PlayerManager.instance.playerStats.currentHealth = 0;
        }

        if (PlayerManager.instance.playerStats.currentHealth >= 1)
        {
            healthBar.fillAmount = (float)PlayerManager.instance.playerStats.currentHealth / (float)PlayerManager.instance.playerStats.maxHealth;
            currentHealth.GetComponent<SlideNumber>().SetNumber(PlayerManager.instance.playerStats.currentHealth);
            return false;
        }
        else
        {
            PlayerManager.instance.playerStats.currentHealth = 0;
            currentHealth.GetComponent<SlideNumber>().SetNumber(0);
            healthBar.fillAmount = 0;
            currentHealth.text = "0";
            return true;
        }
    }

    /// <summary>
    /// Puts the three stats back to the values recorded in BuildPlayerCard. The modifier fields are
    /// left unchanged, so a later UpdateStats, run by isPlayerDead, copies any modifier that
    /// differs back over the restored stat.
    /// </summary>
    public void ResetStats()
    {
        PlayerManager.instance.playerStats.playerExpertise = initialExpertise;
        PlayerManager.instance.playerStats.playerArcana = initialArcana;
        PlayerManager.instance.playerStats.playerPower = initialPower;
    }
}

/*
 * Drives one UI box showing an effect's picture, description and remaining rounds, filled in by
 * separate builders for card effects, powers, armor, enemy powers and quests. The card, power and
 * armor builders first call CheckAnimationObjects so the three animation objects exist before they
 * are toggled. TriggerEffectAnimation shows the triggered overlay and starts a cooldown that
 * Update drains frame by frame until the overlay hides. The hasNotHovered flag links these steps,
 * deciding whether a trigger or an update replays an animation.
 */
using UnityEngine;
using UnityEngine.UI;

public class EffectBox : MonoBehaviour
{
    public CardScriptableObject thisCard;
    /// <summary>
    /// Round count shown in roundCounter; BuildArmorBox and UpdateEffect display it without
    /// changing it, so it must already hold the right value.
    /// </summary>
    public int rounds;
    public Text roundCounter;
    public GameObject roundCounterObj;
    public GameObject descriptionObject;
    public Text effectDescription;
    public Image cardImage;
    /// <summary>
    /// When true the effect has no round limit and the counter is hidden.
    /// </summary>
    public bool lastToEnd;
    public GameObject triggeredImage;
    public GameObject triggeredAni;
    public GameObject activeAni;
    /// <summary>
    /// Set by TriggerEffectAnimation; while true, Update drains the triggered overlay.
    /// </summary>
    private bool cooldown = false;

    public bool isItem;
    /// <summary>
    /// CheckAnimationObjects and PlayedEffect clear it; the power and armor builders and
    /// EffectHoveredOn set it. TriggerEffectAnimation runs only while it is set, UpdateEffect
    /// replays only while it is clear.
    /// </summary>
    public bool hasNotHovered;

    /// <summary>
    /// Prefabs copied by CheckAnimationObjects when the matching instance field is empty.
    /// </summary>
    public GameObject triggeredImageObj;

    public GameObject triggeredAniObj;

    public GameObject activeAniObj;

    // Update is called once per frame
    void Update()
    {
        if(cooldown)
        {
            // Fill drops 1.5 per second, so a full overlay at 1 empties in about 0.67 seconds.
            triggeredImage.GetComponent<Image>().fillAmount -= 1.5f * Time.deltaTime;
            if(triggeredImage.GetComponent<Image>().fillAmount <= 0)
            {
                cooldown = false;

                triggeredAni.SetActive(false);
                triggeredImage.SetActive(false);
                // Reset to full so the next trigger starts from a complete overlay.
                triggeredImage.GetComponent<Image>().fillAmount = 1;
            }
        }
    }

    public void CheckAnimationObjects()
    {
        hasNotHovered = false;

        if((triggeredImage == null))
        {
            var obj = Instantiate(triggeredImageObj, this.transform);
            // Index 0 makes the new object the first child, so the UI draws it behind the picture
            // and text.
            obj.transform.SetSiblingIndex(0);
            triggeredImage = obj;
        }

        if ((triggeredAni == null))
        {
            var obj = Instantiate(triggeredAniObj, this.transform);
            obj.transform.SetSiblingIndex(0);
            triggeredAni = obj;
        }

        if((activeAni == null))
        {
            var obj =  Instantiate(activeAniObj, this.transform);
            obj.transform.SetSiblingIndex(0);
            activeAni = obj;
        }
    }

    public void PlayedEffect()
    {
        hasNotHovered = false;
        CheckAnimationObjects();
        if (triggeredAni != null)
        {
            triggeredAni.SetActive(true);
        }
    }

    public void BuildPowerBox( Sprite image, int roundCount, bool toEnd, string description)
    {
        CheckAnimationObjects();
        hasNotHovered = true;
        rounds = roundCount;
        lastToEnd = toEnd;

        // Objects just created by CheckAnimationObjects may be active, so they start hidden here.
        triggeredImage.SetActive(false);
        triggeredAni.SetActive(false);

        if (!lastToEnd)
        {
            roundCounterObj.SetActive(true);
            roundCounter.text = rounds.ToString();
        }
        else
        {
            roundCounterObj.SetActive(false);
        }


        cardImage.sprite = image;
        effectDescription.text = description;
       

        descriptionObject.SetActive(false);

        triggeredImage.SetActive(false);
    }

    public void BuildEffectBox( CardScriptableObject card, int roundCount, bool toEnd)
    {
        CheckAnimationObjects();
        // PlayedEffect switches the triggered animation on, so a new effect box appears already
        // lit.
        PlayedEffect();

        thisCard = card;
       
        rounds = roundCount;
        lastToEnd = toEnd;

       

       

        if (!lastToEnd)
        {
            roundCounterObj.SetActive(true);
            roundCounter.text = rounds.ToString();
        }
        else
        {
            roundCounterObj.SetActive(false);
        }

        cardImage.sprite = thisCard.cardImage;
        effectDescription.text = thisCard.effectDescripion;

        descriptionObject.SetActive(false);
        if (triggeredAni != null)
        {
            triggeredImage.SetActive(true);
        }

    }


    public void BuildArmorBox( EquipmentScriptableObject card, bool hasCounter)
    {

        CheckAnimationObjects();

        // The counter shows whatever rounds already holds; this method never sets it.
        if (hasCounter)
        {
            roundCounterObj.SetActive(true);
            roundCounter.text = rounds.ToString();
        }
        else 
        {
            roundCounterObj.SetActive(false);
        }
        

        cardImage.sprite = card.equipmentImage;
        effectDescription.text = card.equipmentDescription;

        hasNotHovered = true;

    }

    public void EffectHoveredOn()
    {
        hasNotHovered = true;
        if(triggeredAni != null)
        {
            triggeredAni.SetActive(false);
        }
        
        descriptionObject.SetActive(true);
        var effectPose = descriptionObject.transform.localPosition;
        // Boxes under a parent named holder get their description moved to local height 70,
        // keeping x and z.
        if(this.transform.parent.gameObject.name == "holder")
        {
           
            descriptionObject.transform.localPosition = new Vector3(effectPose.x, 70, effectPose.z);
        }
      
    }

    public void EffectHoveredOff()
    {
        descriptionObject.SetActive(false);
    }

    public void DestroyEffect()
    {
        Destroy(this.gameObject);
    }

    public void UpdateEffect()
    {
        roundCounter.text = rounds.ToString();
        if(activeAni != null)
        {
            // Replays the triggered animation only while the flag is clear, meaning no builder or
            // hover has set it since it was last cleared.
            if(!hasNotHovered)
            {
                PlayedEffect();
            }
           
        }
    }

    public void BuildEnemyPower(Sprite image, string effectDesc)
    {
        cardImage.sprite = image;

        effectDescription.text = effectDesc;
        // Unlike the other builders, the enemy power description is shown at once.
        descriptionObject.SetActive(true);
    }

    public void AlwaysActive()
    {
        PlayedEffect();
       
        if(activeAni != null)
        {
            PlayedEffect();
        }
    }

    public void TriggerEffectAnimation()
    {
        // Boxes without the flag set do not animate; when set, the overlay then fades out through
        // Update.
        if(hasNotHovered)
        {
            triggeredImage.SetActive(true);
            triggeredAni.SetActive(true);
            cooldown = true;

        }

    }

    public void BuildQuest(string s)
    {
        effectDescription.text = s;
        descriptionObject.SetActive(false);
    }
}

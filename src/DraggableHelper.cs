using System.Collections;
using System.Collections.Generic;
using UnityEngine;
using UnityEngine.EventSystems;
using DG.Tweening;

/// <summary>
/// Handles hover, click, drag and drop for one card in the hand. BeginDrag, OnDrag, OnPointerUp and
/// EndDrag are not interface callbacks, so they only run if something else, such as an
/// EventTrigger, calls them.
/// </summary>
public class DraggableHelper : MonoBehaviour, IPointerClickHandler, IPointerEnterHandler, IPointerExitHandler
{

    /*
      This script is used to determine when we are dragging a card as well as what cards are played.
      It also handles all the card action on screen
    */

    //Getting all the necessary references we need to manipulate the card as well as positions
    public PlayerStats playerStats;
    public Vector2 originalPosition;
    CardScriptableObject thisCard;
    RectTransform thisRect;

    public Camera cameraToUse;
    GameObject monsterCard;
    GameObject playerCard;
    int originalIndex;
    bool dragging = false;
    public float toMoveUp;
    public AudioClip hover;
    public AudioClip played;
    public GameObject playedArea;
    bool unusable;
    public GameObject defendShader;
    public GameObject attackShader;
    public GameObject hoverShader;

    // Start is called before the first frame update
    private void Start()
    {
        dragging = false;
        //Getting all our references
        cameraToUse = GameObject.Find("Secondary").GetComponent<Camera>();
        thisRect = gameObject.transform.gameObject.GetComponent<RectTransform>();
        monsterCard = GameObject.Find("newEnemy");
        playerCard = GameObject.Find("newPlayer");
        // Vector2.zero doubles as "not yet recorded", so BeginDrag only stores the start position
        // once. A card whose real anchored position is (0,0) is recorded again on every drag.
        originalPosition = Vector2.zero;
        thisCard = gameObject.transform.gameObject.GetComponent<CardBuilder>().thisCard;
        unusable = false;
        //The area where played cards are placed
        playedArea = GameObject.Find("PlayerPlayedCards");
    }


    /* Any pointer that gets clicked with this script will use this function */
    public void OnPointerClick(PointerEventData data)
    {
        //A double click plays the card once the tutorial is finished
        if (data.clickCount == 2 && GameManager.instance.finishedTutorial)
        {
            // Both checks run on one double click. Each one acts only for its own card type and
            // sends the other type back to originalPosition, so only one of them ever plays the
            // card.
            CheckMonsterAttack();
            CheckPlayerDefend();
        }
    }

    public void OnPointerEnter(PointerEventData pointerEventData)
    {
        //Only do this if we are not dragging the card
        if (!dragging)
        {
            //Keep track of our Y value before we raise the card up
            toMoveUp = this.gameObject.transform.localPosition.y;
            // During the tutorial the card still stores toMoveUp but gets no hover effect.
            if(GameManager.instance.finishedTutorial)
            {
                //Increase the size of the card as well as bring the card to the front to simulate an increase in size
                hoverShader.SetActive(true);
                // The sibling index is saved so OnPointerExit can put the card back in its place
                // in the hand after SetAsLastSibling draws it on top.
                originalIndex = this.gameObject.transform.GetSiblingIndex();
                this.gameObject.transform.SetAsLastSibling();
                this.gameObject.transform.DOScale(new Vector3(0.9f, 0.9f, 0.9f), 0.1f);
                this.gameObject.transform.DOLocalMoveY(0, 0.1f);
                SoundManager.instance.PlaySound(hover, 0.8f);
            }
        }
    }
    public void OnPointerExit(PointerEventData pointerEventData)
    {
        //Done only if we are not dragging the card
        if (!dragging)
        {
            if(GameManager.instance.finishedTutorial)
            {
                hoverShader.SetActive(false);
                //Reverse our position in the hierarchy, decrease card size, and put back to normal
                this.gameObject.transform.SetSiblingIndex(originalIndex);
                this.gameObject.transform.DOScale(new Vector3(0.8f, 0.8f, 0.8f), 0.1f);
                // This returns the card to the Y stored on enter. If OnPointerEnter fired during a
                // drag, toMoveUp was never refreshed and the card goes back to an older height.
                this.gameObject.transform.DOLocalMoveY(toMoveUp, 0.1f);
            }
        }
    }
    // Handles when we begin dragging a card
    public void BeginDrag()
    {
        // The tutorial skips all highlight shaders, but the start position is still recorded below
        // so a failed drop can snap back.
        if(GameManager.instance.finishedTutorial)
        {
            hoverShader.SetActive(false);
            //Change our dragging bool to make sure we don't hover
            dragging = true;
            if (thisCard.isAttack)
            {
                attackShader.SetActive(true);
                FightManager.instance.attackShader.SetActive(true);
            }
            else
            {
                defendShader.SetActive(true);
                FightManager.instance.defendShader.SetActive(true);
            }
        }
        //Remember where the card started
        if (originalPosition == Vector2.zero) {
            
            originalPosition = thisRect.anchoredPosition;
        }
    }

    // Done to handle moving the card
    public void OnDrag()
    {
        //Fade the target that does not apply, then move our card to wherever the mouse is
        if (thisCard.isAttack)
        {
            // Attack cards fade the player target and defend cards fade the enemy target, so the
            // valid drop zone stands out. OnPointerUp restores both to 1.
            playerCard.GetComponent<CanvasGroup>().alpha = 0.3f;
        }
        else
        {
            monsterCard.GetComponent<CanvasGroup>().alpha = 0.3f;
        }
        // The position comes from the "Secondary" camera, the same one EndDrag raycasts with, so
        // the card and the hit test agree.
        Vector3 point = cameraToUse.ScreenToWorldPoint(Input.mousePosition);
        transform.position = new Vector2(point.x, point.y);
    }

    public void OnPointerUp()
    {
        playerCard.GetComponent<CanvasGroup>().alpha = 1f;
        monsterCard.GetComponent<CanvasGroup>().alpha = 1f;
        if(GameManager.instance.finishedTutorial)
        {
            hoverShader.SetActive(false);
            defendShader.SetActive(false);
            attackShader.SetActive(false);
            FightManager.instance.attackShader.SetActive(false);
            FightManager.instance.defendShader.SetActive(false);
        }
    }

    // Once we let go of the mouse, do the things
    public void EndDrag()
    {
        // unusable is set here and in AnimateCardToDiscard but is never read in this class.
        unusable = true;
        //Change bool so we dont move the card like above
        dragging = false;
        //Our raycast from the mouse position to any object it touches
        RaycastHit2D hit = Physics2D.Raycast(cameraToUse.ScreenToWorldPoint(Input.mousePosition), Vector2.zero);
        //If it isnt null then check if it is one of the things we need
        if (hit.collider != null)
        {
            // The played sound plays on any collider hit, even when the card is then sent back.
            SoundManager.instance.PlaySound(played, 0.8f);
            if (hit.collider.name == "MonsterPlayCard")
            {
                CheckMonsterAttack();
            }
            else if (hit.collider.name == "PlayerPlayCard")
            {
                CheckPlayerDefend();
            }
            else if (hit.collider.name == "PlayerPlayTraining")
            {
                // Training targets only accept the card type the current tutorial step expects:
                // defend on steps 18 and 27, attack on steps 17 and 27. Any other drop snaps the
                // card back.
                int tutorialStage = FindObjectOfType<Tutorial>().tutorialStep;
                if(!thisCard.isAttack && tutorialStage == 18)
                {
                    FindObjectOfType<Tutorial>().PressedBtn();
                    FindObjectOfType<Tutorial>().UsedFirstDefense(thisCard);
                    // The tutorial takes over the card's effect, so the card is destroyed here
                    // instead of being animated to the discard pile.
                    Destroy(this.gameObject);
                }
                else if(!thisCard.isAttack && tutorialStage == 27)
                {
                    // Unlike step 18, step 27 defend does not call PressedBtn, while step 27
                    // attack does.
                    FindObjectOfType<Tutorial>().UsedFirstDefense(thisCard);
                    Destroy(this.gameObject);
                }
                else
                thisRect.anchoredPosition = originalPosition;
            }
            else if (hit.collider.name == "MonsterPlayTraining")
            {
                int tutorialStage = FindObjectOfType<Tutorial>().tutorialStep;
                if (thisCard.isAttack && tutorialStage == 17)
                {
                    FindObjectOfType<Tutorial>().PressedBtn();
                    FindObjectOfType<Tutorial>().UsedFirstAttack(thisCard);
                    Destroy(this.gameObject);
                }
                else if (thisCard.isAttack && tutorialStage == 27)
                {
                    FindObjectOfType<Tutorial>().PressedBtn();
                    FindObjectOfType<Tutorial>().UsedFirstAttack(thisCard);
                    Destroy(this.gameObject);
                }
                else
                thisRect.anchoredPosition = originalPosition;
            }
            else
            {
                thisRect.anchoredPosition = originalPosition;
            }
        } else
        {
            thisRect.anchoredPosition = originalPosition;
        }
    }

    /// <summary>
    /// Plays the card only if it is an attack. Energy is subtracted here with no check that enough
    /// is left, so currentEnergy can go below zero unless the caller stops it.
    /// </summary>
    void CheckMonsterAttack()
    {
        if (thisCard.isAttack)
        {
            // Moving the card under the played area takes it out of the hand layout. Removing the
            // EventTrigger stops further drags during the discard animation.
            thisRect.SetParent(playedArea.transform);
            Destroy(GetComponent<EventTrigger>());
            PlayerManager.instance.playerStats.currentEnergy -= thisCard.cardCost;
            FightManager.instance.PlayerPlayedCard(thisCard);
            StartCoroutine(AnimateCardToDiscard(thisRect));
            if (GameManager.instance.finishedTutorial)
            {
                FightManager.instance.attackShader.SetActive(false);
                FightManager.instance.defendShader.SetActive(false);
                playerCard.GetComponent<CanvasGroup>().alpha = 1f;
                monsterCard.GetComponent<CanvasGroup>().alpha = 1f;
            }
        }
        else thisRect.anchoredPosition = originalPosition;
    }
    void CheckPlayerDefend()
    {
        if (!thisCard.isAttack)
        {
            thisRect.SetParent(playedArea.transform);
            Destroy(GetComponent<EventTrigger>());
            PlayerManager.instance.playerStats.currentEnergy -= thisCard.cardCost;
            FightManager.instance.PlayerPlayedCard(thisCard);
            if(GameManager.instance.finishedTutorial)
            {
                FightManager.instance.attackShader.SetActive(false);
                FightManager.instance.defendShader.SetActive(false);
                playerCard.GetComponent<CanvasGroup>().alpha = 1f;
                monsterCard.GetComponent<CanvasGroup>().alpha = 1f;
            }
            StartCoroutine(AnimateCardToDiscard(thisRect));
        }
        else thisRect.anchoredPosition = originalPosition;
    }
    /// <summary>
    /// The 0.3 s wait is a little longer than the 0.25 s tweens, so the move and shrink finish
    /// before the object is destroyed.
    /// </summary>
    private IEnumerator AnimateCardToDiscard(RectTransform card)
    {
        unusable = true;
        Transform discard = GameObject.Find("PlayerDiscard").transform;
        card.transform.DOMove(discard.transform.position, .25f);
        card.transform.DOScale(new Vector3(0, 0, 0), .25f);
        yield return new WaitForSeconds(.3f);
        Destroy(this.gameObject);
    }
}

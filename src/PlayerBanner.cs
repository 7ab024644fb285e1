/*
 * Copies the player's portrait sprite onto the assigned object's SpriteRenderer once, at Start.
 */
using UnityEngine;

public class PlayerBanner : MonoBehaviour
{
    public GameObject playerport;
    
    void Start()
    {
        playerport.GetComponent<SpriteRenderer>().sprite = PlayerManager.instance.playerStats.playerImage;
    }
}

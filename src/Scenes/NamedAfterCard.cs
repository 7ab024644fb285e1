using UnityEngine;

/// <summary>
/// On a card face that is copied into a picker (a card's, the inn's list of cards to remove): each
/// copy takes the name of the card built on it, as a hand card does, so a player can click one entry
/// (`click scrollContent/Slash`). The copy is built in the frame it is made, so its name is set at
/// its Start.
/// </summary>
public class NamedAfterCard : MonoBehaviour
{
    void Start()
    {
        CardBuilder face = GetComponent<CardBuilder>();
        if (face != null && face.thisCard != null)
        {
            name = face.thisCard.name;
        }
    }
}

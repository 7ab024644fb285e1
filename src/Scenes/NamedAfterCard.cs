using UnityEngine;
using UnityEngine.UI;

/// <summary>
/// On a card or item face, or a shop row, that is copied into a list (a card's picker, the inn's
/// cards to remove, an event's cards or gear, a shop's rows): each copy takes the name of the card or
/// item built on it, as a hand card does, so a player can click one entry
/// (`click scrollContent/Slash`). The copy is built in the frame it is made, so its name is set at
/// its Start.
/// </summary>
public class NamedAfterCard : MonoBehaviour
{
    void Start()
    {
        CardBuilder face = GetComponent<CardBuilder>();
        ItemCardBuilder item = GetComponent<ItemCardBuilder>();
        Text row = transform.Find("Name")?.GetComponent<Text>();
        if (face != null && face.thisCard != null)
        {
            name = face.thisCard.name;
        }
        else if (item != null && item.thisCard != null)
        {
            name = item.thisCard.name;
        }
        else if (row != null && row.text != "")
        {
            name = row.text;
        }
    }
}

/// <summary>
/// HexInfo keeps the name as a string and gives an "Event" hex its event roll.
/// </summary>
public enum HexType
{
    Normal,
    City,
    Event
}

/// <summary>
/// Items compare the name as a string with the hex background, e.g. "Forest" and "Mountain".
/// </summary>
public enum bgType
{
    Bamboo,
    Field,
    Forest,
    City,
    Jungle,
    Mountain,
    Ocean,
    Snow,
    Desert
}

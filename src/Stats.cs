/// <summary>
/// Three stat names; as enum values they run 0, 1 and 2 in this order.
/// </summary>
public enum Stats
{
    Power,
    Arcana,
    Expertise
}

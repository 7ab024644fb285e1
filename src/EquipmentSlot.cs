/// <summary>
/// The int value indexes the 7-slot playerEquipment list, so the order must match EquipmentType.
/// </summary>
public enum EquipmentSlot
{
    Head,
    Chest,
    MainHand,
    OffHand,
    Neck,
    Ring,
    Artifact
}

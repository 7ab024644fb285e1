/// <summary>
/// Indexes playerEquipment like EquipmentSlot, in the same order.
/// </summary>
public enum EquipmentType
{
    Head,
    Chest,
    MainArm,
    OffArm,
    Neck,
    Ring,
    Artifact
}

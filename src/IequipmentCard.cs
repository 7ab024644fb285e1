/// <summary>
/// Equipment card contract: two argument-free calls, one to equip, one to remove.
/// </summary>
public interface IequipmentCard
{
    void EquipEquipment();
    void RemoveEquipment();
}

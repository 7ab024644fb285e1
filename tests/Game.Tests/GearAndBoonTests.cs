/*
 * Checks equipment and boons through the managers booted in the constructor, using items and boons
 * built in memory rather than the game's data. Equipping or unequipping an item should add or take
 * back its stat, and should fill or clear both the slot in playerEquipment and a child under the
 * equipment area. Setting and ending a boon should do the same with the discount and the boon
 * list. A frame runs before each check on removed objects, because their destruction is deferred
 * until then.
 */
using System.Collections.Generic;
using UnityEngine;
using Xunit;

public class GearAndBoonTests : World
{
    readonly PlayerStats stats;
    readonly GameObject equipmentArea;

    public GearAndBoonTests()
    {
        StartManagers();
        stats = PlayerManager.instance.playerStats;
        equipmentArea = EquipmentManager.instance.equipmentArea;
    }

    /// <summary>
    /// Builds an item asset whose equipment object carries a T component. The slot decides the
    /// index in playerEquipment and the child's name under the equipment area.
    /// </summary>
    static EquipmentScriptableObject Item<T>(EquipmentSlot slot) where T : Component
    {
        var item = ScriptableObject.CreateInstance<EquipmentScriptableObject>();
        item.equipmentSlot = slot;
        item.equipmentObject = GameObject.CreateAsset(typeof(T).Name);
        item.equipmentObject.AddComponent<T>();
        return item;
    }

    [Fact]
    public void EquippingARingAddsItsExpertiseAndUnequippingTakesItBack()
    {
        EquipmentScriptableObject agate = Item<AgateRing>(EquipmentSlot.Ring);

        EquipmentManager.instance.EquipItem(agate);
        Assert.Equal(2, stats.playerExpertise);
        Assert.Same(agate, stats.playerEquipment[(int)EquipmentSlot.Ring]);
        // The worn item's object is found under the equipment area by the slot's number, the Ring
        // value cast to int, rather than by the item's name.
        Assert.NotNull(equipmentArea.transform.Find(((int)EquipmentSlot.Ring).ToString()).GetComponent<AgateRing>());

        EquipmentManager.instance.UnequipItem(agate);
        // The frame lets the removed child's destruction happen before childCount is checked.
        Engine.Frame();
        Assert.Equal(0, stats.playerExpertise);
        Assert.Null(stats.playerEquipment[(int)EquipmentSlot.Ring]);
        Assert.Equal(0, equipmentArea.transform.childCount);
    }

    [Fact]
    public void EquippingIntoAnOccupiedSlotSwapsTheItems()
    {
        EquipmentScriptableObject strength = Item<RingOfStrength>(EquipmentSlot.Ring);
        EquipmentManager.instance.EquipItem(Item<AgateRing>(EquipmentSlot.Ring));

        EquipmentManager.instance.EquipItem(strength);
        Engine.Frame();

        // Agate's expertise of 2 is taken back as the ring of strength replaces it, and the new
        // ring adds a power of 1. Only one child is left, which shows the old object was removed
        // and not stacked.
        Assert.Equal(0, stats.playerExpertise);
        Assert.Equal(1, stats.playerPower);
        Assert.Same(strength, stats.playerEquipment[(int)EquipmentSlot.Ring]);
        Assert.Equal(1, equipmentArea.transform.childCount);
        Assert.NotNull(equipmentArea.transform.GetChild(0).GetComponent<RingOfStrength>());
    }

    [Fact]
    public void BoonSetAndEndedRestoresItsStatAndTheBoonList()
    {
        BoonScriptableObject held = ScriptableObject.CreateInstance<BoonScriptableObject>();
        stats.boons.Add(held);
        BoonScriptableObject famous = ScriptableObject.CreateInstance<BoonScriptableObject>();
        famous.boonObject = GameObject.CreateAsset("Famous");
        famous.boonObject.AddComponent<Famous>();

        BoonManager.instance.SetBoon(famous);
        Assert.Equal(0.1f, stats.playerDiscount);
        // The new boon is appended after the one already held, so the order is held, then famous.
        Assert.Equal(new[] { held, famous }, stats.boons);
        Iboon boon = GameObject.Find("BoonArea/Famous(Clone)").GetComponent<Iboon>();
        Assert.Same(famous, boon.thisboon);

        boon.EndEffect();
        Engine.Frame();
        Assert.Equal(0f, stats.playerDiscount);
        Assert.Equal(new[] { held }, stats.boons);
        Assert.Null(GameObject.Find("Famous(Clone)"));
    }

    [Fact]
    public void UltraRareGearIsDrawnWhicheverWayTheRarityIsSpelt()
    {
        EquipmentScriptableObject common = Item<AgateRing>(EquipmentSlot.Ring);
        EquipmentScriptableObject ultraRare = Item<RingOfStrength>(EquipmentSlot.Ring);
        ItemDatabase items = EquipmentManager.instance.itemDatabase;
        items.commonEquipment.Add(common);
        items.ultraRareEquipment.Add(ultraRare);

        // The ultra-rare list holds one item, so Assert.Same can name it for both spellings. The
        // common item sits in another list and must not be picked.
        Assert.Same(ultraRare, EquipmentManager.instance.GetRandomGear("ultrarare"));
        Assert.Same(ultraRare, EquipmentManager.instance.GetRandomGear("ultraRare"));
    }
}

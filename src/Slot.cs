/*
 * Represents a labelled slot with a position, an active flag and a collection of SignalItem
 * objects owned by the slot, which can be attached to a SignalGroupCollection. The parent supplies
 * the limit for HasFreeCapacity, and Detach removes the slot from it. Clone copies the label and
 * clones each item but leaves position, active flag and parent at their defaults. Slots sort by
 * label.
 */
using System;

public sealed class Slot : ICloneable, IComparable
{
    private int position;

    private bool isActive;

    private string label;

    private ItemCollection2 items;

    private SignalGroupCollection parent;

    public Slot()
    {
        this.SetItems(new ItemCollection2(this));
    }

    public int GetPosition()
    {
        return this.position;
    }

    public void SetPosition(int value)
    {
        this.position = value;
    }

    /// <summary>
    /// Fixed at 255; HasFreeCapacity uses the parent's GetMaxRanks, not this value.
    /// </summary>
    public static int GetDefaultLimit()
    {
        return 0xff;
    }

    public bool GetIsActive()
    {
        return this.isActive;
    }

    public void SetIsActive(bool value)
    {
        this.isActive = value;
    }

    public string GetLabel()
    {
        return this.label;
    }

    public void SetLabel(string value)
    {
        this.label = value;
    }

    public ItemCollection2 GetItems()
    {
        return this.items;
    }

    public void SetItems(ItemCollection2 value)
    {
        this.items = value;
    }

    public SignalGroupCollection GetParent()
    {
        return this.parent;
    }

    public void SetParent(SignalGroupCollection value)
    {
        this.parent = value;
    }

    /// <summary>
    /// Without a parent, the slot reports no free capacity even when it holds no items.
    /// </summary>
    public bool HasFreeCapacity()
    {
        if (this.GetParent() != null)
        {
            return this.GetItems().Count < this.GetParent().GetMaxRanks();
        }
        return false;
    }

    public void Detach()
    {
        if (this.GetParent() != null)
        {
            // The parent is asked to drop the slot before the link is cleared; with no parent,
            // nothing happens.
            this.GetParent().RemoveGroup(this);
            this.SetParent(null);
        }
    }

    public object Clone()
    {
        Slot clone = new Slot();
        clone.SetLabel(this.GetLabel());
        // Replaces the collection the constructor made, so the copy starts empty. Each item is
        // then added as the result of its own Clone, not as the original reference.
        clone.SetItems(new ItemCollection2(clone));
        
		foreach (SignalItem item in this.GetItems())
		{
			clone.GetItems().AddObject(item.Clone());
		}
        return clone;
    }

    /// <summary>
    /// Compares labels in a culture-sensitive way; a non-Slot argument, null included, returns 1.
    /// </summary>
    public int CompareTo(object obj)
    {
        Slot other = null;
        other = (obj as Slot);
        if (other != null)
        {
            return this.GetLabel().CompareTo(other.GetLabel());
        }
        return 1;
    }
}

/*
 * Exposes a single item of a CollectionDescriptor, picked by position, as a read-only property
 * with the given name. The item is fetched each time GetValue is called, and the component
 * argument is ignored.
 */
using System;
using System.ComponentModel;

namespace torneTec.Visualization.PropertyGrid;

/// <summary>
/// Workaround for WFP Stack Overflow exceptions
/// </summary>
internal class VirtualRowPropertyDescriptor : PropertyDescriptor
{
    public VirtualRowPropertyDescriptor(CollectionDescriptor collectionDescriptor, int index, string propertyName)
        : base(propertyName, null)
    {
        this.CollectionDescriptor = collectionDescriptor;
        this.Index = index;
    }

    private CollectionDescriptor CollectionDescriptor { get; set; }

    private int Index { get; set; }

    public override AttributeCollection Attributes
    {
        // Returns a new empty collection on each read, so the row carries no attributes of its
        // own.
        get { return new AttributeCollection(Array.Empty<Attribute>()); }
    }

    public override Type ComponentType
    {
        get { return typeof(object); }
    }

    public override bool IsReadOnly
    {
        get { return true; }
    }

    public override Type PropertyType
    {
        get { return typeof(object); }
    }

    public override bool CanResetValue(object component)
    {
        return false;
    }

    public override object GetValue(object component)
    {
        object rowValue;
        // Guards against a missing descriptor or an index past the end. With Count 3, Index 2
        // returns GetItem(2) and Index 3 returns null.
        if (this.CollectionDescriptor != null && this.CollectionDescriptor.Count > this.Index)
        {
            rowValue = this.CollectionDescriptor.GetItem(Index);
        }
        else
        {
            rowValue = null;
        }
        return rowValue;
    }

    public override void ResetValue(object component)
    {
    }

    /// <summary>
    /// Writes are ignored, in keeping with IsReadOnly returning true.
    /// </summary>
    public override void SetValue(object component, object value)
    {
    }

    public override bool ShouldSerializeValue(object component)
    {
        return false;
    }
}

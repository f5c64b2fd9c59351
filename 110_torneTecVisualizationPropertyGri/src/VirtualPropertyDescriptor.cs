/*
 * Provides a read-only PropertyDescriptor whose value is an array of every row of an
 * IPropertyGridBaseList, read through Count and Item. When a wrapped descriptor is given, its
 * attributes are reported. Reset and set do nothing, and the value is never reset or serialized.
 */
using System;
using System.ComponentModel;

using Array = System.Array;

namespace torneTec.Visualization.PropertyGrid;

/// <summary>
/// Workaround for WFP Stack Overflow exceptions
/// </summary>
public class VirtualPropertyDescriptor : PropertyDescriptor
{
    private readonly Type objectType;
    private readonly PropertyDescriptor propertyDescriptor;

    public VirtualPropertyDescriptor( string name, Type type )
        : base( name, null )
    {
        this.objectType = type;
    }

    /// <summary>
    /// Both the type and the wrapped descriptor may be omitted; a null type makes ComponentType
    /// null.
    /// </summary>
    public VirtualPropertyDescriptor( string name, Type type = null, PropertyDescriptor propertyDescriptor = null )
        : base( name, null )
    {
        this.objectType = type;
        this.propertyDescriptor = propertyDescriptor;
    }

    public override AttributeCollection Attributes
    {
        get
        {
            if ( propertyDescriptor == null )
            {
                return base.Attributes;
            }
            return propertyDescriptor.Attributes;
        }
    }

    public override Type ComponentType => objectType;

    public override bool IsReadOnly => true;

    /// <summary>
    /// Reports object whatever the rows contain, because GetValue returns an object array.
    /// </summary>
    public override Type PropertyType => typeof( object );

    public override bool CanResetValue( object component )
    {
        return false;
    }

    public override object GetValue( object component )
    {
        object[] rowValues = null;
        // Any other component yields null. A list with Count 0 yields an empty array, and Count 3
        // yields an array of Item(0) to Item(2).
        if ( component is IPropertyGridBaseList list )
        {
            rowValues = new object[list.Count];
            for ( var i = 0; i < list.Count; i++ )
            {
                rowValues[i] = list.Item( i );
            }
        }
        return rowValues;
    }

    public override void ResetValue( object component )
    {
    }

    public override void SetValue( object component, object value )
    {
    }

    public override bool ShouldSerializeValue( object component )
    {
        return false;
    }
}

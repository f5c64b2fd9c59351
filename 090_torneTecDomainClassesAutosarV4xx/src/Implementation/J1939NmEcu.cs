/*
 * Supplies an AutosarObject subtype that has no properties of its own. Its type descriptor is
 * built once, on first access, and every instance shares it. Property reads and writes fall
 * through to the base class. Visitors receive the object only while it is not deleted.
 */
using torneTec.DomainClasses.Autosar.Foundation;
using torneTec.DomainClasses.Autosar.Foundation.Implementation;
using torneTec.DomainClasses.Autosar.V4xx;
using System;
using System.Collections.Generic;

namespace torneTec.DomainClasses.Autosar.V4xx.Implementation
{
  public class J1939NmEcu : AutosarObject, IBusspecificNmEcu, IJ1939NmEcu, INmEcu_BusDependentNmEcu, INmEcu_BusSpecificNmEcu, IAutosarObject, IAutosarObjectBase, IComparable, IXmlFormat
  {
    /// <summary>
    /// Null until TypeDescriptor is first read, then reused by every instance.
    /// </summary>
    private static ITypeDescriptor _typeDescriptor;

    public J1939NmEcu()
    {
    }

    public J1939NmEcu(IAutosarObjectBase parent)
      : base(parent)
    {
    }

    public override void AcceptVisitor(IVisitor visitor, string role = null)
    {
      // A deleted object returns early, so a visitor never sees it.
      if (IsDeleted)
        return;
      visitor.Visit<J1939NmEcu>(this, role);
    }

    public static ITypeDescriptor TypeDescriptor
    {
      get
      {
        // The descriptor is built only on the first read; later reads return the cached instance.
        if (_typeDescriptor == null)
        {
          _typeDescriptor = (ITypeDescriptor) new TypeDescriptor(typeof (J1939NmEcu));
          _typeDescriptor.XsdName = "J-1939-NM-ECU";
          _typeDescriptor.QualifiedName = "J1939NmEcu";
          _typeDescriptor.Description = "J1939 NmEcu specific attributes.";
          // Links to the base descriptor so that inherited metadata comes from AutosarObject.
          _typeDescriptor.BaseTypeDescriptor = AutosarObject.TypeDescriptor;
          _typeDescriptor.LifeCycleStatus = "valid";
          ((ICollection<ITypeDescriptor>) _typeDescriptor.RealizedInterfaceDescriptors).Add(IJ1939NmEcuHelper.TypeDescriptor);
          ((ICollection<ITypeDescriptor>) _typeDescriptor.RealizedInterfaceDescriptors).Add(IBusspecificNmEcuHelper.TypeDescriptor);
          ((ICollection<ITypeDescriptor>) _typeDescriptor.RealizedInterfaceDescriptors).Add(IAutosarObjectHelper.TypeDescriptor);
        }
        return _typeDescriptor;
      }
    }

    public override ITypeDescriptor GetTypeDescriptor()
    {
      return TypeDescriptor;
    }

    public override object GetPropertyValue(string propertyName, ref bool found)
    {
      object propertyValue = base.GetPropertyValue(propertyName, ref found);
      // This class adds no properties, so a name the base does not know gives null with found
      // false.
      if (found)
        return propertyValue;
      found = false;
      return (object) null;
    }

    public override bool SetPropertyValue(string propertyName, object value)
    {
      // With no properties of its own, every write is decided by the base class.
      return base.SetPropertyValue(propertyName, value);
    }
  }
}

/*
 * Builds, on first read, the metadata descriptor for the reference interface that points at a port
 * prototype blueprint, then keeps it in a static field for all later reads. The descriptor records
 * its XML and qualified names, the four interface descriptors it realizes, and one Dest property
 * whose only allowed type is the descriptor from IPortPrototypeBlueprintHelper.
 */
#pragma warning disable 108, 162
using System;
using System.ComponentModel;
using System.Xml.Serialization;
using System.Xml.Schema;
using torneTec.DomainClasses.Autosar.V4xx;
using torneTec.DomainClasses.Autosar.Foundation;

namespace torneTec.DomainClasses.Autosar.V4xx.Implementation
{
  /// <summary>
  /// A helper class bound to interface IPortPrototypeBlueprintObjectRef.
  /// </summary>
  public class IPortPrototypeBlueprintObjectRefHelper
  {
    /// <summary>
    /// Null until TypeDescriptor is first read; after that it holds the single shared instance
    /// returned to every caller.
    /// </summary>
    private static ITypeDescriptor _typeDescriptor;
    /// <summary>
    /// The type descriptor of interface IPortPrototypeBlueprintObjectRef.
    /// </summary>
    public static ITypeDescriptor TypeDescriptor
    {
      get
      {
        if (_typeDescriptor == null)
        {
          // The field is set before anything is filled in. The self-reference below, and any
          // helper that reads this property again during setup, therefore get this same unfinished
          // instance instead of starting a second build.
          _typeDescriptor = new torneTec.DomainClasses.Autosar.Foundation.Implementation.TypeDescriptor(typeof(torneTec.DomainClasses.Autosar.V4xx.IPortPrototypeBlueprintObjectRef));
          _typeDescriptor.XsdName = "IPortPrototypeBlueprintObjectRef";
          _typeDescriptor.QualifiedName = "PortPrototypeBlueprintRef";
          _typeDescriptor.Description = "Interface for object reference. Valid target types are:     PortPrototypeBlueprint";
          _typeDescriptor.IsInterface = true;
          _typeDescriptor.LifeCycleStatus = "valid";
          _typeDescriptor.RealizedInterfaceDescriptors.Add(TypeDescriptor);
          _typeDescriptor.RealizedInterfaceDescriptors.Add(torneTec.DomainClasses.Autosar.Foundation.Implementation.IAutosarObjectRefHelper.TypeDescriptor);
          _typeDescriptor.RealizedInterfaceDescriptors.Add(IRefHelper.TypeDescriptor);
          _typeDescriptor.RealizedInterfaceDescriptors.Add(torneTec.DomainClasses.Autosar.Foundation.Implementation.IAutosarObjectHelper.TypeDescriptor);
          {
            // Property Dest
            ;
            IPropertyDescriptor pd = _typeDescriptor.PropertyDescriptors.AddNew();
            pd.Name = "Dest";
            pd.XsdName = "DEST";
            pd.Description = "Attribute DEST.";
            pd.TypeDescriptors.Add(IPortPrototypeBlueprintHelper.TypeDescriptor);
            pd.LowerMultiplicity = 1;
            // With both bounds at 1, Dest is required and holds exactly one target.
            pd.UpperMultiplicity = 1;
            pd.LifeCycleStatus = "valid";
          }
        }
        return _typeDescriptor;
      }
    }
  }
}

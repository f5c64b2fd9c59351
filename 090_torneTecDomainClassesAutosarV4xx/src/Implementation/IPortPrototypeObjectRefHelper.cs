/*
 * Lazily builds and caches the descriptor for a reference to a port prototype. The descriptor
 * realizes the reference and base object interfaces and declares one required Dest property.
 * Unlike the blueprint reference, Dest lists three allowed target descriptors, one for each type
 * named in the description.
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
  /// A helper class bound to interface IPortPrototypeObjectRef.
  /// </summary>
  public class IPortPrototypeObjectRefHelper
  {
    /// <summary>
    /// Null until the first read, then reused for every later read.
    /// </summary>
    private static ITypeDescriptor _typeDescriptor;
    /// <summary>
    /// The type descriptor of interface IPortPrototypeObjectRef.
    /// </summary>
    public static ITypeDescriptor TypeDescriptor
    {
      get
      {
        if (_typeDescriptor == null)
        {
          // The field is set before population, so the self-read below gets this instance rather
          // than starting over.
          _typeDescriptor = new torneTec.DomainClasses.Autosar.Foundation.Implementation.TypeDescriptor(typeof(torneTec.DomainClasses.Autosar.V4xx.IPortPrototypeObjectRef));
          _typeDescriptor.XsdName = "IPortPrototypeObjectRef";
          _typeDescriptor.QualifiedName = "PortPrototypeRef";
          _typeDescriptor.Description = "Interface for object reference. Valid target types are:     PPortPrototype     PrPortPrototype     RPortPrototype";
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
            // Three type descriptors are added, so a target whose type matches any one of the
            // three listed port prototype types fits Dest.
            pd.TypeDescriptors.Add(IPPortPrototypeHelper.TypeDescriptor);
            pd.TypeDescriptors.Add(IPrPortPrototypeHelper.TypeDescriptor);
            pd.TypeDescriptors.Add(IRPortPrototypeHelper.TypeDescriptor);
            // Bounds of 1 and 1 make the single target mandatory.
            pd.LowerMultiplicity = 1;
            pd.UpperMultiplicity = 1;
            pd.LifeCycleStatus = "valid";
          }
        }
        return _typeDescriptor;
      }
    }
  }
}

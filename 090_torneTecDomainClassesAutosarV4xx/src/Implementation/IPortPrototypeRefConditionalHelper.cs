/*
 * Lazily builds and caches the descriptor for a conditional port prototype reference. The
 * descriptor realizes the variation point interface and holds exactly one reference to a port
 * prototype. That single property is flagged as contributing to identity.
 */
#pragma warning disable 108, 162
using System.ComponentModel;
using System.Xml.Serialization;
using System.Xml.Schema;
using torneTec.DomainClasses.Autosar.V4xx;
using torneTec.DomainClasses.Autosar.Foundation;

namespace torneTec.DomainClasses.Autosar.V4xx.Implementation
{
  /// <summary>
  /// A helper class bound to interface IPortPrototypeRefConditional.
  /// </summary>
  public class IPortPrototypeRefConditionalHelper
  {
    /// <summary>
    /// Null until the first read, then the one cached descriptor.
    /// </summary>
    private static ITypeDescriptor _typeDescriptor;
    /// <summary>
    /// The type descriptor of interface IPortPrototypeRefConditional.
    /// </summary>
    public static ITypeDescriptor TypeDescriptor
    {
      get
      {
        if (_typeDescriptor == null)
        {
          _typeDescriptor = new torneTec.DomainClasses.Autosar.Foundation.Implementation.TypeDescriptor(typeof(torneTec.DomainClasses.Autosar.V4xx.IPortPrototypeRefConditional));
          _typeDescriptor.XsdName = "IPortPrototypeRefConditional";
          _typeDescriptor.QualifiedName = "PortPrototypeRefConditional";
          _typeDescriptor.Description = "This element was generated/modified due to an atpVariation stereotype.";
          _typeDescriptor.IsInterface = true;
          _typeDescriptor.LifeCycleStatus = "valid";
          // Because the field is already set, reading TypeDescriptor here yields the instance
          // under construction.
          _typeDescriptor.RealizedInterfaceDescriptors.Add(TypeDescriptor);
          _typeDescriptor.RealizedInterfaceDescriptors.Add(torneTec.DomainClasses.Autosar.Foundation.Implementation.IAutosarObjectHelper.TypeDescriptor);
          _typeDescriptor.RealizedInterfaceDescriptors.Add(IHasVariationPointHelper.TypeDescriptor);
          {
            // Property PortPrototypeRef
            ;
            IPropertyDescriptor pd = _typeDescriptor.PropertyDescriptors.AddNew();
            pd.Name = "PortPrototypeRef";
            pd.XsdName = "PORT-PROTOTYPE-REF";
            // The qualified name is the bare PortPrototype, not the dotted Owner.member form set
            // on properties in the other files.
            pd.QualifiedName = "PortPrototype";
            // Typed by IPortPrototypeObjectRefHelper's descriptor, so the reference may target any
            // of that descriptor's three port prototype types.
            pd.TypeDescriptors.Add(IPortPrototypeObjectRefHelper.TypeDescriptor);
            pd.LowerMultiplicity = 1;
            pd.UpperMultiplicity = 1;
            // IsIdentityContributor marks this reference as part of the element's identity; with
            // both bounds at 1 it must be present.
            pd.IsIdentityContributor = true;
            pd.LifeCycleStatus = "valid";
          }
        }
        return _typeDescriptor;
      }
    }
  }
}

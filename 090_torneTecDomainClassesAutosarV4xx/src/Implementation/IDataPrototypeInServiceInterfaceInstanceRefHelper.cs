/*
 * Builds the descriptor for a service-interface instance reference to a data prototype on first
 * read and caches it. It has the same three-part shape as the sender-receiver instance reference:
 * an optional root, an ordered unbounded context list and an optional target. The element types
 * are also the same; only the property and XML names differ. Other helpers, such as the one for
 * DataPrototypeInServiceInterfaceRef, use this descriptor as a property type.
 */
using torneTec.DomainClasses.Autosar.Foundation;

namespace torneTec.DomainClasses.Autosar.V4xx.Implementation
{
  public class IDataPrototypeInServiceInterfaceInstanceRefHelper
  {
    /// <summary>
    /// Shared cache; every caller after the first receives this same object.
    /// </summary>
    private static ITypeDescriptor _typeDescriptor;
    public static ITypeDescriptor TypeDescriptor
    {
      get
      {
        if (_typeDescriptor == null)
        {
          // Set before the realized-interface list is filled so that the self-reference below
          // resolves to this instance.
          _typeDescriptor = new torneTec.DomainClasses.Autosar.Foundation.Implementation.TypeDescriptor(typeof(IDataPrototypeInServiceInterfaceInstanceRef));
          _typeDescriptor.XsdName = "IDataPrototypeInServiceInterfaceInstanceRef";
          _typeDescriptor.QualifiedName = "DataPrototypeInServiceInterfaceInstanceRef";
          _typeDescriptor.Description = "Interface for class DataPrototypeInServiceInterfaceInstanceRef.";
          _typeDescriptor.IsInterface = true;
          _typeDescriptor.LifeCycleStatus = "valid";
          _typeDescriptor.RealizedInterfaceDescriptors.Add(TypeDescriptor);
          _typeDescriptor.RealizedInterfaceDescriptors.Add(torneTec.DomainClasses.Autosar.Foundation.Implementation.IAutosarObjectHelper.TypeDescriptor);
          IPropertyDescriptor rootDataPrototypePropertyDesc = _typeDescriptor.PropertyDescriptors.AddNew();
          // These names lack the InSr infix used by the sender-receiver variant. Any lookup by
          // property or XML name must use these exact strings.
          rootDataPrototypePropertyDesc.Name = "RootDataPrototypeRef";
          rootDataPrototypePropertyDesc.XsdName = "ROOT-DATA-PROTOTYPE-REF";
          rootDataPrototypePropertyDesc.QualifiedName = "DataPrototypeInServiceInterfaceInstanceRef.rootDataPrototype";
          rootDataPrototypePropertyDesc.TypeDescriptors.Add(IAutosarDataPrototypeObjectRefHelper.TypeDescriptor);
          rootDataPrototypePropertyDesc.LowerMultiplicity = 0;
          rootDataPrototypePropertyDesc.UpperMultiplicity = 1;
          rootDataPrototypePropertyDesc.LifeCycleStatus = "valid";
          IPropertyDescriptor contextDataPrototypePropertyDesc = _typeDescriptor.PropertyDescriptors.AddNew();
          contextDataPrototypePropertyDesc.Name = "ContextDataPrototypeRefs";
          contextDataPrototypePropertyDesc.XsdName = "CONTEXT-DATA-PROTOTYPE-REF";
          contextDataPrototypePropertyDesc.QualifiedName = "DataPrototypeInServiceInterfaceInstanceRef.contextDataPrototype";
          contextDataPrototypePropertyDesc.TypeDescriptors.Add(IApplicationCompositeElementDataPrototypeObjectRefHelper.TypeDescriptor);
          contextDataPrototypePropertyDesc.LowerMultiplicity = 0;
          // Unbounded and ordered, which makes this the only multi-valued property of the three.
          contextDataPrototypePropertyDesc.UpperMultiplicity = int.MaxValue;
          contextDataPrototypePropertyDesc.IsOrdered = true;
          contextDataPrototypePropertyDesc.LifeCycleStatus = "valid";
          IPropertyDescriptor targetDataPrototypePropertyDesc = _typeDescriptor.PropertyDescriptors.AddNew();
          targetDataPrototypePropertyDesc.Name = "TargetDataPrototypeRef";
          targetDataPrototypePropertyDesc.XsdName = "TARGET-DATA-PROTOTYPE-REF";
          targetDataPrototypePropertyDesc.QualifiedName = "DataPrototypeInServiceInterfaceInstanceRef.targetDataPrototype";
          // The target takes the general data prototype reference type, while the root above takes
          // the AUTOSAR data prototype reference type.
          targetDataPrototypePropertyDesc.TypeDescriptors.Add(IDataPrototypeObjectRefHelper.TypeDescriptor);
          targetDataPrototypePropertyDesc.LowerMultiplicity = 0;
          targetDataPrototypePropertyDesc.UpperMultiplicity = 1;
          targetDataPrototypePropertyDesc.LifeCycleStatus = "valid";
        }
        return _typeDescriptor;
      }
    }
  }
}

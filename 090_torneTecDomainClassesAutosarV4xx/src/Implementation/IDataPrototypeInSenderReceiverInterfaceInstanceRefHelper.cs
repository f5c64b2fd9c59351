/*
 * Builds the descriptor for a sender-receiver instance reference to a data prototype on first read
 * and caches it. It has three reference properties: an optional root prototype, an ordered list of
 * context prototypes and an optional target prototype. Each property's element type comes from
 * another helper's TypeDescriptor, so the first read here also initializes those helpers. The
 * descriptor realizes itself and the base AUTOSAR object descriptor.
 */
using torneTec.DomainClasses.Autosar.Foundation;

namespace torneTec.DomainClasses.Autosar.V4xx.Implementation
{
  public class IDataPrototypeInSenderReceiverInterfaceInstanceRefHelper
  {
    /// <summary>
    /// Null until the first read of TypeDescriptor, then holds the one shared instance.
    /// </summary>
    private static ITypeDescriptor _typeDescriptor;
    public static ITypeDescriptor TypeDescriptor
    {
      get
      {
        if (_typeDescriptor == null)
        {
          // Must be assigned before the self-reference a few statements down, which reads this
          // field back through the property.
          _typeDescriptor = new torneTec.DomainClasses.Autosar.Foundation.Implementation.TypeDescriptor(typeof(IDataPrototypeInSenderReceiverInterfaceInstanceRef));
          _typeDescriptor.XsdName = "IDataPrototypeInSenderReceiverInterfaceInstanceRef";
          _typeDescriptor.QualifiedName = "DataPrototypeInSenderReceiverInterfaceInstanceRef";
          _typeDescriptor.Description = "Interface for class DataPrototypeInSenderReceiverInterfaceInstanceRef.";
          _typeDescriptor.IsInterface = true;
          _typeDescriptor.LifeCycleStatus = "valid";
          _typeDescriptor.RealizedInterfaceDescriptors.Add(TypeDescriptor);
          _typeDescriptor.RealizedInterfaceDescriptors.Add(torneTec.DomainClasses.Autosar.Foundation.Implementation.IAutosarObjectHelper.TypeDescriptor);
          IPropertyDescriptor rootDataPrototypeInSrRefPropertyDesc = _typeDescriptor.PropertyDescriptors.AddNew();
          rootDataPrototypeInSrRefPropertyDesc.Name = "RootDataPrototypeInSrRef";
          rootDataPrototypeInSrRefPropertyDesc.XsdName = "ROOT-DATA-PROTOTYPE-IN-SR-REF";
          rootDataPrototypeInSrRefPropertyDesc.QualifiedName = "DataPrototypeInSenderReceiverInterfaceInstanceRef.rootDataPrototypeInSr";
          // The root uses the AUTOSAR data prototype reference type. The context list uses the
          // application composite element reference, and the target uses the general data
          // prototype reference.
          rootDataPrototypeInSrRefPropertyDesc.TypeDescriptors.Add(IAutosarDataPrototypeObjectRefHelper.TypeDescriptor);
          rootDataPrototypeInSrRefPropertyDesc.LowerMultiplicity = 0;
          rootDataPrototypeInSrRefPropertyDesc.UpperMultiplicity = 1;
          rootDataPrototypeInSrRefPropertyDesc.LifeCycleStatus = "valid";
          IPropertyDescriptor contextDataPrototypeInSrRefsPropertyDesc = _typeDescriptor.PropertyDescriptors.AddNew();
          contextDataPrototypeInSrRefsPropertyDesc.Name = "ContextDataPrototypeInSrRefs";
          // The XML tag name is singular while Name is plural, because this property holds many
          // references.
          contextDataPrototypeInSrRefsPropertyDesc.XsdName = "CONTEXT-DATA-PROTOTYPE-IN-SR-REF";
          contextDataPrototypeInSrRefsPropertyDesc.QualifiedName = "DataPrototypeInSenderReceiverInterfaceInstanceRef.contextDataPrototypeInSr";
          contextDataPrototypeInSrRefsPropertyDesc.TypeDescriptors.Add(IApplicationCompositeElementDataPrototypeObjectRefHelper.TypeDescriptor);
          contextDataPrototypeInSrRefsPropertyDesc.LowerMultiplicity = 0;
          // A lower bound of 0 with an upper bound of int.MaxValue makes this an unbounded list
          // that may be empty. IsOrdered marks the sequence of its entries as significant, while
          // the single-valued properties leave IsOrdered unset.
          contextDataPrototypeInSrRefsPropertyDesc.UpperMultiplicity = int.MaxValue;
          contextDataPrototypeInSrRefsPropertyDesc.IsOrdered = true;
          contextDataPrototypeInSrRefsPropertyDesc.LifeCycleStatus = "valid";
          IPropertyDescriptor targetDataPrototypeInSrRefPropertyDesc = _typeDescriptor.PropertyDescriptors.AddNew();
          targetDataPrototypeInSrRefPropertyDesc.Name = "TargetDataPrototypeInSrRef";
          targetDataPrototypeInSrRefPropertyDesc.XsdName = "TARGET-DATA-PROTOTYPE-IN-SR-REF";
          targetDataPrototypeInSrRefPropertyDesc.QualifiedName = "DataPrototypeInSenderReceiverInterfaceInstanceRef.targetDataPrototypeInSr";
          targetDataPrototypeInSrRefPropertyDesc.TypeDescriptors.Add(IDataPrototypeObjectRefHelper.TypeDescriptor);
          targetDataPrototypeInSrRefPropertyDesc.LowerMultiplicity = 0;
          // Root and target both have bounds 0 to 1, so neither is required by this descriptor.
          targetDataPrototypeInSrRefPropertyDesc.UpperMultiplicity = 1;
          targetDataPrototypeInSrRefPropertyDesc.LifeCycleStatus = "valid";
        }
        return _typeDescriptor;
      }
    }
  }
}

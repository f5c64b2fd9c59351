/*
 * Builds the descriptor for DataPrototypeInSystemInstanceRef on first read and caches it; the type
 * locates a data prototype within a system through a chain of context references. It declares six
 * reference properties in this order: an optional root composition, an ordered list of component
 * prototypes, an optional port, an optional root data prototype, an ordered list of composite
 * element prototypes and an optional target data prototype. Besides itself and the base AUTOSAR
 * object descriptor, it also realizes the AtpInstanceRef descriptor.
 */
using torneTec.DomainClasses.Autosar.Foundation;

namespace torneTec.DomainClasses.Autosar.V4xx.Implementation
{
  public class IDataPrototypeInSystemInstanceRefHelper
  {
    /// <summary>
    /// Cache shared by all callers; null only before the first read.
    /// </summary>
    private static ITypeDescriptor _typeDescriptor;
    public static ITypeDescriptor TypeDescriptor
    {
      get
      {
        if (_typeDescriptor == null)
        {
          // Assigned before anything else so that reading TypeDescriptor a few statements below
          // returns this same object.
          _typeDescriptor = new torneTec.DomainClasses.Autosar.Foundation.Implementation.TypeDescriptor(typeof(IDataPrototypeInSystemInstanceRef));
          _typeDescriptor.XsdName = "IDataPrototypeInSystemInstanceRef";
          _typeDescriptor.QualifiedName = "DataPrototypeInSystemInstanceRef";
          _typeDescriptor.Description = "Interface for class DataPrototypeInSystemInstanceRef.";
          _typeDescriptor.IsInterface = true;
          _typeDescriptor.LifeCycleStatus = "valid";
          _typeDescriptor.RealizedInterfaceDescriptors.Add(TypeDescriptor);
          // This descriptor also lists the AtpInstanceRef descriptor, which the sender-receiver
          // and service instance references do not.
          _typeDescriptor.RealizedInterfaceDescriptors.Add(IAtpInstanceRefHelper.TypeDescriptor);
          _typeDescriptor.RealizedInterfaceDescriptors.Add(torneTec.DomainClasses.Autosar.Foundation.Implementation.IAutosarObjectHelper.TypeDescriptor);
          IPropertyDescriptor contextRootCompositionRefPropertyDesc = _typeDescriptor.PropertyDescriptors.AddNew();
          contextRootCompositionRefPropertyDesc.Name = "ContextRootCompositionRef";
          contextRootCompositionRefPropertyDesc.XsdName = "CONTEXT-ROOT-COMPOSITION-REF";
          contextRootCompositionRefPropertyDesc.QualifiedName = "DataPrototypeInSystemInstanceRef.contextRootComposition";
          // Each context property takes its element type from another helper's TypeDescriptor: the
          // root composition prototype here, the software component prototype for the next list
          // and the port prototype after that.
          contextRootCompositionRefPropertyDesc.TypeDescriptors.Add(IRootSwCompositionPrototypeObjectRefHelper.TypeDescriptor);
          contextRootCompositionRefPropertyDesc.LowerMultiplicity = 0;
          contextRootCompositionRefPropertyDesc.UpperMultiplicity = 1;
          contextRootCompositionRefPropertyDesc.LifeCycleStatus = "valid";
          IPropertyDescriptor contextComponentRefsPropertyDesc = _typeDescriptor.PropertyDescriptors.AddNew();
          contextComponentRefsPropertyDesc.Name = "ContextComponentRefs";
          contextComponentRefsPropertyDesc.XsdName = "CONTEXT-COMPONENT-REF";
          contextComponentRefsPropertyDesc.QualifiedName = "DataPrototypeInSystemInstanceRef.contextComponent";
          contextComponentRefsPropertyDesc.TypeDescriptors.Add(ISwComponentPrototypeObjectRefHelper.TypeDescriptor);
          contextComponentRefsPropertyDesc.LowerMultiplicity = 0;
          // Unbounded and ordered, so the component prototypes form a list whose sequence is kept.
          // The list may be empty because the lower bound is 0.
          contextComponentRefsPropertyDesc.UpperMultiplicity = int.MaxValue;
          contextComponentRefsPropertyDesc.IsOrdered = true;
          contextComponentRefsPropertyDesc.LifeCycleStatus = "valid";
          IPropertyDescriptor contextPortRefPropertyDesc = _typeDescriptor.PropertyDescriptors.AddNew();
          contextPortRefPropertyDesc.Name = "ContextPortRef";
          contextPortRefPropertyDesc.XsdName = "CONTEXT-PORT-REF";
          contextPortRefPropertyDesc.QualifiedName = "DataPrototypeInSystemInstanceRef.contextPort";
          contextPortRefPropertyDesc.Description = "This represents the PortPrototype that is contained in the InstanceRef.";
          contextPortRefPropertyDesc.TypeDescriptors.Add(IPortPrototypeObjectRefHelper.TypeDescriptor);
          contextPortRefPropertyDesc.LowerMultiplicity = 0;
          contextPortRefPropertyDesc.UpperMultiplicity = 1;
          contextPortRefPropertyDesc.LifeCycleStatus = "valid";
          IPropertyDescriptor rootDataPrototypePropertyDesc = _typeDescriptor.PropertyDescriptors.AddNew();
          rootDataPrototypePropertyDesc.Name = "RootDataPrototypeRef";
          rootDataPrototypePropertyDesc.XsdName = "ROOT-DATA-PROTOTYPE-REF";
          rootDataPrototypePropertyDesc.QualifiedName = "DataPrototypeInSystemInstanceRef.rootDataPrototype";
          // The root, context list and target that follow use the same element types as the
          // sender-receiver and service instance references, so this part of the descriptor has
          // the same shape as those.
          rootDataPrototypePropertyDesc.TypeDescriptors.Add(IAutosarDataPrototypeObjectRefHelper.TypeDescriptor);
          rootDataPrototypePropertyDesc.LowerMultiplicity = 0;
          rootDataPrototypePropertyDesc.UpperMultiplicity = 1;
          rootDataPrototypePropertyDesc.LifeCycleStatus = "valid";
          IPropertyDescriptor contextDataPrototypePropertyDesc = _typeDescriptor.PropertyDescriptors.AddNew();
          contextDataPrototypePropertyDesc.Name = "ContextDataPrototypeRefs";
          contextDataPrototypePropertyDesc.XsdName = "CONTEXT-DATA-PROTOTYPE-REF";
          contextDataPrototypePropertyDesc.QualifiedName = "DataPrototypeInSystemInstanceRef.contextDataPrototype";
          contextDataPrototypePropertyDesc.TypeDescriptors.Add(IApplicationCompositeElementDataPrototypeObjectRefHelper.TypeDescriptor);
          contextDataPrototypePropertyDesc.LowerMultiplicity = 0;
          contextDataPrototypePropertyDesc.UpperMultiplicity = int.MaxValue;
          // As with the component list, order is significant. These two lists are the only
          // multi-valued properties of the six.
          contextDataPrototypePropertyDesc.IsOrdered = true;
          contextDataPrototypePropertyDesc.LifeCycleStatus = "valid";
          IPropertyDescriptor targetDataPrototypePropertyDesc = _typeDescriptor.PropertyDescriptors.AddNew();
          targetDataPrototypePropertyDesc.Name = "TargetDataPrototypeRef";
          targetDataPrototypePropertyDesc.XsdName = "TARGET-DATA-PROTOTYPE-REF";
          targetDataPrototypePropertyDesc.QualifiedName = "DataPrototypeInSystemInstanceRef.targetDataPrototype";
          targetDataPrototypePropertyDesc.Description = "This represents the target of the InstanceRef";
          targetDataPrototypePropertyDesc.TypeDescriptors.Add(IDataPrototypeObjectRefHelper.TypeDescriptor);
          targetDataPrototypePropertyDesc.LowerMultiplicity = 0;
          // Every property here has a lower bound of 0, so the descriptor allows any of them to be
          // absent.
          targetDataPrototypePropertyDesc.UpperMultiplicity = 1;
          targetDataPrototypePropertyDesc.LifeCycleStatus = "valid";
        }
        return _typeDescriptor;
      }
    }
  }
}

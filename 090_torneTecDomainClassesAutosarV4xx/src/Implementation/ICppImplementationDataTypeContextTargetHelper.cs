/*
 * Lazily builds the descriptor for the C++ implementation data type context target. It defines no
 * properties and only lists itself, followed by the AtpClassifier, identifiable,
 * multilanguage-referrable, referrable, AutosarReferrableObject and AutosarObject interfaces.
 */
using System;
using torneTec.DomainClasses.Autosar.Foundation;
using torneTec.DomainClasses.Autosar.Foundation.Implementation;


namespace torneTec.DomainClasses.Autosar.V4xx.Implementation
{
  // ICppImplementationDataTypeContextTarget Type Descriptor:
  // This meta-class has the ability to serve as the context in instanceRef-like modeling for CppImplementationDataType and CppImplementationDataTypeElement
  public class ICppImplementationDataTypeContextTargetHelper
  {
    private static ITypeDescriptor _typeDescriptor;

    public static ITypeDescriptor TypeDescriptor
    {
      get
      {
        // As in the other helpers, the field is set before the self-reference Add, so the
        // re-entrant getter returns this instance.
        if (_typeDescriptor == null)
        {
          // Create Type Descriptor
          _typeDescriptor = new TypeDescriptor(typeof(ICppImplementationDataTypeContextTarget));
          _typeDescriptor.XsdName = "ICppImplementationDataTypeContextTarget";
          _typeDescriptor.QualifiedName = "CppImplementationDataTypeContextTarget";
          _typeDescriptor.Description = "This meta-class has the ability to serve as the context in instanceRef-like modeling for CppImplementationDataType and CppImplementationDataTypeElement";
          _typeDescriptor.IsInterface = true;
          _typeDescriptor.LifeCycleStatus = "valid";

          // Realized Interfaces
          _typeDescriptor.RealizedInterfaceDescriptors.Add(TypeDescriptor);
          // This is the only descriptor here that lists IAtpClassifier; its helper's getter may
          // build that descriptor on this first call.
          _typeDescriptor.RealizedInterfaceDescriptors.Add(IAtpClassifierHelper.TypeDescriptor);
          _typeDescriptor.RealizedInterfaceDescriptors.Add(IIdentifiableHelper.TypeDescriptor);
          _typeDescriptor.RealizedInterfaceDescriptors.Add(IMultilanguageReferrableHelper.TypeDescriptor);
          _typeDescriptor.RealizedInterfaceDescriptors.Add(IReferrableHelper.TypeDescriptor);
          _typeDescriptor.RealizedInterfaceDescriptors.Add(IAutosarReferrableObjectHelper.TypeDescriptor);
          _typeDescriptor.RealizedInterfaceDescriptors.Add(IAutosarObjectHelper.TypeDescriptor);
        }
        // Returns the cached instance on every call after the first.
        return _typeDescriptor;
      }
    }
  }
}

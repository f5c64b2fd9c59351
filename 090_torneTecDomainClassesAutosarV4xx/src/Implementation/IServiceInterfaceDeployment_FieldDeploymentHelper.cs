/*
 * Builds, on first use, the descriptor for IServiceInterfaceDeployment_FieldDeployment, the
 * element interface of the field choice collection. It records the names and description and the
 * chain of realized interfaces, and declares no properties. Because the static field is set before
 * the chain is added, the first entry, this helper's own descriptor, is the object still being
 * built rather than the start of a new build.
 */
using System;
using torneTec.DomainClasses.Autosar.Foundation;
using torneTec.DomainClasses.Autosar.Foundation.Implementation;

namespace torneTec.DomainClasses.Autosar.V4xx.Implementation
{
  /// <summary>
  /// Interface for the elements in a choice collection. Valid element types are:     DdsFieldDeployment     SomeipFieldDeployment     UserDefinedFieldDeployment
  /// </summary>
  public class IServiceInterfaceDeployment_FieldDeploymentHelper
  {
    /// <summary>
    /// Holds the single instance once the first read has built it.
    /// </summary>
    private static ITypeDescriptor _typeDescriptor;

    /// <summary>
    /// The one and only type descriptor for objects of type IServiceInterfaceDeployment_FieldDeployment.
    /// </summary>
    public static ITypeDescriptor TypeDescriptor
    {
      get
      {
        if (_typeDescriptor == null)
        {
          // Create TypeDescriptor
          _typeDescriptor = new TypeDescriptor(typeof(IServiceInterfaceDeployment_FieldDeployment));

          // Initialize TypeDescriptor
          _typeDescriptor.XsdName = "IServiceInterfaceDeployment_FieldDeployment";
          // The qualified name keeps the leading I, matching the XSD name, as the other
          // choice-element descriptors do.
          _typeDescriptor.QualifiedName = "IServiceInterfaceDeployment_FieldDeployment";
          _typeDescriptor.Description = "Interface for the elements in a choice collection. Valid element types are:     DdsFieldDeployment     SomeipFieldDeployment     UserDefinedFieldDeployment";
          _typeDescriptor.IsInterface = true;
          _typeDescriptor.LifeCycleStatus = "valid";


          // Type descriptor's realized interface descriptors.
          _typeDescriptor.RealizedInterfaceDescriptors.Add(IServiceInterfaceDeployment_FieldDeploymentHelper.TypeDescriptor);
          // The field-specific entry is the service field deployment descriptor. The entries after
          // it are the same identifiable-to-variation-point sequence that the event choice
          // descriptor uses.
          _typeDescriptor.RealizedInterfaceDescriptors.Add(IServiceFieldDeploymentHelper.TypeDescriptor);
          _typeDescriptor.RealizedInterfaceDescriptors.Add(IIdentifiableHelper.TypeDescriptor);
          _typeDescriptor.RealizedInterfaceDescriptors.Add(IMultilanguageReferrableHelper.TypeDescriptor);
          _typeDescriptor.RealizedInterfaceDescriptors.Add(IReferrableHelper.TypeDescriptor);
          _typeDescriptor.RealizedInterfaceDescriptors.Add(IAutosarReferrableObjectHelper.TypeDescriptor);
          _typeDescriptor.RealizedInterfaceDescriptors.Add(IAutosarObjectHelper.TypeDescriptor);
          _typeDescriptor.RealizedInterfaceDescriptors.Add(IHasVariationPointHelper.TypeDescriptor);

        }
        // Later reads skip the build and return this same object.
        return _typeDescriptor;
      }
    }

  }
}

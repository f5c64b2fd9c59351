/*
 * Builds, once on first read, the metadata descriptor for ICanCommunicationController: its naming
 * forms, the interfaces it counts as realizing, and one repeated property that holds conditional
 * variants. Each realized interface is fetched through its own helper's TypeDescriptor getter, so
 * reading this property can also trigger the lazy construction of those descriptors.
 */
using System;
using torneTec.DomainClasses.Autosar.Foundation;

namespace torneTec.DomainClasses.Autosar.V4xx.Implementation
{
  /// <summary>CAN bus specific communication port attributes.</summary>
  public class ICanCommunicationControllerHelper
  {
    /// <summary>
    /// Cached descriptor. It stays null until the first read of TypeDescriptor, and every later
    /// read returns the same object.
    /// </summary>
    private static torneTec.DomainClasses.Autosar.Foundation.ITypeDescriptor _typeDescriptor;
    /// <summary>Returns the descriptor object with type information.</summary>
    public static torneTec.DomainClasses.Autosar.Foundation.ITypeDescriptor TypeDescriptor 
    {
      get
      {
        if (_typeDescriptor == null)
        {
          // The field must be assigned before it is filled. The self-reference added below reads
          // TypeDescriptor again, and because the field is already non-null, that read returns
          // this instance instead of recursing without end.
          _typeDescriptor = new torneTec.DomainClasses.Autosar.Foundation.Implementation.TypeDescriptor(typeof(ICanCommunicationController));
          _typeDescriptor.XsdName = "ICanCommunicationController";
          // XsdName keeps the interface's leading I, while QualifiedName drops it.
          _typeDescriptor.QualifiedName = "CanCommunicationController";
          _typeDescriptor.Description = "CAN bus specific communication port attributes.";
          _typeDescriptor.IsInterface = true ;
          _typeDescriptor.LifeCycleStatus = "valid";
          // The descriptor lists itself first among its realized interfaces, followed by the eight
          // inherited ones.
          _typeDescriptor.RealizedInterfaceDescriptors.Add(TypeDescriptor);
          _typeDescriptor.RealizedInterfaceDescriptors.Add(IAbstractCanCommunicationControllerHelper.TypeDescriptor);
          _typeDescriptor.RealizedInterfaceDescriptors.Add(ICommunicationControllerHelper.TypeDescriptor);
          _typeDescriptor.RealizedInterfaceDescriptors.Add(IIdentifiableHelper.TypeDescriptor);
          _typeDescriptor.RealizedInterfaceDescriptors.Add(IMultilanguageReferrableHelper.TypeDescriptor);
          _typeDescriptor.RealizedInterfaceDescriptors.Add(IReferrableHelper.TypeDescriptor);
          _typeDescriptor.RealizedInterfaceDescriptors.Add(IAutosarReferrableObjectHelper.TypeDescriptor);
          _typeDescriptor.RealizedInterfaceDescriptors.Add(torneTec.DomainClasses.Autosar.Foundation.Implementation.IAutosarObjectHelper.TypeDescriptor);
          _typeDescriptor.RealizedInterfaceDescriptors.Add(IHasVariationPointHelper.TypeDescriptor);
          IPropertyDescriptor canCommunicationControllerVariantsPropertyDescriptor = _typeDescriptor.PropertyDescriptors.AddNew();
          canCommunicationControllerVariantsPropertyDescriptor.Name = "CanCommunicationControllerVariants";
          canCommunicationControllerVariantsPropertyDescriptor.XsdName = "CAN-COMMUNICATION-CONTROLLER-VARIANTS";
          canCommunicationControllerVariantsPropertyDescriptor.QualifiedName = "CanCommunicationController.canCommunicationControllerVariant";
          canCommunicationControllerVariantsPropertyDescriptor.Description = "This element was generated/modified due to an atpVariation stereotype.";
          // The element type allowed in the variants collection comes from the conditional
          // helper's descriptor.
          canCommunicationControllerVariantsPropertyDescriptor.TypeDescriptors.Add(ICanCommunicationControllerConditionalHelper.TypeDescriptor);
          // A lower bound of 1 and an upper bound of Int32.MaxValue make the collection required
          // and unbounded. Zero entries falls short, while any count from one up fits.
          canCommunicationControllerVariantsPropertyDescriptor.LowerMultiplicity = 1 ;
          canCommunicationControllerVariantsPropertyDescriptor.UpperMultiplicity = Int32.MaxValue ;
          canCommunicationControllerVariantsPropertyDescriptor.IsSplitable = true ;
          // The split key names two paths separated by a comma: the variant role and its variation
          // point's short label.
          canCommunicationControllerVariantsPropertyDescriptor.Splitkey = "canCommunicationControllerVariant, canCommunicationControllerVariant.variationPoint.shortLabel";
          canCommunicationControllerVariantsPropertyDescriptor.LifeCycleStatus = "valid";
        }
        return _typeDescriptor;
      }
    }
  }

}

/*
 * Builds, on first read, a static descriptor for the IFlexrayCommunicationController interface. It
 * links eight realized interface descriptors, this one included, and adds a single required,
 * splittable collection property that holds the variant entries.
 */
using System.ComponentModel;

using torneTec.DomainClasses.Autosar.Foundation;
using torneTec.DomainClasses.Autosar.Foundation.Implementation;

using IntFoundation = torneTec.DomainClasses.Autosar.Foundation.Implementation;


namespace torneTec.DomainClasses.Autosar.V4xx.Implementation
{  
  /// <summary>
  /// FlexRay bus specific communication port attributes.
  /// </summary>
  public partial class IFlexrayCommunicationControllerHelper
  {
    static ITypeDescriptor _typeDescriptor = null;
    public static ITypeDescriptor TypeDescriptor
    {
      get
      {
        // The field is assigned before the Add calls, so the self-reference among the realized
        // interfaces returns this same instance instead of recursing.
        if (_typeDescriptor == null)
        {
          _typeDescriptor = new IntFoundation.TypeDescriptor(typeof(IFlexrayCommunicationController));
          _typeDescriptor.XsdName = "IFlexrayCommunicationController";       
          _typeDescriptor.QualifiedName = "FlexrayCommunicationController";
          _typeDescriptor.Description = "FlexRay bus specific communication port attributes.";
          _typeDescriptor.IsInterface = true;
          _typeDescriptor.LifeCycleStatus = "valid";


          _typeDescriptor.RealizedInterfaceDescriptors.Add(IFlexrayCommunicationControllerHelper.TypeDescriptor);
          _typeDescriptor.RealizedInterfaceDescriptors.Add(ICommunicationControllerHelper.TypeDescriptor);
          _typeDescriptor.RealizedInterfaceDescriptors.Add(IIdentifiableHelper.TypeDescriptor);
          _typeDescriptor.RealizedInterfaceDescriptors.Add(IMultilanguageReferrableHelper.TypeDescriptor);
          _typeDescriptor.RealizedInterfaceDescriptors.Add(IReferrableHelper.TypeDescriptor);
          _typeDescriptor.RealizedInterfaceDescriptors.Add(IAutosarReferrableObjectHelper.TypeDescriptor);
          _typeDescriptor.RealizedInterfaceDescriptors.Add(IAutosarObjectHelper.TypeDescriptor);
          _typeDescriptor.RealizedInterfaceDescriptors.Add(IHasVariationPointHelper.TypeDescriptor);


          // This is the only property of this descriptor; its entries are typed by the conditional
          // helper's descriptor, added below.
          IPropertyDescriptor   propDesc = _typeDescriptor.PropertyDescriptors.AddNew();
          //DatatypeClass= AGGREGATION_CLASS
          propDesc.Name= "FlexrayCommunicationControllerVariants";
          propDesc.XsdName= "FLEXRAY-COMMUNICATION-CONTROLLER-VARIANTS";
          propDesc.QualifiedName= "FlexrayCommunicationController.flexrayCommunicationControllerVariant";
          propDesc.Description= "This element was generated/modified due to an atpVariation stereotype.";
          propDesc.TypeDescriptors.Add(IFlexrayCommunicationControllerConditionalHelper.TypeDescriptor);
          // Lower 1 with int.MaxValue as the upper limit means at least one variant entry and no
          // fixed maximum, so an empty list falls below the recorded minimum.
          propDesc.LowerMultiplicity= 1;
          propDesc.UpperMultiplicity= int.MaxValue;
          // Marks the collection as splittable; Splitkey lists two comma-separated paths, the role
          // name and that role's variationPoint.shortLabel.
          propDesc.IsSplitable= true;
          propDesc.Splitkey = "flexrayCommunicationControllerVariant, flexrayCommunicationControllerVariant.variationPoint.shortLabel";
          propDesc.LifeCycleStatus = "valid";
        }

        return _typeDescriptor;
      }
    }
  }
}

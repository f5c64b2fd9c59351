/*
 * Builds the metadata descriptor for the IIPdu interface on first access and returns that same
 * instance to every later caller. The getter sets the XSD and qualified names, the description and
 * the status, then lists the interfaces this one realizes by reading each helper's own
 * TypeDescriptor, and finally adds one property descriptor. The helpers read one another, so the
 * first read here can also build a chain of other descriptors.
 */
namespace torneTec.DomainClasses.Autosar.V4xx.Implementation
{
  using System;
  using System.ComponentModel;
  using System.Diagnostics.CodeAnalysis;

  using NumberFormatInfo = global::System.Globalization.NumberFormatInfo;
  using TypeInfo = global::System.Reflection.TypeInfo;
  using Random = global::System.Random;
  using BigInteger = global::System.Numerics.BigInteger;
  using NotifyCollectionChangedAction = global::System.Collections.Specialized.NotifyCollectionChangedAction;
  using NotifyCollectionChangedEventArgs = global::System.Collections.Specialized.NotifyCollectionChangedEventArgs;



  using torneTec.DomainClasses.Autosar.Foundation;
  using torneTec.DomainClasses.Autosar.Foundation.Implementation;




  public class IIPduHelper
  {
    /// <summary>
    /// Cached descriptor; null until the first read of TypeDescriptor, after which it holds the
    /// single shared instance.
    /// </summary>
    private static ITypeDescriptor _typeDescriptor;
    public static ITypeDescriptor TypeDescriptor
    {
      get
      {
        // Only the first call builds the descriptor, so everything below runs once; later calls go
        // straight to the return.
        if (_typeDescriptor == null)
        {
          // The field is assigned before anything else is filled in. A nested read of
          // IIPduHelper.TypeDescriptor then finds it non-null and returns this partly built object
          // rather than starting again.
          _typeDescriptor = new torneTec.DomainClasses.Autosar.Foundation.Implementation.TypeDescriptor(typeof(IIPdu));
          _typeDescriptor.XsdName = "IIPdu";
          _typeDescriptor.QualifiedName = "IPdu";
          _typeDescriptor.Description = "The IPdu (Interaction Layer Protocol Data Unit) element is used to sum up all Pdus that are routed by the PduR.";
          _typeDescriptor.IsInterface = true;
          _typeDescriptor.LifeCycleStatus = "valid";
          // Adds the descriptor to its own realized list. The call returns the instance under
          // construction, so the list starts with itself, followed by the inherited interfaces.
          _typeDescriptor.RealizedInterfaceDescriptors.Add(IIPduHelper.TypeDescriptor);
          _typeDescriptor.RealizedInterfaceDescriptors.Add(IPduHelper.TypeDescriptor);
          _typeDescriptor.RealizedInterfaceDescriptors.Add(IFibexElementHelper.TypeDescriptor);
          _typeDescriptor.RealizedInterfaceDescriptors.Add(IUploadableDesignElementHelper.TypeDescriptor);
          _typeDescriptor.RealizedInterfaceDescriptors.Add(IUploadablePackageElementHelper.TypeDescriptor);
          _typeDescriptor.RealizedInterfaceDescriptors.Add(GalroDorElementHelper.TypeDescriptor);
          _typeDescriptor.RealizedInterfaceDescriptors.Add(IPackageableElementHelper.TypeDescriptor);
          _typeDescriptor.RealizedInterfaceDescriptors.Add(ICollectableElementHelper.TypeDescriptor);
          _typeDescriptor.RealizedInterfaceDescriptors.Add(IIdentifiableHelper.TypeDescriptor);
          _typeDescriptor.RealizedInterfaceDescriptors.Add(IMultilanguageReferrableHelper.TypeDescriptor);
          _typeDescriptor.RealizedInterfaceDescriptors.Add(IReferrableHelper.TypeDescriptor);
          _typeDescriptor.RealizedInterfaceDescriptors.Add(IAutosarReferrableObjectHelper.TypeDescriptor);
          _typeDescriptor.RealizedInterfaceDescriptors.Add(IAutosarObjectHelper.TypeDescriptor);
          _typeDescriptor.RealizedInterfaceDescriptors.Add(IHasVariationPointHelper.TypeDescriptor);
          var propDesc = _typeDescriptor.PropertyDescriptors.AddNew();
          propDesc.Name = "ContainedIPduProps";
          propDesc.XsdName = "CONTAINED-I-PDU-PROPS";
          propDesc.QualifiedName = "IPdu.containedIPduProps";
          propDesc.Description = "Defines whether this IPdu may be collected inside a ContainerIPdu.";
          propDesc.TypeDescriptors.Add(IContainedIPduPropsHelper.TypeDescriptor);
          // Bounds of 0 and 1 make ContainedIPduProps optional with at most one value, typed by
          // the IContainedIPduProps descriptor.
          propDesc.LowerMultiplicity = 0;
          propDesc.UpperMultiplicity = 1;
          propDesc.LifeCycleStatus = "valid";
        }
        return _typeDescriptor;
      }
    }
  }
}

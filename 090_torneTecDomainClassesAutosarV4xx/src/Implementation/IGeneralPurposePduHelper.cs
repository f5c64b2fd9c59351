/*
 * Holds and lazily builds the metadata descriptor for the IGeneralPurposePdu interface. The first
 * read of TypeDescriptor creates it and fills in names, description, recommended package and
 * realized interfaces. It is stored in a static field that later reads return, and it declares no
 * properties. The Dest property of IGeneralPurposePduObjectRef uses this descriptor as its type,
 * so building that descriptor reaches this getter too.
 */
using System;
using System.Xml.Serialization;
using torneTec.DomainClasses.Autosar;

namespace torneTec.DomainClasses.Autosar.V4xx.Implementation
{
  /// <summary>
  /// This element is used for AUTOSAR Pdus without additional attributes that are routed by a bus interface. Please note that the category name of such Pdus is standardized in the AUTOSAR System Template.
  /// </summary>
  public class IGeneralPurposePduHelper
  {
    private static torneTec.DomainClasses.Autosar.Foundation.ITypeDescriptor _typeDescriptor;
    /// <summary>
    /// Type descriptor for IGeneralPurposePdu.
    /// </summary>
    public static torneTec.DomainClasses.Autosar.Foundation.ITypeDescriptor TypeDescriptor
    {
      get
      {
        // Null means the descriptor is not yet built. Since the field is set before the setup that
        // follows, re-entrant reads during that setup see the same instance.
        if (_typeDescriptor == null)
        {
          //Create type descriptor for interface
          _typeDescriptor = new torneTec.DomainClasses.Autosar.Foundation.Implementation.TypeDescriptor(typeof(IGeneralPurposePdu));
          //Initialize type descriptor for interface
          _typeDescriptor.XsdName = @"IGeneralPurposePdu";
          _typeDescriptor.QualifiedName = @"GeneralPurposePdu";
          _typeDescriptor.Description = "This element is used for AUTOSAR Pdus without additional attributes that are routed by a bus interface. Please note that the category name of such Pdus is standardized in the AUTOSAR System Template.";
          _typeDescriptor.IsInterface = true;
          _typeDescriptor.RecommendedPackage = @"Pdus";
          _typeDescriptor.LifeCycleStatus = @"valid";
          // Unlike the IPdu variant, this chain goes straight from itself to IPdu, with no IIPdu
          // entry. Each Add reads a helper's TypeDescriptor and so may trigger that helper's
          // construction.
          _typeDescriptor.RealizedInterfaceDescriptors.Add(_typeDescriptor);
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
          _typeDescriptor.RealizedInterfaceDescriptors.Add(torneTec.DomainClasses.Autosar.Foundation.Implementation.IAutosarObjectHelper.TypeDescriptor);
          _typeDescriptor.RealizedInterfaceDescriptors.Add(IHasVariationPointHelper.TypeDescriptor);
        }

        // The cached descriptor is shared by all callers, so a change one caller makes to it is
        // seen by every other caller.
        return _typeDescriptor;
      }
    }
  }
}

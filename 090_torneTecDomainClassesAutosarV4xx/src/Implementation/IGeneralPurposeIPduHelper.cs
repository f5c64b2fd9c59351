/*
 * Supplies a cached metadata descriptor for the IGeneralPurposeIPdu interface, built on the first
 * read of TypeDescriptor and returned unchanged afterwards. It carries names, a description, a
 * recommended package and the list of realized interface descriptors. It declares no properties of
 * its own.
 */
using System;
using System.Xml.Serialization;
using torneTec.DomainClasses.Autosar;

namespace torneTec.DomainClasses.Autosar.V4xx.Implementation
{
  /// <summary>
  /// This element is used for AUTOSAR Pdus without attributes that are routed by the PduR. Please note that the category name of such Pdus is standardized in the AUTOSAR System Template.
  /// </summary>
  public class IGeneralPurposeIPduHelper
  {
    private static torneTec.DomainClasses.Autosar.Foundation.ITypeDescriptor _typeDescriptor;
    /// <summary>
    /// Type descriptor for IGeneralPurposeIPdu.
    /// </summary>
    public static torneTec.DomainClasses.Autosar.Foundation.ITypeDescriptor TypeDescriptor
    {
      get
      {
        // The check on the static field means setup happens once. The field is filled before the
        // setup steps, so a nested read of this getter while setup runs gets the same object.
        if (_typeDescriptor == null)
        {
          //Create type descriptor for interface
          _typeDescriptor = new torneTec.DomainClasses.Autosar.Foundation.Implementation.TypeDescriptor(typeof(IGeneralPurposeIPdu));
          //Initialize type descriptor for interface
          _typeDescriptor.XsdName = @"IGeneralPurposeIPdu";
          _typeDescriptor.QualifiedName = @"GeneralPurposeIPdu";
          _typeDescriptor.Description = "This element is used for AUTOSAR Pdus without attributes that are routed by the PduR. Please note that the category name of such Pdus is standardized in the AUTOSAR System Template.";
          _typeDescriptor.IsInterface = true;
          // RecommendedPackage names the package this element is suggested to be placed in, here
          // Pdus. Among these descriptors, only the two PDU ones set it.
          _typeDescriptor.RecommendedPackage = @"Pdus";
          _typeDescriptor.LifeCycleStatus = @"valid";
          // The list begins with this descriptor, then IIPdu and IPdu, then the more general
          // interfaces down to the base object descriptor. Each helper read may build that
          // helper's descriptor on the spot.
          _typeDescriptor.RealizedInterfaceDescriptors.Add(_typeDescriptor);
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
          _typeDescriptor.RealizedInterfaceDescriptors.Add(torneTec.DomainClasses.Autosar.Foundation.Implementation.IAutosarObjectHelper.TypeDescriptor);
          _typeDescriptor.RealizedInterfaceDescriptors.Add(IHasVariationPointHelper.TypeDescriptor);
        }

        // Every call, first or later, returns the one cached instance.
        return _typeDescriptor;
      }
    }
  }
}

/*
 * Lazily builds and caches the metadata descriptor for the J1939DcmIPdu interface, which has the
 * longest inheritance chain in this group. It has fifteen realized-interface entries, starting
 * with the descriptor itself and running through the IPdu, Pdu, Fibex, packageable, identifiable,
 * referrable and variation-point descriptors. It defines one optional property,
 * DiagnosticMessageType. Reading this property for the first time makes every listed helper build
 * its own descriptor if it has not already done so.
 */
using System.ComponentModel;
using torneTec.DomainClasses.Autosar;
using torneTec.DomainClasses.Autosar.Foundation;
using torneTec.DomainClasses.Autosar.Foundation.Implementation;


namespace torneTec.DomainClasses.Autosar.V4xx.Implementation
{
	/// <summary>
	/// The following class is responsible for publishing meta data for the type(s) J1939DcmIPdu.
	/// For each property, information about the respective element is available, i.e. multiplicity, aggregation, XML representation etc.
	/// </summary>
    public class IJ1939DcmIPduHelper
    {	
		
		private static ITypeDescriptor _typeDescriptor;
		public static ITypeDescriptor TypeDescriptor
		{
			get
			{
				if (_typeDescriptor == null)
				{
					// Assigning the field before the additions below lets the self-entry at the
					// head of the list resolve to this instance.
					_typeDescriptor = new torneTec.DomainClasses.Autosar.Foundation.Implementation.TypeDescriptor(typeof (IJ1939DcmIPdu));
					_typeDescriptor.XsdName = "IJ1939DcmIPdu";
					_typeDescriptor.QualifiedName = "J1939DcmIPdu";
					_typeDescriptor.Description = "Represents the IPdus handled by J1939Dcm.";
					_typeDescriptor.IsInterface = true;
                    _typeDescriptor.LifeCycleStatus = "valid";
					// Entries are added in order from the type itself toward the most general
					// base, ending with the variation-point descriptor.
					_typeDescriptor.RealizedInterfaceDescriptors.Add(TypeDescriptor);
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
					
					// Unlike the reference properties in the other descriptors, this property gets
					// no type descriptor, only its names, description and 0..1 bounds.
					IPropertyDescriptor propDescr = _typeDescriptor.PropertyDescriptors.AddNew();
					propDescr.Name = "DiagnosticMessageType";
					propDescr.XsdName = "DIAGNOSTIC-MESSAGE-TYPE";
					propDescr.QualifiedName = "J1939DcmIPdu.diagnosticMessageType";
					propDescr.Description = "This attribute is used to identify the actual DMx message, e.g 1 means DM01, etc.";
					propDescr.LowerMultiplicity = 0;
					propDescr.UpperMultiplicity = 1;
					propDescr.LifeCycleStatus = "valid";
				}
				return _typeDescriptor;
			}
		}
	}
}

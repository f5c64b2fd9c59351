/*
 * Lazily builds and caches the metadata descriptor for the J1939NmCluster interface. After the
 * self-entry, it realizes the generic NM cluster descriptor and the identifiable, referrable,
 * object and variation-point descriptors. Two optional properties follow, AddressClaimEnabled and
 * UsesDynamicAddressing. Both are described only by names, description text and 0..1 bounds, with
 * no type descriptor attached.
 */
using System.ComponentModel;
using System.Linq;
using torneTec.DomainClasses.Autosar;
using torneTec.DomainClasses.Autosar.Foundation;
using torneTec.DomainClasses.Autosar.Foundation.Implementation;


namespace torneTec.DomainClasses.Autosar.V4xx.Implementation
{
	/// <summary>
	/// The following class is responsible for publishing meta data for the type(s) J1939NmCluster.
	/// For each property, information about the respective element is available, i.e. multiplicity, aggregation, XML representation etc.
	/// </summary>
    public class IJ1939NmClusterHelper
    {	
		
		/// <summary>
		/// Holds the single descriptor instance; null means it has not been built yet.
		/// </summary>
		private static ITypeDescriptor _typeDescriptor;
		public static ITypeDescriptor TypeDescriptor
		{
			get
			{
				if (_typeDescriptor == null)
				{
					// This is set before anything else, so the self-entry below points back at
					// this instance instead of calling the getter into an endless loop.
					_typeDescriptor = new torneTec.DomainClasses.Autosar.Foundation.Implementation.TypeDescriptor(typeof (IJ1939NmCluster));
					_typeDescriptor.XsdName = "IJ1939NmCluster";
					_typeDescriptor.QualifiedName = "J1939NmCluster";
					_typeDescriptor.Description = "J1939 specific NmCluster attributes";
					_typeDescriptor.IsInterface = true;
                    _typeDescriptor.LifeCycleStatus = "valid";
					// The first entry is the descriptor itself; the rest run from NmCluster up
					// through the referrable chain to the variation-point descriptor.
					_typeDescriptor.RealizedInterfaceDescriptors.Add(TypeDescriptor);
					_typeDescriptor.RealizedInterfaceDescriptors.Add(INmClusterHelper.TypeDescriptor);
					_typeDescriptor.RealizedInterfaceDescriptors.Add(IIdentifiableHelper.TypeDescriptor);
					_typeDescriptor.RealizedInterfaceDescriptors.Add(IMultilanguageReferrableHelper.TypeDescriptor);
					_typeDescriptor.RealizedInterfaceDescriptors.Add(IReferrableHelper.TypeDescriptor);
					_typeDescriptor.RealizedInterfaceDescriptors.Add(IAutosarReferrableObjectHelper.TypeDescriptor);
					_typeDescriptor.RealizedInterfaceDescriptors.Add(IAutosarObjectHelper.TypeDescriptor);
					_typeDescriptor.RealizedInterfaceDescriptors.Add(IHasVariationPointHelper.TypeDescriptor);
					
					// XsdName carries the upper-case, hyphenated XML element name, QualifiedName
					// carries the class.attribute form, and Name carries the PascalCase form.
					IPropertyDescriptor propDescr = _typeDescriptor.PropertyDescriptors.AddNew();
					propDescr.Name = "AddressClaimEnabled";
					propDescr.XsdName = "ADDRESS-CLAIM-ENABLED";
					propDescr.QualifiedName = "J1939NmCluster.addressClaimEnabled";
					propDescr.Description = "This attribute specifies whether the J1939Nm Bsw module is used or not. If this attribute is set to false then the J1939Nm configuration shall not be derived from the system description. But even in this case the nmNodeId might still be necessary for the J1939Rm and J1939Tp.";
					propDescr.LowerMultiplicity = 0;
					propDescr.UpperMultiplicity = 1;
					propDescr.LifeCycleStatus = "valid";
					
					// Reassigning propDescr to a new AddNew result leaves the first property
					// complete in the collection; settings after this line only affect
					// UsesDynamicAddressing.
					propDescr = _typeDescriptor.PropertyDescriptors.AddNew();
					propDescr.Name = "UsesDynamicAddressing";
					propDescr.XsdName = "USES-DYNAMIC-ADDRESSING";
					propDescr.QualifiedName = "J1939NmCluster.usesDynamicAddressing";
					propDescr.Description = "Defines whether fully dynamic address resolution according to SAE J1939-81 shall be supported on this J1939NmCluster. * True: The dynamically allocated addresses on the bus are matched at runtime to the configured addresses. * False: The addresses on the bus resemble the configured addresses.";
					propDescr.LowerMultiplicity = 0;
					propDescr.UpperMultiplicity = 1;
					propDescr.LifeCycleStatus = "valid";
				}
				return _typeDescriptor;
			}
		}
	}
}

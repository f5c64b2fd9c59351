/*
 * Lazily builds and caches the metadata descriptor for the J1939DcmDm19Support interface. It has
 * no properties of its own; its content is the chain of realized interfaces. That chain starts
 * with the descriptor itself, then lists the service-needs, identifiable, referrable and base
 * object descriptors, each fetched from its helper's own cached TypeDescriptor.
 */
using System.ComponentModel;
using torneTec.DomainClasses.Autosar;
using torneTec.DomainClasses.Autosar.Foundation;
using torneTec.DomainClasses.Autosar.Foundation.Implementation;


namespace torneTec.DomainClasses.Autosar.V4xx.Implementation
{
	/// <summary>
	/// The following class is responsible for publishing meta data for the type(s) J1939DcmDm19Support.
	/// For each property, information about the respective element is available, i.e. multiplicity, aggregation, XML representation etc.
	/// </summary>
    public class IJ1939DcmDm19SupportHelper
    {	
		
		private static ITypeDescriptor _typeDescriptor;
		public static ITypeDescriptor TypeDescriptor
		{
			get
			{
				if (_typeDescriptor == null)
				{
					// The field is stored before the chain below is filled, so the self-entry in
					// the next additions refers to this instance and the getter is not re-entered
					// recursively.
					_typeDescriptor = new torneTec.DomainClasses.Autosar.Foundation.Implementation.TypeDescriptor(typeof (IJ1939DcmDm19Support));
					_typeDescriptor.XsdName = "IJ1939DcmDm19Support";
					_typeDescriptor.QualifiedName = "J1939DcmDm19Support";
					_typeDescriptor.Description = "The software-component provides information about calibration verification numbers for inclusion in DM19";
					_typeDescriptor.IsInterface = true;
                    _typeDescriptor.LifeCycleStatus = "valid";
					_typeDescriptor.RealizedInterfaceDescriptors.Add(TypeDescriptor);
					_typeDescriptor.RealizedInterfaceDescriptors.Add(IServiceNeedsHelper.TypeDescriptor);
					_typeDescriptor.RealizedInterfaceDescriptors.Add(IIdentifiableHelper.TypeDescriptor);
					_typeDescriptor.RealizedInterfaceDescriptors.Add(IMultilanguageReferrableHelper.TypeDescriptor);
					_typeDescriptor.RealizedInterfaceDescriptors.Add(IReferrableHelper.TypeDescriptor);
					_typeDescriptor.RealizedInterfaceDescriptors.Add(IAutosarReferrableObjectHelper.TypeDescriptor);
					_typeDescriptor.RealizedInterfaceDescriptors.Add(IAutosarObjectHelper.TypeDescriptor);
				}
				// Later calls skip the null branch and return the cached descriptor unchanged.
				return _typeDescriptor;
			}
		}
	}
}

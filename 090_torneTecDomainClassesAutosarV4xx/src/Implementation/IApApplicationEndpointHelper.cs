/*
 * Builds on first read, and then caches, the metadata descriptor for the IApApplicationEndpoint
 * interface. The descriptor holds the interface's names, description, the interface descriptors it
 * realizes and two property descriptors, Priority and TpConfiguration. Reading TypeDescriptor also
 * reads the TypeDescriptor of each helper named below, so any of those not built yet are built
 * during this first read. Later reads skip the whole block and return the same instance.
 */
using torneTec.DomainClasses.Autosar.Foundation;
using torneTec.DomainClasses.Autosar.Foundation.Implementation;

namespace torneTec.DomainClasses.Autosar.V4xx.Implementation
{
	/// <summary>
	/// A helper class providing the type descriptor for the  <see cref="IApApplicationEndpoint"/> interface.
	/// </summary>
	public class IApApplicationEndpointHelper
	{
		/// <summary>
		/// Cached descriptor: null until the getter first runs, then returned unchanged by every
		/// later read.
		/// </summary>
		private static ITypeDescriptor _typeDescriptor;/// <summary>
		/// Provides a type descriptor for the  <see cref="IApApplicationEndpoint"/> interface.
		/// </summary>
		 public static ITypeDescriptor TypeDescriptor
		{
			get
			{
				if (_typeDescriptor == null)
				{
					// The field is assigned before any list is filled, so the read of
					// TypeDescriptor a few lines down finds it non-null and gets this same, partly
					// built instance instead of recursing.
					_typeDescriptor =  new TypeDescriptor(typeof (IApApplicationEndpoint));
					_typeDescriptor.XsdName = "IApApplicationEndpoint" ;
					_typeDescriptor.QualifiedName = "ApApplicationEndpoint" ;

					_typeDescriptor.Description = @"An application endpoint is the endpoint on an Ecu in terms of application addressing (e.g. UDP or TCP Port).";
					_typeDescriptor.IsInterface = true;
					_typeDescriptor.LifeCycleStatus = "valid";

					// Through the already-set field this adds the descriptor itself, making it the
					// first entry of its own realized-interface list, ahead of the inherited
					// descriptors.
					_typeDescriptor.RealizedInterfaceDescriptors.Add(TypeDescriptor);
					_typeDescriptor.RealizedInterfaceDescriptors.Add(IIdentifiableHelper.TypeDescriptor);
					_typeDescriptor.RealizedInterfaceDescriptors.Add(IMultilanguageReferrableHelper.TypeDescriptor);
					_typeDescriptor.RealizedInterfaceDescriptors.Add(IReferrableHelper.TypeDescriptor);
					_typeDescriptor.RealizedInterfaceDescriptors.Add(IAutosarReferrableObjectHelper.TypeDescriptor);
					_typeDescriptor.RealizedInterfaceDescriptors.Add(IAutosarObjectHelper.TypeDescriptor);


					// creating: Priority
					IPropertyDescriptor ip0 = _typeDescriptor.PropertyDescriptors.AddNew();
					ip0.Name = "Priority" ;
					ip0.XsdName = "PRIORITY" ;
					ip0.QualifiedName = "ApApplicationEndpoint.priority" ;

					ip0.Description = @"This attribute defines the VLAN frame priority where values from 0 (best effort) to 7 (highest) are allowed.";
					// Lower 0 and upper 1 make Priority optional and single-valued.
					ip0.LowerMultiplicity = 0;
					ip0.UpperMultiplicity = 1;
					ip0.LifeCycleStatus = "valid";


					// creating: TpConfiguration
					IPropertyDescriptor ip1 = _typeDescriptor.PropertyDescriptors.AddNew();
					ip1.Name = "TpConfiguration" ;
					ip1.XsdName = "TP-CONFIGURATION" ;
					ip1.QualifiedName = "ApApplicationEndpoint.tpConfiguration" ;

					ip1.Description = @"Configuration of the used transport protocol.";
					// Add Agregation part
					ip1.TypeDescriptors.Add(ITcpTpHelper.TypeDescriptor);
					// With two entries here, TpConfiguration may hold a value described by either
					// the TCP or the UDP descriptor; each Add reads that helper's getter and so
					// builds its descriptor first if needed.
					ip1.TypeDescriptors.Add(IUdpTpHelper.TypeDescriptor);
					ip1.LowerMultiplicity = 0;
					ip1.UpperMultiplicity = 1;
					ip1.LifeCycleStatus = "valid";

				}

				return _typeDescriptor;
			}
		}

	}
}

/*
 * Lazily creates and caches the descriptor of the SOME/IP TP channel interface type, an
 * identifiable and referrable element with six realized interfaces counting itself. Its three
 * properties are optional single values without type descriptors: a burst size, a receive timeout
 * and a separation time. The Dest property of ISomeipTpChannelObjectRefHelper takes this
 * descriptor as its type with multiplicity exactly one, so building that reference descriptor also
 * builds this one.
 */
using torneTec.DomainClasses.Autosar.Foundation;
using torneTec.DomainClasses.Autosar.Foundation.Implementation;

namespace torneTec.DomainClasses.Autosar.V4xx.Implementation
{
	#region ISomeipTpChannelHelper
	
	/// <summary>
	/// Helper class providing constant type informations for class ISomeipTpChannel.
	/// </summary>
	public class ISomeipTpChannelHelper
	{
		//--------------- properties ---------------

		static ITypeDescriptor _typeDescriptor; // the type descriptor

		/// <summary>Gets the type descriptor. The method ensures a prepared descriptor that is fully initialized.</summary>
		public static ITypeDescriptor TypeDescriptor
		{
			get
			{
				if(_typeDescriptor==null) // ensure a prepared descriptor
				{
					// The field is set before any further step so the self-reference below finds
					// it non-null and does not start a second build.
					_typeDescriptor = new TypeDescriptor(typeof(ISomeipTpChannel));
					_typeDescriptor.XsdName = "ISomeipTpChannel";
					_typeDescriptor.QualifiedName = "SomeipTpChannel";
					_typeDescriptor.Description = "This element is used to assign properties to SomeipTpConnections that are referencing this SomeipTpChannel.";
					_typeDescriptor.IsInterface = true;
					_typeDescriptor.LifeCycleStatus = @"valid"; 

				
					// Self entry, followed by the identifiable, referrable and base object
					// descriptors, each built by its helper on first access.
					_typeDescriptor.RealizedInterfaceDescriptors.Add(TypeDescriptor);
					_typeDescriptor.RealizedInterfaceDescriptors.Add(IIdentifiableHelper.TypeDescriptor);
					_typeDescriptor.RealizedInterfaceDescriptors.Add(IMultilanguageReferrableHelper.TypeDescriptor);
					_typeDescriptor.RealizedInterfaceDescriptors.Add(IReferrableHelper.TypeDescriptor);
					_typeDescriptor.RealizedInterfaceDescriptors.Add(IAutosarReferrableObjectHelper.TypeDescriptor);
					_typeDescriptor.RealizedInterfaceDescriptors.Add(torneTec.DomainClasses.Autosar.Foundation.Implementation.IAutosarObjectHelper.TypeDescriptor);
					
					{
						// IPropertyDescriptor 
						IPropertyDescriptor desc = _typeDescriptor.PropertyDescriptors.AddNew();
						desc.Name = @"BurstSize";
						desc.XsdName = @"BURST-SIZE";
						desc.QualifiedName = @"SomeipTpChannel.burstSize";
						desc.Description = @"Specifies the number of segments that shall be transmitted in a burst ignoring separationTime. SeparationTime will then only be applied between bursts. If not configured, SeparationTime will be applied between all frames.";
						desc.LowerMultiplicity = 0;
						desc.UpperMultiplicity = 1;
						desc.LifeCycleStatus = @"valid";
					}
					{
						// IPropertyDescriptor 
						IPropertyDescriptor desc = _typeDescriptor.PropertyDescriptors.AddNew();
						desc.Name = @"RxTimeoutTime";
						desc.XsdName = @"RX-TIMEOUT-TIME";
						desc.QualifiedName = @"SomeipTpChannel.rxTimeoutTime";
						// Lower multiplicity 0 below leaves the timeout optional, like the other
						// two channel properties.
						desc.Description = @"Timer to monitor the successful reception. It is started when the first NPdu is received, restarted after reception of intermediate NPdus, and is stopped when the last NPdu has been received.";
						desc.LowerMultiplicity = 0;
						desc.UpperMultiplicity = 1;
						desc.LifeCycleStatus = @"valid";
					}
					{
						// IPropertyDescriptor 
						IPropertyDescriptor desc = _typeDescriptor.PropertyDescriptors.AddNew();
						desc.Name = @"SeparationTime";
						desc.XsdName = @"SEPARATION-TIME";
						desc.QualifiedName = @"SomeipTpChannel.separationTime";
						// The description gives the unit as seconds; this code stores only the
						// text and attaches no unit or type descriptor to the value.
						desc.Description = @"Sets the duration of the minimum time in seconds the SOME/IP TP module shall wait between the transmissions of NPdus.";
						desc.LowerMultiplicity = 0;
						desc.UpperMultiplicity = 1;
						desc.LifeCycleStatus = @"valid";
					}
				} // if
				// Returns the same instance on every call after the first.
				return _typeDescriptor; // the completed and initialized one
			}
		}
	}
	#endregion
}

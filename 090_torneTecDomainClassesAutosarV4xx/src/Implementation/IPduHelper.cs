/*
 * Lazily builds and caches the descriptor for the IPdu interface. The first read creates it,
 * assigns it to the static field, adds itself and then twelve more realized-interface descriptors,
 * and defines three optional single-valued properties: HasDynamicLength, Length and
 * MetaDataLength. Later reads skip all of this and return the cached object. Every
 * realized-interface entry is fetched through another helper's TypeDescriptor, so reading this one
 * can trigger their first build as well.
 */
namespace torneTec.DomainClasses.Autosar.V4xx.Implementation
{
	public class IPduHelper
	{
		/// <summary>
		/// Holds the single IPdu descriptor once it is built. Null means it has not been built yet.
		/// </summary>
		private static Foundation.ITypeDescriptor _typeDescriptor;
		public static Foundation.ITypeDescriptor TypeDescriptor
		{
			get
			{
				if ( _typeDescriptor == null )
				{
					// The static field is set here, before the self-reference a few lines down
					// reads TypeDescriptor again, which keeps that read from starting a second
					// build.
					_typeDescriptor = new Foundation.Implementation.TypeDescriptor( typeof( IPdu ) );
					_typeDescriptor.XsdName = "IPdu";
					_typeDescriptor.QualifiedName = "Pdu";
					_typeDescriptor.Description = "Collection of all Pdus that can be routed through a bus interface.";
					_typeDescriptor.
						IsInterface = true;
					_typeDescriptor.
						LifeCycleStatus = "valid";
					// Returns the in-progress descriptor, so IPdu counts itself among its realized
					// interfaces.
					_typeDescriptor.
						RealizedInterfaceDescriptors.Add( TypeDescriptor );
					// The realized interfaces are added in a fixed order. Code that walks
					// RealizedInterfaceDescriptors sees them in this order.
					_typeDescriptor.
						RealizedInterfaceDescriptors.Add( IFibexElementHelper.TypeDescriptor );
					_typeDescriptor.
						RealizedInterfaceDescriptors.Add( IUploadableDesignElementHelper.TypeDescriptor );
					_typeDescriptor.
						RealizedInterfaceDescriptors.Add( IUploadablePackageElementHelper.TypeDescriptor );
					_typeDescriptor.
						RealizedInterfaceDescriptors.Add( GalroDorElementHelper.TypeDescriptor );
					_typeDescriptor.
						RealizedInterfaceDescriptors.Add( IPackageableElementHelper.TypeDescriptor );
					_typeDescriptor.
						RealizedInterfaceDescriptors.Add( ICollectableElementHelper.TypeDescriptor );
					_typeDescriptor.
						RealizedInterfaceDescriptors.Add( IIdentifiableHelper.TypeDescriptor );
					_typeDescriptor.
						RealizedInterfaceDescriptors.Add( IMultilanguageReferrableHelper.TypeDescriptor );
					_typeDescriptor.
						RealizedInterfaceDescriptors.Add( IReferrableHelper.TypeDescriptor );
					_typeDescriptor.
						RealizedInterfaceDescriptors.Add( IAutosarReferrableObjectHelper.TypeDescriptor );
					_typeDescriptor.
						RealizedInterfaceDescriptors.Add( Foundation.Implementation.IAutosarObjectHelper.TypeDescriptor );
					_typeDescriptor.
						RealizedInterfaceDescriptors.Add( IHasVariationPointHelper.TypeDescriptor );
					{
						// None of these three properties adds an element type descriptor. Each is
						// registered only by name and multiplicity.
						Foundation.IPropertyDescriptor propertyDescriptor = _typeDescriptor.PropertyDescriptors.AddNew();
						propertyDescriptor.Name = "HasDynamicLength";
						propertyDescriptor.XsdName = "HAS-DYNAMIC-LENGTH";
						propertyDescriptor.QualifiedName = "Pdu.hasDynamicLength";
						propertyDescriptor.Description = "This attribute defines whether the Pdu has dynamic length (true) or not (false). Please note that the usage of this attribute is restricted by [constr_3448].";
						propertyDescriptor.
							LowerMultiplicity = 0;
						propertyDescriptor.
							UpperMultiplicity = 1;
						propertyDescriptor.
							LifeCycleStatus = "valid";
					}
					{
						Foundation.IPropertyDescriptor propertyDescriptor = _typeDescriptor.PropertyDescriptors.AddNew();
						propertyDescriptor.Name = "Length";
						propertyDescriptor.XsdName = "LENGTH";
						propertyDescriptor.QualifiedName = "Pdu.length";
						// The description states that a length of 0 bytes is allowed and that for
						// dynamic-length Pdus the value is the maximum. The descriptor only
						// carries this text and enforces neither.
						propertyDescriptor.Description = "Pdu length in bytes. In case of dynamic length IPdus (containing a dynamical length signal), this value indicates the maximum data length. It should be noted that in former AUTOSAR releases (Rel 2.1, Rel 3.0, Rel 3.1, Rel 4.0 Rev. 1) this parameter was defined in bits. The Pdu length of zero bytes is allowed.";
						propertyDescriptor.
							LowerMultiplicity = 0;
						propertyDescriptor.
							UpperMultiplicity = 1;
						propertyDescriptor.
							LifeCycleStatus = "valid";
					}
					{
						Foundation.IPropertyDescriptor propertyDescriptor = _typeDescriptor.PropertyDescriptors.AddNew();
						propertyDescriptor.Name = "MetaDataLength";
						propertyDescriptor.XsdName = "META-DATA-LENGTH";
						propertyDescriptor.QualifiedName = "Pdu.metaDataLength";
						// MetaDataLength is still registered as a property, but its lifecycle
						// status is set to "removed" below, unlike the other two, which are
						// "valid".
						propertyDescriptor.Description = "Number of additional bytes of MetaData in the PDU data field. The MetaData contains auxiliary information for the PDU, e.g. the CAN ID. [LifeCycleStatus = REMOVED!!!]";
						propertyDescriptor.
							LowerMultiplicity = 0;
						propertyDescriptor.
							UpperMultiplicity = 1;
						propertyDescriptor.
							LifeCycleStatus = "removed";
					}
				}
				return _typeDescriptor;
			}
		}
	}
}

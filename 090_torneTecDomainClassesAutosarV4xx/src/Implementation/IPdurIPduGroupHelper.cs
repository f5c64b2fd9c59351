/*
 * Lazily builds and caches the descriptor for the IPdurIPduGroup interface. On first read it fills
 * in names, description and status, lists itself and nine other realized-interface descriptors,
 * and defines two properties. CommunicationMode is an optional single value. IPdus is an unbounded
 * list whose element type comes from IPduTriggeringRefConditionalHelper and which carries split
 * and binding-time settings. Later reads return the cached object.
 */
namespace torneTec.DomainClasses.Autosar.V4xx.Implementation
{
	public class IPdurIPduGroupHelper
	{
		private static Foundation.ITypeDescriptor _typeDescriptor;
		public static Foundation.ITypeDescriptor TypeDescriptor
		{
			get
			{
				if ( _typeDescriptor == null )
				{
					// The field is set before the self-reference read below, which is what keeps
					// that read from starting the build again.
					_typeDescriptor = new Foundation.Implementation.TypeDescriptor( typeof( IPdurIPduGroup ) );
					_typeDescriptor.XsdName = "IPdurIPduGroup";
					_typeDescriptor.QualifiedName = "PdurIPduGroup";
					_typeDescriptor.Description = "The AUTOSAR PduR will enable and disable the sending of configurable groups of IPdus during runtime according to the AUTOSAR PduR specification.";
					_typeDescriptor.
						IsInterface = true;
					_typeDescriptor.
						LifeCycleStatus = "valid";
					_typeDescriptor.
						RealizedInterfaceDescriptors.Add( TypeDescriptor );
					// The realized interfaces are recorded in this order after the descriptor
					// itself.
					_typeDescriptor.
						RealizedInterfaceDescriptors.Add( IFibexElementHelper.TypeDescriptor );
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
						Foundation.IPropertyDescriptor propertyDescriptor = _typeDescriptor.PropertyDescriptors.AddNew();
						propertyDescriptor.Name = "CommunicationMode";
						propertyDescriptor.XsdName = "COMMUNICATION-MODE";
						propertyDescriptor.QualifiedName = "PdurIPduGroup.communicationMode";
						propertyDescriptor.Description = "This attribute defines the use-case for this PduRIPduGroup. For example, in a diagnostic mode all IPdus - which are not involved in diagnostic - are disabled. The use cases are not limited to a fixed enumeration and can be specified as a string.";
						propertyDescriptor.
							LowerMultiplicity = 0;
						propertyDescriptor.
							UpperMultiplicity = 1;
						propertyDescriptor.
							LifeCycleStatus = "valid";
					}
					{
						// IPdus is the only property in this descriptor that sets IsSplitable,
						// Splitkey and LatestBindingTime, on top of the usual names and
						// multiplicity.
						Foundation.IPropertyDescriptor propertyDescriptor = _typeDescriptor.PropertyDescriptors.AddNew();
						propertyDescriptor.Name = "IPdus";
						propertyDescriptor.XsdName = "I-PDUS";
						propertyDescriptor.QualifiedName = "PdurIPduGroup.iPdu";
						propertyDescriptor.Description = "This property was modified due to atpVariation (DirectedAssociationPattern).";
						// Each list element is described by the conditional reference type, not by
						// the triggering it points to.
						propertyDescriptor.
							TypeDescriptors.Add( IPduTriggeringRefConditionalHelper.TypeDescriptor );
						propertyDescriptor.
							LowerMultiplicity = 0;
						propertyDescriptor.
							UpperMultiplicity = int.MaxValue;
						// Marks the list as splittable; how that flag is used lies outside this
						// class.
						propertyDescriptor.
							IsSplitable = true;
						// Holds two comma-separated paths into the element type,
						// iPdu.pduTriggering and iPdu.variationPoint.shortLabel, as a single
						// string.
						propertyDescriptor.
							Splitkey = "iPdu.pduTriggering, iPdu.variationPoint.shortLabel";
						// Stored as the string "postBuild"; this class does not interpret it.
						propertyDescriptor.
							LatestBindingTime = "postBuild";
						propertyDescriptor.
							LifeCycleStatus = "valid";
					}
				}
				return _typeDescriptor;
			}
		}
	}
}

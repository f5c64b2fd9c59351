/*
 * Builds and caches, on first use, the descriptor for IExecutableEntityActivationReason, with
 * IImplementationProps among its realized interfaces and one optional property, BitPosition. It is
 * the element type of the executable entity's ActivationReasons list and the Dest target of the
 * activation-reason reference descriptor.
 */
namespace torneTec.DomainClasses.Autosar.V4xx.Implementation
{
	///<summary>
	/// This is a helper class for torneTec.DomainClasses.Autosar.V4xx.IExecutableEntityActivationReason. Use the TypeDescriptor 
	/// property to access meta information for this type.
	///</summary>
	public class IExecutableEntityActivationReasonHelper
	{
		private static torneTec.DomainClasses.Autosar.Foundation.ITypeDescriptor _typeDescriptor;
		public static torneTec.DomainClasses.Autosar.Foundation.ITypeDescriptor TypeDescriptor
		{
			get
			{
				if (_typeDescriptor == null)
				{
					// The field is set before it is filled, so the self-lookup in the
					// realized-interface list returns this instance.
					_typeDescriptor = new torneTec.DomainClasses.Autosar.Foundation.Implementation.TypeDescriptor(typeof(torneTec.DomainClasses.Autosar.V4xx.IExecutableEntityActivationReason));
					_typeDescriptor.XsdName = "IExecutableEntityActivationReason";
					_typeDescriptor.QualifiedName = "ExecutableEntityActivationReason";
					_typeDescriptor.Description = "This meta-class represents the ability to define the reason for the activation of the enclosing ExecutableEntity.";
					_typeDescriptor.IsInterface = true;
					_typeDescriptor.LifeCycleStatus = "valid";
					_typeDescriptor.RealizedInterfaceDescriptors.Add(torneTec.DomainClasses.Autosar.V4xx.Implementation.IExecutableEntityActivationReasonHelper.TypeDescriptor);
					// Unlike the exclusive-area descriptors, this one lists IImplementationProps
					// and IReferrable but neither IIdentifiable nor IHasVariationPoint.
					_typeDescriptor.RealizedInterfaceDescriptors.Add(torneTec.DomainClasses.Autosar.V4xx.Implementation.IImplementationPropsHelper.TypeDescriptor);
					_typeDescriptor.RealizedInterfaceDescriptors.Add(torneTec.DomainClasses.Autosar.V4xx.Implementation.IReferrableHelper.TypeDescriptor);
					_typeDescriptor.RealizedInterfaceDescriptors.Add(torneTec.DomainClasses.Autosar.V4xx.Implementation.IAutosarReferrableObjectHelper.TypeDescriptor);
					_typeDescriptor.RealizedInterfaceDescriptors.Add(torneTec.DomainClasses.Autosar.Foundation.Implementation.IAutosarObjectHelper.TypeDescriptor);
					torneTec.DomainClasses.Autosar.Foundation.IPropertyDescriptor m_prop0 = _typeDescriptor.PropertyDescriptors.AddNew();
					m_prop0.Name = "BitPosition";
					m_prop0.XsdName = "BIT-POSITION";
					m_prop0.QualifiedName = "ExecutableEntityActivationReason.bitPosition";
					m_prop0.Description = "This attribute allows for defining the position of the enclosing ExecutableEntityActivationReason in the activation vector.";
					// BitPosition gets no type descriptor, only multiplicity 0..1, so it may be
					// absent and holds at most one value.
					m_prop0.LowerMultiplicity = 0;
					m_prop0.UpperMultiplicity = 1;
					m_prop0.LifeCycleStatus = "valid";
				}
				return _typeDescriptor;
			}
		}

	}

}

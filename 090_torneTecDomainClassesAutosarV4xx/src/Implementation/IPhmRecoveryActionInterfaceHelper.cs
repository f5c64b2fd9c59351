/*
 * Lazily builds the shared type descriptor for IPhmRecoveryActionInterface. It holds names, a
 * description, a "valid" status, the realized port-interface chain and one required property,
 * Recovery, typed by the client-server operation descriptor. The first read of TypeDescriptor
 * constructs it and caches it in the static field, and later reads get that object back. Each
 * helper descriptor read along the way is built on demand by its own getter if it is still null.
 */
using torneTec.DomainClasses.Autosar.Foundation;
using torneTec.DomainClasses.Autosar.Foundation.Implementation;

namespace torneTec.DomainClasses.Autosar.V4xx.Implementation
{
    /// <summary>
    /// <para>This is the public helper class of the Autosar IPhmRecoveryActionInterface interface.
    /// <para>
    /// <para>
    ///	<para>Description:</para>
    ///	<para>This meta-class represents a PortInterface that 
    /// can be taken for implementing a PHM recovery action on application software level.<para>
    /// </para>
    /// </summary>
	public class IPhmRecoveryActionInterfaceHelper
	{
		/// <summary>
		/// Null until the first getter read. The only assignment is inside the null check, so the
		/// value is not replaced afterwards.
		/// </summary>
		private static ITypeDescriptor _typeDescriptor;
		public static ITypeDescriptor TypeDescriptor
		{
			get
			{
				if (_typeDescriptor == null)
				{
					// Assigned first so that the self-reference added below sees a non-null field
					// and does not recurse into construction.
					_typeDescriptor = new TypeDescriptor(typeof(IPhmRecoveryActionInterface));
					_typeDescriptor.XsdName = "IPhmRecoveryActionInterface";
					_typeDescriptor.QualifiedName = "PhmRecoveryActionInterface";
					_typeDescriptor.Description = "This meta-class represents a PortInterface that can be taken for implementing a PHM recovery action on application software level.";
					_typeDescriptor.IsInterface = true;
					_typeDescriptor.LifeCycleStatus = "valid";
					// This realized list matches the one in the recovery notification interface
					// helper, except that the abstract recovery notification entry is absent. The
					// list starts with this descriptor itself.
					_typeDescriptor.RealizedInterfaceDescriptors.Add(TypeDescriptor);
					_typeDescriptor.RealizedInterfaceDescriptors.Add(IPlatformHealthManagementInterfaceHelper.TypeDescriptor);
					_typeDescriptor.RealizedInterfaceDescriptors.Add(IPortInterfaceHelper.TypeDescriptor);
					_typeDescriptor.RealizedInterfaceDescriptors.Add(IAtpTypeHelper.TypeDescriptor);
					_typeDescriptor.RealizedInterfaceDescriptors.Add(GalroDorElementHelper.TypeDescriptor);
					_typeDescriptor.RealizedInterfaceDescriptors.Add(IAtpBlueprintHelper.TypeDescriptor);
					_typeDescriptor.RealizedInterfaceDescriptors.Add(IPackageableElementHelper.TypeDescriptor);
					_typeDescriptor.RealizedInterfaceDescriptors.Add(IAtpBlueprintableHelper.TypeDescriptor);
					_typeDescriptor.RealizedInterfaceDescriptors.Add(ICollectableElementHelper.TypeDescriptor);
					_typeDescriptor.RealizedInterfaceDescriptors.Add(IHasVariationPointHelper.TypeDescriptor);
					_typeDescriptor.RealizedInterfaceDescriptors.Add(IAtpClassifierHelper.TypeDescriptor);
					_typeDescriptor.RealizedInterfaceDescriptors.Add(IIdentifiableHelper.TypeDescriptor);
					_typeDescriptor.RealizedInterfaceDescriptors.Add(IMultilanguageReferrableHelper.TypeDescriptor);
					_typeDescriptor.RealizedInterfaceDescriptors.Add(IReferrableHelper.TypeDescriptor);
					_typeDescriptor.RealizedInterfaceDescriptors.Add(IAutosarReferrableObjectHelper.TypeDescriptor);
					_typeDescriptor.RealizedInterfaceDescriptors.Add(IAutosarObjectHelper.TypeDescriptor);
					IPropertyDescriptor property;
					//recovery
					property = _typeDescriptor.PropertyDescriptors.AddNew();
					property.Name = "Recovery";
					property.XsdName = "RECOVERY";
					property.QualifiedName = "PhmRecoveryActionInterface.recovery";
					property.Description = "This aggregation represents the actual recovery action This aggregation contains a variation point although it is not variant. Therefore, this variation point shall not exist in models. See constr_2638.";
					// Recovery is typed by the client-server operation descriptor, so
					// IClientServerOperationHelper builds its own descriptor here if needed.
					property.TypeDescriptors.Add(IClientServerOperationHelper.TypeDescriptor);
					// Multiplicity 1..1 means exactly one recovery operation is required.
					property.LowerMultiplicity = 1;
					property.UpperMultiplicity = 1;
					property.LifeCycleStatus = "valid";
				}
				return _typeDescriptor;
			}
		}
	}
}

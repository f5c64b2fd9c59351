/*
 * Lazily builds the shared type descriptor for IPhmSupervisedEntityInterface. It holds names, a
 * description, a "valid" status, the realized port-interface chain and one collection property,
 * Checkpoints, whose items are described by the checkpoint helper's descriptor. The first read of
 * TypeDescriptor builds it and stores it in the static field, and any later read returns that
 * stored object. The checkpoint helper's descriptor is built at that point too if it is still
 * null.
 */
using torneTec.DomainClasses.Autosar.Foundation;
using torneTec.DomainClasses.Autosar.Foundation.Implementation;

namespace torneTec.DomainClasses.Autosar.V4xx.Implementation
{
    /// <summary>
    /// <para>This is the public helper class of the Autosar IPhmSupervisedEntityInterface interface.
    /// <para>
    /// <para>
    ///	<para>Description:</para>
    ///	<para>This meta-class provides the ability to implement a PortInterface
    /// for interaction with the Platform Health Management 
    /// Supervised Entity.<para>
    /// </para>
    /// </summary>
	public class IPhmSupervisedEntityInterfaceHelper
	{
		/// <summary>
		/// Null until the first getter read. The only assignment is inside the null check, so
		/// callers share one descriptor once it exists.
		/// </summary>
		private static ITypeDescriptor _typeDescriptor;
		public static ITypeDescriptor TypeDescriptor
		{
			get
			{
				if (_typeDescriptor == null)
				{
					// Set before the realized list is filled so the self-reference below gets this
					// same object back.
					_typeDescriptor = new TypeDescriptor(typeof(IPhmSupervisedEntityInterface));
					_typeDescriptor.XsdName = "IPhmSupervisedEntityInterface";
					_typeDescriptor.QualifiedName = "PhmSupervisedEntityInterface";
					_typeDescriptor.Description = "This meta-class provides the ability to implement a PortInterface for interaction with the Platform Health Management Supervised Entity.";
					_typeDescriptor.IsInterface = true;
					_typeDescriptor.LifeCycleStatus = "valid";
					// Uses the same realized chain as the recovery action interface helper,
					// starting with this descriptor and ending with IAutosarObject.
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
					// The property variable receives the descriptor appended by AddNew, and the
					// assignments that follow configure it.
					IPropertyDescriptor property;
					//checkpoints
					property = _typeDescriptor.PropertyDescriptors.AddNew();
					property.Name = "Checkpoints";
					property.XsdName = "CHECKPOINTS";
					// The qualified name uses the singular "checkpoint", while Name and XsdName
					// use the plural form.
					property.QualifiedName = "PhmSupervisedEntityInterface.checkpoint";
					property.Description = "Defines the set of checkpoints which can be reported on this supervised entity.";
					property.TypeDescriptors.Add(IPhmCheckpointHelper.TypeDescriptor);
					property.LowerMultiplicity = 0;
					// With a lower bound of 0 and an upper bound of int.MaxValue, the set may be
					// empty or hold any number of checkpoints up to that limit.
					property.UpperMultiplicity = int.MaxValue;
					property.LifeCycleStatus = "valid";
				}
				return _typeDescriptor;
			}
		}
	}
}

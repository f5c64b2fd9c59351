/*
 * Builds the metadata record for the RteEventInEcuInstanceRef interface type, an instance
 * reference to an RteEvent. It has three single, optional references: the root composition, one
 * atomic component and the target event. The getter creates the record lazily into a private
 * static field and returns that object on every later call. Compared with the system variant,
 * every bound here is 0..1 and there is no ordered component list.
 */
namespace torneTec.DomainClasses.Autosar.V4xx.Implementation
{
	#region Type descriptors
#pragma warning disable
	/// <summary>Provides information about type <see cref="IRteEventInEcuInstanceRef" /></summary>
	public class IRteEventInEcuInstanceRefHelper
	{
	
		/// <summary>
		/// Remains null until the first read of TypeDescriptor.
		/// </summary>
		private static torneTec.DomainClasses.Autosar.Foundation.ITypeDescriptor _typeDescriptor;
		
		/// <summary>
		/// Provides information about type <see cref="IRteEventInEcuInstanceRef" />.
		/// </summary>
		public static torneTec.DomainClasses.Autosar.Foundation.ITypeDescriptor TypeDescriptor
		{
			get
			{
				if (_typeDescriptor == null)
				{
					// Stored before population, so the self-reference below sees the field set and
					// does not recurse.
					_typeDescriptor = new torneTec.DomainClasses.Autosar.Foundation.Implementation.TypeDescriptor(typeof(IRteEventInEcuInstanceRef));
					_typeDescriptor.XsdName = "IRteEventInEcuInstanceRef";
					_typeDescriptor.QualifiedName = "RteEventInEcuInstanceRef";
					_typeDescriptor.Description = "Interface for class RteEventInEcuInstanceRef.";
					_typeDescriptor.IsInterface = true;
					_typeDescriptor.LifeCycleStatus = "valid";
					// Self-entry first, followed by the instance-ref and object base descriptors.
					_typeDescriptor.RealizedInterfaceDescriptors.Add(TypeDescriptor);
					_typeDescriptor.RealizedInterfaceDescriptors.Add(torneTec.DomainClasses.Autosar.V4xx.Implementation.IAtpInstanceRefHelper.TypeDescriptor);
					_typeDescriptor.RealizedInterfaceDescriptors.Add(torneTec.DomainClasses.Autosar.Foundation.Implementation.IAutosarObjectHelper.TypeDescriptor);
	
	
					torneTec.DomainClasses.Autosar.Foundation.IPropertyDescriptor iPropertyDescriptor;
	
					iPropertyDescriptor = _typeDescriptor.PropertyDescriptors.AddNew();
					iPropertyDescriptor.Name = "ContextRootCompositionRef";
					iPropertyDescriptor.XsdName = "CONTEXT-ROOT-COMPOSITION-REF";
					iPropertyDescriptor.QualifiedName = "RteEventInEcuInstanceRef.contextRootComposition";
					// The root composition is referenced through the root composition prototype
					// reference helper.
					iPropertyDescriptor.TypeDescriptors.Add(torneTec.DomainClasses.Autosar.V4xx.Implementation.IRootSwCompositionPrototypeObjectRefHelper.TypeDescriptor);
					iPropertyDescriptor.LowerMultiplicity = 0;
					// Optional here, while the system instance ref requires it with 1..1.
					iPropertyDescriptor.UpperMultiplicity = 1;
					iPropertyDescriptor.LifeCycleStatus = "valid";
	
					iPropertyDescriptor = _typeDescriptor.PropertyDescriptors.AddNew();
					iPropertyDescriptor.Name = "ContextAtomicComponentRef";
					iPropertyDescriptor.XsdName = "CONTEXT-ATOMIC-COMPONENT-REF";
					iPropertyDescriptor.QualifiedName = "RteEventInEcuInstanceRef.contextAtomicComponent";
					// The context is a single component prototype reference, not an ordered list.
					iPropertyDescriptor.TypeDescriptors.Add(torneTec.DomainClasses.Autosar.V4xx.Implementation.ISwComponentPrototypeObjectRefHelper.TypeDescriptor);
					iPropertyDescriptor.LowerMultiplicity = 0;
					// At most one atomic component context, and it may be left out.
					iPropertyDescriptor.UpperMultiplicity = 1;
					iPropertyDescriptor.LifeCycleStatus = "valid";
	
					iPropertyDescriptor = _typeDescriptor.PropertyDescriptors.AddNew();
					iPropertyDescriptor.Name = "TargetRteEventRef";
					iPropertyDescriptor.XsdName = "TARGET-RTE-EVENT-REF";
					iPropertyDescriptor.QualifiedName = "RteEventInEcuInstanceRef.targetRteEvent";
					iPropertyDescriptor.TypeDescriptors.Add(torneTec.DomainClasses.Autosar.V4xx.Implementation.IRteEventObjectRefHelper.TypeDescriptor);
					// The target event is optional in this variant, with bounds of 0..1.
					iPropertyDescriptor.LowerMultiplicity = 0;
					iPropertyDescriptor.UpperMultiplicity = 1;
					iPropertyDescriptor.LifeCycleStatus = "valid";
				}
				// Returns the descriptor cached on the first call.
				return _typeDescriptor;
			}
		}
	}
#pragma warning restore
	#endregion
}

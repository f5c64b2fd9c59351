/*
 * Builds the metadata record for the RteEventInSystemInstanceRef interface type, which locates an
 * RteEvent in a system. Three references are described: a mandatory root composition, an ordered
 * list of component prototypes and the target event. The getter fills a private static field on
 * first use and keeps returning it. Both separation and mapping helpers in the system context use
 * this descriptor as their event reference type, so building them builds this one too.
 */
namespace torneTec.DomainClasses.Autosar.V4xx.Implementation
{
	#region Type descriptors
#pragma warning disable
	/// <summary>Provides information about type <see cref="IRteEventInSystemInstanceRef" /></summary>
	public class IRteEventInSystemInstanceRefHelper
	{
	
		/// <summary>
		/// The shared descriptor, null until it is first built.
		/// </summary>
		private static torneTec.DomainClasses.Autosar.Foundation.ITypeDescriptor _typeDescriptor;
		
		/// <summary>
		/// Provides information about type <see cref="IRteEventInSystemInstanceRef" />.
		/// </summary>
		public static torneTec.DomainClasses.Autosar.Foundation.ITypeDescriptor TypeDescriptor
		{
			get
			{
				if (_typeDescriptor == null)
				{
					// Assigned before any list is filled, so the self-reference below gets this
					// object back instead of starting over.
					_typeDescriptor = new torneTec.DomainClasses.Autosar.Foundation.Implementation.TypeDescriptor(typeof(IRteEventInSystemInstanceRef));
					_typeDescriptor.XsdName = "IRteEventInSystemInstanceRef";
					_typeDescriptor.QualifiedName = "RteEventInSystemInstanceRef";
					_typeDescriptor.Description = "Interface for class RteEventInSystemInstanceRef.";
					_typeDescriptor.IsInterface = true;
					_typeDescriptor.LifeCycleStatus = "valid";
					// The descriptor lists itself as a realized interface.
					_typeDescriptor.RealizedInterfaceDescriptors.Add(TypeDescriptor);
					_typeDescriptor.RealizedInterfaceDescriptors.Add(torneTec.DomainClasses.Autosar.V4xx.Implementation.IAtpInstanceRefHelper.TypeDescriptor);
					_typeDescriptor.RealizedInterfaceDescriptors.Add(torneTec.DomainClasses.Autosar.Foundation.Implementation.IAutosarObjectHelper.TypeDescriptor);
	
	
					torneTec.DomainClasses.Autosar.Foundation.IPropertyDescriptor iPropertyDescriptor;
	
					iPropertyDescriptor = _typeDescriptor.PropertyDescriptors.AddNew();
					iPropertyDescriptor.Name = "ContextRootCompositionRef";
					iPropertyDescriptor.XsdName = "CONTEXT-ROOT-COMPOSITION-REF";
					iPropertyDescriptor.QualifiedName = "RteEventInSystemInstanceRef.contextRootComposition";
					iPropertyDescriptor.TypeDescriptors.Add(torneTec.DomainClasses.Autosar.V4xx.Implementation.IRootSwCompositionPrototypeObjectRefHelper.TypeDescriptor);
					// Lower and upper bound of 1 make the root composition reference required and
					// single.
					iPropertyDescriptor.LowerMultiplicity = 1;
					iPropertyDescriptor.UpperMultiplicity = 1;
					iPropertyDescriptor.LifeCycleStatus = "valid";
	
					iPropertyDescriptor = _typeDescriptor.PropertyDescriptors.AddNew();
					iPropertyDescriptor.Name = "ContextSwComponentRefs";
					iPropertyDescriptor.XsdName = "CONTEXT-SW-COMPONENT-REF";
					iPropertyDescriptor.QualifiedName = "RteEventInSystemInstanceRef.contextSwComponent";
					iPropertyDescriptor.TypeDescriptors.Add(torneTec.DomainClasses.Autosar.V4xx.Implementation.ISwComponentPrototypeObjectRefHelper.TypeDescriptor);
					iPropertyDescriptor.LowerMultiplicity = 0;
					// From zero entries upward with no limit beyond int.MaxValue.
					iPropertyDescriptor.UpperMultiplicity = int.MaxValue;
					// Marks the order of the context component references as significant.
					iPropertyDescriptor.IsOrdered = true;
					iPropertyDescriptor.LifeCycleStatus = "valid";
	
					iPropertyDescriptor = _typeDescriptor.PropertyDescriptors.AddNew();
					iPropertyDescriptor.Name = "TargetRteEventRef";
					iPropertyDescriptor.XsdName = "TARGET-RTE-EVENT-REF";
					iPropertyDescriptor.QualifiedName = "RteEventInSystemInstanceRef.targetRteEvent";
					iPropertyDescriptor.TypeDescriptors.Add(torneTec.DomainClasses.Autosar.V4xx.Implementation.IRteEventObjectRefHelper.TypeDescriptor);
					// The target is optional at 0..1 here, whereas the composition instance ref
					// requires it with 1..1.
					iPropertyDescriptor.LowerMultiplicity = 0;
					iPropertyDescriptor.UpperMultiplicity = 1;
					iPropertyDescriptor.LifeCycleStatus = "valid";
				}
				// Every later call returns this same cached object.
				return _typeDescriptor;
			}
		}
	}
#pragma warning restore
	#endregion
}

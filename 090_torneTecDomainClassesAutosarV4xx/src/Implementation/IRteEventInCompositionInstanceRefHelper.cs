/*
 * Builds, once, the metadata record for the RteEventInCompositionInstanceRef interface type. The
 * record holds its names, the interfaces it realizes and its two reference properties. The static
 * getter creates the record on its first call, keeps it in a private field and returns that same
 * object on every later call. Building it reads the TypeDescriptor of each helper it references,
 * so those helpers build their own records first if they have none yet.
 */
namespace torneTec.DomainClasses.Autosar.V4xx.Implementation
{
	#region Type descriptors
#pragma warning disable
	/// <summary>Provides information about type <see cref="IRteEventInCompositionInstanceRef" /></summary>
	public class IRteEventInCompositionInstanceRefHelper
	{
	
		/// <summary>
		/// Stays null until the first get. After that it holds the one shared descriptor.
		/// </summary>
		private static torneTec.DomainClasses.Autosar.Foundation.ITypeDescriptor _typeDescriptor;
		
		/// <summary>
		/// Provides information about type <see cref="IRteEventInCompositionInstanceRef" />.
		/// </summary>
		public static torneTec.DomainClasses.Autosar.Foundation.ITypeDescriptor TypeDescriptor
		{
			get
			{
				if (_typeDescriptor == null)
				{
					// The field is assigned before anything is added, so the self-reference a few
					// steps below finds it non-null and gets this half-built object instead of
					// re-entering construction.
					_typeDescriptor = new torneTec.DomainClasses.Autosar.Foundation.Implementation.TypeDescriptor(typeof(IRteEventInCompositionInstanceRef));
					_typeDescriptor.XsdName = "IRteEventInCompositionInstanceRef";
					_typeDescriptor.QualifiedName = "RteEventInCompositionInstanceRef";
					_typeDescriptor.Description = "Interface for class RteEventInCompositionInstanceRef.";
					_typeDescriptor.IsInterface = true;
					_typeDescriptor.LifeCycleStatus = "valid";
					// Lists the descriptor among its own realized interfaces, ahead of the base
					// interfaces.
					_typeDescriptor.RealizedInterfaceDescriptors.Add(TypeDescriptor);
					_typeDescriptor.RealizedInterfaceDescriptors.Add(torneTec.DomainClasses.Autosar.V4xx.Implementation.IAtpInstanceRefHelper.TypeDescriptor);
					_typeDescriptor.RealizedInterfaceDescriptors.Add(torneTec.DomainClasses.Autosar.Foundation.Implementation.IAutosarObjectHelper.TypeDescriptor);
	
	
					torneTec.DomainClasses.Autosar.Foundation.IPropertyDescriptor iPropertyDescriptor;
	
					iPropertyDescriptor = _typeDescriptor.PropertyDescriptors.AddNew();
					iPropertyDescriptor.Name = "ContextSwComponentRefs";
					iPropertyDescriptor.XsdName = "CONTEXT-SW-COMPONENT-REF";
					iPropertyDescriptor.QualifiedName = "RteEventInCompositionInstanceRef.contextSwComponent";
					// Each entry is a reference to a software component prototype.
					iPropertyDescriptor.TypeDescriptors.Add(torneTec.DomainClasses.Autosar.V4xx.Implementation.ISwComponentPrototypeObjectRefHelper.TypeDescriptor);
					iPropertyDescriptor.LowerMultiplicity = 0;
					// Bounds of 0 to int.MaxValue make an optional list with no fixed limit, and
					// IsOrdered marks the order of its entries as significant.
					iPropertyDescriptor.UpperMultiplicity = int.MaxValue;
					iPropertyDescriptor.IsOrdered = true;
					iPropertyDescriptor.LifeCycleStatus = "valid";
	
					iPropertyDescriptor = _typeDescriptor.PropertyDescriptors.AddNew();
					iPropertyDescriptor.Name = "TargetRteEventRef";
					iPropertyDescriptor.XsdName = "TARGET-RTE-EVENT-REF";
					iPropertyDescriptor.QualifiedName = "RteEventInCompositionInstanceRef.targetRteEvent";
					iPropertyDescriptor.TypeDescriptors.Add(torneTec.DomainClasses.Autosar.V4xx.Implementation.IRteEventObjectRefHelper.TypeDescriptor);
					// Lower and upper bound of 1 make the target event reference mandatory and
					// single.
					iPropertyDescriptor.LowerMultiplicity = 1;
					iPropertyDescriptor.UpperMultiplicity = 1;
					iPropertyDescriptor.LifeCycleStatus = "valid";
				}
				// Later calls skip the build and return the cached object.
				return _typeDescriptor;
			}
		}
	}
#pragma warning restore
	#endregion
}

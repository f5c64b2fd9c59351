/*
 * Describes the RteEventInCompositionSeparation interface type as metadata: its names, its
 * description, six realized interface descriptors and one property. As in the other helpers, the
 * getter fills a private static field on first use and then keeps returning that object. Its
 * single property points at the RteEventInCompositionInstanceRef descriptor, so the first read
 * here also builds that helper's record if it does not exist yet.
 */
namespace torneTec.DomainClasses.Autosar.V4xx.Implementation
{
	#region Type descriptors
#pragma warning disable
	/// <summary>Provides information about type <see cref="IRteEventInCompositionSeparation" /></summary>
	public class IRteEventInCompositionSeparationHelper
	{
	
		/// <summary>
		/// Null until the getter has run once.
		/// </summary>
		private static torneTec.DomainClasses.Autosar.Foundation.ITypeDescriptor _typeDescriptor;
		
		/// <summary>
		/// Provides information about type <see cref="IRteEventInCompositionSeparation" />.
		/// </summary>
		public static torneTec.DomainClasses.Autosar.Foundation.ITypeDescriptor TypeDescriptor
		{
			get
			{
				if (_typeDescriptor == null)
				{
					// Set before the realized-interface list is filled, so the self-reference two
					// steps later returns this same object rather than starting construction
					// again.
					_typeDescriptor = new torneTec.DomainClasses.Autosar.Foundation.Implementation.TypeDescriptor(typeof(IRteEventInCompositionSeparation));
					_typeDescriptor.XsdName = "IRteEventInCompositionSeparation";
					_typeDescriptor.QualifiedName = "RteEventInCompositionSeparation";
					_typeDescriptor.Description = "This meta-class is used to define a separation constraint in the context of a SwComposition. The referenced RteEvents are not allowed to be mapped into the same OsTask.";
					_typeDescriptor.IsInterface = true;
					_typeDescriptor.LifeCycleStatus = "valid";
					// Self-reference: the first entry of the realized list is this descriptor.
					_typeDescriptor.RealizedInterfaceDescriptors.Add(TypeDescriptor);
					_typeDescriptor.RealizedInterfaceDescriptors.Add(torneTec.DomainClasses.Autosar.V4xx.Implementation.IIdentifiableHelper.TypeDescriptor);
					_typeDescriptor.RealizedInterfaceDescriptors.Add(torneTec.DomainClasses.Autosar.V4xx.Implementation.IMultilanguageReferrableHelper.TypeDescriptor);
					_typeDescriptor.RealizedInterfaceDescriptors.Add(torneTec.DomainClasses.Autosar.V4xx.Implementation.IReferrableHelper.TypeDescriptor);
					_typeDescriptor.RealizedInterfaceDescriptors.Add(torneTec.DomainClasses.Autosar.V4xx.Implementation.IAutosarReferrableObjectHelper.TypeDescriptor);
					_typeDescriptor.RealizedInterfaceDescriptors.Add(torneTec.DomainClasses.Autosar.Foundation.Implementation.IAutosarObjectHelper.TypeDescriptor);
	
					// There is only one property, so the variable is declared and filled in a
					// single statement.
					torneTec.DomainClasses.Autosar.Foundation.IPropertyDescriptor iPropertyDescriptor = _typeDescriptor.PropertyDescriptors.AddNew();
					iPropertyDescriptor.Name = "RteEventIrefs";
					iPropertyDescriptor.XsdName = "RTE-EVENT-IREFS";
					iPropertyDescriptor.QualifiedName = "RteEventInCompositionSeparation.rteEvent";
					iPropertyDescriptor.Description = "Reference to RteEvents that are not allowed to be mapped into the same OsTask.";
					// Each list entry is typed as an RteEventInCompositionInstanceRef, which ties
					// the separation to events located inside a composition.
					iPropertyDescriptor.TypeDescriptors.Add(torneTec.DomainClasses.Autosar.V4xx.Implementation.IRteEventInCompositionInstanceRefHelper.TypeDescriptor);
					iPropertyDescriptor.LowerMultiplicity = 0;
					// Ranges from zero entries upward with no fixed bound. IsOrdered is not set
					// here, unlike on the context component lists.
					iPropertyDescriptor.UpperMultiplicity = int.MaxValue;
					iPropertyDescriptor.LifeCycleStatus = "valid";
				}
				return _typeDescriptor;
			}
		}
	}
#pragma warning restore
	#endregion
}

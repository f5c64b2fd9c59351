/*
 * Describes the RteEventInSystemSeparation interface type as metadata: its names, its description,
 * six realized interfaces and one property listing RteEvents. The getter builds the record once
 * into a static field and returns it afterwards. Its property is typed by the
 * RteEventInSystemInstanceRef descriptor, so the first call here may also build that helper's
 * record.
 */
namespace torneTec.DomainClasses.Autosar.V4xx.Implementation
{
	#region Type descriptors
#pragma warning disable
	/// <summary>Provides information about type <see cref="IRteEventInSystemSeparation" /></summary>
	public class IRteEventInSystemSeparationHelper
	{
	
		/// <summary>
		/// Null until the getter runs for the first time.
		/// </summary>
		private static torneTec.DomainClasses.Autosar.Foundation.ITypeDescriptor _typeDescriptor;
		
		/// <summary>
		/// Provides information about type <see cref="IRteEventInSystemSeparation" />.
		/// </summary>
		public static torneTec.DomainClasses.Autosar.Foundation.ITypeDescriptor TypeDescriptor
		{
			get
			{
				if (_typeDescriptor == null)
				{
					// Set before the realized-interface list is filled, so the self-reference just
					// after it returns this object without recursing.
					_typeDescriptor = new torneTec.DomainClasses.Autosar.Foundation.Implementation.TypeDescriptor(typeof(IRteEventInSystemSeparation));
					_typeDescriptor.XsdName = "IRteEventInSystemSeparation";
					_typeDescriptor.QualifiedName = "RteEventInSystemSeparation";
					_typeDescriptor.Description = "This meta-class is used to define a separation constraint in the context of the System. The referenced RteEvents are not allowed to be mapped into the same OsTask.";
					_typeDescriptor.IsInterface = true;
					_typeDescriptor.LifeCycleStatus = "valid";
					// Self-reference, placed ahead of the five base interfaces.
					_typeDescriptor.RealizedInterfaceDescriptors.Add(TypeDescriptor);
					_typeDescriptor.RealizedInterfaceDescriptors.Add(torneTec.DomainClasses.Autosar.V4xx.Implementation.IIdentifiableHelper.TypeDescriptor);
					_typeDescriptor.RealizedInterfaceDescriptors.Add(torneTec.DomainClasses.Autosar.V4xx.Implementation.IMultilanguageReferrableHelper.TypeDescriptor);
					_typeDescriptor.RealizedInterfaceDescriptors.Add(torneTec.DomainClasses.Autosar.V4xx.Implementation.IReferrableHelper.TypeDescriptor);
					_typeDescriptor.RealizedInterfaceDescriptors.Add(torneTec.DomainClasses.Autosar.V4xx.Implementation.IAutosarReferrableObjectHelper.TypeDescriptor);
					_typeDescriptor.RealizedInterfaceDescriptors.Add(torneTec.DomainClasses.Autosar.Foundation.Implementation.IAutosarObjectHelper.TypeDescriptor);
	
					// With only one property, declaration and AddNew are combined.
					torneTec.DomainClasses.Autosar.Foundation.IPropertyDescriptor iPropertyDescriptor = _typeDescriptor.PropertyDescriptors.AddNew();
					iPropertyDescriptor.Name = "RteEventIrefs";
					iPropertyDescriptor.XsdName = "RTE-EVENT-IREFS";
					iPropertyDescriptor.QualifiedName = "RteEventInSystemSeparation.rteEvent";
					iPropertyDescriptor.Description = "Reference to RteEvents that are not allowed to be mapped into the same OsTask.";
					// The entries are system instance refs, not composition ones, which
					// distinguishes this type from the composition separation.
					iPropertyDescriptor.TypeDescriptors.Add(torneTec.DomainClasses.Autosar.V4xx.Implementation.IRteEventInSystemInstanceRefHelper.TypeDescriptor);
					iPropertyDescriptor.LowerMultiplicity = 0;
					// An optional, unbounded list with no IsOrdered flag.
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

/*
 * Builds and caches the descriptor for the ISupervisionMode interface, which has three properties:
 * a list of active supervision references, a tolerance value and an optional reference to a mode
 * condition. Two of these properties take their element types from other helpers. The first read
 * here can therefore also build the PhmSupervision reference descriptor and, through
 * ISupervisionModeConditionObjectRefHelper, the SupervisionModeCondition descriptor.
 */
#pragma warning disable 1591
namespace torneTec.DomainClasses.Autosar.V4xx.Implementation
{
	using torneTec.DomainClasses.Autosar.Foundation;
	using torneTec.DomainClasses.Autosar.Foundation.Implementation;

	/// <summary>
	/// This element defines a SupervisionMode.
	/// </summary>
	public class ISupervisionModeHelper
	{
		
		/// <summary>
		/// Null until first access, then holds the one shared descriptor.
		/// </summary>
		private static ITypeDescriptor _typeDescriptor;
		public static ITypeDescriptor TypeDescriptor
		{
			get
			{
				if (_typeDescriptor == null)
				{
					// Assigned before configuration so the self-reference below resolves to this
					// instance rather than entering setup again.
					_typeDescriptor = new TypeDescriptor(typeof(ISupervisionMode));
					_typeDescriptor.XsdName = "ISupervisionMode";
					_typeDescriptor.QualifiedName = "SupervisionMode";
					_typeDescriptor.Description = @"This element defines a SupervisionMode.";
					_typeDescriptor.IsInterface = true;
					_typeDescriptor.LifeCycleStatus = "valid";

					// Adds the descriptor itself first, then its base interfaces in the order
					// listed.
					_typeDescriptor.RealizedInterfaceDescriptors.Add(TypeDescriptor);
					_typeDescriptor.RealizedInterfaceDescriptors.Add(IIdentifiableHelper.TypeDescriptor);
					_typeDescriptor.RealizedInterfaceDescriptors.Add(IMultilanguageReferrableHelper.TypeDescriptor);
					_typeDescriptor.RealizedInterfaceDescriptors.Add(IReferrableHelper.TypeDescriptor);
					_typeDescriptor.RealizedInterfaceDescriptors.Add(IAutosarReferrableObjectHelper.TypeDescriptor);
					_typeDescriptor.RealizedInterfaceDescriptors.Add(IAutosarObjectHelper.TypeDescriptor);
					
					// Later properties reuse this same local for each new AddNew result. Any
					// setting made after a reassignment goes to the newer entry, not the earlier
					// one.
					IPropertyDescriptor propertyDescriptor = _typeDescriptor.PropertyDescriptors.AddNew();
					propertyDescriptor.Name = "ActiveSupervisionRefs";
					propertyDescriptor.XsdName = "ACTIVE-SUPERVISION-REFS";
					propertyDescriptor.QualifiedName = @"SupervisionMode.activeSupervision";
					propertyDescriptor.Description = @"The reference defines which PhmSupervisions shall be active in this specific SupervisionMode.";
					propertyDescriptor.TypeDescriptors.Add(IPhmSupervisionObjectRefHelper.TypeDescriptor);
					// Zero to int.MaxValue allows any number of active supervision references,
					// including none.
					propertyDescriptor.LowerMultiplicity = 0;
					propertyDescriptor.UpperMultiplicity = int.MaxValue;
					propertyDescriptor.LifeCycleStatus = "valid";

					propertyDescriptor = _typeDescriptor.PropertyDescriptors.AddNew();
					propertyDescriptor.Name = "ExpiredSupervisionTolerance";
					propertyDescriptor.XsdName = "EXPIRED-SUPERVISION-TOLERANCE";
					propertyDescriptor.QualifiedName = @"SupervisionMode.expiredSupervisionTolerance";
					propertyDescriptor.Description = @"Defines in this SupervisionMode the acceptable amount of time with EXPIRED supervision status of the enclosing GlobalSupervision before it is considered STOPPED.";
					// No type descriptor is added for this property; it is an optional single
					// value, 0 or 1.
					propertyDescriptor.LowerMultiplicity = 0;
					propertyDescriptor.UpperMultiplicity = 1;
					propertyDescriptor.LifeCycleStatus = "valid";

					propertyDescriptor = _typeDescriptor.PropertyDescriptors.AddNew();
					propertyDescriptor.Name = "ModeConditionRef";
					propertyDescriptor.XsdName = "MODE-CONDITION-REF";
					propertyDescriptor.QualifiedName = @"SupervisionMode.modeCondition";
					propertyDescriptor.Description = @"Reference to SupervisionModeCondition (Condition under which the configuration made under this SupervisionMode are to be applied).";
					// The element type is the reference type's descriptor, not
					// ISupervisionModeCondition's, so the property holds a reference object rather
					// than the condition itself.
					propertyDescriptor.TypeDescriptors.Add(ISupervisionModeConditionObjectRefHelper.TypeDescriptor);
					// Zero to one means a mode has either no condition or exactly one.
					propertyDescriptor.LowerMultiplicity = 0;
					propertyDescriptor.UpperMultiplicity = 1;
					propertyDescriptor.LifeCycleStatus = "valid";
				}
				return _typeDescriptor;
			}
		}
	}
}
#pragma warning restore 1591

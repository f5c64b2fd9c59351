/*
 * Creates, on first access, the cached metadata descriptor for the
 * DiagnosticEventToEnableConditionGroupMapping interface and returns it on every call. It sets the
 * schema and qualified names, marks the type as an interface with status valid, and adds itself
 * plus eleven inherited interfaces to its realized list. Two optional references, to a
 * DiagnosticEvent and to an EnableConditionGroup, complete it.
 */
namespace torneTec.DomainClasses.Autosar.V4xx.Implementation
{
	using Foundation;
	using Foundation.Implementation;
	using DomainClasses;

	/// <summary>
	/// AUTOSAR element <b>IDiagnosticEventToEnableConditionGroupMapping</b>.<br/>
	/// Defines which EnableConditionGroup is applicable for a DiagnosticEvent.
	/// </summary>
	public class IDiagnosticEventToEnableConditionGroupMappingHelper
	{
		/// <summary>
		/// Null until TypeDescriptor is first read; from then on it is the shared descriptor.
		/// </summary>
		private static ITypeDescriptor _typeDescriptor;
		/// <summary>typeDescriptor for the IDiagnosticEventToEnableConditionGroupMapping</summary>
		public static ITypeDescriptor TypeDescriptor
		{
			get 
			{
				// Later reads find the field set and skip construction entirely.
				if ( _typeDescriptor == null )
				{
					// The field is set before the realized-interface list is filled, so the entry
					// that points back at this helper's own descriptor reads the partly built
					// object instead of looping.
					_typeDescriptor = new TypeDescriptor( typeof(IDiagnosticEventToEnableConditionGroupMapping));
					_typeDescriptor.XsdName = "IDiagnosticEventToEnableConditionGroupMapping";
					_typeDescriptor.QualifiedName = "DiagnosticEventToEnableConditionGroupMapping";
					_typeDescriptor.Description = "Defines which EnableConditionGroup is applicable for a DiagnosticEvent.";
					_typeDescriptor.IsInterface = true; /* False by default */
					_typeDescriptor.LifeCycleStatus = "valid";
					/*MetaInformationEnd:IDiagnosticEventToEnableConditionGroupMapping*/

					_typeDescriptor.RealizedInterfaceDescriptors.Add( IDiagnosticEventToEnableConditionGroupMappingHelper.TypeDescriptor );
					// Each entry triggers that helper's lazy build if it has not run yet; the list
					// keeps the order written here.
					_typeDescriptor.RealizedInterfaceDescriptors.Add( IDiagnosticMappingHelper.TypeDescriptor );
					_typeDescriptor.RealizedInterfaceDescriptors.Add( IDiagnosticCommonElementHelper.TypeDescriptor );
					_typeDescriptor.RealizedInterfaceDescriptors.Add( GalroDorElementHelper.TypeDescriptor );
					_typeDescriptor.RealizedInterfaceDescriptors.Add( IPackageableElementHelper.TypeDescriptor );
					_typeDescriptor.RealizedInterfaceDescriptors.Add( ICollectableElementHelper.TypeDescriptor );
					_typeDescriptor.RealizedInterfaceDescriptors.Add( IIdentifiableHelper.TypeDescriptor );
					_typeDescriptor.RealizedInterfaceDescriptors.Add( IMultilanguageReferrableHelper.TypeDescriptor );
					_typeDescriptor.RealizedInterfaceDescriptors.Add( IReferrableHelper.TypeDescriptor );
					_typeDescriptor.RealizedInterfaceDescriptors.Add( IAutosarReferrableObjectHelper.TypeDescriptor );
					_typeDescriptor.RealizedInterfaceDescriptors.Add( IAutosarObjectHelper.TypeDescriptor );
					_typeDescriptor.RealizedInterfaceDescriptors.Add( IHasVariationPointHelper.TypeDescriptor );
					IPropertyDescriptor propertyDescriptor;
					// The first AddNew defines the event reference; the variable is then reused
					// for the second property.
					propertyDescriptor = _typeDescriptor.PropertyDescriptors.AddNew();
					propertyDescriptor.Name = "DiagnosticEventRef";
					propertyDescriptor.XsdName = "DIAGNOSTIC-EVENT-REF";
					propertyDescriptor.QualifiedName = "DiagnosticEventToEnableConditionGroupMapping.diagnosticEvent";
					propertyDescriptor.Description = "Reference to a DiagnosticEvent to which an EnableConditionGroup is assigned.";
					propertyDescriptor.TypeDescriptors.Add( IDiagnosticEventObjectRefHelper.TypeDescriptor );
					// Lower 0, upper 1: optional, with at most one referenced event.
					propertyDescriptor.LowerMultiplicity = 0;
					propertyDescriptor.UpperMultiplicity = 1;
					/*MetaInformationEnd:IDiagnosticEventToEnableConditionGroupMapping.IDiagnosticEventObjectRefHelper*/
					propertyDescriptor.LifeCycleStatus = "valid";

					propertyDescriptor = _typeDescriptor.PropertyDescriptors.AddNew();
					propertyDescriptor.Name = "EnableConditionGroupRef";
					propertyDescriptor.XsdName = "ENABLE-CONDITION-GROUP-REF";
					propertyDescriptor.QualifiedName = "DiagnosticEventToEnableConditionGroupMapping.enableConditionGroup";
					propertyDescriptor.Description = "Reference to an EnableConditionGroup assigned to a DiagnosticEvent.";
					propertyDescriptor.TypeDescriptors.Add( IDiagnosticEnableConditionGroupObjectRefHelper.TypeDescriptor );
					// The condition group reference is likewise optional and single-valued.
					propertyDescriptor.LowerMultiplicity = 0;
					propertyDescriptor.UpperMultiplicity = 1;
					/*MetaInformationEnd:IDiagnosticEventToEnableConditionGroupMapping.IDiagnosticEnableConditionGroupObjectRefHelper*/
					propertyDescriptor.LifeCycleStatus = "valid";
				}
				// Returns the one stored descriptor, whether built on this read or on an earlier
				// one.
				return _typeDescriptor;
			}
		}
	}
}

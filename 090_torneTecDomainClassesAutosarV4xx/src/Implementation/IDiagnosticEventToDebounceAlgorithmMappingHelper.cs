/*
 * Builds, on the first read of TypeDescriptor, the metadata descriptor for the
 * DiagnosticEventToDebounceAlgorithmMapping interface and keeps it for all later reads. It names
 * the interface for the schema, lists itself and eleven more general interfaces as realized, and
 * defines two optional single-valued references: one to a debounce algorithm and one to the
 * DiagnosticEvent it applies to.
 */
namespace torneTec.DomainClasses.Autosar.V4xx.Implementation
{
	using Foundation;
	using Foundation.Implementation;
	using DomainClasses;

	/// <summary>
	/// AUTOSAR element <b>IDiagnosticEventToDebounceAlgorithmMapping</b>.<br/>
	/// Defines which Debounce Algorithm is applicable for a DiagnosticEvent.
	/// </summary>
	public class IDiagnosticEventToDebounceAlgorithmMappingHelper
	{
		/// <summary>
		/// Holds the one descriptor instance; stays null until the getter first runs.
		/// </summary>
		private static ITypeDescriptor _typeDescriptor;
		/// <summary>typeDescriptor for the IDiagnosticEventToDebounceAlgorithmMapping</summary>
		public static ITypeDescriptor TypeDescriptor
		{
			get 
			{
				// The build runs only while the field is null, so the property objects below are
				// created once.
				if ( _typeDescriptor == null )
				{
					// Assigning the field first means the self-reference added to the
					// realized-interface list, and any helper reading this property during its own
					// build, receives this instance rather than starting a new build.
					_typeDescriptor = new TypeDescriptor( typeof(IDiagnosticEventToDebounceAlgorithmMapping));
					_typeDescriptor.XsdName = "IDiagnosticEventToDebounceAlgorithmMapping";
					_typeDescriptor.QualifiedName = "DiagnosticEventToDebounceAlgorithmMapping";
					_typeDescriptor.Description = "Defines which Debounce Algorithm is applicable for a DiagnosticEvent.";
					_typeDescriptor.IsInterface = true; /* False by default */
					_typeDescriptor.LifeCycleStatus = "valid";
					/*MetaInformationEnd:IDiagnosticEventToDebounceAlgorithmMapping*/

					_typeDescriptor.RealizedInterfaceDescriptors.Add( IDiagnosticEventToDebounceAlgorithmMappingHelper.TypeDescriptor );
					// The base-interface descriptors come from the other helpers' cached
					// TypeDescriptor properties, in the order listed.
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
					// Each AddNew call yields a new property descriptor that the lines up to the
					// next AddNew configure.
					propertyDescriptor = _typeDescriptor.PropertyDescriptors.AddNew();
					propertyDescriptor.Name = "DebounceAlgorithmRef";
					propertyDescriptor.XsdName = "DEBOUNCE-ALGORITHM-REF";
					propertyDescriptor.QualifiedName = "DiagnosticEventToDebounceAlgorithmMapping.debounceAlgorithm";
					propertyDescriptor.Description = "Reference to a DebounceAlgorithm assigned to a DiagnosticEvent.";
					propertyDescriptor.TypeDescriptors.Add( IDiagnosticDebounceAlgorithmPropsObjectRefHelper.TypeDescriptor );
					// Bounds 0 and 1: the debounce algorithm reference may be absent and never has
					// more than one target.
					propertyDescriptor.LowerMultiplicity = 0;
					propertyDescriptor.UpperMultiplicity = 1;
					/*MetaInformationEnd:IDiagnosticEventToDebounceAlgorithmMapping.IDiagnosticDebounceAlgorithmPropsObjectRefHelper*/
					propertyDescriptor.LifeCycleStatus = "valid";

					propertyDescriptor = _typeDescriptor.PropertyDescriptors.AddNew();
					propertyDescriptor.Name = "DiagnosticEventRef";
					propertyDescriptor.XsdName = "DIAGNOSTIC-EVENT-REF";
					propertyDescriptor.QualifiedName = "DiagnosticEventToDebounceAlgorithmMapping.diagnosticEvent";
					propertyDescriptor.Description = "Reference to a DiagnosticEvent to which a DebounceAlgorithm is assigned.";
					propertyDescriptor.TypeDescriptors.Add( IDiagnosticEventObjectRefHelper.TypeDescriptor );
					// The event reference uses the same optional 0..1 range as the algorithm
					// reference.
					propertyDescriptor.LowerMultiplicity = 0;
					propertyDescriptor.UpperMultiplicity = 1;
					/*MetaInformationEnd:IDiagnosticEventToDebounceAlgorithmMapping.IDiagnosticEventObjectRefHelper*/
					propertyDescriptor.LifeCycleStatus = "valid";
				}
				// Every call after the first returns the stored instance unchanged.
				return _typeDescriptor;
			}
		}
	}
}

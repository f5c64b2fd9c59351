/*
 * Lazily assembles and caches the metadata descriptor for the
 * DiagnosticEventToOperationCycleMapping interface. The first read fills in names, description and
 * status, and registers this descriptor and eleven base-interface descriptors as realized. It then
 * adds two optional single-valued references, one to a DiagnosticEvent and one to an
 * OperationCycle, and later reads reuse the result.
 */
namespace torneTec.DomainClasses.Autosar.V4xx.Implementation
{
	using Foundation;
	using Foundation.Implementation;
	using DomainClasses;

	/// <summary>
	/// AUTOSAR element <b>IDiagnosticEventToOperationCycleMapping</b>.<br/>
	/// Defines which OperationCycle is applicable for a DiagnosticEvent.
	/// </summary>
	public class IDiagnosticEventToOperationCycleMappingHelper
	{
		/// <summary>
		/// Static cache for the descriptor; null means it has not been built yet.
		/// </summary>
		private static ITypeDescriptor _typeDescriptor;
		/// <summary>typeDescriptor for the IDiagnosticEventToOperationCycleMapping</summary>
		public static ITypeDescriptor TypeDescriptor
		{
			get 
			{
				// Construction happens only on the read that finds the cache empty.
				if ( _typeDescriptor == null )
				{
					// Caching the object before filling its interface list keeps the
					// self-reference that follows from re-entering this build.
					_typeDescriptor = new TypeDescriptor( typeof(IDiagnosticEventToOperationCycleMapping));
					_typeDescriptor.XsdName = "IDiagnosticEventToOperationCycleMapping";
					_typeDescriptor.QualifiedName = "DiagnosticEventToOperationCycleMapping";
					_typeDescriptor.Description = "Defines which OperationCycle is applicable for a DiagnosticEvent.";
					_typeDescriptor.IsInterface = true; /* False by default */
					_typeDescriptor.LifeCycleStatus = "valid";
					/*MetaInformationEnd:IDiagnosticEventToOperationCycleMapping*/

					_typeDescriptor.RealizedInterfaceDescriptors.Add( IDiagnosticEventToOperationCycleMappingHelper.TypeDescriptor );
					// The remaining realized interfaces are pulled from their helpers' cached
					// descriptors in the order written.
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
					// A fresh property descriptor from AddNew is configured by the lines that
					// follow, up to the next AddNew.
					propertyDescriptor = _typeDescriptor.PropertyDescriptors.AddNew();
					propertyDescriptor.Name = "DiagnosticEventRef";
					propertyDescriptor.XsdName = "DIAGNOSTIC-EVENT-REF";
					propertyDescriptor.QualifiedName = "DiagnosticEventToOperationCycleMapping.diagnosticEvent";
					propertyDescriptor.Description = "Reference to a DiagnosticEvent to which an OperationCycle is assigned.";
					propertyDescriptor.TypeDescriptors.Add( IDiagnosticEventObjectRefHelper.TypeDescriptor );
					// With bounds 0 and 1 the event reference is optional and holds at most one
					// target.
					propertyDescriptor.LowerMultiplicity = 0;
					propertyDescriptor.UpperMultiplicity = 1;
					/*MetaInformationEnd:IDiagnosticEventToOperationCycleMapping.IDiagnosticEventObjectRefHelper*/
					propertyDescriptor.LifeCycleStatus = "valid";

					propertyDescriptor = _typeDescriptor.PropertyDescriptors.AddNew();
					propertyDescriptor.Name = "OperationCycleRef";
					propertyDescriptor.XsdName = "OPERATION-CYCLE-REF";
					propertyDescriptor.QualifiedName = "DiagnosticEventToOperationCycleMapping.operationCycle";
					propertyDescriptor.Description = "Reference to an OperationCycle assigned to a DiagnosticEvent.";
					propertyDescriptor.TypeDescriptors.Add( IDiagnosticOperationCycleObjectRefHelper.TypeDescriptor );
					// The operation cycle reference uses the same optional 0..1 range as the event
					// reference.
					propertyDescriptor.LowerMultiplicity = 0;
					propertyDescriptor.UpperMultiplicity = 1;
					/*MetaInformationEnd:IDiagnosticEventToOperationCycleMapping.IDiagnosticOperationCycleObjectRefHelper*/
					propertyDescriptor.LifeCycleStatus = "valid";
				}
				// Hands back the cached descriptor on this and every later read.
				return _typeDescriptor;
			}
		}
	}
}

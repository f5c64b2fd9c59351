/*
 * Lazily builds and caches the descriptor for the mapping interface that links a SOVD
 * configuration service instance to a diagnostic data identifier. Besides naming and lifecycle
 * metadata and its chain of realized interfaces, it declares two optional reference properties.
 * The permitted targets of each are given by the descriptors of object-reference helpers. The
 * first read of TypeDescriptor therefore also makes those helpers build their own descriptors, and
 * the parameter reference helper in turn builds the configuration parameter descriptor.
 */
using torneTec.DomainClasses.Autosar.Foundation;
using torneTec.DomainClasses.Autosar.Foundation.Implementation;

namespace torneTec.DomainClasses.Autosar.V4xx.Implementation
{
	public class IDiagnosticSovdConfigurationDataIdentifierMappingHelper
	{
		/// <summary>
		/// Cached descriptor; null until the first read of TypeDescriptor.
		/// </summary>
		private static ITypeDescriptor _typeDescriptor;

		public static ITypeDescriptor TypeDescriptor
		{
			get
			{
				if ((_typeDescriptor == null))
				{
					// Stored in the field first, so the self-lookup below returns this object
					// instead of re-entering the build.
					_typeDescriptor = new TypeDescriptor(typeof(DomainClasses.Autosar.V4xx.IDiagnosticSovdConfigurationDataIdentifierMapping));
					_typeDescriptor.XsdName = "IDiagnosticSovdConfigurationDataIdentifierMapping";
					_typeDescriptor.QualifiedName = "DiagnosticSovdConfigurationDataIdentifierMapping";
					_typeDescriptor.Description = "This mapping associates a SOVD configuration service instance to a DiagnosticDataIdentifier that carries the configuration payload.";
					_typeDescriptor.IsInterface = true;
					_typeDescriptor.LifeCycleStatus = "candidate";
					// Own descriptor first, then the mapping and common-element ancestors down to
					// the base object and variation-point descriptors.
					_typeDescriptor.RealizedInterfaceDescriptors.Add(DomainClasses.Autosar.V4xx.Implementation.IDiagnosticSovdConfigurationDataIdentifierMappingHelper.TypeDescriptor);
					_typeDescriptor.RealizedInterfaceDescriptors.Add(DomainClasses.Autosar.V4xx.Implementation.IDiagnosticMappingHelper.TypeDescriptor);
					_typeDescriptor.RealizedInterfaceDescriptors.Add(DomainClasses.Autosar.V4xx.Implementation.IDiagnosticCommonElementHelper.TypeDescriptor);
					_typeDescriptor.RealizedInterfaceDescriptors.Add(DomainClasses.Autosar.V4xx.Implementation.GalroDorElementHelper.TypeDescriptor);
					_typeDescriptor.RealizedInterfaceDescriptors.Add(DomainClasses.Autosar.V4xx.Implementation.IPackageableElementHelper.TypeDescriptor);
					_typeDescriptor.RealizedInterfaceDescriptors.Add(DomainClasses.Autosar.V4xx.Implementation.ICollectableElementHelper.TypeDescriptor);
					_typeDescriptor.RealizedInterfaceDescriptors.Add(DomainClasses.Autosar.V4xx.Implementation.IIdentifiableHelper.TypeDescriptor);
					_typeDescriptor.RealizedInterfaceDescriptors.Add(DomainClasses.Autosar.V4xx.Implementation.IMultilanguageReferrableHelper.TypeDescriptor);
					_typeDescriptor.RealizedInterfaceDescriptors.Add(DomainClasses.Autosar.V4xx.Implementation.IReferrableHelper.TypeDescriptor);
					_typeDescriptor.RealizedInterfaceDescriptors.Add(DomainClasses.Autosar.V4xx.Implementation.IAutosarReferrableObjectHelper.TypeDescriptor);
					_typeDescriptor.RealizedInterfaceDescriptors.Add(DomainClasses.Autosar.Foundation.Implementation.IAutosarObjectHelper.TypeDescriptor);
					_typeDescriptor.RealizedInterfaceDescriptors.Add(DomainClasses.Autosar.V4xx.Implementation.IHasVariationPointHelper.TypeDescriptor);
					DomainClasses.Autosar.Foundation.IPropertyDescriptor pd = _typeDescriptor.PropertyDescriptors.AddNew();
					pd.Name = "DataIdentifierRef";
					pd.XsdName = "DATA-IDENTIFIER-REF";
					pd.QualifiedName = "DiagnosticSovdConfigurationDataIdentifierMapping.dataIdentifier";
					pd.Description = "This reference identifies the applicable data identifier, [LifeCycleStatus = CANDIDATE!!!]";
					// Limits the reference to the data-identifier reference descriptor. Reading
					// that helper's property here runs its lazy build if it has not run yet.
					pd.TypeDescriptors.Add(DomainClasses.Autosar.V4xx.Implementation.IDiagnosticDataIdentifierObjectRefHelper.TypeDescriptor);
					// Optional and single-valued: a mapping may leave the data identifier unset
					// but never hold two.
					pd.LowerMultiplicity = 0;
					pd.UpperMultiplicity = 1;
					pd.LifeCycleStatus = "candidate";
					DomainClasses.Autosar.Foundation.IPropertyDescriptor pd2 = _typeDescriptor.PropertyDescriptors.AddNew();
					pd2.Name = "ServiceInstanceRef";
					pd2.XsdName = "SERVICE-INSTANCE-REF";
					pd2.QualifiedName = "DiagnosticSovdConfigurationDataIdentifierMapping.serviceInstance";
					pd2.Description = "This reference identifies the applicable service instance. [LifeCycleStatus = CANDIDATE!!!]";
					// The only target listed is the parameter reference descriptor, whose Dest
					// accepts DiagnosticSovdConfigurationParameter alone. The broader
					// configuration reference, which also admits bulk data, is not listed here.
					pd2.TypeDescriptors.Add(DomainClasses.Autosar.V4xx.Implementation.IDiagnosticSovdConfigurationParameterObjectRefHelper.TypeDescriptor);
					pd2.LowerMultiplicity = 0;
					pd2.UpperMultiplicity = 1;
					pd2.LifeCycleStatus = "candidate";
				}

				// Returns the cached descriptor, which is identical on every call after the first.
				return _typeDescriptor;
			}
		}
	}
}

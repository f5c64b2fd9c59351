/*
 * Builds and caches the metadata descriptor for the IDiagnosticDoIpActivationLinePortMapping
 * interface, a diagnostic software mapping. The first read sets the names, description,
 * recommended package and lifecycle status. It then records the realized interfaces, starting with
 * the type itself and continuing through the DoIP port mapping and diagnostic mapping base types.
 * No properties are described, and later reads get the cached instance.
 */
using torneTec.DomainClasses.Autosar.Foundation;
using torneTec.DomainClasses.Autosar.Foundation.Implementation;

namespace torneTec.DomainClasses.Autosar.V4xx.Implementation
{
	/// <summary>
	/// This mapping class identifies the PortPrototype in the application software that handles the DoIP activation line.
	/// </summary>
	public class IDiagnosticDoIpActivationLinePortMappingHelper
	{
		/// <summary>
		/// Shared cache for the descriptor: the getter fills it once and returns it as is
		/// afterwards.
		/// </summary>
		private static ITypeDescriptor _typeDescriptor;
		/// <summary>
		/// Returns an ITypeDescriptor that describes the metadata of a given M1 element accurately.
		/// </summary>
		public static ITypeDescriptor TypeDescriptor
		{
			get 
			{
				if ( _typeDescriptor == null )
				{
					_typeDescriptor = new TypeDescriptor( typeof( IDiagnosticDoIpActivationLinePortMapping ) );
					_typeDescriptor.XsdName="IDiagnosticDoIpActivationLinePortMapping";
					// Unlike the interface descriptors, QualifiedName here keeps the DoIp casing
					// of the type name and only drops the leading I.
					_typeDescriptor.QualifiedName = "DiagnosticDoIpActivationLinePortMapping";
					_typeDescriptor.Description = "This mapping class identifies the PortPrototype in the application software that handles the DoIP activation line.";
					_typeDescriptor.IsInterface = true;
					// The same recommended package is used by the entity identification port
					// mapping descriptor.
					_typeDescriptor.RecommendedPackage = "DiagnosticPortMappings";
					_typeDescriptor.LifeCycleStatus = "valid";
					// At this point the field is already non-null, so the read returns the
					// descriptor still being built. The type therefore appears first in its own
					// realized interface list, and no recursion follows.
					_typeDescriptor.RealizedInterfaceDescriptors.Add( IDiagnosticDoIpActivationLinePortMappingHelper.TypeDescriptor );
					_typeDescriptor.RealizedInterfaceDescriptors.Add( IAbstractDoIpPortMappingHelper.TypeDescriptor );
					_typeDescriptor.RealizedInterfaceDescriptors.Add( IDiagnosticSwMappingHelper.TypeDescriptor );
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
				}
				return _typeDescriptor;
			}
		}
	}
}

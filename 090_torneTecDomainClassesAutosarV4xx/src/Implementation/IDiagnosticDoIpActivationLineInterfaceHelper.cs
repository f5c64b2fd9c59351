/*
 * Creates and caches the metadata descriptor for the IDiagnosticDoIpActivationLineInterface port
 * interface type when it is first read. That first read fills in the names, description,
 * recommended package and lifecycle status. It then lists the descriptors of the realized
 * interfaces, beginning with the type's own. No property descriptors are added, so the type
 * carries only what it realizes. Later reads return the cached instance.
 */
using torneTec.DomainClasses.Autosar.Foundation;
using torneTec.DomainClasses.Autosar.Foundation.Implementation;

namespace torneTec.DomainClasses.Autosar.V4xx.Implementation
{
	/// <summary>
	/// This meta-class represents the ability to implement a PortInterface to implement the DoIPActivationLine on the adaptive platform.
	/// </summary>
	public class IDiagnosticDoIpActivationLineInterfaceHelper
	{
		/// <summary>
		/// Null until the first TypeDescriptor read; after that, every read returns this same
		/// object.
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
					_typeDescriptor = new TypeDescriptor( typeof( IDiagnosticDoIpActivationLineInterface ) );
					_typeDescriptor.XsdName="IDiagnosticDoIpActivationLineInterface";
					// QualifiedName writes DoIP with a capital P and drops the leading I. It
					// therefore matches neither XsdName nor the type name character for character.
					_typeDescriptor.QualifiedName = "DiagnosticDoIPActivationLineInterface";
					_typeDescriptor.Description = "This meta-class represents the ability to implement a PortInterface to implement the DoIPActivationLine on the adaptive platform.";
					_typeDescriptor.IsInterface = true;
					// Names the package in which elements of this type are suggested to be placed.
					_typeDescriptor.RecommendedPackage = "DiagnosticPortInterfaces";
					_typeDescriptor.LifeCycleStatus = "valid";
					// This self-reference returns the half-built descriptor because the field was
					// assigned above. Moving that assignment later would make the getter recurse
					// without end.
					_typeDescriptor.RealizedInterfaceDescriptors.Add( IDiagnosticDoIpActivationLineInterfaceHelper.TypeDescriptor );
					_typeDescriptor.RealizedInterfaceDescriptors.Add( IDiagnosticPortInterfaceHelper.TypeDescriptor );
					_typeDescriptor.RealizedInterfaceDescriptors.Add( IPortInterfaceHelper.TypeDescriptor );
					_typeDescriptor.RealizedInterfaceDescriptors.Add( IAtpTypeHelper.TypeDescriptor );
					_typeDescriptor.RealizedInterfaceDescriptors.Add( GalroDorElementHelper.TypeDescriptor );
					_typeDescriptor.RealizedInterfaceDescriptors.Add( IAtpBlueprintHelper.TypeDescriptor );
					_typeDescriptor.RealizedInterfaceDescriptors.Add( IPackageableElementHelper.TypeDescriptor );
					_typeDescriptor.RealizedInterfaceDescriptors.Add( IAtpBlueprintableHelper.TypeDescriptor );
					_typeDescriptor.RealizedInterfaceDescriptors.Add( ICollectableElementHelper.TypeDescriptor );
					_typeDescriptor.RealizedInterfaceDescriptors.Add( IHasVariationPointHelper.TypeDescriptor );
					_typeDescriptor.RealizedInterfaceDescriptors.Add( IAtpClassifierHelper.TypeDescriptor );
					_typeDescriptor.RealizedInterfaceDescriptors.Add( IIdentifiableHelper.TypeDescriptor );
					_typeDescriptor.RealizedInterfaceDescriptors.Add( IMultilanguageReferrableHelper.TypeDescriptor );
					_typeDescriptor.RealizedInterfaceDescriptors.Add( IReferrableHelper.TypeDescriptor );
					_typeDescriptor.RealizedInterfaceDescriptors.Add( IAutosarReferrableObjectHelper.TypeDescriptor );
					_typeDescriptor.RealizedInterfaceDescriptors.Add( IAutosarObjectHelper.TypeDescriptor );
				}
				return _typeDescriptor;
			}
		}
	}
}

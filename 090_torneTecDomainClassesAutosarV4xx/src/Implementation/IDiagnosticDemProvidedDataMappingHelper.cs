/*
 * Builds and caches the metadata descriptor for the IDiagnosticDemProvidedDataMapping interface, a
 * diagnostic mapping element. On first read the getter sets the names, description and lifecycle
 * status. It then records each realized interface in a fixed order that begins with the type
 * itself. Last, it describes two optional single-valued properties: a reference to a diagnostic
 * data element and a data provider. Later reads return the cached object unchanged.
 */
using torneTec.DomainClasses.Autosar.Foundation;
using torneTec.DomainClasses.Autosar.Foundation.Implementation;

namespace torneTec.DomainClasses.Autosar.V4xx.Implementation
{
	/// <summary>
	/// This represents the ability to define the nature of a data access for a DiagnosticDataElement in the Dem.
	/// </summary>
	public class IDiagnosticDemProvidedDataMappingHelper
	{
		/// <summary>
		/// Holds the single descriptor instance; it stays null until the first read of
		/// TypeDescriptor fills it.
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
					_typeDescriptor = new TypeDescriptor( typeof( IDiagnosticDemProvidedDataMapping ) );
					_typeDescriptor.XsdName="IDiagnosticDemProvidedDataMapping";
					_typeDescriptor.QualifiedName = "DiagnosticDemProvidedDataMapping";
					_typeDescriptor.Description = "This represents the ability to define the nature of a data access for a DiagnosticDataElement in the Dem.";
					_typeDescriptor.IsInterface = true;
					_typeDescriptor.LifeCycleStatus = "valid";
					// This works only because the field was assigned first. The nested read sees a
					// non-null field and returns the descriptor still being built, so the type
					// lists itself as its own first realized interface.
					_typeDescriptor.RealizedInterfaceDescriptors.Add( IDiagnosticDemProvidedDataMappingHelper.TypeDescriptor );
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
					IPropertyDescriptor propertyDescriptor_0 = _typeDescriptor.PropertyDescriptors.AddNew();
					propertyDescriptor_0.Name ="DataElementRef";
					propertyDescriptor_0.XsdName="DATA-ELEMENT-REF";
					propertyDescriptor_0.QualifiedName = "DiagnosticDemProvidedDataMapping.dataElement";
					propertyDescriptor_0.Description = "This represents the DiagnosticDataElement for which the access is further qualified by the DiagnosticDemProvidedDataMapping.";
					// The property is typed by the object reference descriptor, not by a data
					// element descriptor.
					propertyDescriptor_0.TypeDescriptors.Add( IDiagnosticDataElementObjectRefHelper.TypeDescriptor );
					propertyDescriptor_0.LowerMultiplicity=0;
					// Multiplicity 0..1 means the reference may be absent or appear once.
					propertyDescriptor_0.UpperMultiplicity=1;
					propertyDescriptor_0.LifeCycleStatus = "valid";
					IPropertyDescriptor propertyDescriptor_1 = _typeDescriptor.PropertyDescriptors.AddNew();
					propertyDescriptor_1.Name ="DataProvider";
					propertyDescriptor_1.XsdName="DATA-PROVIDER";
					propertyDescriptor_1.QualifiedName = "DiagnosticDemProvidedDataMapping.dataProvider";
					propertyDescriptor_1.Description = "This represents the ability to further specify the access within the Dem.";
					// No type descriptor is added for DataProvider anywhere in this getter. Only
					// its names, description, 0..1 multiplicity and lifecycle status are set.
					propertyDescriptor_1.LowerMultiplicity=0;
					propertyDescriptor_1.UpperMultiplicity=1;
					propertyDescriptor_1.LifeCycleStatus = "valid";
				}
				return _typeDescriptor;
			}
		}
	}
}

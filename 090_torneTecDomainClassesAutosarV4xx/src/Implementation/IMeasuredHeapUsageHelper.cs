/*
 * Lazily builds and caches the ITypeDescriptor for IMeasuredHeapUsage. Its eight-entry
 * realized-interface chain matches the measured execution time descriptor, except that
 * IHeapUsageHelper takes the place of IExecutionTimeHelper. It registers four optional
 * single-valued properties: average, maximum and minimum memory consumption, whose descriptions
 * give the unit as bytes, and a TestPattern describing how the values were acquired.
 */
#nullable enable
using torneTec.DomainClasses.Autosar.Foundation;

namespace torneTec.DomainClasses.Autosar.V4xx.Implementation
{
public class IMeasuredHeapUsageHelper
	{

		private static ITypeDescriptor _typeDescriptor;

		public static ITypeDescriptor TypeDescriptor {
			get {
				// The first read assigns the field before anything else, so the self-reference
				// below and any re-entrant read during setup get this instance instead of starting
				// a new one.
				if ( _typeDescriptor == null) {
					_typeDescriptor = new Foundation.Implementation.TypeDescriptor( typeof( IMeasuredHeapUsage) );
					_typeDescriptor.XsdName				= "IMeasuredHeapUsage";
					_typeDescriptor.QualifiedName		= "MeasuredHeapUsage";
					_typeDescriptor.Description			= "The heap usage has been measured.";
					_typeDescriptor.IsInterface			= true;
					_typeDescriptor.LifeCycleStatus = "valid";
					
					_typeDescriptor.RealizedInterfaceDescriptors.Add( TypeDescriptor );
					// IHeapUsageHelper.TypeDescriptor is read here, which may build that
					// descriptor during this block if no earlier code has read it.
					_typeDescriptor.RealizedInterfaceDescriptors.Add( IHeapUsageHelper.TypeDescriptor );
					_typeDescriptor.RealizedInterfaceDescriptors.Add( IIdentifiableHelper.TypeDescriptor );
					_typeDescriptor.RealizedInterfaceDescriptors.Add( IMultilanguageReferrableHelper.TypeDescriptor );
					_typeDescriptor.RealizedInterfaceDescriptors.Add( IReferrableHelper.TypeDescriptor );
					_typeDescriptor.RealizedInterfaceDescriptors.Add( IAutosarReferrableObjectHelper.TypeDescriptor );
					_typeDescriptor.RealizedInterfaceDescriptors.Add( Foundation.Implementation.IAutosarObjectHelper.TypeDescriptor );
					_typeDescriptor.RealizedInterfaceDescriptors.Add( IHasVariationPointHelper.TypeDescriptor );
						
					IPropertyDescriptor propertyDescriptor;
					
					propertyDescriptor					= _typeDescriptor.PropertyDescriptors.AddNew();
					propertyDescriptor.Name				= "AverageMemoryConsumption";
					propertyDescriptor.XsdName			= "AVERAGE-MEMORY-CONSUMPTION";
					propertyDescriptor.QualifiedName			= "MeasuredHeapUsage.averageMemoryConsumption";
					propertyDescriptor.Description		= "The average heap usage measured. Unit: byte.";
					// Bounds of 0..1 make each consumption value optional and single; all four
					// properties of this type use the same bounds.
					propertyDescriptor.LowerMultiplicity = 0;
					propertyDescriptor.UpperMultiplicity = 1;
					propertyDescriptor.LifeCycleStatus = "valid";
					
					propertyDescriptor					= _typeDescriptor.PropertyDescriptors.AddNew();
					propertyDescriptor.Name				= "MaximumMemoryConsumption";
					propertyDescriptor.XsdName			= "MAXIMUM-MEMORY-CONSUMPTION";
					propertyDescriptor.QualifiedName			= "MeasuredHeapUsage.maximumMemoryConsumption";
					propertyDescriptor.Description		= "The maximum heap usage measured. Unit: byte.";
					propertyDescriptor.LowerMultiplicity = 0;
					propertyDescriptor.UpperMultiplicity = 1;
					propertyDescriptor.LifeCycleStatus = "valid";
					
					propertyDescriptor					= _typeDescriptor.PropertyDescriptors.AddNew();
					propertyDescriptor.Name				= "MinimumMemoryConsumption";
					propertyDescriptor.XsdName			= "MINIMUM-MEMORY-CONSUMPTION";
					propertyDescriptor.QualifiedName			= "MeasuredHeapUsage.minimumMemoryConsumption";
					propertyDescriptor.Description		= "The minimum heap usage measured. Unit: byte.";
					propertyDescriptor.LowerMultiplicity = 0;
					propertyDescriptor.UpperMultiplicity = 1;
					propertyDescriptor.LifeCycleStatus = "valid";
					
					propertyDescriptor					= _typeDescriptor.PropertyDescriptors.AddNew();
					// TestPattern is the fourth and last property added; its description refers to
					// the three consumption values registered before it.
					propertyDescriptor.Name				= "TestPattern";
					propertyDescriptor.XsdName			= "TEST-PATTERN";
					propertyDescriptor.QualifiedName			= "MeasuredHeapUsage.testPattern";
					propertyDescriptor.Description		= "Description of the test pattern used to acquire the measured values.";
					propertyDescriptor.LowerMultiplicity = 0;
					propertyDescriptor.UpperMultiplicity = 1;
					propertyDescriptor.LifeCycleStatus = "valid";
				}
				
				// Returns the cached descriptor, whether it was built in this call or in an
				// earlier one.
				return _typeDescriptor;
			}
		}

	}
}

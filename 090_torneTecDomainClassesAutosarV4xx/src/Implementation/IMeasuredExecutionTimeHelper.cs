/*
 * Lazily builds and caches the ITypeDescriptor for IMeasuredExecutionTime and registers three
 * optional single-valued time properties: maximum, minimum and nominal execution time, each typed
 * by IMultidimensionalTimeHelper. Its realized-interface list chains IExecutionTimeHelper, the
 * identifiable and referrable helpers, IAutosarObjectHelper and IHasVariationPointHelper after the
 * type itself.
 */
#nullable enable
using torneTec.DomainClasses.Autosar.Foundation;

namespace torneTec.DomainClasses.Autosar.V4xx.Implementation
{
public class IMeasuredExecutionTimeHelper
	{

		private static ITypeDescriptor _typeDescriptor;

		public static ITypeDescriptor TypeDescriptor {
			get {
				if ( _typeDescriptor == null) {
					_typeDescriptor = new Foundation.Implementation.TypeDescriptor( typeof( IMeasuredExecutionTime) );
					_typeDescriptor.XsdName				= "IMeasuredExecutionTime";
					_typeDescriptor.QualifiedName		= "MeasuredExecutionTime";
					_typeDescriptor.Description			= "Specifies the ExecutionTime which has been gathered using measurement means.";
					_typeDescriptor.IsInterface			= true;
					_typeDescriptor.LifeCycleStatus = "valid";
					
					// This read does not recurse, because _typeDescriptor was assigned before this
					// block, so the getter hands back the partly built instance.
					_typeDescriptor.RealizedInterfaceDescriptors.Add( TypeDescriptor );
					// Eight descriptors are added in total, with this type first. Each helper read
					// may build that helper's descriptor on the spot if nothing has read it
					// before.
					_typeDescriptor.RealizedInterfaceDescriptors.Add( IExecutionTimeHelper.TypeDescriptor );
					_typeDescriptor.RealizedInterfaceDescriptors.Add( IIdentifiableHelper.TypeDescriptor );
					_typeDescriptor.RealizedInterfaceDescriptors.Add( IMultilanguageReferrableHelper.TypeDescriptor );
					_typeDescriptor.RealizedInterfaceDescriptors.Add( IReferrableHelper.TypeDescriptor );
					_typeDescriptor.RealizedInterfaceDescriptors.Add( IAutosarReferrableObjectHelper.TypeDescriptor );
					_typeDescriptor.RealizedInterfaceDescriptors.Add( Foundation.Implementation.IAutosarObjectHelper.TypeDescriptor );
					_typeDescriptor.RealizedInterfaceDescriptors.Add( IHasVariationPointHelper.TypeDescriptor );
						
					IPropertyDescriptor propertyDescriptor;
					
					propertyDescriptor					= _typeDescriptor.PropertyDescriptors.AddNew();
					propertyDescriptor.Name				= "MaximumExecutionTime";
					propertyDescriptor.XsdName			= "MAXIMUM-EXECUTION-TIME";
					propertyDescriptor.QualifiedName			= "MeasuredExecutionTime.maximumExecutionTime";
					propertyDescriptor.Description		= "The maximum measured execution time.";
					// All three time properties share IMultidimensionalTimeHelper as their one
					// type and the bounds 0..1, so an instance may leave any or all of them empty.
					propertyDescriptor.TypeDescriptors.Add( IMultidimensionalTimeHelper.TypeDescriptor );
					propertyDescriptor.LowerMultiplicity = 0;
					propertyDescriptor.UpperMultiplicity = 1;
					propertyDescriptor.LifeCycleStatus = "valid";
					
					propertyDescriptor					= _typeDescriptor.PropertyDescriptors.AddNew();
					propertyDescriptor.Name				= "MinimumExecutionTime";
					propertyDescriptor.XsdName			= "MINIMUM-EXECUTION-TIME";
					propertyDescriptor.QualifiedName			= "MeasuredExecutionTime.minimumExecutionTime";
					propertyDescriptor.Description		= "The minimum measured execution time.";
					propertyDescriptor.TypeDescriptors.Add( IMultidimensionalTimeHelper.TypeDescriptor );
					propertyDescriptor.LowerMultiplicity = 0;
					propertyDescriptor.UpperMultiplicity = 1;
					propertyDescriptor.LifeCycleStatus = "valid";
					
					// NominalExecutionTime is added last, so it is the third entry in
					// PropertyDescriptors, after maximum and minimum.
					propertyDescriptor					= _typeDescriptor.PropertyDescriptors.AddNew();
					propertyDescriptor.Name				= "NominalExecutionTime";
					propertyDescriptor.XsdName			= "NOMINAL-EXECUTION-TIME";
					propertyDescriptor.QualifiedName			= "MeasuredExecutionTime.nominalExecutionTime";
					propertyDescriptor.Description		= "The nominal measured execution time.";
					propertyDescriptor.TypeDescriptors.Add( IMultidimensionalTimeHelper.TypeDescriptor );
					propertyDescriptor.LowerMultiplicity = 0;
					propertyDescriptor.UpperMultiplicity = 1;
					propertyDescriptor.LifeCycleStatus = "valid";
				}
				
				return _typeDescriptor;
			}
		}

	}
}

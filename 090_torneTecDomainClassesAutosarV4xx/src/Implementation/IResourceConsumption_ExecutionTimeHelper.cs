/*
 * Lazily builds and caches the descriptor for the IResourceConsumption_ExecutionTime choice
 * interface, whose description names the element types allowed in that choice. It declares no
 * properties. It records its names and eight realized interfaces: itself first, then the
 * execution-time interface, then the identifiable and referrable chain.
 */
using torneTec.DomainClasses.Autosar.Foundation;
using torneTec.DomainClasses.Autosar.Foundation.Implementation;
namespace torneTec.DomainClasses.Autosar.V4xx.Implementation
{
	public class IResourceConsumption_ExecutionTimeHelper
	{
		public  static ITypeDescriptor TypeDescriptor
		{
			get
			{
				// Builds only while the cache is empty.
				if(_typeDescriptor == null)
				{
					#region TypeDescriptor creation
					// Assigned before the lookups so the self-reference below finds it set.
					_typeDescriptor = new TypeDescriptor(typeof(IResourceConsumption_ExecutionTime));
					_typeDescriptor.XsdName = "IResourceConsumption_ExecutionTime";
					_typeDescriptor.QualifiedName = "IResourceConsumption_ExecutionTime";
					_typeDescriptor.Description = "Interface for the elements in a choice collection. Valid element types are:     AnalyzedExecutionTime     MeasuredExecutionTime     RoughEstimateOfExecutionTime     SimulatedExecutionTime";
					_typeDescriptor.IsInterface = true;
					_typeDescriptor.LifeCycleStatus = "valid";
					ITypeDescriptor realizedInterfaceDescriptor;
					// Returns the descriptor under construction, placing it first in its own list.
					realizedInterfaceDescriptor =  IResourceConsumption_ExecutionTimeHelper.TypeDescriptor;
					_typeDescriptor.RealizedInterfaceDescriptors.Add(realizedInterfaceDescriptor);
					realizedInterfaceDescriptor =  IExecutionTimeHelper.TypeDescriptor;
					_typeDescriptor.RealizedInterfaceDescriptors.Add(realizedInterfaceDescriptor);
					realizedInterfaceDescriptor =  IIdentifiableHelper.TypeDescriptor;
					_typeDescriptor.RealizedInterfaceDescriptors.Add(realizedInterfaceDescriptor);
					realizedInterfaceDescriptor =  IMultilanguageReferrableHelper.TypeDescriptor;
					_typeDescriptor.RealizedInterfaceDescriptors.Add(realizedInterfaceDescriptor);
					realizedInterfaceDescriptor =  IReferrableHelper.TypeDescriptor;
					_typeDescriptor.RealizedInterfaceDescriptors.Add(realizedInterfaceDescriptor);
					realizedInterfaceDescriptor =  IAutosarReferrableObjectHelper.TypeDescriptor;
					_typeDescriptor.RealizedInterfaceDescriptors.Add(realizedInterfaceDescriptor);
					realizedInterfaceDescriptor =  IAutosarObjectHelper.TypeDescriptor;
					_typeDescriptor.RealizedInterfaceDescriptors.Add(realizedInterfaceDescriptor);
					realizedInterfaceDescriptor =  IHasVariationPointHelper.TypeDescriptor;
					_typeDescriptor.RealizedInterfaceDescriptors.Add(realizedInterfaceDescriptor);
					#endregion
				}
				return _typeDescriptor;
			}
		}

		/// <summary>
		/// Holds the cached descriptor after the first read.
		/// </summary>
		static ITypeDescriptor _typeDescriptor;
	}	
}

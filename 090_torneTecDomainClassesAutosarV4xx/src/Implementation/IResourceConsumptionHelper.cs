/*
 * Lazily builds and caches the descriptor for the IResourceConsumption interface. It records the
 * interface's naming, its realized interfaces, and seven collection properties. Each property says
 * which element types it may hold, how many of them, and how the collection is split. Some
 * properties point at several element-type descriptors, so reading this getter also makes each
 * referenced helper build its own descriptor, if it has not done so already.
 */
using torneTec.DomainClasses.Autosar.Foundation;
using torneTec.DomainClasses.Autosar.Foundation.Implementation;

namespace torneTec.DomainClasses.Autosar.V4xx.Implementation
{
	public class IResourceConsumptionHelper
	{
		private static ITypeDescriptor _typeDescriptor;
		public static ITypeDescriptor TypeDescriptor
		{
			get
			{
				if (_typeDescriptor == null)
				{
					// The cache field is assigned before the self-reference below is added. That
					// lets the recursive getter call return this same instance rather than start a
					// new build.
					_typeDescriptor = new TypeDescriptor(typeof(IResourceConsumption));
					_typeDescriptor.XsdName = "IResourceConsumption";
					_typeDescriptor.QualifiedName = "ResourceConsumption";
					_typeDescriptor.Description = @"Description of consumed resources by one implementation of a software.";
					_typeDescriptor.IsInterface = true;
					_typeDescriptor.LifeCycleStatus = "valid";
					// Realized interfaces go from the interface itself up through the identifiable
					// and referrable bases to the root object descriptor.
					_typeDescriptor.RealizedInterfaceDescriptors.Add(IResourceConsumptionHelper.TypeDescriptor);
					_typeDescriptor.RealizedInterfaceDescriptors.Add(IIdentifiableHelper.TypeDescriptor);
					_typeDescriptor.RealizedInterfaceDescriptors.Add(IMultilanguageReferrableHelper.TypeDescriptor);
					_typeDescriptor.RealizedInterfaceDescriptors.Add(IReferrableHelper.TypeDescriptor);
					_typeDescriptor.RealizedInterfaceDescriptors.Add(IAutosarReferrableObjectHelper.TypeDescriptor);
					_typeDescriptor.RealizedInterfaceDescriptors.Add(IAutosarObjectHelper.TypeDescriptor);
					// p is rebound by each block that follows. Only the descriptor currently being
					// set up is reached through it.
					IPropertyDescriptor p;
					{
						p = _typeDescriptor.PropertyDescriptors.AddNew();
						p.Name = "AccessCountSets";
						p.XsdName = "ACCESS-COUNT-SETS";
						p.QualifiedName = "ResourceConsumption.accessCountSet";
						p.Description = @"Set of access count values";
						p.TypeDescriptors.Add(IAccessCountSetHelper.TypeDescriptor);
						p.LowerMultiplicity = 0;
						// int.MaxValue stands in for an unbounded upper multiplicity, so with the
						// lower bound of 0 the collection may be empty or hold any number of
						// items.
						p.UpperMultiplicity = int.MaxValue;
						p.IsSplitable = true;
						// Unlike most of the later properties, this split key names the element
						// itself, not its shortName, followed by the variation-point label.
						p.Splitkey = "accessCountSet, accessCountSet.variationPoint.shortLabel";
						// Every property of this interface except MemoryUsages is given the same
						// latest binding time.
						p.LatestBindingTime = "preCompileTime";
						p.LifeCycleStatus = "valid";
						
					}
					{
						p = _typeDescriptor.PropertyDescriptors.AddNew();
						p.Name = "ExecutionTimes";
						p.XsdName = "EXECUTION-TIMES";
						p.QualifiedName = "ResourceConsumption.executionTime";
						p.Description = @"Collection of the execution time descriptions for this implementation. The aggregation of executionTime is subject to variability with the purpose to support the conditional existence of runnable entities.";
						// Four element-type descriptors are registered, so this collection is a
						// choice. Each item may be any one of these four execution-time kinds.
						p.TypeDescriptors.Add(IAnalyzedExecutionTimeHelper.TypeDescriptor);
						p.TypeDescriptors.Add(IMeasuredExecutionTimeHelper.TypeDescriptor);
						p.TypeDescriptors.Add(IRoughEstimateOfExecutionTimeHelper.TypeDescriptor);
						p.TypeDescriptors.Add(ISimulatedExecutionTimeHelper.TypeDescriptor);
						p.LowerMultiplicity = 0;
						p.UpperMultiplicity = int.MaxValue;
						p.IsSplitable = true;
						p.Splitkey = "executionTime.shortName, executionTime.variationPoint.shortLabel";
						p.LatestBindingTime = "preCompileTime";
						p.LifeCycleStatus = "valid";
						
					}
					{
						p = _typeDescriptor.PropertyDescriptors.AddNew();
						p.Name = "HeapUsages";
						p.XsdName = "HEAP-USAGES";
						p.QualifiedName = "ResourceConsumption.heapUsage";
						p.Description = @"Collection of the heap memory allocated by this implementation.";
						// These three heap-usage kinds are the same set of element types listed in
						// the IResourceConsumption_HeapUsage choice interface's own description.
						p.TypeDescriptors.Add(IMeasuredHeapUsageHelper.TypeDescriptor);
						p.TypeDescriptors.Add(IRoughEstimateHeapUsageHelper.TypeDescriptor);
						p.TypeDescriptors.Add(IWorstCaseHeapUsageHelper.TypeDescriptor);
						p.LowerMultiplicity = 0;
						p.UpperMultiplicity = int.MaxValue;
						p.IsSplitable = true;
						p.Splitkey = "heapUsage.shortName, heapUsage.variationPoint.shortLabel";
						p.LatestBindingTime = "preCompileTime";
						p.LifeCycleStatus = "valid";
						
					}
					{
						p = _typeDescriptor.PropertyDescriptors.AddNew();
						p.Name = "MemorySections";
						p.XsdName = "MEMORY-SECTIONS";
						p.QualifiedName = "ResourceConsumption.memorySection";
						p.Description = @"An abstract memory section required by this Implementation.";
						p.TypeDescriptors.Add(IMemorySectionHelper.TypeDescriptor);
						p.LowerMultiplicity = 0;
						p.UpperMultiplicity = int.MaxValue;
						p.IsSplitable = true;
						p.Splitkey = "memorySection.shortName, memorySection.variationPoint.shortLabel";
						p.LatestBindingTime = "preCompileTime";
						p.LifeCycleStatus = "valid";
						
					}
					{
						p = _typeDescriptor.PropertyDescriptors.AddNew();
						p.Name = "MemoryUsages";
						p.XsdName = "MEMORY-USAGES";
						p.QualifiedName = "ResourceConsumption.memoryUsage";
						p.Description = @"Collection of the memory allocated by the owner.";
						// Only one element type is allowed here, so this collection is not a
						// choice.
						p.TypeDescriptors.Add(IMemoryUsageHelper.TypeDescriptor);
						p.LowerMultiplicity = 0;
						p.UpperMultiplicity = int.MaxValue;
						p.IsSplitable = true;
						// The split key has only shortName, with no variation-point label, and no
						// latest binding time is set for this property. Both differ from the other
						// collections.
						p.Splitkey = "memoryUsage.shortName";
						p.LifeCycleStatus = "valid";
						
					}
					{
						p = _typeDescriptor.PropertyDescriptors.AddNew();
						// The name keeps the plural form "Prefixs" in both the member name and the
						// XSD name. Lookups must match it exactly as written.
						p.Name = "SectionNamePrefixs";
						p.XsdName = "SECTION-NAME-PREFIXS";
						p.QualifiedName = "ResourceConsumption.sectionNamePrefix";
						p.Description = @"A prefix to be used for the memory section symbol in the code.";
						p.TypeDescriptors.Add(ISectionNamePrefixHelper.TypeDescriptor);
						p.LowerMultiplicity = 0;
						p.UpperMultiplicity = int.MaxValue;
						p.IsSplitable = true;
						p.Splitkey = "sectionNamePrefix.shortName, sectionNamePrefix.variationPoint.shortLabel";
						p.LatestBindingTime = "preCompileTime";
						p.LifeCycleStatus = "valid";
						
					}
					{
						p = _typeDescriptor.PropertyDescriptors.AddNew();
						p.Name = "StackUsages";
						p.XsdName = "STACK-USAGES";
						p.QualifiedName = "ResourceConsumption.stackUsage";
						p.Description = @"Collection of the stack memory usage for each runnable entity of this implementation. The aggregation of StackUsage is subject to variability with the purpose to support the conditional existence of runnable entities.";
						// These three element types match the set listed in the
						// IResourceConsumption_StackUsage description.
						p.TypeDescriptors.Add(IMeasuredStackUsageHelper.TypeDescriptor);
						p.TypeDescriptors.Add(IRoughEstimateStackUsageHelper.TypeDescriptor);
						p.TypeDescriptors.Add(IWorstCaseStackUsageHelper.TypeDescriptor);
						p.LowerMultiplicity = 0;
						p.UpperMultiplicity = int.MaxValue;
						p.IsSplitable = true;
						p.Splitkey = "stackUsage.shortName, stackUsage.variationPoint.shortLabel";
						p.LatestBindingTime = "preCompileTime";
						p.LifeCycleStatus = "valid";
						
					}
				}
				return _typeDescriptor;
			}
		}
	}

}

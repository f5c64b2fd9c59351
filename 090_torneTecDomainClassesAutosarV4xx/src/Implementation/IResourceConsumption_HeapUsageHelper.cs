/*
 * Lazily builds and caches the descriptor for the choice interface used as the element type of
 * heap-usage collections. It sets the interface's naming and its realized interfaces only, and
 * adds no property descriptors.
 */
using torneTec.DomainClasses.Autosar.Foundation;
using torneTec.DomainClasses.Autosar.Foundation.Implementation;

namespace torneTec.DomainClasses.Autosar.V4xx.Implementation
{
	public class IResourceConsumption_HeapUsageHelper
	{
		private static ITypeDescriptor _typeDescriptor;
		public static ITypeDescriptor TypeDescriptor
		{
			get
			{
				if (_typeDescriptor == null)
				{
					// Assigning the field first is what lets the self-reference added below return
					// this same instance without recursing.
					_typeDescriptor = new TypeDescriptor(typeof(IResourceConsumption_HeapUsage));
					_typeDescriptor.XsdName = "IResourceConsumption_HeapUsage";
					// Unlike most descriptors here, the qualified name is the same string as the
					// XSD name, not a plain meta-class name.
					_typeDescriptor.QualifiedName = "IResourceConsumption_HeapUsage";
					_typeDescriptor.Description = @"Interface for the elements in a choice collection. Valid element types are:     MeasuredHeapUsage     RoughEstimateHeapUsage     WorstCaseHeapUsage";
					_typeDescriptor.IsInterface = true;
					_typeDescriptor.LifeCycleStatus = "valid";
					_typeDescriptor.RealizedInterfaceDescriptors.Add(IResourceConsumption_HeapUsageHelper.TypeDescriptor);
					// Besides its own descriptor and the heap-usage base, the interface realizes
					// the identifiable chain. It also realizes the variation-point interface, as
					// the last entry.
					_typeDescriptor.RealizedInterfaceDescriptors.Add(IHeapUsageHelper.TypeDescriptor);
					_typeDescriptor.RealizedInterfaceDescriptors.Add(IIdentifiableHelper.TypeDescriptor);
					_typeDescriptor.RealizedInterfaceDescriptors.Add(IMultilanguageReferrableHelper.TypeDescriptor);
					_typeDescriptor.RealizedInterfaceDescriptors.Add(IReferrableHelper.TypeDescriptor);
					_typeDescriptor.RealizedInterfaceDescriptors.Add(IAutosarReferrableObjectHelper.TypeDescriptor);
					_typeDescriptor.RealizedInterfaceDescriptors.Add(IAutosarObjectHelper.TypeDescriptor);
					_typeDescriptor.RealizedInterfaceDescriptors.Add(IHasVariationPointHelper.TypeDescriptor);
				}
				return _typeDescriptor;
			}
		}
	}

}

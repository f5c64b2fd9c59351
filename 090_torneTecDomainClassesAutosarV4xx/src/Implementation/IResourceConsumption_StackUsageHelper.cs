/*
 * Lazily builds and caches the descriptor for the choice interface that covers stack-usage
 * collection elements. Like the heap-usage counterpart, it sets only naming and realized
 * interfaces and declares no properties of its own.
 */
using torneTec.DomainClasses.Autosar.Foundation;
using torneTec.DomainClasses.Autosar.Foundation.Implementation;

namespace torneTec.DomainClasses.Autosar.V4xx.Implementation
{
	public class IResourceConsumption_StackUsageHelper
	{
		private static ITypeDescriptor _typeDescriptor;
		public static ITypeDescriptor TypeDescriptor
		{
			get
			{
				if (_typeDescriptor == null)
				{
					// Creating and storing the descriptor before the list below is filled lets the
					// first Add, which reads this same getter, get the cached object back.
					_typeDescriptor = new TypeDescriptor(typeof(IResourceConsumption_StackUsage));
					_typeDescriptor.XsdName = "IResourceConsumption_StackUsage";
					// The qualified name repeats the interface name here, rather than naming a
					// meta-class.
					_typeDescriptor.QualifiedName = "IResourceConsumption_StackUsage";
					_typeDescriptor.Description = @"Interface for the elements in a choice collection. Valid element types are:     MeasuredStackUsage     RoughEstimateStackUsage     WorstCaseStackUsage";
					_typeDescriptor.IsInterface = true;
					_typeDescriptor.LifeCycleStatus = "valid";
					_typeDescriptor.RealizedInterfaceDescriptors.Add(IResourceConsumption_StackUsageHelper.TypeDescriptor);
					_typeDescriptor.RealizedInterfaceDescriptors.Add(IStackUsageHelper.TypeDescriptor);
					_typeDescriptor.RealizedInterfaceDescriptors.Add(IIdentifiableHelper.TypeDescriptor);
					_typeDescriptor.RealizedInterfaceDescriptors.Add(IMultilanguageReferrableHelper.TypeDescriptor);
					_typeDescriptor.RealizedInterfaceDescriptors.Add(IReferrableHelper.TypeDescriptor);
					_typeDescriptor.RealizedInterfaceDescriptors.Add(IAutosarReferrableObjectHelper.TypeDescriptor);
					_typeDescriptor.RealizedInterfaceDescriptors.Add(IAutosarObjectHelper.TypeDescriptor);
					// Realizing the variation-point interface is what ties the stack-usage choice
					// elements to the variation-point split keys used on the StackUsages property.
					_typeDescriptor.RealizedInterfaceDescriptors.Add(IHasVariationPointHelper.TypeDescriptor);
				}
				return _typeDescriptor;
			}
		}
	}

}

/*
 * Creates the metadata for ITdEventServiceInstance, the shared parent of the service-instance
 * event, field and method timing events. It is built once, on the first read of TypeDescriptor,
 * and cached after that. Each of those three sibling helpers adds this descriptor to its realized
 * interfaces. The first sibling to be read therefore builds this one too, and the others reuse it.
 */
using System.ComponentModel;
using torneTec.DomainClasses.Autosar.Foundation;
using torneTec.DomainClasses.Autosar.Foundation.Implementation;

namespace torneTec.DomainClasses.Autosar.V4xx.Implementation
{
#region Helper classes
	
    public class ITdEventServiceInstanceHelper
	{
		/// <summary>
		/// Shared cache. It is null before the first read and holds the finished descriptor
		/// afterwards.
		/// </summary>
		private static ITypeDescriptor _typeDescriptor;
		public static ITypeDescriptor TypeDescriptor
		{
			get
			{
				if (_typeDescriptor == null)
				{
					// Assigning the field at once lets the self-reference below return this object
					// rather than start a new build inside the getter.
					_typeDescriptor = new torneTec.DomainClasses.Autosar.Foundation.Implementation.TypeDescriptor(typeof(ITdEventServiceInstance));
					_typeDescriptor.XsdName = "ITdEventServiceInstance";
					_typeDescriptor.QualifiedName = "TDEventServiceInstance";
					_typeDescriptor.Description = @"This is the abstract parent class to describe specific timing description event types for service-oriented communication.";
					_typeDescriptor.IsInterface = true;
					_typeDescriptor.LifeCycleStatus = "draft";
					// The descriptor includes itself as a realized interface. The entries after it
					// list the ancestors from ITimingDescriptionEvent down to IHasVariationPoint.
					_typeDescriptor.RealizedInterfaceDescriptors.Add(ITdEventServiceInstanceHelper.TypeDescriptor);
					_typeDescriptor.RealizedInterfaceDescriptors.Add(ITimingDescriptionEventHelper.TypeDescriptor);
					_typeDescriptor.RealizedInterfaceDescriptors.Add(ITimingDescriptionHelper.TypeDescriptor);
					_typeDescriptor.RealizedInterfaceDescriptors.Add(IIdentifiableHelper.TypeDescriptor);
					_typeDescriptor.RealizedInterfaceDescriptors.Add(IMultilanguageReferrableHelper.TypeDescriptor);
					_typeDescriptor.RealizedInterfaceDescriptors.Add(IReferrableHelper.TypeDescriptor);
					_typeDescriptor.RealizedInterfaceDescriptors.Add(IAutosarReferrableObjectHelper.TypeDescriptor);
					_typeDescriptor.RealizedInterfaceDescriptors.Add(IAutosarObjectHelper.TypeDescriptor);
					_typeDescriptor.RealizedInterfaceDescriptors.Add(IHasVariationPointHelper.TypeDescriptor);
					// This is the only property defined at this level. The event, field and method
					// descriptors each add their own properties and do not copy this one.
					IPropertyDescriptor typeTdEventServiceInstanceHelperServiceInstanceToPortPrototypeMappingRef = _typeDescriptor.PropertyDescriptors.AddNew();
					typeTdEventServiceInstanceHelperServiceInstanceToPortPrototypeMappingRef.Name = "ServiceInstanceToPortPrototypeMappingRef";
					typeTdEventServiceInstanceHelperServiceInstanceToPortPrototypeMappingRef.XsdName = "SERVICE-INSTANCE-TO-PORT-PROTOTYPE-MAPPING-REF";
					typeTdEventServiceInstanceHelperServiceInstanceToPortPrototypeMappingRef.QualifiedName = "TDEventServiceInstance.serviceInstanceToPortPrototypeMapping";
					typeTdEventServiceInstanceHelperServiceInstanceToPortPrototypeMappingRef.Description = @"The service and the port this service is provided. [LifeCycleStatus = DRAFT!!!]";
					typeTdEventServiceInstanceHelperServiceInstanceToPortPrototypeMappingRef.TypeDescriptors.Add(IServiceInstanceToPortPrototypeMappingObjectRefHelper.TypeDescriptor);
					// The mapping reference is optional and holds at most one value.
					typeTdEventServiceInstanceHelperServiceInstanceToPortPrototypeMappingRef.LowerMultiplicity = 0;
					typeTdEventServiceInstanceHelperServiceInstanceToPortPrototypeMappingRef.UpperMultiplicity = 1;
					typeTdEventServiceInstanceHelperServiceInstanceToPortPrototypeMappingRef.LifeCycleStatus = "draft";
				}
				// Hands back the cached descriptor on every read.
				return _typeDescriptor;
			}
		}
	} // class ITdEventServiceInstanceHelper


	#endregion
} // namespace

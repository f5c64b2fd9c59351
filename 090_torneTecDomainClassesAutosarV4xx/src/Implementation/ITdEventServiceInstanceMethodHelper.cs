/*
 * Builds the metadata descriptor for the ITdEventServiceInstanceMethod interface once and caches
 * it for all callers. The descriptor carries the XSD and qualified names, a description and the
 * "draft" life-cycle status. It also lists the realized interface descriptors collected from other
 * helper classes, and defines two properties: an optional reference to a client-server operation
 * and a required method-type value. On the first read, each helper named in the realized-interface
 * list is asked for its descriptor, which may build that one as well.
 */
using System.ComponentModel;
using torneTec.DomainClasses.Autosar.Foundation;
using torneTec.DomainClasses.Autosar.Foundation.Implementation;

namespace torneTec.DomainClasses.Autosar.V4xx.Implementation
{
#region Helper classes
	
    public class ITdEventServiceInstanceMethodHelper
	{
		/// <summary>
		/// Holds the one descriptor instance. It is filled on the first read of TypeDescriptor and
		/// then reused.
		/// </summary>
		private static ITypeDescriptor _typeDescriptor;
		public static ITypeDescriptor TypeDescriptor
		{
			get
			{
				// Only the first read enters this block. Every later read skips it and returns the
				// stored value directly.
				if (_typeDescriptor == null)
				{
					// The field is set before the realized-interface list is filled. This is what
					// makes the self-reference below work: it returns the object under
					// construction instead of calling this branch again and recursing without end.
					_typeDescriptor = new torneTec.DomainClasses.Autosar.Foundation.Implementation.TypeDescriptor(typeof(ITdEventServiceInstanceMethod));
					_typeDescriptor.XsdName = "ITdEventServiceInstanceMethod";
					_typeDescriptor.QualifiedName = "TDEventServiceInstanceMethod";
					_typeDescriptor.Description = @"This is used to describe timing description events related to methods of a service.";
					_typeDescriptor.IsInterface = true;
					_typeDescriptor.LifeCycleStatus = "draft";
					// The interface lists itself first, then its parent ITdEventServiceInstance
					// and that parent's ancestors.
					_typeDescriptor.RealizedInterfaceDescriptors.Add(ITdEventServiceInstanceMethodHelper.TypeDescriptor);
					_typeDescriptor.RealizedInterfaceDescriptors.Add(ITdEventServiceInstanceHelper.TypeDescriptor);
					_typeDescriptor.RealizedInterfaceDescriptors.Add(ITimingDescriptionEventHelper.TypeDescriptor);
					_typeDescriptor.RealizedInterfaceDescriptors.Add(ITimingDescriptionHelper.TypeDescriptor);
					_typeDescriptor.RealizedInterfaceDescriptors.Add(IIdentifiableHelper.TypeDescriptor);
					_typeDescriptor.RealizedInterfaceDescriptors.Add(IMultilanguageReferrableHelper.TypeDescriptor);
					_typeDescriptor.RealizedInterfaceDescriptors.Add(IReferrableHelper.TypeDescriptor);
					_typeDescriptor.RealizedInterfaceDescriptors.Add(IAutosarReferrableObjectHelper.TypeDescriptor);
					_typeDescriptor.RealizedInterfaceDescriptors.Add(IAutosarObjectHelper.TypeDescriptor);
					_typeDescriptor.RealizedInterfaceDescriptors.Add(IHasVariationPointHelper.TypeDescriptor);
					IPropertyDescriptor typeTdEventServiceInstanceMethodHelperMethodRef = _typeDescriptor.PropertyDescriptors.AddNew();
					typeTdEventServiceInstanceMethodHelperMethodRef.Name = "MethodRef";
					typeTdEventServiceInstanceMethodHelperMethodRef.XsdName = "METHOD-REF";
					typeTdEventServiceInstanceMethodHelperMethodRef.QualifiedName = "TDEventServiceInstanceMethod.method";
					typeTdEventServiceInstanceMethodHelperMethodRef.Description = @"The method provided by the service. [LifeCycleStatus = DRAFT!!!]";
					// The method reference accepts objects described by
					// IClientServerOperationObjectRefHelper's descriptor.
					typeTdEventServiceInstanceMethodHelperMethodRef.TypeDescriptors.Add(IClientServerOperationObjectRefHelper.TypeDescriptor);
					// A lower bound of 0 with an upper bound of 1 means the method may be left
					// unreferenced, but at most one can be set.
					typeTdEventServiceInstanceMethodHelperMethodRef.LowerMultiplicity = 0;
					typeTdEventServiceInstanceMethodHelperMethodRef.UpperMultiplicity = 1;
					typeTdEventServiceInstanceMethodHelperMethodRef.LifeCycleStatus = "draft";
					IPropertyDescriptor typeTdEventServiceInstanceMethodHelperTdEventServiceInstanceMethodType = _typeDescriptor.PropertyDescriptors.AddNew();
					typeTdEventServiceInstanceMethodHelperTdEventServiceInstanceMethodType.Name = "TdEventServiceInstanceMethodType";
					typeTdEventServiceInstanceMethodHelperTdEventServiceInstanceMethodType.XsdName = "TD-EVENT-SERVICE-INSTANCE-METHOD-TYPE";
					typeTdEventServiceInstanceMethodHelperTdEventServiceInstanceMethodType.QualifiedName = "TDEventServiceInstanceMethod.tdEventServiceInstanceMethodType";
					typeTdEventServiceInstanceMethodHelperTdEventServiceInstanceMethodType.Description = @"The specific type of this timing event. [LifeCycleStatus = DRAFT!!!]";
					// The method-type property is required exactly once, and it has no type
					// descriptor added here.
					typeTdEventServiceInstanceMethodHelperTdEventServiceInstanceMethodType.LowerMultiplicity = 1;
					typeTdEventServiceInstanceMethodHelperTdEventServiceInstanceMethodType.UpperMultiplicity = 1;
					typeTdEventServiceInstanceMethodHelperTdEventServiceInstanceMethodType.LifeCycleStatus = "draft";
				}
				// Returns the same cached object every time.
				return _typeDescriptor;
			}
		}
	} // class ITdEventServiceInstanceMethodHelper


	#endregion
} // namespace

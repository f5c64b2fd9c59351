/*
 * Creates the metadata descriptor for the ITdEventServiceInstanceField interface when it is first
 * requested and keeps it in a static field. Later calls get the same object. The descriptor holds
 * naming, a description and the "draft" status. It also lists realized interfaces taken from the
 * TypeDescriptor properties of other helpers, plus an optional FieldRef property and a required
 * field-type property. The layout matches the event and method helpers next to it; only the
 * reference target and the names differ.
 */
using System.ComponentModel;
using torneTec.DomainClasses.Autosar.Foundation;
using torneTec.DomainClasses.Autosar.Foundation.Implementation;

namespace torneTec.DomainClasses.Autosar.V4xx.Implementation
{
#region Helper classes
	
    public class ITdEventServiceInstanceFieldHelper
	{
		/// <summary>
		/// Stays null until the first read of TypeDescriptor. After that it holds the single shared
		/// descriptor.
		/// </summary>
		private static ITypeDescriptor _typeDescriptor;
		public static ITypeDescriptor TypeDescriptor
		{
			get
			{
				if (_typeDescriptor == null)
				{
					// Storing the new object before filling it in matters. The self-lookup a few
					// lines below then returns this object instead of starting construction a
					// second time.
					_typeDescriptor = new torneTec.DomainClasses.Autosar.Foundation.Implementation.TypeDescriptor(typeof(ITdEventServiceInstanceField));
					_typeDescriptor.XsdName = "ITdEventServiceInstanceField";
					_typeDescriptor.QualifiedName = "TDEventServiceInstanceField";
					_typeDescriptor.Description = @"This is used to describe timing description events related to fields of a service.";
					_typeDescriptor.IsInterface = true;
					_typeDescriptor.LifeCycleStatus = "draft";
					// The first entry is the descriptor itself. The entries that follow walk up
					// the parent interfaces, from ITdEventServiceInstance to IHasVariationPoint.
					_typeDescriptor.RealizedInterfaceDescriptors.Add(ITdEventServiceInstanceFieldHelper.TypeDescriptor);
					// Reading a parent helper's TypeDescriptor builds that parent's descriptor on
					// demand, so its own realized-interface list is filled before it is added
					// here.
					_typeDescriptor.RealizedInterfaceDescriptors.Add(ITdEventServiceInstanceHelper.TypeDescriptor);
					_typeDescriptor.RealizedInterfaceDescriptors.Add(ITimingDescriptionEventHelper.TypeDescriptor);
					_typeDescriptor.RealizedInterfaceDescriptors.Add(ITimingDescriptionHelper.TypeDescriptor);
					_typeDescriptor.RealizedInterfaceDescriptors.Add(IIdentifiableHelper.TypeDescriptor);
					_typeDescriptor.RealizedInterfaceDescriptors.Add(IMultilanguageReferrableHelper.TypeDescriptor);
					_typeDescriptor.RealizedInterfaceDescriptors.Add(IReferrableHelper.TypeDescriptor);
					_typeDescriptor.RealizedInterfaceDescriptors.Add(IAutosarReferrableObjectHelper.TypeDescriptor);
					_typeDescriptor.RealizedInterfaceDescriptors.Add(IAutosarObjectHelper.TypeDescriptor);
					_typeDescriptor.RealizedInterfaceDescriptors.Add(IHasVariationPointHelper.TypeDescriptor);
					IPropertyDescriptor typeTdEventServiceInstanceFieldHelperFieldRef = _typeDescriptor.PropertyDescriptors.AddNew();
					typeTdEventServiceInstanceFieldHelperFieldRef.Name = "FieldRef";
					typeTdEventServiceInstanceFieldHelperFieldRef.XsdName = "FIELD-REF";
					typeTdEventServiceInstanceFieldHelperFieldRef.QualifiedName = "TDEventServiceInstanceField.field";
					typeTdEventServiceInstanceFieldHelperFieldRef.Description = @"The field provided by the service. [LifeCycleStatus = DRAFT!!!]";
					// FieldRef may point only at objects described by IFieldObjectRefHelper's
					// descriptor.
					typeTdEventServiceInstanceFieldHelperFieldRef.TypeDescriptors.Add(IFieldObjectRefHelper.TypeDescriptor);
					// With a lower bound of 0 and an upper bound of 1, an instance may leave
					// FieldRef unset but may not hold more than one.
					typeTdEventServiceInstanceFieldHelperFieldRef.LowerMultiplicity = 0;
					typeTdEventServiceInstanceFieldHelperFieldRef.UpperMultiplicity = 1;
					typeTdEventServiceInstanceFieldHelperFieldRef.LifeCycleStatus = "draft";
					IPropertyDescriptor typeTdEventServiceInstanceFieldHelperTdEventServiceInstanceFieldType = _typeDescriptor.PropertyDescriptors.AddNew();
					typeTdEventServiceInstanceFieldHelperTdEventServiceInstanceFieldType.Name = "TdEventServiceInstanceFieldType";
					typeTdEventServiceInstanceFieldHelperTdEventServiceInstanceFieldType.XsdName = "TD-EVENT-SERVICE-INSTANCE-FIELD-TYPE";
					typeTdEventServiceInstanceFieldHelperTdEventServiceInstanceFieldType.QualifiedName = "TDEventServiceInstanceField.tdEventServiceInstanceFieldType";
					typeTdEventServiceInstanceFieldHelperTdEventServiceInstanceFieldType.Description = @"The specific type of this timing event. [LifeCycleStatus = DRAFT!!!]";
					// This property must appear exactly once. No type descriptor is added to it in
					// this code.
					typeTdEventServiceInstanceFieldHelperTdEventServiceInstanceFieldType.LowerMultiplicity = 1;
					typeTdEventServiceInstanceFieldHelperTdEventServiceInstanceFieldType.UpperMultiplicity = 1;
					typeTdEventServiceInstanceFieldHelperTdEventServiceInstanceFieldType.LifeCycleStatus = "draft";
				}
				// Returns the cached descriptor, which is built only on the first call.
				return _typeDescriptor;
			}
		}
	} // class ITdEventServiceInstanceFieldHelper


	#endregion
} // namespace

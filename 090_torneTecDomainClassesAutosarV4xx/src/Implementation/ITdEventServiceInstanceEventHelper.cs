/*
 * Builds the metadata descriptor for the ITdEventServiceInstanceEvent interface when it is first
 * requested, then returns that same instance on every later read. The descriptor holds the XSD and
 * qualified names, a description, the "draft" life-cycle status, a list of realized interface
 * descriptors taken from other helper classes, and two property descriptors. The first read of
 * TypeDescriptor can also make each referenced helper build its own descriptor, so one call may
 * construct a whole chain of descriptors.
 */
using System.ComponentModel;
using torneTec.DomainClasses.Autosar.Foundation;
using torneTec.DomainClasses.Autosar.Foundation.Implementation;

namespace torneTec.DomainClasses.Autosar.V4xx.Implementation
{
#region Helper classes
	
    public class ITdEventServiceInstanceEventHelper
	{
		/// <summary>
		/// Cached descriptor. It stays null until TypeDescriptor is first read, and nothing in this
		/// class resets it.
		/// </summary>
		private static ITypeDescriptor _typeDescriptor;
		public static ITypeDescriptor TypeDescriptor
		{
			get
			{
				if (_typeDescriptor == null)
				{
					// The field is assigned before anything is added to it. This lets the
					// self-reference a few lines down find a non-null value and get back this
					// partly built descriptor. If the assignment came later, the getter would call
					// itself again and again until the stack overflowed.
					_typeDescriptor = new torneTec.DomainClasses.Autosar.Foundation.Implementation.TypeDescriptor(typeof(ITdEventServiceInstanceEvent));
					_typeDescriptor.XsdName = "ITdEventServiceInstanceEvent";
					_typeDescriptor.QualifiedName = "TDEventServiceInstanceEvent";
					_typeDescriptor.Description = @"This is used to describe timing description events related to events of a service.";
					_typeDescriptor.IsInterface = true;
					_typeDescriptor.LifeCycleStatus = "draft";
					// The descriptor lists itself first among its realized interfaces. After it
					// comes the parent chain, from ITdEventServiceInstance down to
					// IHasVariationPoint.
					_typeDescriptor.RealizedInterfaceDescriptors.Add(ITdEventServiceInstanceEventHelper.TypeDescriptor);
					// Each Add reads another helper's TypeDescriptor, which makes that helper
					// build its descriptor first if it has not done so yet.
					_typeDescriptor.RealizedInterfaceDescriptors.Add(ITdEventServiceInstanceHelper.TypeDescriptor);
					_typeDescriptor.RealizedInterfaceDescriptors.Add(ITimingDescriptionEventHelper.TypeDescriptor);
					_typeDescriptor.RealizedInterfaceDescriptors.Add(ITimingDescriptionHelper.TypeDescriptor);
					_typeDescriptor.RealizedInterfaceDescriptors.Add(IIdentifiableHelper.TypeDescriptor);
					_typeDescriptor.RealizedInterfaceDescriptors.Add(IMultilanguageReferrableHelper.TypeDescriptor);
					_typeDescriptor.RealizedInterfaceDescriptors.Add(IReferrableHelper.TypeDescriptor);
					_typeDescriptor.RealizedInterfaceDescriptors.Add(IAutosarReferrableObjectHelper.TypeDescriptor);
					_typeDescriptor.RealizedInterfaceDescriptors.Add(IAutosarObjectHelper.TypeDescriptor);
					_typeDescriptor.RealizedInterfaceDescriptors.Add(IHasVariationPointHelper.TypeDescriptor);
					IPropertyDescriptor typeTdEventServiceInstanceEventHelperEventRef = _typeDescriptor.PropertyDescriptors.AddNew();
					typeTdEventServiceInstanceEventHelperEventRef.Name = "EventRef";
					typeTdEventServiceInstanceEventHelperEventRef.XsdName = "EVENT-REF";
					typeTdEventServiceInstanceEventHelperEventRef.QualifiedName = "TDEventServiceInstanceEvent.event";
					typeTdEventServiceInstanceEventHelperEventRef.Description = @"The event provided by the service. [LifeCycleStatus = DRAFT!!!]";
					typeTdEventServiceInstanceEventHelperEventRef.TypeDescriptors.Add(IVariableDataPrototypeObjectRefHelper.TypeDescriptor);
					// Bounds of 0 and 1 make the event reference optional and single-valued.
					typeTdEventServiceInstanceEventHelperEventRef.LowerMultiplicity = 0;
					typeTdEventServiceInstanceEventHelperEventRef.UpperMultiplicity = 1;
					typeTdEventServiceInstanceEventHelperEventRef.LifeCycleStatus = "draft";
					IPropertyDescriptor typeTdEventServiceInstanceEventHelperTdEventServiceInstanceEventType = _typeDescriptor.PropertyDescriptors.AddNew();
					typeTdEventServiceInstanceEventHelperTdEventServiceInstanceEventType.Name = "TdEventServiceInstanceEventType";
					typeTdEventServiceInstanceEventHelperTdEventServiceInstanceEventType.XsdName = "TD-EVENT-SERVICE-INSTANCE-EVENT-TYPE";
					typeTdEventServiceInstanceEventHelperTdEventServiceInstanceEventType.QualifiedName = "TDEventServiceInstanceEvent.tdEventServiceInstanceEventType";
					typeTdEventServiceInstanceEventHelperTdEventServiceInstanceEventType.Description = @"The specific type of this timing event. [LifeCycleStatus = DRAFT!!!]";
					// Bounds of 1 and 1 require the type property exactly once. Unlike EventRef,
					// no type descriptor is attached to it here.
					typeTdEventServiceInstanceEventHelperTdEventServiceInstanceEventType.LowerMultiplicity = 1;
					typeTdEventServiceInstanceEventHelperTdEventServiceInstanceEventType.UpperMultiplicity = 1;
					typeTdEventServiceInstanceEventHelperTdEventServiceInstanceEventType.LifeCycleStatus = "draft";
				}
				// Every read after the first skips the block above and returns the cached
				// instance.
				return _typeDescriptor;
			}
		}
	} // class ITdEventServiceInstanceEventHelper


	#endregion
} // namespace

/*
 * Builds on first read, and then caches, the metadata descriptor for IHealthChannelExternalStatus.
 * The type and each of its three properties are marked removed. Its realized-interface list starts
 * with itself, then the HealthChannel descriptor, then the identifiable, multilanguage-referrable,
 * referrable and AUTOSAR descriptors. Each property points at a descriptor from another helper: an
 * instance reference, a list of reported statuses and a process reference. The first access can
 * therefore trigger the builds of all of those helpers.
 */
using torneTec.DomainClasses.Autosar.Foundation;
using torneTec.DomainClasses.Autosar.Foundation.Implementation;

namespace torneTec.DomainClasses.Autosar.V4xx.Implementation
{
	/// <summary>
	/// This element defines a health channel representing the status of an external health channel.
	/// </summary>
	public class IHealthChannelExternalStatusHelper
	{
		#region OMG Type: HealthChannelExternalStatus
		/// <summary>
		/// Gets the TypeDescriptor which describe this element.
		/// The TypeDescriptor can be used to get informations of this element the Attributes, ...
		/// </summary>
		private static ITypeDescriptor _typeDescriptor;
		public static ITypeDescriptor TypeDescriptor
		{
			get
			{
				if (_typeDescriptor == null)
				{
					_typeDescriptor = new TypeDescriptor(typeof(IHealthChannelExternalStatus));
					_typeDescriptor.XsdName = "IHealthChannelExternalStatus";
					_typeDescriptor.QualifiedName = "HealthChannelExternalStatus";
					_typeDescriptor.Description = @"This element defines a health channel representing the status of an external health channel.";
					_typeDescriptor.IsInterface = true;
					// The whole type is marked "removed" here, not just some of its properties as
					// in the reported-status helper.
					_typeDescriptor.LifeCycleStatus = "removed";
					// The field is already non-null, so this read returns the instance under
					// construction, which becomes the first entry in the list.
					_typeDescriptor.RealizedInterfaceDescriptors.Add(TypeDescriptor);
					// Reading IHealthChannelHelper.TypeDescriptor may build that descriptor now.
					// Its own build reads the identifiable and referrable helpers listed on the
					// following lines.
					_typeDescriptor.RealizedInterfaceDescriptors.Add(IHealthChannelHelper.TypeDescriptor);
					_typeDescriptor.RealizedInterfaceDescriptors.Add(IIdentifiableHelper.TypeDescriptor);
					_typeDescriptor.RealizedInterfaceDescriptors.Add(IMultilanguageReferrableHelper.TypeDescriptor);
					_typeDescriptor.RealizedInterfaceDescriptors.Add(IReferrableHelper.TypeDescriptor);
					_typeDescriptor.RealizedInterfaceDescriptors.Add(IAutosarReferrableObjectHelper.TypeDescriptor);
					_typeDescriptor.RealizedInterfaceDescriptors.Add(IAutosarObjectHelper.TypeDescriptor);

					IPropertyDescriptor propdescr_HealthChannelIref = _typeDescriptor.PropertyDescriptors.AddNew();
					propdescr_HealthChannelIref.Name = "HealthChannelIref";
					propdescr_HealthChannelIref.XsdName = "HEALTH-CHANNEL-IREF";
					propdescr_HealthChannelIref.QualifiedName = "HealthChannelExternalStatus.healthChannel";
					propdescr_HealthChannelIref.Description = @"Refers to the HealthChannel. [LifeCycleStatus = REMOVED!!!]";
					// The health-channel property is typed by the instance-reference descriptor
					// from IRPortPrototypeInExecutableInstanceRefHelper.
					propdescr_HealthChannelIref.TypeDescriptors.Add(IRPortPrototypeInExecutableInstanceRefHelper.TypeDescriptor);
					propdescr_HealthChannelIref.LowerMultiplicity = 0;
					propdescr_HealthChannelIref.UpperMultiplicity = 1;
					propdescr_HealthChannelIref.LifeCycleStatus = "removed";

					IPropertyDescriptor propdescr_NotifiedStatuss = _typeDescriptor.PropertyDescriptors.AddNew();
					propdescr_NotifiedStatuss.Name = "NotifiedStatuss";
					propdescr_NotifiedStatuss.XsdName = "NOTIFIED-STATUSS";
					propdescr_NotifiedStatuss.QualifiedName = "HealthChannelExternalStatus.notifiedStatus";
					propdescr_NotifiedStatuss.Description = @"This is a list of statuses which shall trigger the RecoveryNotification of this HealthChannelExternalStatus. [LifeCycleStatus = REMOVED!!!]";
					// NotifiedStatuss is typed by the descriptor built in
					// IHealthChannelExternalReportedStatusHelper, so that descriptor is built at
					// this point if it has not been read yet.
					propdescr_NotifiedStatuss.TypeDescriptors.Add(IHealthChannelExternalReportedStatusHelper.TypeDescriptor);
					propdescr_NotifiedStatuss.LowerMultiplicity = 0;
					// An upper bound of int.MaxValue makes this a list with no practical limit, so
					// it may hold zero, one or many reported statuses. It is the only multi-valued
					// property of this type.
					propdescr_NotifiedStatuss.UpperMultiplicity = int.MaxValue;
					propdescr_NotifiedStatuss.LifeCycleStatus = "removed";

					IPropertyDescriptor propdescr_ProcessRef = _typeDescriptor.PropertyDescriptors.AddNew();
					propdescr_ProcessRef.Name = "ProcessRef";
					propdescr_ProcessRef.XsdName = "PROCESS-REF";
					propdescr_ProcessRef.QualifiedName = "HealthChannelExternalStatus.process";
					propdescr_ProcessRef.Description = @"Defines the Process this Health Channel shall be monitored. [LifeCycleStatus = REMOVED!!!]";
					// The process reference is typed by the descriptor from
					// IProcessObjectRefHelper and is single-valued.
					propdescr_ProcessRef.TypeDescriptors.Add(IProcessObjectRefHelper.TypeDescriptor);
					propdescr_ProcessRef.LowerMultiplicity = 0;
					propdescr_ProcessRef.UpperMultiplicity = 1;
					propdescr_ProcessRef.LifeCycleStatus = "removed";

				}
				// Every call returns this one cached instance, even though it is marked removed.
				return _typeDescriptor;
			}
		}
		#endregion
	}
}

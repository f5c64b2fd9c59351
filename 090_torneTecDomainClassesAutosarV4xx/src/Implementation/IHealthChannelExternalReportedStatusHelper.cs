/*
 * Builds on first read, and then caches, the metadata descriptor for
 * IHealthChannelExternalReportedStatus. The descriptor realizes itself and the AUTOSAR-object
 * descriptor. It carries two optional single-valued properties: StatusId, a plain value with no
 * type descriptor, and StatusRef, which is typed by the descriptor from
 * IPhmHealthChannelStatusObjectRefHelper.
 */
using torneTec.DomainClasses.Autosar.Foundation;
using torneTec.DomainClasses.Autosar.Foundation.Implementation;

namespace torneTec.DomainClasses.Autosar.V4xx.Implementation
{
	/// <summary>
	/// This element defines a health channel representing the status of an external health channel.
	/// </summary>
	public class IHealthChannelExternalReportedStatusHelper
	{
		#region OMG Type: HealthChannelExternalReportedStatus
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
					_typeDescriptor = new TypeDescriptor(typeof(IHealthChannelExternalReportedStatus));
					_typeDescriptor.XsdName = "IHealthChannelExternalReportedStatus";
					_typeDescriptor.QualifiedName = "HealthChannelExternalReportedStatus";
					_typeDescriptor.Description = @"This element defines a health channel representing the status of an external health channel.";
					_typeDescriptor.IsInterface = true;
					_typeDescriptor.LifeCycleStatus = "valid";
					// This reads the field that was assigned three lines earlier, so the same
					// instance is added to its own list.
					_typeDescriptor.RealizedInterfaceDescriptors.Add(TypeDescriptor);
					_typeDescriptor.RealizedInterfaceDescriptors.Add(IAutosarObjectHelper.TypeDescriptor);

					IPropertyDescriptor propdescr_StatusId = _typeDescriptor.PropertyDescriptors.AddNew();
					propdescr_StatusId.Name = "StatusId";
					propdescr_StatusId.XsdName = "STATUS-ID";
					propdescr_StatusId.QualifiedName = "HealthChannelExternalReportedStatus.statusId";
					propdescr_StatusId.Description = @"Defines the numeric value which is used to identify the reporting of this HealthChannelExternalReportedStatus to the Phm.";
					propdescr_StatusId.LowerMultiplicity = 0;
					propdescr_StatusId.UpperMultiplicity = 1;
					propdescr_StatusId.LifeCycleStatus = "valid";

					// StatusRef is the one property in this type that is linked to another
					// helper's descriptor. It is also the one marked removed.
					IPropertyDescriptor propdescr_StatusRef = _typeDescriptor.PropertyDescriptors.AddNew();
					propdescr_StatusRef.Name = "StatusRef";
					propdescr_StatusRef.XsdName = "STATUS-REF";
					propdescr_StatusRef.QualifiedName = "HealthChannelExternalReportedStatus.status";
					// The removed state appears twice: as a REMOVED marker in the description text
					// for readers, and as "removed" in LifeCycleStatus below as data. The type as
					// a whole stays "valid".
					propdescr_StatusRef.Description = @"Reference to one status of a PhmHealthChannel. [LifeCycleStatus = REMOVED!!!]";
					// Reading this getter may build the referenced helper's descriptor during this
					// build.
					propdescr_StatusRef.TypeDescriptors.Add(IPhmHealthChannelStatusObjectRefHelper.TypeDescriptor);
					propdescr_StatusRef.LowerMultiplicity = 0;
					propdescr_StatusRef.UpperMultiplicity = 1;
					// Only this property is marked removed; StatusId above keeps "valid".
					propdescr_StatusRef.LifeCycleStatus = "removed";

				}
				return _typeDescriptor;
			}
		}
		#endregion
	}
}

/*
 * Builds the descriptor for ILinCommunicationConnector, the connector of a LIN slave, on first
 * read and caches it. After assigning the static field, it adds eight realized interface
 * descriptors, starting with its own. It then declares four properties in this order: an optional
 * InitialNad, two unbounded frame collections whose element types come from
 * ILinConfigurableFrameHelper and ILinOrderedConfigurableFrameHelper, and an optional
 * ScheduleChangeNextTimeBase setting. Each descriptor read from another helper is built and cached
 * there on first access, so the first read here can trigger the construction of several others.
 */
#region namespaces

using System;
using System.ComponentModel;
using torneTec.DomainClasses.Autosar.Foundation;
using torneTec.DomainClasses.Autosar.Foundation.Implementation;
using torneTec.DomainClasses.Autosar.V4xx.Implementation;
using torneTec.DomainClasses.Autosar.V4xx;

#endregion namespaces

namespace torneTec.DomainClasses.Autosar.V4xx.Implementation
{
	#region class ILinCommunicationConnectorHelper

	public class ILinCommunicationConnectorHelper
	{
		#region type descriptor

		private static ITypeDescriptor _typeDescriptor;

		public static ITypeDescriptor TypeDescriptor
		{
			get
			{
				if (_typeDescriptor == null)
				{
					// This must stay ahead of the Add calls, because the self-add and any helper
					// reading this property back during construction rely on the field already
					// being non-null.
					_typeDescriptor = new torneTec.DomainClasses.Autosar.Foundation.Implementation.TypeDescriptor(typeof(ILinCommunicationConnector));
					_typeDescriptor.XsdName = "ILinCommunicationConnector";
					_typeDescriptor.QualifiedName = "LinCommunicationConnector";
					_typeDescriptor.Description = "LIN bus specific communication connector attributes.";
					_typeDescriptor.IsInterface = true;
					_typeDescriptor.LifeCycleStatus = "valid";
					_typeDescriptor.RealizedInterfaceDescriptors.Add(TypeDescriptor);
					_typeDescriptor.RealizedInterfaceDescriptors.Add(ICommunicationConnectorHelper.TypeDescriptor);
					_typeDescriptor.RealizedInterfaceDescriptors.Add(IIdentifiableHelper.TypeDescriptor);
					_typeDescriptor.RealizedInterfaceDescriptors.Add(IMultilanguageReferrableHelper.TypeDescriptor);
					_typeDescriptor.RealizedInterfaceDescriptors.Add(IReferrableHelper.TypeDescriptor);
					_typeDescriptor.RealizedInterfaceDescriptors.Add(IAutosarReferrableObjectHelper.TypeDescriptor);
					_typeDescriptor.RealizedInterfaceDescriptors.Add(IAutosarObjectHelper.TypeDescriptor);
					_typeDescriptor.RealizedInterfaceDescriptors.Add(IHasVariationPointHelper.TypeDescriptor);


					#region member PropertyDescriptors

					{
						// Each block calls AddNew once, giving one property descriptor per block,
						// and the blocks run in source order.
						IPropertyDescriptor p = _typeDescriptor.PropertyDescriptors.AddNew();

						p.Name = "InitialNad";
						p.XsdName = "INITIAL-NAD";
						p.QualifiedName = "LinCommunicationConnector.initialNad";
						p.Description = "Initial NAD of the LIN slave.";
						// InitialNad is optional and single (0 to 1) and, like the other scalar
						// properties here, carries no type descriptor.
						p.LowerMultiplicity = 0;
						p.UpperMultiplicity = 1;
						p.LifeCycleStatus = "valid";
					}
					#endregion member PropertyDescriptors

					#region member PropertyDescriptors

					{
						IPropertyDescriptor p = _typeDescriptor.PropertyDescriptors.AddNew();

						p.Name = "LinConfigurableFrames";
						p.XsdName = "LIN-CONFIGURABLE-FRAMES";
						p.QualifiedName = "LinCommunicationConnector.linConfigurableFrame";
						p.Description = "LinConfigurableFrames shall list all frames (unconditional frames, event-triggered frames and sporadic frames) processed by the slave node. This element is necessary for the LIN 2.0 Assign-Frame command.";
						// This is the element type of the unordered frame list. Both frame
						// collections may be empty (lower bound 0) and use int.MaxValue as their
						// upper bound.
						p.TypeDescriptors.Add(ILinConfigurableFrameHelper.TypeDescriptor);

						p.LowerMultiplicity = 0;
						p.UpperMultiplicity = int.MaxValue;
						p.LifeCycleStatus = "valid";
					}
					#endregion member PropertyDescriptors

					#region member PropertyDescriptors

					{
						IPropertyDescriptor p = _typeDescriptor.PropertyDescriptors.AddNew();

						p.Name = "LinOrderedConfigurableFrames";
						p.XsdName = "LIN-ORDERED-CONFIGURABLE-FRAMES";
						p.QualifiedName = "LinCommunicationConnector.linOrderedConfigurableFrame";
						p.Description = "LinOrderedConfigurableFrames shall list all frames (unconditional frames, event-triggered frames and sporadic frames) processed by the slave node. This element is necessary for the LIN 2.1 Assign-Frame-PID-Range command.";
						// The ordered list has its own element descriptor and is a separate
						// property from LinConfigurableFrames, with its own XSD name.
						p.TypeDescriptors.Add(ILinOrderedConfigurableFrameHelper.TypeDescriptor);

						p.LowerMultiplicity = 0;
						p.UpperMultiplicity = int.MaxValue;
						p.LifeCycleStatus = "valid";
					}
					#endregion member PropertyDescriptors

					#region member PropertyDescriptors

					{
						IPropertyDescriptor p = _typeDescriptor.PropertyDescriptors.AddNew();

						p.Name = "ScheduleChangeNextTimeBase";
						p.XsdName = "SCHEDULE-CHANGE-NEXT-TIME-BASE";
						p.QualifiedName = "LinCommunicationConnector.scheduleChangeNextTimeBase";
						p.Description = "This attribute defines the point in time where a schedule table switch is performed. If this attribute is set to false or not present, the schedule table shall be switched after the current entry of the active schedule table is ended. If this attribute is enabled, the schedule table shall be switched when message transmission or reception within an entry has been completed, ensured by status checks for transmission and reception.";
						// A lower bound of 0 lets the value be omitted, and the description text
						// treats an absent value the same as false.
						p.LowerMultiplicity = 0;
						p.UpperMultiplicity = 1;
						p.LifeCycleStatus = "valid";
					}
					#endregion member PropertyDescriptors
				}
				return _typeDescriptor;
			}
		}

		#endregion type descriptor
	}
	#endregion class ILinCommunicationConnectorHelper
}

/*
 * Lazily builds and caches the metadata for the IFlexrayFrameTriggering interface. The first read
 * of TypeDescriptor creates the descriptor, registers itself and its realized interfaces, and adds
 * four property descriptors. Three of these are optional single values. AbsolutelyScheduledTimings
 * is an unbounded list whose element type comes from the absolutely-scheduled-timing helper. Later
 * reads return the cached object.
 */
namespace torneTec.DomainClasses.Autosar.V4xx.Implementation
{
	using System;
	using torneTec.DomainClasses.Autosar.V4xx;
	using torneTec.DomainClasses.Autosar.Foundation;
	using torneTec.DomainClasses.Autosar.Foundation.Implementation;
	




	///<summary>
	/// Helper class for type IFlexrayFrameTriggering.
	///</summary>
	public class IFlexrayFrameTriggeringHelper
	{
		static private ITypeDescriptor _typeDescriptor;
		static public ITypeDescriptor TypeDescriptor
		{
			get
			{
				// A null field marks the first read, and only that read populates the descriptor.
				if (_typeDescriptor == null)
				{
					_typeDescriptor = new TypeDescriptor(typeof(IFlexrayFrameTriggering));
					_typeDescriptor.XsdName = "IFlexrayFrameTriggering";
					_typeDescriptor.QualifiedName = "FlexrayFrameTriggering";
					_typeDescriptor.Description = @"FlexRay specific attributes to the FrameTriggering";
					_typeDescriptor.IsInterface = true;
					_typeDescriptor.LifeCycleStatus = @"valid";

					// The field is non-null by this point, so the read returns the same instance
					// and adds the descriptor to its own realized list without recursing.
					_typeDescriptor.RealizedInterfaceDescriptors.Add(TypeDescriptor);
					// Reading the frame triggering helper's descriptor builds it if it has not
					// been built yet.
					_typeDescriptor.RealizedInterfaceDescriptors.Add(IFrameTriggeringHelper.TypeDescriptor);
					_typeDescriptor.RealizedInterfaceDescriptors.Add(IIdentifiableHelper.TypeDescriptor);
					_typeDescriptor.RealizedInterfaceDescriptors.Add(IMultilanguageReferrableHelper.TypeDescriptor);
					_typeDescriptor.RealizedInterfaceDescriptors.Add(IReferrableHelper.TypeDescriptor);
					_typeDescriptor.RealizedInterfaceDescriptors.Add(IAutosarReferrableObjectHelper.TypeDescriptor);
					_typeDescriptor.RealizedInterfaceDescriptors.Add(IAutosarObjectHelper.TypeDescriptor);
					_typeDescriptor.RealizedInterfaceDescriptors.Add(IHasVariationPointHelper.TypeDescriptor);


					// absolutelyScheduledTiming: FlexrayAbsolutelyScheduledTiming
					IPropertyDescriptor absolutelyScheduledTimingPROP = _typeDescriptor.PropertyDescriptors.AddNew();
					absolutelyScheduledTimingPROP.Name = "AbsolutelyScheduledTimings";
					absolutelyScheduledTimingPROP.XsdName = "ABSOLUTELY-SCHEDULED-TIMINGS";
					absolutelyScheduledTimingPROP.QualifiedName = "FlexrayFrameTriggering.absolutelyScheduledTiming";
					absolutelyScheduledTimingPROP.Description = @"Specification of a sending behaviour where the exact time for the frames transmission is guaranteed.";
					// Asking for the timing helper's descriptor here may build that descriptor in
					// the middle of this one's setup.
					absolutelyScheduledTimingPROP.TypeDescriptors.Add(IFlexrayAbsolutelyScheduledTimingHelper.TypeDescriptor);
					absolutelyScheduledTimingPROP.LowerMultiplicity = 0;
					// int.MaxValue as the upper bound means the list has no size limit, which
					// matches the plural Name and XsdName.
					absolutelyScheduledTimingPROP.UpperMultiplicity = int.MaxValue;
					absolutelyScheduledTimingPROP.LifeCycleStatus = @"valid";

					// allowDynamicLSduLength: Boolean
					IPropertyDescriptor allowDynamicLSduLengthPROP = _typeDescriptor.PropertyDescriptors.AddNew();
					// Neither this Boolean property nor MessageId and PayloadPreambleIndicator
					// below is given an element type descriptor; only the list property links to a
					// helper.
					allowDynamicLSduLengthPROP.Name = "AllowDynamicLSduLength";
					allowDynamicLSduLengthPROP.XsdName = "ALLOW-DYNAMIC-L-SDU-LENGTH";
					allowDynamicLSduLengthPROP.QualifiedName = "FlexrayFrameTriggering.allowDynamicLSduLength";
					allowDynamicLSduLengthPROP.Description = @"Allows L-PDU length reduction and indicates that the related CC buffer has to be reconfigured for the actual length and Header-CRC before transmission of the L-PDU. If this attribute is set to true than the referenced Frame length attribute defines the max. length.";
					allowDynamicLSduLengthPROP.LowerMultiplicity = 0;
					allowDynamicLSduLengthPROP.UpperMultiplicity = 1;
					allowDynamicLSduLengthPROP.LifeCycleStatus = @"valid";

					// messageId: UInt16
					IPropertyDescriptor messageIdPROP = _typeDescriptor.PropertyDescriptors.AddNew();
					// The 0..1 bounds make MessageId optional, so a triggering may carry no
					// message ID.
					messageIdPROP.Name = "MessageId";
					messageIdPROP.XsdName = "MESSAGE-ID";
					messageIdPROP.QualifiedName = "FlexrayFrameTriggering.messageId";
					messageIdPROP.Description = @"The first two bytes of the payload segment of the FlexRay frame format for frames transmitted in the dynamic segment can be used as receiver filterable data called the message ID.";
					messageIdPROP.LowerMultiplicity = 0;
					messageIdPROP.UpperMultiplicity = 1;
					messageIdPROP.LifeCycleStatus = @"valid";

					// payloadPreambleIndicator: Boolean
					IPropertyDescriptor payloadPreambleIndicatorPROP = _typeDescriptor.PropertyDescriptors.AddNew();
					payloadPreambleIndicatorPROP.Name = "PayloadPreambleIndicator";
					payloadPreambleIndicatorPROP.XsdName = "PAYLOAD-PREAMBLE-INDICATOR";
					payloadPreambleIndicatorPROP.QualifiedName = "FlexrayFrameTriggering.payloadPreambleIndicator";
					payloadPreambleIndicatorPROP.Description = @"Switching the Payload Preamble bit.";
					payloadPreambleIndicatorPROP.LowerMultiplicity = 0;
					payloadPreambleIndicatorPROP.UpperMultiplicity = 1;
					payloadPreambleIndicatorPROP.LifeCycleStatus = @"valid";
				} // End of if typeDescriptor == null
				// Later reads return this cached instance without rebuilding it.
				return _typeDescriptor;
			}
		}


		/// <summary>
		/// The helper has no instance state, so the constructor is empty.
		/// </summary>
		public IFlexrayFrameTriggeringHelper()
		{
		}
	}
}

/*
 * Builds and caches the metadata that describes the IFlexrayFifoConfiguration interface: its
 * schema name, its qualified name, its description, the interfaces it realizes, and a descriptor
 * for each of its properties. The work happens lazily in the static TypeDescriptor getter. The
 * first read creates the descriptor and fills it in, and every later read returns the same object.
 * Each property descriptor links a .NET property name to its XSD element name and sets how many
 * values it may hold. Reference and list properties also point at the descriptor of their element
 * type, which they get from that type's own helper.
 */
namespace torneTec.DomainClasses.Autosar.V4xx.Implementation
{
	using System;
	using torneTec.DomainClasses.Autosar.V4xx;
	using torneTec.DomainClasses.Autosar.Foundation;
	using torneTec.DomainClasses.Autosar.Foundation.Implementation;
	




	///<summary>
	/// Helper class for type IFlexrayFifoConfiguration.
	///</summary>
	public class IFlexrayFifoConfigurationHelper
	{
		/// <summary>
		/// Stays null until the first read of TypeDescriptor, then holds the single shared
		/// descriptor for the life of the process.
		/// </summary>
		static private ITypeDescriptor _typeDescriptor;
		static public ITypeDescriptor TypeDescriptor
		{
			get
			{
				// Only the first read finds null and runs the build below, so all the setup in
				// this block happens once.
				if (_typeDescriptor == null)
				{
					// The field is set before any other step because the self-reference below
					// reads TypeDescriptor again, and that read must find a non-null value.
					_typeDescriptor = new TypeDescriptor(typeof(IFlexrayFifoConfiguration));
					_typeDescriptor.XsdName = "IFlexrayFifoConfiguration";
					_typeDescriptor.QualifiedName = "FlexrayFifoConfiguration";
					_typeDescriptor.Description = @"One First In First Out (FIFO) queued receive structure, defining the admittance criteria to the FIFO, and mandating the ability to admit messages into the FIFO based on Message Id filtering criteria.";
					_typeDescriptor.IsInterface = true;
					_typeDescriptor.LifeCycleStatus = @"valid";

					// Because the field is already assigned, this nested read returns the
					// half-built descriptor instead of starting a new build. The descriptor
					// therefore lists itself as a realized interface. If this line ran before the
					// assignment, the getter would call itself without end.
					_typeDescriptor.RealizedInterfaceDescriptors.Add(TypeDescriptor);
					// Reading another helper's TypeDescriptor builds that helper's descriptor on
					// demand if nothing has asked for it yet.
					_typeDescriptor.RealizedInterfaceDescriptors.Add(IAutosarObjectHelper.TypeDescriptor);


					// admitWithoutMessageId: Boolean
					IPropertyDescriptor admitWithoutMessageIdPROP = _typeDescriptor.PropertyDescriptors.AddNew();
					admitWithoutMessageIdPROP.Name = "AdmitWithoutMessageId";
					admitWithoutMessageIdPROP.XsdName = "ADMIT-WITHOUT-MESSAGE-ID";
					admitWithoutMessageIdPROP.QualifiedName = "FlexrayFifoConfiguration.admitWithoutMessageId";
					admitWithoutMessageIdPROP.Description = @"Boolean configuration which determines whether or not frames received in the dynamic segment that dont contain a message ID will be admitted into the FIFO.";
					// A lower bound of 0 and an upper bound of 1 mark the property as optional and
					// single-valued.
					admitWithoutMessageIdPROP.LowerMultiplicity = 0;
					admitWithoutMessageIdPROP.UpperMultiplicity = 1;
					admitWithoutMessageIdPROP.LifeCycleStatus = @"valid";

					// baseCycle: UInt32
					IPropertyDescriptor baseCyclePROP = _typeDescriptor.PropertyDescriptors.AddNew();
					baseCyclePROP.Name = "BaseCycle";
					baseCyclePROP.XsdName = "BASE-CYCLE";
					baseCyclePROP.QualifiedName = "FlexrayFifoConfiguration.baseCycle";
					baseCyclePROP.Description = @"FIFO cycle counter acceptance criteria.";
					baseCyclePROP.LowerMultiplicity = 0;
					baseCyclePROP.UpperMultiplicity = 1;
					baseCyclePROP.LifeCycleStatus = @"valid";

					// channel: FlexrayPhysicalChannel
					IPropertyDescriptor channelPROP = _typeDescriptor.PropertyDescriptors.AddNew();
					channelPROP.Name = "ChannelRef";
					channelPROP.XsdName = "CHANNEL-REF";
					channelPROP.QualifiedName = "FlexrayFifoConfiguration.channel";
					channelPROP.Description = @"Fifo channel admittance criteria.";
					// The element type is the object-reference descriptor rather than a channel
					// descriptor, so this property holds a reference to a channel, which matches
					// the Ref suffix in its name.
					channelPROP.TypeDescriptors.Add(IFlexrayPhysicalChannelObjectRefHelper.TypeDescriptor);
					channelPROP.LowerMultiplicity = 0;
					channelPROP.UpperMultiplicity = 1;
					channelPROP.LifeCycleStatus = @"valid";

					// cycleRepetition: CycleRepetitionEnum
					IPropertyDescriptor cycleRepetitionPROP = _typeDescriptor.PropertyDescriptors.AddNew();
					cycleRepetitionPROP.Name = "CycleRepetition";
					cycleRepetitionPROP.XsdName = "CYCLE-REPETITION";
					cycleRepetitionPROP.QualifiedName = "FlexrayFifoConfiguration.cycleRepetition";
					cycleRepetitionPROP.Description = @"FIFO cycle counter acceptance criteria.";
					cycleRepetitionPROP.LowerMultiplicity = 0;
					cycleRepetitionPROP.UpperMultiplicity = 1;
					cycleRepetitionPROP.LifeCycleStatus = @"valid";

					// fifoDepth: UInt32
					IPropertyDescriptor fifoDepthPROP = _typeDescriptor.PropertyDescriptors.AddNew();
					fifoDepthPROP.Name = "FifoDepth";
					fifoDepthPROP.XsdName = "FIFO-DEPTH";
					fifoDepthPROP.QualifiedName = "FlexrayFifoConfiguration.fifoDepth";
					fifoDepthPROP.Description = @"FrFifoDepth configures the maximum number of rx-frames which can be contained in the FIFO.";
					fifoDepthPROP.LowerMultiplicity = 0;
					fifoDepthPROP.UpperMultiplicity = 1;
					fifoDepthPROP.LifeCycleStatus = @"valid";

					// fifoRange: FlexrayFifoRange
					IPropertyDescriptor fifoRangePROP = _typeDescriptor.PropertyDescriptors.AddNew();
					fifoRangePROP.Name = "FifoRanges";
					fifoRangePROP.XsdName = "FIFO-RANGES";
					fifoRangePROP.QualifiedName = "FlexrayFifoConfiguration.fifoRange";
					fifoRangePROP.Description = @"FIFO Frame Id range acceptance criteria.";
					fifoRangePROP.TypeDescriptors.Add(IFlexrayFifoRangeHelper.TypeDescriptor);
					fifoRangePROP.LowerMultiplicity = 0;
					// An upper bound of int.MaxValue stands for an unbounded list, which is why
					// the .NET name is plural while the QualifiedName stays singular.
					fifoRangePROP.UpperMultiplicity = int.MaxValue;
					fifoRangePROP.LifeCycleStatus = @"valid";

					// msgIdMask: NumericalValueVariationPoint
					IPropertyDescriptor msgIdMaskPROP = _typeDescriptor.PropertyDescriptors.AddNew();
					msgIdMaskPROP.Name = "MsgIdMask";
					msgIdMaskPROP.XsdName = "MSG-ID-MASK";
					msgIdMaskPROP.QualifiedName = "FlexrayFifoConfiguration.msgIdMask";
					msgIdMaskPROP.Description = @"FIFO message identifier acceptance criteria (Mask filter).";
					msgIdMaskPROP.LowerMultiplicity = 0;
					msgIdMaskPROP.UpperMultiplicity = 1;
					msgIdMaskPROP.LifeCycleStatus = @"valid";

					// msgIdMatch: NumericalValueVariationPoint
					IPropertyDescriptor msgIdMatchPROP = _typeDescriptor.PropertyDescriptors.AddNew();
					msgIdMatchPROP.Name = "MsgIdMatch";
					msgIdMatchPROP.XsdName = "MSG-ID-MATCH";
					msgIdMatchPROP.QualifiedName = "FlexrayFifoConfiguration.msgIdMatch";
					msgIdMatchPROP.Description = @"FIFO message identifier acceptance criteria (Match filter).";
					msgIdMatchPROP.LowerMultiplicity = 0;
					msgIdMatchPROP.UpperMultiplicity = 1;
					msgIdMatchPROP.LifeCycleStatus = @"valid";
				} // End of if typeDescriptor == null
				// Later calls skip the build and return this cached instance.
				return _typeDescriptor;
			}
		}


		/// <summary>
		/// The helper keeps all of its state in static members, so an instance carries nothing.
		/// </summary>
		public IFlexrayFifoConfigurationHelper()
		{
		}
	}
}

/*
 * Builds and caches the metadata for the IIeee1722TpAafConnection interface. The descriptor
 * carries its names, description, valid lifecycle status, the connection hierarchy it realizes,
 * and ten optional single-valued properties for AAF stream settings. The static TypeDescriptor
 * getter creates the descriptor once, assigns it to the field, then registers interfaces and
 * properties in a fixed order; later reads return the cached object. None of the properties gets a
 * type descriptor, unlike the reference property in the mapping helper, so only names,
 * multiplicity and status are recorded for them. The type itself is marked valid, while seven of
 * its properties are marked candidate.
 */
namespace torneTec.DomainClasses.Autosar.V4xx.Implementation
{
	using System.Xml.Serialization;
	using System.ComponentModel;
	using torneTec.DomainClasses;
	using torneTec.DomainClasses.Autosar.Foundation;
    using torneTec.DomainClasses.Autosar.Foundation.Implementation;
	using torneTec.DomainClasses.Autosar.V4xx;

	/// <summary>
	/// Static-only holder for the AAF connection descriptor.
	/// </summary>
	public class IIeee1722TpAafConnectionHelper
	{
		/// <summary>
		/// Null until first use of TypeDescriptor, then keeps the one shared instance.
		/// </summary>
		private static ITypeDescriptor _typeDescriptor;

		public static  ITypeDescriptor TypeDescriptor 
		{
			get
			{
				if (_typeDescriptor == null)
				{
					// Publishing the instance to the field first lets the self-reference below
					// return it instead of re-entering this block.
					_typeDescriptor = new torneTec.DomainClasses.Autosar.Foundation.Implementation.TypeDescriptor(typeof(IIeee1722TpAafConnection));
					_typeDescriptor.XsdName = "IIeee1722TpAafConnection";
					_typeDescriptor.QualifiedName = "IEEE1722TpAafConnection";
					_typeDescriptor.Description = "AV IEEE1722Tp AAF connection.";
					_typeDescriptor.IsInterface = true;
					_typeDescriptor.LifeCycleStatus = "valid";
					// Adds the descriptor under construction to its own list. It is followed by
					// the AV connection and base connection ancestors, then the common
					// identifiable and referrable ancestors.
					_typeDescriptor.RealizedInterfaceDescriptors.Add(IIeee1722TpAafConnectionHelper.TypeDescriptor);
					_typeDescriptor.RealizedInterfaceDescriptors.Add(IIeee1722TpAvConnectionHelper.TypeDescriptor);
					_typeDescriptor.RealizedInterfaceDescriptors.Add(IIeee1722TpConnectionHelper.TypeDescriptor);
					_typeDescriptor.RealizedInterfaceDescriptors.Add(GalroDorElementHelper.TypeDescriptor);
					_typeDescriptor.RealizedInterfaceDescriptors.Add(IPackageableElementHelper.TypeDescriptor);
					_typeDescriptor.RealizedInterfaceDescriptors.Add(ICollectableElementHelper.TypeDescriptor);
					_typeDescriptor.RealizedInterfaceDescriptors.Add(IIdentifiableHelper.TypeDescriptor);
					_typeDescriptor.RealizedInterfaceDescriptors.Add(IMultilanguageReferrableHelper.TypeDescriptor);
					_typeDescriptor.RealizedInterfaceDescriptors.Add(IReferrableHelper.TypeDescriptor);
					_typeDescriptor.RealizedInterfaceDescriptors.Add(IAutosarReferrableObjectHelper.TypeDescriptor);
					_typeDescriptor.RealizedInterfaceDescriptors.Add(IAutosarObjectHelper.TypeDescriptor);
					_typeDescriptor.RealizedInterfaceDescriptors.Add(IHasVariationPointHelper.TypeDescriptor);
					// Property descriptors are appended in alphabetical order of their Name
					// values, and each is configured in place after AddNew returns it.
					var iIeee1722TpAafConnectionAafAes3DataTypeDesc = _typeDescriptor.PropertyDescriptors.AddNew();
					iIeee1722TpAafConnectionAafAes3DataTypeDesc.Name = "AafAes3DataType";
					iIeee1722TpAafConnectionAafAes3DataTypeDesc.XsdName = "AAF-AES-3-DATA-TYPE";
					iIeee1722TpAafConnectionAafAes3DataTypeDesc.QualifiedName = "IEEE1722TpAafConnection.aafAes3DataType";
					iIeee1722TpAafConnectionAafAes3DataTypeDesc.Description = "Definition of the AAF AES3 stream aes3_data_type reference.";
					// Every property in this type uses the bounds 0 to 1, so each one may be
					// absent or present at most once.
					iIeee1722TpAafConnectionAafAes3DataTypeDesc.LowerMultiplicity = 0;
					iIeee1722TpAafConnectionAafAes3DataTypeDesc.UpperMultiplicity = 1;
					// The first three properties keep the valid status, which matches their
					// descriptions carrying no candidate marker.
					iIeee1722TpAafConnectionAafAes3DataTypeDesc.LifeCycleStatus = "valid";
					// Stream format setting, registered with no type descriptor, like the other
					// properties in this type.
					var iIeee1722TpAafConnectionAafFormatDesc = _typeDescriptor.PropertyDescriptors.AddNew();
					iIeee1722TpAafConnectionAafFormatDesc.Name = "AafFormat";
					iIeee1722TpAafConnectionAafFormatDesc.XsdName = "AAF-FORMAT";
					iIeee1722TpAafConnectionAafFormatDesc.QualifiedName = "IEEE1722TpAafConnection.aafFormat";
					iIeee1722TpAafConnectionAafFormatDesc.Description = "Definition of the AAF stream format.";
					iIeee1722TpAafConnectionAafFormatDesc.LowerMultiplicity = 0;
					iIeee1722TpAafConnectionAafFormatDesc.UpperMultiplicity = 1;
					iIeee1722TpAafConnectionAafFormatDesc.LifeCycleStatus = "valid";
					// One property covers both sample rate and frame rate, depending on whether
					// the stream is PCM or AES3, as its description states.
					var iIeee1722TpAafConnectionAafNominalRateDesc = _typeDescriptor.PropertyDescriptors.AddNew();
					iIeee1722TpAafConnectionAafNominalRateDesc.Name = "AafNominalRate";
					iIeee1722TpAafConnectionAafNominalRateDesc.XsdName = "AAF-NOMINAL-RATE";
					iIeee1722TpAafConnectionAafNominalRateDesc.QualifiedName = "IEEE1722TpAafConnection.aafNominalRate";
					iIeee1722TpAafConnectionAafNominalRateDesc.Description = "Definition of the AAF stream nominal sample / frame rate. For an AAF PCM stream this is the nominal sample rate. For an AAF AES3 stream this is the nominal frame rate.";
					iIeee1722TpAafConnectionAafNominalRateDesc.LowerMultiplicity = 0;
					iIeee1722TpAafConnectionAafNominalRateDesc.UpperMultiplicity = 1;
					iIeee1722TpAafConnectionAafNominalRateDesc.LifeCycleStatus = "valid";
					// The H and L variants of aes3_data_type are separate properties with parallel
					// XSD names ending in -H and -L.
					var iIeee1722TpAafConnectionAes3DataTypeHDesc = _typeDescriptor.PropertyDescriptors.AddNew();
					iIeee1722TpAafConnectionAes3DataTypeHDesc.Name = "Aes3DataTypeH";
					iIeee1722TpAafConnectionAes3DataTypeHDesc.XsdName = "AES-3-DATA-TYPE-H";
					iIeee1722TpAafConnectionAes3DataTypeHDesc.QualifiedName = "IEEE1722TpAafConnection.aes3DataTypeH";
					iIeee1722TpAafConnectionAes3DataTypeHDesc.Description = "Definition of the AAF AES3 aes3_data_type_h default value. [LifeCycleStatus = CANDIDATE!!!]";
					iIeee1722TpAafConnectionAes3DataTypeHDesc.LowerMultiplicity = 0;
					iIeee1722TpAafConnectionAes3DataTypeHDesc.UpperMultiplicity = 1;
					// From this property on, every remaining property is marked candidate, in line
					// with the marker in each description.
					iIeee1722TpAafConnectionAes3DataTypeHDesc.LifeCycleStatus = "candidate";
					// Counterpart of the H variant above, with identical bounds and status.
					var iIeee1722TpAafConnectionAes3DataTypeLDesc = _typeDescriptor.PropertyDescriptors.AddNew();
					iIeee1722TpAafConnectionAes3DataTypeLDesc.Name = "Aes3DataTypeL";
					iIeee1722TpAafConnectionAes3DataTypeLDesc.XsdName = "AES-3-DATA-TYPE-L";
					iIeee1722TpAafConnectionAes3DataTypeLDesc.QualifiedName = "IEEE1722TpAafConnection.aes3DataTypeL";
					iIeee1722TpAafConnectionAes3DataTypeLDesc.Description = "Definition of the AAF AES3 aes3_data_type_l default value. [LifeCycleStatus = CANDIDATE!!!]";
					iIeee1722TpAafConnectionAes3DataTypeLDesc.LowerMultiplicity = 0;
					iIeee1722TpAafConnectionAes3DataTypeLDesc.UpperMultiplicity = 1;
					iIeee1722TpAafConnectionAes3DataTypeLDesc.LifeCycleStatus = "candidate";
					// Only the description text holds the example channel counts; no range check
					// on the value is recorded here.
					var iIeee1722TpAafConnectionChannelsPerFrameDesc = _typeDescriptor.PropertyDescriptors.AddNew();
					iIeee1722TpAafConnectionChannelsPerFrameDesc.Name = "ChannelsPerFrame";
					iIeee1722TpAafConnectionChannelsPerFrameDesc.XsdName = "CHANNELS-PER-FRAME";
					iIeee1722TpAafConnectionChannelsPerFrameDesc.QualifiedName = "IEEE1722TpAafConnection.channelsPerFrame";
					iIeee1722TpAafConnectionChannelsPerFrameDesc.Description = "Definition of the AAF PCM stream channels_per_frame. e.g. 1: mono, 2: stereo, 8: 7.1 multicannel [LifeCycleStatus = CANDIDATE!!!]";
					iIeee1722TpAafConnectionChannelsPerFrameDesc.LowerMultiplicity = 0;
					iIeee1722TpAafConnectionChannelsPerFrameDesc.UpperMultiplicity = 1;
					iIeee1722TpAafConnectionChannelsPerFrameDesc.LifeCycleStatus = "candidate";
					// The description limits this value to a 4-bit field, but the descriptor
					// stores only multiplicity and status, so no width limit is enforced at this
					// point.
					var iIeee1722TpAafConnectionEventDefaultValueDesc = _typeDescriptor.PropertyDescriptors.AddNew();
					iIeee1722TpAafConnectionEventDefaultValueDesc.Name = "EventDefaultValue";
					iIeee1722TpAafConnectionEventDefaultValueDesc.XsdName = "EVENT-DEFAULT-VALUE";
					iIeee1722TpAafConnectionEventDefaultValueDesc.QualifiedName = "IEEE1722TpAafConnection.eventDefaultValue";
					iIeee1722TpAafConnectionEventDefaultValueDesc.Description = "Definition of a value to be used for the 4-bit \"evt\" field. [LifeCycleStatus = CANDIDATE!!!]";
					iIeee1722TpAafConnectionEventDefaultValueDesc.LowerMultiplicity = 0;
					iIeee1722TpAafConnectionEventDefaultValueDesc.UpperMultiplicity = 1;
					iIeee1722TpAafConnectionEventDefaultValueDesc.LifeCycleStatus = "candidate";
					// The example bit depths of 16, 24 and 32 exist only in the description; no
					// allowed-value list is attached.
					var iIeee1722TpAafConnectionPcmBitDepthDesc = _typeDescriptor.PropertyDescriptors.AddNew();
					iIeee1722TpAafConnectionPcmBitDepthDesc.Name = "PcmBitDepth";
					iIeee1722TpAafConnectionPcmBitDepthDesc.XsdName = "PCM-BIT-DEPTH";
					iIeee1722TpAafConnectionPcmBitDepthDesc.QualifiedName = "IEEE1722TpAafConnection.pcmBitDepth";
					iIeee1722TpAafConnectionPcmBitDepthDesc.Description = "Definition of the AAF PCM stream bit_depth. e.g. 16, 24, 32. [LifeCycleStatus = CANDIDATE!!!]";
					iIeee1722TpAafConnectionPcmBitDepthDesc.LowerMultiplicity = 0;
					iIeee1722TpAafConnectionPcmBitDepthDesc.UpperMultiplicity = 1;
					iIeee1722TpAafConnectionPcmBitDepthDesc.LifeCycleStatus = "candidate";
					// A boolean-style switch, per its description; like the others, it records no
					// type descriptor.
					var iIeee1722TpAafConnectionSparseTimestampEnabledDesc = _typeDescriptor.PropertyDescriptors.AddNew();
					iIeee1722TpAafConnectionSparseTimestampEnabledDesc.Name = "SparseTimestampEnabled";
					iIeee1722TpAafConnectionSparseTimestampEnabledDesc.XsdName = "SPARSE-TIMESTAMP-ENABLED";
					iIeee1722TpAafConnectionSparseTimestampEnabledDesc.QualifiedName = "IEEE1722TpAafConnection.sparseTimestampEnabled";
					iIeee1722TpAafConnectionSparseTimestampEnabledDesc.Description = "Defines whether the \"sp\" (sparse timestamp) shall be enabled. false: Normal operation, timestamp in every AAF AVTPDU true: Sparse mode, timestamp in every eighth AAF AVTPDU [LifeCycleStatus = CANDIDATE!!!]";
					iIeee1722TpAafConnectionSparseTimestampEnabledDesc.LowerMultiplicity = 0;
					iIeee1722TpAafConnectionSparseTimestampEnabledDesc.UpperMultiplicity = 1;
					iIeee1722TpAafConnectionSparseTimestampEnabledDesc.LifeCycleStatus = "candidate";
					// Last property registered. It applies to AES3 streams, as its description
					// states.
					var iIeee1722TpAafConnectionStreamsPerFrameDesc = _typeDescriptor.PropertyDescriptors.AddNew();
					iIeee1722TpAafConnectionStreamsPerFrameDesc.Name = "StreamsPerFrame";
					iIeee1722TpAafConnectionStreamsPerFrameDesc.XsdName = "STREAMS-PER-FRAME";
					iIeee1722TpAafConnectionStreamsPerFrameDesc.QualifiedName = "IEEE1722TpAafConnection.streamsPerFrame";
					iIeee1722TpAafConnectionStreamsPerFrameDesc.Description = "AAF AES3 stream streams_per_frame. [LifeCycleStatus = CANDIDATE!!!]";
					iIeee1722TpAafConnectionStreamsPerFrameDesc.LowerMultiplicity = 0;
					iIeee1722TpAafConnectionStreamsPerFrameDesc.UpperMultiplicity = 1;
					iIeee1722TpAafConnectionStreamsPerFrameDesc.LifeCycleStatus = "candidate";
				}
				// Returned both on the call that built the descriptor and on every later call.
				return _typeDescriptor;
			}
		}
	}
}

/*
 * Lazily builds and caches the descriptor for IDdsCpISignalToDdsTopicMapping, which realizes only
 * IAutosarObject and IHasVariationPoint besides itself. It holds two single, optional references.
 * Each reference property takes its element type from an object-reference helper, so the first
 * read builds the IDdsCpTopicObjectRef and IISignalObjectRef descriptors. Every later read returns
 * the cached instance.
 */
namespace torneTec.DomainClasses.Autosar.V4xx.Implementation
{
	using torneTec.DomainClasses.Autosar.Foundation;
	using torneTec.DomainClasses.Autosar.Foundation.Implementation;
	using IAutosarObjectHelper = torneTec.DomainClasses.Autosar.Foundation.Implementation.IAutosarObjectHelper;

	/// <summary>
	/// The type with the types descriptor for the interface <see cref="IDdsCpISignalToDdsTopicMapping"/>.
	/// </summary>
	public class IDdsCpISignalToDdsTopicMappingHelper
	{
		/// <summary>
		/// Holds nothing until the first read, then the one descriptor instance that every caller
		/// shares.
		/// </summary>
		private static ITypeDescriptor _typeDescriptor;
		/// <summary>
		/// The type descriptor of the type <see cref="IDdsCpISignalToDdsTopicMapping"/>.
		/// </summary>
		public static ITypeDescriptor TypeDescriptor
		{
			get
			{
				if (_typeDescriptor == null)
				{
					// Assigned before filling, so that the getter's own read of TypeDescriptor
					// while listing realized interfaces gets this instance back rather than
					// recursing.
					_typeDescriptor = new TypeDescriptor(typeof(IDdsCpISignalToDdsTopicMapping));
					_typeDescriptor.XsdName = @"IDdsCpISignalToDdsTopicMapping";
					_typeDescriptor.QualifiedName = @"DdsCpISignalToDdsTopicMapping";
					_typeDescriptor.Description = @"Mapping of an ISignal to a DdsTopic.";
					_typeDescriptor.IsInterface = true;
					_typeDescriptor.LifeCycleStatus = @"candidate";
					//-- RealizedInterface References --
					_typeDescriptor.RealizedInterfaceDescriptors.Add(TypeDescriptor);
					// Three realized descriptors in total: the self entry above, then these two.
					_typeDescriptor.RealizedInterfaceDescriptors.Add(IAutosarObjectHelper.TypeDescriptor);
					_typeDescriptor.RealizedInterfaceDescriptors.Add(IHasVariationPointHelper.TypeDescriptor);
					//-- Add Property descriptor for Property DdsTopic --
					IPropertyDescriptor propertyDescriptorDdsTopicRef = _typeDescriptor.PropertyDescriptors.AddNew();
					propertyDescriptorDdsTopicRef.Name = @"DdsTopicRef";
					propertyDescriptorDdsTopicRef.XsdName = @"DDS-TOPIC-REF";
					propertyDescriptorDdsTopicRef.QualifiedName = @"DdsCpISignalToDdsTopicMapping.ddsTopic";
					propertyDescriptorDdsTopicRef.Description = @"Reference to the DdsTopic. [LifeCycleStatus = CANDIDATE!!!]";
					// The element type is the topic reference descriptor rather than the topic
					// descriptor, so the property holds a reference to a topic.
					propertyDescriptorDdsTopicRef.TypeDescriptors.Add(IDdsCpTopicObjectRefHelper.TypeDescriptor);
					propertyDescriptorDdsTopicRef.LowerMultiplicity = 0;
					// Bounds 0 and 1 allow at most one topic reference, which may be absent. The
					// signal reference below has the same bounds.
					propertyDescriptorDdsTopicRef.UpperMultiplicity = 1;
					propertyDescriptorDdsTopicRef.LifeCycleStatus = @"candidate";
					//-- Add Property descriptor for Property ISignal --
					IPropertyDescriptor propertyDescriptorISignalRef = _typeDescriptor.PropertyDescriptors.AddNew();
					propertyDescriptorISignalRef.Name = @"ISignalRef";
					propertyDescriptorISignalRef.XsdName = @"I-SIGNAL-REF";
					propertyDescriptorISignalRef.QualifiedName = @"DdsCpISignalToDdsTopicMapping.iSignal";
					propertyDescriptorISignalRef.Description = @"Reference to the ISignal. [LifeCycleStatus = CANDIDATE!!!]";
					// As with the topic, the signal is held through a reference type whose
					// descriptor is built here on first use.
					propertyDescriptorISignalRef.TypeDescriptors.Add(IISignalObjectRefHelper.TypeDescriptor);
					propertyDescriptorISignalRef.LowerMultiplicity = 0;
					propertyDescriptorISignalRef.UpperMultiplicity = 1;
					propertyDescriptorISignalRef.LifeCycleStatus = @"candidate";
				}
				return _typeDescriptor;
			}
		}
	}
}

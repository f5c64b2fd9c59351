/*
 * Lazily builds and caches the metadata descriptor for the IDdsTopicData interface. It records the
 * naming strings and the "candidate" status, links the interface descriptors it realizes, and adds
 * a single optional TopicData property.
 */
namespace torneTec.DomainClasses.Autosar.V4xx.Implementation
{
	/// <summary>
	/// Describes the DDS TOPIC_DATA QoS policy.
	/// </summary>
	public class IDdsTopicDataHelper
	{
		/// <summary>
		/// Cached descriptor. It is null until the first read of TypeDescriptor and is set only by
		/// that getter.
		/// </summary>
		private static global::torneTec.DomainClasses.Autosar.Foundation.ITypeDescriptor _typeDescriptor;
		
		/// <summary>
		/// Gets the type descriptor for torneTec.DomainClasses.Autosar.V4xx.IDdsTopicData.
		/// </summary>
		public static global::torneTec.DomainClasses.Autosar.Foundation.ITypeDescriptor TypeDescriptor
		{
			get
			{
				if ((_typeDescriptor == null))
				{
					global::torneTec.DomainClasses.Autosar.Foundation.ITypeDescriptor localTypeDescriptor = new global::torneTec.DomainClasses.Autosar.Foundation.Implementation.TypeDescriptor(typeof(global::torneTec.DomainClasses.Autosar.V4xx.IDdsTopicData));
					// Caching before the descriptor is populated lets the self-reference at the
					// head of RealizedInterfaceDescriptors return this instance rather than
					// recursing.
					_typeDescriptor = localTypeDescriptor;
					localTypeDescriptor.XsdName = "IDdsTopicData";
					localTypeDescriptor.QualifiedName = "DdsTopicData";
					localTypeDescriptor.Description = "Describes the DDS TOPIC_DATA QoS policy.";
					localTypeDescriptor.IsInterface = true;
					// Both the type and its single property are marked "candidate", unlike the
					// "valid" status used by most descriptors here.
					localTypeDescriptor.LifeCycleStatus = "candidate";
					localTypeDescriptor.RealizedInterfaceDescriptors.Add(global::torneTec.DomainClasses.Autosar.V4xx.Implementation.IDdsTopicDataHelper.TypeDescriptor);
					localTypeDescriptor.RealizedInterfaceDescriptors.Add(global::torneTec.DomainClasses.Autosar.Foundation.Implementation.IAutosarObjectHelper.TypeDescriptor);
					global::torneTec.DomainClasses.Autosar.Foundation.IPropertyDescriptor result_Property = localTypeDescriptor.PropertyDescriptors.AddNew();
					result_Property.Name = "TopicData";
					result_Property.XsdName = "TOPIC-DATA";
					result_Property.QualifiedName = "DdsTopicData.topicData";
					result_Property.Description = "See \"TOPIC_DATA\" chapter in DDS. [LifeCycleStatus = CANDIDATE!!!]";
					// With a lower bound of 0 and an upper bound of 1, TopicData may be absent or
					// appear once. No value type descriptor is attached to it.
					result_Property.LowerMultiplicity = 0;
					result_Property.UpperMultiplicity = 1;
					result_Property.LifeCycleStatus = "candidate";
				}
				return _typeDescriptor;
			}
		}
	}
}

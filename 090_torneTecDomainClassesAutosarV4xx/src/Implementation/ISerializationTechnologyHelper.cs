/*
 * Builds the descriptor for ISerializationTechnology once and caches it in a static field. It
 * records the names and a description, a chain of ten realized interface descriptors, and two
 * properties, Protocol and Version. Each of these properties is required exactly once and has no
 * type descriptor attached, unlike the reference properties in neighbouring helpers. The realized
 * descriptors are read in order, so the first access here may trigger the lazy build of each of
 * those helpers in turn.
 */
namespace torneTec.DomainClasses.Autosar.V4xx.Implementation
{
	/// <summary>
	/// Provides helper methods for interface ISerializationTechnology.
	/// </summary>
	public  class ISerializationTechnologyHelper
	{
		private static torneTec.DomainClasses.Autosar.Foundation.ITypeDescriptor _typeDescriptor;
		/// <summary>
		/// Gets the type descriptor for interface ISerializationTechnology.
		/// </summary>
		public static torneTec.DomainClasses.Autosar.Foundation.ITypeDescriptor TypeDescriptor
		{
			get 
			{
				if(_typeDescriptor == null)
				{
					_typeDescriptor = new torneTec.DomainClasses.Autosar.Foundation.Implementation.TypeDescriptor(typeof(torneTec.DomainClasses.Autosar.V4xx.ISerializationTechnology));
					_typeDescriptor.XsdName = @"ISerializationTechnology";
					_typeDescriptor.QualifiedName = @"SerializationTechnology";
					// The description string is stored exactly as written, including its escaped
					// markup entities, and nothing here converts or removes them.
					_typeDescriptor.Description = @"&lt;font color=""#0f0f0f""&gt;This element is deprecated and will be removed in future. This information is replaced by the TransformationTechnology element.&lt;/font&gt; &lt;font color=""#0f0f0f""&gt; &lt;/font&gt;&lt;font color=""#0f0f0f""&gt;Old description: Identifies the used serialization technology. The corresponding serialization plugin has to be provided on each affected ECU by the integrator. &lt;/font&gt;";
					_typeDescriptor.IsInterface = true;
					_typeDescriptor.LifeCycleStatus = @"valid";
					// This descriptor is the first entry in its own realized list. Because the
					// field is already set, this read returns the object under construction rather
					// than recursing.
					_typeDescriptor.RealizedInterfaceDescriptors.Add(ISerializationTechnologyHelper.TypeDescriptor);
					_typeDescriptor.RealizedInterfaceDescriptors.Add(GalroDorElementHelper.TypeDescriptor);
					_typeDescriptor.RealizedInterfaceDescriptors.Add(IPackageableElementHelper.TypeDescriptor);
					_typeDescriptor.RealizedInterfaceDescriptors.Add(ICollectableElementHelper.TypeDescriptor);
					_typeDescriptor.RealizedInterfaceDescriptors.Add(IIdentifiableHelper.TypeDescriptor);
					_typeDescriptor.RealizedInterfaceDescriptors.Add(IMultilanguageReferrableHelper.TypeDescriptor);
					_typeDescriptor.RealizedInterfaceDescriptors.Add(IReferrableHelper.TypeDescriptor);
					_typeDescriptor.RealizedInterfaceDescriptors.Add(IAutosarReferrableObjectHelper.TypeDescriptor);
					_typeDescriptor.RealizedInterfaceDescriptors.Add(torneTec.DomainClasses.Autosar.Foundation.Implementation.IAutosarObjectHelper.TypeDescriptor);
					_typeDescriptor.RealizedInterfaceDescriptors.Add(IHasVariationPointHelper.TypeDescriptor);

					{
						// Create property descriptor.
						torneTec.DomainClasses.Autosar.Foundation.IPropertyDescriptor propDescriptor = _typeDescriptor.PropertyDescriptors.AddNew();
						propDescriptor.Name = @"Protocol";
						propDescriptor.XsdName = @"PROTOCOL";
						propDescriptor.QualifiedName = @"SerializationTechnology.protocol";
						propDescriptor.Description = @"Payload serialization technology.";
						// No TypeDescriptors entry is added for Protocol, so its value is not
						// linked to any other helper's descriptor. The 1..1 bounds make it
						// mandatory.
						propDescriptor.LowerMultiplicity = System.Convert.ToInt32(1);
						propDescriptor.UpperMultiplicity = System.Convert.ToInt32(1);
						propDescriptor.LifeCycleStatus = @"valid";
					}
					{
						// Create property descriptor.
						torneTec.DomainClasses.Autosar.Foundation.IPropertyDescriptor propDescriptor = _typeDescriptor.PropertyDescriptors.AddNew();
						propDescriptor.Name = @"Version";
						propDescriptor.XsdName = @"VERSION";
						propDescriptor.QualifiedName = @"SerializationTechnology.version";
						propDescriptor.Description = @"Version of the used serialization technology.";
						// Version uses the same mandatory single-value bounds as Protocol and
						// likewise has no type descriptor.
						propDescriptor.LowerMultiplicity = System.Convert.ToInt32(1);
						propDescriptor.UpperMultiplicity = System.Convert.ToInt32(1);
						propDescriptor.LifeCycleStatus = @"valid";
					}
				}
				return _typeDescriptor;
			}
		}
	}
}

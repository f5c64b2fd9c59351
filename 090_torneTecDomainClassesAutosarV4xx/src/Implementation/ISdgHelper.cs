/*
 * Lazily builds and caches the metadata for ISdg, the special data group interface, with four
 * properties in order: Gid, SdgCaption, SdgCaptionRef and ChoiceItems. The record names three
 * realized interfaces and links each property to the descriptors of its allowed value types, so
 * the first read pulls in the caption, caption-reference and choice element helpers. A group can
 * contain further groups because ChoiceItems lists ISdg's own descriptor among its element types.
 * That works only because the static field is assigned before any property is added.
 */
#pragma warning disable 108, 162
namespace torneTec.DomainClasses.Autosar.V4xx.Implementation
{
	using torneTec.DomainClasses;

	public class ISdgHelper
	{
		private static torneTec.DomainClasses.Autosar.Foundation.ITypeDescriptor _typeDescriptor;
		public static torneTec.DomainClasses.Autosar.Foundation.ITypeDescriptor TypeDescriptor
		{
			get
			{
				if( _typeDescriptor == null )
				{
					// Every later read skips this block and returns the cached field. On the first
					// read the field is published here, before its lists are filled, so recursive
					// reads from this getter get the same instance.
					_typeDescriptor = new torneTec.DomainClasses.Autosar.Foundation.Implementation.TypeDescriptor(typeof(torneTec.DomainClasses.Autosar.V4xx.ISdg));
					_typeDescriptor.XsdName = "ISdg";
					_typeDescriptor.QualifiedName = "Sdg";
					_typeDescriptor.Description = "Sdg (SpecialDataGroup) is a generic model which can be used to keep arbitrary information which is not explicitly modeled in the meta-model. Sdg can have various contents as defined by sdgContentsType. Special Data should only be used moderately since all elements should be defined in the meta-model. Thereby SDG should be considered as a temporary solution when no explicit model is available. If an sdgCaption is available, it is possible to establish a reference to the sdg structure.";
					_typeDescriptor.IsInterface = true;
					_typeDescriptor.LifeCycleStatus = "valid";
					_typeDescriptor.RealizedInterfaceDescriptors.Add(torneTec.DomainClasses.Autosar.V4xx.Implementation.ISdgHelper.TypeDescriptor);
					_typeDescriptor.RealizedInterfaceDescriptors.Add(torneTec.DomainClasses.Autosar.Foundation.Implementation.IAutosarObjectHelper.TypeDescriptor);
					_typeDescriptor.RealizedInterfaceDescriptors.Add(torneTec.DomainClasses.Autosar.V4xx.Implementation.IHasVariationPointHelper.TypeDescriptor);
						{
							torneTec.DomainClasses.Autosar.Foundation.IPropertyDescriptor propertyDescriptor = _typeDescriptor.PropertyDescriptors.AddNew();
							propertyDescriptor.Name = "Gid";
							propertyDescriptor.XsdName = "GID";
							propertyDescriptor.QualifiedName = "Sdg.gid";
							propertyDescriptor.Description = "This attributes specifies an identifier. Gid comes from the SGML/XML-Term \"Generic Identifier\" which is the element name in XML. The role of this attribute is the same as the name of an XML - element.";
							// Multiplicity 1..1 makes Gid required here, and no type descriptor is
							// attached to it in this block.
							propertyDescriptor.LowerMultiplicity = 1;
							propertyDescriptor.UpperMultiplicity = 1;
							propertyDescriptor.LifeCycleStatus = "valid";
						}
						{
							torneTec.DomainClasses.Autosar.Foundation.IPropertyDescriptor propertyDescriptor = _typeDescriptor.PropertyDescriptors.AddNew();
							propertyDescriptor.Name = "SdgCaption";
							propertyDescriptor.XsdName = "SDG-CAPTION";
							propertyDescriptor.QualifiedName = "Sdg.sdgCaption";
							propertyDescriptor.Description = "This aggregation allows to assign the properties of Identifiable to the sdg. By this, a shortName etc. can be assigned to the Sdg.";
							propertyDescriptor.TypeDescriptors.Add(torneTec.DomainClasses.Autosar.V4xx.Implementation.ISdgCaptionHelper.TypeDescriptor);
							propertyDescriptor.LowerMultiplicity = 0;
							propertyDescriptor.UpperMultiplicity = 1;
							// SdgCaption is the only property in this record flagged as
							// contributing to identity, which matches the description's note that
							// the caption gives the Sdg a shortName.
							propertyDescriptor.IsIdentityContributor = true;
							propertyDescriptor.LifeCycleStatus = "valid";
						}
						{
							torneTec.DomainClasses.Autosar.Foundation.IPropertyDescriptor propertyDescriptor = _typeDescriptor.PropertyDescriptors.AddNew();
							propertyDescriptor.Name = "SdgCaptionRef";
							propertyDescriptor.XsdName = "SDG-CAPTION-REF";
							propertyDescriptor.QualifiedName = "Sdg.sdgCaptionRef";
							propertyDescriptor.Description = "This association allows to reuse an already existing caption. [LifeCycleStatus = REMOVED!!!]";
							propertyDescriptor.TypeDescriptors.Add(torneTec.DomainClasses.Autosar.V4xx.Implementation.ISdgCaptionObjectRefHelper.TypeDescriptor);
							propertyDescriptor.LowerMultiplicity = 0;
							propertyDescriptor.UpperMultiplicity = 1;
							// The caption reference is still described but marked removed, unlike
							// the valid status of the other three properties. Its target type is
							// the caption object-reference descriptor.
							propertyDescriptor.LifeCycleStatus = "removed";
						}
						{
							torneTec.DomainClasses.Autosar.Foundation.IPropertyDescriptor propertyDescriptor = _typeDescriptor.PropertyDescriptors.AddNew();
							propertyDescriptor.Name = "ChoiceItems";
							propertyDescriptor.XsdName = "ChoiceItems";
							propertyDescriptor.Description = "Direct choice collection. Valid element types are:     ReferrableSdxObjectRef     ReferrableRefConditional     Sd     Sdg     Sdf";
							propertyDescriptor.TypeDescriptors.Add(torneTec.DomainClasses.Autosar.V4xx.Implementation.IReferrableObjectRefHelper.TypeDescriptor);
							propertyDescriptor.TypeDescriptors.Add(torneTec.DomainClasses.Autosar.V4xx.Implementation.IReferrableRefConditionalHelper.TypeDescriptor);
							propertyDescriptor.TypeDescriptors.Add(torneTec.DomainClasses.Autosar.V4xx.Implementation.ISdHelper.TypeDescriptor);
							// This self-entry returns the instance under construction, since the
							// field is already set, which gives the nested-group case without
							// infinite recursion.
							propertyDescriptor.TypeDescriptors.Add(torneTec.DomainClasses.Autosar.V4xx.Implementation.ISdgHelper.TypeDescriptor);
							propertyDescriptor.TypeDescriptors.Add(torneTec.DomainClasses.Autosar.V4xx.Implementation.ISdfHelper.TypeDescriptor);
							// A range of 0 to int.MaxValue lets a group be empty or hold any
							// number of mixed items.
							propertyDescriptor.LowerMultiplicity = 0;
							propertyDescriptor.UpperMultiplicity = int.MaxValue;
							propertyDescriptor.LifeCycleStatus = "valid";
						}
				}
				return _typeDescriptor;
			}
		}
	}
} 

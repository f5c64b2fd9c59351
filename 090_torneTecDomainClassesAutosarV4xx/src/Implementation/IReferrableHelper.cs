/*
 * Lazily creates and caches the descriptor for IReferrable, which realizes its own descriptor and
 * two base descriptors. It declares a list of short-name fragments and two optional
 * blueprint-related values. IReferenceTailoringHelper adds this descriptor to its realized
 * interfaces, so the first read can happen while that descriptor is being built.
 */
namespace torneTec.DomainClasses.Autosar.V4xx.Implementation
{	
	///<summary>
	///[M2: Metaclass] Instances of this class can be referred to by their identifier (while adhering to namespace borders). 
	///</summary>	
	public class IReferrableHelper
	{
		private static torneTec.DomainClasses.Autosar.Foundation.ITypeDescriptor _typeDescriptor = null;
		
		public static torneTec.DomainClasses.Autosar.Foundation.ITypeDescriptor TypeDescriptor
		{
			get
			{
				if (_typeDescriptor == null)
				{
					// The field is stored before the self-add below, so that add receives this
					// instance and does not recurse.
					_typeDescriptor = new torneTec.DomainClasses.Autosar.Foundation.Implementation.TypeDescriptor(typeof(torneTec.DomainClasses.Autosar.V4xx.IReferrable));
					_typeDescriptor.XsdName = @"IReferrable";
					// The qualified name here is Referrable; the two blueprint properties below
					// keep the Identifier prefix of the attributes they describe.
					_typeDescriptor.QualifiedName = @"Referrable";
					_typeDescriptor.Description = @"Instances of this class can be referred to by their identifier (while adhering to namespace borders).";
					_typeDescriptor.IsInterface = true;
					_typeDescriptor.LifeCycleStatus = @"valid";
					
					_typeDescriptor.RealizedInterfaceDescriptors.Add(IReferrableHelper.TypeDescriptor);
					_typeDescriptor.RealizedInterfaceDescriptors.Add(IAutosarReferrableObjectHelper.TypeDescriptor);
					_typeDescriptor.RealizedInterfaceDescriptors.Add(torneTec.DomainClasses.Autosar.Foundation.Implementation.IAutosarObjectHelper.TypeDescriptor);
					{
						torneTec.DomainClasses.Autosar.Foundation.IPropertyDescriptor p = _typeDescriptor.PropertyDescriptors.AddNew();
						p.Name = "ShortNameFragments";
						p.XsdName = @"SHORT-NAME-FRAGMENTS";
						p.QualifiedName = @"Referrable.shortNameFragment";
						p.Description = @"This specifies how the Referrable.shortName is composed of several shortNameFragments.";
						// Each element of the fragment list is described by the ShortNameFragment
						// descriptor.
						p.TypeDescriptors.Add(IShortNameFragmentHelper.TypeDescriptor);
						p.LowerMultiplicity = 0;
						// A range of 0 to int.MaxValue allows any number of fragments, including
						// none.
						p.UpperMultiplicity = int.MaxValue;
						p.LifeCycleStatus = @"valid";
					}
					{
						torneTec.DomainClasses.Autosar.Foundation.IPropertyDescriptor p = _typeDescriptor.PropertyDescriptors.AddNew();
						p.Name = "ShortNameBlueprintValue";
						// The XSD name here lacks the SHORT-NAME prefix carried by Name, so a
						// lookup by Name and a lookup by XSD name use different strings for this
						// property.
						p.XsdName = @"BLUEPRINT-VALUE";
						p.QualifiedName = @"Identifier.blueprintValue";
						p.Description = @"This represents a description that documents how the value shall be defined when deriving objects from the blueprint.";
						// No element type is added to TypeDescriptors for this property, unlike
						// the fragment list above; only the bounds 0..1 are set.
						p.LowerMultiplicity = 0;
						p.UpperMultiplicity = 1;
						p.LifeCycleStatus = @"valid";
					}
					{
						torneTec.DomainClasses.Autosar.Foundation.IPropertyDescriptor p = _typeDescriptor.PropertyDescriptors.AddNew();
						p.Name = "ShortNameNamePattern";
						// As with the blueprint value, the XSD name omits the prefix that Name
						// uses.
						p.XsdName = @"NAME-PATTERN";
						p.QualifiedName = @"Identifier.namePattern";
						p.Description = @"This attribute represents a pattern which shall be used to define the value  of the identifier if the identifier in question is part of a blueprint. For more details refer to TPS_StandardizationTemplate.";
						// The pattern is optional and single, with the same 0..1 bounds as the
						// blueprint value.
						p.LowerMultiplicity = 0;
						p.UpperMultiplicity = 1;
						p.LifeCycleStatus = @"valid";
					}
				}
				
				return _typeDescriptor;
			}
		}
	}
}

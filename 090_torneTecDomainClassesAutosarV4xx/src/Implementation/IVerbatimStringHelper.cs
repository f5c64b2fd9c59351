/*
 * Builds and caches the type descriptor for IVerbatimString. On the first read the getter creates
 * it and sets its names and status. It then lists the realized interfaces, which come from other
 * helpers' getters, including IVerbatimStringSimpleObjectHelper's. Last, it adds two optional,
 * single-valued property descriptors, BlueprintValue and space. Later reads return the cached
 * instance without changes.
 */
namespace torneTec.DomainClasses.Autosar.V4xx.Implementation
{
    using System.Linq;
    using torneTec.DomainClasses;
    using torneTec.DomainClasses.Autosar.Foundation;
    using torneTec.DomainClasses.Autosar.V4xx;
    using torneTec.DomainClasses.Autosar.Foundation.Implementation;

    /// <summary>
    /// The helper class of the <see cref="IVerbatimString"/> 
    /// </summary>
    public  class IVerbatimStringHelper
    {

        /// <summary>
        /// Null until the first read. The getter fills it once, and nothing in the class clears it.
        /// </summary>
        private static ITypeDescriptor _typeDescriptor;

        /// <summary>
        /// Gets the TypeDescriptor of the <see cref="IVerbatimString"/> 
        /// </summary>
        public static ITypeDescriptor TypeDescriptor
        {
            get
            {
                if (_typeDescriptor == null)
                {
                    // Assigning the field first is what lets the self-reference below return this
                    // same, partly built instance rather than recursing forever.
                    _typeDescriptor = new TypeDescriptor(typeof(IVerbatimString));
                    _typeDescriptor.XsdName = "IVerbatimString";
                    _typeDescriptor.QualifiedName = "VerbatimString";
                    _typeDescriptor.Description = @"This primitive represents a string in which white-space needs to be preserved.";
                    _typeDescriptor.IsInterface = true;
                    _typeDescriptor.LifeCycleStatus = "valid";
    					
					// Re-entering the getter here finds the field set, so the descriptor lists
					// itself among the interfaces it realizes.
					_typeDescriptor.RealizedInterfaceDescriptors.Add(IVerbatimStringHelper.TypeDescriptor);
					_typeDescriptor.RealizedInterfaceDescriptors.Add(IVerbatimStringSimpleObjectHelper.TypeDescriptor);
					_typeDescriptor.RealizedInterfaceDescriptors.Add(IAutosarObjectHelper.TypeDescriptor);

					// No type descriptor is attached to BlueprintValue; only its names,
					// description, multiplicity and status are set. Its status is draft while the
					// owning type's is valid.
					IPropertyDescriptor def_BlueprintValue = _typeDescriptor.PropertyDescriptors.AddNew();
					def_BlueprintValue.Name = "BlueprintValue";
					def_BlueprintValue.XsdName = "BLUEPRINT-VALUE";
					def_BlueprintValue.QualifiedName = "VerbatimString.blueprintValue";
					def_BlueprintValue.Description = @"This represents a description that documents how the value shall be defined when deriving objects from the blueprint. [LifeCycleStatus = DRAFT!!!]";
					// A lower bound of 0 and an upper bound of 1 make the property optional and
					// single-valued.
					def_BlueprintValue.LowerMultiplicity = 0;
 					def_BlueprintValue.UpperMultiplicity = 1;
					def_BlueprintValue.LifeCycleStatus = "draft";


					// Name and XsdName are both the plain word space. BlueprintValue instead pairs
					// a CamelCase Name with an upper-case, hyphenated XsdName.
					IPropertyDescriptor def_xmlSpace = _typeDescriptor.PropertyDescriptors.AddNew();
					def_xmlSpace.Name = "space";
					def_xmlSpace.XsdName = "space";
					def_xmlSpace.QualifiedName = "VerbatimString.xmlSpace";
					def_xmlSpace.Description = @"This attribute is used to signal an intention that in that element, white space should be preserved by applications. It is defined according to xml:space as declared by W3C.";
					def_xmlSpace.LowerMultiplicity = 0;
 					def_xmlSpace.UpperMultiplicity = 1;
					def_xmlSpace.LifeCycleStatus = "valid";
				 }
                return _typeDescriptor;
              }
          }
     }
 }

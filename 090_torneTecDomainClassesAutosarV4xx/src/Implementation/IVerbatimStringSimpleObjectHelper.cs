/*
 * Builds and caches the type descriptor for IVerbatimStringSimpleObject on first read. It mirrors
 * the plain-object helper and differs only in the described type, the qualified names and the
 * description text. IVerbatimStringHelper reads this getter while filling its own interface list,
 * so the first read there can trigger this build.
 */
namespace torneTec.DomainClasses.Autosar.V4xx.Implementation
{
    using torneTec.DomainClasses;
    using torneTec.DomainClasses.Autosar.Foundation;
    using torneTec.DomainClasses.Autosar.V4xx;
    using torneTec.DomainClasses.Autosar.Foundation.Implementation;

    /// <summary>
    /// The helper class of the <see cref="IVerbatimStringSimpleObject"/> 
    /// </summary>
    public  class IVerbatimStringSimpleObjectHelper
    {

        /// <summary>
        /// Holds the single descriptor. It is null only before the first read of TypeDescriptor.
        /// </summary>
        private static ITypeDescriptor _typeDescriptor;

        /// <summary>
        /// Gets the TypeDescriptor of the <see cref="IVerbatimStringSimpleObject"/> 
        /// </summary>
        public static ITypeDescriptor TypeDescriptor
        {
            get
            {
                if (_typeDescriptor == null)
                {
                    // Storing the new instance before the interface list is filled keeps the
                    // self-reference below from starting a second build.
                    _typeDescriptor = new TypeDescriptor(typeof(IVerbatimStringSimpleObject));
                    _typeDescriptor.XsdName = "IVerbatimStringSimpleObject";
                    _typeDescriptor.QualifiedName = "VerbatimStringSimple";
                    _typeDescriptor.Description = @"This class wraps a value of simple type VerbatimStringSimple as an object. For example, this class is needed in choice collections to provide a unique element type. Note, that choice elements cannot be pure simple types.";
                    _typeDescriptor.IsInterface = true;
                    _typeDescriptor.LifeCycleStatus = "valid";
    					
					// The descriptor adds itself as its own first realized interface.
					_typeDescriptor.RealizedInterfaceDescriptors.Add(IVerbatimStringSimpleObjectHelper.TypeDescriptor);
					_typeDescriptor.RealizedInterfaceDescriptors.Add(IAutosarObjectHelper.TypeDescriptor);

					// Value is added with no value type attached. With bounds 1..1 it is required
					// and occurs exactly once.
					IPropertyDescriptor def_Value = _typeDescriptor.PropertyDescriptors.AddNew();
					def_Value.Name = "Value";
					def_Value.XsdName = "Value";
					def_Value.QualifiedName = "VerbatimStringSimple.value";
					def_Value.Description = @"A value of simple type VerbatimStringSimple";
					def_Value.LowerMultiplicity = 1;
 					def_Value.UpperMultiplicity = 1;
					def_Value.LifeCycleStatus = "valid";
				 }
                return _typeDescriptor;
              }
          }
     }
 }

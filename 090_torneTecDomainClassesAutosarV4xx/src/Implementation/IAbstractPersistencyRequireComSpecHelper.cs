/*
 * Creates on first access, and caches, the descriptor for IAbstractPersistencyRequireComSpec. The
 * descriptor links to the receiver-port ComSpec and base object interfaces and declares one
 * optional AccessMode property. The first read may also build the descriptors of those linked
 * helpers.
 */
using torneTec.DomainClasses.Autosar.Foundation;
using torneTec.DomainClasses.Autosar.Foundation.Implementation;
using torneTec.DomainClasses.Autosar.V4xx;

namespace torneTec.DomainClasses.Autosar.V4xx.Implementation
{
    /// <summary>
    /// StaticClass for AbstractPersistencyRequireComSpec. (StaticClass:Element AbstractPersistencyRequireComSpec) 
	/// This meta-class acts as a bas-class of persistency-related ComSpec classes. 
    /// </summary>
    public class IAbstractPersistencyRequireComSpecHelper
    {
        #region TypeDescriptor
        /// <summary>
        /// Holds the descriptor after the first build; null before it.
        /// </summary>
        private static ITypeDescriptor _typeDescriptor;

        /// <summary>
        /// Gets the type descriptor.
        /// </summary>
        /// <value>The type descriptor.</value>
        public static ITypeDescriptor TypeDescriptor
        {
            get
            {
                // Only an empty cache triggers construction.
                if (_typeDescriptor == null)
                {
                    // Create the type descriptor object.
                    _typeDescriptor = new TypeDescriptor(typeof(IAbstractPersistencyRequireComSpec)); 
                    _typeDescriptor.XsdName = "IAbstractPersistencyRequireComSpec"; 
                    _typeDescriptor.QualifiedName = "AbstractPersistencyRequireComSpec"; 
					_typeDescriptor.Description = "This meta-class acts as a bas-class of persistency-related ComSpec classes.";
                    _typeDescriptor.IsInterface = true;
                    _typeDescriptor.LifeCycleStatus = "valid";

                    // Add direct implemented interfaces.
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(TypeDescriptor);
                    // The receiver-port ComSpec interface descriptor is realized here and may be
                    // built by this read.
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(IRPortComSpecHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(IAutosarObjectHelper.TypeDescriptor);

                    // Add property descriptors.
					IPropertyDescriptor propertyDescriptor;
					// AddNew creates the only property entry, which the following lines configure.
					propertyDescriptor = _typeDescriptor.PropertyDescriptors.AddNew();
					propertyDescriptor.Name = "AccessMode";
					propertyDescriptor.XsdName = "ACCESS-MODE";
					// The property qualified name is AbstractPersistencyRequireComSpec.accessMode.
					propertyDescriptor.QualifiedName = "AbstractPersistencyRequireComSpec.accessMode";
					propertyDescriptor.Description = "This attribute controls how persistent data can be accessed.";
					// Bounds of 0..1 make AccessMode optional, with at most one value.
					propertyDescriptor.LowerMultiplicity = 0;
					propertyDescriptor.UpperMultiplicity = 1;
					propertyDescriptor.LifeCycleStatus = "valid";

                }

                // Returns the cached descriptor on every call.
                return _typeDescriptor;
            }
        }
        #endregion
    }
}

/*
 * Builds the descriptor for the IRPortComSpec interface on first request and caches it in one
 * static object. The descriptor holds its schema and qualified names, description, life-cycle
 * status and the interfaces it realizes. Later reads of TypeDescriptor return that same object
 * without rebuilding it.
 */
namespace torneTec.DomainClasses.Autosar.V4xx.Implementation
{
    /// <summary>Helper class for IRPortComSpec</summary>
    public class IRPortComSpecHelper
    {
        /// <summary>
        /// Cache for the descriptor; null until the first read of TypeDescriptor, and never reset
        /// in this class.
        /// </summary>
        private static torneTec.DomainClasses.Autosar.Foundation.ITypeDescriptor _typeDescriptor;

        /// <summary>Gets the type descriptor.</summary>
        /// <value>The type descriptor.</value>
        public static torneTec.DomainClasses.Autosar.Foundation.ITypeDescriptor TypeDescriptor
        {
            get
            {
                if (_typeDescriptor == null)
                {
                    _typeDescriptor = new torneTec.DomainClasses.Autosar.Foundation.Implementation.TypeDescriptor(typeof(IRPortComSpec));
                    _typeDescriptor.XsdName = "IRPortComSpec";
                    _typeDescriptor.QualifiedName = "RPortComSpec";
                    _typeDescriptor.Description = "Communication attributes of a required PortPrototype. This class will contain attributes that are valid for all kinds of require-ports, independent of client-server or sender-receiver communication patterns.";
                    _typeDescriptor.IsInterface = true;
                    _typeDescriptor.LifeCycleStatus = "valid";
                    // The self-reference works because _typeDescriptor was assigned above. This
                    // nested read skips the null branch and returns the object still being built,
                    // so the getter does not recurse again. Moving the assignment below this line
                    // would make the getter recurse without end.
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(IRPortComSpecHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(torneTec.DomainClasses.Autosar.Foundation.Implementation.IAutosarObjectHelper.TypeDescriptor);
                }

                return _typeDescriptor;
            }
        }
    }
}

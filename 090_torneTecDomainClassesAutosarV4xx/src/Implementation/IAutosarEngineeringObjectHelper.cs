/*
 * Builds and caches on first read the descriptor for IAutosarEngineeringObject. It records names,
 * a description and three realized interfaces (itself, IEngineeringObject and IAutosarObject), but
 * declares no properties of its own.
 */
namespace torneTec.DomainClasses.Autosar.V4xx.Implementation
{
    public class IAutosarEngineeringObjectHelper
    {
        /// <summary>
        /// Cached descriptor; it is null until the first read.
        /// </summary>
        private static torneTec.DomainClasses.Autosar.Foundation.ITypeDescriptor _typeDescriptor;

        public static torneTec.DomainClasses.Autosar.Foundation.ITypeDescriptor TypeDescriptor
        {
            get
            {
                if (_typeDescriptor == null)
                {
                    // The field is set before the realized-interface list is filled, so the
                    // self-entry below returns this object instead of recursing.
                    _typeDescriptor = (new torneTec.DomainClasses.Autosar.Foundation.Implementation.TypeDescriptor(typeof(torneTec.DomainClasses.Autosar.V4xx.IAutosarEngineeringObject)));
                    _typeDescriptor.XsdName = "IAutosarEngineeringObject";
                    _typeDescriptor.QualifiedName = "AutosarEngineeringObject";
                    _typeDescriptor.Description = "This denotes an engineering object being part of the process. It is a specialization of the abstract class EngineeringObject for usage within AUTOSAR.";
                    _typeDescriptor.IsInterface = new System.Nullable<bool>((bool)true);
                    _typeDescriptor.LifeCycleStatus = "valid";
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(torneTec.DomainClasses.Autosar.V4xx.Implementation.IAutosarEngineeringObjectHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(torneTec.DomainClasses.Autosar.V4xx.Implementation.IEngineeringObjectHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(torneTec.DomainClasses.Autosar.Foundation.Implementation.IAutosarObjectHelper.TypeDescriptor);
                }
                return _typeDescriptor;
            }
        }
    }
}

/*
 * Lazily builds and caches the type descriptor for the PersistencyFileRequiredComSpec interface.
 * The descriptor has four realized-interface entries, itself, IAbstractPersistencyRequireComSpec,
 * IRPortComSpec and IAutosarObject, and declares no property descriptors of its own.
 */
namespace torneTec.DomainClasses.Autosar.V4xx.Implementation
{
    using Foundation;
    using Foundation.Implementation;
    public class IPersistencyFileRequiredComSpecHelper
    {
        private static ITypeDescriptor  _typeDescriptor;
        public static ITypeDescriptor TypeDescriptor
        {
            get
            {
                if (_typeDescriptor == null)
                {
                    _typeDescriptor = (ITypeDescriptor)new TypeDescriptor(typeof(IPersistencyFileRequiredComSpec))
                        { XsdName = "IPersistencyFileRequiredComSpec"
                        , QualifiedName = "PersistencyFileRequiredComSpec"
                        , Description = "This meta-class represents the ability to define port-specific attributes for supporting use cases of file persistency on the required side."
                        , IsInterface = true
                        , LifeCycleStatus = "valid"
                        };
                    // The field was set just above, so reading this helper's own TypeDescriptor
                    // for the first entry returns the new instance instead of recursing.
                    var TypeDescriptorsRealizedInterfaceDescriptors = _typeDescriptor.RealizedInterfaceDescriptors;
                    TypeDescriptorsRealizedInterfaceDescriptors.Add(IPersistencyFileRequiredComSpecHelper.TypeDescriptor);
                    TypeDescriptorsRealizedInterfaceDescriptors.Add(IAbstractPersistencyRequireComSpecHelper.TypeDescriptor);
                    TypeDescriptorsRealizedInterfaceDescriptors.Add(IRPortComSpecHelper.TypeDescriptor);
                    TypeDescriptorsRealizedInterfaceDescriptors.Add(IAutosarObjectHelper.TypeDescriptor);
                }
                // The property collection stays empty for this type. Only the names, the
                // description and the realized interfaces are filled before the descriptor is
                // returned.
                return _typeDescriptor;
            }
        }
    }
}

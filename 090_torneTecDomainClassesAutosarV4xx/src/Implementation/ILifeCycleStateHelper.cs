/*
 * Lazily creates and caches the metadata for LifeCycleState, one state inside a life cycle, which
 * LifeCycleStateDefinitionGroup uses as the type of its LcStates list. The descriptor only names
 * itself and lists eight realized interface descriptors; it declares no properties of its own.
 */
using torneTec.DomainClasses.Autosar.Foundation;
using torneTec.DomainClasses.Autosar.Foundation.Implementation;
using torneTec.DomainClasses.Autosar.V4xx;
using torneTec.DomainClasses.Autosar.V4xx.Implementation;

namespace torneTec.DomainClasses.Autosar.V4xx.Implementation {
    /// <summary>
    /// Helper class for interface type LifeCycleState.
    /// </summary>
    public class ILifeCycleStateHelper {
        /// <summary>
        /// the type descriptor of this interface
        /// </summary>
        private static ITypeDescriptor _typeDescriptor;
        /// <summary>
        /// Returns the TypeDescriptor for interface LifeCycleState
        /// </summary>
        /// <value>
        /// type descriptor of  LifeCycleState
        /// </value>
        public static ITypeDescriptor TypeDescriptor {
            get {
                // The field is stored before the realized list is filled, so reading
                // ILifeCycleStateHelper.TypeDescriptor again below yields this object instead of
                // recursing.
                if (_typeDescriptor == null) {
                    _typeDescriptor = new TypeDescriptor(typeof(ILifeCycleState));
                    _typeDescriptor.XsdName = @"ILifeCycleState";
                    _typeDescriptor.QualifiedName = @"LifeCycleState";
                    _typeDescriptor.Description = @"This meta class represents one particular state in the LifeCycle.";
                    _typeDescriptor.IsInterface = true;
                    _typeDescriptor.LifeCycleStatus = "valid";
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(ILifeCycleStateHelper.TypeDescriptor);
                    // The remaining seven descriptors come from other helpers and are built there
                    // on first use.
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(IAtpBlueprintHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(IAtpBlueprintableHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(IIdentifiableHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(IMultilanguageReferrableHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(IReferrableHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(IAutosarReferrableObjectHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(IAutosarObjectHelper.TypeDescriptor);
                }
                // Every later read returns this same instance.
                return _typeDescriptor;
            }
        }
    }
}

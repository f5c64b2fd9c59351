/*
 * Lazily builds and caches the descriptor for the LIN slave configuration identity interface,
 * which adds no properties. Its realized interfaces include the referrable ones, and the LIN slave
 * configuration helper uses this descriptor as the allowed type of its Ident property.
 */
namespace torneTec.DomainClasses.Autosar.V4xx.Implementation
{
    using torneTec.DomainClasses.Autosar.Foundation;
    using torneTec.DomainClasses.Autosar.Foundation.Implementation;
    
    #region Interface ILinSlaveConfigIdentHelper
    
    #region Type descriptor class
    
    public class ILinSlaveConfigIdentHelper
    {
        #region Type descriptor property
        
        private static ITypeDescriptor _typeDescriptor;
        public static ITypeDescriptor TypeDescriptor
        {
            get
            {
                if ((_typeDescriptor == null))
                {
                    _typeDescriptor = new TypeDescriptor(typeof(ILinSlaveConfigIdent));
                    _typeDescriptor.XsdName = "ILinSlaveConfigIdent";
                    _typeDescriptor.QualifiedName = "LinSlaveConfigIdent";
                    _typeDescriptor.Description = "This meta-class is created to add the ability to become the target of a referen" +
                        "ce to the non-Referrable LinSlaveConfig.";
                    _typeDescriptor.IsInterface = true;
                    _typeDescriptor.LifeCycleStatus = "valid";
                    // The field was assigned just above, so this self-read returns the instance
                    // being built and does not recurse further.
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(TypeDescriptor);
                    // These referrable entries are what set this descriptor apart from the
                    // LinSlaveConfig one, which lists only itself and the Foundation object
                    // interface.
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(IReferrableHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(IAutosarReferrableObjectHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(torneTec.DomainClasses.Autosar.Foundation.Implementation.IAutosarObjectHelper.TypeDescriptor);
                }
                return _typeDescriptor;
            }
        }
        #endregion // TypeDescriptor property
    }
    #endregion // ILinSlaveConfigIdentHelper type descriptor class
    #endregion // Interface ILinSlaveConfigIdentHelper
}

/*
 * Lazily builds and caches the descriptor for the LIN slave conditional interface. That interface
 * carries no properties of its own, only names, a description and a list of realized interfaces.
 */
namespace torneTec.DomainClasses.Autosar.V4xx.Implementation
{
    using torneTec.DomainClasses.Autosar.Foundation;
    using torneTec.DomainClasses.Autosar.Foundation.Implementation;
    
    #region Interface ILinSlaveConditionalHelper
    
    #region Type descriptor class
    
    public class ILinSlaveConditionalHelper
    {
        #region Type descriptor property
        
        private static ITypeDescriptor _typeDescriptor;
        public static ITypeDescriptor TypeDescriptor
        {
            get
            {
                if ((_typeDescriptor == null))
                {
                    _typeDescriptor = new TypeDescriptor(typeof(ILinSlaveConditional));
                    _typeDescriptor.XsdName = "ILinSlaveConditional";
                    _typeDescriptor.QualifiedName = "LinSlaveConditional";
                    _typeDescriptor.Description = "This element was generated/modified due to an atpVariation stereotype.";
                    _typeDescriptor.IsInterface = true;
                    _typeDescriptor.LifeCycleStatus = "valid";
                    // The descriptor names itself as a realized interface; because the field was
                    // set just above, this nested read returns the same unfinished object.
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(TypeDescriptor);
                    // The remaining five entries each come from another helper's getter, so the
                    // first read of this descriptor also builds those descriptors if they are
                    // still null.
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(ILinSlaveContentHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(ILinCommunicationControllerContentHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(ICommunicationControllerContentHelper.TypeDescriptor);
                    // Qualified so that the Foundation.Implementation helper is used even if this
                    // namespace declares a type of the same name, which would otherwise win over
                    // the using directive.
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(torneTec.DomainClasses.Autosar.Foundation.Implementation.IAutosarObjectHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(IHasVariationPointHelper.TypeDescriptor);
                }
                return _typeDescriptor;
            }
        }
        #endregion // TypeDescriptor property
    }
    #endregion // ILinSlaveConditionalHelper type descriptor class
    #endregion // Interface ILinSlaveConditionalHelper
}

/*
 * Builds and caches, on the first read of TypeDescriptor, the metadata record for the
 * OperationInAtomicSwcInstanceRef interface. The record has no properties and no description, only
 * names, lifecycle status and realized interfaces.
 */
namespace torneTec.DomainClasses.Autosar.V4xx.Implementation
{
    #region Using Directives





    using torneTec.DomainClasses.Autosar.Foundation;

    using torneTec.DomainClasses.Autosar.Foundation.Implementation;

    #endregion

    public class IOperationInAtomicSwcInstanceRefHelper 
    {
        private static ITypeDescriptor _typeDescriptor;
        public static ITypeDescriptor TypeDescriptor
        {
            get
            {
                if (_typeDescriptor == null)
                {
                    _typeDescriptor = new TypeDescriptor(typeof(IOperationInAtomicSwcInstanceRef));
                    _typeDescriptor.XsdName = "IOperationInAtomicSwcInstanceRef";
                    _typeDescriptor.QualifiedName = "OperationInAtomicSwcInstanceRef";
                    // No Description is assigned and no PropertyDescriptors are added, so both
                    // keep whatever values the TypeDescriptor constructor gave them.
                    _typeDescriptor.IsInterface = true;
                    _typeDescriptor.LifeCycleStatus = "valid";
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(IOperationInAtomicSwcInstanceRefHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(IAtpInstanceRefHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(IAutosarObjectHelper.TypeDescriptor);
                }
                return _typeDescriptor;
            }
        }
    }
}

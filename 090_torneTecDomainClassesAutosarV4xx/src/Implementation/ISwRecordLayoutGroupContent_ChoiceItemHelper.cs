/*
 * Creates on first read, then caches, the descriptor for the
 * ISwRecordLayoutGroupContent_ChoiceItem interface. It declares no properties; it only names
 * itself and the base object interface as realized interfaces.
 */
namespace torneTec.DomainClasses.Autosar.V4xx.Implementation
{
    using System.ComponentModel;
    using torneTec.DomainClasses;
    using torneTec.DomainClasses.Autosar;
    using torneTec.DomainClasses.Autosar.Foundation;
    using torneTec.DomainClasses.Autosar.Foundation.Implementation;
    using torneTec.DomainClasses.Autosar.V4xx;
    
    
    public class ISwRecordLayoutGroupContent_ChoiceItemHelper
    {
        
        /// <summary>
        /// Null until TypeDescriptor is first read, then the cached instance.
        /// </summary>
        private static ITypeDescriptor _typeDescriptor = null;
        
        public static ITypeDescriptor TypeDescriptor
        {
            get
            {
                if ((_typeDescriptor == null))
                {
                    // The assignment comes before the realized interfaces are added, so the
                    // self-read two steps below returns this object and ends the recursion.
                    _typeDescriptor = new torneTec.DomainClasses.Autosar.Foundation.Implementation.TypeDescriptor(typeof(ISwRecordLayoutGroupContent_ChoiceItem));
                    _typeDescriptor.XsdName = "ISwRecordLayoutGroupContent_ChoiceItem";
                    _typeDescriptor.QualifiedName = "ISwRecordLayoutGroupContent_ChoiceItem";
                    _typeDescriptor.Description = "Interface for the elements in a choice collection. Valid element types are:     SwRecordLayoutObjectRef     SwRecordLayoutV     SwRecordLayoutGroup";
                    _typeDescriptor.IsInterface = true;
                    _typeDescriptor.LifeCycleStatus = "valid";
                    // This returns the descriptor being built, so the type appears in its own
                    // realized interface list.
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(ISwRecordLayoutGroupContent_ChoiceItemHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(IAutosarObjectHelper.TypeDescriptor);
                }
                return _typeDescriptor;
            }
        }
    }
}

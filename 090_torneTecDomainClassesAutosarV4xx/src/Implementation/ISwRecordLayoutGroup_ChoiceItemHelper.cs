/*
 * Lazily creates and caches the descriptor of the ISwRecordLayoutGroup_ChoiceItem interface. It
 * has no property descriptors, only naming, description, status and two realized interfaces.
 */
namespace torneTec.DomainClasses.Autosar.V4xx.Implementation
{
    using System.ComponentModel;
    using torneTec.DomainClasses;
    using torneTec.DomainClasses.Autosar;
    using torneTec.DomainClasses.Autosar.Foundation;
    using torneTec.DomainClasses.Autosar.Foundation.Implementation;
    using torneTec.DomainClasses.Autosar.V4xx;
    
    
    public class ISwRecordLayoutGroup_ChoiceItemHelper
    {
        
        /// <summary>
        /// Null before the first read; afterwards it holds the one descriptor returned to every
        /// caller.
        /// </summary>
        private static ITypeDescriptor _typeDescriptor = null;
        
        public static ITypeDescriptor TypeDescriptor
        {
            get
            {
                if ((_typeDescriptor == null))
                {
                    _typeDescriptor = new torneTec.DomainClasses.Autosar.Foundation.Implementation.TypeDescriptor(typeof(ISwRecordLayoutGroup_ChoiceItem));
                    _typeDescriptor.XsdName = "ISwRecordLayoutGroup_ChoiceItem";
                    _typeDescriptor.QualifiedName = "ISwRecordLayoutGroup_ChoiceItem";
                    _typeDescriptor.Description = "Interface for the elements in a choice collection. Valid element types are:     SwRecordLayoutObjectRef     SwRecordLayoutV     SwRecordLayoutGroup";
                    _typeDescriptor.IsInterface = true;
                    _typeDescriptor.LifeCycleStatus = "valid";
                    // This returns the partly built descriptor, so the type lists itself ahead of
                    // the base object interface.
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(ISwRecordLayoutGroup_ChoiceItemHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(IAutosarObjectHelper.TypeDescriptor);
                }
                return _typeDescriptor;
            }
        }
    }
}

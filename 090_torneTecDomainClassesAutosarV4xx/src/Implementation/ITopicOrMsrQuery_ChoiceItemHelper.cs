/*
 * Lazily builds and caches the descriptor for the ITopicOrMsrQuery_ChoiceItem interface, which is
 * the common type of the elements in a choice collection. The descriptor has no property
 * descriptors. It only records metadata and the interfaces it realizes.
 */
using torneTec.DomainClasses.Autosar.Foundation;
using torneTec.DomainClasses.Autosar.Foundation.Implementation;



namespace torneTec.DomainClasses.Autosar.V4xx.Implementation
{
    public class ITopicOrMsrQuery_ChoiceItemHelper
    {
        private static ITypeDescriptor _typeDescriptor;
        public static ITypeDescriptor TypeDescriptor
        {
            get
            {
                if (_typeDescriptor == null)
                {
                    _typeDescriptor = new TypeDescriptor(typeof(ITopicOrMsrQuery_ChoiceItem));
                    _typeDescriptor.XsdName = "ITopicOrMsrQuery_ChoiceItem";
                    _typeDescriptor.QualifiedName = "ITopicOrMsrQuery_ChoiceItem";
                    _typeDescriptor.Description = "Interface for the elements in a choice collection. Valid element types are:     Topic1     MsrQueryTopic1";
                    _typeDescriptor.IsInterface = true;
                    _typeDescriptor.LifeCycleStatus = "valid";
                    // The field is already set at this point, so reading TypeDescriptor adds this
                    // same descriptor as its own first realized interface.
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(TypeDescriptor);
                    // Besides the base object interface, items in the choice collection also
                    // realize the paginateable and document-view-selectable interfaces, read from
                    // their helpers in this order.
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(IPaginateableHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(IDocumentViewSelectableHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(Foundation.Implementation.IAutosarObjectHelper.TypeDescriptor);
                }
                return _typeDescriptor;
            }
        }
    }
}

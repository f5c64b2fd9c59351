/*
 * Supplies the cached type descriptor for the IDocumentViewSelectable interface. It is built on
 * the first read of TypeDescriptor and reused afterwards, and records the interface's names, two
 * realized-interface entries and two properties, Si and View.
 */
namespace torneTec.DomainClasses.Autosar.V4xx.Implementation
{
    
    public class IDocumentViewSelectableHelper
    {
        private static torneTec.DomainClasses.Autosar.Foundation.ITypeDescriptor _typeDescriptor;
        public static torneTec.DomainClasses.Autosar.Foundation.ITypeDescriptor TypeDescriptor
        {
            get
            {
                if ((_typeDescriptor == null))
                {
                    // Assigned before being filled so the self-reference below returns this
                    // instance.
                    _typeDescriptor = new torneTec.DomainClasses.Autosar.Foundation.Implementation.TypeDescriptor(typeof(torneTec.DomainClasses.Autosar.V4xx.IDocumentViewSelectable));
                    _typeDescriptor.XsdName = "IDocumentViewSelectable";
                    _typeDescriptor.QualifiedName = "DocumentViewSelectable";
                    // No Description is assigned to the type here, so it keeps whatever value the
                    // TypeDescriptor constructor leaves.
                    _typeDescriptor.IsInterface = true;
                    _typeDescriptor.LifeCycleStatus = "valid";
                    // Re-reading the property returns the already stored field, so the descriptor
                    // registers itself as its own first realized interface.
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(torneTec.DomainClasses.Autosar.Foundation.Implementation.IAutosarObjectHelper.TypeDescriptor);
                    torneTec.DomainClasses.Autosar.Foundation.IPropertyDescriptor propDesc;
                    propDesc = _typeDescriptor.PropertyDescriptors.AddNew();
                    propDesc.Name = "Si";
                    propDesc.XsdName = "SI";
                    propDesc.QualifiedName = "DocumentViewSelectable.si";
                    propDesc.Description = "This attribute allows to denote a semantic information which is used to identify documentation objects to be selected in customizable document views. It shall be defined in agreement between the involved parties.";
                    // Si has bounds 1..1 and is required, while View below is optional with 0..1;
                    // neither property gets an element type descriptor.
                    propDesc.LowerMultiplicity = 1;
                    propDesc.UpperMultiplicity = 1;
                    propDesc.LifeCycleStatus = "valid";
                    propDesc = _typeDescriptor.PropertyDescriptors.AddNew();
                    propDesc.Name = "View";
                    propDesc.XsdName = "VIEW";
                    propDesc.QualifiedName = "DocumentViewSelectable.view";
                    propDesc.Description = "This attribute lists the document views in which the object shall appear. If it is missing, the object appears in all document views.";
                    propDesc.LowerMultiplicity = 0;
                    propDesc.UpperMultiplicity = 1;
                    propDesc.LifeCycleStatus = "valid";
                }
                return _typeDescriptor;
            }
        }
    }
}

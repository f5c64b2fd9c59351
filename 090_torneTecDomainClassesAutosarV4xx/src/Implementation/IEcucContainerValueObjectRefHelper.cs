/*
 * Builds and caches the descriptor for a reference whose target is a container value. It records
 * the reference's names, the reference-related interfaces it realizes, and a single mandatory Dest
 * property typed by IEcucContainerValueHelper's descriptor. The field is set before the
 * realized-interface list is filled, so the self-entry resolves to the instance under
 * construction.
 */
using System;

namespace torneTec.DomainClasses.Autosar.V4xx.Implementation
{
    public class IEcucContainerValueObjectRefHelper
    {
        private static torneTec.DomainClasses.Autosar.Foundation.ITypeDescriptor _typeDescriptor = null;

        /// <summary>
        /// Returns the meta description as an UML type descriptor for the IEcucContainerValueObjectRef interface
        /// </summary>
        public static torneTec.DomainClasses.Autosar.Foundation.ITypeDescriptor TypeDescriptor
        {
            get
            {
                if (_typeDescriptor == null)
                {
                    _typeDescriptor = new torneTec.DomainClasses.Autosar.Foundation.Implementation.TypeDescriptor(typeof(IEcucContainerValueObjectRef));

                    _typeDescriptor.XsdName = "IEcucContainerValueObjectRef";
                    _typeDescriptor.QualifiedName = "EcucContainerValueRef";
                    _typeDescriptor.Description = "Interface for object reference. Valid target types are:     EcucContainerValue";
                    _typeDescriptor.IsInterface = true;
                    // The realized-interface list just below begins with this helper's own
                    // descriptor. That entry reads back the instance already stored in the field
                    // rather than starting a second build.
                    _typeDescriptor.LifeCycleStatus = "valid";


                    // Realized Interface Descriptors
                    // ------------------------------
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(torneTec.DomainClasses.Autosar.V4xx.Implementation.IEcucContainerValueObjectRefHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(torneTec.DomainClasses.Autosar.Foundation.Implementation.IAutosarObjectRefHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(torneTec.DomainClasses.Autosar.V4xx.Implementation.IRefHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(torneTec.DomainClasses.Autosar.Foundation.Implementation.IAutosarObjectHelper.TypeDescriptor);

                    // Property Descriptor Dest
                    // -----------------------------------
                    {

                        torneTec.DomainClasses.Autosar.Foundation.IPropertyDescriptor pd = _typeDescriptor.PropertyDescriptors.AddNew();
                        pd.Name = "Dest";
                        pd.XsdName = "DEST";
                        pd.Description = "Attribute DEST.";
                        // Reading the container-value descriptor here builds it if nothing has
                        // read it yet, so Dest's target is the same cached instance every other
                        // user of that helper gets.
                        pd.TypeDescriptors.Add(torneTec.DomainClasses.Autosar.V4xx.Implementation.IEcucContainerValueHelper.TypeDescriptor);
                        // 1 to 1 makes Dest required and single: each reference names exactly one
                        // container value. Unlike the property blocks in the other helpers, this
                        // block sets no QualifiedName for Dest.
                        pd.LowerMultiplicity = 1;
                        pd.UpperMultiplicity = 1;
                        pd.LifeCycleStatus = "valid";
                    }       
                }
                return _typeDescriptor;
            }
        }
    }
}

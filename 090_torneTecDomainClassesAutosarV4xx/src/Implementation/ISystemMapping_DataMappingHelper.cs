/*
 * Lazily builds and caches the descriptor of the choice-collection element interface
 * ISystemMapping_DataMapping, with no property descriptors. Its realized-interface list holds four
 * entries: its own descriptor, the data-mapping descriptor, the base object descriptor and the
 * variation-point descriptor. Each entry is read from the matching helper's lazily built
 * TypeDescriptor.
 */
using System.Collections.Generic;
using System.ComponentModel;

using torneTec.DomainClasses.Autosar.Foundation;
using torneTec.DomainClasses.Autosar.Foundation.Implementation;

namespace torneTec.DomainClasses.Autosar.V4xx.Implementation
{
    /// <summary>
    /// This type is used for the interface representation of the TypeDescriptor.
    /// </summary>
    public class ISystemMapping_DataMappingHelper
    {
        private static ITypeDescriptor _typeDescriptor;

        /// <summary>
        /// (Static) Information about the corresponding meta-type according to the supported AUTOSAR standard version.
        /// </summary>
        public static ITypeDescriptor TypeDescriptor
        {
            get 
            {
                if (_typeDescriptor == null)
                {
                    // Stored before the list entries are added, so the leading self-read returns
                    // this same instance rather than starting another build.
                    _typeDescriptor = new torneTec.DomainClasses.Autosar.Foundation.Implementation.TypeDescriptor(typeof(ISystemMapping_DataMapping));

                    // set properties
                    _typeDescriptor.XsdName = "ISystemMapping_DataMapping";
                    _typeDescriptor.QualifiedName = "ISystemMapping_DataMapping";
                    // The six valid element types are named only in this description text.
                    _typeDescriptor.Description = @"Interface for the elements in a choice collection. Valid element types are:     ClientServerToSignalGroupMapping     ClientServerToSignalMapping     SenderReceiverCompositeElementToSignalMapping     SenderReceiverToSignalGroupMapping     SenderReceiverToSignalMapping     TriggerToSignalMapping";
                    _typeDescriptor.IsInterface = true;
                    // Unlike the crypto-mapping helper, no identifiable or referrable descriptors
                    // are listed below, only the four entries.
                    _typeDescriptor.LifeCycleStatus = "valid";

                    ((ICollection<ITypeDescriptor>)_typeDescriptor.RealizedInterfaceDescriptors).Add(ISystemMapping_DataMappingHelper.TypeDescriptor);
                    ((ICollection<ITypeDescriptor>)_typeDescriptor.RealizedInterfaceDescriptors).Add(IDataMappingHelper.TypeDescriptor);
                    ((ICollection<ITypeDescriptor>)_typeDescriptor.RealizedInterfaceDescriptors).Add(torneTec.DomainClasses.Autosar.Foundation.Implementation.IAutosarObjectHelper.TypeDescriptor);
                    ((ICollection<ITypeDescriptor>)_typeDescriptor.RealizedInterfaceDescriptors).Add(IHasVariationPointHelper.TypeDescriptor);
                }

                return _typeDescriptor;
            }
        }
    }
}

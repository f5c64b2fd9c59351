/*
 * Lazily builds and caches the descriptor of the ISynchronizedTimeBaseProviderInterface type,
 * whose life-cycle status is removed. The first read of TypeDescriptor creates it and sets its
 * names and description. It then lists sixteen realized interface descriptors, its own first,
 * taken from other helpers' TypeDescriptor getters. Last it adds one property descriptor,
 * TimeBaseKind, which is also marked removed. Every later read returns the same object unchanged.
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
    public class ISynchronizedTimeBaseProviderInterfaceHelper
    {
        /// <summary>
        /// Stays null until the first read of TypeDescriptor, then holds the single shared
        /// instance.
        /// </summary>
        private static ITypeDescriptor _typeDescriptor;

        /// <summary>
        /// (Static) Information about the corresponding meta-type according to the supported AUTOSAR standard version.
        /// </summary>
        public static ITypeDescriptor TypeDescriptor
        {
            get 
            {
                // A null field means nothing has been built yet; once set, the whole block is
                // skipped.
                if (_typeDescriptor == null)
                {
                    // Assigned before the realized-interface list is filled, since the first entry
                    // is this class's own TypeDescriptor; with the field already non-null, that
                    // nested read returns this instance rather than starting a second build.
                    _typeDescriptor = new torneTec.DomainClasses.Autosar.Foundation.Implementation.TypeDescriptor(typeof(ISynchronizedTimeBaseProviderInterface));

                    // set properties
                    _typeDescriptor.XsdName = "ISynchronizedTimeBaseProviderInterface";
                    _typeDescriptor.QualifiedName = "SynchronizedTimeBaseProviderInterface";
                    _typeDescriptor.Description = @"This meta-class provides the ability to define a PortInterface for the interaction with a Time Synchronization Provider.";
                    _typeDescriptor.IsInterface = true;
                    // The TimeBaseKind property below carries the same removed status, so the type
                    // and its only property report matching status strings.
                    _typeDescriptor.LifeCycleStatus = "removed";

                    ((ICollection<ITypeDescriptor>)_typeDescriptor.RealizedInterfaceDescriptors).Add(ISynchronizedTimeBaseProviderInterfaceHelper.TypeDescriptor);
                    ((ICollection<ITypeDescriptor>)_typeDescriptor.RealizedInterfaceDescriptors).Add(IAbstractSynchronizedTimeBaseInterfaceHelper.TypeDescriptor);
                    ((ICollection<ITypeDescriptor>)_typeDescriptor.RealizedInterfaceDescriptors).Add(IPortInterfaceHelper.TypeDescriptor);
                    ((ICollection<ITypeDescriptor>)_typeDescriptor.RealizedInterfaceDescriptors).Add(IAtpTypeHelper.TypeDescriptor);
                    ((ICollection<ITypeDescriptor>)_typeDescriptor.RealizedInterfaceDescriptors).Add(GalroDorElementHelper.TypeDescriptor);
                    ((ICollection<ITypeDescriptor>)_typeDescriptor.RealizedInterfaceDescriptors).Add(IAtpBlueprintHelper.TypeDescriptor);
                    ((ICollection<ITypeDescriptor>)_typeDescriptor.RealizedInterfaceDescriptors).Add(IPackageableElementHelper.TypeDescriptor);
                    ((ICollection<ITypeDescriptor>)_typeDescriptor.RealizedInterfaceDescriptors).Add(IAtpBlueprintableHelper.TypeDescriptor);
                    ((ICollection<ITypeDescriptor>)_typeDescriptor.RealizedInterfaceDescriptors).Add(ICollectableElementHelper.TypeDescriptor);
                    ((ICollection<ITypeDescriptor>)_typeDescriptor.RealizedInterfaceDescriptors).Add(IHasVariationPointHelper.TypeDescriptor);
                    ((ICollection<ITypeDescriptor>)_typeDescriptor.RealizedInterfaceDescriptors).Add(IAtpClassifierHelper.TypeDescriptor);
                    ((ICollection<ITypeDescriptor>)_typeDescriptor.RealizedInterfaceDescriptors).Add(IIdentifiableHelper.TypeDescriptor);
                    ((ICollection<ITypeDescriptor>)_typeDescriptor.RealizedInterfaceDescriptors).Add(IMultilanguageReferrableHelper.TypeDescriptor);
                    ((ICollection<ITypeDescriptor>)_typeDescriptor.RealizedInterfaceDescriptors).Add(IReferrableHelper.TypeDescriptor);
                    ((ICollection<ITypeDescriptor>)_typeDescriptor.RealizedInterfaceDescriptors).Add(IAutosarReferrableObjectHelper.TypeDescriptor);
                    ((ICollection<ITypeDescriptor>)_typeDescriptor.RealizedInterfaceDescriptors).Add(torneTec.DomainClasses.Autosar.Foundation.Implementation.IAutosarObjectHelper.TypeDescriptor);

                    // One variable serves every property added in this getter; here there is only
                    // TimeBaseKind.
                    IPropertyDescriptor propertyDescriptor;

                    // TimeBaseKind
                    propertyDescriptor = _typeDescriptor.PropertyDescriptors.AddNew();
                    // Name holds the member name, XsdName its upper-case hyphenated form, and
                    // QualifiedName the meta-class name joined to the lower-camel attribute name.
                    propertyDescriptor.Name = "TimeBaseKind";
                    propertyDescriptor.XsdName = "TIME-BASE-KIND";
                    propertyDescriptor.QualifiedName = "SynchronizedTimeBaseProviderInterface.timeBaseKind";
                    // The description text repeats the removed status in words, matching the
                    // LifeCycleStatus set below.
                    propertyDescriptor.Description = @"Defines which kind of time base is requested at this interface. [LifeCycleStatus = REMOVED!!!]";
                    // Multiplicity 0..1 makes the attribute optional and allows at most one value.
                    // Unlike the properties in the reference and call-point helpers, no allowed
                    // value types are listed for it.
                    propertyDescriptor.LowerMultiplicity = 0;
                    propertyDescriptor.UpperMultiplicity = 1;
                    propertyDescriptor.LifeCycleStatus = "removed";
                }

                // Returns the cached descriptor on every read, including the nested read made
                // during its own build.
                return _typeDescriptor;
            }
        }
    }
}

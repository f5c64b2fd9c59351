/*
 * Lazily builds and caches the descriptor for ISwcBswSynchronizedModeGroupPrototype, the element
 * type of the mapping's SynchronizedModeGroups collection. It lists itself, the object descriptor
 * and the variation point descriptor as realized interfaces. It then declares the BSW side as a
 * reference and the SWC side as an instance reference, each optional and single-valued.
 */
using System;
using torneTec.DomainClasses.Autosar.Foundation;
using torneTec.DomainClasses.Autosar.Foundation.Implementation;

namespace torneTec.DomainClasses.Autosar.V4xx.Implementation
{
    public class ISwcBswSynchronizedModeGroupPrototypeHelper
    {
        #region Type Descriptor

        #region Type Descriptor (Instance Variables)
        private static ITypeDescriptor _typeDescriptor;
        #endregion

        #region Type Descriptor (Instance Properties)

        public static ITypeDescriptor TypeDescriptor
        {
            get
            {
                if (_typeDescriptor is null)
                {
                    // Assigned before setup so the self-add yields this instance and does not
                    // recurse.
                    _typeDescriptor = new TypeDescriptor(typeof(ISwcBswSynchronizedModeGroupPrototype));
                    _typeDescriptor.XsdName = "ISwcBswSynchronizedModeGroupPrototype";
                    _typeDescriptor.QualifiedName = "SwcBswSynchronizedModeGroupPrototype";
                    _typeDescriptor.Description = "Synchronizes a mode group provided by a component via a port with a mode group provided by a BSW module or cluster.";
                    _typeDescriptor.IsInterface = true;
                    _typeDescriptor.LifeCycleStatus = "valid";
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(IAutosarObjectHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(IHasVariationPointHelper.TypeDescriptor);
                    IPropertyDescriptor propertyDescriptor1 = _typeDescriptor.PropertyDescriptors.AddNew();
                    propertyDescriptor1.Name = "BswModeGroupRef";
                    // The XsdName is the upper-case, hyphenated form of Name, a pattern every
                    // property in these descriptors follows.
                    propertyDescriptor1.XsdName = "BSW-MODE-GROUP-REF";
                    propertyDescriptor1.QualifiedName = "SwcBswSynchronizedModeGroupPrototype.bswModeGroup";
                    propertyDescriptor1.Description = "The BSW mode group prototype.";
                    propertyDescriptor1.TypeDescriptors.Add(IModeDeclarationGroupPrototypeObjectRefHelper.TypeDescriptor);
                    // Lower 0 and upper 1 on both sides let either end be left out; the descriptor
                    // does not require a complete pair.
                    propertyDescriptor1.LowerMultiplicity = 0;
                    propertyDescriptor1.UpperMultiplicity = 1;
                    propertyDescriptor1.LifeCycleStatus = "valid";
                    IPropertyDescriptor propertyDescriptor2 = _typeDescriptor.PropertyDescriptors.AddNew();
                    propertyDescriptor2.Name = "SwcModeGroupIref";
                    propertyDescriptor2.XsdName = "SWC-MODE-GROUP-IREF";
                    propertyDescriptor2.QualifiedName = "SwcBswSynchronizedModeGroupPrototype.swcModeGroup";
                    propertyDescriptor2.Description = "The SWC mode group prototype provided by a particular port.";
                    // Reading this helper's TypeDescriptor may start that helper's own lazy build
                    // on first access.
                    propertyDescriptor2.TypeDescriptors.Add(IPModeGroupInAtomicSwcInstanceRefHelper.TypeDescriptor);
                    propertyDescriptor2.LowerMultiplicity = 0;
                    propertyDescriptor2.UpperMultiplicity = 1;
                    propertyDescriptor2.LifeCycleStatus = "valid";
                }
                // Every read after the first returns the same cached object.
                return _typeDescriptor;
            }
        }

        #endregion

        #endregion
    }
}

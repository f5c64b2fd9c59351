/*
 * Builds the metadata descriptor for the IDataPrototypeInClientServerInterfaceInstanceRef
 * interface on first use and caches it. It describes an instance reference made of a root
 * reference, an ordered list of context references and a target reference. All three properties
 * are optional, and none is given a Description. Reading this descriptor also forces the three
 * reference helpers it names to build their descriptors.
 */
using torneTec.DomainClasses.Autosar.Foundation;
using torneTec.DomainClasses.Autosar.Foundation.Implementation;

namespace torneTec.DomainClasses.Autosar.V4xx.Implementation
{
    public class IDataPrototypeInClientServerInterfaceInstanceRefHelper
    {
        /// <summary>
        /// Null until the first read of TypeDescriptor; from then on it holds the single shared
        /// descriptor.
        /// </summary>
        static ITypeDescriptor _typeDescriptor;
        public static ITypeDescriptor TypeDescriptor
        {
            get
            {
                if (_typeDescriptor == null)
                {
                    // Set before the self-reference below so that the re-entrant read returns this
                    // object instead of recursing.
                    _typeDescriptor = new TypeDescriptor(typeof(IDataPrototypeInClientServerInterfaceInstanceRef));
                    _typeDescriptor.XsdName = "IDataPrototypeInClientServerInterfaceInstanceRef";
                    _typeDescriptor.QualifiedName = "DataPrototypeInClientServerInterfaceInstanceRef";
                    _typeDescriptor.Description = "Interface for class DataPrototypeInClientServerInterfaceInstanceRef.";
                    _typeDescriptor.IsInterface = true;
                    _typeDescriptor.LifeCycleStatus = "valid";

                    // The self-reference returns the instance being built, so the type is its own
                    // first realized interface.
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(IDataPrototypeInClientServerInterfaceInstanceRefHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(IAutosarObjectHelper.TypeDescriptor);
                    
                    IPropertyDescriptor propertyDescriptor;
                    propertyDescriptor = _typeDescriptor.PropertyDescriptors.AddNew();
                    // The root part of the reference path is an optional single reference to an
                    // AUTOSAR data prototype.
                    propertyDescriptor.Name = "RootDataPrototypeInCsRef";
                    propertyDescriptor.XsdName = "ROOT-DATA-PROTOTYPE-IN-CS-REF";
                    propertyDescriptor.QualifiedName = "DataPrototypeInClientServerInterfaceInstanceRef.rootDataPrototypeInCs";
                    propertyDescriptor.TypeDescriptors.Add(IAutosarDataPrototypeObjectRefHelper.TypeDescriptor);
                    propertyDescriptor.LowerMultiplicity = 0;
                    propertyDescriptor.UpperMultiplicity = 1;
                    propertyDescriptor.LifeCycleStatus = "valid";
                    
                    propertyDescriptor = _typeDescriptor.PropertyDescriptors.AddNew();
                    propertyDescriptor.Name = "ContextDataPrototypeInCsRefs";
                    propertyDescriptor.XsdName = "CONTEXT-DATA-PROTOTYPE-IN-CS-REF";
                    propertyDescriptor.QualifiedName = "DataPrototypeInClientServerInterfaceInstanceRef.contextDataPrototypeInCs";
                    propertyDescriptor.TypeDescriptors.Add(IApplicationCompositeElementDataPrototypeObjectRefHelper.TypeDescriptor);
                    propertyDescriptor.LowerMultiplicity = 0;
                    propertyDescriptor.UpperMultiplicity = int.MaxValue;
                    // IsOrdered is set only on this list, recording that the order of its context
                    // references is significant.
                    propertyDescriptor.IsOrdered = true;
                    propertyDescriptor.LifeCycleStatus = "valid";
                    
                    propertyDescriptor = _typeDescriptor.PropertyDescriptors.AddNew();
                    propertyDescriptor.Name = "TargetDataPrototypeInCsRef";
                    propertyDescriptor.XsdName = "TARGET-DATA-PROTOTYPE-IN-CS-REF";
                    propertyDescriptor.QualifiedName = "DataPrototypeInClientServerInterfaceInstanceRef.targetDataPrototypeInCs";
                    // The target uses the plain data prototype reference type, while the root uses
                    // the AUTOSAR data prototype reference type.
                    propertyDescriptor.TypeDescriptors.Add(IDataPrototypeObjectRefHelper.TypeDescriptor);
                    propertyDescriptor.LowerMultiplicity = 0;
                    propertyDescriptor.UpperMultiplicity = 1;
                    propertyDescriptor.LifeCycleStatus = "valid";
                }
                return _typeDescriptor;
            }
        }
    }
}

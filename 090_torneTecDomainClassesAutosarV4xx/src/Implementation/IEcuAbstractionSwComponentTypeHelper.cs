/*
 * Lazily builds, once, the descriptor for IEcuAbstractionSwComponentType, an atomic software
 * component type that links to hardware description elements. The first read creates the instance
 * and stores it in the static field. It then lists sixteen realized interfaces, starting with
 * itself; the nested self-read returns the stored instance, so there is no recursion. Its only
 * property holds any number of references to hardware description entities, typed through
 * IHwDescriptionEntityObjectRefHelper.
 */
namespace torneTec.DomainClasses.Autosar.V4xx.Implementation
{
    /// <summary>
    /// Only the static TypeDescriptor getter does any work; instances carry nothing.
    /// </summary>
    public class IEcuAbstractionSwComponentTypeHelper
    {
        public IEcuAbstractionSwComponentTypeHelper()
        {
        }

        #region Type Descriptor
        /// <summary>
        /// Shared cache for the descriptor; it stays null until the getter first runs.
        /// </summary>
        private static torneTec.DomainClasses.Autosar.Foundation.ITypeDescriptor _typeDescriptor;
        public static torneTec.DomainClasses.Autosar.Foundation.ITypeDescriptor TypeDescriptor
        {
            get
            {
                if (_typeDescriptor == null)
                {
                    // The field must be assigned before the RealizedInterfaceDescriptors entries
                    // below, because the first of those entries reads this getter again.
                    _typeDescriptor = new torneTec.DomainClasses.Autosar.Foundation.Implementation.TypeDescriptor(
                        typeof(torneTec.DomainClasses.Autosar.V4xx.IEcuAbstractionSwComponentType));
                    _typeDescriptor.XsdName = "IEcuAbstractionSwComponentType";
                    _typeDescriptor.QualifiedName = "EcuAbstractionSwComponentType";
                    _typeDescriptor.Description = "The ECUAbstraction is a special AtomicSwComponentType that resides between a software-component that wants to access ECU periphery and the Microcontroller Abstraction. The EcuAbstractionSwComponentType introduces the possibility to link from the software representation to its hardware description provided by the ECU Resource Template.";
                    _typeDescriptor.IsInterface = true;
                    _typeDescriptor.LifeCycleStatus = "valid";
                    // The self-entry comes first; the nested read finds the field set and returns
                    // this instance.
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(torneTec.DomainClasses.Autosar.V4xx.Implementation.IEcuAbstractionSwComponentTypeHelper.TypeDescriptor);
                    // Next come the component-type ancestors: atomic, software component and ATP
                    // type, then blueprint, packageable, classifier and referrable bases, ending
                    // at AutosarObject. Each read may run that helper's one-time setup.
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(torneTec.DomainClasses.Autosar.V4xx.Implementation.IAtomicSwComponentTypeHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(torneTec.DomainClasses.Autosar.V4xx.Implementation.ISwComponentTypeHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(torneTec.DomainClasses.Autosar.V4xx.Implementation.IAtpTypeHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(torneTec.DomainClasses.Autosar.V4xx.Implementation.GalroDorElementHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(torneTec.DomainClasses.Autosar.V4xx.Implementation.IAtpBlueprintHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(torneTec.DomainClasses.Autosar.V4xx.Implementation.IPackageableElementHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(torneTec.DomainClasses.Autosar.V4xx.Implementation.IAtpBlueprintableHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(torneTec.DomainClasses.Autosar.V4xx.Implementation.ICollectableElementHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(torneTec.DomainClasses.Autosar.V4xx.Implementation.IHasVariationPointHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(torneTec.DomainClasses.Autosar.V4xx.Implementation.IAtpClassifierHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(torneTec.DomainClasses.Autosar.V4xx.Implementation.IIdentifiableHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(torneTec.DomainClasses.Autosar.V4xx.Implementation.IMultilanguageReferrableHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(torneTec.DomainClasses.Autosar.V4xx.Implementation.IReferrableHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(torneTec.DomainClasses.Autosar.V4xx.Implementation.IAutosarReferrableObjectHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(torneTec.DomainClasses.Autosar.Foundation.Implementation.IAutosarObjectHelper.TypeDescriptor);

                    torneTec.DomainClasses.Autosar.Foundation.IPropertyDescriptor property;
                    property = _typeDescriptor.PropertyDescriptors.AddNew();
                    // The plural name and the Refs suffix in the XsdName mark a list of
                    // references; the qualified name keeps the singular model role
                    // hardwareElement.
                    property.Name = "HardwareElementRefs";
                    property.XsdName = "HARDWARE-ELEMENT-REFS";
                    property.QualifiedName = "EcuAbstractionSwComponentType.hardwareElement";
                    property.Description = "Reference from the EcuAbstractionComponentType to the description of the used HwElements.";
                    // Typed by a reference helper rather than the hardware element descriptor
                    // itself, so each entry points to a description held elsewhere.
                    property.TypeDescriptors.Add(torneTec.DomainClasses.Autosar.V4xx.Implementation.IHwDescriptionEntityObjectRefHelper.TypeDescriptor);
                    property.LowerMultiplicity = 0;
                    // The bounds are 0 and int.MaxValue, so a component may list no hardware
                    // elements or up to 2147483647 references.
                    property.UpperMultiplicity = int.MaxValue;
                    property.LifeCycleStatus = "valid";

                }
                return _typeDescriptor;
            }
        }
        #endregion
    }
}

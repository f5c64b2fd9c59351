/*
 * Builds, once and on first access, the descriptor for ISwcToSwcSignal, which describes the data
 * element exchanged between one P-Port and one R-Port. It lists two realized interfaces, itself
 * and the Autosar-object interface. It then adds one property, DataElementIrefs, whose type is the
 * variable-data-prototype instance-reference descriptor. Every later read returns that same
 * object.
 */
namespace torneTec.DomainClasses.Autosar.V4xx.Implementation
{
    /// <summary>
    /// Provides meta-information about the type "SwcToSwcSignal".
    /// </summary>
    public class ISwcToSwcSignalHelper
    {
        /// <summary>
        /// Null until the first read of TypeDescriptor, then kept for all callers.
        /// </summary>
        private static torneTec.DomainClasses.Autosar.Foundation.ITypeDescriptor _typeDescriptor;
        
        /// <summary>
        /// Represents an ITypeDescriptor instance that describes the type "SwcToSwcSignal".
        /// </summary>
        public static torneTec.DomainClasses.Autosar.Foundation.ITypeDescriptor TypeDescriptor
        {
            get
            {
                if ((_typeDescriptor == null))
                {
                    // Storing the object before the self-reference is added lets that read return
                    // it instead of re-entering construction.
                    _typeDescriptor = new torneTec.DomainClasses.Autosar.Foundation.Implementation.TypeDescriptor(typeof(ISwcToSwcSignal));
                    _typeDescriptor.XsdName = "ISwcToSwcSignal";
                    _typeDescriptor.QualifiedName = "SwcToSwcSignal";
                    _typeDescriptor.Description = "The SwcToSwcSignal describes the information (data element) that is exchanged between two SW Components. On the SWC Level it is possible that a SW Component sends one data element from one P-Port to two different SW Components (1:n Communication). The SwcToSwcSignal describes exactly the information which is exchanged between one P-Port of a SW Component and one R-Port of another SW Component.";
                    _typeDescriptor.IsInterface = new System.Nullable<bool>(true);
                    _typeDescriptor.LifeCycleStatus = "valid";
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(ISwcToSwcSignalHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(torneTec.DomainClasses.Autosar.Foundation.Implementation.IAutosarObjectHelper.TypeDescriptor);
                    // AddNew supplies the single property descriptor, which is filled in place
                    // below.
                    torneTec.DomainClasses.Autosar.Foundation.IPropertyDescriptor property = _typeDescriptor.PropertyDescriptors.AddNew();
                    property.Name = "DataElementIrefs";
                    property.XsdName = "DATA-ELEMENT-IREFS";
                    property.QualifiedName = "SwcToSwcSignal.dataElement";
                    property.Description = "Reference to a data element on the PPortPrototype and to the same data element on the RPortPrototype.";
                    // This read builds the instance-reference descriptor on first use.
                    property.TypeDescriptors.Add(torneTec.DomainClasses.Autosar.V4xx.Implementation.IVariableDataPrototypeInSystemInstanceRefHelper.TypeDescriptor);
                    property.LowerMultiplicity = new System.Nullable<int>(0);
                    // 0 to int.MaxValue makes this a list of any length, empty included.
                    property.UpperMultiplicity = new System.Nullable<int>(int.MaxValue);
                    property.LifeCycleStatus = "valid";
                }
                // Returns the cached descriptor holding the one property.
                return _typeDescriptor;
            }
        }
    }
}

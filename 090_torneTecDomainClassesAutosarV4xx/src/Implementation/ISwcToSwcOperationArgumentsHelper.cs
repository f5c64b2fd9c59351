/*
 * Builds, once and on first access, the descriptor for ISwcToSwcOperationArguments, which
 * describes the client-server operation arguments passed in one direction between two components.
 * Only two realized interfaces are listed: itself and the Autosar-object interface. Two property
 * descriptors follow, each made by AddNew and filled in place: a Direction value and a list of
 * operation instance references. Later reads return the same object.
 */
namespace torneTec.DomainClasses.Autosar.V4xx.Implementation
{
    /// <summary>
    /// Provides meta-information about the type "SwcToSwcOperationArguments".
    /// </summary>
    public class ISwcToSwcOperationArgumentsHelper
    {
        /// <summary>
        /// Null until TypeDescriptor is first read, then shared.
        /// </summary>
        private static torneTec.DomainClasses.Autosar.Foundation.ITypeDescriptor _typeDescriptor;
        
        /// <summary>
        /// Represents an ITypeDescriptor instance that describes the type "SwcToSwcOperationArguments".
        /// </summary>
        public static torneTec.DomainClasses.Autosar.Foundation.ITypeDescriptor TypeDescriptor
        {
            get
            {
                if ((_typeDescriptor == null))
                {
                    // Assigned first so that the self-reference read below returns this object
                    // rather than recursing.
                    _typeDescriptor = new torneTec.DomainClasses.Autosar.Foundation.Implementation.TypeDescriptor(typeof(ISwcToSwcOperationArguments));
                    _typeDescriptor.XsdName = "ISwcToSwcOperationArguments";
                    _typeDescriptor.QualifiedName = "SwcToSwcOperationArguments";
                    _typeDescriptor.Description = "The SwcToSwcOperationArguments describes the information (client server operation arguments, plus the operation identification, if required) that are exchanged between two SW Components from exactly one client to one server, or from one server back to one client. The direction attribute defines which direction is described. If direction == IN, all arguments sent from the client to the server are described by the SwcToSwcOperationArguments, in direction == OUT, its the arguments sent back from server to client.";
                    _typeDescriptor.IsInterface = new System.Nullable<bool>(true);
                    _typeDescriptor.LifeCycleStatus = "valid";
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(ISwcToSwcOperationArgumentsHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(torneTec.DomainClasses.Autosar.Foundation.Implementation.IAutosarObjectHelper.TypeDescriptor);
                    torneTec.DomainClasses.Autosar.Foundation.IPropertyDescriptor property = _typeDescriptor.PropertyDescriptors.AddNew();
                    // Direction is the one property in this helper with no type descriptor added
                    // by this code, unlike OperationIrefs, whose type is set explicitly.
                    property.Name = "Direction";
                    property.XsdName = "DIRECTION";
                    property.QualifiedName = "SwcToSwcOperationArguments.direction";
                    // The IN and OUT meanings of the direction appear only in the type's
                    // description text above.
                    property.Description = "Direction addressed by this SwcToSwcClientServerOperation element.";
                    // The range 0 to 1 makes Direction an optional single value.
                    property.LowerMultiplicity = new System.Nullable<int>(0);
                    property.UpperMultiplicity = new System.Nullable<int>(1);
                    property.LifeCycleStatus = "valid";
                    torneTec.DomainClasses.Autosar.Foundation.IPropertyDescriptor property2 = _typeDescriptor.PropertyDescriptors.AddNew();
                    property2.Name = "OperationIrefs";
                    property2.XsdName = "OPERATION-IREFS";
                    property2.QualifiedName = "SwcToSwcOperationArguments.operation";
                    property2.Description = "Reference to the operation at the client and at the server side whose arguments are described by SwcToSwcOperationArguments. The two ports referenced shall be connected by a connector in the software component description.";
                    // Reading this helper builds the operation instance-reference descriptor if it
                    // is missing.
                    property2.TypeDescriptors.Add(torneTec.DomainClasses.Autosar.V4xx.Implementation.IOperationInSystemInstanceRefHelper.TypeDescriptor);
                    property2.LowerMultiplicity = new System.Nullable<int>(0);
                    // 0 to int.MaxValue allows any number of operation references, including none.
                    property2.UpperMultiplicity = new System.Nullable<int>(int.MaxValue);
                    property2.LifeCycleStatus = "valid";
                }
                // Returns the cached descriptor with both properties.
                return _typeDescriptor;
            }
        }
    }
}

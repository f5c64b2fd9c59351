/*
 * Builds, on first read, a metadata description of the RunnableEntity interface and caches it in a
 * static field. The description holds the XSD and meta-model names, a description text, a
 * life-cycle status, the list of realized interface descriptors and eighteen property descriptors
 * for what a runnable aggregates. Each property's element type is read from another helper's
 * TypeDescriptor getter, so the first read here can also cause those descriptors to be built.
 * Every later read returns the same cached instance. The object-reference helper reads this
 * descriptor as the type of its Dest property.
 */
using torneTec.DomainClasses;
using torneTec.DomainClasses.Autosar.Foundation;
using torneTec.DomainClasses.Autosar.Foundation.Implementation;

namespace torneTec.DomainClasses.Autosar.V4xx.Implementation
{
    /// <summary>
    /// Implementation	A RunnableEntity represents the smallest code-fragment that is provided by an AtomicSwComponentType and are executed under control of the RTE. RunnableEntities are for instance set up to respond to data reception or operation invocation on a server.
    /// </summary>
    public class IRunnableEntityHelper
    {
        /// <summary>
        /// Holds the descriptor once it has been built. Null means the getter below has not run
        /// yet, and that null test is the only thing that decides whether building happens.
        /// </summary>
        private static ITypeDescriptor _typeDescriptor;
        /// <summary>
        /// A RunnableEntity represents the smallest code-fragment that is provided by an AtomicSwComponentType and are executed under control of the RTE. RunnableEntities are for instance set up to respond to data reception or operation invocation on a server.
        /// </summary>
        public static ITypeDescriptor TypeDescriptor
        {
            get
            {
                // Building runs only on the first access. Afterwards the same instance is returned
                // with all its lists as they were left, so editing the steps below has no effect
                // on a descriptor that has already been built.
                if (_typeDescriptor == null)
                {
                    // The field is assigned before any other helper is read. If building a
                    // referenced descriptor leads back to this getter, the null test then fails
                    // and the partly built instance is returned, instead of building starting
                    // again without end.
                    _typeDescriptor = new TypeDescriptor(typeof(IRunnableEntity));
                    // XsdName carries the C# interface name with its leading I, while
                    // QualifiedName carries the meta-class name without it. Both are taken here as
                    // literal strings, not derived from the type.
                    _typeDescriptor.XsdName = "IRunnableEntity";
                    _typeDescriptor.QualifiedName = "RunnableEntity";
                    _typeDescriptor.Description = "A RunnableEntity represents the smallest code-fragment that is provided by an AtomicSwComponentType and are executed under control of the RTE. RunnableEntities are for instance set up to respond to data reception or operation invocation on a server.";
                    _typeDescriptor.IsInterface = true;
                    _typeDescriptor.LifeCycleStatus = "valid";
                    // The getter is read here from inside its own build. Because the field is
                    // already set, it returns this same instance, so the descriptor lists itself
                    // as its first realized interface. If the assignment came after this call, the
                    // getter would recurse without end.
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(TypeDescriptor);
                    // The next entries are read from other helpers' cached getters, each of which
                    // builds its own descriptor on first use. Together with the self entry, the
                    // list ends up with eleven realized interface descriptors.
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(IExecutableEntityHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(IAtpStructureElementHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(IAtpClassifierHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(IAtpFeatureHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(IIdentifiableHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(IMultilanguageReferrableHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(IReferrableHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(IAutosarReferrableObjectHelper.TypeDescriptor);
                    // The fully qualified name selects the IAutosarObjectHelper from the
                    // Foundation implementation namespace, so the reference does not depend on
                    // which of the imported namespaces would otherwise supply the name.
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(torneTec.DomainClasses.Autosar.Foundation.Implementation.IAutosarObjectHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(IHasVariationPointHelper.TypeDescriptor);
                    // One local is reused for every property. Each AddNew call yields a fresh
                    // entry in this type's property list, and the setters that follow, up to the
                    // next AddNew, configure that entry.
                    IPropertyDescriptor propertyDescriptor;
                    propertyDescriptor = _typeDescriptor.PropertyDescriptors.AddNew();
                    // Arguments is the only property here marked as ordered, so its elements keep
                    // the sequence they were given in. A multiplicity of 0 to int.MaxValue stands
                    // for any number of elements, including none.
                    propertyDescriptor.Name = "Arguments";
                    propertyDescriptor.XsdName = "ARGUMENTS";
                    propertyDescriptor.QualifiedName = "RunnableEntity.argument";
                    propertyDescriptor.Description = "This represents the formal definition of a an argument to a RunnableEntity.";
                    propertyDescriptor.TypeDescriptors.Add(IRunnableEntityArgumentHelper.TypeDescriptor);
                    propertyDescriptor.LowerMultiplicity = 0;
                    propertyDescriptor.UpperMultiplicity = int.MaxValue;
                    propertyDescriptor.IsOrdered = true;
                    propertyDescriptor.LifeCycleStatus = "valid";
                    propertyDescriptor = _typeDescriptor.PropertyDescriptors.AddNew();
                    // From here on, most collections are marked splitable, each with a two-part
                    // split key and a latest binding time of preCompileTime. The key is the
                    // element's shortName path and its variation point's shortLabel path,
                    // separated by a comma. Arguments, CanBeInvokedConcurrently, Symbol and
                    // WaitPoints carry none of these three settings.
                    propertyDescriptor.Name = "AsynchronousServerCallResultPoints";
                    propertyDescriptor.XsdName = "ASYNCHRONOUS-SERVER-CALL-RESULT-POINTS";
                    propertyDescriptor.QualifiedName = "RunnableEntity.asynchronousServerCallResultPoint";
                    propertyDescriptor.Description = "The server call result point admits a runnable to fetch the result of an asynchronous server call. The aggregation of AsynchronousServerCallResultPoint is subject to variability with the purpose to support the conditional existence of client server PortPrototypes and the variant existence of server call result points in the implementation.";
                    propertyDescriptor.TypeDescriptors.Add(IAsynchronousServerCallResultPointHelper.TypeDescriptor);
                    propertyDescriptor.LowerMultiplicity = 0;
                    propertyDescriptor.UpperMultiplicity = int.MaxValue;
                    propertyDescriptor.IsSplitable = true;
                    propertyDescriptor.Splitkey = "asynchronousServerCallResultPoint.shortName, asynchronousServerCallResultPoint.variationPoint.shortLabel";
                    propertyDescriptor.LatestBindingTime = "preCompileTime";
                    propertyDescriptor.LifeCycleStatus = "valid";
                    propertyDescriptor = _typeDescriptor.PropertyDescriptors.AddNew();
                    // CanBeInvokedConcurrently adds no element type descriptor, unlike every other
                    // property of this type. Its multiplicity of 0 to 1 makes it an optional
                    // single value.
                    propertyDescriptor.Name = "CanBeInvokedConcurrently";
                    propertyDescriptor.XsdName = "CAN-BE-INVOKED-CONCURRENTLY";
                    propertyDescriptor.QualifiedName = "RunnableEntity.canBeInvokedConcurrently";
                    propertyDescriptor.Description = "If the value of this attribute is set to \"true\" the enclosing RunnableEntity can be invoked concurrently (even for one instance of the corresponding AtomicSwComponentType). This implies that it is the responsibility of the implementation of the RunnableEntity to take care of this form of concurrency.";
                    propertyDescriptor.LowerMultiplicity = 0;
                    propertyDescriptor.UpperMultiplicity = 1;
                    propertyDescriptor.LifeCycleStatus = "valid";
                    propertyDescriptor = _typeDescriptor.PropertyDescriptors.AddNew();
                    // Seven properties use the IVariableAccessHelper descriptor as their element
                    // type: DataReadAccesss, DataReceivePointByArguments,
                    // DataReceivePointByValues, DataSendPoints, DataWriteAccesss,
                    // ReadLocalVariables and WrittenLocalVariables. Only their names, descriptions
                    // and split keys tell them apart.
                    propertyDescriptor.Name = "DataReadAccesss";
                    propertyDescriptor.XsdName = "DATA-READ-ACCESSS";
                    propertyDescriptor.QualifiedName = "RunnableEntity.dataReadAccess";
                    propertyDescriptor.Description = "RunnableEntity has implicit read access to dataElement of a sender-receiver PortPrototype or nv data of a nv data PortPrototype. The aggregation of dataReadAccess is subject to variability with the purpose to support the conditional existence of sender receiver ports or the variant existence of dataReadAccess in the implementation.";
                    propertyDescriptor.TypeDescriptors.Add(IVariableAccessHelper.TypeDescriptor);
                    propertyDescriptor.LowerMultiplicity = 0;
                    propertyDescriptor.UpperMultiplicity = int.MaxValue;
                    propertyDescriptor.IsSplitable = true;
                    // Each split key starts with the last segment of the property's QualifiedName.
                    // For example, "RunnableEntity.dataReadAccess" gives
                    // "dataReadAccess.shortName", and every splitable property here keeps the two
                    // matched in this way.
                    propertyDescriptor.Splitkey = "dataReadAccess.shortName, dataReadAccess.variationPoint.shortLabel";
                    propertyDescriptor.LatestBindingTime = "preCompileTime";
                    propertyDescriptor.LifeCycleStatus = "valid";
                    propertyDescriptor = _typeDescriptor.PropertyDescriptors.AddNew();
                    // This property and DataReceivePointByValues below share the same element
                    // type, multiplicity and binding settings. They differ only in names, split
                    // key and the description of how the result is returned.
                    propertyDescriptor.Name = "DataReceivePointByArguments";
                    propertyDescriptor.XsdName = "DATA-RECEIVE-POINT-BY-ARGUMENTS";
                    propertyDescriptor.QualifiedName = "RunnableEntity.dataReceivePointByArgument";
                    propertyDescriptor.Description = "RunnableEntity has explicit read access to dataElement of a sender-receiver PortPrototype or nv data of a nv data PortPrototype. The result is passed back to the application by means of an argument in the function signature. The aggregation of dataReceivePointByArgument is subject to variability with the purpose to support the conditional existence of sender receiver PortPrototype or the variant existence of data receive points in the implementation.";
                    propertyDescriptor.TypeDescriptors.Add(IVariableAccessHelper.TypeDescriptor);
                    propertyDescriptor.LowerMultiplicity = 0;
                    propertyDescriptor.UpperMultiplicity = int.MaxValue;
                    propertyDescriptor.IsSplitable = true;
                    propertyDescriptor.Splitkey = "dataReceivePointByArgument.shortName, dataReceivePointByArgument.variationPoint.shortLabel";
                    propertyDescriptor.LatestBindingTime = "preCompileTime";
                    propertyDescriptor.LifeCycleStatus = "valid";
                    propertyDescriptor = _typeDescriptor.PropertyDescriptors.AddNew();
                    propertyDescriptor.Name = "DataReceivePointByValues";
                    propertyDescriptor.XsdName = "DATA-RECEIVE-POINT-BY-VALUES";
                    propertyDescriptor.QualifiedName = "RunnableEntity.dataReceivePointByValue";
                    propertyDescriptor.Description = "RunnableEntity has explicit read access to dataElement of a sender-receiver PortPrototype or nv data of a nv data PortPrototype. The result is passed back to the application by means of the return value. The aggregation of dataReceivePointByValue is subject to variability with the purpose to support the conditional existence of sender receiver ports or the variant existence of data receive points in the implementation.";
                    propertyDescriptor.TypeDescriptors.Add(IVariableAccessHelper.TypeDescriptor);
                    propertyDescriptor.LowerMultiplicity = 0;
                    propertyDescriptor.UpperMultiplicity = int.MaxValue;
                    propertyDescriptor.IsSplitable = true;
                    propertyDescriptor.Splitkey = "dataReceivePointByValue.shortName, dataReceivePointByValue.variationPoint.shortLabel";
                    propertyDescriptor.LatestBindingTime = "preCompileTime";
                    propertyDescriptor.LifeCycleStatus = "valid";
                    propertyDescriptor = _typeDescriptor.PropertyDescriptors.AddNew();
                    // Write-side counterpart of the explicit receive points above, with the same
                    // element type and settings under its own names and split key.
                    propertyDescriptor.Name = "DataSendPoints";
                    propertyDescriptor.XsdName = "DATA-SEND-POINTS";
                    propertyDescriptor.QualifiedName = "RunnableEntity.dataSendPoint";
                    propertyDescriptor.Description = "RunnableEntity has explicit write access to dataElement of a sender-receiver PortPrototype or nv data of a nv data PortPrototype. The aggregation of dataSendPoint is subject to variability with the purpose to support the conditional existence of sender receiver PortPrototype or the variant existence of data send points in the implementation.";
                    propertyDescriptor.TypeDescriptors.Add(IVariableAccessHelper.TypeDescriptor);
                    propertyDescriptor.LowerMultiplicity = 0;
                    propertyDescriptor.UpperMultiplicity = int.MaxValue;
                    propertyDescriptor.IsSplitable = true;
                    propertyDescriptor.Splitkey = "dataSendPoint.shortName, dataSendPoint.variationPoint.shortLabel";
                    propertyDescriptor.LatestBindingTime = "preCompileTime";
                    propertyDescriptor.LifeCycleStatus = "valid";
                    propertyDescriptor = _typeDescriptor.PropertyDescriptors.AddNew();
                    propertyDescriptor.Name = "DataWriteAccesss";
                    propertyDescriptor.XsdName = "DATA-WRITE-ACCESSS";
                    propertyDescriptor.QualifiedName = "RunnableEntity.dataWriteAccess";
                    propertyDescriptor.Description = "RunnableEntity has implicit write access to dataElement of a sender-receiver PortPrototype or nv data of a nv data PortPrototype. The aggregation of dataWriteAccess is subject to variability with the purpose to support the conditional existence of sender receiver ports or the variant existence of dataWriteAccess in the implementation.";
                    propertyDescriptor.TypeDescriptors.Add(IVariableAccessHelper.TypeDescriptor);
                    propertyDescriptor.LowerMultiplicity = 0;
                    propertyDescriptor.UpperMultiplicity = int.MaxValue;
                    propertyDescriptor.IsSplitable = true;
                    propertyDescriptor.Splitkey = "dataWriteAccess.shortName, dataWriteAccess.variationPoint.shortLabel";
                    propertyDescriptor.LatestBindingTime = "preCompileTime";
                    propertyDescriptor.LifeCycleStatus = "valid";
                    propertyDescriptor = _typeDescriptor.PropertyDescriptors.AddNew();
                    // The split key here reads shortName through ident
                    // (externalTriggeringPoint.ident.shortName), whereas most other properties
                    // read the element's shortName directly. ModeAccessPoints below uses the same
                    // ident path.
                    propertyDescriptor.Name = "ExternalTriggeringPoints";
                    propertyDescriptor.XsdName = "EXTERNAL-TRIGGERING-POINTS";
                    propertyDescriptor.QualifiedName = "RunnableEntity.externalTriggeringPoint";
                    propertyDescriptor.Description = "The aggregation of ExternalTriggeringPoint is subject to variability with the purpose to support the conditional existence of trigger ports or the variant existence of external triggering points in the implementation.";
                    propertyDescriptor.TypeDescriptors.Add(IExternalTriggeringPointHelper.TypeDescriptor);
                    propertyDescriptor.LowerMultiplicity = 0;
                    propertyDescriptor.UpperMultiplicity = int.MaxValue;
                    propertyDescriptor.IsSplitable = true;
                    propertyDescriptor.Splitkey = "externalTriggeringPoint.ident.shortName, externalTriggeringPoint.variationPoint.shortLabel";
                    propertyDescriptor.LatestBindingTime = "preCompileTime";
                    propertyDescriptor.LifeCycleStatus = "valid";
                    propertyDescriptor = _typeDescriptor.PropertyDescriptors.AddNew();
                    // Uses its own element type from IInternalTriggeringPointHelper. Its split key
                    // reads shortName directly, without the ident segment used by the external
                    // triggering points above.
                    propertyDescriptor.Name = "InternalTriggeringPoints";
                    propertyDescriptor.XsdName = "INTERNAL-TRIGGERING-POINTS";
                    propertyDescriptor.QualifiedName = "RunnableEntity.internalTriggeringPoint";
                    propertyDescriptor.Description = "The aggregation of InternalTriggeringPoint is subject to variability with the purpose to support the variant existence of internal triggering points in the implementation.";
                    propertyDescriptor.TypeDescriptors.Add(IInternalTriggeringPointHelper.TypeDescriptor);
                    propertyDescriptor.LowerMultiplicity = 0;
                    propertyDescriptor.UpperMultiplicity = int.MaxValue;
                    propertyDescriptor.IsSplitable = true;
                    propertyDescriptor.Splitkey = "internalTriggeringPoint.shortName, internalTriggeringPoint.variationPoint.shortLabel";
                    propertyDescriptor.LatestBindingTime = "preCompileTime";
                    propertyDescriptor.LifeCycleStatus = "valid";
                    propertyDescriptor = _typeDescriptor.PropertyDescriptors.AddNew();
                    // Like ExternalTriggeringPoints, the split key's first part goes through
                    // ident, giving modeAccessPoint.ident.shortName.
                    propertyDescriptor.Name = "ModeAccessPoints";
                    propertyDescriptor.XsdName = "MODE-ACCESS-POINTS";
                    propertyDescriptor.QualifiedName = "RunnableEntity.modeAccessPoint";
                    propertyDescriptor.Description = "The runnable has a mode access point. The aggregation of ModeAccessPoint is subject to variability with the purpose to support the conditional existence of mode ports or the variant existence of mode access points in the implementation.";
                    propertyDescriptor.TypeDescriptors.Add(IModeAccessPointHelper.TypeDescriptor);
                    propertyDescriptor.LowerMultiplicity = 0;
                    propertyDescriptor.UpperMultiplicity = int.MaxValue;
                    propertyDescriptor.IsSplitable = true;
                    propertyDescriptor.Splitkey = "modeAccessPoint.ident.shortName, modeAccessPoint.variationPoint.shortLabel";
                    propertyDescriptor.LatestBindingTime = "preCompileTime";
                    propertyDescriptor.LifeCycleStatus = "valid";
                    propertyDescriptor = _typeDescriptor.PropertyDescriptors.AddNew();
                    // ModeSwitchPoints takes its element type from its own helper and reads
                    // shortName directly in its split key, unlike ModeAccessPoints just above.
                    propertyDescriptor.Name = "ModeSwitchPoints";
                    propertyDescriptor.XsdName = "MODE-SWITCH-POINTS";
                    propertyDescriptor.QualifiedName = "RunnableEntity.modeSwitchPoint";
                    propertyDescriptor.Description = "The runnable has a mode switch point. The aggregation of ModeSwitchPoint is subject to variability with the purpose to support the conditional existence of mode ports or the variant existence of mode switch points in the implementation.";
                    propertyDescriptor.TypeDescriptors.Add(IModeSwitchPointHelper.TypeDescriptor);
                    propertyDescriptor.LowerMultiplicity = 0;
                    propertyDescriptor.UpperMultiplicity = int.MaxValue;
                    propertyDescriptor.IsSplitable = true;
                    propertyDescriptor.Splitkey = "modeSwitchPoint.shortName, modeSwitchPoint.variationPoint.shortLabel";
                    propertyDescriptor.LatestBindingTime = "preCompileTime";
                    propertyDescriptor.LifeCycleStatus = "valid";
                    propertyDescriptor = _typeDescriptor.PropertyDescriptors.AddNew();
                    // ParameterAccesss has its own element type from IParameterAccessHelper,
                    // unlike the variable-access collections. Otherwise it follows the same
                    // splitable pattern.
                    propertyDescriptor.Name = "ParameterAccesss";
                    propertyDescriptor.XsdName = "PARAMETER-ACCESSS";
                    propertyDescriptor.QualifiedName = "RunnableEntity.parameterAccess";
                    propertyDescriptor.Description = "The presence of a ParameterAccess implies that a RunnableEntity needs read only access to a ParameterDataPrototype which may either be local or within a PortPrototype. The aggregation of ParameterAccess is subject to variability with the purpose to support the conditional existence of parameter ports and component local parameters as well as the variant existence of ParameterAccess (points) in the implementation.";
                    propertyDescriptor.TypeDescriptors.Add(IParameterAccessHelper.TypeDescriptor);
                    propertyDescriptor.LowerMultiplicity = 0;
                    propertyDescriptor.UpperMultiplicity = int.MaxValue;
                    propertyDescriptor.IsSplitable = true;
                    propertyDescriptor.Splitkey = "parameterAccess.shortName, parameterAccess.variationPoint.shortLabel";
                    propertyDescriptor.LatestBindingTime = "preCompileTime";
                    propertyDescriptor.LifeCycleStatus = "valid";
                    propertyDescriptor = _typeDescriptor.PropertyDescriptors.AddNew();
                    // ReadLocalVariables and WrittenLocalVariables at the end reuse the
                    // variable-access element type. Their names and split keys are the only things
                    // that keep them apart from the port-based accesses.
                    propertyDescriptor.Name = "ReadLocalVariables";
                    propertyDescriptor.XsdName = "READ-LOCAL-VARIABLES";
                    propertyDescriptor.QualifiedName = "RunnableEntity.readLocalVariable";
                    propertyDescriptor.Description = "The presence of a readLocalVariable implies that a RunnableEntity needs read access to a VariableDataPrototype in the role of implicitInterRunnableVariable or explicitInterRunnableVariable. The aggregation of readLocalVariable is subject to variability with the purpose to support the conditional existence of implicitInterRunnableVariable and explicitInterRunnableVariable or the variant existence of readLocalVariable (points) in the implementation.";
                    propertyDescriptor.TypeDescriptors.Add(IVariableAccessHelper.TypeDescriptor);
                    propertyDescriptor.LowerMultiplicity = 0;
                    propertyDescriptor.UpperMultiplicity = int.MaxValue;
                    propertyDescriptor.IsSplitable = true;
                    propertyDescriptor.Splitkey = "readLocalVariable.shortName, readLocalVariable.variationPoint.shortLabel";
                    propertyDescriptor.LatestBindingTime = "preCompileTime";
                    propertyDescriptor.LifeCycleStatus = "valid";
                    propertyDescriptor = _typeDescriptor.PropertyDescriptors.AddNew();
                    // ServerCallPoints is the only property with two element type descriptors. An
                    // element may therefore match either the asynchronous or the synchronous
                    // server call point descriptor, added in that order.
                    propertyDescriptor.Name = "ServerCallPoints";
                    propertyDescriptor.XsdName = "SERVER-CALL-POINTS";
                    propertyDescriptor.QualifiedName = "RunnableEntity.serverCallPoint";
                    propertyDescriptor.Description = "The RunnableEntity has a ServerCallPoint. The aggregation of ServerCallPoint is subject to variability with the purpose to support the conditional existence of client server PortPrototypes or the variant existence of server call points in the implementation.";
                    propertyDescriptor.TypeDescriptors.Add(IAsynchronousServerCallPointHelper.TypeDescriptor);
                    propertyDescriptor.TypeDescriptors.Add(ISynchronousServerCallPointHelper.TypeDescriptor);
                    propertyDescriptor.LowerMultiplicity = 0;
                    propertyDescriptor.UpperMultiplicity = int.MaxValue;
                    propertyDescriptor.IsSplitable = true;
                    propertyDescriptor.Splitkey = "serverCallPoint.shortName, serverCallPoint.variationPoint.shortLabel";
                    propertyDescriptor.LatestBindingTime = "preCompileTime";
                    propertyDescriptor.LifeCycleStatus = "valid";
                    propertyDescriptor = _typeDescriptor.PropertyDescriptors.AddNew();
                    // Symbol is an optional single value (0 to 1) whose element type comes from
                    // ICIdentifierHelper. It is not marked splitable and has no binding time.
                    propertyDescriptor.Name = "Symbol";
                    propertyDescriptor.XsdName = "SYMBOL";
                    propertyDescriptor.QualifiedName = "RunnableEntity.symbol";
                    propertyDescriptor.Description = "The symbol describing this RunnableEntitys entry point. This is considered the API of the RunnableEntity and is required during the RTE contract phase.";
                    propertyDescriptor.TypeDescriptors.Add(ICIdentifierHelper.TypeDescriptor);
                    propertyDescriptor.LowerMultiplicity = 0;
                    propertyDescriptor.UpperMultiplicity = 1;
                    propertyDescriptor.LifeCycleStatus = "valid";
                    propertyDescriptor = _typeDescriptor.PropertyDescriptors.AddNew();
                    // WaitPoints allows any number of elements but sets no split key, binding time
                    // or ordering flag, unlike the point collections before it.
                    propertyDescriptor.Name = "WaitPoints";
                    propertyDescriptor.XsdName = "WAIT-POINTS";
                    propertyDescriptor.QualifiedName = "RunnableEntity.waitPoint";
                    propertyDescriptor.Description = "The WaitPoint associated with the RunnableEntity.";
                    propertyDescriptor.TypeDescriptors.Add(IWaitPointHelper.TypeDescriptor);
                    propertyDescriptor.LowerMultiplicity = 0;
                    propertyDescriptor.UpperMultiplicity = int.MaxValue;
                    propertyDescriptor.LifeCycleStatus = "valid";
                    propertyDescriptor = _typeDescriptor.PropertyDescriptors.AddNew();
                    // The last property follows the same splitable pattern as ReadLocalVariables.
                    // After it, all eighteen entries are in the property list before the getter
                    // returns for the first time.
                    propertyDescriptor.Name = "WrittenLocalVariables";
                    propertyDescriptor.XsdName = "WRITTEN-LOCAL-VARIABLES";
                    propertyDescriptor.QualifiedName = "RunnableEntity.writtenLocalVariable";
                    propertyDescriptor.Description = "The presence of a writtenLocalVariable implies that a RunnableEntity needs write access to a VariableDataPrototype in the role of implicitInterRunnableVariable or explicitInterRunnableVariable. The aggregation of writtenLocalVariable is subject to variability with the purpose to support the conditional existence of implicitInterRunnableVariable and explicitInterRunnableVariable or the variant existence of writtenLocalVariable (points) in the implementation.";
                    propertyDescriptor.TypeDescriptors.Add(IVariableAccessHelper.TypeDescriptor);
                    propertyDescriptor.LowerMultiplicity = 0;
                    propertyDescriptor.UpperMultiplicity = int.MaxValue;
                    propertyDescriptor.IsSplitable = true;
                    propertyDescriptor.Splitkey = "writtenLocalVariable.shortName, writtenLocalVariable.variationPoint.shortLabel";
                    propertyDescriptor.LatestBindingTime = "preCompileTime";
                    propertyDescriptor.LifeCycleStatus = "valid";
                }
                // On every call after the first, execution skips the block and comes straight
                // here, returning the instance cached in the static field.
                return _typeDescriptor;
            }
        }
    }
}

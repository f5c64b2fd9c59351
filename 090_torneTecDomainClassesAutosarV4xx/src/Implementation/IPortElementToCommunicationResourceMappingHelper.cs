/*
 * Builds, once and on first read, the metadata descriptor for the
 * IPortElementToCommunicationResourceMapping interface: its XSD and qualified names, the
 * interfaces it realizes, and six properties. The static TypeDescriptor getter fills a private
 * cached field, and later reads return that same object. The build reads the TypeDescriptor of
 * several other helper classes, so the first read here also triggers their lazy builds. Each
 * property entry pairs a C# name with an upper-case XSD element name and with the descriptor of
 * the type it may hold.
 */
using torneTec.DomainClasses.Autosar.Foundation;

namespace torneTec.DomainClasses.Autosar.V4xx.Implementation
{
    public class IPortElementToCommunicationResourceMappingHelper
    {
        /// <summary>
        /// Null until TypeDescriptor is first read, then holds the single descriptor every caller
        /// shares; nothing in this class resets it.
        /// </summary>
        private static ITypeDescriptor _typeDescriptor;
        public static ITypeDescriptor TypeDescriptor
        {
            get
            {
                // The build runs only when the field is still null, so only the first read pays
                // for it and later reads go straight to the return.
                if (_typeDescriptor == null)
                {
                    _typeDescriptor = new torneTec.DomainClasses.Autosar.Foundation.Implementation.TypeDescriptor(typeof(IPortElementToCommunicationResourceMapping));
                    _typeDescriptor.XsdName = "IPortElementToCommunicationResourceMapping";
                    _typeDescriptor.QualifiedName = "PortElementToCommunicationResourceMapping";
                    _typeDescriptor.Description = "This meta class maps a communication resource to CP Software Clusters. In this case the kind of PortPrototype specified whether the Software Cluster has to provide or to require the resource.";
                    _typeDescriptor.IsInterface = true;
                    _typeDescriptor.LifeCycleStatus = "valid";
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(TypeDescriptor);
                    // The remaining entries name the inherited interface chain; each Add reads
                    // another helper's TypeDescriptor and builds that descriptor if it has not
                    // been read yet.
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(torneTec.DomainClasses.Autosar.V4xx.Implementation.IIdentifiableHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(torneTec.DomainClasses.Autosar.V4xx.Implementation.IMultilanguageReferrableHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(torneTec.DomainClasses.Autosar.V4xx.Implementation.IReferrableHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(torneTec.DomainClasses.Autosar.V4xx.Implementation.IAutosarReferrableObjectHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(torneTec.DomainClasses.Autosar.Foundation.Implementation.IAutosarObjectHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(torneTec.DomainClasses.Autosar.V4xx.Implementation.IHasVariationPointHelper.TypeDescriptor);
                    // AddNew creates an entry inside PropertyDescriptors and returns it, so the
                    // assignments that follow fill an entry that is already registered on the
                    // type.
                    IPropertyDescriptor aClientServerOperationIref = _typeDescriptor.PropertyDescriptors.AddNew();
                    aClientServerOperationIref.Name = "ClientServerOperationIref";
                    aClientServerOperationIref.XsdName = "CLIENT-SERVER-OPERATION-IREF";
                    aClientServerOperationIref.QualifiedName = "PortElementToCommunicationResourceMapping.clientServerOperation";
                    aClientServerOperationIref.Description = "ClientServerOperation instance qualifying the communication resource";
                    aClientServerOperationIref.TypeDescriptors.Add(torneTec.DomainClasses.Autosar.V4xx.Implementation.IOperationInSystemInstanceRefHelper.TypeDescriptor);
                    // Lower 0 and upper 1 make the property optional and single-valued. All six
                    // properties of this type use these same 0..1 bounds, so none of them is
                    // required.
                    aClientServerOperationIref.LowerMultiplicity = 0;
                    aClientServerOperationIref.UpperMultiplicity = 1;
                    aClientServerOperationIref.LifeCycleStatus = "valid";
                    IPropertyDescriptor aCommunicationResourceRef = _typeDescriptor.PropertyDescriptors.AddNew();
                    aCommunicationResourceRef.Name = "CommunicationResourceRef";
                    aCommunicationResourceRef.XsdName = "COMMUNICATION-RESOURCE-REF";
                    aCommunicationResourceRef.QualifiedName = "PortElementToCommunicationResourceMapping.communicationResource";
                    aCommunicationResourceRef.Description = "Communication resource for which the mapping applies.";
                    // Unlike the five instance-reference properties around it, this one is typed
                    // by an object-reference helper rather than an in-system instance-reference
                    // helper.
                    aCommunicationResourceRef.TypeDescriptors.Add(torneTec.DomainClasses.Autosar.V4xx.Implementation.ICpSoftwareClusterCommunicationResourceObjectRefHelper.TypeDescriptor);
                    aCommunicationResourceRef.LowerMultiplicity = 0;
                    aCommunicationResourceRef.UpperMultiplicity = 1;
                    aCommunicationResourceRef.LifeCycleStatus = "valid";
                    // Same pattern as the entries above: name, XSD element name, qualified name,
                    // description, allowed type, 0..1 bounds, and life-cycle status.
                    IPropertyDescriptor aModeDeclarationGroupPrototypeIref = _typeDescriptor.PropertyDescriptors.AddNew();
                    aModeDeclarationGroupPrototypeIref.Name = "ModeDeclarationGroupPrototypeIref";
                    aModeDeclarationGroupPrototypeIref.XsdName = "MODE-DECLARATION-GROUP-PROTOTYPE-IREF";
                    aModeDeclarationGroupPrototypeIref.QualifiedName = "PortElementToCommunicationResourceMapping.modeDeclarationGroupPrototype";
                    aModeDeclarationGroupPrototypeIref.Description = "ModeDeclarationGroupPrototype instance qualifying the communication resource";
                    aModeDeclarationGroupPrototypeIref.TypeDescriptors.Add(torneTec.DomainClasses.Autosar.V4xx.Implementation.IModeDeclarationGroupPrototypeInSystemInstanceRefHelper.TypeDescriptor);
                    aModeDeclarationGroupPrototypeIref.LowerMultiplicity = 0;
                    aModeDeclarationGroupPrototypeIref.UpperMultiplicity = 1;
                    aModeDeclarationGroupPrototypeIref.LifeCycleStatus = "valid";
                    IPropertyDescriptor aParameterDataPrototypeIref = _typeDescriptor.PropertyDescriptors.AddNew();
                    aParameterDataPrototypeIref.Name = "ParameterDataPrototypeIref";
                    aParameterDataPrototypeIref.XsdName = "PARAMETER-DATA-PROTOTYPE-IREF";
                    aParameterDataPrototypeIref.QualifiedName = "PortElementToCommunicationResourceMapping.parameterDataPrototype";
                    aParameterDataPrototypeIref.Description = "ParameterDataPrototype instance qualifying the communication resource.";
                    aParameterDataPrototypeIref.TypeDescriptors.Add(torneTec.DomainClasses.Autosar.V4xx.Implementation.IParameterDataPrototypeInSystemInstanceRefHelper.TypeDescriptor);
                    aParameterDataPrototypeIref.LowerMultiplicity = 0;
                    aParameterDataPrototypeIref.UpperMultiplicity = 1;
                    aParameterDataPrototypeIref.LifeCycleStatus = "valid";
                    IPropertyDescriptor aTriggerIref = _typeDescriptor.PropertyDescriptors.AddNew();
                    aTriggerIref.Name = "TriggerIref";
                    aTriggerIref.XsdName = "TRIGGER-IREF";
                    aTriggerIref.QualifiedName = "PortElementToCommunicationResourceMapping.trigger";
                    aTriggerIref.Description = "Trigger instance qualifying the communication resource.";
                    aTriggerIref.TypeDescriptors.Add(torneTec.DomainClasses.Autosar.V4xx.Implementation.ITriggerInSystemInstanceRefHelper.TypeDescriptor);
                    aTriggerIref.LowerMultiplicity = 0;
                    aTriggerIref.UpperMultiplicity = 1;
                    aTriggerIref.LifeCycleStatus = "valid";
                    IPropertyDescriptor aVariableDataPrototypeIref = _typeDescriptor.PropertyDescriptors.AddNew();
                    aVariableDataPrototypeIref.Name = "VariableDataPrototypeIref";
                    aVariableDataPrototypeIref.XsdName = "VARIABLE-DATA-PROTOTYPE-IREF";
                    aVariableDataPrototypeIref.QualifiedName = "PortElementToCommunicationResourceMapping.variableDataPrototype";
                    aVariableDataPrototypeIref.Description = "VariableDataPrototype instance qualifying the communication resource";
                    aVariableDataPrototypeIref.TypeDescriptors.Add(torneTec.DomainClasses.Autosar.V4xx.Implementation.IVariableDataPrototypeInSystemInstanceRefHelper.TypeDescriptor);
                    aVariableDataPrototypeIref.LowerMultiplicity = 0;
                    aVariableDataPrototypeIref.UpperMultiplicity = 1;
                    aVariableDataPrototypeIref.LifeCycleStatus = "valid";
                }

                // On the first call this returns the object just built; every later call returns
                // the same reference.
                return _typeDescriptor;
            }
        }
    }
}

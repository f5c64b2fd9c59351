/*
 * Builds the metadata descriptor for the IEcucDestinationUriPolicy interface on first request,
 * then returns the same instance on every later call. The getter creates the descriptor and stores
 * it in the static field at once. It then fills in names, the interface flag, the realized
 * interfaces and four property descriptors. Nested properties are typed by reading other helpers'
 * TypeDescriptor, so the first access here can also trigger construction of those descriptors.
 * Because the field is set before any of that, a getter that reaches back to this class during
 * construction gets the partly filled descriptor instead of recursing.
 */
namespace torneTec.DomainClasses.Autosar.V4xx.Implementation
{

    public class IEcucDestinationUriPolicyHelper
    {
        /// <summary>
        /// Returns the cached descriptor. The body below runs only while the field is still null,
        /// so the descriptor is assembled once and then shared.
        /// </summary>
        public static torneTec.DomainClasses.Autosar.Foundation.ITypeDescriptor TypeDescriptor
        {
            get
            {
                if (_typeDescriptor == null)
                {
                    // The new descriptor must be stored before the steps that follow. The
                    // self-reference a few lines on reads this property again, and with a null
                    // field it would start building all over again without end.
                    _typeDescriptor = new torneTec.DomainClasses.Autosar.Foundation.Implementation.TypeDescriptor(typeof(IEcucDestinationUriPolicy));
                    // XsdName keeps the I-prefixed interface name while QualifiedName drops the
                    // prefix, e.g. IEcucDestinationUriPolicy against EcucDestinationUriPolicy.
                    _typeDescriptor.XsdName = "IEcucDestinationUriPolicy";
                    _typeDescriptor.QualifiedName = "EcucDestinationUriPolicy";
                    _typeDescriptor.Description = "The EcucDestinationUriPolicy describes the EcucContainerDef that will be targeted by EcucUriReferenceDefs. The type of the description is dependent of the destinationUriNestingContract attribute.";
                    _typeDescriptor.IsInterface = true;
                    _typeDescriptor.LifeCycleStatus = "valid";
                    // Re-entering the getter here returns the instance just assigned. So the
                    // descriptor lists itself first among its realized interfaces, followed only
                    // by the foundation object descriptor.
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(torneTec.DomainClasses.Autosar.Foundation.Implementation.IAutosarObjectHelper.TypeDescriptor);
                    // One local variable is reused throughout: each AddNew appends a fresh
                    // property descriptor, and the assignments after it configure that one until
                    // the next AddNew replaces it.
                    torneTec.DomainClasses.Autosar.Foundation.IPropertyDescriptor propDescriptor;
                    propDescriptor = _typeDescriptor.PropertyDescriptors.AddNew();
                    propDescriptor.Name = "Containers";
                    propDescriptor.XsdName = "CONTAINERS";
                    propDescriptor.QualifiedName = "EcucDestinationUriPolicy.container";
                    propDescriptor.Description = "Description of the targetContainer in case that the destinationUriNestingPolicy is set to targetContainer. In all other cases the subContainers of the target container are defined here.";
                    // Containers accepts two container definition kinds, and each allowed element
                    // type is one entry in TypeDescriptors.
                    propDescriptor.TypeDescriptors.Add(torneTec.DomainClasses.Autosar.V4xx.Implementation.IEcucChoiceContainerDefHelper.TypeDescriptor);
                    propDescriptor.TypeDescriptors.Add(torneTec.DomainClasses.Autosar.V4xx.Implementation.IEcucParamConfContainerDefHelper.TypeDescriptor);
                    propDescriptor.LowerMultiplicity = 0;
                    // Int32.MaxValue serves as the unbounded upper limit. With a lower limit of 0,
                    // the list may be empty or hold any number of containers.
                    propDescriptor.UpperMultiplicity = System.Int32.MaxValue;
                    propDescriptor.LifeCycleStatus = "valid";
                    propDescriptor = _typeDescriptor.PropertyDescriptors.AddNew();
                    propDescriptor.Name = "DestinationUriNestingContract";
                    propDescriptor.XsdName = "DESTINATION-URI-NESTING-CONTRACT";
                    propDescriptor.QualifiedName = "EcucDestinationUriPolicy.destinationUriNestingContract";
                    propDescriptor.Description = "This attribute defines how the referenced target EcucContainerDef is described.";
                    // Bounds of 0 and 1 make the nesting contract an optional single value. Unlike
                    // the other three properties, it gets no entry in TypeDescriptors.
                    propDescriptor.LowerMultiplicity = 0;
                    propDescriptor.UpperMultiplicity = 1;
                    propDescriptor.LifeCycleStatus = "valid";
                    propDescriptor = _typeDescriptor.PropertyDescriptors.AddNew();
                    propDescriptor.Name = "Parameters";
                    propDescriptor.XsdName = "PARAMETERS";
                    propDescriptor.QualifiedName = "EcucDestinationUriPolicy.parameter";
                    propDescriptor.Description = "Description of parameters that are contained in the target container.";
                    // Nine parameter definition kinds are accepted here, each one supplied by its
                    // own helper. Accepting another kind takes one more Add in this run.
                    propDescriptor.TypeDescriptors.Add(torneTec.DomainClasses.Autosar.V4xx.Implementation.IEcucAddInfoParamDefHelper.TypeDescriptor);
                    propDescriptor.TypeDescriptors.Add(torneTec.DomainClasses.Autosar.V4xx.Implementation.IEcucBooleanParamDefHelper.TypeDescriptor);
                    propDescriptor.TypeDescriptors.Add(torneTec.DomainClasses.Autosar.V4xx.Implementation.IEcucEnumerationParamDefHelper.TypeDescriptor);
                    propDescriptor.TypeDescriptors.Add(torneTec.DomainClasses.Autosar.V4xx.Implementation.IEcucFloatParamDefHelper.TypeDescriptor);
                    propDescriptor.TypeDescriptors.Add(torneTec.DomainClasses.Autosar.V4xx.Implementation.IEcucFunctionNameDefHelper.TypeDescriptor);
                    propDescriptor.TypeDescriptors.Add(torneTec.DomainClasses.Autosar.V4xx.Implementation.IEcucIntegerParamDefHelper.TypeDescriptor);
                    propDescriptor.TypeDescriptors.Add(torneTec.DomainClasses.Autosar.V4xx.Implementation.IEcucLinkerSymbolDefHelper.TypeDescriptor);
                    propDescriptor.TypeDescriptors.Add(torneTec.DomainClasses.Autosar.V4xx.Implementation.IEcucMultilineStringParamDefHelper.TypeDescriptor);
                    propDescriptor.TypeDescriptors.Add(torneTec.DomainClasses.Autosar.V4xx.Implementation.IEcucStringParamDefHelper.TypeDescriptor);
                    propDescriptor.LowerMultiplicity = 0;
                    propDescriptor.UpperMultiplicity = System.Int32.MaxValue;
                    propDescriptor.LifeCycleStatus = "valid";
                    propDescriptor = _typeDescriptor.PropertyDescriptors.AddNew();
                    propDescriptor.Name = "References";
                    propDescriptor.XsdName = "REFERENCES";
                    propDescriptor.QualifiedName = "EcucDestinationUriPolicy.reference";
                    propDescriptor.Description = "Description of references that are contained in the target container.";
                    // These six reference kinds are the same six named in the description text of
                    // the IEcucDestinationUriPolicy_Reference descriptor.
                    propDescriptor.TypeDescriptors.Add(torneTec.DomainClasses.Autosar.V4xx.Implementation.IEcucChoiceReferenceDefHelper.TypeDescriptor);
                    propDescriptor.TypeDescriptors.Add(torneTec.DomainClasses.Autosar.V4xx.Implementation.IEcucForeignReferenceDefHelper.TypeDescriptor);
                    propDescriptor.TypeDescriptors.Add(torneTec.DomainClasses.Autosar.V4xx.Implementation.IEcucInstanceReferenceDefHelper.TypeDescriptor);
                    propDescriptor.TypeDescriptors.Add(torneTec.DomainClasses.Autosar.V4xx.Implementation.IEcucReferenceDefHelper.TypeDescriptor);
                    propDescriptor.TypeDescriptors.Add(torneTec.DomainClasses.Autosar.V4xx.Implementation.IEcucSymbolicNameReferenceDefHelper.TypeDescriptor);
                    propDescriptor.TypeDescriptors.Add(torneTec.DomainClasses.Autosar.V4xx.Implementation.IEcucUriReferenceDefHelper.TypeDescriptor);
                    propDescriptor.LowerMultiplicity = 0;
                    propDescriptor.UpperMultiplicity = System.Int32.MaxValue;
                    propDescriptor.LifeCycleStatus = "valid";
                }
                // Later calls skip construction and return the same object, so every caller shares
                // one descriptor and sees any change made to it.
                return _typeDescriptor;
            }
        }
        /// <summary>
        /// Holds the lazily created descriptor; it stays null until the first read of
        /// TypeDescriptor.
        /// </summary>
        private static torneTec.DomainClasses.Autosar.Foundation.ITypeDescriptor _typeDescriptor;
    }
}

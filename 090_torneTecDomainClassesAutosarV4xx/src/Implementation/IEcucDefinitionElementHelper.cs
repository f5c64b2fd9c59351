/*
 * Builds and caches the descriptor for the common base of configuration parameters, references and
 * containers. After names and a description, it adds the realized interfaces, headed by this
 * helper's own descriptor. It then adds seven property descriptors: the trace reference,
 * validation conditions, a condition, the lower and upper multiplicity, the infinite-upper flag
 * and the scope. The static field is set before anything is added, so the self-entry gets the
 * instance under construction, and every later read returns the finished object.
 */
namespace torneTec.DomainClasses.Autosar.V4xx.Implementation
{
    public class IEcucDefinitionElementHelper
    {
        /// <summary>
        /// Set only by the getter below; null means the descriptor has not been built yet.
        /// </summary>
        private static torneTec.DomainClasses.Autosar.Foundation.ITypeDescriptor _typeDescriptor = null;

        /// <summary>
        /// Returns the meta description as an UML type descriptor for the IEcucDefinitionElement interface
        /// </summary>
        public static torneTec.DomainClasses.Autosar.Foundation.ITypeDescriptor TypeDescriptor
        {
            get
            {
                if (_typeDescriptor == null)
                {
                    // Storing the new descriptor before filling it is required. The
                    // realized-interface list reads this same property, and without the stored
                    // value that read would start the build again and never finish.
                    _typeDescriptor = new torneTec.DomainClasses.Autosar.Foundation.Implementation.TypeDescriptor(typeof(IEcucDefinitionElement));

                    _typeDescriptor.XsdName = "IEcucDefinitionElement";
                    _typeDescriptor.QualifiedName = "EcucDefinitionElement";
                    _typeDescriptor.Description = "Common class used to express the commonalities of configuration parameters, references and containers. If not stated otherwise the default multiplicity is exactly one mandatory occurrence of the specified element.";
                    _typeDescriptor.IsInterface = true;
                    _typeDescriptor.LifeCycleStatus = "valid";


                    // Realized Interface Descriptors
                    // ------------------------------
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(torneTec.DomainClasses.Autosar.V4xx.Implementation.IEcucDefinitionElementHelper.TypeDescriptor);
                    // After the self-entry, six more descriptors follow here: definition,
                    // identifiable, the two referrable forms, referrable object and object.
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(torneTec.DomainClasses.Autosar.V4xx.Implementation.IAtpDefinitionHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(torneTec.DomainClasses.Autosar.V4xx.Implementation.IIdentifiableHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(torneTec.DomainClasses.Autosar.V4xx.Implementation.IMultilanguageReferrableHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(torneTec.DomainClasses.Autosar.V4xx.Implementation.IReferrableHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(torneTec.DomainClasses.Autosar.V4xx.Implementation.IAutosarReferrableObjectHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(torneTec.DomainClasses.Autosar.Foundation.Implementation.IAutosarObjectHelper.TypeDescriptor);


                    // Property Descriptor RelatedTraceItemRef
                    // ----------------------
                    {

                        // An optional, single reference typed by the traceable-object reference
                        // descriptor. This getter only records the type and resolves nothing.
                        torneTec.DomainClasses.Autosar.Foundation.IPropertyDescriptor pd = _typeDescriptor.PropertyDescriptors.AddNew();
                        pd.Name = "RelatedTraceItemRef";
                        pd.XsdName = "RELATED-TRACE-ITEM-REF";
                        pd.QualifiedName = "EcucDefinitionElement.relatedTraceItem";
                        pd.Description = "This contains a sloppy reference to the Autosar compatible identifier of the element (EcucId).";
                        pd.TypeDescriptors.Add(torneTec.DomainClasses.Autosar.V4xx.Implementation.ITraceableObjectRefHelper.TypeDescriptor);
                        pd.LowerMultiplicity = 0;
                        pd.UpperMultiplicity = 1;
                        pd.LifeCycleStatus = "valid";
                    }

                    // Property Descriptor EcucValidationConds
                    // ----------------------
                    {
                        torneTec.DomainClasses.Autosar.Foundation.IPropertyDescriptor pd = _typeDescriptor.PropertyDescriptors.AddNew();
                        pd.Name = "EcucValidationConds";
                        pd.XsdName = "ECUC-VALIDATION-CONDS";
                        pd.QualifiedName = "EcucDefinitionElement.ecucValidationCond";
                        pd.Description = "Collection of validation conditions which all need to evaluate to true in order to indicate a valid validation condition of the EcucDefinitionElement.";
                        pd.TypeDescriptors.Add(torneTec.DomainClasses.Autosar.V4xx.Implementation.IEcucValidationConditionHelper.TypeDescriptor);
                        // 0 to int.MaxValue allows any number of validation conditions. The
                        // description says all of them must be true, but that rule exists only as
                        // text, and nothing in this getter evaluates a condition.
                        pd.LowerMultiplicity = 0;
                        pd.UpperMultiplicity = int.MaxValue;
                        pd.LifeCycleStatus = "valid";
                    }

                    // Property Descriptor EcucCond
                    // ----------------------
                    {
                        torneTec.DomainClasses.Autosar.Foundation.IPropertyDescriptor pd = _typeDescriptor.PropertyDescriptors.AddNew();
                        pd.Name = "EcucCond";
                        pd.XsdName = "ECUC-COND";
                        pd.QualifiedName = "EcucDefinitionElement.ecucCond";
                        pd.Description = "If it evaluates to true the Ecu Parameter definition shall be processed as specified. Otherwise the parameter definition shall be ignored.";
                        pd.TypeDescriptors.Add(torneTec.DomainClasses.Autosar.V4xx.Implementation.IEcucConditionSpecificationHelper.TypeDescriptor);
                        // Optional and single, unlike the validation conditions above, which may
                        // repeat.
                        pd.LowerMultiplicity = 0;
                        pd.UpperMultiplicity = 1;
                        pd.LifeCycleStatus = "valid";
                    }

                    // Property Descriptor LowerMultiplicity
                    // ----------------------
                    {
                        torneTec.DomainClasses.Autosar.Foundation.IPropertyDescriptor pd = _typeDescriptor.PropertyDescriptors.AddNew();
                        pd.Name = "LowerMultiplicity";
                        pd.XsdName = "LOWER-MULTIPLICITY";
                        pd.QualifiedName = "EcucDefinitionElement.lowerMultiplicity";
                        pd.Description = "The lower multiplicity of the specified element. 0: optional 1: at least one occurrence n: at least n occurrences atpVariation: [RS_ECUC_00082]";
                        // The bound itself is typed as a positive-integer variation point, so in a
                        // model instance each bound is an object rather than a plain int. This is
                        // separate from pd.LowerMultiplicity of 0 set below, which only says the
                        // property may be left out.
                        pd.TypeDescriptors.Add(torneTec.DomainClasses.Autosar.V4xx.Implementation.IPositiveIntegerValueVariationPointHelper.TypeDescriptor);
                        pd.LowerMultiplicity = 0;
                        pd.UpperMultiplicity = 1;
                        // codeGenerationTime is the latest binding time for all three multiplicity
                        // properties, while the other four properties in this descriptor set none.
                        pd.LatestBindingTime = "codeGenerationTime";
                        pd.LifeCycleStatus = "valid";
                    }

                    // Property Descriptor UpperMultiplicity
                    // ----------------------
                    {
                        torneTec.DomainClasses.Autosar.Foundation.IPropertyDescriptor pd = _typeDescriptor.PropertyDescriptors.AddNew();
                        // Following the descriptions, an element allowed two to five times would
                        // carry LowerMultiplicity 2 and UpperMultiplicity 5. An element allowed
                        // without limit would carry UpperMultiplicityInfinite true and no
                        // UpperMultiplicity.
                        pd.Name = "UpperMultiplicity";
                        pd.XsdName = "UPPER-MULTIPLICITY";
                        pd.QualifiedName = "EcucDefinitionElement.upperMultiplicity";
                        pd.Description = "The upper multiplicity of the specified element. 0: no occurrence (used for VSMD) 1: at most one occurrence m: at most m occurrences If upperMultiplicity is set than upperMultiplicityInfinite shall not be used. atpVariation: [RS_ECUC_00082]";
                        pd.TypeDescriptors.Add(torneTec.DomainClasses.Autosar.V4xx.Implementation.IPositiveIntegerValueVariationPointHelper.TypeDescriptor);
                        pd.LowerMultiplicity = 0;
                        pd.UpperMultiplicity = 1;
                        pd.LatestBindingTime = "codeGenerationTime";
                        pd.LifeCycleStatus = "valid";
                    }

                    // Property Descriptor UpperMultiplicityInfinite
                    // ----------------------
                    {
                        torneTec.DomainClasses.Autosar.Foundation.IPropertyDescriptor pd = _typeDescriptor.PropertyDescriptors.AddNew();
                        pd.Name = "UpperMultiplicityInfinite";
                        pd.XsdName = "UPPER-MULTIPLICITY-INFINITE";
                        pd.QualifiedName = "EcucDefinitionElement.upperMultiplicityInfinite";
                        pd.Description = "To express an infinite number of occurrences of this element this attribute has to be set to true. If upperMultiplicityInfinite is set than upperMultiplicity shall not be used. atpVariation: [RS_ECUC_00082]";
                        // Typed by the boolean variation-point descriptor. Its exclusivity with
                        // UpperMultiplicity is stated only in the descriptions, and this getter
                        // records both properties without any check between them.
                        pd.TypeDescriptors.Add(torneTec.DomainClasses.Autosar.V4xx.Implementation.IBooleanValueVariationPointHelper.TypeDescriptor);
                        pd.LowerMultiplicity = 0;
                        pd.UpperMultiplicity = 1;
                        pd.LatestBindingTime = "codeGenerationTime";
                        pd.LifeCycleStatus = "valid";
                    }

                    // Property Descriptor Scope
                    // ----------------------
                    {
                        torneTec.DomainClasses.Autosar.Foundation.IPropertyDescriptor pd = _typeDescriptor.PropertyDescriptors.AddNew();
                        pd.Name = "Scope";
                        pd.XsdName = "SCOPE";
                        pd.QualifiedName = "EcucDefinitionElement.scope";
                        pd.Description = "Specifies the scope of this configuration element.";
                        // This block adds no entry to pd.TypeDescriptors and sets no binding time,
                        // unlike every other property block in this descriptor.
                        pd.LowerMultiplicity = 0;
                        pd.UpperMultiplicity = 1;
                        pd.LifeCycleStatus = "valid";
                    }
                }
                // Returns the same instance whether it was built on this call or cached by an
                // earlier read.
                return _typeDescriptor;
            }
        }
    }
}

/*
 * Builds, on first read, a metadata descriptor for the interface
 * ITransformationISignalPropsContent and keeps it in a static field for all later reads. The
 * descriptor records the XML and qualified names, marks the type as an interface and links the
 * descriptors of the interfaces it realizes. It then lists four property descriptors, one
 * attribute and three aggregations, each with its multiplicity range. The aggregations point at
 * the TypeDescriptor of other helpers, so the first read here can start their own lazy builds.
 */
namespace torneTec.DomainClasses.Autosar.V4xx.Implementation
{
    using System;
    using torneTec.DomainClasses;
    using torneTec.DomainClasses.Autosar.Foundation;
    /// <summary>
    /// Class is a helper class for ITransformationISignalPropsContent.
    /// </summary>
    ///  <remarks>
    ///  <para>
    ///  <b>UML description:</b><br />This element was generated/modified due to an atpVariation stereotype.<br/><br/>
    ///  </para>
    ///  <para>
    ///  This element has been defined in <b>Autosar 4.0</b> 
    ///
    ///  </para>
    ///  </remarks>
    public class ITransformationISignalPropsContentHelper
    {
        /// <summary>
        /// Stays null until the first get of TypeDescriptor; after that it holds the one descriptor
        /// shared by all callers.
        /// </summary>
        private static ITypeDescriptor _typeDescriptor;
        /// <summary>
        /// The type descriptor instance for ITransformationISignalPropsContent.
        /// </summary>
        public static ITypeDescriptor TypeDescriptor
        {
            get
            {
                // The null test lets the build run only once; later reads skip straight to the
                // return and get the same object with all properties already added.
                if (_typeDescriptor == null)
                {
                    // The field is assigned before any other step so that the self-entry below,
                    // which reads TypeDescriptor again, finds a non-null field and gets this
                    // object back instead of starting a second build.
                    _typeDescriptor = new torneTec.DomainClasses.Autosar.Foundation.Implementation.TypeDescriptor(typeof(ITransformationISignalPropsContent));
                    _typeDescriptor.XsdName = "ITransformationISignalPropsContent";
                    // ITransformationISignalPropsHelper uses this same qualified name, so the two
                    // descriptors differ only by XsdName and by the interface type passed to the
                    // constructor.
                    _typeDescriptor.QualifiedName = "TransformationISignalProps";
                    _typeDescriptor.Description = "This element was generated/modified due to an atpVariation stereotype.";
                    _typeDescriptor.IsInterface = true;
                    _typeDescriptor.LifeCycleStatus = "valid";
                    
                    // Reading TypeDescriptor here returns the object still being built, so the
                    // descriptor lists itself among its realized interfaces. Unlike
                    // ITransformationISignalPropsHelper, it adds no IDescribable descriptor.
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(TypeDescriptor); 
					_typeDescriptor.RealizedInterfaceDescriptors.Add(torneTec.DomainClasses.Autosar.Foundation.Implementation.IAutosarObjectHelper.TypeDescriptor); 
					
					
                    // Attribute CSERRORREACTION
                    IPropertyDescriptor newInstancePropertyDescriptorProperty0 = _typeDescriptor.PropertyDescriptors.AddNew();
                    // This attribute gets no entry in TypeDescriptors, unlike the three
                    // aggregations that follow; lower 0 and upper 1 make it optional and single.
                    newInstancePropertyDescriptorProperty0.Name = "CsErrorReaction";
                    newInstancePropertyDescriptorProperty0.XsdName = "CS-ERROR-REACTION";
					newInstancePropertyDescriptorProperty0.QualifiedName = "TransformationISignalProps.csErrorReaction";
					newInstancePropertyDescriptorProperty0.Description = "Defines whether the transformer chain of client/server communication coordinates an autonomous error reaction together with the RTE or whether any error reaction is the responsibility of the application.";
                    newInstancePropertyDescriptorProperty0.LowerMultiplicity = 0;
                    newInstancePropertyDescriptorProperty0.UpperMultiplicity = 1;
                    newInstancePropertyDescriptorProperty0.LifeCycleStatus = "valid";
                    
                    
                    // Aggregation DATAPROTOTYPETRANSFORMATIONPROPSS
                    IPropertyDescriptor newInstancePropertyDescriptorProperty1 = _typeDescriptor.PropertyDescriptors.AddNew();
                    // Lower 0 and upper int.MaxValue make this a list that may be empty or hold
                    // any number of items, each described by the IDataPrototypeTransformationProps
                    // descriptor.
                    newInstancePropertyDescriptorProperty1.Name = "DataPrototypeTransformationPropss";
                    newInstancePropertyDescriptorProperty1.XsdName = "DATA-PROTOTYPE-TRANSFORMATION-PROPSS";
                    newInstancePropertyDescriptorProperty1.TypeDescriptors.Add(torneTec.DomainClasses.Autosar.V4xx.Implementation.IDataPrototypeTransformationPropsHelper.TypeDescriptor);
                    newInstancePropertyDescriptorProperty1.QualifiedName = "TransformationISignalProps.dataPrototypeTransformationProps";
					newInstancePropertyDescriptorProperty1.Description = "Fine granular modeling of TransfromationProps on the level of DataPrototypes.";
                    newInstancePropertyDescriptorProperty1.LowerMultiplicity = 0;
                    newInstancePropertyDescriptorProperty1.UpperMultiplicity = int.MaxValue;
					// Marks the list as splitable, with dataPrototypeTransformationProps as its
					// split key. The Ident description below says a short name is needed when this
					// mechanism is used.
					newInstancePropertyDescriptorProperty1.IsSplitable = true;
					newInstancePropertyDescriptorProperty1.Splitkey = "dataPrototypeTransformationProps";
                    newInstancePropertyDescriptorProperty1.LifeCycleStatus = "valid";
                    
                    
                    // Aggregation IDENT
                    IPropertyDescriptor newInstancePropertyDescriptorProperty2 = _typeDescriptor.PropertyDescriptors.AddNew();
                    newInstancePropertyDescriptorProperty2.Name = "Ident";
                    newInstancePropertyDescriptorProperty2.XsdName = "IDENT";
                    // Optional single Ident, typed by the ITransformationISignalPropsIdent
                    // descriptor; that descriptor realizes IIdentifiable, which lets it carry the
                    // short name.
                    newInstancePropertyDescriptorProperty2.TypeDescriptors.Add(torneTec.DomainClasses.Autosar.V4xx.Implementation.ITransformationISignalPropsIdentHelper.TypeDescriptor);
                    newInstancePropertyDescriptorProperty2.QualifiedName = "TransformationISignalProps.ident";
					newInstancePropertyDescriptorProperty2.Description = "This adds the ability to add a shortName to TransformationISignalProps. Please note that the short-name needs to be provided if the splitable mechanism is used.";
                    newInstancePropertyDescriptorProperty2.LowerMultiplicity = 0;
                    newInstancePropertyDescriptorProperty2.UpperMultiplicity = 1;
                    newInstancePropertyDescriptorProperty2.LifeCycleStatus = "valid";
                    
                    
                    // Aggregation TRANSFORMERREF
                    IPropertyDescriptor newInstancePropertyDescriptorProperty3 = _typeDescriptor.PropertyDescriptors.AddNew();
                    newInstancePropertyDescriptorProperty3.Name = "TransformerRef";
                    newInstancePropertyDescriptorProperty3.XsdName = "TRANSFORMER-REF";
                    // Typed by the ITransformationTechnologyObjectRef descriptor, so this holds an
                    // optional single reference and not an inline TransformationTechnology object.
                    newInstancePropertyDescriptorProperty3.TypeDescriptors.Add(torneTec.DomainClasses.Autosar.V4xx.Implementation.ITransformationTechnologyObjectRefHelper.TypeDescriptor);
                    newInstancePropertyDescriptorProperty3.QualifiedName = "TransformationISignalProps.transformer";
					newInstancePropertyDescriptorProperty3.Description = "Reference to the TransformationTechnology description that contains transformer specific and ISignal independent configuration properties.";
                    newInstancePropertyDescriptorProperty3.LowerMultiplicity = 0;
                    newInstancePropertyDescriptorProperty3.UpperMultiplicity = 1;
                    newInstancePropertyDescriptorProperty3.LifeCycleStatus = "valid";
                    
                }
                // Returns the cached descriptor; after the first read, every read gets this same
                // instance.
                return _typeDescriptor;
            }
        }
    }
}

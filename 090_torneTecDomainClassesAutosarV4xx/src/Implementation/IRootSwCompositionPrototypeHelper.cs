/*
 * Lazily builds the descriptor for the RootSwCompositionPrototype interface and serves it from a
 * static property. The description text is stored verbatim. The realized interfaces include
 * variation-point support, which most other prototypes here lack. Three properties follow: an
 * unbounded list of calibration value set references, an optional flat map reference, and an
 * optional type reference to a composition. The first two are marked splitable. Each property's
 * type comes from another helper, so the first read cascades into building those descriptors.
 */
namespace torneTec.DomainClasses.Autosar.V4xx.Implementation
{
    using torneTec.DomainClasses.Autosar.Foundation;
    using torneTec.DomainClasses.Autosar.Foundation.Implementation;

    /// <summary>
    /// Helper class for IRootSwCompositionPrototype.
    /// </summary>
    public class IRootSwCompositionPrototypeHelper
    {
        /// <summary>
        /// Holds the built descriptor. It is null until TypeDescriptor is first read.
        /// </summary>
        private static ITypeDescriptor _typeDescriptor;


        /// <summary>
        /// Gets the descriptor containing all structural information of the IRootSwCompositionPrototype interface.
        /// </summary>
        public static ITypeDescriptor TypeDescriptor
        {
            get
            {
                // The build happens only while the cache is empty, so every caller sees one shared
                // instance.
                if (_typeDescriptor == null)
                {
                    _typeDescriptor = new TypeDescriptor(typeof (IRootSwCompositionPrototype))
                        {
                            XsdName = "IRootSwCompositionPrototype",
                            QualifiedName = "RootSwCompositionPrototype",
                            Description = "The RootSwCompositionPrototype represents the top-level-composition of software components within a given System. begin restrict to CP AP According to the use case of the System, this may for example be a more or less complete VFB description, the software of a System Extract or the software of a flat ECU Extract with only atomic SWCs. begin restrict to FO This may for example be a more or less complete VFB++ description. end restrict to FO Therefore the RootSwComposition will only occasionally contain all atomic software components that are used in a complete VFB System. The OEM is primarily interested in the required functionality and the interfaces defining the integration of the Software Component into the System. The internal structure of such a component contains often substantial intellectual property of a supplier. Therefore a top-level software composition will often contain empty compositions which represent subsystems. begin restrict to CP AP The contained SwComponentPrototypes are fully specified by their SwComponentTypes (including PortPrototypes, PortInterfaces, VariableDataPrototypes, SwcInternalBehavior etc.), and their ports are interconnected using SwConnectorPrototypes. begin restrict to FO The contained SwComponentPrototypes are fully specified by their SwComponentTypes (including PortPrototypes, PortInterfaces, VariableDataPrototypes, etc.). end restrict to FO",
                            IsInterface = true,
                            LifeCycleStatus = "valid",
                        };
                    // Because the field was assigned before this read, the self-reference returns
                    // the instance under construction rather than building a second one.
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(IAtpPrototypeHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(IAtpFeatureHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(IIdentifiableHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(IMultilanguageReferrableHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(IReferrableHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(IAutosarReferrableObjectHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(IAutosarObjectHelper.TypeDescriptor);
                    // This composition prototype realizes IHasVariationPoint, unlike the component
                    // and cluster design prototypes.
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(IHasVariationPointHelper.TypeDescriptor);
                    
                    // The plural name and the REFS XML name match the list multiplicity set below.
                    var calibrationParameterValueSetRefs = _typeDescriptor.PropertyDescriptors.AddNew();
                    calibrationParameterValueSetRefs.Name = "CalibrationParameterValueSetRefs";
                    calibrationParameterValueSetRefs.XsdName = "CALIBRATION-PARAMETER-VALUE-SET-REFS";
                    calibrationParameterValueSetRefs.QualifiedName = "RootSwCompositionPrototype.calibrationParameterValueSet";
                    calibrationParameterValueSetRefs.Description = "Used CalibrationParameterValueSet for instance specific initialization of calibration parameters.";
                    // Each list entry is typed by the calibration parameter value set reference
                    // helper's descriptor.
                    calibrationParameterValueSetRefs.TypeDescriptors.Add(ICalibrationParameterValueSetObjectRefHelper.TypeDescriptor);
                    calibrationParameterValueSetRefs.LowerMultiplicity = 0;
                    // An upper bound of int.MaxValue means unbounded: anywhere from zero to any
                    // number of references.
                    calibrationParameterValueSetRefs.UpperMultiplicity = int.MaxValue;
                    // The property is marked splitable, and its Splitkey repeats the last segment
                    // of QualifiedName, here "calibrationParameterValueSet" from
                    // "RootSwCompositionPrototype.calibrationParameterValueSet".
                    calibrationParameterValueSetRefs.IsSplitable = true;
                    calibrationParameterValueSetRefs.Splitkey = "calibrationParameterValueSet";
                    calibrationParameterValueSetRefs.LifeCycleStatus = "valid";
                    
                    // A single optional flat map reference, with multiplicity 0..1.
                    var flatMapRef = _typeDescriptor.PropertyDescriptors.AddNew();
                    flatMapRef.Name = "FlatMapRef";
                    flatMapRef.XsdName = "FLAT-MAP-REF";
                    flatMapRef.QualifiedName = "RootSwCompositionPrototype.flatMap";
                    flatMapRef.Description = "The FlatMap used in the scope of this RootSwCompositionPrototype.";
                    flatMapRef.TypeDescriptors.Add(IFlatMapObjectRefHelper.TypeDescriptor);
                    flatMapRef.LowerMultiplicity = 0;
                    flatMapRef.UpperMultiplicity = 1;
                    flatMapRef.IsSplitable = true;
                    // The same pattern applies: "flatMap" is the segment after the dot in the
                    // qualified name.
                    flatMapRef.Splitkey = "flatMap";
                    flatMapRef.LifeCycleStatus = "valid";
                    
                    // The type reference points to a composition component type, not to any
                    // software component type as in the other root prototypes.
                    var softwareCompositionTref = _typeDescriptor.PropertyDescriptors.AddNew();
                    softwareCompositionTref.Name = "SoftwareCompositionTref";
                    softwareCompositionTref.XsdName = "SOFTWARE-COMPOSITION-TREF";
                    softwareCompositionTref.QualifiedName = "RootSwCompositionPrototype.softwareComposition";
                    softwareCompositionTref.Description = "We assume that there is exactly one top-level composition that includes all Component instances of the system.";
                    softwareCompositionTref.TypeDescriptors.Add(ICompositionSwComponentTypeObjectRefHelper.TypeDescriptor);
                    // Multiplicity 0..1: it is optional and holds at most one value.
                    softwareCompositionTref.LowerMultiplicity = 0;
                    softwareCompositionTref.UpperMultiplicity = 1;
                    // Flagged IsOfType and not splitable, unlike the two reference properties
                    // above.
                    softwareCompositionTref.IsOfType = true;
                    softwareCompositionTref.LifeCycleStatus = "valid";
                  }

                // Returns the cached instance, populated during the first call.
                return _typeDescriptor;
            }
        }
     }
}

/*
 * Builds the descriptor for the client-server operation interface on first access, then caches it.
 * This is the type that the operation reference helper's Dest property points at. It lists ten
 * realized interface descriptors, starting with itself, and six properties: ordered argument
 * prototypes, two flags with no element type, and three unbounded error-reference collections. The
 * field is assigned before anything is filled in, so the self entry and any re-entrant read return
 * the object being built. The first read also builds the descriptor of each helper referenced
 * below, if it does not exist yet.
 */
namespace torneTec.DomainClasses.Autosar.V4xx.Implementation {

    using System;
    using torneTec.DomainClasses.Autosar.Foundation;
    using torneTec.DomainClasses.Autosar.Foundation.Implementation;

    public class IClientServerOperationHelper
    {

        /// <summary>
        /// Shared cache; it stays null until TypeDescriptor is first read.
        /// </summary>
        private static ITypeDescriptor _typeDescriptor = null;
        public static ITypeDescriptor TypeDescriptor
        {
            get
            {
                if (_typeDescriptor == null)
                {
                    // Assigned first. From here on, any call to TypeDescriptor, including the self
                    // entry and a re-entrant call made while the referenced helpers build, gets
                    // this instance back instead of starting a new build.
                    _typeDescriptor = new TypeDescriptor(typeof(IClientServerOperation));
                    _typeDescriptor.XsdName = "IClientServerOperation";
                    _typeDescriptor.QualifiedName = "ClientServerOperation";
                    _typeDescriptor.Description = "begin restrict to CP AP An operation declared within the scope of a client/server interface. begin restrict to FO A remote procedure call declared within the scope of the current interface. end restrict to FO";
                    _typeDescriptor.IsInterface = true;
                    _typeDescriptor.LifeCycleStatus = "valid";
                    // Self entry at position zero, ahead of the nine ancestor descriptors.
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(TypeDescriptor /* self */);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(torneTec.DomainClasses.Autosar.V4xx.Implementation.IAtpStructureElementHelper.TypeDescriptor); /* from: AtpStructureElement */
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(torneTec.DomainClasses.Autosar.V4xx.Implementation.IAtpClassifierHelper.TypeDescriptor); /* from: AtpClassifier */
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(torneTec.DomainClasses.Autosar.V4xx.Implementation.IAtpFeatureHelper.TypeDescriptor); /* from: AtpFeature */
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(torneTec.DomainClasses.Autosar.V4xx.Implementation.IIdentifiableHelper.TypeDescriptor); /* from: Identifiable */
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(torneTec.DomainClasses.Autosar.V4xx.Implementation.IMultilanguageReferrableHelper.TypeDescriptor); /* from: MultilanguageReferrable */
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(torneTec.DomainClasses.Autosar.V4xx.Implementation.IReferrableHelper.TypeDescriptor); /* from: Referrable */
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(torneTec.DomainClasses.Autosar.V4xx.Implementation.IAutosarReferrableObjectHelper.TypeDescriptor); /* from: AutosarReferrableObject */
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(torneTec.DomainClasses.Autosar.Foundation.Implementation.IAutosarObjectHelper.TypeDescriptor); /* from: AutosarObject */
                    // HasVariationPoint comes after AutosarObject in this list, while in the
                    // blueprint mapping descriptor it comes before. Code reading this list should
                    // not assume a fixed position for any ancestor.
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(torneTec.DomainClasses.Autosar.V4xx.Implementation.IHasVariationPointHelper.TypeDescriptor); /* from: HasVariationPoint */

                    // Property descriptors.
                    IPropertyDescriptor privativeDescriptor_1 = _typeDescriptor.PropertyDescriptors.AddNew();
                    // Arguments have multiplicity 0..*, so an operation with no arguments is
                    // valid. The collection is ordered, which preserves argument order in the
                    // metadata, and is typed by argument data prototypes.
                    privativeDescriptor_1.Name = "Arguments";
                    privativeDescriptor_1.XsdName = "ARGUMENTS";
                    privativeDescriptor_1.QualifiedName = "ClientServerOperation.argument";
                    privativeDescriptor_1.Description = "An argument of this ClientServerOperation";
                    privativeDescriptor_1.TypeDescriptors.Add(torneTec.DomainClasses.Autosar.V4xx.Implementation.IArgumentDataPrototypeHelper.TypeDescriptor);
                    privativeDescriptor_1.LowerMultiplicity = 0;
                    privativeDescriptor_1.UpperMultiplicity = Int32.MaxValue;
                    privativeDescriptor_1.IsOrdered = true;
                    privativeDescriptor_1.IsSplitable = true;
                    // This split key starts with argument.shortName, unlike the mapping helpers'
                    // keys, which start with the role name. Split parts are therefore keyed by
                    // each argument's short name plus its variation point short label.
                    privativeDescriptor_1.Splitkey = "argument.shortName, argument.variationPoint.shortLabel";
                    // Binding time here is blueprintDerivationTime, not the preCompileTime used by
                    // the blueprint mapping collections.
                    privativeDescriptor_1.LatestBindingTime = "blueprintDerivationTime";
                    privativeDescriptor_1.LifeCycleStatus = "valid";

                    IPropertyDescriptor privativeDescriptor_2 = _typeDescriptor.PropertyDescriptors.AddNew();
                    // Optional true/false flag, according to its description. No element type
                    // descriptor is attached, so only its name and 0..1 multiplicity describe it.
                    privativeDescriptor_2.Name = "DiagArgIntegrity";
                    privativeDescriptor_2.XsdName = "DIAG-ARG-INTEGRITY";
                    privativeDescriptor_2.QualifiedName = "ClientServerOperation.diagArgIntegrity";
                    privativeDescriptor_2.Description = "This attribute shall only be used in the implementation of diagnostic routines to support the case where input and output arguments are allocated in a shared buffer and might unintentionally overwrite input arguments by tentative write operations to output arguments. This situation can happen during sliced execution or while output parameters are arrays (call by reference). The value true means that the ClientServerOperation is aware of the usage of a shared buffer and takes precautions to avoid unintentional overwrite of input arguments. If the attribute does not exist or is set to false the ClientServerOperation does not have to consider the usage of a shared buffer.";
                    privativeDescriptor_2.LowerMultiplicity = 0;
                    privativeDescriptor_2.UpperMultiplicity = 1;
                    privativeDescriptor_2.LifeCycleStatus = "valid";

                    IPropertyDescriptor privativeDescriptor_3 = _typeDescriptor.PropertyDescriptors.AddNew();
                    // Same shape as DiagArgIntegrity: 0..1 with no element type. The description
                    // contains an HTML-escaped ampersand, which is stored exactly as written.
                    privativeDescriptor_3.Name = "FireAndForget";
                    privativeDescriptor_3.XsdName = "FIRE-AND-FORGET";
                    privativeDescriptor_3.QualifiedName = "ClientServerOperation.fireAndForget";
                    privativeDescriptor_3.Description = "This attribute defines whether this method is a fire&amp;forget method (true) or not (false).";
                    privativeDescriptor_3.LowerMultiplicity = 0;
                    privativeDescriptor_3.UpperMultiplicity = 1;
                    privativeDescriptor_3.LifeCycleStatus = "valid";

                    IPropertyDescriptor privativeDescriptor_4 = _typeDescriptor.PropertyDescriptors.AddNew();
                    // The three error-reference collections share one pattern: 0..*, neither
                    // ordered nor splitable, and each is typed by a different object-ref helper.
                    privativeDescriptor_4.Name = "PossibleApErrorRefs";
                    privativeDescriptor_4.XsdName = "POSSIBLE-AP-ERROR-REFS";
                    privativeDescriptor_4.QualifiedName = "ClientServerOperation.possibleApError";
                    privativeDescriptor_4.Description = "This reference identifies AdaptivePlatformApplicationErrors as a possible error raised by the enclosing ClientServerOperation.";
                    privativeDescriptor_4.TypeDescriptors.Add(torneTec.DomainClasses.Autosar.V4xx.Implementation.IApApplicationErrorObjectRefHelper.TypeDescriptor);
                    privativeDescriptor_4.LowerMultiplicity = 0;
                    privativeDescriptor_4.UpperMultiplicity = Int32.MaxValue;
                    privativeDescriptor_4.LifeCycleStatus = "valid";

                    IPropertyDescriptor privativeDescriptor_5 = _typeDescriptor.PropertyDescriptors.AddNew();
                    // Refers to whole error sets. One entry can stand for many ApApplicationErrors
                    // that would otherwise each need a PossibleApErrorRefs entry.
                    privativeDescriptor_5.Name = "PossibleApErrorSetRefs";
                    privativeDescriptor_5.XsdName = "POSSIBLE-AP-ERROR-SET-REFS";
                    privativeDescriptor_5.QualifiedName = "ClientServerOperation.possibleApErrorSet";
                    privativeDescriptor_5.Description = "This reference represents the ability to refer to an entire group of ApApplicationErrors as one model element instead of having to refer to all the represented ApApplicationErrors separately.";
                    privativeDescriptor_5.TypeDescriptors.Add(torneTec.DomainClasses.Autosar.V4xx.Implementation.IApApplicationErrorSetObjectRefHelper.TypeDescriptor);
                    privativeDescriptor_5.LowerMultiplicity = 0;
                    privativeDescriptor_5.UpperMultiplicity = Int32.MaxValue;
                    privativeDescriptor_5.LifeCycleStatus = "valid";

                    IPropertyDescriptor privativeDescriptor_6 = _typeDescriptor.PropertyDescriptors.AddNew();
                    // Refers to application errors through their own object-ref descriptor,
                    // separate from the two adaptive-platform error collections above.
                    privativeDescriptor_6.Name = "PossibleErrorRefs";
                    privativeDescriptor_6.XsdName = "POSSIBLE-ERROR-REFS";
                    privativeDescriptor_6.QualifiedName = "ClientServerOperation.possibleError";
                    privativeDescriptor_6.Description = "Possible errors that may by raised by the referring operation.";
                    privativeDescriptor_6.TypeDescriptors.Add(torneTec.DomainClasses.Autosar.V4xx.Implementation.IApplicationErrorObjectRefHelper.TypeDescriptor);
                    privativeDescriptor_6.LowerMultiplicity = 0;
                    privativeDescriptor_6.UpperMultiplicity = Int32.MaxValue;
                    privativeDescriptor_6.LifeCycleStatus = "valid";

                }
                // Returns the cached object on calls after the first.
                return _typeDescriptor;
            }
        }

        /// <summary>
        /// Empty constructor; nothing is stored per instance.
        /// </summary>
        public IClientServerOperationHelper()
        {
        }
    }
}

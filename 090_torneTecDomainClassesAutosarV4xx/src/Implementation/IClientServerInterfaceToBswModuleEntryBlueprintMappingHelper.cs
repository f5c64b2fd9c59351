/*
 * Builds the metadata descriptor for the mapping between a client-server interface blueprint and a
 * BSW module entry blueprint on first access, then caches it in a static field. The descriptor
 * holds its schema and qualified names, its description, a list of eleven realized interface
 * descriptors, and three property descriptors. The getter assigns the backing field before filling
 * it in, so the self entry and any re-entrant read get the object under construction instead of
 * starting a second build. Each property points at another helper's TypeDescriptor getter, so the
 * first build here also builds those descriptors if they do not exist yet.
 */
namespace torneTec.DomainClasses.Autosar.V4xx.Implementation {

    using System;
    using torneTec.DomainClasses.Autosar.Foundation;
    using torneTec.DomainClasses.Autosar.Foundation.Implementation;

    public class IClientServerInterfaceToBswModuleEntryBlueprintMappingHelper
    {

        /// <summary>
        /// Cache shared by all callers; null means the descriptor has not been built, and the
        /// getter below fills it on first read.
        /// </summary>
        private static ITypeDescriptor _typeDescriptor = null;
        /// <summary>
        /// Returns the cached descriptor and builds it on the first call. Later calls find the
        /// field set and return the same object, so a change one caller makes to it is visible to
        /// the others.
        /// </summary>
        public static ITypeDescriptor TypeDescriptor
        {
            get
            {
                if (_typeDescriptor == null)
                {
                    // The field is set before any member is filled in. The self-referencing call a
                    // few steps below therefore sees a non-null value and returns this instance
                    // rather than entering the builder again.
                    _typeDescriptor = new TypeDescriptor(typeof(IClientServerInterfaceToBswModuleEntryBlueprintMapping));
                    _typeDescriptor.XsdName = "IClientServerInterfaceToBswModuleEntryBlueprintMapping";
                    _typeDescriptor.QualifiedName = "ClientServerInterfaceToBswModuleEntryBlueprintMapping";
                    _typeDescriptor.Description = "This represents a mapping between one ClientServerInterface blueprint and BswModuleEntry blueprint in order to express the intended implementation of ClientServerOperations by specific BswModuleEntries under consideration of PortDefinedArguments. Such a mapping enables the formal check whether the number of arguments and the data types of arguments of the operation + additional PortDefinedArguments matches the signature of the BswModuleEntry.";
                    _typeDescriptor.IsInterface = true;
                    _typeDescriptor.LifeCycleStatus = "valid";
                    // The first realized entry is the type itself. Because _typeDescriptor is
                    // already non-null, TypeDescriptor returns the partly built object, so the
                    // list contains a reference to its own owner.
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(TypeDescriptor /* self */);
                    // The remaining ten entries follow the order the trailing comments give,
                    // ending with the Foundation-level AutosarObject descriptor. Each comes from
                    // its own helper's getter, so reading them here builds those descriptors if
                    // needed.
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(torneTec.DomainClasses.Autosar.V4xx.Implementation.GalroDorElementHelper.TypeDescriptor); /* from: ArElement */
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(torneTec.DomainClasses.Autosar.V4xx.Implementation.IPackageableElementHelper.TypeDescriptor); /* from: PackageableElement */
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(torneTec.DomainClasses.Autosar.V4xx.Implementation.IAtpBlueprintHelper.TypeDescriptor); /* from: AtpBlueprint */
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(torneTec.DomainClasses.Autosar.V4xx.Implementation.ICollectableElementHelper.TypeDescriptor); /* from: CollectableElement */
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(torneTec.DomainClasses.Autosar.V4xx.Implementation.IIdentifiableHelper.TypeDescriptor); /* from: Identifiable */
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(torneTec.DomainClasses.Autosar.V4xx.Implementation.IMultilanguageReferrableHelper.TypeDescriptor); /* from: MultilanguageReferrable */
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(torneTec.DomainClasses.Autosar.V4xx.Implementation.IHasVariationPointHelper.TypeDescriptor); /* from: HasVariationPoint */
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(torneTec.DomainClasses.Autosar.V4xx.Implementation.IReferrableHelper.TypeDescriptor); /* from: Referrable */
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(torneTec.DomainClasses.Autosar.V4xx.Implementation.IAutosarReferrableObjectHelper.TypeDescriptor); /* from: AutosarReferrableObject */
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(torneTec.DomainClasses.Autosar.Foundation.Implementation.IAutosarObjectHelper.TypeDescriptor); /* from: AutosarObject */

                    // Property descriptors.
                    IPropertyDescriptor privativeDescriptor_1 = _typeDescriptor.PropertyDescriptors.AddNew();
                    // Required single reference, multiplicity 1..1, meaning exactly one. It is
                    // typed by the object-ref descriptor for client-server interfaces rather than
                    // by an interface descriptor, so the property holds a reference object, not
                    // the interface.
                    privativeDescriptor_1.Name = "ClientServerInterfaceRef";
                    privativeDescriptor_1.XsdName = "CLIENT-SERVER-INTERFACE-REF";
                    privativeDescriptor_1.QualifiedName = "ClientServerInterfaceToBswModuleEntryBlueprintMapping.clientServerInterface";
                    privativeDescriptor_1.Description = "The referenced ClientServerInterface represents the client server interface the mapping is dedicated to.";
                    privativeDescriptor_1.TypeDescriptors.Add(torneTec.DomainClasses.Autosar.V4xx.Implementation.IClientServerInterfaceObjectRefHelper.TypeDescriptor);
                    privativeDescriptor_1.LowerMultiplicity = 1;
                    privativeDescriptor_1.UpperMultiplicity = 1;
                    privativeDescriptor_1.LifeCycleStatus = "valid";

                    // Operation mappings are required, with a lower bound of 1. The upper bound is
                    // Int32.MaxValue, the largest value the int field can hold, so the count has
                    // no practical limit. An instance with zero mappings is below the declared
                    // lower bound.
                    IPropertyDescriptor privativeDescriptor_2 = _typeDescriptor.PropertyDescriptors.AddNew();
                    privativeDescriptor_2.Name = "OperationMappings";
                    privativeDescriptor_2.XsdName = "OPERATION-MAPPINGS";
                    privativeDescriptor_2.QualifiedName = "ClientServerInterfaceToBswModuleEntryBlueprintMapping.operationMapping";
                    privativeDescriptor_2.Description = "This specifies the operations used in the mapping between the ClientServerInterface and the BswModuleEntry.";
                    privativeDescriptor_2.TypeDescriptors.Add(torneTec.DomainClasses.Autosar.V4xx.Implementation.IClientServerOperationBlueprintMappingHelper.TypeDescriptor);
                    privativeDescriptor_2.LowerMultiplicity = 1;
                    privativeDescriptor_2.UpperMultiplicity = Int32.MaxValue;
                    privativeDescriptor_2.IsSplitable = true;
                    // The split key has two comma-separated entries: the role name, and the short
                    // label of each element's variation point.
                    privativeDescriptor_2.Splitkey = "operationMapping, operationMapping.variationPoint.shortLabel";
                    // Binding time for variation in this collection is recorded as preCompileTime.
                    privativeDescriptor_2.LatestBindingTime = "preCompileTime";
                    privativeDescriptor_2.LifeCycleStatus = "valid";

                    // Port-defined arguments may be absent, since the lower bound is 0, unlike the
                    // operation mappings above. IsOrdered is set here but not on
                    // OperationMappings, so only this collection's metadata marks element order as
                    // significant.
                    IPropertyDescriptor privativeDescriptor_3 = _typeDescriptor.PropertyDescriptors.AddNew();
                    privativeDescriptor_3.Name = "PortDefinedArgumentBlueprints";
                    privativeDescriptor_3.XsdName = "PORT-DEFINED-ARGUMENT-BLUEPRINTS";
                    privativeDescriptor_3.QualifiedName = "ClientServerInterfaceToBswModuleEntryBlueprintMapping.portDefinedArgumentBlueprint";
                    privativeDescriptor_3.Description = "This specifies the PortDefinedArguments used in the mapping between the ClientServerInterface and the BswModuleEntry.";
                    privativeDescriptor_3.TypeDescriptors.Add(torneTec.DomainClasses.Autosar.V4xx.Implementation.IPortDefinedArgumentBlueprintHelper.TypeDescriptor);
                    privativeDescriptor_3.LowerMultiplicity = 0;
                    privativeDescriptor_3.UpperMultiplicity = Int32.MaxValue;
                    privativeDescriptor_3.IsOrdered = true;
                    privativeDescriptor_3.IsSplitable = true;
                    privativeDescriptor_3.Splitkey = "portDefinedArgumentBlueprint, portDefinedArgumentBlueprint.variationPoint.shortLabel";
                    privativeDescriptor_3.LatestBindingTime = "preCompileTime";
                    privativeDescriptor_3.LifeCycleStatus = "valid";

                }
                // After the first build the null check fails and this line alone runs, returning
                // the cached object.
                return _typeDescriptor;
            }
        }

        /// <summary>
        /// Empty constructor; the class keeps all its data in the static field.
        /// </summary>
        public IClientServerInterfaceToBswModuleEntryBlueprintMappingHelper()
        {
        }
    }
}

/*
 * Builds the metadata descriptor for the mapping between one client-server operation and a BSW
 * module entry blueprint on first access, then caches it. It realizes three interface descriptors,
 * namely itself, AutosarObject and HasVariationPoint, and declares an optional documentation block
 * plus two required references. The backing field is assigned before it is filled, so the self
 * entry resolves to the same object. IClientServerInterfaceToBswModuleEntryBlueprintMappingHelper
 * uses this descriptor as the element type of its OperationMappings property, so reading that
 * helper's getter the first time also builds this one.
 */
namespace torneTec.DomainClasses.Autosar.V4xx.Implementation {
    using torneTec.DomainClasses.Autosar.Foundation;
    using torneTec.DomainClasses.Autosar.Foundation.Implementation;

    public class IClientServerOperationBlueprintMappingHelper
    {

        /// <summary>
        /// Null until the getter first runs; after that it holds the shared descriptor.
        /// </summary>
        private static ITypeDescriptor _typeDescriptor = null;
        public static ITypeDescriptor TypeDescriptor
        {
            get
            {
                if (_typeDescriptor == null)
                {
                    _typeDescriptor = new TypeDescriptor(typeof(IClientServerOperationBlueprintMapping));
                    _typeDescriptor.XsdName = "IClientServerOperationBlueprintMapping";
                    _typeDescriptor.QualifiedName = "ClientServerOperationBlueprintMapping";
                    _typeDescriptor.Description = "This class describes a specific mapping between a ClientServerOperation in a ClientServerInterface blueprint and a BswModuleEntry blueprint.";
                    _typeDescriptor.IsInterface = true;
                    _typeDescriptor.LifeCycleStatus = "valid";
                    // Reads the property while the field is already set, so it adds the partly
                    // built descriptor to its own list instead of entering the builder again.
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(TypeDescriptor /* self */);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(torneTec.DomainClasses.Autosar.Foundation.Implementation.IAutosarObjectHelper.TypeDescriptor); /* from: AutosarObject */
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(torneTec.DomainClasses.Autosar.V4xx.Implementation.IHasVariationPointHelper.TypeDescriptor); /* from: HasVariationPoint */

                    // Property descriptors.
                    IPropertyDescriptor privativeDescriptor_1 = _typeDescriptor.PropertyDescriptors.AddNew();
                    // Optional guide text with multiplicity 0..1, typed by the documentation block
                    // descriptor, so at most one block can be attached.
                    privativeDescriptor_1.Name = "BlueprintMappingGuide";
                    privativeDescriptor_1.XsdName = "BLUEPRINT-MAPPING-GUIDE";
                    privativeDescriptor_1.QualifiedName = "ClientServerOperationBlueprintMapping.blueprintMappingGuide";
                    privativeDescriptor_1.Description = "This attribute offers the possibility to provide additional information with respect to the mapping.";
                    privativeDescriptor_1.TypeDescriptors.Add(torneTec.DomainClasses.Autosar.V4xx.Implementation.IDocumentationBlockHelper.TypeDescriptor);
                    privativeDescriptor_1.LowerMultiplicity = 0;
                    privativeDescriptor_1.UpperMultiplicity = 1;
                    privativeDescriptor_1.LifeCycleStatus = "valid";

                    IPropertyDescriptor privativeDescriptor_2 = _typeDescriptor.PropertyDescriptors.AddNew();
                    // Required 1..1 reference to the module entry, typed by the module entry's
                    // object-ref helper rather than by the entry type itself.
                    privativeDescriptor_2.Name = "BswModuleEntryRef";
                    privativeDescriptor_2.XsdName = "BSW-MODULE-ENTRY-REF";
                    privativeDescriptor_2.QualifiedName = "ClientServerOperationBlueprintMapping.bswModuleEntry";
                    privativeDescriptor_2.Description = "The referenced BswModuleEntry represents the BswModuleEntry the mapping is dedicated to.";
                    privativeDescriptor_2.TypeDescriptors.Add(torneTec.DomainClasses.Autosar.V4xx.Implementation.IBswModuleEntryObjectRefHelper.TypeDescriptor);
                    privativeDescriptor_2.LowerMultiplicity = 1;
                    privativeDescriptor_2.UpperMultiplicity = 1;
                    privativeDescriptor_2.LifeCycleStatus = "valid";

                    IPropertyDescriptor privativeDescriptor_3 = _typeDescriptor.PropertyDescriptors.AddNew();
                    // Also required 1..1. Together with BswModuleEntryRef it fixes both ends of
                    // the mapping. Its type is the descriptor built by
                    // IClientServerOperationObjectRefHelper, whose Dest property in turn points at
                    // the operation descriptor, so this line can trigger both of those builds.
                    privativeDescriptor_3.Name = "ClientServerOperationRef";
                    privativeDescriptor_3.XsdName = "CLIENT-SERVER-OPERATION-REF";
                    privativeDescriptor_3.QualifiedName = "ClientServerOperationBlueprintMapping.clientServerOperation";
                    privativeDescriptor_3.Description = "The referenced ClientServerOperation represents the client server operation the mapping is dedicated to.";
                    privativeDescriptor_3.TypeDescriptors.Add(torneTec.DomainClasses.Autosar.V4xx.Implementation.IClientServerOperationObjectRefHelper.TypeDescriptor);
                    privativeDescriptor_3.LowerMultiplicity = 1;
                    privativeDescriptor_3.UpperMultiplicity = 1;
                    privativeDescriptor_3.LifeCycleStatus = "valid";

                }
                // Later calls skip the block and return the cached object from here.
                return _typeDescriptor;
            }
        }

        public IClientServerOperationBlueprintMappingHelper()
        {
        }
    }
}

/*
 * Lazily builds and caches the type descriptor for the ISignalMapping interface, which pairs a
 * source and a target signal triggering. It registers three optional properties in order: an
 * introduction documentation block, then source and target references that share the same
 * ISignalTriggering object-reference type. The getter creates the descriptor once, fills it
 * through the shared pd variable block by block, and returns the cached instance on every later
 * read. The first read also initializes the documentation-block and signal-triggering reference
 * helpers.
 */
namespace torneTec.DomainClasses.Autosar.V4xx.Implementation
{
    using torneTec.DomainClasses.Autosar.Foundation;
    using torneTec.DomainClasses.Autosar.Foundation.Implementation;

    /// <summary>Arranges those signals (or SignalGroups) that are transferred by the gateway from one channel to the other in pairs and defines the mapping between them. Each pair consists in a source and a target referencing to a ISignalTriggering.</summary>
    public class IISignalMappingHelper
    {
        private static ITypeDescriptor _typeDescriptor;

        public static ITypeDescriptor TypeDescriptor
        {
            get
            {
                // The field is assigned before any property is added, so a nested read during
                // construction receives the partly filled object.
                if (_typeDescriptor == null)
                {
                    _typeDescriptor = new TypeDescriptor(typeof(IISignalMapping));
                    _typeDescriptor.XsdName = "IISignalMapping";
                    _typeDescriptor.QualifiedName = "ISignalMapping";
                    _typeDescriptor.Description = "Arranges those signals (or SignalGroups) that are transferred by the gateway from one channel to the other in pairs and defines the mapping between them. Each pair consists in a source and a target referencing to a ISignalTriggering.";
                    _typeDescriptor.IsInterface = true;
                    _typeDescriptor.LifeCycleStatus = "valid";
                    // The self-reference reads the already-assigned field, listing this descriptor
                    // ahead of the object and variation-point interfaces.
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(IAutosarObjectHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(IHasVariationPointHelper.TypeDescriptor);
                    // Each block reassigns pd to a new AddNew entry, so all of a block's settings
                    // must be made before the next block begins.
                    IPropertyDescriptor pd;
                    {
                        pd = _typeDescriptor.PropertyDescriptors.AddNew();
                        pd.Name = "Introduction";
                        pd.XsdName = "INTRODUCTION";
                        pd.QualifiedName = "ISignalMapping.introduction";
                        pd.Description = "This represents introductory documentation about the ISignal mapping.";
                        // A 0 to 1 multiplicity makes the introduction a single optional block.
                        pd.TypeDescriptors.Add(IDocumentationBlockHelper.TypeDescriptor);
                        pd.LowerMultiplicity = 0;
                        pd.UpperMultiplicity = 1;
                        pd.LifeCycleStatus = "valid";
                    }
                    {
                        pd = _typeDescriptor.PropertyDescriptors.AddNew();
                        pd.Name = "SourceSignalRef";
                        pd.XsdName = "SOURCE-SIGNAL-REF";
                        pd.QualifiedName = "ISignalMapping.sourceSignal";
                        pd.Description = "Source destination of the referencing mapping.";
                        // Both references have a 0 to 1 multiplicity, so a mapping with neither
                        // side set still matches this descriptor.
                        pd.TypeDescriptors.Add(IISignalTriggeringObjectRefHelper.TypeDescriptor);
                        pd.LowerMultiplicity = 0;
                        pd.UpperMultiplicity = 1;
                        pd.LifeCycleStatus = "valid";
                    }
                    {
                        pd = _typeDescriptor.PropertyDescriptors.AddNew();
                        pd.Name = "TargetSignalRef";
                        pd.XsdName = "TARGET-SIGNAL-REF";
                        pd.QualifiedName = "ISignalMapping.targetSignal";
                        pd.Description = "Target destination of the referencing mapping.";
                        // The target reference reuses the same helper descriptor instance as the
                        // source, so both properties point to one shared type object.
                        pd.TypeDescriptors.Add(IISignalTriggeringObjectRefHelper.TypeDescriptor);
                        pd.LowerMultiplicity = 0;
                        pd.UpperMultiplicity = 1;
                        pd.LifeCycleStatus = "valid";
                    }
                }
                return _typeDescriptor;
            }
        }
    }
}

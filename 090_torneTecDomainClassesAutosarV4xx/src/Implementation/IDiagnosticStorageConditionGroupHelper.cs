/*
 * Builds, on first use, the shared descriptor for the IDiagnosticStorageConditionGroup interface.
 * It marks the type as valid and lists the interfaces the type realizes, from itself through the
 * condition-group base to the variation-point base. It adds one list property, StorageConditions,
 * which holds conditional references to storage conditions. That property is the only one in these
 * helpers with both a two-part split key and a latest binding time.
 */
using torneTec.DomainClasses.Autosar.Foundation;
using torneTec.DomainClasses.Autosar.Foundation.Implementation;
namespace torneTec.DomainClasses.Autosar.V4xx.Implementation
{
    /// <summary>
    /// Storage condition group which includes one or several storage conditions.
    /// </summary>
    public class IDiagnosticStorageConditionGroupHelper
    {
        /// <summary>
        /// Cached descriptor, null until the first call.
        /// </summary>
        private static ITypeDescriptor _typeDescriptor;

        /// <summary>
        /// Gets metamodel type descriptor.
        /// </summary>
        /// <value>The metamodel type descriptor.</value>
        public static ITypeDescriptor TypeDescriptor
        {
            get
            {
                if (_typeDescriptor == null)
                {
                    // Must be assigned before the self-reference below; otherwise the nested
                    // getter would find null and build again without end.
                    _typeDescriptor = new TypeDescriptor(typeof(IDiagnosticStorageConditionGroup));

                    _typeDescriptor.XsdName = @"IDiagnosticStorageConditionGroup";
                    _typeDescriptor.QualifiedName = @"DiagnosticStorageConditionGroup";
                    _typeDescriptor.Description = @"Storage condition group which includes one or several storage conditions.";
                    _typeDescriptor.IsInterface = true;
                    _typeDescriptor.LifeCycleStatus = @"valid";


                    // The nested call returns the partly built descriptor, so the type lists
                    // itself first among its realized interfaces.
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(IDiagnosticStorageConditionGroupHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(IDiagnosticConditionGroupHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(IDiagnosticCommonElementHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(GalroDorElementHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(IPackageableElementHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(ICollectableElementHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(IIdentifiableHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(IMultilanguageReferrableHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(IReferrableHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(IAutosarReferrableObjectHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(IAutosarObjectHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(IHasVariationPointHelper.TypeDescriptor);
                    {
                        // The element type is the conditional-reference helper, not the
                        // storage-condition helper, so each entry is a reference wrapper and not a
                        // condition object.
                        IPropertyDescriptor p = _typeDescriptor.PropertyDescriptors.AddNew();
                        p.Name = @"StorageConditions";
                        p.XsdName = @"STORAGE-CONDITIONS";
                        p.QualifiedName = @"DiagnosticStorageConditionGroup.storageCondition";
                        p.Description = @"Reference to storageConditions that are part of the StorageConditionGroup. This property was modified due to atpVariation (DirectedAssociationPattern).";

                        p.TypeDescriptors.Add(IDiagnosticStorageConditionRefConditionalHelper.TypeDescriptor);


                        p.LowerMultiplicity = 0;

                        // Lower 0 and an unbounded upper limit allow a group with no condition
                        // references or with any number of them.
                        p.UpperMultiplicity = int.MaxValue;
                        p.IsSplitable = true;
                        // The split key names two comma-separated paths: the referenced storage
                        // condition and the short label of the entry's variation point.
                        p.Splitkey = @"storageCondition.diagnosticStorageCondition, storageCondition.variationPoint.shortLabel";
                        // Sets the latest binding time for this property to "postBuild".
                        p.LatestBindingTime = @"postBuild";
                        p.LifeCycleStatus = @"valid";
                    }
                }
                // Later calls return this same object.
                return _typeDescriptor;
            }
        }
    }
}

/*
 * Builds and caches, on first read, the type descriptor for IConsistencyNeedsBlueprintSet, a
 * packageable element that holds ConsistencyNeeds blueprints. It lists ten realized interface
 * descriptors: itself first, then the element, packageable, collectable, identifiable, referrable,
 * object and variation-point descriptors. It adds one unbounded, splittable property whose
 * elements are described by IConsistencyNeedsHelper's descriptor.
 */
namespace torneTec.DomainClasses.Autosar.V4xx.Implementation
{
    using torneTec.DomainClasses.Autosar.Foundation;
    using torneTec.DomainClasses.Autosar.Foundation.Implementation;
    using torneTec.DomainClasses.Autosar.V4xx;

    /// <summary>
    /// Helper class for creating <see cref="ITypeDescriptor"/>s of <see cref="IConsistencyNeedsBlueprintSet"/>s.
    /// </summary>
    public class IConsistencyNeedsBlueprintSetHelper
    {
        private static ITypeDescriptor _typeDescriptor;

        /// <summary>
        /// Gets the associatied <see cref="ITypeDescriptor"/> object.
        /// </summary>
        public static ITypeDescriptor TypeDescriptor
        {
            get
            {
                if (_typeDescriptor == null)
                {
                    // The field is set before the realized-interface lookups. The self-reference
                    // on the next line, and any chain of helper getters that returns here, then
                    // see a non-null field rather than building a second descriptor.
                    _typeDescriptor = new TypeDescriptor(typeof(IConsistencyNeedsBlueprintSet));
                    _typeDescriptor.XsdName = "IConsistencyNeedsBlueprintSet";
                    _typeDescriptor.QualifiedName = "ConsistencyNeedsBlueprintSet";
                    _typeDescriptor.Description = @"This meta class represents the ability to specify a set of blueprint for ConsistencyNeeds.";
                    _typeDescriptor.IsInterface = true;
                    _typeDescriptor.LifeCycleStatus = "valid";

                    // Returns the instance just assigned, which makes the descriptor its own first
                    // realized interface.
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(GalroDorElementHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(IPackageableElementHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(ICollectableElementHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(IIdentifiableHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(IMultilanguageReferrableHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(IReferrableHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(IAutosarReferrableObjectHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(torneTec.DomainClasses.Autosar.Foundation.Implementation.IAutosarObjectHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(IHasVariationPointHelper.TypeDescriptor);

                    // Add property descriptor for "ConsistencyNeedss".
                    IPropertyDescriptor pd;
                    pd = _typeDescriptor.PropertyDescriptors.AddNew();
                    // The property name doubles the final s ("ConsistencyNeedss"), and XsdName is
                    // that same word upper-cased and hyphenated. The qualified name instead keeps
                    // the role name consistencyNeeds.
                    pd.Name = "ConsistencyNeedss";
                    pd.XsdName = "CONSISTENCY-NEEDSS";
                    pd.QualifiedName = "ConsistencyNeedsBlueprintSet.consistencyNeeds";
                    pd.Description = @"This represents a particular blueprint of consistencyNeeds. Note that it is";

                    pd.TypeDescriptors.Add(IConsistencyNeedsHelper.TypeDescriptor);

                    pd.LowerMultiplicity = 0;
                    // int.MaxValue stands for no upper limit, so the set may hold zero or more
                    // blueprints.
                    pd.UpperMultiplicity = int.MaxValue;
                    pd.IsSplitable = true;
                    // The split key is two comma-separated paths, both rooted at the
                    // consistencyNeeds role: the element's shortName and its variation point's
                    // shortLabel.
                    pd.Splitkey = "consistencyNeeds.shortName, consistencyNeeds.variationPoint.shortLabel";
                    // Variants of this aggregation must be resolved no later than blueprint
                    // derivation time.
                    pd.LatestBindingTime = "blueprintDerivationTime";
                    pd.LifeCycleStatus = "valid";
                }
                return _typeDescriptor;
            }
        }
    }
}

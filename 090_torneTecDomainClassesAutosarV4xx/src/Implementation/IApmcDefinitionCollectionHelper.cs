/*
 * Lazily builds one shared metadata record for IApmcDefinitionCollection, with a candidate status
 * and thirteen realized-interface descriptors. Those descriptors include package, blueprint,
 * variation-point and referrable interfaces, unlike the container helpers. It has one property,
 * FunctionalClusterRefs. As in the other helpers, the static field is set first, so a read of this
 * helper's own TypeDescriptor during the build returns the instance being built, and every later
 * read returns it unchanged.
 */
namespace torneTec.DomainClasses.Autosar.V4xx.Implementation
{
    public class IApmcDefinitionCollectionHelper
    {
        /// <summary>
        /// Null until first read; afterwards it is the single descriptor this helper returns.
        /// </summary>
        private static torneTec.DomainClasses.Autosar.Foundation.ITypeDescriptor _typeDescriptor;
        public static torneTec.DomainClasses.Autosar.Foundation.ITypeDescriptor TypeDescriptor
        {
            get
            {
                if (_typeDescriptor == null)
                {
                    // The field is assigned before the thirteen realized-interface entries are
                    // added. That ordering lets the first entry, which reads this same helper, get
                    // this instance back rather than re-enter the build. Each remaining entry
                    // starts the named helper's lazy build if it has not run yet, so the first
                    // read here can build a wide set of descriptors.
                    _typeDescriptor = new torneTec.DomainClasses.Autosar.Foundation.Implementation.TypeDescriptor(typeof(global::torneTec.DomainClasses.Autosar.V4xx.IApmcDefinitionCollection))
                    {
                        XsdName = @"IApmcDefinitionCollection",
                        QualifiedName = @"ApmcDefinitionCollection",
                        Description = @"This class represents the entry point of the target-configuration on the ""definition"" side.",
                        IsInterface = true,
                        LifeCycleStatus = @"candidate",
                    };
                    ((global::System.Collections.Generic.ICollection<global::torneTec.DomainClasses.Autosar.Foundation.ITypeDescriptor>)_typeDescriptor.RealizedInterfaceDescriptors).Add(global::torneTec.DomainClasses.Autosar.V4xx.Implementation.IApmcDefinitionCollectionHelper.TypeDescriptor);
                    ((global::System.Collections.Generic.ICollection<global::torneTec.DomainClasses.Autosar.Foundation.ITypeDescriptor>)_typeDescriptor.RealizedInterfaceDescriptors).Add(global::torneTec.DomainClasses.Autosar.V4xx.Implementation.IAtpBlueprintHelper.TypeDescriptor);
                    ((global::System.Collections.Generic.ICollection<global::torneTec.DomainClasses.Autosar.Foundation.ITypeDescriptor>)_typeDescriptor.RealizedInterfaceDescriptors).Add(global::torneTec.DomainClasses.Autosar.V4xx.Implementation.IUploadablePackageElementHelper.TypeDescriptor);
                    ((global::System.Collections.Generic.ICollection<global::torneTec.DomainClasses.Autosar.Foundation.ITypeDescriptor>)_typeDescriptor.RealizedInterfaceDescriptors).Add(global::torneTec.DomainClasses.Autosar.V4xx.Implementation.GalroDorElementHelper.TypeDescriptor);
                    ((global::System.Collections.Generic.ICollection<global::torneTec.DomainClasses.Autosar.Foundation.ITypeDescriptor>)_typeDescriptor.RealizedInterfaceDescriptors).Add(global::torneTec.DomainClasses.Autosar.V4xx.Implementation.IAtpBlueprintableHelper.TypeDescriptor);
                    ((global::System.Collections.Generic.ICollection<global::torneTec.DomainClasses.Autosar.Foundation.ITypeDescriptor>)_typeDescriptor.RealizedInterfaceDescriptors).Add(global::torneTec.DomainClasses.Autosar.V4xx.Implementation.IPackageableElementHelper.TypeDescriptor);
                    ((global::System.Collections.Generic.ICollection<global::torneTec.DomainClasses.Autosar.Foundation.ITypeDescriptor>)_typeDescriptor.RealizedInterfaceDescriptors).Add(global::torneTec.DomainClasses.Autosar.V4xx.Implementation.ICollectableElementHelper.TypeDescriptor);
                    ((global::System.Collections.Generic.ICollection<global::torneTec.DomainClasses.Autosar.Foundation.ITypeDescriptor>)_typeDescriptor.RealizedInterfaceDescriptors).Add(global::torneTec.DomainClasses.Autosar.V4xx.Implementation.IIdentifiableHelper.TypeDescriptor);
                    ((global::System.Collections.Generic.ICollection<global::torneTec.DomainClasses.Autosar.Foundation.ITypeDescriptor>)_typeDescriptor.RealizedInterfaceDescriptors).Add(global::torneTec.DomainClasses.Autosar.V4xx.Implementation.IHasVariationPointHelper.TypeDescriptor);
                    ((global::System.Collections.Generic.ICollection<global::torneTec.DomainClasses.Autosar.Foundation.ITypeDescriptor>)_typeDescriptor.RealizedInterfaceDescriptors).Add(global::torneTec.DomainClasses.Autosar.V4xx.Implementation.IMultilanguageReferrableHelper.TypeDescriptor);
                    ((global::System.Collections.Generic.ICollection<global::torneTec.DomainClasses.Autosar.Foundation.ITypeDescriptor>)_typeDescriptor.RealizedInterfaceDescriptors).Add(global::torneTec.DomainClasses.Autosar.V4xx.Implementation.IReferrableHelper.TypeDescriptor);
                    ((global::System.Collections.Generic.ICollection<global::torneTec.DomainClasses.Autosar.Foundation.ITypeDescriptor>)_typeDescriptor.RealizedInterfaceDescriptors).Add(global::torneTec.DomainClasses.Autosar.V4xx.Implementation.IAutosarReferrableObjectHelper.TypeDescriptor);
                    ((global::System.Collections.Generic.ICollection<global::torneTec.DomainClasses.Autosar.Foundation.ITypeDescriptor>)_typeDescriptor.RealizedInterfaceDescriptors).Add(global::torneTec.DomainClasses.Autosar.Foundation.Implementation.IAutosarObjectHelper.TypeDescriptor);
                    {
                        // AddNew places the single property entry in this type's
                        // PropertyDescriptors, and the assignments below set it up there.
                        global::torneTec.DomainClasses.Autosar.Foundation.IPropertyDescriptor pd = _typeDescriptor.PropertyDescriptors.AddNew();
                        pd.Name = @"FunctionalClusterRefs";
                        pd.XsdName = @"FUNCTIONAL-CLUSTER-REFS";
                        pd.QualifiedName = @"ApmcDefinitionCollection.functionalCluster";
                        pd.Description = @"This reference identifies the collection of functional clusters that are configured (partially) in the enclosing AmpcSoftwareClusterDefinition. [LifeCycleStatus = CANDIDATE!!!]";
                        ((global::System.Collections.Generic.ICollection<global::torneTec.DomainClasses.Autosar.Foundation.ITypeDescriptor>)pd.TypeDescriptors).Add(global::torneTec.DomainClasses.Autosar.V4xx.Implementation.IApmcFunctionalClusterDefObjectRefHelper.TypeDescriptor);
                        // Bounds 0..int.MaxValue allow the reference list to be empty or to hold
                        // any number of references.
                        pd.LowerMultiplicity = 0;
                        pd.UpperMultiplicity = int.MaxValue;
                        // Unlike the two collection properties of the container-value helper, this
                        // list sets neither IsSplitable nor Splitkey, so both keep whatever values
                        // the property descriptor starts with.
                        pd.LifeCycleStatus = @"candidate";
                    }
                }
                // Returns the stored instance, complete once the outermost getter call has
                // finished.
                return _typeDescriptor;
            }
        }
    }
}

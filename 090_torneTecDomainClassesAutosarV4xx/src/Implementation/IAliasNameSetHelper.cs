/*
 * Builds the descriptor for IAliasNameSet on first request; it realizes twelve interface
 * descriptors and holds one collection property of alias name assignments. The getter caches the
 * descriptor in its static field before filling it. AddProperty_AliasNames then appends the
 * property, typed by the IAliasNameAssignmentHelper descriptor, to that cached instance.
 */
using torneTec.DomainClasses.Autosar.Foundation;
using torneTec.DomainClasses.Autosar.Foundation.Implementation;

namespace torneTec.DomainClasses.Autosar.V4xx.Implementation
{
    /// <summary>
    /// Provides the type descriptor of IAliasNameSet.
    /// </summary>
    public class IAliasNameSetHelper
    {

        private static ITypeDescriptor _typeDescriptor;
        /// <summary>
        /// The TypeDescriptor of IAliasNameSet.
        /// </summary>
        public static ITypeDescriptor TypeDescriptor
        {
            get
            {
                if (_typeDescriptor == null)
                {
                    // The early assignment lets the self-add return this instance instead of
                    // recursing. The other eleven helpers are asked for their own cached
                    // descriptors, each built on its first request.
                    _typeDescriptor = new TypeDescriptor(typeof(IAliasNameSet));
                    TypeDescriptor typedesc = (TypeDescriptor)_typeDescriptor;
                    typedesc.XsdName = "IAliasNameSet";
                    typedesc.QualifiedName = "AliasNameSet";
                    typedesc.Description = "This meta-class represents a set of AliasNames. The AliasNameSet can for example be an input to the A2L-Generator.";
                    typedesc.IsInterface = true;
                    typedesc.LifeCycleStatus = "valid";
                    typedesc.RealizedInterfaceDescriptors.Add(IAliasNameSetHelper.TypeDescriptor);
                    typedesc.RealizedInterfaceDescriptors.Add(GalroDorElementHelper.TypeDescriptor);
                    typedesc.RealizedInterfaceDescriptors.Add(IPackageableElementHelper.TypeDescriptor);
                    typedesc.RealizedInterfaceDescriptors.Add(IAtpBlueprintableHelper.TypeDescriptor);
                    typedesc.RealizedInterfaceDescriptors.Add(IAtpBlueprintHelper.TypeDescriptor);
                    typedesc.RealizedInterfaceDescriptors.Add(ICollectableElementHelper.TypeDescriptor);
                    typedesc.RealizedInterfaceDescriptors.Add(IIdentifiableHelper.TypeDescriptor);
                    typedesc.RealizedInterfaceDescriptors.Add(IHasVariationPointHelper.TypeDescriptor);
                    typedesc.RealizedInterfaceDescriptors.Add(IMultilanguageReferrableHelper.TypeDescriptor);
                    typedesc.RealizedInterfaceDescriptors.Add(IReferrableHelper.TypeDescriptor);
                    typedesc.RealizedInterfaceDescriptors.Add(IAutosarReferrableObjectHelper.TypeDescriptor);
                    typedesc.RealizedInterfaceDescriptors.Add(IAutosarObjectHelper.TypeDescriptor);

                    // Runs after the assignment, since the helper writes into _typeDescriptor.
                    AddProperty_AliasNames();
                }
                return _typeDescriptor;
            }
        }

        /// <summary>
        /// Multiplicity 0..int.MaxValue makes the list optional and unbounded. IsSplitable is set
        /// together with a Splitkey naming the short label paths of each alias name and of its
        /// variation point, stored as one comma-separated string. LatestBindingTime is recorded as
        /// preCompileTime.
        /// </summary>
        private static void AddProperty_AliasNames()
        {
            IPropertyDescriptor property = _typeDescriptor.PropertyDescriptors.AddNew();
            property.Name = "AliasNames";
            property.XsdName = "ALIAS-NAMES";
            property.QualifiedName = "AliasNameSet.aliasName";
            property.Description = "AliasNames contained in the AliasNameSet.";
            property.TypeDescriptors.Add(IAliasNameAssignmentHelper.TypeDescriptor);
            property.LowerMultiplicity = 0;
            property.UpperMultiplicity = int.MaxValue;
            property.IsSplitable = true;
            property.Splitkey = "aliasName.shortLabel, aliasName.variationPoint.shortLabel";
            property.LatestBindingTime = "preCompileTime";
            property.LifeCycleStatus = "valid";
        }
    }
}

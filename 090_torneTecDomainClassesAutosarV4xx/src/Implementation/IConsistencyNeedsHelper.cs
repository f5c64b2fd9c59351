/*
 * Builds and caches, on first read, the type descriptor for IConsistencyNeeds, which states
 * coherency and stability needs on implicit communication. Besides itself, it realizes the
 * blueprint, blueprintable, identifiable, referrable, object and variation-point descriptors. Its
 * four property descriptors form two pairs of the same shape. One pair holds collections of data
 * prototype groups (coherency not required or required), and the other holds collections of
 * runnable entity groups (stability not required or required). All four are optional, unbounded
 * and splittable on shortName plus the variation point's shortLabel, and their variants must be
 * bound by pre-compile time.
 */
namespace torneTec.DomainClasses.Autosar.V4xx.Implementation
{
    using torneTec.DomainClasses.Autosar.Foundation;
    using torneTec.DomainClasses.Autosar.Foundation.Implementation;
    using torneTec.DomainClasses.Autosar.V4xx;

    /// <summary>
    /// Helper class for creating <see cref="ITypeDescriptor"/>s of <see cref="IConsistencyNeeds"/>s.
    /// </summary>
    public class IConsistencyNeedsHelper
    {
        /// <summary>
        /// Null until the first read. It then holds the single descriptor that every caller of
        /// TypeDescriptor shares.
        /// </summary>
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
                    // Assigned first so that the self-lookup below, and any helper getter that
                    // leads back to this one, return this partly built instance instead of
                    // recursing.
                    _typeDescriptor = new TypeDescriptor(typeof(IConsistencyNeeds));
                    _typeDescriptor.XsdName = "IConsistencyNeeds";
                    _typeDescriptor.QualifiedName = "ConsistencyNeeds";
                    _typeDescriptor.Description = @"This meta-class represents the ability to define requirements on the implicit communication behavior.";
                    _typeDescriptor.IsInterface = true;
                    _typeDescriptor.LifeCycleStatus = "valid";

                    // Yields the descriptor under construction, because the field is already set,
                    // so the type lists itself among its realized interfaces.
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(IAtpBlueprintHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(IAtpBlueprintableHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(IIdentifiableHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(IMultilanguageReferrableHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(IReferrableHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(IAutosarReferrableObjectHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(torneTec.DomainClasses.Autosar.Foundation.Implementation.IAutosarObjectHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(IHasVariationPointHelper.TypeDescriptor);

                    // Add property descriptor for "DpgDoesNotRequireCoherencys".
                    IPropertyDescriptor pd;
                    // The four properties are appended in alphabetical order of Name. Each block
                    // reuses the one local pd, so a new block must call AddNew before setting
                    // fields; otherwise it would overwrite the previous property's settings.
                    pd = _typeDescriptor.PropertyDescriptors.AddNew();
                    pd.Name = "DpgDoesNotRequireCoherencys";
                    pd.XsdName = "DPG-DOES-NOT-REQUIRE-COHERENCYS";
                    pd.QualifiedName = "ConsistencyNeeds.dpgDoesNotRequireCoherency";
                    pd.Description = @"This group of VariableDataPrototypes does not require coherency with respect to the implicit communication behavior.";

                    // Both Dpg properties take their element type from the DataPrototypeGroup
                    // descriptor, which is built here if nothing has read it yet.
                    pd.TypeDescriptors.Add(IDataPrototypeGroupHelper.TypeDescriptor);

                    pd.LowerMultiplicity = 0;
                    // int.MaxValue marks no upper limit, so the collection may hold zero or more
                    // groups.
                    pd.UpperMultiplicity = int.MaxValue;
                    pd.IsSplitable = true;
                    // Every split key in this file follows the pattern "role.shortName,
                    // role.variationPoint.shortLabel", where role is the lower-camel role name
                    // from QualifiedName. A property copied from here needs both paths renamed.
                    pd.Splitkey = "dpgDoesNotRequireCoherency.shortName, dpgDoesNotRequireCoherency.variationPoint.shortLabel";
                    // These four collections must have their variants fixed by pre-compile time,
                    // whereas the blueprint set's aggregation allows binding up to blueprint
                    // derivation time.
                    pd.LatestBindingTime = "preCompileTime";
                    pd.LifeCycleStatus = "valid";

                    // Add property descriptor for "DpgRequiresCoherencys".
                    pd = _typeDescriptor.PropertyDescriptors.AddNew();
                    pd.Name = "DpgRequiresCoherencys";
                    pd.XsdName = "DPG-REQUIRES-COHERENCYS";
                    pd.QualifiedName = "ConsistencyNeeds.dpgRequiresCoherency";
                    pd.Description = @"This group of VariableDataPrototypes requires coherency with respect to the implicit communication behavior, i.e. all read and write access to VariableDataPrototypes in the DataPrototypeGroup by the RunnableEntitys of the RunnableEntityGroup need to be handled in a coherent manner.";

                    // This property shares the element type and every other setting with the
                    // previous one. Only the names, the description and the split key differ.
                    pd.TypeDescriptors.Add(IDataPrototypeGroupHelper.TypeDescriptor);

                    pd.LowerMultiplicity = 0;
                    pd.UpperMultiplicity = int.MaxValue;
                    pd.IsSplitable = true;
                    pd.Splitkey = "dpgRequiresCoherency.shortName, dpgRequiresCoherency.variationPoint.shortLabel";
                    pd.LatestBindingTime = "preCompileTime";
                    pd.LifeCycleStatus = "valid";

                    // Add property descriptor for "RegDoesNotRequireStabilitys".
                    pd = _typeDescriptor.PropertyDescriptors.AddNew();
                    pd.Name = "RegDoesNotRequireStabilitys";
                    pd.XsdName = "REG-DOES-NOT-REQUIRE-STABILITYS";
                    pd.QualifiedName = "ConsistencyNeeds.regDoesNotRequireStability";
                    pd.Description = @"This group of RunnableEntities does not require stability with respect to the implicit communication behavior.";

                    // Both Reg properties take their element type from the RunnableEntityGroup
                    // descriptor and are otherwise set up like the Dpg pair.
                    pd.TypeDescriptors.Add(IRunnableEntityGroupHelper.TypeDescriptor);

                    pd.LowerMultiplicity = 0;
                    pd.UpperMultiplicity = int.MaxValue;
                    pd.IsSplitable = true;
                    pd.Splitkey = "regDoesNotRequireStability.shortName, regDoesNotRequireStability.variationPoint.shortLabel";
                    pd.LatestBindingTime = "preCompileTime";
                    pd.LifeCycleStatus = "valid";

                    // Add property descriptor for "RegRequiresStabilitys".
                    pd = _typeDescriptor.PropertyDescriptors.AddNew();
                    pd.Name = "RegRequiresStabilitys";
                    pd.XsdName = "REG-REQUIRES-STABILITYS";
                    pd.QualifiedName = "ConsistencyNeeds.regRequiresStability";
                    pd.Description = @"This group of RunnableEntities requires stability with respect to the implicit communication behavior, i.e. all read and write access to VariableDataPrototypes in the DataPrototypeGroup by the RunnableEntitys of the RunnableEntityGroup need to be handled in a stable manner.";

                    pd.TypeDescriptors.Add(IRunnableEntityGroupHelper.TypeDescriptor);

                    pd.LowerMultiplicity = 0;
                    pd.UpperMultiplicity = int.MaxValue;
                    pd.IsSplitable = true;
                    pd.Splitkey = "regRequiresStability.shortName, regRequiresStability.variationPoint.shortLabel";
                    pd.LatestBindingTime = "preCompileTime";
                    pd.LifeCycleStatus = "valid";
                }
                return _typeDescriptor;
            }
        }
    }
}

/*
 * Lazily builds and caches the type descriptor for IDiagnosticEnableConditionGroup. On the first
 * read it sets names, description and life-cycle status, lists realized interface descriptors
 * taken from other helpers, and adds one property descriptor for the group's enable conditions.
 * That property's element type comes from IDiagnosticEnableConditionRefConditionalHelper, so a
 * first read here also builds that helper's descriptor. Later reads return the same cached object.
 */
using torneTec.DomainClasses;
using torneTec.DomainClasses.Autosar.V4xx;


#pragma warning disable CS0169

namespace torneTec.DomainClasses.Autosar.V4xx.Implementation
{
    /// <summary>
    /// Helper class that provides reflection information of interface "IDiagnosticEnableConditionGroup"
    /// </summary>
    public class IDiagnosticEnableConditionGroupHelper
    {
        /// <summary>
        /// Shared by all callers; stays null until the getter first runs.
        /// </summary>
        private static torneTec.DomainClasses.Autosar.Foundation.ITypeDescriptor _typeDescriptor;

        /// <summary>
        /// Returns the <see cref="torneTec.DomainClasses.Autosar.Foundation.ITypeDescriptor"/> for interface <see cref="IDiagnosticEnableConditionGroup"/>.
        /// </summary>
        public static torneTec.DomainClasses.Autosar.Foundation.ITypeDescriptor TypeDescriptor
        {
            get
            {
                if (_typeDescriptor == null)
                {
                    // Assigned before configuration so the self-lookup below finds the field set
                    // instead of recursing without end.
                    _typeDescriptor = new torneTec.DomainClasses.Autosar.Foundation.Implementation.TypeDescriptor(typeof(IDiagnosticEnableConditionGroup));
                    _typeDescriptor.XsdName = "IDiagnosticEnableConditionGroup";
                    _typeDescriptor.QualifiedName = "DiagnosticEnableConditionGroup";
                    _typeDescriptor.Description = "Enable condition group which includes one or several enable conditions.";
                    _typeDescriptor.IsInterface = true;
                    _typeDescriptor.LifeCycleStatus = @"valid";
                    
  
                    // Re-enters this getter, which now returns the partly built instance, so the
                    // descriptor lists itself as its first realized interface.
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(IDiagnosticConditionGroupHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(IDiagnosticCommonElementHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(GalroDorElementHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(IPackageableElementHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(ICollectableElementHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(IIdentifiableHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(IMultilanguageReferrableHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(IReferrableHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(IAutosarReferrableObjectHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(torneTec.DomainClasses.Autosar.Foundation.Implementation.IAutosarObjectHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(IHasVariationPointHelper.TypeDescriptor);

                    torneTec.DomainClasses.Autosar.Foundation.IPropertyDescriptor pCurrentType;
                    // AddNew supplies a fresh property descriptor that the following lines fill in
                    // place. A second property would need another AddNew call and its own set of
                    // assignments.
                    pCurrentType = _typeDescriptor.PropertyDescriptors.AddNew();
                    pCurrentType.Name = "EnableConditions";
                    pCurrentType.XsdName = "ENABLE-CONDITIONS";
                    pCurrentType.QualifiedName = "DiagnosticEnableConditionGroup.enableCondition";
                    pCurrentType.Description = "Reference to enableConditions that are part of the EnableConditionGroup. This property was modified due to atpVariation (DirectedAssociationPattern).";
                    // Entries of EnableConditions are described by the conditional reference
                    // helper's descriptor, not by the enable condition descriptor directly.
                    pCurrentType.TypeDescriptors.Add(IDiagnosticEnableConditionRefConditionalHelper.TypeDescriptor);
                    // Lower 0 and upper int.MaxValue mean the list may be empty and has no
                    // practical upper bound.
                    pCurrentType.LowerMultiplicity = 0;
                    pCurrentType.UpperMultiplicity = int.MaxValue;
                    // Splitting is allowed for this property. The split key names two
                    // comma-separated paths: the referenced enable condition and the variation
                    // point's short label.
                    pCurrentType.IsSplitable = true;
                    pCurrentType.Splitkey = @"enableCondition.diagnosticEnableCondition, enableCondition.variationPoint.shortLabel";
                    pCurrentType.LatestBindingTime = @"postBuild";
                    pCurrentType.LifeCycleStatus = @"valid";
                }

                return _typeDescriptor;
            }
        }
    }
}

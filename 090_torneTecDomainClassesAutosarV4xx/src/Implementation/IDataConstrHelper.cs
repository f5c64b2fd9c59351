/*
 * Lazily creates the shared type descriptor for the IDataConstr interface. It records the
 * interface's names and text, registers the type itself and eleven further interface descriptors
 * it realizes, and adds one list property of constraint rules. Reading TypeDescriptor is what
 * triggers the build. The rule property reads IDataConstrRuleHelper.TypeDescriptor, which in turn
 * reaches the physical and internal constraint helpers. A first read here can therefore build that
 * whole chain.
 */
using torneTec.DomainClasses.Autosar.Foundation;
using torneTec.DomainClasses.Autosar.Foundation.Implementation;
using torneTec.DomainClasses.Autosar.V4xx.Implementation;


namespace torneTec.DomainClasses.Autosar.V4xx.Implementation
{
    public class IDataConstrHelper
    {
        /// <summary>
        /// Cached descriptor, null until built and then returned by every read.
        /// </summary>
        private static ITypeDescriptor _typeDescriptor;

        public static ITypeDescriptor TypeDescriptor
        {
            get
            {
                if (_typeDescriptor == null)
                {
                    _typeDescriptor = new TypeDescriptor(typeof(torneTec.DomainClasses.Autosar.V4xx.IDataConstr));
                    _typeDescriptor.XsdName = @"IDataConstr";
                    _typeDescriptor.QualifiedName = @"DataConstr";
                    _typeDescriptor.Description = @"This meta-class represents the ability to specify constraints on data.";
                    _typeDescriptor.IsInterface = true;
                    _typeDescriptor.LifeCycleStatus = @"valid";
                    // Returns the partly built object, since the field is already set, so the type
                    // appears in its own realized list without recursion.
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(TypeDescriptor);
                    // The remaining eleven entries follow in this fixed order. Code that scans
                    // this list will see them in the sequence they are added here.
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(GalroDorElementHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(IPackageableElementHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(IAtpBlueprintableHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(IAtpBlueprintHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(ICollectableElementHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(IIdentifiableHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(IHasVariationPointHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(IMultilanguageReferrableHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(IReferrableHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(IAutosarReferrableObjectHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(IAutosarObjectHelper.TypeDescriptor);
                    {
                        // Reading IDataConstrRuleHelper.TypeDescriptor below builds the rule
                        // descriptor first if needed. It is the only property this type declares.
                        IPropertyDescriptor propertyDescriptor = _typeDescriptor.PropertyDescriptors.AddNew();
                        propertyDescriptor.Name = @"DataConstrRules";
                        propertyDescriptor.XsdName = @"DATA-CONSTR-RULES";
                        propertyDescriptor.QualifiedName = @"DataConstr.dataConstrRule";
                        propertyDescriptor.Description = @"This is one particular rule within the data constraints.";
                        propertyDescriptor.TypeDescriptors.Add(IDataConstrRuleHelper.TypeDescriptor);
                        propertyDescriptor.LowerMultiplicity = 0;
                        // Using int.MaxValue as the upper bound makes this an unbounded list. For
                        // example, zero, one or fifty rules all fall within 0..int.MaxValue.
                        propertyDescriptor.UpperMultiplicity = int.MaxValue;
                        propertyDescriptor.LifeCycleStatus = @"valid";
                    }
                }
                return _typeDescriptor;
            }
        }
    }
}

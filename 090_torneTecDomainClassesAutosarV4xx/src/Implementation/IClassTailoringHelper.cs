/*
 * Builds and caches, on first read, the descriptor for the abstract ClassTailoring interface: a
 * referrable, identifiable element with an optional multiplicity restriction, an optional
 * variation restriction and a list of conditional class contents. The first read triggers the
 * getters of the reference, identifiable and referrable base helpers, the two
 * restriction-with-severity helpers and IClassContentConditionalHelper. That last helper in turn
 * builds its own condition and tailoring descriptors. Later reads return the cached instance.
 */
namespace torneTec.DomainClasses.Autosar.V4xx.Implementation
{
    using System;
    using torneTec.DomainClasses;
    using torneTec.DomainClasses.Autosar.Foundation;
    using torneTec.DomainClasses.Autosar.Foundation.Implementation;

    public class IClassTailoringHelper
    {
        /// <summary>
        /// Shared across all callers. It is null only before the first read of TypeDescriptor.
        /// </summary>
        private static ITypeDescriptor _typeDescriptor;
        public static ITypeDescriptor TypeDescriptor
        {
            get
            {
                if (_typeDescriptor == null)
                {
                    // The instance goes into the field before any nested helper read, so a nested
                    // read that comes back here receives it instead of starting a second build.
                    _typeDescriptor = new TypeDescriptor(typeof(IClassTailoring));
                    _typeDescriptor.XsdName = "IClassTailoring";
                    _typeDescriptor.QualifiedName = "ClassTailoring";
                    _typeDescriptor.Description = "The ClassTailoring is an abstract class that allows the tailoring of its attributes, applicable constraints and Sdgs.";
                    _typeDescriptor.IsInterface = true;
                    _typeDescriptor.LifeCycleStatus = "valid";
                    // Lists the descriptor as its own realized interface first, then seven base
                    // descriptors in a fixed order.
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(IDataFormatElementReferenceHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(ISpecElementReferenceHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(IIdentifiableHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(IMultilanguageReferrableHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(IReferrableHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(IAutosarReferrableObjectHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(IAutosarObjectHelper.TypeDescriptor);
                    {
                        IPropertyDescriptor _pd = _typeDescriptor.PropertyDescriptors.AddNew();
                        _pd.Name = "MultiplicityRestriction";
                        _pd.XsdName = "MULTIPLICITY-RESTRICTION";
                        _pd.QualifiedName = "ClassTailoring.multiplicityRestriction";
                        _pd.Description = "Specifies the multiplicity of the class in the current context.";
                        // Only one element type is allowed, so the restriction object must match
                        // this descriptor.
                        _pd.TypeDescriptors.Add(IMultiplicityRestrictionWithSeverityHelper.TypeDescriptor);
                        // Bounds 0..1: the restriction is optional and single.
                        _pd.LowerMultiplicity = (Int32?)0;
                        _pd.UpperMultiplicity = (Int32?)1;
                        _pd.LifeCycleStatus = "valid";
                    }
                    {
                        IPropertyDescriptor _pd = _typeDescriptor.PropertyDescriptors.AddNew();
                        _pd.Name = "VariationRestriction";
                        _pd.XsdName = "VARIATION-RESTRICTION";
                        _pd.QualifiedName = "ClassTailoring.variationRestriction";
                        _pd.Description = "Specifies restrictions on the usage of variant handling.";
                        // Bounds here are also 0..1, so the variation restriction is optional and
                        // single.
                        _pd.TypeDescriptors.Add(IVariationRestrictionWithSeverityHelper.TypeDescriptor);
                        _pd.LowerMultiplicity = (Int32?)0;
                        _pd.UpperMultiplicity = (Int32?)1;
                        _pd.LifeCycleStatus = "valid";
                    }
                    {
                        IPropertyDescriptor _pd = _typeDescriptor.PropertyDescriptors.AddNew();
                        _pd.Name = "ClassContents";
                        _pd.XsdName = "CLASS-CONTENTS";
                        _pd.QualifiedName = "ClassTailoring.classContent";
                        _pd.Description = "Specifies the accepted / not accepted content of the class. All rules apply that fullfill the condition of the ClassContentConditional";
                        // The first read of this line can build a large part of the tailoring
                        // metadata, because IClassContentConditionalHelper pulls in five condition
                        // helpers and five tailoring helpers.
                        _pd.TypeDescriptors.Add(IClassContentConditionalHelper.TypeDescriptor);
                        _pd.LowerMultiplicity = (Int32?)0;
                        // Int32.MaxValue as the upper bound lets any number of class contents
                        // appear, up to the int range.
                        _pd.UpperMultiplicity = (Int32?)Int32.MaxValue;
                        _pd.LifeCycleStatus = "valid";
                    }
                }
                return _typeDescriptor;
            }
        }
    }
}

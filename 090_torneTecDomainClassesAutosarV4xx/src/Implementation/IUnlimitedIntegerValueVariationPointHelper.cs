/*
 * Builds the metadata descriptor for the IUnlimitedIntegerValueVariationPoint interface on first
 * read and returns that same object on every later read. The descriptor records its XSD and
 * qualified names, its description, the interface flag and the life-cycle status. It also lists
 * the descriptors of the interfaces it realizes. It adds one property descriptor for a
 * mixed-content collection whose allowed element types come from three other helpers. Reading
 * TypeDescriptor here also makes each referenced helper build its own descriptor if it has not
 * done so yet.
 */
namespace torneTec.DomainClasses.Autosar.V4xx.Implementation
{
    using torneTec.DomainClasses.Autosar.Foundation;
    using torneTec.DomainClasses.Autosar.Foundation.Implementation;
    
    ///<summary>
    /// This class represents an attribute value variation point for unlimited Integer attributes. 
    ///  Note that this class might be used in the extended meta-model only.
    ///</summary>
    ///<remarks>
    ///<para>Derived directly from IAttributeValueVariationPoint.</para>
    ///<para>Derived directly from IFormulaExpression.</para>
    ///<para>Derived directly from IAutosarObject.</para>
    ///</remarks>
    public class IUnlimitedIntegerValueVariationPointHelper
    {
        /// <summary>
        /// Cached descriptor; it stays null until the getter first runs and is then reused.
        /// </summary>
        private static ITypeDescriptor _typeDescriptor;
        
        public static global::torneTec.DomainClasses.Autosar.Foundation.ITypeDescriptor TypeDescriptor
        {
            get
            {
                // Only the first read fills the cache; later reads go straight to the return.
                if ((_typeDescriptor == null))
                {
                    _typeDescriptor = new TypeDescriptor(typeof(global::torneTec.DomainClasses.Autosar.V4xx.IUnlimitedIntegerValueVariationPoint));
                    _typeDescriptor.XsdName = "IUnlimitedIntegerValueVariationPoint";
                    _typeDescriptor.QualifiedName = "UnlimitedIntegerValueVariationPoint";
                    _typeDescriptor.Description = "This class represents an attribute value variation point for unlimited Integer attributes. Note that this class might be used in the extended meta-model only.";
                    _typeDescriptor.IsInterface = true;
                    _typeDescriptor.LifeCycleStatus = "valid";
                    // The field is already assigned above, so this self-read returns the partly
                    // built instance instead of recursing, and the descriptor lists itself first
                    // among its realized interfaces.
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(global::torneTec.DomainClasses.Autosar.V4xx.Implementation.IAttributeValueVariationPointHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(global::torneTec.DomainClasses.Autosar.V4xx.Implementation.IFormulaExpressionHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(global::torneTec.DomainClasses.Autosar.Foundation.Implementation.IAutosarObjectHelper.TypeDescriptor);
                    // The AddNew result is configured by the following lines, which set its names,
                    // description, allowed element types, bounds and life-cycle status.
                    global::torneTec.DomainClasses.Autosar.Foundation.IPropertyDescriptor item = _typeDescriptor.PropertyDescriptors.AddNew();
                    item.Name = "MixedContentItems";
                    item.XsdName = "MixedContentItems";
                    item.Description = @"Mixed content collection. Valid element types are:     SwSystemconstSyscStringSyscStringObjectRef     SwSystemconstSyscSyscObjectRef     StringObject";
                    item.TypeDescriptors.Add(global::torneTec.DomainClasses.Autosar.V4xx.Implementation.ISwSystemconstSyscStringObjectRefHelper.TypeDescriptor);
                    item.TypeDescriptors.Add(global::torneTec.DomainClasses.Autosar.V4xx.Implementation.ISwSystemconstSyscObjectRefHelper.TypeDescriptor);
                    item.TypeDescriptors.Add(global::torneTec.DomainClasses.Autosar.V4xx.Implementation.IStringObjectHelper.TypeDescriptor);
                    item.LowerMultiplicity = 0;
                    // A lower bound of 0 with int.MaxValue as the upper bound lets the collection
                    // be empty or hold any number of items.
                    item.UpperMultiplicity = int.MaxValue;
                    item.LifeCycleStatus = "valid";
                }
                return _typeDescriptor;
            }
        }
    }
}

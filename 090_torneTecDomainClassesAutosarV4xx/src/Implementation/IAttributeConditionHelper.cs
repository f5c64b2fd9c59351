/*
 * Creates, on first access, the descriptor for the IAttributeCondition interface and keeps it in a
 * static field for all later callers. Apart from itself, it realizes only three other interfaces,
 * taken from the multiplicity-restriction, abstract-condition and AUTOSAR-object helpers. It
 * declares no properties.
 */
using torneTec.DomainClasses.Autosar.Foundation;
using torneTec.DomainClasses.Autosar.Foundation.Implementation;

#pragma warning disable 1591

namespace torneTec.DomainClasses.Autosar.V4xx.Implementation
{
    public class IAttributeConditionHelper
    {
        /// <summary>
        /// Null until the getter runs for the first time.
        /// </summary>
        private static ITypeDescriptor _typeDescriptor;
        public static ITypeDescriptor TypeDescriptor
        {
            get
            {
                if (_typeDescriptor == null)
                {
                    _typeDescriptor = new TypeDescriptor(typeof (IAttributeCondition));
                    _typeDescriptor.XsdName = "IAttributeCondition";
                    _typeDescriptor.QualifiedName = "AttributeCondition";
                    _typeDescriptor.Description = "The AttributeCondition evaluates to true, if the referenced attribute is accepted by all rules of this condition.";
                    _typeDescriptor.IsInterface = true;
                    _typeDescriptor.LifeCycleStatus = "valid";
                    // The list holds four entries: this descriptor first, then the three helpers
                    // below, whose descriptors are built on demand if they do not exist yet.
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(_typeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(IAbstractMultiplicityRestrictionHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(IAbstractConditionHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(IAutosarObjectHelper.TypeDescriptor);
                }
                return _typeDescriptor;
            }
        }
    }
}

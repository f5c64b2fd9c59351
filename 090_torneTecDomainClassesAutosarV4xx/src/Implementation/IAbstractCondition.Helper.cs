/*
 * Lazily creates one shared descriptor for IAbstractCondition with a name pair, a description and
 * a life-cycle status, and no properties. Later reads return the same instance.
 */
using torneTec.DomainClasses.Autosar.Foundation;
using torneTec.DomainClasses.Autosar.Foundation.Implementation;

namespace torneTec.DomainClasses.Autosar.V4xx.Implementation
{
    public class IAbstractConditionHelper
    {
        private static ITypeDescriptor _typeDescriptor;

        /// <summary>
        ///  Gets the associated type descriptor.
        /// </summary>
        public static ITypeDescriptor TypeDescriptor
        {
            get
            {
                if(_typeDescriptor == null)
                {
                    _typeDescriptor = new TypeDescriptor(typeof(IAbstractCondition));

                    _typeDescriptor.XsdName = "IAbstractCondition";
                    _typeDescriptor.QualifiedName = "AbstractCondition";
                    _typeDescriptor.Description = "A premise upon which the fulfillment of an agreement depends";
                    _typeDescriptor.IsInterface = true;
                    _typeDescriptor.LifeCycleStatus = "valid";
                    // Reading TypeDescriptor here returns the instance just stored in the field,
                    // so the descriptor lists itself ahead of the object descriptor.
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(IAutosarObjectHelper.TypeDescriptor);
                }

                return _typeDescriptor;
            }
        }
    }
}

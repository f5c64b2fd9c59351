/*
 * Lazily creates and caches the type descriptor for IDataConstrRule, one constraint rule inside a
 * DataConstr. The first read of TypeDescriptor sets its names and text and registers only itself
 * and the base object interface as realized. It then adds three optional single-valued properties.
 * ConstrLevel carries no type descriptor, while PhysConstrs and InternalConstrs are typed by their
 * own helpers. Reading those helpers during the build may construct their descriptors too.
 * IDataConstrHelper reads this property for its rule list, so building the DataConstr descriptor
 * leads here.
 */
using torneTec.DomainClasses.Autosar.Foundation;
using torneTec.DomainClasses.Autosar.Foundation.Implementation;
using torneTec.DomainClasses.Autosar.V4xx.Implementation;


namespace torneTec.DomainClasses.Autosar.V4xx.Implementation
{
    public class IDataConstrRuleHelper
    {
        /// <summary>
        /// Null until the first read of TypeDescriptor. After that it is the one descriptor that
        /// all reads return.
        /// </summary>
        private static ITypeDescriptor _typeDescriptor;

        public static ITypeDescriptor TypeDescriptor
        {
            get
            {
                // The setup below runs only on the first read. Later reads find the field set and
                // return at once.
                if (_typeDescriptor == null)
                {
                    _typeDescriptor = new TypeDescriptor(typeof(torneTec.DomainClasses.Autosar.V4xx.IDataConstrRule));
                    _typeDescriptor.XsdName = @"IDataConstrRule";
                    _typeDescriptor.QualifiedName = @"DataConstrRule";
                    _typeDescriptor.Description = @"This meta-class represents the ability to express one specific data constraint rule.";
                    _typeDescriptor.IsInterface = true;
                    _typeDescriptor.LifeCycleStatus = @"valid";
                    // This read of TypeDescriptor does not recurse, because the field was assigned
                    // on the line that created the descriptor.
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(IAutosarObjectHelper.TypeDescriptor);
                    {
                        // ConstrLevel has no type descriptor and 0..1 bounds, so a rule may omit
                        // it or carry a single value.
                        IPropertyDescriptor propertyDescriptor = _typeDescriptor.PropertyDescriptors.AddNew();
                        propertyDescriptor.Name = @"ConstrLevel";
                        propertyDescriptor.XsdName = @"CONSTR-LEVEL";
                        propertyDescriptor.QualifiedName = @"DataConstrRule.constrLevel";
                        propertyDescriptor.Description = @"This attribute describes the category of a constraint. One of its functions is in the area of constraint violation, where it can be used from a certain level, to produce error messages. The lower the level, the more stringent the check. Used to distinguish hard or soft limits.";
                        propertyDescriptor.LowerMultiplicity = 0;
                        propertyDescriptor.UpperMultiplicity = 1;
                        propertyDescriptor.LifeCycleStatus = @"valid";
                    }
                    {
                        // PhysConstrs and InternalConstrs below share the same shape: optional,
                        // single-valued and typed by a helper descriptor.
                        IPropertyDescriptor propertyDescriptor = _typeDescriptor.PropertyDescriptors.AddNew();
                        propertyDescriptor.Name = @"PhysConstrs";
                        propertyDescriptor.XsdName = @"PHYS-CONSTRS";
                        propertyDescriptor.QualifiedName = @"DataConstrRule.physConstrs";
                        propertyDescriptor.Description = @"Describes the limitations applicable on the physical domain (as opposed to the internal domain).";
                        // Reading IPhysConstrsHelper.TypeDescriptor builds that descriptor if it
                        // is still null. A path leading back to this helper stops at the
                        // already-set field.
                        propertyDescriptor.TypeDescriptors.Add(IPhysConstrsHelper.TypeDescriptor);
                        propertyDescriptor.LowerMultiplicity = 0;
                        propertyDescriptor.UpperMultiplicity = 1;
                        propertyDescriptor.LifeCycleStatus = @"valid";
                    }
                    {
                        IPropertyDescriptor propertyDescriptor = _typeDescriptor.PropertyDescriptors.AddNew();
                        propertyDescriptor.Name = @"InternalConstrs";
                        propertyDescriptor.XsdName = @"INTERNAL-CONSTRS";
                        propertyDescriptor.QualifiedName = @"DataConstrRule.internalConstrs";
                        propertyDescriptor.Description = @"Describes the limitations applicable on the internal domain (as opposed to the physical domain).";
                        // The internal-domain counterpart of PhysConstrs, attached in the same way
                        // through its own helper.
                        propertyDescriptor.TypeDescriptors.Add(IInternalConstrsHelper.TypeDescriptor);
                        propertyDescriptor.LowerMultiplicity = 0;
                        propertyDescriptor.UpperMultiplicity = 1;
                        propertyDescriptor.LifeCycleStatus = @"valid";
                    }
                }
                // After the first build, callers get the same instance, including any changes made
                // to it since.
                return _typeDescriptor;
            }
        }
    }
}

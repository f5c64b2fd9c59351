/*
 * Builds, on first read, the cached type descriptor for IVariableAccess. It has a long
 * realized-interface list: first itself, then the access-point, structure-element, classifier and
 * feature descriptors, then identifiable and referrable ones, then IAutosarObjectHelper's, and
 * finally IHasVariationPointHelper's. Two property descriptors follow. AccessedVariable is an
 * optional single reference typed by IAutosarVariableRefHelper's descriptor. Scope is an optional
 * single value. Every later read returns the cached instance.
 */
using torneTec.DomainClasses.Autosar.Foundation;
using torneTec.DomainClasses.Autosar.Foundation.Implementation;

namespace torneTec.DomainClasses.Autosar.V4xx.Implementation
{
    public class IVariableAccessHelper
    {
        #region Fields

        /// <summary>
        /// Holds the shared descriptor; null until the getter first runs.
        /// </summary>
        private static ITypeDescriptor _typeDescriptor;
        #endregion

        #region Properties

        /// <summary>
        /// Gets the ITypeDescriptor of IVariableAccess.
        /// </summary>
        public static torneTec.DomainClasses.Autosar.Foundation.ITypeDescriptor TypeDescriptor
        {
            get
            {
                // Only a read that finds the field null builds the descriptor.
                if (_typeDescriptor == default(torneTec.DomainClasses.Autosar.Foundation.ITypeDescriptor))
                {
                    // The field is assigned before any list is filled, so the self-reference below
                    // sees a non-null cache and returns this object.
                    _typeDescriptor = new TypeDescriptor(typeof(torneTec.DomainClasses.Autosar.V4xx.IVariableAccess));
                    _typeDescriptor.XsdName = "IVariableAccess";
                    _typeDescriptor.QualifiedName = "VariableAccess";
                    _typeDescriptor.Description = "The presence of a VariableAccess implies that a RunnableEntity needs access to a VariableDataPrototype. The kind of access is specified by the role in which the class is used.";
                    _typeDescriptor.IsInterface = true;
                    _typeDescriptor.LifeCycleStatus = "valid";
                    // The list starts with the descriptor itself.
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(TypeDescriptor);
                    // The remaining eleven entries are read from other helpers in this fixed
                    // order, ending with IHasVariationPointHelper's.
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(IAbstractAccessPointHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(IAtpStructureElementHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(IAtpClassifierHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(IAtpFeatureHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(IIdentifiableHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(IMultilanguageReferrableHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(IReferrableHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(IAutosarReferrableObjectHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(torneTec.DomainClasses.Autosar.Foundation.Implementation.IAutosarObjectHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(IHasVariationPointHelper.TypeDescriptor);
                    #region 'VariableAccess.AccessedVariable' property

                    // Property entries are added in the order AccessedVariable, then Scope.
                    var propertyDescriptor1 = _typeDescriptor.PropertyDescriptors.AddNew();
                    propertyDescriptor1.Name = "AccessedVariable";
                    propertyDescriptor1.XsdName = "ACCESSED-VARIABLE";
                    propertyDescriptor1.QualifiedName = "VariableAccess.accessedVariable";
                    propertyDescriptor1.Description = "This denotes the accessed variable.";
                    // Its only allowed type is the descriptor from IAutosarVariableRefHelper.
                    propertyDescriptor1.TypeDescriptors.Add(IAutosarVariableRefHelper.TypeDescriptor);
                    // Bounds 0 and 1: at most one accessed variable, and it may be omitted.
                    propertyDescriptor1.LowerMultiplicity = 0;
                    propertyDescriptor1.UpperMultiplicity = 1;
                    propertyDescriptor1.LifeCycleStatus = "valid";
                    
                    #endregion

                    #region 'VariableAccess.Scope' property

                    // The second property entry, filled in the same way as the first.
                    var propertyDescriptor2 = _typeDescriptor.PropertyDescriptors.AddNew();
                    propertyDescriptor2.Name = "Scope";
                    propertyDescriptor2.XsdName = "SCOPE";
                    propertyDescriptor2.QualifiedName = "VariableAccess.scope";
                    propertyDescriptor2.Description = "This attribute allows for constraining the scope of the corresponding communication. For example, it possible to express whether the communication is intended to cross the boundary of an ECU or whether it is intended not to cross the boundary of a single partition.";
                    // Scope is likewise optional and takes at most one value.
                    propertyDescriptor2.LowerMultiplicity = 0;
                    propertyDescriptor2.UpperMultiplicity = 1;
                    propertyDescriptor2.LifeCycleStatus = "valid";
                    
                    #endregion

                }
                return _typeDescriptor;
            }
        }
        #endregion
        #region constructors
        #endregion
    }
}

/*
 * Builds one shared metadata descriptor for the dependency-formula interface the first time it is
 * read, and returns that same descriptor on every later read. The getter sets the names,
 * description and status. It then links the descriptor to itself, to the formula-part descriptor
 * and to the base-object descriptor, and adds three property descriptors: Category, Operator and
 * Parts. Reading another helper's TypeDescriptor makes that helper build its own descriptor first
 * if it has not done so yet.
 */
namespace torneTec.DomainClasses.Autosar.V4xx.Implementation {
    
    
    /// <summary>
    /// Helper implementation for ISoftwareClusterDependencyFormula.
    /// </summary>
    public class ISoftwareClusterDependencyFormulaHelper {
        
        /// <summary>
        /// Null until TypeDescriptor is first read; from then on it holds the single instance that
        /// every later read returns.
        /// </summary>
        private static torneTec.DomainClasses.Autosar.Foundation.ITypeDescriptor _typeDescriptor;
        
        /// <summary>
        /// Exposes the type descriptor for ISoftwareClusterDependencyFormula.
        ///
        /// <para>[UML note: This meta-class represents the ability to define a dependency among SoftwareClusters.]</para>
        /// </summary>
        public static torneTec.DomainClasses.Autosar.Foundation.ITypeDescriptor TypeDescriptor {
            get {
                // Because of this null test the build runs only once; every later read goes
                // straight to the return.
                if ((_typeDescriptor == null)) {
                    // The field is assigned before any linking is done. As a result, the
                    // self-references below read a non-null field and get this same instance back,
                    // rather than starting another build and recursing without end.
                    _typeDescriptor = new torneTec.DomainClasses.Autosar.Foundation.Implementation.TypeDescriptor(typeof(ISoftwareClusterDependencyFormula));
                    _typeDescriptor.XsdName = "ISoftwareClusterDependencyFormula";
                    _typeDescriptor.QualifiedName = "SoftwareClusterDependencyFormula";
                    _typeDescriptor.Description = "This meta-class represents the ability to define a dependency among SoftwareClusters.";
                    _typeDescriptor.IsInterface = true;
                    _typeDescriptor.LifeCycleStatus = "valid";
                    // Reading TypeDescriptor from inside its own getter returns the half-built
                    // instance, so the descriptor lists itself among its realized interfaces.
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(torneTec.DomainClasses.Autosar.V4xx.Implementation.ISoftwareClusterDependencyFormulaPartHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(torneTec.DomainClasses.Autosar.Foundation.Implementation.IAutosarObjectHelper.TypeDescriptor);
                    torneTec.DomainClasses.Autosar.Foundation.IPropertyDescriptor propertyDescriptorOfCategory = _typeDescriptor.PropertyDescriptors.AddNew();
                    propertyDescriptorOfCategory.Name = "Category";
                    propertyDescriptorOfCategory.XsdName = "CATEGORY";
                    propertyDescriptorOfCategory.QualifiedName = "SoftwareClusterDependencyFormula.category";
                    // Category is still added, marked "removed" in both its status and its
                    // description, rather than being left out. Like Operator, it gets no list of
                    // allowed types and holds at most one value (0..1).
                    propertyDescriptorOfCategory.Description = "This attribute specializes the semantics of the enclosing SoftwareClusterDependencyFormula. [LifeCycleStatus = REMOVED!!!]";
                    propertyDescriptorOfCategory.LowerMultiplicity = 0;
                    propertyDescriptorOfCategory.UpperMultiplicity = 1;
                    propertyDescriptorOfCategory.LifeCycleStatus = "removed";
                    torneTec.DomainClasses.Autosar.Foundation.IPropertyDescriptor propertyDescriptorOfOperator = _typeDescriptor.PropertyDescriptors.AddNew();
                    propertyDescriptorOfOperator.Name = "Operator";
                    propertyDescriptorOfOperator.XsdName = "OPERATOR";
                    propertyDescriptorOfOperator.QualifiedName = "SoftwareClusterDependencyFormula.operator";
                    propertyDescriptorOfOperator.Description = "This logical operator can be used to relate the results of different SoftwareClusterDependencyParts.";
                    propertyDescriptorOfOperator.LowerMultiplicity = 0;
                    propertyDescriptorOfOperator.UpperMultiplicity = 1;
                    propertyDescriptorOfOperator.LifeCycleStatus = "valid";
                    // Parts is the only property here with a list of allowed types: compare
                    // conditions, or formulas through the self-reference below. Its
                    // 0..int.MaxValue multiplicity lets the list be empty or hold any number of
                    // entries, and IsOrdered marks their order as meaningful.
                    torneTec.DomainClasses.Autosar.Foundation.IPropertyDescriptor propertyDescriptorOfParts = _typeDescriptor.PropertyDescriptors.AddNew();
                    propertyDescriptorOfParts.Name = "Parts";
                    propertyDescriptorOfParts.XsdName = "PARTS";
                    propertyDescriptorOfParts.QualifiedName = "SoftwareClusterDependencyFormula.part";
                    propertyDescriptorOfParts.Description = "This aggregation represents the ordered collection of the parts of the SoftwareClusterDependencyFormula.";
                    propertyDescriptorOfParts.TypeDescriptors.Add(torneTec.DomainClasses.Autosar.V4xx.Implementation.ISoftwareClusterDependencyCompareConditionHelper.TypeDescriptor);
                    // This is the same self-reference as above: a part may itself be a formula, so
                    // the metadata lets formulas nest inside formulas.
                    propertyDescriptorOfParts.TypeDescriptors.Add(TypeDescriptor);
                    propertyDescriptorOfParts.LowerMultiplicity = 0;
                    propertyDescriptorOfParts.UpperMultiplicity = int.MaxValue;
                    propertyDescriptorOfParts.IsOrdered = true;
                    propertyDescriptorOfParts.LifeCycleStatus = "valid";
                }
                // Every read returns the same object, so any change a caller makes to it is seen
                // by all other callers.
                return _typeDescriptor;
            }
        }
    }
}

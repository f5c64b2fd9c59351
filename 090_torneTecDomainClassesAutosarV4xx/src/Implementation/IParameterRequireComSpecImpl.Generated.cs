/*
 * Builds once, then caches, the metadata description of the required-side parameter communication
 * spec interface: its names, text, life-cycle status, the interfaces it realizes, and two optional
 * single-valued properties listing the element types they accept. It mirrors the provided-side
 * descriptor except for the qualified names, the type and ParameterRef description texts, and the
 * port comspec supertype it realizes. The first read may in turn trigger first-time construction
 * of every helper descriptor it consults.
 */
namespace torneTec.DomainClasses.Autosar.V4xx.Implementation {
    using System.ComponentModel;
    using torneTec.DomainClasses.Autosar.Foundation;
    using torneTec.DomainClasses.Autosar.Foundation.Implementation;
    using torneTec.DomainClasses.Autosar.V4xx;


    
    /// <summary>Helper class for class IParameterRequireComSpec </summary>
    public class IParameterRequireComSpecHelper {
        
        /// <summary>
        /// Holds the single descriptor instance; stays null until the getter first runs.
        /// </summary>
        private static ITypeDescriptor _typeDescriptor;
        
        /// <summary>The ITypeDescriptor for IParameterRequireComSpec</summary>
        public static torneTec.DomainClasses.Autosar.Foundation.ITypeDescriptor TypeDescriptor {
            get {
                // Construction happens only on the read that finds the field null; later reads
                // return the cached object unchanged.
                if (_typeDescriptor == null) {
                    // Storing the new object before any Add call is what lets the self-reference a
                    // few steps down return immediately instead of re-entering this branch.
                    _typeDescriptor = new torneTec.DomainClasses.Autosar.Foundation.Implementation.TypeDescriptor(typeof (torneTec.DomainClasses.Autosar.V4xx.IParameterRequireComSpec));
					
					_typeDescriptor.XsdName = "IParameterRequireComSpec";
					_typeDescriptor.QualifiedName = "ParameterRequireComSpec";
					_typeDescriptor.Description = "\"Communication\" specification that applies to parameters on the required side of a connection.";
					_typeDescriptor.IsInterface = true;
					_typeDescriptor.LifeCycleStatus = "valid";
					_typeDescriptor.RealizedInterfaceDescriptors.Add(IParameterRequireComSpecHelper.TypeDescriptor);
					// The second entry is the required port comspec supertype, where the
					// provided-side descriptor lists the provided one.
					_typeDescriptor.RealizedInterfaceDescriptors.Add(IRPortComSpecHelper.TypeDescriptor);
					_typeDescriptor.RealizedInterfaceDescriptors.Add(IAutosarObjectHelper.TypeDescriptor);

					// Properties are appended in order, so InitValue sits before ParameterRef in
					// PropertyDescriptors.
					torneTec.DomainClasses.Autosar.Foundation.IPropertyDescriptor propertyInitValue = _typeDescriptor.PropertyDescriptors.AddNew();
					propertyInitValue.Name = "InitValue";
					propertyInitValue.XsdName = "INIT-VALUE";
					propertyInitValue.QualifiedName = "ParameterRequireComSpec.initValue";
					propertyInitValue.Description = "The initial value applicable for the corresponding ParameterDataPrototype. " +
						"This aggregation contains a variation point although it is not variant. Therefore, this variation point shall not " +
						"exist in models. See constr_2638.";
					propertyInitValue.TypeDescriptors.Add(IApplicationAssocMapValueSpecificationHelper.TypeDescriptor);
					propertyInitValue.TypeDescriptors.Add(IApplicationRuleBasedValueSpecificationHelper.TypeDescriptor);
					propertyInitValue.TypeDescriptors.Add(IApplicationValueSpecificationHelper.TypeDescriptor);
					propertyInitValue.TypeDescriptors.Add(IArrayValueSpecificationHelper.TypeDescriptor);
					propertyInitValue.TypeDescriptors.Add(ICompositeRuleBasedValueSpecificationHelper.TypeDescriptor);
					propertyInitValue.TypeDescriptors.Add(IConstantReferenceHelper.TypeDescriptor);
					propertyInitValue.TypeDescriptors.Add(INotAvailableValueSpecificationHelper.TypeDescriptor);
					propertyInitValue.TypeDescriptors.Add(INumericalRuleBasedValueSpecificationHelper.TypeDescriptor);
					propertyInitValue.TypeDescriptors.Add(INumericalValueSpecificationHelper.TypeDescriptor);
					propertyInitValue.TypeDescriptors.Add(IRecordValueSpecificationHelper.TypeDescriptor);
					propertyInitValue.TypeDescriptors.Add(IReferenceValueSpecificationHelper.TypeDescriptor);
					propertyInitValue.TypeDescriptors.Add(ITextValueSpecificationHelper.TypeDescriptor);
					// Multiplicity 0..1 makes the initial value optional and single.
					propertyInitValue.LowerMultiplicity = 0;
					propertyInitValue.UpperMultiplicity = 1;
					propertyInitValue.LifeCycleStatus = "valid";
					
					torneTec.DomainClasses.Autosar.Foundation.IPropertyDescriptor propertyParameterRef = _typeDescriptor.PropertyDescriptors.AddNew();
					propertyParameterRef.Name = "ParameterRef";
					propertyParameterRef.XsdName = "PARAMETER-REF";
					propertyParameterRef.QualifiedName = "ParameterRequireComSpec.parameter";
					propertyParameterRef.Description = "The ParameterDataPrototype to which the ParameterRequireComSpec applies.";
					// ParameterRef holds at most one reference object pointing to a parameter data
					// prototype.
					propertyParameterRef.TypeDescriptors.Add(IParameterDataPrototypeObjectRefHelper.TypeDescriptor);
					propertyParameterRef.LowerMultiplicity = 0;
					propertyParameterRef.UpperMultiplicity = 1;
					propertyParameterRef.LifeCycleStatus = "valid";
				}
                return _typeDescriptor;
            }
        }
    }
}

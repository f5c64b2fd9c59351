/*
 * Lazily builds the metadata descriptor for IEcucParameterValue: its XSD and qualified names, the
 * four interfaces it realizes including itself, and three properties. Each property is obtained
 * through PropertyDescriptors.AddNew and then filled in, giving a reference to the parameter
 * definition, a list of annotations and a flag for auto-calculated values. The result lives in a
 * static field, so every read after the first returns the same object. The first read may also
 * build the descriptors of the helpers it references.
 */
using System.ComponentModel;
using System.Diagnostics;
using System.Diagnostics.CodeAnalysis;
using torneTec.DomainClasses.Autosar.Foundation;
using torneTec.DomainClasses.Autosar.V4xx;
using IAutosarObjectRefHelper = torneTec.DomainClasses.Autosar.Foundation.Implementation.IAutosarObjectRefHelper;
using IAutosarObjectHelper = torneTec.DomainClasses.Autosar.Foundation.Implementation.IAutosarObjectHelper;

namespace torneTec.DomainClasses.Autosar.V4xx.Implementation
{
    /// <summary>
    /// Provides the properties of the IEcucParameterValue type.
    /// </summary>
    public class IEcucParameterValueHelper
    {
        /// <summary>
        /// Null until the getter first runs; afterwards it holds the one shared descriptor.
        /// </summary>
        private static ITypeDescriptor? _typeDescriptor;
        /// <summary>
        /// Gets the property information for the type IEcucParameterValue.
        /// </summary>
        public static ITypeDescriptor TypeDescriptor
        {
            [DebuggerStepThrough()]
            get
            {
                if (_typeDescriptor is null)
                {
                    _typeDescriptor = new torneTec.DomainClasses.Autosar.Foundation.Implementation.TypeDescriptor(typeof(IEcucParameterValue));
                    _typeDescriptor.XsdName = @"IEcucParameterValue";
                    _typeDescriptor.QualifiedName = @"EcucParameterValue";
                    _typeDescriptor.Description = @"Common class to all types of configuration values.";
                    _typeDescriptor.IsInterface = true;
                    _typeDescriptor.LifeCycleStatus = @"valid";
                    // Reads this same getter again, which returns the instance stored a few lines
                    // up; that is why the field must be assigned before this point.
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(IEcucParameterValueHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(global::torneTec.DomainClasses.Autosar.V4xx.Implementation.IEcucIndexableValueHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(IAutosarObjectHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(global::torneTec.DomainClasses.Autosar.V4xx.Implementation.IHasVariationPointHelper.TypeDescriptor);
                    #region DefinitionRef

                    // Each property block follows the same steps: a descriptor is obtained from
                    // the type's property collection via AddNew, then its name, XSD element name,
                    // model path, allowed types, multiplicity and status are set on it.
                    IPropertyDescriptor DefinitionRefPropertyDescriptor;
                    DefinitionRefPropertyDescriptor = _typeDescriptor.PropertyDescriptors.AddNew();
                    DefinitionRefPropertyDescriptor.Name = @"DefinitionRef";
                    DefinitionRefPropertyDescriptor.XsdName = @"DEFINITION-REF";
                    DefinitionRefPropertyDescriptor.QualifiedName = @"EcucParameterValue.definition";
                    DefinitionRefPropertyDescriptor.Description = @"Reference to the definition of this EcucParameterValue subclasses in the ECU Configuration Parameter Definition.";
                    // The definition reference is described by the parameter-definition reference
                    // helper's descriptor, so this line may trigger that helper's own lazy build.
                    DefinitionRefPropertyDescriptor.TypeDescriptors.Add(global::torneTec.DomainClasses.Autosar.V4xx.Implementation.IEcucParameterDefObjectRefHelper.TypeDescriptor);
                    // 0..1: a parameter value may omit the definition reference but holds at most
                    // one.
                    DefinitionRefPropertyDescriptor.LowerMultiplicity = 0;
                    DefinitionRefPropertyDescriptor.UpperMultiplicity = 1;
                    DefinitionRefPropertyDescriptor.LifeCycleStatus = @"valid";
                    #endregion

                    #region Annotations

                    IPropertyDescriptor AnnotationsPropertyDescriptor;
                    AnnotationsPropertyDescriptor = _typeDescriptor.PropertyDescriptors.AddNew();
                    AnnotationsPropertyDescriptor.Name = @"Annotations";
                    AnnotationsPropertyDescriptor.XsdName = @"ANNOTATIONS";
                    AnnotationsPropertyDescriptor.QualifiedName = @"EcucParameterValue.annotation";
                    AnnotationsPropertyDescriptor.Description = @"Possibility to provide additional notes while defining the ECU Configuration Parameter Values. These are not intended as documentation but are mere design notes.";
                    AnnotationsPropertyDescriptor.TypeDescriptors.Add(global::torneTec.DomainClasses.Autosar.V4xx.Implementation.IAnnotationHelper.TypeDescriptor);
                    // 0..int.MaxValue: any number of annotations, including none.
                    AnnotationsPropertyDescriptor.LowerMultiplicity = 0;
                    AnnotationsPropertyDescriptor.UpperMultiplicity = int.MaxValue;
                    AnnotationsPropertyDescriptor.LifeCycleStatus = @"valid";
                    #endregion

                    #region IsAutoValue

                    // Unlike the two properties above, this one adds no entry to TypeDescriptors,
                    // so it carries no element type descriptor.
                    IPropertyDescriptor IsAutoValuePropertyDescriptor;
                    IsAutoValuePropertyDescriptor = _typeDescriptor.PropertyDescriptors.AddNew();
                    IsAutoValuePropertyDescriptor.Name = @"IsAutoValue";
                    IsAutoValuePropertyDescriptor.XsdName = @"IS-AUTO-VALUE";
                    IsAutoValuePropertyDescriptor.QualifiedName = @"EcucParameterValue.isAutoValue";
                    IsAutoValuePropertyDescriptor.Description = @"If withAuto is set to ""true"" for this parameter definition the isAutoValue can be set to ""true"". If isAutoValue is set to ""true"" the actual value will not be considered during ECU Configuration but will be (re-)calculated by the code generator and stored in the value attribute afterwards. These implicit updated values might require a re-generation of other modules which reference these values. If isAutoValue is not present the default is ""false"".";
                    // 0..1: the flag may be absent, and the description gives false as its default
                    // in that case.
                    IsAutoValuePropertyDescriptor.LowerMultiplicity = 0;
                    IsAutoValuePropertyDescriptor.UpperMultiplicity = 1;
                    IsAutoValuePropertyDescriptor.LifeCycleStatus = @"valid";
                    #endregion

                }

                // Reached on every call; after the first call it returns the cached instance
                // unchanged.
                return _typeDescriptor;
            }
        }
    }
}

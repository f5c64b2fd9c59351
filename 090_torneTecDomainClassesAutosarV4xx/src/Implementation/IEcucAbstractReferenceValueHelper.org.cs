/*
 * Builds and caches the descriptor for IEcucAbstractReferenceValue, the shared parent of reference
 * values in an ECU configuration. It realizes the indexable-value, base-object and variation-point
 * interfaces. It then adds three property descriptors: an optional definition reference, an
 * unbounded annotation list and an optional auto-value flag. As in the other helpers, the static
 * field is set before filling, so the self-reference in the interface list returns the same
 * object. The first read also builds every descriptor reached through the referenced helpers.
 */
#pragma warning disable 1591
using System.Diagnostics;
using DCA = torneTec.DomainClasses.Autosar;
using DCAI = torneTec.DomainClasses.Autosar.Foundation.Implementation;
using DCAT = torneTec.DomainClasses.Autosar.Foundation;
namespace torneTec.DomainClasses.Autosar.V4xx.Implementation
{
    public class IEcucAbstractReferenceValueHelper
    {
        /// <summary>
        /// Static cache that stays null until the first read of TypeDescriptor.
        /// </summary>
        static DCAT.ITypeDescriptor _typeDescriptor;
        public static DCAT.ITypeDescriptor TypeDescriptor
        {
            [DebuggerStepThrough]
            get
            {
                if (_typeDescriptor == null)
                {
                    _typeDescriptor = new DCAI.TypeDescriptor(typeof(IEcucAbstractReferenceValue));
                    _typeDescriptor.XsdName = "IEcucAbstractReferenceValue";
                    _typeDescriptor.QualifiedName = "EcucAbstractReferenceValue";
                    _typeDescriptor.Description = @"Abstract class to be used as common parent for all reference values in the ECU Configuration Description.";
                    _typeDescriptor.IsInterface = true;
                    _typeDescriptor.LifeCycleStatus = @"valid";
                    // The list has four entries. Unlike the definition helpers, it holds none of
                    // the referrable or identifiable interfaces.
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(IEcucAbstractReferenceValueHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(IEcucIndexableValueHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(DCAI.IAutosarObjectHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(IHasVariationPointHelper.TypeDescriptor);
                    {
                        DCAT.IPropertyDescriptor p = _typeDescriptor.PropertyDescriptors.AddNew();
                        // The name DefinitionRef differs from the qualified name's attribute,
                        // "definition". XsdName keeps the -REF form.
                        p.Name = "DefinitionRef";
                        p.XsdName = "DEFINITION-REF";
                        p.QualifiedName = "EcucAbstractReferenceValue.definition";
                        p.Description = @"Reference to the definition of this EcucAbstractReferenceValue subclasses in the ECU Configuration Parameter Definition.";
                        // The property's type is the descriptor from
                        // IEcucAbstractReferenceDefObjectRefHelper. The first read of this
                        // descriptor therefore also builds that one and, through its Dest
                        // property, the six reference-definition descriptors.
                        p.TypeDescriptors.Add(IEcucAbstractReferenceDefObjectRefHelper.TypeDescriptor);
                        p.LowerMultiplicity = 0;
                        p.UpperMultiplicity = 1;
                        p.LifeCycleStatus = @"valid";
                    }
                    {
                        DCAT.IPropertyDescriptor p = _typeDescriptor.PropertyDescriptors.AddNew();
                        p.Name = "Annotations";
                        p.XsdName = "ANNOTATIONS";
                        p.QualifiedName = "EcucAbstractReferenceValue.annotation";
                        p.Description = @"Possibility to provide additional notes while defining a model element (e.g. the ECU Configuration Parameter Values). These are not intended as documentation but are mere design notes.";
                        p.TypeDescriptors.Add(IAnnotationHelper.TypeDescriptor);
                        p.LowerMultiplicity = 0;
                        // int.MaxValue as the upper bound marks Annotations as an unbounded list.
                        // With a lower bound of 0, the list may also be empty.
                        p.UpperMultiplicity = int.MaxValue;
                        p.LifeCycleStatus = @"valid";
                    }
                    {
                        DCAT.IPropertyDescriptor p = _typeDescriptor.PropertyDescriptors.AddNew();
                        // The rule tying this flag to WithAuto lives only in the description text.
                        // Nothing in this descriptor links the two properties.
                        p.Name = "IsAutoValue";
                        p.XsdName = "IS-AUTO-VALUE";
                        p.QualifiedName = "EcucAbstractReferenceValue.isAutoValue";
                        p.Description = @"If withAuto is set to ""true"" for this parameter definition the isAutoValue can be set to ""true"". If isAutoValue is set to ""true"" the actual value will not be considered during ECU Configuration but will be (re-)calculated by the code generator and stored in the value attribute afterwards. These implicit updated values might require a re-generation of other modules which reference these values. If isAutoValue is not present the default is ""false"".";
                        // The element is optional, and the description gives false as its value
                        // when absent.
                        p.LowerMultiplicity = 0;
                        p.UpperMultiplicity = 1;
                        p.LifeCycleStatus = @"valid";
                    }
                }
                return _typeDescriptor;
            }
        }
    }
}
#pragma warning restore 1591

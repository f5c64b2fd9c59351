/*
 * Builds, on the first read, the metadata record for the VariationPointProxy interface and keeps
 * it for all later reads. The record holds the interface's XML schema name and meta-model name,
 * the interfaces it realizes, and five property entries, each with its allowed value types and
 * multiplicity. All of the work happens in the one static getter, which fills the private static
 * field and returns it. While it builds, the getter reads the TypeDescriptor of other helper
 * classes in this namespace, so the first read here can also start their own lazy construction.
 */
using System.Diagnostics.CodeAnalysis;
using System.Xml.Serialization;

using torneTec.DomainClasses.Autosar.Foundation;
using torneTec.DomainClasses.Autosar.Foundation.Implementation;

namespace torneTec.DomainClasses.Autosar.V4xx.Implementation
{
   /// <summary>
   /// The VariationPointProxy represents variation points of the C/C++ 
   /// implementation. In case of bindingTime = compileTime the RTE provides 
   /// defines which can be used for Pre Processor directives to implement 
   /// compileTime variability.
   /// </summary>
   [global::System.CodeDom.Compiler.GeneratedCodeAttribute("torneTec AUTOSAR Domain Classes Generator", "4.52.0.1")]
   public class IVariationPointProxyHelper
   {
      /// <summary>
      /// Holds the descriptor after it is built. The field is null only until the first read of
      /// TypeDescriptor, and the getter then returns the same instance on every read.
      /// </summary>
      private static ITypeDescriptor _typeDescriptor;

      /// <summary>
      /// The VariationPointProxy represents variation points of the C/C++ 
      /// implementation. In case of bindingTime = compileTime the RTE provides 
      /// defines which can be used for Pre Processor directives to implement 
      /// compileTime variability.
      /// </summary>
      [global::System.CodeDom.Compiler.GeneratedCodeAttribute("torneTec AUTOSAR Domain Classes Generator", "4.52.0.1")]
      public static ITypeDescriptor TypeDescriptor
      {
         // Lazy getter: on the first call the null check passes and the whole record is built, and
         // every later call skips straight to the return.
         get
         {
            if (null == _typeDescriptor)
            {
               // The field is assigned before anything reads TypeDescriptor again. The
               // self-reference a few lines below, and any helper called below that reads this
               // property during the build, then find a non-null field and get this partly filled
               // instance back instead of entering this block again. If the assignment were moved
               // after those reads, the first read would recurse without end.
               _typeDescriptor = new TypeDescriptor(typeof(IVariationPointProxy));
               _typeDescriptor.XsdName = "IVariationPointProxy";
               _typeDescriptor.QualifiedName = "VariationPointProxy";
               _typeDescriptor.Description = "The VariationPointProxy represents variation points of the C/C++ " +
                  "implementation. In case of bindingTime = compileTime the RTE provides " +
                  "defines which can be used for Pre Processor directives to implement " +
                  "compileTime variability.";
               // Marks the described type as an interface, which matches the
               // typeof(IVariationPointProxy) passed to the constructor.
               _typeDescriptor.IsInterface = true;
               _typeDescriptor.LifeCycleStatus = "valid";
               // The realized list starts with this descriptor itself, then the Identifiable,
               // MultilanguageReferrable, Referrable and AutosarReferrableObject descriptors, and
               // ends with the foundation IAutosarObjectHelper descriptor. The self-entry can be
               // added only because the field is already set.
               _typeDescriptor.RealizedInterfaceDescriptors.Add(global::torneTec.DomainClasses.Autosar.V4xx.Implementation.IVariationPointProxyHelper.TypeDescriptor);
               _typeDescriptor.RealizedInterfaceDescriptors.Add(global::torneTec.DomainClasses.Autosar.V4xx.Implementation.IIdentifiableHelper.TypeDescriptor);
               _typeDescriptor.RealizedInterfaceDescriptors.Add(global::torneTec.DomainClasses.Autosar.V4xx.Implementation.IMultilanguageReferrableHelper.TypeDescriptor);
               _typeDescriptor.RealizedInterfaceDescriptors.Add(global::torneTec.DomainClasses.Autosar.V4xx.Implementation.IReferrableHelper.TypeDescriptor);
               _typeDescriptor.RealizedInterfaceDescriptors.Add(global::torneTec.DomainClasses.Autosar.V4xx.Implementation.IAutosarReferrableObjectHelper.TypeDescriptor);
               _typeDescriptor.RealizedInterfaceDescriptors.Add(global::torneTec.DomainClasses.Autosar.Foundation.Implementation.IAutosarObjectHelper.TypeDescriptor);
               #region Property Descriptors
               {
                  // Each braced block appends one new property entry and fills it in. Name is the
                  // C# property name, XsdName the upper-case hyphenated XML element name, and
                  // QualifiedName the class.role name in the meta-model. Five entries are added in
                  // this order: ConditionAccess, ImplementationDataTypeRef,
                  // PostBuildValueAccessRef, PostBuildVariantConditions, ValueAccess.
                  IPropertyDescriptor descriptor = _typeDescriptor.PropertyDescriptors.AddNew();
                  descriptor.Name = "ConditionAccess";
                  descriptor.XsdName = "CONDITION-ACCESS";
                  descriptor.QualifiedName = "VariationPointProxy.conditionAccess";
                  descriptor.Description = "This condition acts as Binding Function for the VariationPoint.";
                  // The allowed value type is taken from another helper's descriptor, and that
                  // helper builds its descriptor on demand if nothing has read it yet.
                  descriptor.TypeDescriptors.Add(global::torneTec.DomainClasses.Autosar.V4xx.Implementation.IConditionByFormulaHelper.TypeDescriptor);
                  // A lower bound of 0 with an upper bound of 1 makes this an optional single
                  // value: it may be absent or present once.
                  descriptor.LowerMultiplicity = 0;
                  descriptor.UpperMultiplicity = 1;
                  descriptor.LifeCycleStatus = "valid";
               }
               {
                  IPropertyDescriptor descriptor = _typeDescriptor.PropertyDescriptors.AddNew();
                  descriptor.Name = "ImplementationDataTypeRef";
                  descriptor.XsdName = "IMPLEMENTATION-DATA-TYPE-REF";
                  descriptor.QualifiedName = "VariationPointProxy.implementationDataType";
                  descriptor.Description = "This association to ImplementationDataType shall be taken as " +
                     "an implementation hint by the RTE generator.";
                  // The allowed type comes from the ObjectRef helper, which matches the REF suffix
                  // in the XML name. The same pattern repeats for PostBuildValueAccessRef below.
                  descriptor.TypeDescriptors.Add(global::torneTec.DomainClasses.Autosar.V4xx.Implementation.IAbstractImplementationDataTypeObjectRefHelper.TypeDescriptor);
                  descriptor.LowerMultiplicity = 0;
                  descriptor.UpperMultiplicity = 1;
                  descriptor.LifeCycleStatus = "valid";
               }
               {
                  IPropertyDescriptor descriptor = _typeDescriptor.PropertyDescriptors.AddNew();
                  descriptor.Name = "PostBuildValueAccessRef";
                  descriptor.XsdName = "POST-BUILD-VALUE-ACCESS-REF";
                  descriptor.QualifiedName = "VariationPointProxy.postBuildValueAccess";
                  descriptor.Description = "This represents the applicable PostBuildVariantCriterion in " +
                     "the context of a VariationPointProxy. Note that the technical details " +
                     "how to access the particular postBuildValueAccess are still considered " +
                     "internal to the RTE and are consequently not standardized.";
                  descriptor.TypeDescriptors.Add(global::torneTec.DomainClasses.Autosar.V4xx.Implementation.IPostBuildVariantCriterionObjectRefHelper.TypeDescriptor);
                  descriptor.LowerMultiplicity = 0;
                  descriptor.UpperMultiplicity = 1;
                  descriptor.LifeCycleStatus = "valid";
               }
               {
                  IPropertyDescriptor descriptor = _typeDescriptor.PropertyDescriptors.AddNew();
                  // Name and XsdName are plural, while QualifiedName keeps the singular role name
                  // postBuildVariantCondition.
                  descriptor.Name = "PostBuildVariantConditions";
                  descriptor.XsdName = "POST-BUILD-VARIANT-CONDITIONS";
                  descriptor.QualifiedName = "VariationPointProxy.postBuildVariantCondition";
                  descriptor.Description = "This represents that applicable PostBuoldVariantCondition in " +
                     "the context of aVariationPointProxy.";
                  descriptor.TypeDescriptors.Add(global::torneTec.DomainClasses.Autosar.V4xx.Implementation.IPostBuildVariantConditionHelper.TypeDescriptor);
                  descriptor.LowerMultiplicity = 0;
                  // int.MaxValue as the upper bound means no limit. Together with the lower bound
                  // of 0, the list may hold any number of conditions, including none.
                  descriptor.UpperMultiplicity = int.MaxValue;
                  descriptor.LifeCycleStatus = "valid";
               }
               {
                  IPropertyDescriptor descriptor = _typeDescriptor.PropertyDescriptors.AddNew();
                  descriptor.Name = "ValueAccess";
                  descriptor.XsdName = "VALUE-ACCESS";
                  descriptor.QualifiedName = "VariationPointProxy.valueAccess";
                  descriptor.Description = "This value acts as Binding Function for the VariationPoint.";
                  // Fourteen alternative value types are registered for this one property, one per
                  // line through the UnlimitedInteger entry. Because the upper bound below is 1, a
                  // value holds a single instance of one of these types.
                  descriptor.TypeDescriptors.Add(global::torneTec.DomainClasses.Autosar.V4xx.Implementation.IBooleanValueVariationPointHelper.TypeDescriptor);
                  descriptor.TypeDescriptors.Add(global::torneTec.DomainClasses.Autosar.V4xx.Implementation.IDiagnosticDebounceBehaviorEnumValueVariationPointHelper.TypeDescriptor);
                  descriptor.TypeDescriptors.Add(global::torneTec.DomainClasses.Autosar.V4xx.Implementation.IDiagnosticIndicatorTypeEnumValueVariationPointHelper.TypeDescriptor);
                  descriptor.TypeDescriptors.Add(global::torneTec.DomainClasses.Autosar.V4xx.Implementation.IDiagnosticTestResultUpdateEnumValueVariationPointHelper.TypeDescriptor);
                  descriptor.TypeDescriptors.Add(global::torneTec.DomainClasses.Autosar.V4xx.Implementation.IDiagnosticUdsSeverityEnumValueVariationPointHelper.TypeDescriptor);
                  descriptor.TypeDescriptors.Add(global::torneTec.DomainClasses.Autosar.V4xx.Implementation.IDiagnosticWwhObdDtcClassEnumValueVariationPointHelper.TypeDescriptor);
                  descriptor.TypeDescriptors.Add(global::torneTec.DomainClasses.Autosar.V4xx.Implementation.IFloatValueVariationPointHelper.TypeDescriptor);
                  descriptor.TypeDescriptors.Add(global::torneTec.DomainClasses.Autosar.V4xx.Implementation.IIntegerValueVariationPointHelper.TypeDescriptor);
                  descriptor.TypeDescriptors.Add(global::torneTec.DomainClasses.Autosar.V4xx.Implementation.ILimitHelper.TypeDescriptor);
                  descriptor.TypeDescriptors.Add(global::torneTec.DomainClasses.Autosar.V4xx.Implementation.INameTokenValueVariationPointHelper.TypeDescriptor);
                  descriptor.TypeDescriptors.Add(global::torneTec.DomainClasses.Autosar.V4xx.Implementation.INumericalValueVariationPointHelper.TypeDescriptor);
                  descriptor.TypeDescriptors.Add(global::torneTec.DomainClasses.Autosar.V4xx.Implementation.IPositiveIntegerValueVariationPointHelper.TypeDescriptor);
                  descriptor.TypeDescriptors.Add(global::torneTec.DomainClasses.Autosar.V4xx.Implementation.ITimeValueValueVariationPointHelper.TypeDescriptor);
                  descriptor.TypeDescriptors.Add(global::torneTec.DomainClasses.Autosar.V4xx.Implementation.IUnlimitedIntegerValueVariationPointHelper.TypeDescriptor);
                  descriptor.LowerMultiplicity = 0;
                  descriptor.UpperMultiplicity = 1;
                  descriptor.LifeCycleStatus = "valid";
               }
               #endregion Property Descriptors

            }
            // Returns the cached instance. During a re-entrant read in the middle of construction,
            // this is the partly filled descriptor.
            return _typeDescriptor;
         }
      }
   }
}

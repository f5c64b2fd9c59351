/*
 * Builds once and caches the descriptor for the choice interface that marks which value
 * specifications may serve as an initial value. Besides itself, it realizes ValueSpecification,
 * AutosarObject and HasVariationPoint, and unlike the other helpers here it declares no
 * properties. The twelve element kinds named in its description are the same twelve descriptors
 * listed as InitValue types in IParameterDataPrototypeHelper. Here they appear only as text, so
 * editing one list leaves the other unchanged.
 */
namespace torneTec.DomainClasses.Autosar.V4xx.Implementation
{
   using torneTec.DomainClasses.Autosar.Foundation;
   using torneTec.DomainClasses.Autosar.Foundation.Implementation;


   /// <summary>
   /// <para>Interface for the elements in a choice collection.</para>
   /// <para>Valid element types are:</para>
   /// <para>ApplicationAssocMapValueSpecification </para>
   /// <para>ApplicationRuleBasedValueSpecification </para>
   /// <para>ApplicationValueSpecification </para>
   /// <para>ArrayValueSpecification </para>
   /// <para>CompositeRuleBasedValueSpecification </para>
   /// <para>ConstantReference </para>
   /// <para>NotAvailableValueSpecification </para>
   /// <para>NumericalRuleBasedValueSpecification </para>
   /// <para>NumericalValueSpecification </para>
   /// <para>RecordValueSpecification </para>
   /// <para>ReferenceValueSpecification </para>
   /// <para>TextValueSpecification </para>
   /// </summary>
   /// <remarks>
   /// <para>Interface IParameterProvideComSpec_InitValue.</para>
   /// <para>Full name: IParameterProvideComSpec_InitValue.</para>
   /// </remarks>
   public class IParameterProvideComSpec_InitValueHelper
   {
      #region TypeDescriptor

      private static ITypeDescriptor _typeDescriptor;

      static public ITypeDescriptor TypeDescriptor
      {
         get
         {
            if (_typeDescriptor == null)
            {
               // Assigned first so the self-entry gets this object back from the nested
               // TypeDescriptor call.
               _typeDescriptor = new TypeDescriptor(typeof(IParameterProvideComSpec_InitValue));
               _typeDescriptor.XsdName = "IParameterProvideComSpec_InitValue";
               _typeDescriptor.QualifiedName = "IParameterProvideComSpec_InitValue";
               _typeDescriptor.Description = "Interface for the elements in a choice collection. Valid element types are:     ApplicationAssocMapValueSpecification     ApplicationRuleBasedValueSpecification     ApplicationValueSpecification     ArrayValueSpecification     CompositeRuleBasedValueSpecification     ConstantReference     NotAvailableValueSpecification     NumericalRuleBasedValueSpecification     NumericalValueSpecification     RecordValueSpecification     ReferenceValueSpecification     TextValueSpecification";
               _typeDescriptor.IsInterface = true;
               _typeDescriptor.LifeCycleStatus = "valid";

               // Realized Interfaces.
               _typeDescriptor.RealizedInterfaceDescriptors.Add(TypeDescriptor);
               // With no property section, the descriptor carries only its names, description,
               // status and these realized interfaces.
               _typeDescriptor.RealizedInterfaceDescriptors.Add(IValueSpecificationHelper.TypeDescriptor);
               _typeDescriptor.RealizedInterfaceDescriptors.Add(torneTec.DomainClasses.Autosar.Foundation.Implementation.IAutosarObjectHelper.TypeDescriptor);
               _typeDescriptor.RealizedInterfaceDescriptors.Add(IHasVariationPointHelper.TypeDescriptor);
            }

            // Returns the cached descriptor, whether this read built it or an earlier one did.
            return _typeDescriptor;
         }
      }

      #endregion
   }
}

/*
 * Builds a metadata descriptor for the ParameterDataPrototype interface the first time it is read.
 * The descriptor holds the interface's names, description, life-cycle status, the interface
 * descriptors it realizes and one optional InitValue property. The getter stores the result in a
 * static field and returns that same object on every later read, so all callers share one
 * descriptor. Building it reads ten ancestor helpers and twelve value-specification helpers, and
 * each of those builds its own descriptor on its first read.
 * IParameterDataPrototypeObjectRefHelper and IParameterInterfaceHelper read this descriptor to
 * type their own properties.
 */
namespace torneTec.DomainClasses.Autosar.V4xx.Implementation
{
   using torneTec.DomainClasses.Autosar.Foundation;
   using torneTec.DomainClasses.Autosar.Foundation.Implementation;


   /// <summary>
   /// <para>A ParameterDataPrototype represents a formalized generic
   /// piece of information that is typically immutable by the
   /// application software layer, but mutable by measurement and
   /// calibration tools. ParameterDataPrototype is used in
   /// various contexts and the specific context gives the otherwise
   /// generic ParameterDataPrototype a dedicated semantics.</para>
   /// </summary>
   /// <remarks>
   /// <para>Interface IParameterDataPrototype.</para>
   /// <para>Full name: ParameterDataPrototype.</para>
   /// </remarks>
   public class IParameterDataPrototypeHelper
   {
      #region TypeDescriptor

      /// <summary>
      /// Cached descriptor. It is null until TypeDescriptor is first read, and from then on it is
      /// the single instance handed to every caller.
      /// </summary>
      private static ITypeDescriptor _typeDescriptor;

      static public ITypeDescriptor TypeDescriptor
      {
         get
         {
            // Only a read that finds the field still null builds the descriptor. Every later read
            // skips straight to the return, so edits to the setup below only show on a first read.
            if (_typeDescriptor == null)
            {
               // The field is assigned before any other setup. The self-entry added to the
               // realized interfaces reads TypeDescriptor again, finds the field non-null and gets
               // this same object back. If this assignment came after that call, the getter would
               // call itself without end and overflow the stack.
               _typeDescriptor = new TypeDescriptor(typeof(IParameterDataPrototype));
               _typeDescriptor.XsdName = "IParameterDataPrototype";
               _typeDescriptor.QualifiedName = "ParameterDataPrototype";
               _typeDescriptor.Description = "A ParameterDataPrototype represents a formalized generic piece of information that is typically immutable by the application software layer, but mutable by measurement and calibration tools. ParameterDataPrototype is used in various contexts and the specific context gives the otherwise generic ParameterDataPrototype a dedicated semantics.";
               _typeDescriptor.IsInterface = true;
               _typeDescriptor.LifeCycleStatus = "valid";

               // Realized Interfaces.
               _typeDescriptor.RealizedInterfaceDescriptors.Add(TypeDescriptor);
               // The realized list begins with the descriptor itself and then the ancestors in
               // order. Each ancestor entry comes from its helper, which builds its descriptor at
               // this point if nobody has read it yet.
               _typeDescriptor.RealizedInterfaceDescriptors.Add(IAutosarDataPrototypeHelper.TypeDescriptor);
               _typeDescriptor.RealizedInterfaceDescriptors.Add(IDataPrototypeHelper.TypeDescriptor);
               _typeDescriptor.RealizedInterfaceDescriptors.Add(IAtpPrototypeHelper.TypeDescriptor);
               _typeDescriptor.RealizedInterfaceDescriptors.Add(IAtpFeatureHelper.TypeDescriptor);
               _typeDescriptor.RealizedInterfaceDescriptors.Add(IIdentifiableHelper.TypeDescriptor);
               _typeDescriptor.RealizedInterfaceDescriptors.Add(IMultilanguageReferrableHelper.TypeDescriptor);
               _typeDescriptor.RealizedInterfaceDescriptors.Add(IReferrableHelper.TypeDescriptor);
               _typeDescriptor.RealizedInterfaceDescriptors.Add(IAutosarReferrableObjectHelper.TypeDescriptor);
               _typeDescriptor.RealizedInterfaceDescriptors.Add(torneTec.DomainClasses.Autosar.Foundation.Implementation.IAutosarObjectHelper.TypeDescriptor);
               _typeDescriptor.RealizedInterfaceDescriptors.Add(IHasVariationPointHelper.TypeDescriptor);

               // Properties.
               {
                  // The following assignments fill in the property descriptor obtained from
                  // AddNew. Name, XsdName and QualifiedName spell the same member three ways:
                  // Pascal case, upper-case hyphenated, and Class.member.
                  IPropertyDescriptor propertyDescriptor = _typeDescriptor.PropertyDescriptors.AddNew();
                  propertyDescriptor.Name = "InitValue";
                  propertyDescriptor.XsdName = "INIT-VALUE";
                  propertyDescriptor.QualifiedName = "ParameterDataPrototype.initValue";
                  propertyDescriptor.Description = "Specifies initial value(s) of the ParameterDataPrototype This aggregation contains a variation point although it is not variant. Therefore, this variation point shall not exist in models. See constr_2638.";
                  // Twelve descriptors are listed as the types InitValue may hold, one per
                  // value-specification kind. The same twelve kinds are named in the description
                  // of IParameterProvideComSpec_InitValue.
                  propertyDescriptor.TypeDescriptors.Add(IApplicationAssocMapValueSpecificationHelper.TypeDescriptor);
                  propertyDescriptor.TypeDescriptors.Add(IApplicationRuleBasedValueSpecificationHelper.TypeDescriptor);
                  propertyDescriptor.TypeDescriptors.Add(IApplicationValueSpecificationHelper.TypeDescriptor);
                  propertyDescriptor.TypeDescriptors.Add(IArrayValueSpecificationHelper.TypeDescriptor);
                  propertyDescriptor.TypeDescriptors.Add(ICompositeRuleBasedValueSpecificationHelper.TypeDescriptor);
                  propertyDescriptor.TypeDescriptors.Add(IConstantReferenceHelper.TypeDescriptor);
                  propertyDescriptor.TypeDescriptors.Add(INotAvailableValueSpecificationHelper.TypeDescriptor);
                  propertyDescriptor.TypeDescriptors.Add(INumericalRuleBasedValueSpecificationHelper.TypeDescriptor);
                  propertyDescriptor.TypeDescriptors.Add(INumericalValueSpecificationHelper.TypeDescriptor);
                  propertyDescriptor.TypeDescriptors.Add(IRecordValueSpecificationHelper.TypeDescriptor);
                  propertyDescriptor.TypeDescriptors.Add(IReferenceValueSpecificationHelper.TypeDescriptor);
                  propertyDescriptor.TypeDescriptors.Add(ITextValueSpecificationHelper.TypeDescriptor);
                  // A lower bound of 0 and an upper bound of 1 make InitValue optional and
                  // single-valued: a prototype has either no initial value or exactly one.
                  propertyDescriptor.LowerMultiplicity = 0;
                  propertyDescriptor.UpperMultiplicity = 1;
                  propertyDescriptor.LifeCycleStatus = "valid";
               }
            }

            // Returns the cached descriptor, whether this read built it or an earlier read did.
            return _typeDescriptor;
         }
      }

      #endregion
   }
}

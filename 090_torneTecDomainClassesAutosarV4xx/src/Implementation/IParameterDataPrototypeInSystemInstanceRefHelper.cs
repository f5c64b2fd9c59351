/*
 * Builds and caches, on first read, the descriptor for the instance reference that locates a
 * ParameterDataPrototype within a system. It realizes AtpInstanceRef and AutosarObject besides
 * itself and declares four reference properties. The context composition is optional and single,
 * the context components form an ordered list of any length, and the context port and the target
 * parameter are each required exactly once. The target is typed through
 * IParameterDataPrototypeObjectRefHelper. Building this descriptor therefore also builds that one
 * and, through its Dest property, the ParameterDataPrototype descriptor.
 */
namespace torneTec.DomainClasses.Autosar.V4xx.Implementation
{
   using torneTec.DomainClasses.Autosar.Foundation;
   using torneTec.DomainClasses.Autosar.Foundation.Implementation;


   /// <summary>
   /// <para>Interface for class ParameterDataPrototypeInSystemInstanceRef.</para>
   /// </summary>
   /// <remarks>
   /// <para>Interface IParameterDataPrototypeInSystemInstanceRef.</para>
   /// <para>Full name: ParameterDataPrototypeInSystemInstanceRef.</para>
   /// </remarks>
   public class IParameterDataPrototypeInSystemInstanceRefHelper
   {
      #region TypeDescriptor

      /// <summary>
      /// Null until the first read of TypeDescriptor, and afterwards the one object shared by every
      /// caller.
      /// </summary>
      private static ITypeDescriptor _typeDescriptor;

      static public ITypeDescriptor TypeDescriptor
      {
         get
         {
            if (_typeDescriptor == null)
            {
               // Assigned before the self-entry is added to the realized interfaces, so the nested
               // read of TypeDescriptor returns this object rather than recursing.
               _typeDescriptor = new TypeDescriptor(typeof(IParameterDataPrototypeInSystemInstanceRef));
               _typeDescriptor.XsdName = "IParameterDataPrototypeInSystemInstanceRef";
               _typeDescriptor.QualifiedName = "ParameterDataPrototypeInSystemInstanceRef";
               _typeDescriptor.Description = "Interface for class ParameterDataPrototypeInSystemInstanceRef.";
               _typeDescriptor.IsInterface = true;
               _typeDescriptor.LifeCycleStatus = "valid";

               // Realized Interfaces.
               _typeDescriptor.RealizedInterfaceDescriptors.Add(TypeDescriptor);
               _typeDescriptor.RealizedInterfaceDescriptors.Add(IAtpInstanceRefHelper.TypeDescriptor);
               _typeDescriptor.RealizedInterfaceDescriptors.Add(torneTec.DomainClasses.Autosar.Foundation.Implementation.IAutosarObjectHelper.TypeDescriptor);

               // Properties.
               {
                  // The root composition that gives the context is an optional single reference,
                  // typed by the root composition-prototype reference descriptor.
                  IPropertyDescriptor propertyDescriptor = _typeDescriptor.PropertyDescriptors.AddNew();
                  propertyDescriptor.Name = "ContextCompositionRef";
                  propertyDescriptor.XsdName = "CONTEXT-COMPOSITION-REF";
                  propertyDescriptor.QualifiedName = "ParameterDataPrototypeInSystemInstanceRef.contextComposition";
                  propertyDescriptor.TypeDescriptors.Add(IRootSwCompositionPrototypeObjectRefHelper.TypeDescriptor);
                  propertyDescriptor.LowerMultiplicity = 0;
                  propertyDescriptor.UpperMultiplicity = 1;
                  propertyDescriptor.LifeCycleStatus = "valid";
               }
               {
                  IPropertyDescriptor propertyDescriptor = _typeDescriptor.PropertyDescriptors.AddNew();
                  propertyDescriptor.Name = "ContextComponentRefs";
                  propertyDescriptor.XsdName = "CONTEXT-COMPONENT-REF";
                  propertyDescriptor.QualifiedName = "ParameterDataPrototypeInSystemInstanceRef.contextComponent";
                  propertyDescriptor.TypeDescriptors.Add(ISwComponentPrototypeObjectRefHelper.TypeDescriptor);
                  propertyDescriptor.LowerMultiplicity = 0;
                  // int.MaxValue stands for no upper bound, so any number of component references
                  // may be given, including none.
                  propertyDescriptor.UpperMultiplicity = int.MaxValue;
                  // IsOrdered records that the sequence of component references is significant.
                  // Among the four properties here, only this list sets it.
                  propertyDescriptor.IsOrdered = true;
                  propertyDescriptor.LifeCycleStatus = "valid";
               }
               {
                  IPropertyDescriptor propertyDescriptor = _typeDescriptor.PropertyDescriptors.AddNew();
                  propertyDescriptor.Name = "ContextPortRef";
                  propertyDescriptor.XsdName = "CONTEXT-PORT-REF";
                  propertyDescriptor.QualifiedName = "ParameterDataPrototypeInSystemInstanceRef.contextPort";
                  propertyDescriptor.TypeDescriptors.Add(IPortPrototypeObjectRefHelper.TypeDescriptor);
                  // A lower and upper bound of 1 make the port reference mandatory and single,
                  // unlike the two context references above.
                  propertyDescriptor.LowerMultiplicity = 1;
                  propertyDescriptor.UpperMultiplicity = 1;
                  propertyDescriptor.LifeCycleStatus = "valid";
               }
               {
                  IPropertyDescriptor propertyDescriptor = _typeDescriptor.PropertyDescriptors.AddNew();
                  propertyDescriptor.Name = "TargetParameterDataPrototypeRef";
                  propertyDescriptor.XsdName = "TARGET-PARAMETER-DATA-PROTOTYPE-REF";
                  propertyDescriptor.QualifiedName = "ParameterDataPrototypeInSystemInstanceRef.targetParameterDataPrototype";
                  // The target takes its type from the ParameterDataPrototype object-reference
                  // descriptor. Its bounds of 1 and 1 make exactly one target required.
                  propertyDescriptor.TypeDescriptors.Add(IParameterDataPrototypeObjectRefHelper.TypeDescriptor);
                  propertyDescriptor.LowerMultiplicity = 1;
                  propertyDescriptor.UpperMultiplicity = 1;
                  propertyDescriptor.LifeCycleStatus = "valid";
               }
            }

            // Returns the cached descriptor, whether this read built it or an earlier one did.
            return _typeDescriptor;
         }
      }

      #endregion
   }
}

/*
 * Builds on first read and caches the descriptor for a port annotation tied to one
 * ParameterDataPrototype. Besides itself, it realizes GeneralAnnotation and AutosarObject. Its
 * only property, ParameterRef, is optional and single and is typed through
 * IParameterDataPrototypeObjectRefHelper. Reading this descriptor therefore builds that one and,
 * through it, the ParameterDataPrototype descriptor.
 */
namespace torneTec.DomainClasses.Autosar.V4xx.Implementation
{
   using torneTec.DomainClasses.Autosar.Foundation;
   using torneTec.DomainClasses.Autosar.Foundation.Implementation;


   /// <summary>
   /// <para>Annotation to a port used for calibration regarding a certain ParameterDataPrototype.</para>
   /// </summary>
   /// <remarks>
   /// <para>Interface IParameterPortAnnotation.</para>
   /// <para>Full name: ParameterPortAnnotation.</para>
   /// </remarks>
   public class IParameterPortAnnotationHelper
   {
      #region TypeDescriptor

      private static ITypeDescriptor _typeDescriptor;

      static public ITypeDescriptor TypeDescriptor
      {
         get
         {
            if (_typeDescriptor == null)
            {
               // Assigned before the self-entry below reads TypeDescriptor again, which keeps that
               // read from recursing.
               _typeDescriptor = new TypeDescriptor(typeof(IParameterPortAnnotation));
               _typeDescriptor.XsdName = "IParameterPortAnnotation";
               _typeDescriptor.QualifiedName = "ParameterPortAnnotation";
               _typeDescriptor.Description = "Annotation to a port used for calibration regarding a certain ParameterDataPrototype.";
               _typeDescriptor.IsInterface = true;
               _typeDescriptor.LifeCycleStatus = "valid";

               // Realized Interfaces.
               _typeDescriptor.RealizedInterfaceDescriptors.Add(TypeDescriptor);
               _typeDescriptor.RealizedInterfaceDescriptors.Add(IGeneralAnnotationHelper.TypeDescriptor);
               _typeDescriptor.RealizedInterfaceDescriptors.Add(torneTec.DomainClasses.Autosar.Foundation.Implementation.IAutosarObjectHelper.TypeDescriptor);

               // Properties.
               {
                  IPropertyDescriptor propertyDescriptor = _typeDescriptor.PropertyDescriptors.AddNew();
                  propertyDescriptor.Name = "ParameterRef";
                  propertyDescriptor.XsdName = "PARAMETER-REF";
                  propertyDescriptor.QualifiedName = "ParameterPortAnnotation.parameter";
                  propertyDescriptor.Description = "The instance of annotated ParameterDataPrototype.";
                  propertyDescriptor.TypeDescriptors.Add(IParameterDataPrototypeObjectRefHelper.TypeDescriptor);
                  // A lower bound of 0 allows an annotation with no parameter reference, and an
                  // upper bound of 1 allows at most one.
                  propertyDescriptor.LowerMultiplicity = 0;
                  propertyDescriptor.UpperMultiplicity = 1;
                  propertyDescriptor.LifeCycleStatus = "valid";
               }
            }

            return _typeDescriptor;
         }
      }

      #endregion
   }
}

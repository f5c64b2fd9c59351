/*
 * Builds once and caches the descriptor for a reference object whose single Dest property must
 * point to a ParameterDataPrototype. Besides itself, it realizes the generic AutosarObjectRef, Ref
 * and AutosarObject interface descriptors. The Dest type comes from IParameterDataPrototypeHelper,
 * so the first read here also builds that descriptor. The system instance-reference and
 * port-annotation helpers read this descriptor to type their reference properties.
 */
namespace torneTec.DomainClasses.Autosar.V4xx.Implementation
{
   using System;
   using torneTec.DomainClasses.Autosar.Foundation;
   using torneTec.DomainClasses.Autosar.Foundation.Implementation;


   /// <summary>
   /// <para>Interface for object reference.</para>
   /// <para>Valid target types are:</para>
   /// <para>ParameterDataPrototype </para>
   /// </summary>
   /// <remarks>
   /// <para>Interface IParameterDataPrototypeObjectRef.</para>
   /// <para>Full name: ParameterDataPrototypeRef.</para>
   /// </remarks>
   public class IParameterDataPrototypeObjectRefHelper
   {
      #region TypeDescriptor

      private static ITypeDescriptor _typeDescriptor;

      static public ITypeDescriptor TypeDescriptor
      {
         get
         {
            if (_typeDescriptor == null)
            {
               // Set before the self-entry below reads TypeDescriptor again, which keeps that
               // nested read from recursing.
               _typeDescriptor = new TypeDescriptor(typeof(IParameterDataPrototypeObjectRef));
               _typeDescriptor.XsdName = "IParameterDataPrototypeObjectRef";
               // The qualified name uses the ParameterDataPrototypeRef spelling, while the XSD
               // name keeps the interface spelling IParameterDataPrototypeObjectRef.
               _typeDescriptor.QualifiedName = "ParameterDataPrototypeRef";
               _typeDescriptor.Description = "Interface for object reference. Valid target types are:     ParameterDataPrototype";
               _typeDescriptor.IsInterface = true;
               _typeDescriptor.LifeCycleStatus = "valid";

               // Realized Interfaces.
               _typeDescriptor.RealizedInterfaceDescriptors.Add(TypeDescriptor);
               _typeDescriptor.RealizedInterfaceDescriptors.Add(torneTec.DomainClasses.Autosar.Foundation.Implementation.IAutosarObjectRefHelper.TypeDescriptor);
               _typeDescriptor.RealizedInterfaceDescriptors.Add(IRefHelper.TypeDescriptor);
               _typeDescriptor.RealizedInterfaceDescriptors.Add(torneTec.DomainClasses.Autosar.Foundation.Implementation.IAutosarObjectHelper.TypeDescriptor);

               // Properties.
               {
                  IPropertyDescriptor propertyDescriptor = _typeDescriptor.PropertyDescriptors.AddNew();
                  // Dest gets no qualified name, unlike the model-class properties in the other
                  // helpers. Its bounds of 1 and 1 require exactly one destination.
                  propertyDescriptor.Name = "Dest";
                  propertyDescriptor.XsdName = "DEST";
                  propertyDescriptor.Description = "Attribute DEST.";
                  propertyDescriptor.TypeDescriptors.Add(IParameterDataPrototypeHelper.TypeDescriptor);
                  propertyDescriptor.LowerMultiplicity = 1;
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

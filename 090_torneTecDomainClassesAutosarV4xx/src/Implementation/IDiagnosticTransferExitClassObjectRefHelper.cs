/*
 * Builds the metadata descriptor for the interface of references whose only valid target is a
 * diagnostic transfer exit class. The descriptor is built on first read and cached in a static
 * field. It records its names, marks itself as an interface and lists the descriptors it realizes.
 * It also declares one required property, whose type is taken from another helper's descriptor.
 */
namespace torneTec.DomainClasses.Autosar.V4xx.Implementation
{
   using System.Collections.Generic;
   using torneTec.DomainClasses.Autosar.V4xx;
   using torneTec.DomainClasses.Autosar.Foundation;
   using torneTec.DomainClasses.Autosar.Foundation.Implementation;

   ///<summary>
   ///<para>Interface for object reference. Valid target types are:</para><para>&#10;</para><para>DiagnosticTransferExitClass
   ///</para>
   ///</summary>
   public class IDiagnosticTransferExitClassObjectRefHelper
   {
      /// <summary>
      /// Null until the first read of TypeDescriptor; after that it holds the single instance that
      /// every caller gets.
      /// </summary>
      private static ITypeDescriptor _typeDescriptor;

      public static ITypeDescriptor TypeDescriptor
      {
         get
         {
            if (_typeDescriptor == null)
            {
               // The field is assigned before anything is added to the descriptor, so later reads
               // of TypeDescriptor during this build return this same, partly filled instance
               // instead of starting another build.
               _typeDescriptor = new torneTec.DomainClasses.Autosar.Foundation.Implementation.TypeDescriptor(typeof(IDiagnosticTransferExitClassObjectRef));
               _typeDescriptor.XsdName = "IDiagnosticTransferExitClassObjectRef";
               _typeDescriptor.QualifiedName = "DiagnosticTransferExitClassRef";
               _typeDescriptor.Description = "Interface for object reference. Valid target types are:     DiagnosticTransferExitClass";
               _typeDescriptor.IsInterface = true;
               _typeDescriptor.LifeCycleStatus = "valid";

               // The cast exposes Add; it throws InvalidCastException if the realized list object
               // does not implement ICollection<ITypeDescriptor>.
               var realized = (ICollection<ITypeDescriptor>)_typeDescriptor.RealizedInterfaceDescriptors;
               // This reads this class's own property, and because the field is already set it
               // returns the instance under construction, so the descriptor lists itself among its
               // realized interfaces.
               realized.Add(TypeDescriptor);
               realized.Add(torneTec.DomainClasses.Autosar.Foundation.Implementation.IAutosarObjectRefHelper.TypeDescriptor);
               realized.Add(IRefHelper.TypeDescriptor);
               realized.Add(torneTec.DomainClasses.Autosar.Foundation.Implementation.IAutosarObjectHelper.TypeDescriptor);

               // Dest is the only property here, and unlike the properties in the other helpers it
               // sets no QualifiedName.
               IPropertyDescriptor dest = _typeDescriptor.PropertyDescriptors.AddNew();
               dest.Name = "Dest";
               dest.XsdName = "DEST";
               dest.Description = "Attribute DEST.";
               ((ICollection<ITypeDescriptor>)dest.TypeDescriptors).Add(IDiagnosticTransferExitClassHelper.TypeDescriptor);
               // A lower and upper multiplicity of 1 make Dest a required single value.
               dest.LowerMultiplicity = 1;
               dest.UpperMultiplicity = 1;
               dest.LifeCycleStatus = "valid";
            }
            return _typeDescriptor;
         }
      }
   }
}

/*
 * Lazily builds the descriptor for IDiagnosticInfoTypeObjectRef, a reference to a
 * DiagnosticInfoType. It realizes the generic object-reference interfaces and defines one required
 * Dest property. Reading it also builds IDiagnosticInfoTypeHelper's descriptor if needed, because
 * Dest is typed by that descriptor.
 */
using torneTec.DomainClasses.Autosar.Foundation;
using torneTec.DomainClasses.Autosar.Foundation.Implementation;

namespace torneTec.DomainClasses.Autosar.V4xx.Implementation
{
   public class IDiagnosticInfoTypeObjectRefHelper
   {
      /// <summary>The Autosar data type descriptor for type 'IDiagnosticInfoTypeObjectRef'.</summary>
      private static ITypeDescriptor _typeDescriptor;

      /// <summary>Interface for object reference. Valid target types are:     DiagnosticInfoType</summary>
      public static ITypeDescriptor TypeDescriptor
      {
         get
         {
            if (null == _typeDescriptor)
            {
               _typeDescriptor = new TypeDescriptor(typeof(IDiagnosticInfoTypeObjectRef));
               _typeDescriptor.XsdName = "IDiagnosticInfoTypeObjectRef";
               _typeDescriptor.QualifiedName = "DiagnosticInfoTypeRef";
               _typeDescriptor.Description = "Interface for object reference. Valid target types are:     DiagnosticInfoType";
               _typeDescriptor.IsInterface = true;
               _typeDescriptor.LifeCycleStatus = "valid";
               // Four realized descriptors are listed in order: this type itself, the object
               // reference, the plain reference and the base object.
               _typeDescriptor.RealizedInterfaceDescriptors.Add(TypeDescriptor);
               _typeDescriptor.RealizedInterfaceDescriptors.Add(Foundation.Implementation.IAutosarObjectRefHelper.TypeDescriptor);
               _typeDescriptor.RealizedInterfaceDescriptors.Add(IRefHelper.TypeDescriptor);
               _typeDescriptor.RealizedInterfaceDescriptors.Add(Foundation.Implementation.IAutosarObjectHelper.TypeDescriptor);

               IPropertyDescriptor destPropertyDescriptor = _typeDescriptor.PropertyDescriptors.AddNew();
               destPropertyDescriptor.Name = "Dest";
               destPropertyDescriptor.XsdName = "DEST";
               destPropertyDescriptor.Description = "Attribute DEST.";
               // Dest has bounds 1 and 1, so each reference must name exactly one target, and the
               // DiagnosticInfoType descriptor is its only allowed type.
               destPropertyDescriptor.TypeDescriptors.Add(IDiagnosticInfoTypeHelper.TypeDescriptor);
               destPropertyDescriptor.LowerMultiplicity = 1;
               destPropertyDescriptor.UpperMultiplicity = 1;
               destPropertyDescriptor.LifeCycleStatus = "valid";
            }
            return _typeDescriptor;
         }
      } // TypeDescriptor
   } // class IDiagnosticInfoTypeObjectRefHelper
} // namespace

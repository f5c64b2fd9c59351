/*
 * Lazily builds the cached descriptor of the object-reference interface for
 * IDiagnosticCustomServiceClass. Its one required DEST property is typed with the class descriptor
 * from IDiagnosticCustomServiceClassHelper, which links the reference to its allowed target. The
 * instance-helper reads this descriptor as the type of its CustomServiceClassRef property.
 */
using System;
using torneTec.DomainClasses.Autosar.Foundation;
using torneTec.DomainClasses.Autosar.Foundation.Implementation;

namespace torneTec.DomainClasses.Autosar.V4xx.Implementation
{
   // <summary>
   // Interface for object reference. Valid target types are: DiagnosticCustomServiceClass
   // </summary>
   public class IDiagnosticCustomServiceClassObjectRefHelper
   {
      private static ITypeDescriptor _typeDescriptor;

      // <summary>
      // The type descriptor of the 'IDiagnosticCustomServiceClassObjectRef' type.
      // </summary>
      public static ITypeDescriptor TypeDescriptor
      {
         get
         {
            if (_typeDescriptor == null)
            {
               _typeDescriptor = new TypeDescriptor(typeof(IDiagnosticCustomServiceClassObjectRef));
               _typeDescriptor.XsdName = "IDiagnosticCustomServiceClassObjectRef";
               _typeDescriptor.QualifiedName = "DiagnosticCustomServiceClassRef";
               _typeDescriptor.Description = "Interface for object reference. Valid target types are:     DiagnosticCustomServiceClass";
               _typeDescriptor.IsInterface = true;
               _typeDescriptor.LifeCycleStatus = "valid";
               _typeDescriptor.RealizedInterfaceDescriptors.Add(TypeDescriptor);
               // A reference realizes the generic object-ref, ref and object interfaces instead of
               // the identifiable chain that the referenced class uses.
               _typeDescriptor.RealizedInterfaceDescriptors.Add(IAutosarObjectRefHelper.TypeDescriptor);
               _typeDescriptor.RealizedInterfaceDescriptors.Add(IRefHelper.TypeDescriptor);
               _typeDescriptor.RealizedInterfaceDescriptors.Add(IAutosarObjectHelper.TypeDescriptor);
               IPropertyDescriptor pd0 = _typeDescriptor.PropertyDescriptors.AddNew();
               pd0.Name = "Dest";
               pd0.XsdName = "DEST";
               // Only Name, XsdName and Description are set for DEST. No QualifiedName is
               // assigned, unlike the properties in the other helpers.
               pd0.Description = "Attribute DEST.";
               // The type listed for DEST is the target class's descriptor, and reading it here
               // builds that descriptor if needed.
               pd0.TypeDescriptors.Add(IDiagnosticCustomServiceClassHelper.TypeDescriptor);
               // Bounds of 1 to 1 make DEST required and allow exactly one value.
               pd0.LowerMultiplicity = 1;
               pd0.UpperMultiplicity = 1;
               pd0.LifeCycleStatus = "valid";
            }
            return _typeDescriptor;
         }
      }
   }
}

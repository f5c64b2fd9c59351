/*
 * Lazily builds and caches the descriptor for the reference type that points at a
 * DiagnosticRoutineControlClass. It realizes its own descriptor plus the general reference
 * interfaces, and it defines one required property, Dest. Dest is typed by
 * IDiagnosticRoutineControlClassHelper's descriptor, so reading this descriptor for the first time
 * also builds the class descriptor it targets.
 */
using System;
using System.ComponentModel;
using torneTec.DomainClasses.Autosar.Foundation;
using torneTec.DomainClasses.Autosar.Foundation.Implementation;

namespace torneTec.DomainClasses.Autosar.V4xx.Implementation
{
  public class IDiagnosticRoutineControlClassObjectRefHelper
  {
      /// <summary>
      /// Holds the single cached descriptor; null until TypeDescriptor is first read.
      /// </summary>
      private static ITypeDescriptor _typeDescriptor;
      /// <summary>
      /// The ITypeDescriptor for this torneTec.DomainClasses.Autosar.V4xx.Implementation.IDiagnosticRoutineControlClassObjectRefHelper type instance.
      /// </summary>
      public static ITypeDescriptor TypeDescriptor
      {
         get
         {
            if (_typeDescriptor is null)
            {
               _typeDescriptor = new torneTec.DomainClasses.Autosar.Foundation.Implementation.TypeDescriptor(typeof(IDiagnosticRoutineControlClassObjectRef));
               _typeDescriptor.XsdName = "IDiagnosticRoutineControlClassObjectRef";
               _typeDescriptor.QualifiedName = "DiagnosticRoutineControlClassRef";
               _typeDescriptor.Description = "Interface for object reference. Valid target types are:     DiagnosticRoutineControlClass";
               _typeDescriptor.IsInterface = true;
               _typeDescriptor.LifeCycleStatus = "valid";
               _typeDescriptor.RealizedInterfaceDescriptors.Add(IDiagnosticRoutineControlClassObjectRefHelper.TypeDescriptor);// type map for IDiagnosticRoutineControlClassObjectRef
               _typeDescriptor.RealizedInterfaceDescriptors.Add(IAutosarObjectRefHelper.TypeDescriptor);// type map for IAutosarObjectRef
               _typeDescriptor.RealizedInterfaceDescriptors.Add(IRefHelper.TypeDescriptor);// type map for IRef
               _typeDescriptor.RealizedInterfaceDescriptors.Add(IAutosarObjectHelper.TypeDescriptor);// type map for IAutosarObject
               // Dest is the only property of this reference type. It is the one that links the
               // reference to its target type.
               IPropertyDescriptor propDescDest = _typeDescriptor.PropertyDescriptors.AddNew();
               propDescDest.Name = "Dest";
               propDescDest.XsdName = "DEST";
               // No QualifiedName is set for Dest, unlike the properties in the other helpers.
               propDescDest.Description = "Attribute DEST.";
               propDescDest.TypeDescriptors.Add(IDiagnosticRoutineControlClassHelper.TypeDescriptor);
               // With lower and upper multiplicity both 1, Dest is required and holds exactly one
               // target.
               propDescDest.LowerMultiplicity = 1;
               propDescDest.UpperMultiplicity = 1;
               propDescDest.LifeCycleStatus = "valid";
            }
            return _typeDescriptor;
         }
      }
   }
}

/*
 * Lazily creates and caches the metadata descriptor for references that target a
 * DiagnosticWriteMemoryByAddressClass. It records names, description and status, lists four
 * realized interfaces starting with itself, and declares a single Dest property. Dest is typed by
 * the descriptor from IDiagnosticWriteMemoryByAddressClassHelper, so that descriptor is built on
 * first use here if nothing has requested it yet.
 */
namespace torneTec.DomainClasses.Autosar.V4xx.Implementation
{
   using System;
   using System.Xml.Serialization;

   public class IDiagnosticWriteMemoryByAddressClassObjectRefHelper
   {
      private static torneTec.DomainClasses.Autosar.Foundation.ITypeDescriptor _typeDescriptor;
      public static torneTec.DomainClasses.Autosar.Foundation.ITypeDescriptor TypeDescriptor
      {
         get
         {
            if (_typeDescriptor == null)
            {
               _typeDescriptor = new torneTec.DomainClasses.Autosar.Foundation.Implementation.TypeDescriptor(typeof(torneTec.DomainClasses.Autosar.V4xx.IDiagnosticWriteMemoryByAddressClassObjectRef));
               _typeDescriptor.XsdName = "IDiagnosticWriteMemoryByAddressClassObjectRef";
               _typeDescriptor.QualifiedName = "DiagnosticWriteMemoryByAddressClassRef";
               _typeDescriptor.Description = "Interface for object reference. Valid target types are:     DiagnosticWriteMemoryByAddressClass";
               _typeDescriptor.IsInterface = true;
               _typeDescriptor.LifeCycleStatus = "valid";
               // In this self-reference the field is already non-null, so the call yields the
               // object still under construction.
               _typeDescriptor.RealizedInterfaceDescriptors.Add(torneTec.DomainClasses.Autosar.V4xx.Implementation.IDiagnosticWriteMemoryByAddressClassObjectRefHelper.TypeDescriptor);
               _typeDescriptor.RealizedInterfaceDescriptors.Add(torneTec.DomainClasses.Autosar.Foundation.Implementation.IAutosarObjectRefHelper.TypeDescriptor);
               _typeDescriptor.RealizedInterfaceDescriptors.Add(torneTec.DomainClasses.Autosar.V4xx.Implementation.IRefHelper.TypeDescriptor);
               _typeDescriptor.RealizedInterfaceDescriptors.Add(torneTec.DomainClasses.Autosar.Foundation.Implementation.IAutosarObjectHelper.TypeDescriptor);

               // Dest is filled in through the descriptor handed back by AddNew.
               torneTec.DomainClasses.Autosar.Foundation.IPropertyDescriptor propertyDescriptorDest = _typeDescriptor.PropertyDescriptors.AddNew();
               propertyDescriptorDest.Name = "Dest";
               propertyDescriptorDest.XsdName = "DEST";
               propertyDescriptorDest.Description = "Attribute DEST.";
               propertyDescriptorDest.TypeDescriptors.Add(torneTec.DomainClasses.Autosar.V4xx.Implementation.IDiagnosticWriteMemoryByAddressClassHelper.TypeDescriptor);
               // Multiplicity 1..1 makes the destination mandatory and single.
               propertyDescriptorDest.LowerMultiplicity = 1;
               propertyDescriptorDest.UpperMultiplicity = 1;
               propertyDescriptorDest.LifeCycleStatus = "valid";
            }
            return _typeDescriptor;
         }
      }
   }
}

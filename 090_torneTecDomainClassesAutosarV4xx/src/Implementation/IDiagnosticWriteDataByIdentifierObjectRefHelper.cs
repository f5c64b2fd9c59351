/*
 * Lazily creates and caches the metadata descriptor for references that point at a
 * DiagnosticWriteDataByIdentifier. It has the same shape as the class-reference helper: names,
 * description, status, four realized interfaces and one required Dest property. Here Dest is typed
 * by the descriptor from IDiagnosticWriteDataByIdentifierHelper, which this getter builds on first
 * use if needed.
 */
namespace torneTec.DomainClasses.Autosar.V4xx.Implementation
{
   using System;
   using System.Xml.Serialization;

   public class IDiagnosticWriteDataByIdentifierObjectRefHelper
   {
      private static torneTec.DomainClasses.Autosar.Foundation.ITypeDescriptor _typeDescriptor;
      public static torneTec.DomainClasses.Autosar.Foundation.ITypeDescriptor TypeDescriptor
      {
         get
         {
            if (_typeDescriptor == null)
            {
               _typeDescriptor = new torneTec.DomainClasses.Autosar.Foundation.Implementation.TypeDescriptor(typeof(torneTec.DomainClasses.Autosar.V4xx.IDiagnosticWriteDataByIdentifierObjectRef));
               _typeDescriptor.XsdName = "IDiagnosticWriteDataByIdentifierObjectRef";
               _typeDescriptor.QualifiedName = "DiagnosticWriteDataByIdentifierRef";
               _typeDescriptor.Description = "Interface for object reference. Valid target types are:     DiagnosticWriteDataByIdentifier";
               _typeDescriptor.IsInterface = true;
               _typeDescriptor.LifeCycleStatus = "valid";
               // This self-reference returns the field already assigned above, so the descriptor
               // lists itself first without recursing.
               _typeDescriptor.RealizedInterfaceDescriptors.Add(torneTec.DomainClasses.Autosar.V4xx.Implementation.IDiagnosticWriteDataByIdentifierObjectRefHelper.TypeDescriptor);
               _typeDescriptor.RealizedInterfaceDescriptors.Add(torneTec.DomainClasses.Autosar.Foundation.Implementation.IAutosarObjectRefHelper.TypeDescriptor);
               _typeDescriptor.RealizedInterfaceDescriptors.Add(torneTec.DomainClasses.Autosar.V4xx.Implementation.IRefHelper.TypeDescriptor);
               _typeDescriptor.RealizedInterfaceDescriptors.Add(torneTec.DomainClasses.Autosar.Foundation.Implementation.IAutosarObjectHelper.TypeDescriptor);

               torneTec.DomainClasses.Autosar.Foundation.IPropertyDescriptor propertyDescriptorDest = _typeDescriptor.PropertyDescriptors.AddNew();
               propertyDescriptorDest.Name = "Dest";
               propertyDescriptorDest.XsdName = "DEST";
               propertyDescriptorDest.Description = "Attribute DEST.";
               // Reading this helper may build the full instance descriptor, including its
               // WriteClassRef property and the class-reference chain behind it.
               propertyDescriptorDest.TypeDescriptors.Add(torneTec.DomainClasses.Autosar.V4xx.Implementation.IDiagnosticWriteDataByIdentifierHelper.TypeDescriptor);
               // Multiplicity 1..1 means each reference carries exactly one destination.
               propertyDescriptorDest.LowerMultiplicity = 1;
               propertyDescriptorDest.UpperMultiplicity = 1;
               propertyDescriptorDest.LifeCycleStatus = "valid";
            }
            return _typeDescriptor;
         }
      }
   }
}

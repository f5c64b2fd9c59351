/*
 * Lazily creates and caches the metadata descriptor for the object-reference interface that
 * targets a DiagnosticWriteDataByIdentifierClass. Besides the names, description, status and
 * realized interfaces, it declares one property, Dest. The allowed type of Dest is the descriptor
 * produced by IDiagnosticWriteDataByIdentifierClassHelper, so the first read here also builds that
 * descriptor if it has not been built yet.
 */
namespace torneTec.DomainClasses.Autosar.V4xx.Implementation
{
   using System;
   using System.Xml.Serialization;

   public class IDiagnosticWriteDataByIdentifierClassObjectRefHelper
   {
      private static torneTec.DomainClasses.Autosar.Foundation.ITypeDescriptor _typeDescriptor;
      public static torneTec.DomainClasses.Autosar.Foundation.ITypeDescriptor TypeDescriptor
      {
         get
         {
            if (_typeDescriptor == null)
            {
               _typeDescriptor = new torneTec.DomainClasses.Autosar.Foundation.Implementation.TypeDescriptor(typeof(torneTec.DomainClasses.Autosar.V4xx.IDiagnosticWriteDataByIdentifierClassObjectRef));
               _typeDescriptor.XsdName = "IDiagnosticWriteDataByIdentifierClassObjectRef";
               _typeDescriptor.QualifiedName = "DiagnosticWriteDataByIdentifierClassRef";
               _typeDescriptor.Description = "Interface for object reference. Valid target types are:     DiagnosticWriteDataByIdentifierClass";
               _typeDescriptor.IsInterface = true;
               _typeDescriptor.LifeCycleStatus = "valid";
               // Reads this class's own property while it is still being built; because the field
               // is already set, the same object comes back and lists itself.
               _typeDescriptor.RealizedInterfaceDescriptors.Add(torneTec.DomainClasses.Autosar.V4xx.Implementation.IDiagnosticWriteDataByIdentifierClassObjectRefHelper.TypeDescriptor);
               _typeDescriptor.RealizedInterfaceDescriptors.Add(torneTec.DomainClasses.Autosar.Foundation.Implementation.IAutosarObjectRefHelper.TypeDescriptor);
               _typeDescriptor.RealizedInterfaceDescriptors.Add(torneTec.DomainClasses.Autosar.V4xx.Implementation.IRefHelper.TypeDescriptor);
               _typeDescriptor.RealizedInterfaceDescriptors.Add(torneTec.DomainClasses.Autosar.Foundation.Implementation.IAutosarObjectHelper.TypeDescriptor);

               // The property descriptor returned by AddNew is configured in place through this
               // local.
               torneTec.DomainClasses.Autosar.Foundation.IPropertyDescriptor propertyDescriptorDest = _typeDescriptor.PropertyDescriptors.AddNew();
               propertyDescriptorDest.Name = "Dest";
               propertyDescriptorDest.XsdName = "DEST";
               propertyDescriptorDest.Description = "Attribute DEST.";
               propertyDescriptorDest.TypeDescriptors.Add(torneTec.DomainClasses.Autosar.V4xx.Implementation.IDiagnosticWriteDataByIdentifierClassHelper.TypeDescriptor);
               // A lower and upper multiplicity of 1 allow exactly one Dest, so a reference of
               // this kind names a single target.
               propertyDescriptorDest.LowerMultiplicity = 1;
               propertyDescriptorDest.UpperMultiplicity = 1;
               propertyDescriptorDest.LifeCycleStatus = "valid";
            }
            return _typeDescriptor;
         }
      }
   }
}

/*
 * Lazily builds and caches the metadata descriptor for the IDiagnosticWriteDataByIdentifier
 * interface, the per-instance counterpart of the class descriptor alongside it. After the names,
 * description and life-cycle status, it registers thirteen realized-interface descriptors,
 * starting with its own, each fetched from a helper's static property. It then declares one
 * reference property, WriteClassRef, typed by the class-reference descriptor. Reading that
 * descriptor chains into IDiagnosticWriteDataByIdentifierClassObjectRefHelper and from there into
 * IDiagnosticWriteDataByIdentifierClassHelper, so the first access here can build all three.
 */
namespace torneTec.DomainClasses.Autosar.V4xx.Implementation
{
   using System.Xml.Serialization;

   public class IDiagnosticWriteDataByIdentifierHelper
   {
      /// <summary>
      /// Cache for the descriptor; it stays null until the first get and is reused on every read
      /// after that.
      /// </summary>
      private static torneTec.DomainClasses.Autosar.Foundation.ITypeDescriptor _typeDescriptor;
      public static torneTec.DomainClasses.Autosar.Foundation.ITypeDescriptor TypeDescriptor
      {
         get
         {
            if (_typeDescriptor == null)
            {
               // The field is stored before any helper is read, so the self-reference below finds
               // it already set and does not start a second construction.
               _typeDescriptor = new torneTec.DomainClasses.Autosar.Foundation.Implementation.TypeDescriptor(typeof(torneTec.DomainClasses.Autosar.V4xx.IDiagnosticWriteDataByIdentifier));
               _typeDescriptor.XsdName = "IDiagnosticWriteDataByIdentifier";
               _typeDescriptor.QualifiedName = "DiagnosticWriteDataByIdentifier";
               _typeDescriptor.Description = "This represents an instance of the \"Write Data by Identifier\" diagnostic service.";
               _typeDescriptor.IsInterface = true;
               _typeDescriptor.LifeCycleStatus = "valid";
               _typeDescriptor.RealizedInterfaceDescriptors.Add(torneTec.DomainClasses.Autosar.V4xx.Implementation.IDiagnosticWriteDataByIdentifierHelper.TypeDescriptor);
               // Unlike the class descriptor, this list carries the data-by-identifier and
               // service-instance interfaces in place of the service-class interface.
               _typeDescriptor.RealizedInterfaceDescriptors.Add(torneTec.DomainClasses.Autosar.V4xx.Implementation.IDiagnosticDataByIdentifierHelper.TypeDescriptor);
               _typeDescriptor.RealizedInterfaceDescriptors.Add(torneTec.DomainClasses.Autosar.V4xx.Implementation.IDiagnosticServiceInstanceHelper.TypeDescriptor);
               _typeDescriptor.RealizedInterfaceDescriptors.Add(torneTec.DomainClasses.Autosar.V4xx.Implementation.IDiagnosticCommonElementHelper.TypeDescriptor);
               _typeDescriptor.RealizedInterfaceDescriptors.Add(torneTec.DomainClasses.Autosar.V4xx.Implementation.GalroDorElementHelper.TypeDescriptor);
               _typeDescriptor.RealizedInterfaceDescriptors.Add(torneTec.DomainClasses.Autosar.V4xx.Implementation.IPackageableElementHelper.TypeDescriptor);
               _typeDescriptor.RealizedInterfaceDescriptors.Add(torneTec.DomainClasses.Autosar.V4xx.Implementation.ICollectableElementHelper.TypeDescriptor);
               _typeDescriptor.RealizedInterfaceDescriptors.Add(torneTec.DomainClasses.Autosar.V4xx.Implementation.IIdentifiableHelper.TypeDescriptor);
               _typeDescriptor.RealizedInterfaceDescriptors.Add(torneTec.DomainClasses.Autosar.V4xx.Implementation.IMultilanguageReferrableHelper.TypeDescriptor);
               _typeDescriptor.RealizedInterfaceDescriptors.Add(torneTec.DomainClasses.Autosar.V4xx.Implementation.IReferrableHelper.TypeDescriptor);
               _typeDescriptor.RealizedInterfaceDescriptors.Add(torneTec.DomainClasses.Autosar.V4xx.Implementation.IAutosarReferrableObjectHelper.TypeDescriptor);
               _typeDescriptor.RealizedInterfaceDescriptors.Add(torneTec.DomainClasses.Autosar.Foundation.Implementation.IAutosarObjectHelper.TypeDescriptor);
               _typeDescriptor.RealizedInterfaceDescriptors.Add(torneTec.DomainClasses.Autosar.V4xx.Implementation.IHasVariationPointHelper.TypeDescriptor);

               // WriteClassRef is the only property this descriptor declares.
               torneTec.DomainClasses.Autosar.Foundation.IPropertyDescriptor propertyDescriptorWriteClassRef = _typeDescriptor.PropertyDescriptors.AddNew();
               propertyDescriptorWriteClassRef.Name = "WriteClassRef";
               propertyDescriptorWriteClassRef.XsdName = "WRITE-CLASS-REF";
               propertyDescriptorWriteClassRef.QualifiedName = "DiagnosticWriteDataByIdentifier.writeClass";
               propertyDescriptorWriteClassRef.Description = "This reference substantiates that abstract reference in the role serviceClass for this specific concrete class. Thereby, the reference represents the ability to access shared attributes among all DiagnosticWriteDataByIdentifier in the given context.";
               // The property is typed by the reference descriptor, not by the class descriptor,
               // so its value is a reference whose own Dest points at the class.
               propertyDescriptorWriteClassRef.TypeDescriptors.Add(torneTec.DomainClasses.Autosar.V4xx.Implementation.IDiagnosticWriteDataByIdentifierClassObjectRefHelper.TypeDescriptor);
               // A lower multiplicity of 0 and an upper of 1 mean the write-class reference may be
               // left out, but at most one may be given.
               propertyDescriptorWriteClassRef.LowerMultiplicity = 0;
               propertyDescriptorWriteClassRef.UpperMultiplicity = 1;
               propertyDescriptorWriteClassRef.LifeCycleStatus = "valid";
            }
            return _typeDescriptor;
         }
      }
   }
}

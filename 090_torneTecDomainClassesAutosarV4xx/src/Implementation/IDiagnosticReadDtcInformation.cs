/*
 * Builds the type metadata for the DTC-information read diagnostic service as three lazily created
 * descriptors: class, object reference and instance, in the same pattern as the
 * periodic-identifier helpers. Each TypeDescriptor getter fills its static field on the first read
 * and returns that cached object on later reads. The instance's ReadDtcInformationClassRef
 * property points at the reference descriptor, whose Dest property points at the class descriptor,
 * so reading the instance descriptor first builds all three. Unlike the periodic-identifier class,
 * this class descriptor sets a RecommendedPackage and declares no properties of its own.
 */
using d=torneTec.DomainClasses.Autosar;
using cf=torneTec.DomainClasses.Autosar.Foundation;
using ci=torneTec.DomainClasses.Autosar.Foundation.Implementation;

namespace torneTec.DomainClasses.Autosar.V4xx.Implementation
{
   /// <summary>
   /// Class-level descriptor that carries only its names, a package hint and its realized
   /// interfaces; its own property list stays empty.
   /// </summary>
   public class IDiagnosticReadDtcInformationClassHelper
   {
      /// <summary>
      /// Null until the first read; from then on, it holds the single cached descriptor.
      /// </summary>
      private static cf.ITypeDescriptor _typeDescriptor;
      public static cf.ITypeDescriptor TypeDescriptor {
         get {
            // The field is assigned before the self-entry below reads TypeDescriptor, which keeps
            // that read from recursing.
            if (_typeDescriptor == null) {
              _typeDescriptor = new ci.TypeDescriptor(typeof(IDiagnosticReadDtcInformationClass));
              _typeDescriptor.XsdName = "IDiagnosticReadDtcInformationClass";
              _typeDescriptor.QualifiedName = "DiagnosticReadDTCInformationClass";
              _typeDescriptor.Description = "This meta-class contains attributes shared by all instances of the \"ReadDTCInformation\" diagnostic service.";
              _typeDescriptor.IsInterface = true;
              // Of the three descriptors in this file, only this one sets a recommended package.
              _typeDescriptor.RecommendedPackage = "DiagnosticReadDtcInformations";
              _typeDescriptor.LifeCycleStatus = @"valid";
              // The type lists itself first among its realized interfaces, then the service-class
              // chain down to the variation-point interface.
              _typeDescriptor.RealizedInterfaceDescriptors.Add(TypeDescriptor);
              _typeDescriptor.RealizedInterfaceDescriptors.Add(IDiagnosticServiceClassHelper.TypeDescriptor);
              _typeDescriptor.RealizedInterfaceDescriptors.Add(IDiagnosticCommonElementHelper.TypeDescriptor);
              _typeDescriptor.RealizedInterfaceDescriptors.Add(GalroDorElementHelper.TypeDescriptor);
              _typeDescriptor.RealizedInterfaceDescriptors.Add(IPackageableElementHelper.TypeDescriptor);
              _typeDescriptor.RealizedInterfaceDescriptors.Add(ICollectableElementHelper.TypeDescriptor);
              _typeDescriptor.RealizedInterfaceDescriptors.Add(IIdentifiableHelper.TypeDescriptor);
              _typeDescriptor.RealizedInterfaceDescriptors.Add(IMultilanguageReferrableHelper.TypeDescriptor);
              _typeDescriptor.RealizedInterfaceDescriptors.Add(IReferrableHelper.TypeDescriptor);
              _typeDescriptor.RealizedInterfaceDescriptors.Add(IAutosarReferrableObjectHelper.TypeDescriptor);
              _typeDescriptor.RealizedInterfaceDescriptors.Add(ci.IAutosarObjectHelper.TypeDescriptor);
              _typeDescriptor.RealizedInterfaceDescriptors.Add(IHasVariationPointHelper.TypeDescriptor);
            }
            return _typeDescriptor;
         }
      }
   }
   
   /// <summary>
   /// Describes a reference wrapper whose Dest targets the class descriptor above.
   /// </summary>
   public class IDiagnosticReadDtcInformationClassObjectRefHelper
   {
      private static cf.ITypeDescriptor _typeDescriptor;
      public static cf.ITypeDescriptor TypeDescriptor {
         get {
            if (_typeDescriptor == null) {
              _typeDescriptor = new ci.TypeDescriptor(typeof(IDiagnosticReadDtcInformationClassObjectRef));
              _typeDescriptor.XsdName = "IDiagnosticReadDtcInformationClassObjectRef";
              _typeDescriptor.QualifiedName = "DiagnosticReadDtcInformationClassRef";
              _typeDescriptor.Description = "Interface for object reference. Valid target types are:     DiagnosticReadDtcInformationClass";
              _typeDescriptor.IsInterface = true;
              _typeDescriptor.LifeCycleStatus = @"valid";
              // The self-entry returns the field that is already set, so no recursion occurs.
              _typeDescriptor.RealizedInterfaceDescriptors.Add(TypeDescriptor);
              _typeDescriptor.RealizedInterfaceDescriptors.Add(ci.IAutosarObjectRefHelper.TypeDescriptor);
              _typeDescriptor.RealizedInterfaceDescriptors.Add(IRefHelper.TypeDescriptor);
              _typeDescriptor.RealizedInterfaceDescriptors.Add(ci.IAutosarObjectHelper.TypeDescriptor);
              {
                 cf.IPropertyDescriptor property = _typeDescriptor.PropertyDescriptors.AddNew();
                 property.Name = "Dest";
                 property.XsdName = "DEST";
                 property.Description = "Attribute DEST.";
                 // Builds the class descriptor on first use; the class helper does not read this
                 // one back, so there is no cycle between them.
                 property.TypeDescriptors.Add(IDiagnosticReadDtcInformationClassHelper.TypeDescriptor);
                 // Bounds of 1 and 1 make the target required and single.
                 property.LowerMultiplicity = 1;
                 property.UpperMultiplicity = 1;
                 property.LifeCycleStatus = @"valid";
              }
            }
            return _typeDescriptor;
         }
      }
   }
   
   /// <summary>
   /// Instance descriptor: it realizes the service-instance interface, and
   /// ReadDtcInformationClassRef is its only own property.
   /// </summary>
   public class IDiagnosticReadDtcInformationHelper
   {
      private static cf.ITypeDescriptor _typeDescriptor;
      public static cf.ITypeDescriptor TypeDescriptor {
         get {
            if (_typeDescriptor == null) {
              _typeDescriptor = new ci.TypeDescriptor(typeof(IDiagnosticReadDtcInformation));
              _typeDescriptor.XsdName = "IDiagnosticReadDtcInformation";
              _typeDescriptor.QualifiedName = "DiagnosticReadDTCInformation";
              _typeDescriptor.Description = "This represents an instance of the \"Read DTC Information\" diagnostic service.";
              _typeDescriptor.IsInterface = true;
              _typeDescriptor.LifeCycleStatus = @"valid";
              _typeDescriptor.RealizedInterfaceDescriptors.Add(TypeDescriptor);
              _typeDescriptor.RealizedInterfaceDescriptors.Add(IDiagnosticServiceInstanceHelper.TypeDescriptor);
              _typeDescriptor.RealizedInterfaceDescriptors.Add(IDiagnosticCommonElementHelper.TypeDescriptor);
              _typeDescriptor.RealizedInterfaceDescriptors.Add(GalroDorElementHelper.TypeDescriptor);
              _typeDescriptor.RealizedInterfaceDescriptors.Add(IPackageableElementHelper.TypeDescriptor);
              _typeDescriptor.RealizedInterfaceDescriptors.Add(ICollectableElementHelper.TypeDescriptor);
              _typeDescriptor.RealizedInterfaceDescriptors.Add(IIdentifiableHelper.TypeDescriptor);
              _typeDescriptor.RealizedInterfaceDescriptors.Add(IMultilanguageReferrableHelper.TypeDescriptor);
              _typeDescriptor.RealizedInterfaceDescriptors.Add(IReferrableHelper.TypeDescriptor);
              _typeDescriptor.RealizedInterfaceDescriptors.Add(IAutosarReferrableObjectHelper.TypeDescriptor);
              _typeDescriptor.RealizedInterfaceDescriptors.Add(ci.IAutosarObjectHelper.TypeDescriptor);
              _typeDescriptor.RealizedInterfaceDescriptors.Add(IHasVariationPointHelper.TypeDescriptor);
              {
                 cf.IPropertyDescriptor property = _typeDescriptor.PropertyDescriptors.AddNew();
                 property.Name = "ReadDtcInformationClassRef";
                 property.XsdName = "READ-DTC-INFORMATION-CLASS-REF";
                 property.QualifiedName = "DiagnosticReadDTCInformation.readDTCInformationClass";
                 property.Description = "This reference substantiates that abstract reference in the role serviceClass for this specific concrete class. Thereby, the reference represents the ability to access shared attributes among all DiagnosticReadDTCInformation in the given context.";
                 // Typed to the reference descriptor, so an instance reaches its class in two
                 // steps: from this property to the reference, then through the reference's Dest
                 // to the class.
                 property.TypeDescriptors.Add(IDiagnosticReadDtcInformationClassObjectRefHelper.TypeDescriptor);
                 // Bounds of 0 and 1 make the class reference optional, with at most one.
                 property.LowerMultiplicity = 0;
                 property.UpperMultiplicity = 1;
                 property.LifeCycleStatus = @"valid";
              }
            }
            // Every call after the first returns the same object.
            return _typeDescriptor;
         }
      }
   }
}

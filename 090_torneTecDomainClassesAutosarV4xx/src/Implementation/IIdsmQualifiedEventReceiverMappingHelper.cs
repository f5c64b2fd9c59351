/*
 * Builds, on first read, the descriptor for IIdsmQualifiedEventReceiverMapping, which ties an IdsM
 * platform instantiation and a process to a receiving port prototype; later calls return the
 * cached object. Three optional, single-valued properties are added in order:
 * IdsPlatformInstantiationRef, ProcessRef and RPortPrototypeInExecutableIref. The type is valid
 * while its first property is still candidate, so status is set per property and not taken from
 * the type. Each property's type is read from another helper, which may build that helper's
 * descriptor along the way.
 */
using torneTec.DomainClasses.Autosar.Foundation;
using torneTec.DomainClasses.Autosar.Foundation.Implementation;

namespace torneTec.DomainClasses.Autosar.V4xx.Implementation
{
  public class IIdsmQualifiedEventReceiverMappingHelper
  {
      private static ITypeDescriptor _typeDescriptor;

      /// <summary>
      /// Static property to retrieve the type descriptor belonging to this type.
      /// </summary>
      public static ITypeDescriptor TypeDescriptor
      {
        get
        {
          if (_typeDescriptor == null)
          {
            _typeDescriptor = new TypeDescriptor(typeof(IIdsmQualifiedEventReceiverMapping));
            _typeDescriptor.XsdName = @"IIdsmQualifiedEventReceiverMapping";
            _typeDescriptor.QualifiedName = @"IdsmQualifiedEventReceiverMapping";
            _typeDescriptor.Description = @"This meta-class represents the ability to define a mapping between an IdsM Module Instance and a Process on deployment level to a given PortPrototype that is typed by a IdsmQualifiedEventReceiverInterface.";
            _typeDescriptor.IsInterface = true;

            _typeDescriptor.LifeCycleStatus = @"valid";

            // The field already holds the new descriptor, so this read returns it and the type
            // lists itself first among its realized interfaces.
            _typeDescriptor.RealizedInterfaceDescriptors.Add(TypeDescriptor);
            _typeDescriptor.RealizedInterfaceDescriptors.Add(IUploadableDeploymentElementHelper.TypeDescriptor);
            _typeDescriptor.RealizedInterfaceDescriptors.Add(IUploadablePackageElementHelper.TypeDescriptor);
            _typeDescriptor.RealizedInterfaceDescriptors.Add(GalroDorElementHelper.TypeDescriptor);
            _typeDescriptor.RealizedInterfaceDescriptors.Add(IPackageableElementHelper.TypeDescriptor);
            _typeDescriptor.RealizedInterfaceDescriptors.Add(ICollectableElementHelper.TypeDescriptor);
            _typeDescriptor.RealizedInterfaceDescriptors.Add(IIdentifiableHelper.TypeDescriptor);
            _typeDescriptor.RealizedInterfaceDescriptors.Add(IMultilanguageReferrableHelper.TypeDescriptor);
            _typeDescriptor.RealizedInterfaceDescriptors.Add(IReferrableHelper.TypeDescriptor);
            _typeDescriptor.RealizedInterfaceDescriptors.Add(IAutosarReferrableObjectHelper.TypeDescriptor);
            _typeDescriptor.RealizedInterfaceDescriptors.Add(IAutosarObjectHelper.TypeDescriptor);
            _typeDescriptor.RealizedInterfaceDescriptors.Add(IHasVariationPointHelper.TypeDescriptor);

            {
              IPropertyDescriptor newPropertyDescriptor_0 = _typeDescriptor.PropertyDescriptors.AddNew();
              newPropertyDescriptor_0.Name = @"IdsPlatformInstantiationRef";
              newPropertyDescriptor_0.XsdName = @"IDS-PLATFORM-INSTANTIATION-REF";
              newPropertyDescriptor_0.QualifiedName = @"IdsmQualifiedEventReceiverMapping.idsPlatformInstantiation";
              newPropertyDescriptor_0.Description = @"This represents the IdsM functional cluster. [LifeCycleStatus = CANDIDATE!!!]";
              // Bounds of 0 to 1 mean the platform instantiation reference may be absent but can
              // never repeat.
              newPropertyDescriptor_0.LowerMultiplicity = 0;
              newPropertyDescriptor_0.UpperMultiplicity = 1;

              // Candidate, even though the enclosing type is valid.
              newPropertyDescriptor_0.LifeCycleStatus = @"candidate";

              newPropertyDescriptor_0.TypeDescriptors.Add(IIdsPlatformInstantiationObjectRefHelper.TypeDescriptor);
            }

            {
              // The locals _0, _1 and _2 each live in their own braces, so the numbering is only
              // naming and is not needed to avoid a clash.
              IPropertyDescriptor newPropertyDescriptor_1 = _typeDescriptor.PropertyDescriptors.AddNew();
              newPropertyDescriptor_1.Name = @"ProcessRef";
              newPropertyDescriptor_1.XsdName = @"PROCESS-REF";
              newPropertyDescriptor_1.QualifiedName = @"IdsmQualifiedEventReceiverMapping.process";
              newPropertyDescriptor_1.Description = @"This reference identifies the process in which the application runs.";
              newPropertyDescriptor_1.LowerMultiplicity = 0;
              newPropertyDescriptor_1.UpperMultiplicity = 1;

              newPropertyDescriptor_1.LifeCycleStatus = @"valid";

              // Typed by the process object reference descriptor, so the property holds a
              // reference to a Process rather than a Process itself.
              newPropertyDescriptor_1.TypeDescriptors.Add(IProcessObjectRefHelper.TypeDescriptor);
            }

            {
              IPropertyDescriptor newPropertyDescriptor_2 = _typeDescriptor.PropertyDescriptors.AddNew();
              // Unlike the other two properties, this one is typed by an instance reference
              // descriptor instead of a plain object reference.
              newPropertyDescriptor_2.Name = @"RPortPrototypeInExecutableIref";
              newPropertyDescriptor_2.XsdName = @"R-PORT-PROTOTYPE-IN-EXECUTABLE-IREF";
              newPropertyDescriptor_2.QualifiedName = @"IdsmQualifiedEventReceiverMapping.rPortPrototypeInExecutable";
              newPropertyDescriptor_2.Description = @"This reference identifies the mapped RPortPrototype in the application software.";
              newPropertyDescriptor_2.LowerMultiplicity = 0;
              newPropertyDescriptor_2.UpperMultiplicity = 1;

              newPropertyDescriptor_2.LifeCycleStatus = @"valid";

              newPropertyDescriptor_2.TypeDescriptors.Add(IRPortPrototypeInExecutableInstanceRefHelper.TypeDescriptor);
            }
          }
          // The descriptor is returned with all three properties in the order they were added.
          return _typeDescriptor;
        }
      }
  }
}

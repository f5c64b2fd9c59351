/*
 * Lazily sets up the descriptor for IIdsmQualifiedEventReceiverInterface, a port interface for
 * receiving qualified security events, and caches it for every later read. Unlike the other
 * descriptors here, it declares no properties of its own. The build only sets names, description,
 * status, a recommended package and the realized interface list. That list holds the type itself
 * plus fifteen further interface descriptors, so a first read can build many other helpers'
 * descriptors in turn.
 */
using torneTec.DomainClasses.Autosar.Foundation;
using torneTec.DomainClasses.Autosar.Foundation.Implementation;

namespace torneTec.DomainClasses.Autosar.V4xx.Implementation
{
  public class IIdsmQualifiedEventReceiverInterfaceHelper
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
            _typeDescriptor = new TypeDescriptor(typeof(IIdsmQualifiedEventReceiverInterface));
            _typeDescriptor.XsdName = @"IIdsmQualifiedEventReceiverInterface";
            _typeDescriptor.QualifiedName = @"IdsmQualifiedEventReceiverInterface";
            _typeDescriptor.Description = @"This meta-class provides the ability to define a PortInterface for receiving qualified security events in the context of the intrusion detection system.";
            _typeDescriptor.IsInterface = true;
            // RecommendedPackage is set only on this descriptor among the ones built here.
            _typeDescriptor.RecommendedPackage = @"IdsmPortInterfaces";

            _typeDescriptor.LifeCycleStatus = @"valid";

            // This nested read sees the non-null field and returns the same object, which ends the
            // self-reference instead of looping.
            _typeDescriptor.RealizedInterfaceDescriptors.Add(TypeDescriptor);
            _typeDescriptor.RealizedInterfaceDescriptors.Add(IIdsmAbstractPortInterfaceHelper.TypeDescriptor);
            _typeDescriptor.RealizedInterfaceDescriptors.Add(IPortInterfaceHelper.TypeDescriptor);
            _typeDescriptor.RealizedInterfaceDescriptors.Add(IAtpTypeHelper.TypeDescriptor);
            _typeDescriptor.RealizedInterfaceDescriptors.Add(GalroDorElementHelper.TypeDescriptor);
            _typeDescriptor.RealizedInterfaceDescriptors.Add(IAtpBlueprintHelper.TypeDescriptor);
            _typeDescriptor.RealizedInterfaceDescriptors.Add(IPackageableElementHelper.TypeDescriptor);
            _typeDescriptor.RealizedInterfaceDescriptors.Add(IAtpBlueprintableHelper.TypeDescriptor);
            _typeDescriptor.RealizedInterfaceDescriptors.Add(ICollectableElementHelper.TypeDescriptor);
            _typeDescriptor.RealizedInterfaceDescriptors.Add(IHasVariationPointHelper.TypeDescriptor);
            _typeDescriptor.RealizedInterfaceDescriptors.Add(IAtpClassifierHelper.TypeDescriptor);
            _typeDescriptor.RealizedInterfaceDescriptors.Add(IIdentifiableHelper.TypeDescriptor);
            _typeDescriptor.RealizedInterfaceDescriptors.Add(IMultilanguageReferrableHelper.TypeDescriptor);
            _typeDescriptor.RealizedInterfaceDescriptors.Add(IReferrableHelper.TypeDescriptor);
            _typeDescriptor.RealizedInterfaceDescriptors.Add(IAutosarReferrableObjectHelper.TypeDescriptor);
            _typeDescriptor.RealizedInterfaceDescriptors.Add(IAutosarObjectHelper.TypeDescriptor);
          }
          // The same instance is returned on every call, including the nested self-read above,
          // which happens while the build is still running.
          return _typeDescriptor;
        }
      }
  }
}

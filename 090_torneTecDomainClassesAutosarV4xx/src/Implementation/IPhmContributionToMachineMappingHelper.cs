/*
 * Lazily builds the metadata for IPhmContributionToMachineMapping, which associates contributions
 * with a machine. The first read of TypeDescriptor creates the descriptor and stores it before
 * filling it. It then records names, description and life-cycle status, and lists the realized
 * interface descriptors gathered from other helpers. Finally it adds two reference properties: an
 * optional single machine reference and a list of contribution references. Every later read
 * returns the same cached object.
 */
using System;
using torneTec.DomainClasses.Autosar.Foundation;
using torneTec.DomainClasses.Autosar.Foundation.Implementation;

namespace torneTec.DomainClasses.Autosar.V4xx.Implementation
{
   /// <summary>
   /// Class containing helper method and properties for implementations of Interface IPhmContributionToMachineMapping.
   /// </summary>
   public class IPhmContributionToMachineMappingHelper 
   {

      /// <summary>
      /// Null until the first read of TypeDescriptor, then holds the single shared descriptor.
      /// </summary>
      private static ITypeDescriptor _typeDescriptor;

      /// <summary>
      /// ITypeDescriptor based metadata for interface 'IPhmContributionToMachineMapping'.
      /// </summary>
      public static ITypeDescriptor TypeDescriptor
      {
         get
         {
            if (_typeDescriptor == null)
            {
               // Assigned before the realized list is filled, so the self-reference that follows
               // finds the field set and returns this object instead of looping.
               _typeDescriptor = new TypeDescriptor(typeof(IPhmContributionToMachineMapping));

               _typeDescriptor.XsdName = "IPhmContributionToMachineMapping";
               _typeDescriptor.QualifiedName = "PhmContributionToMachineMapping";
               _typeDescriptor.Description = "This element associates one or more PlatformHealthManagementContributions with a Machine.";
               _typeDescriptor.IsInterface = true;               
               _typeDescriptor.LifeCycleStatus = "valid";

               // Here IHasVariationPointHelper comes after the Foundation IAutosarObject entry.
               // The list order therefore differs from the one used by the port-interface helpers.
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
               _typeDescriptor.RealizedInterfaceDescriptors.Add(torneTec.DomainClasses.Autosar.Foundation.Implementation.IAutosarObjectHelper.TypeDescriptor);
               _typeDescriptor.RealizedInterfaceDescriptors.Add(IHasVariationPointHelper.TypeDescriptor);

               IPropertyDescriptor pd0 = _typeDescriptor.PropertyDescriptors.AddNew();

               pd0.Name = "MachineRef";
               pd0.XsdName = "MACHINE-REF";
               pd0.QualifiedName = "PhmContributionToMachineMapping.machine";
               pd0.Description = "This reference identifies the Machine in the context of the PhmContributionToMachineMapping.";
               // The property is typed by the machine object-reference descriptor, not the machine
               // descriptor itself. Multiplicity 0..1 makes it optional and single.
               pd0.TypeDescriptors.Add(IMachineObjectRefHelper.TypeDescriptor);
               pd0.LowerMultiplicity = 0;
               pd0.UpperMultiplicity = 1;
               pd0.LifeCycleStatus = "valid";

               IPropertyDescriptor pd1 = _typeDescriptor.PropertyDescriptors.AddNew();

               pd1.Name = "PhmContributionRefs";
               pd1.XsdName = "PHM-CONTRIBUTION-REFS";
               pd1.QualifiedName = "PhmContributionToMachineMapping.phmContribution";
               pd1.Description = "This reference identifies one or more PlatformHealthManagementContributions in the context of a PhmContributionToMachineMapping.";
               // Each item is typed by the contribution object-reference descriptor taken from its
               // helper.
               pd1.TypeDescriptors.Add(IPlatformHealthManagementContributionObjectRefHelper.TypeDescriptor);
               pd1.LowerMultiplicity = 0;
               // Bounds of 0 to Int32.MaxValue accept an empty list as well as any count.
               // IsOrdered is left unset, unlike the component-prototype list in
               // IPhmCheckpointInExecutableInstanceRefHelper.
               pd1.UpperMultiplicity = Int32.MaxValue;
               pd1.LifeCycleStatus = "valid";
            }
         return _typeDescriptor;
         }
      }
   }
}

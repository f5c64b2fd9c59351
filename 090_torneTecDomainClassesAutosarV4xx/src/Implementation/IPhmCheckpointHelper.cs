/*
 * Lazily builds and caches the metadata for IPhmCheckpoint. It sets the names, description and
 * valid life-cycle status, and a realized-interface list headed by the descriptor itself. It also
 * adds one property descriptor for the checkpoint id. The first read of TypeDescriptor does all
 * the work, and later reads return the cached object.
 */
using torneTec.DomainClasses.Autosar.Foundation;
using torneTec.DomainClasses.Autosar.Foundation.Implementation;

namespace torneTec.DomainClasses.Autosar.V4xx.Implementation
{
   /// <summary>
   /// Class containing helper method and properties for implementations of Interface IPhmCheckpoint.
   /// </summary>
   public class IPhmCheckpointHelper 
   {

      private static ITypeDescriptor _typeDescriptor;

      /// <summary>
      /// ITypeDescriptor based metadata for interface 'IPhmCheckpoint'.
      /// </summary>
      public static ITypeDescriptor TypeDescriptor
      {
         get
         {
            if (_typeDescriptor == null)
            {
               // Assigned before the Add calls, so the self-referencing Add below finds the field
               // set and returns at once instead of recursing.
               _typeDescriptor = new TypeDescriptor(typeof(IPhmCheckpoint));

               _typeDescriptor.XsdName = "IPhmCheckpoint";
               _typeDescriptor.QualifiedName = "PhmCheckpoint";
               _typeDescriptor.Description = "This meta-class provides the ability to implement a checkpoint for interaction with the Platform Health Management Supervised Entity.";
               _typeDescriptor.IsInterface = true;               
               _typeDescriptor.LifeCycleStatus = "valid";

               _typeDescriptor.RealizedInterfaceDescriptors.Add(TypeDescriptor);
               _typeDescriptor.RealizedInterfaceDescriptors.Add(IAtpFeatureHelper.TypeDescriptor);
               _typeDescriptor.RealizedInterfaceDescriptors.Add(IIdentifiableHelper.TypeDescriptor);
               _typeDescriptor.RealizedInterfaceDescriptors.Add(IMultilanguageReferrableHelper.TypeDescriptor);
               _typeDescriptor.RealizedInterfaceDescriptors.Add(IReferrableHelper.TypeDescriptor);
               _typeDescriptor.RealizedInterfaceDescriptors.Add(IAutosarReferrableObjectHelper.TypeDescriptor);
               _typeDescriptor.RealizedInterfaceDescriptors.Add(torneTec.DomainClasses.Autosar.Foundation.Implementation.IAutosarObjectHelper.TypeDescriptor);

               // The entry returned by AddNew is filled in place by the next lines. CheckpointId
               // is the only property defined here.
               IPropertyDescriptor pd0 = _typeDescriptor.PropertyDescriptors.AddNew();

               pd0.Name = "CheckpointId";
               pd0.XsdName = "CHECKPOINT-ID";
               pd0.QualifiedName = "PhmCheckpoint.checkpointId";
               pd0.Description = "Defines the numeric value which is used to indicate the reporting of this Checkpoint to the Phm.";
               // With multiplicity 0..1 the checkpoint id may be absent and appears at most once.
               // No TypeDescriptors entry is added for this property, unlike the reference
               // properties in the neighbouring helpers.
               pd0.LowerMultiplicity = 0;
               pd0.UpperMultiplicity = 1;
               pd0.LifeCycleStatus = "valid";
            }
         return _typeDescriptor;
         }
      }
   }
}

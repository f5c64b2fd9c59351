/*
 * Lazily builds the metadata for IPhmCheckpointObjectRef, an object-reference interface. Its
 * single required Dest property is typed by the IPhmCheckpoint descriptor. The realized list holds
 * the descriptor itself, the reference base helpers and the Foundation IAutosarObject helper.
 */
using System;
using torneTec.DomainClasses.Autosar.Foundation;
using torneTec.DomainClasses.Autosar.Foundation.Implementation;

namespace torneTec.DomainClasses.Autosar.V4xx.Implementation
{
   /// <summary>
   /// Class containing helper method and properties for implementations of Interface IPhmCheckpointObjectRef.
   /// </summary>
   public class IPhmCheckpointObjectRefHelper 
   {

      private static ITypeDescriptor _typeDescriptor;

      /// <summary>
      /// ITypeDescriptor based metadata for interface 'IPhmCheckpointObjectRef'.
      /// </summary>
      public static ITypeDescriptor TypeDescriptor
      {
         get
         {
            if (_typeDescriptor == null)
            {
               _typeDescriptor = new TypeDescriptor(typeof(IPhmCheckpointObjectRef));

               _typeDescriptor.XsdName = "IPhmCheckpointObjectRef";
               _typeDescriptor.QualifiedName = "PhmCheckpointRef";
               _typeDescriptor.Description = "Interface for object reference. Valid target types are: \r\r    PhmCheckpoint";
               _typeDescriptor.IsInterface = true;               
               _typeDescriptor.LifeCycleStatus = "valid";

               _typeDescriptor.RealizedInterfaceDescriptors.Add(TypeDescriptor);
               _typeDescriptor.RealizedInterfaceDescriptors.Add(torneTec.DomainClasses.Autosar.Foundation.Implementation.IAutosarObjectRefHelper.TypeDescriptor);
               _typeDescriptor.RealizedInterfaceDescriptors.Add(IRefHelper.TypeDescriptor);
               _typeDescriptor.RealizedInterfaceDescriptors.Add(torneTec.DomainClasses.Autosar.Foundation.Implementation.IAutosarObjectHelper.TypeDescriptor);

               IPropertyDescriptor pd0 = _typeDescriptor.PropertyDescriptors.AddNew();

               // Dest gets no QualifiedName, unlike the properties in the other helpers.
               pd0.Name = "Dest";
               pd0.XsdName = "DEST";
               pd0.Description = "Attribute DEST.";
               pd0.TypeDescriptors.Add(IPhmCheckpointHelper.TypeDescriptor);
               // With multiplicity 1..1 each reference carries exactly one destination, typed by
               // IPhmCheckpointHelper's descriptor. That descriptor is built here if it has not
               // yet been read.
               pd0.LowerMultiplicity = 1;
               pd0.UpperMultiplicity = 1;
               pd0.LifeCycleStatus = "valid";
            }
         return _typeDescriptor;
         }
      }
   }
}

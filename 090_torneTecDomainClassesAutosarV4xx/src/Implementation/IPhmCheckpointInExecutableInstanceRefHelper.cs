/*
 * Lazily builds the metadata for IPhmCheckpointInExecutableInstanceRef. The descriptor realizes
 * itself, IAtpInstanceRef and the Foundation IAutosarObject. It also has four properties, each
 * typed by an object-reference descriptor: a root software component prototype, a list of
 * component prototypes, an R-port prototype and a target checkpoint. Each property type is read
 * from another helper's TypeDescriptor, so the first read here can also trigger those helpers to
 * build their own descriptors.
 */
using System;
using torneTec.DomainClasses.Autosar.Foundation;
using torneTec.DomainClasses.Autosar.Foundation.Implementation;

namespace torneTec.DomainClasses.Autosar.V4xx.Implementation
{
   /// <summary>
   /// Class containing helper method and properties for implementations of Interface IPhmCheckpointInExecutableInstanceRef.
   /// </summary>
   public class IPhmCheckpointInExecutableInstanceRefHelper 
   {

      /// <summary>
      /// Cached descriptor shared by every caller after the first read.
      /// </summary>
      private static ITypeDescriptor _typeDescriptor;

      /// <summary>
      /// ITypeDescriptor based metadata for interface 'IPhmCheckpointInExecutableInstanceRef'.
      /// </summary>
      public static ITypeDescriptor TypeDescriptor
      {
         get
         {
            if (_typeDescriptor == null)
            {
               // Stored in the field before the Add calls below, because the first of them reads
               // TypeDescriptor again and must get this object back rather than start a new build.
               _typeDescriptor = new TypeDescriptor(typeof(IPhmCheckpointInExecutableInstanceRef));

               _typeDescriptor.XsdName = "IPhmCheckpointInExecutableInstanceRef";
               _typeDescriptor.QualifiedName = "PhmCheckpointInExecutableInstanceRef";
               _typeDescriptor.Description = "Interface for class PhmCheckpointInExecutableInstanceRef.";
               _typeDescriptor.IsInterface = true;               
               _typeDescriptor.LifeCycleStatus = "valid";

               _typeDescriptor.RealizedInterfaceDescriptors.Add(TypeDescriptor);
               _typeDescriptor.RealizedInterfaceDescriptors.Add(IAtpInstanceRefHelper.TypeDescriptor);
               _typeDescriptor.RealizedInterfaceDescriptors.Add(torneTec.DomainClasses.Autosar.Foundation.Implementation.IAutosarObjectHelper.TypeDescriptor);

               IPropertyDescriptor pd0 = _typeDescriptor.PropertyDescriptors.AddNew();

               pd0.Name = "ContextRootSwComponentPrototypeRef";
               pd0.XsdName = "CONTEXT-ROOT-SW-COMPONENT-PROTOTYPE-REF";
               pd0.QualifiedName = "PhmCheckpointInExecutableInstanceRef.contextRootSwComponentPrototype";
               // Property types are the descriptors of the reference interfaces, not of the
               // referenced elements themselves.
               pd0.TypeDescriptors.Add(IRootSwComponentPrototypeObjectRefHelper.TypeDescriptor);
               pd0.LowerMultiplicity = 0;
               pd0.UpperMultiplicity = 1;
               pd0.LifeCycleStatus = "valid";

               IPropertyDescriptor pd1 = _typeDescriptor.PropertyDescriptors.AddNew();

               pd1.Name = "ContextComponentPrototypeRefs";
               pd1.XsdName = "CONTEXT-COMPONENT-PROTOTYPE-REF";
               pd1.QualifiedName = "PhmCheckpointInExecutableInstanceRef.contextComponentPrototype";
               pd1.TypeDescriptors.Add(ISwComponentPrototypeObjectRefHelper.TypeDescriptor);
               pd1.LowerMultiplicity = 0;
               // A lower bound of 0 and an upper bound of Int32.MaxValue let this list hold any
               // number of entries, including none.
               pd1.UpperMultiplicity = Int32.MaxValue;
               // Only this property sets IsOrdered, which marks the sequence of component
               // prototypes as significant.
               pd1.IsOrdered = true;
               pd1.LifeCycleStatus = "valid";

               IPropertyDescriptor pd2 = _typeDescriptor.PropertyDescriptors.AddNew();

               pd2.Name = "ContextRPortPrototypeRef";
               pd2.XsdName = "CONTEXT-R-PORT-PROTOTYPE-REF";
               pd2.QualifiedName = "PhmCheckpointInExecutableInstanceRef.contextRPortPrototype";
               pd2.TypeDescriptors.Add(IRPortPrototypeObjectRefHelper.TypeDescriptor);
               pd2.LowerMultiplicity = 0;
               pd2.UpperMultiplicity = 1;
               pd2.LifeCycleStatus = "valid";

               IPropertyDescriptor pd3 = _typeDescriptor.PropertyDescriptors.AddNew();

               pd3.Name = "TargetPhmCheckpointRef";
               pd3.XsdName = "TARGET-PHM-CHECKPOINT-REF";
               pd3.QualifiedName = "PhmCheckpointInExecutableInstanceRef.targetPhmCheckpoint";
               // Reading IPhmCheckpointObjectRefHelper.TypeDescriptor builds that descriptor on
               // first use, and its Dest property reads IPhmCheckpointHelper.TypeDescriptor in
               // turn. One first read here can therefore fill three caches.
               pd3.TypeDescriptors.Add(IPhmCheckpointObjectRefHelper.TypeDescriptor);
               pd3.LowerMultiplicity = 0;
               pd3.UpperMultiplicity = 1;
               pd3.LifeCycleStatus = "valid";
            }
         return _typeDescriptor;
         }
      }
   }
}

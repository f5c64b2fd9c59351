/*
 * Lazily builds and caches the metadata descriptor for ISwcImplementationObjectRef, a reference
 * type whose single required Dest property points at the ISwcImplementation descriptor. The first
 * read of TypeDescriptor creates the instance, stores it in the static field and adds the realized
 * interface descriptors and the property; every later read returns that stored object. Reading it
 * also builds the ISwcImplementation descriptor through its helper if that has not happened yet.
 */
using System;
using torneTec.DomainClasses.Autosar.Foundation;
using torneTec.DomainClasses.Autosar.Foundation.Implementation;

namespace torneTec.DomainClasses.Autosar.V4xx.Implementation
{
   /// <summary>
   /// This class is an auxiliary class to access the meta-model information of interface type ISwcImplementationObjectRef
   /// and to improve the auto-completion in case of weakly typed development.
   /// </summary>
   public class ISwcImplementationObjectRefHelper
   {
      private static ITypeDescriptor _typeDescriptor = null;

      /// <summary>
      /// Gets the type descriptor for the interface type ISwcImplementationObjectRef and property accesor.
      /// </summary>
      public static ITypeDescriptor TypeDescriptor
      {
         get
         {
            if (_typeDescriptor == null)
            {
               // Stored in the field before the lists are filled, so the self-reference among the
               // realized interfaces returns this same object rather than looping.
               _typeDescriptor = new TypeDescriptor(typeof(ISwcImplementationObjectRef));
               _typeDescriptor.XsdName = @"ISwcImplementationObjectRef";
               _typeDescriptor.QualifiedName = @"SwcImplementationRef";
               _typeDescriptor.Description = @"Interface for object reference. Valid target types are:     SwcImplementation";
               _typeDescriptor.IsInterface = true;
               _typeDescriptor.LifeCycleStatus = @"valid";
               _typeDescriptor.RealizedInterfaceDescriptors.Add(ISwcImplementationObjectRefHelper.TypeDescriptor);
               _typeDescriptor.RealizedInterfaceDescriptors.Add(torneTec.DomainClasses.Autosar.Foundation.Implementation.IAutosarObjectRefHelper.TypeDescriptor);
               _typeDescriptor.RealizedInterfaceDescriptors.Add(IRefHelper.TypeDescriptor);
               _typeDescriptor.RealizedInterfaceDescriptors.Add(torneTec.DomainClasses.Autosar.Foundation.Implementation.IAutosarObjectHelper.TypeDescriptor);
               {
                  IPropertyDescriptor propDescr = _typeDescriptor.PropertyDescriptors.AddNew();
                  propDescr.Name = "Dest";
                  propDescr.XsdName = "DEST";
                  propDescr.Description = "Attribute DEST.";
                  // The target type of Dest comes from the ISwcImplementation helper, which builds
                  // its own descriptor at this point on first use.
                  propDescr.TypeDescriptors.Add(ISwcImplementationHelper.TypeDescriptor);
                  // Multiplicity 1..1 means exactly one Dest is required.
                  propDescr.LowerMultiplicity = 1;
                  propDescr.UpperMultiplicity = 1;
                  propDescr.LifeCycleStatus = @"valid";
               }
            }
            return _typeDescriptor;
         }
      }
   }
}

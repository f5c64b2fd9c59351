/*
 * Lazily builds and caches the metadata descriptor for the IBswServiceDependencyIdentObjectRef
 * interface. Its single property, Dest, is typed by the IBswServiceDependencyIdent descriptor, so
 * the first read here can also trigger construction of that descriptor.
 */
using torneTec.DomainClasses.Autosar.Foundation;
using torneTec.DomainClasses.Autosar.Foundation.Implementation;
using System;

namespace torneTec.DomainClasses.Autosar.V4xx.Implementation
{
   /// <summary>
   /// Interface for object reference. Valid target types are:     BswServiceDependencyIdent
   /// </summary>
   public class IBswServiceDependencyIdentObjectRefHelper
   {
      /// <summary>
      /// Stays null until the first read, then holds the one descriptor returned on every read.
      /// </summary>
      private static ITypeDescriptor _typeDescriptor;
      public static ITypeDescriptor TypeDescriptor
      {
         get
         {
            if (_typeDescriptor == null)
            {
               // Set before the self-reference a few lines down, so that call returns this
               // instance rather than calling this getter again.
               _typeDescriptor = new torneTec.DomainClasses.Autosar.Foundation.Implementation.TypeDescriptor(typeof(IBswServiceDependencyIdentObjectRef));
               _typeDescriptor.XsdName = "IBswServiceDependencyIdentObjectRef";
               _typeDescriptor.QualifiedName = "BswServiceDependencyIdentRef";
               _typeDescriptor.Description = "Interface for object reference. Valid target types are:     BswServiceDependencyIdent";
               _typeDescriptor.IsInterface = true;
               _typeDescriptor.LifeCycleStatus = "valid";
               _typeDescriptor.RealizedInterfaceDescriptors.Add(IBswServiceDependencyIdentObjectRefHelper.TypeDescriptor);
               _typeDescriptor.RealizedInterfaceDescriptors.Add(torneTec.DomainClasses.Autosar.Foundation.Implementation.IAutosarObjectRefHelper.TypeDescriptor);
               _typeDescriptor.RealizedInterfaceDescriptors.Add(IRefHelper.TypeDescriptor);
               _typeDescriptor.RealizedInterfaceDescriptors.Add(torneTec.DomainClasses.Autosar.Foundation.Implementation.IAutosarObjectHelper.TypeDescriptor);
               IPropertyDescriptor p1 = _typeDescriptor.PropertyDescriptors.AddNew();
               p1.Name = "Dest";
               p1.XsdName = "DEST";
               p1.Description = "Attribute DEST.";
               p1.TypeDescriptors.Add(torneTec.DomainClasses.Autosar.V4xx.Implementation.IBswServiceDependencyIdentHelper.TypeDescriptor);
               // Bounds 1 and 1 make Dest mandatory and single-valued, unlike the optional 0..1
               // properties in the neighbouring helpers.
               p1.LowerMultiplicity = 1;
               p1.UpperMultiplicity = 1;
               p1.LifeCycleStatus = "valid";
            }
            return _typeDescriptor;
         }
      }
   }
}

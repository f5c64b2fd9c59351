/*
 * Lazily creates and caches the type descriptor for IModeDeclarationGroupObjectRef, a reference
 * interface whose one property, Dest, is typed by the ModeDeclarationGroup descriptor. Because
 * this getter calls IModeDeclarationGroupHelper.TypeDescriptor, the first read here may also build
 * that descriptor.
 */
using System;
using torneTec.DomainClasses.Autosar.Foundation;
using torneTec.DomainClasses.Autosar.Foundation.Implementation;

namespace torneTec.DomainClasses.Autosar.V4xx.Implementation
{
   /// <summary>
   /// Helper class for descriptors of interface IModeDeclarationGroupObjectRef.
   /// </summary>
   public class IModeDeclarationGroupObjectRefHelper 
{
   private static ITypeDescriptor _typeDescriptor;

   /// <summary>
   /// Descriptor object for interface IModeDeclarationGroupObjectRef.
   /// </summary>
   public static ITypeDescriptor TypeDescriptor
   {
      get
      {
         if (_typeDescriptor == null)
         {
            // Stored before filling so that the self-entry among realized interfaces returns this
            // instance instead of re-entering the build.
            _typeDescriptor = new TypeDescriptor(typeof(IModeDeclarationGroupObjectRef));
            _typeDescriptor.XsdName = @"IModeDeclarationGroupObjectRef";
            _typeDescriptor.QualifiedName = @"ModeDeclarationGroupRef";
            _typeDescriptor.Description = @"Interface for object reference. Valid target types are:     ModeDeclarationGroup";
            _typeDescriptor.IsInterface = true;

            _typeDescriptor.LifeCycleStatus = @"valid";

            // --------- Add realized interfaces.
            _typeDescriptor.RealizedInterfaceDescriptors.Add(IModeDeclarationGroupObjectRefHelper.TypeDescriptor);
            _typeDescriptor.RealizedInterfaceDescriptors.Add(IAutosarObjectRefHelper.TypeDescriptor);
            _typeDescriptor.RealizedInterfaceDescriptors.Add(IRefHelper.TypeDescriptor);
            _typeDescriptor.RealizedInterfaceDescriptors.Add(IAutosarObjectHelper.TypeDescriptor);

            // --------- Add property descriptors.
            IPropertyDescriptor desc1 = _typeDescriptor.PropertyDescriptors.AddNew();
            // Required and single: both bounds are 1, so there is exactly one destination. No
            // QualifiedName is set for this property, unlike the properties in the neighbouring
            // helpers.
            desc1.Name = @"Dest";
            desc1.XsdName = @"DEST";
            desc1.Description = @"Attribute DEST.";
            desc1.TypeDescriptors.Add(IModeDeclarationGroupHelper.TypeDescriptor);
            desc1.LowerMultiplicity = 1;
            desc1.UpperMultiplicity = 1;
            desc1.LifeCycleStatus = @"valid";
         }
         return _typeDescriptor;
      }
   }
}
}

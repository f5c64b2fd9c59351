/*
 * Describes the reference interface whose target is an ApplicationError. The interface realizes
 * the generic object-reference interfaces and has a single Dest property. Dest is typed with
 * IApplicationErrorHelper's descriptor, so the first access here also builds that descriptor if
 * needed. Both descriptors are cached in static fields after their first build.
 */
using torneTec.DomainClasses.Autosar.Foundation;

namespace torneTec.DomainClasses.Autosar.V4xx.Implementation
{
   public class IApplicationErrorObjectRefHelper
   {

      private static ITypeDescriptor _typeDescriptor;

      public static ITypeDescriptor TypeDescriptor
      {
         get
         {
            if (_typeDescriptor == null)
            {
               // Set before the Add calls so that reentrant reads of this property return the
               // object under construction.
               _typeDescriptor = new Foundation.Implementation.TypeDescriptor(typeof (IApplicationErrorObjectRef));
               _typeDescriptor.XsdName = "IApplicationErrorObjectRef";
               _typeDescriptor.QualifiedName = "ApplicationErrorRef";
               _typeDescriptor.Description = "Interface for object reference. Valid target types are:     ApplicationError";
               _typeDescriptor.IsInterface = true;
               _typeDescriptor.LifeCycleStatus = "valid";
               _typeDescriptor.RealizedInterfaceDescriptors.Add(Implementation.IApplicationErrorObjectRefHelper.TypeDescriptor);
               _typeDescriptor.RealizedInterfaceDescriptors.Add(Foundation.Implementation.IAutosarObjectRefHelper.TypeDescriptor);
               _typeDescriptor.RealizedInterfaceDescriptors.Add(Implementation.IRefHelper.TypeDescriptor);
               _typeDescriptor.RealizedInterfaceDescriptors.Add(Foundation.Implementation.IAutosarObjectHelper.TypeDescriptor);

               IPropertyDescriptor prop;

               prop = _typeDescriptor.PropertyDescriptors.AddNew();
               // No QualifiedName is set for Dest, unlike the properties in the other helpers.
               prop.Name = "Dest";
               prop.XsdName = "DEST";
               prop.Description = "Attribute DEST.";
               // This is the one link from the reference type to its target type; reading it
               // builds the ApplicationError descriptor if it is still missing.
               prop.TypeDescriptors.Add(Implementation.IApplicationErrorHelper.TypeDescriptor);
               // Bounds 1 and 1 make Dest required and single.
               prop.LowerMultiplicity = 1;
               prop.UpperMultiplicity = 1;
               prop.LifeCycleStatus = "valid";
            }
            return _typeDescriptor;
         }
      }
   }
}

/*
 * Describes the reference interface that points to an ApplicationPartition. It realizes the
 * generic reference interfaces and declares one required Dest property, typed with
 * IApplicationPartitionHelper's descriptor. The first read of TypeDescriptor builds the
 * descriptor, which may also build the partition descriptor, and caches it in a static field.
 */
using torneTec.DomainClasses.Autosar.Foundation;

namespace torneTec.DomainClasses.Autosar.V4xx.Implementation
{
   public class IApplicationPartitionObjectRefHelper
   {

      private static ITypeDescriptor _typeDescriptor;

      public static ITypeDescriptor TypeDescriptor
      {
         get
         {
            if (_typeDescriptor == null)
            {
               // Assigned before the Add calls, so reading this property again during setup
               // returns this object and does not rebuild it.
               _typeDescriptor = new Foundation.Implementation.TypeDescriptor(typeof (IApplicationPartitionObjectRef));
               _typeDescriptor.XsdName = "IApplicationPartitionObjectRef";
               _typeDescriptor.QualifiedName = "ApplicationPartitionRef";
               _typeDescriptor.Description = "Interface for object reference. Valid target types are:     ApplicationPartition";
               _typeDescriptor.IsInterface = true;
               _typeDescriptor.LifeCycleStatus = "valid";
               // The same four realized interfaces as IApplicationErrorObjectRef, in the same
               // order, with this descriptor first.
               _typeDescriptor.RealizedInterfaceDescriptors.Add(Implementation.IApplicationPartitionObjectRefHelper.TypeDescriptor);
               _typeDescriptor.RealizedInterfaceDescriptors.Add(Foundation.Implementation.IAutosarObjectRefHelper.TypeDescriptor);
               _typeDescriptor.RealizedInterfaceDescriptors.Add(Implementation.IRefHelper.TypeDescriptor);
               _typeDescriptor.RealizedInterfaceDescriptors.Add(Foundation.Implementation.IAutosarObjectHelper.TypeDescriptor);

               IPropertyDescriptor prop;

               prop = _typeDescriptor.PropertyDescriptors.AddNew();
               prop.Name = "Dest";
               prop.XsdName = "DEST";
               prop.Description = "Attribute DEST.";
               // Reading the partition helper here can build that descriptor, which in turn builds
               // its ten realized interfaces.
               prop.TypeDescriptors.Add(Implementation.IApplicationPartitionHelper.TypeDescriptor);
               // Dest must be present exactly once.
               prop.LowerMultiplicity = 1;
               prop.UpperMultiplicity = 1;
               prop.LifeCycleStatus = "valid";
            }
            return _typeDescriptor;
         }
      }
   }
}

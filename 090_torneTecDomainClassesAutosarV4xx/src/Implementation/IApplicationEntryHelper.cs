/*
 * Describes the IApplicationEntry interface as metadata: names, realized interfaces and one
 * optional reference to a LIN frame triggering. The descriptor is built lazily on the first
 * TypeDescriptor read and kept in a static field for all later reads.
 */
using torneTec.DomainClasses.Autosar.Foundation;

namespace torneTec.DomainClasses.Autosar.V4xx.Implementation
{
   public class IApplicationEntryHelper
   {

      private static ITypeDescriptor _typeDescriptor;

      public static ITypeDescriptor TypeDescriptor
      {
         get
         {
            // Only the first read takes this branch; once the field holds the descriptor, the
            // getter returns the cached one directly.
            if (_typeDescriptor == null)
            {
               _typeDescriptor = new Foundation.Implementation.TypeDescriptor(typeof (IApplicationEntry));
               _typeDescriptor.XsdName = "IApplicationEntry";
               _typeDescriptor.QualifiedName = "ApplicationEntry";
               _typeDescriptor.Description = "Schedule table entry for application messages.";
               _typeDescriptor.IsInterface = true;
               _typeDescriptor.LifeCycleStatus = "valid";
               // Reads this class's own TypeDescriptor; because the field was set just above, the
               // read returns the current object rather than building another.
               _typeDescriptor.RealizedInterfaceDescriptors.Add(Implementation.IApplicationEntryHelper.TypeDescriptor);
               _typeDescriptor.RealizedInterfaceDescriptors.Add(Implementation.IScheduleTableEntryHelper.TypeDescriptor);
               _typeDescriptor.RealizedInterfaceDescriptors.Add(Foundation.Implementation.IAutosarObjectHelper.TypeDescriptor);

               IPropertyDescriptor prop;

               prop = _typeDescriptor.PropertyDescriptors.AddNew();
               prop.Name = "FrameTriggeringRef";
               prop.XsdName = "FRAME-TRIGGERING-REF";
               prop.QualifiedName = "ApplicationEntry.frameTriggering";
               prop.Description = "Specifies the LinFrame that will be transmitted in this frame slot.";
               // Reading the other helper's TypeDescriptor builds that descriptor too, if it does
               // not exist yet.
               prop.TypeDescriptors.Add(Implementation.ILinFrameTriggeringObjectRefHelper.TypeDescriptor);
               // Bounds 0 and 1 make FrameTriggeringRef optional, with at most one value.
               prop.LowerMultiplicity = 0;
               prop.UpperMultiplicity = 1;
               prop.LifeCycleStatus = "valid";
            }
            return _typeDescriptor;
         }
      }
   }
}

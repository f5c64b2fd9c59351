/*
 * Lazily builds and caches the metadata description of IEmptySignalMapping, an interface that
 * realizes itself and the base object interface. It defines one property, a reference to a system
 * signal. Unlike the optional references elsewhere, this reference is declared mandatory. Every
 * read after the first returns the same cached object.
 */
using System.ComponentModel;
using torneTec.DomainClasses.Autosar.Foundation;
using torneTec.DomainClasses.Autosar.Foundation.Implementation;
#pragma warning disable 1591

namespace torneTec.DomainClasses.Autosar.V4xx.Implementation
{
   public class IEmptySignalMappingHelper
   {
      /// <summary>
      /// Null before the first read; from then on it holds the one descriptor this getter hands
      /// out.
      /// </summary>
      private static ITypeDescriptor _typeDescriptor;
      public static ITypeDescriptor TypeDescriptor
      {
         get
         {
            if (_typeDescriptor == null)
            {
               torneTec.DomainClasses.Autosar.Foundation.Implementation.TypeDescriptor typeDescriptor = new torneTec.DomainClasses.Autosar.Foundation.Implementation.TypeDescriptor(typeof(IEmptySignalMapping));
               // Assigning the cache first means the self-reference added below gets this object
               // rather than starting a second build.
               _typeDescriptor = typeDescriptor;
               typeDescriptor.XsdName = @"IEmptySignalMapping";
               typeDescriptor.QualifiedName = @"EmptySignalMapping";
               typeDescriptor.Description = @"If no actual data is configured for a client server communication the element EmptySignalMapping shall be used. An EmptySignalMapping shall only reference a SystemSignal that is referenced by an ISignal with length equal to zero. In this case there shall be an ""update-bit"" configured. The EmptySignal can be mapped to the response group or to request group.";
               typeDescriptor.IsInterface = true;
               typeDescriptor.LifeCycleStatus = @"valid";
               // This adds the descriptor itself as its first realized interface, taken from the
               // cache just set.
               typeDescriptor.RealizedInterfaceDescriptors.Add(TypeDescriptor);
               typeDescriptor.RealizedInterfaceDescriptors.Add(global::torneTec.DomainClasses.Autosar.Foundation.Implementation.IAutosarObjectHelper.TypeDescriptor);
               // The local variable is named systemSignal, but the property it registers is
               // SystemSignalRef, which is the name used when looking the property up.
               IPropertyDescriptor systemSignalPropertyDescriptor = typeDescriptor.PropertyDescriptors.AddNew();
               systemSignalPropertyDescriptor.Name = @"SystemSignalRef";
               systemSignalPropertyDescriptor.XsdName = @"SYSTEM-SIGNAL-REF";
               systemSignalPropertyDescriptor.QualifiedName = @"EmptySignalMapping.systemSignal";
               systemSignalPropertyDescriptor.Description = @"Reference to a SystemSignal with ""signalLength"" = 0 and an UpdateBit.";
               // The allowed value is a system-signal object reference, not the signal itself.
               systemSignalPropertyDescriptor.TypeDescriptors.Add(ISystemSignalObjectRefHelper.TypeDescriptor);
               // Lower and upper bounds of 1 make exactly one reference required, in contrast to
               // the 0..1 optional properties in the other descriptors.
               systemSignalPropertyDescriptor.LowerMultiplicity = 1;
               systemSignalPropertyDescriptor.UpperMultiplicity = 1;
               systemSignalPropertyDescriptor.LifeCycleStatus = @"valid";
            }
            return _typeDescriptor;
         }
      }

   }

} // EOF

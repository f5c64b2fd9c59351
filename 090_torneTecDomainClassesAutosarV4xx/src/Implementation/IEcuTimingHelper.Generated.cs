/*
 * Builds, on first read, one shared metadata description of the IEcuTiming interface and returns
 * that same object on every later read. The description holds the schema name, qualified model
 * name, documentation text and lifecycle status. It lists the interfaces it realizes by reading
 * the TypeDescriptor property of other helpers, and it defines one optional reference property.
 * The static getter is the only entry point, and with no setter the cached value is never replaced
 * once built.
 */
using System.ComponentModel;
using torneTec.DomainClasses.Autosar.Foundation;
using torneTec.DomainClasses.Autosar.Foundation.Implementation;
#pragma warning disable 1591

namespace torneTec.DomainClasses.Autosar.V4xx.Implementation
{
   public class IEcuTimingHelper
   {
      /// <summary>
      /// Null until the getter first runs; after that it holds the single descriptor that every
      /// read returns.
      /// </summary>
      private static ITypeDescriptor _typeDescriptor;
      public static ITypeDescriptor TypeDescriptor
      {
         get
         {
            if (_typeDescriptor == null)
            {
               // The concrete class is written with its full namespace because, inside this class,
               // the bare name TypeDescriptor means the static property, not the class.
               torneTec.DomainClasses.Autosar.Foundation.Implementation.TypeDescriptor typeDescriptor = new torneTec.DomainClasses.Autosar.Foundation.Implementation.TypeDescriptor(typeof(IEcuTiming));
               // The new object is cached before any of its fields are filled in. The
               // self-reference below, and any helper reached from here that reads this property
               // again, then get this object rather than starting the build again and recursing
               // without end.
               _typeDescriptor = typeDescriptor;
               typeDescriptor.XsdName = @"IEcuTiming";
               typeDescriptor.QualifiedName = @"EcuTiming";
               typeDescriptor.Description = @"A model element used to define timing descriptions and constraints within the scope of one ECU configuration. TimingDescriptions aggregated by EcuTiming are allowed to use all events derived from the class TimingDescriptionEvent.";
               typeDescriptor.IsInterface = true;
               typeDescriptor.LifeCycleStatus = @"valid";
               // This reads this class's own property, which already returns the cached object, so
               // the descriptor lists itself first among the interfaces it realizes.
               typeDescriptor.RealizedInterfaceDescriptors.Add(TypeDescriptor);
               typeDescriptor.RealizedInterfaceDescriptors.Add(ITimingExtensionHelper.TypeDescriptor);
               typeDescriptor.RealizedInterfaceDescriptors.Add(GalroDorElementHelper.TypeDescriptor);
               typeDescriptor.RealizedInterfaceDescriptors.Add(IPackageableElementHelper.TypeDescriptor);
               typeDescriptor.RealizedInterfaceDescriptors.Add(ICollectableElementHelper.TypeDescriptor);
               typeDescriptor.RealizedInterfaceDescriptors.Add(IIdentifiableHelper.TypeDescriptor);
               typeDescriptor.RealizedInterfaceDescriptors.Add(IMultilanguageReferrableHelper.TypeDescriptor);
               typeDescriptor.RealizedInterfaceDescriptors.Add(IReferrableHelper.TypeDescriptor);
               typeDescriptor.RealizedInterfaceDescriptors.Add(IAutosarReferrableObjectHelper.TypeDescriptor);
               typeDescriptor.RealizedInterfaceDescriptors.Add(global::torneTec.DomainClasses.Autosar.Foundation.Implementation.IAutosarObjectHelper.TypeDescriptor);
               typeDescriptor.RealizedInterfaceDescriptors.Add(IHasVariationPointHelper.TypeDescriptor);
               // AddNew returns the new property descriptor, and the lines after it fill that
               // descriptor in.
               IPropertyDescriptor ecuConfigurationRefPropertyDescriptor = typeDescriptor.PropertyDescriptors.AddNew();
               ecuConfigurationRefPropertyDescriptor.Name = @"EcuConfigurationRef";
               ecuConfigurationRefPropertyDescriptor.XsdName = @"ECU-CONFIGURATION-REF";
               ecuConfigurationRefPropertyDescriptor.QualifiedName = @"EcuTiming.ecuConfiguration";
               ecuConfigurationRefPropertyDescriptor.Description = @"This defines the scope of an EcuTiming. All corresponding timing descriptions and constraints shall be defined within this scope.";
               ecuConfigurationRefPropertyDescriptor.TypeDescriptors.Add(IEcucValueCollectionObjectRefHelper.TypeDescriptor);
               // A lower bound of 0 with an upper bound of 1 makes the reference optional, with at
               // most one value.
               ecuConfigurationRefPropertyDescriptor.LowerMultiplicity = 0;
               ecuConfigurationRefPropertyDescriptor.UpperMultiplicity = 1;
               ecuConfigurationRefPropertyDescriptor.LifeCycleStatus = @"valid";
            }
            return _typeDescriptor;
         }
      }

   }

} // EOF

/*
 * Builds and caches the descriptor for ILtMessageCollectionToPortPrototypeMapping, a mapping
 * element with two optional reference properties. On the first get it assigns the static field and
 * sets names and status. It then records ten realized interface descriptors, starting with its
 * own. Last, it adds one property for the log-and-trace message collection set reference and one
 * for the R-port prototype reference. Every realized descriptor is read from another helper's
 * getter during this build.
 */
using torneTec.DomainClasses.Autosar;
using torneTec.DomainClasses.Autosar.Foundation;
using torneTec.DomainClasses.Autosar.Foundation.Implementation;
using torneTec.DomainClasses.Autosar.V4xx;

namespace torneTec.DomainClasses.Autosar.V4xx.Implementation
{
   ///<summary>
   ///Helper class for interface  ILtMessageCollectionToPortPrototypeMapping.
   ///</summary>
   public class ILtMessageCollectionToPortPrototypeMappingHelper
   {
      /// <summary>
      /// Stays null until the first read. Every later read returns the instance built then.
      /// </summary>
      private static ITypeDescriptor _typeDescriptor;

      public static ITypeDescriptor TypeDescriptor
      {
         get
         {
            if( _typeDescriptor == null)
            {
               // The field is set before the list of adds. This lets the self-reference, and any
               // helper that reads this descriptor back while its own descriptor is being built,
               // reuse this instance.
               _typeDescriptor = new TypeDescriptor( typeof( ILtMessageCollectionToPortPrototypeMapping));
               _typeDescriptor.XsdName = "ILtMessageCollectionToPortPrototypeMapping";
               // The upper-case LT spelling here is also the prefix of both property qualified
               // names below, such as LTMessageCollectionToPortPrototypeMapping.rPortPrototype.
               _typeDescriptor.QualifiedName = "LTMessageCollectionToPortPrototypeMapping";
               _typeDescriptor.Description = "This mapping element assigns a collection of Log or Trace messages to a PortPrototype of an application.";
               _typeDescriptor.IsInterface = true;
               _typeDescriptor.LifeCycleStatus = "valid";
               // Because the field is already assigned, this getter call returns the half-built
               // instance, which becomes the first of the ten entries.
               _typeDescriptor.RealizedInterfaceDescriptors.Add( TypeDescriptor);
               _typeDescriptor.RealizedInterfaceDescriptors.Add( GalroDorElementHelper.TypeDescriptor);
               _typeDescriptor.RealizedInterfaceDescriptors.Add( IPackageableElementHelper.TypeDescriptor);
               _typeDescriptor.RealizedInterfaceDescriptors.Add( ICollectableElementHelper.TypeDescriptor);
               _typeDescriptor.RealizedInterfaceDescriptors.Add( IIdentifiableHelper.TypeDescriptor);
               _typeDescriptor.RealizedInterfaceDescriptors.Add( IMultilanguageReferrableHelper.TypeDescriptor);
               _typeDescriptor.RealizedInterfaceDescriptors.Add( IReferrableHelper.TypeDescriptor);
               _typeDescriptor.RealizedInterfaceDescriptors.Add( IAutosarReferrableObjectHelper.TypeDescriptor);
               _typeDescriptor.RealizedInterfaceDescriptors.Add( IAutosarObjectHelper.TypeDescriptor);
               _typeDescriptor.RealizedInterfaceDescriptors.Add( IHasVariationPointHelper.TypeDescriptor);
               {
                  // AddNew returns a fresh property descriptor that this block fills in. The
                  // braces scope the variable so the next block can declare the same name.
                  IPropertyDescriptor propertyDescriptor = _typeDescriptor.PropertyDescriptors.AddNew();
                  propertyDescriptor.Name = "LogAndTraceMessageCollectionSetRef";
                  // The schema name is the hyphenated upper-case form with a REF suffix, while
                  // Name is the pascal-cased property name.
                  propertyDescriptor.XsdName = "LOG-AND-TRACE-MESSAGE-COLLECTION-SET-REF";
                  propertyDescriptor.QualifiedName = "LTMessageCollectionToPortPrototypeMapping.logAndTraceMessageCollectionSet";
                  propertyDescriptor.Description = "Reference to a Collection of Log or Trace messages";
                  // The allowed type is the object-reference descriptor for the collection set,
                  // not the set's own descriptor.
                  propertyDescriptor.TypeDescriptors.Add( ILogAndTraceMessageCollectionSetObjectRefHelper.TypeDescriptor);
                  propertyDescriptor.LowerMultiplicity = 0;
                  // Bounds 0 and 1 make the reference optional and single-valued. The port
                  // reference below uses the same pair.
                  propertyDescriptor.UpperMultiplicity = 1;
                  propertyDescriptor.LifeCycleStatus = "valid";
               }
               {
                  IPropertyDescriptor propertyDescriptor = _typeDescriptor.PropertyDescriptors.AddNew();
                  propertyDescriptor.Name = "RPortPrototypeRef";
                  propertyDescriptor.XsdName = "R-PORT-PROTOTYPE-REF";
                  propertyDescriptor.QualifiedName = "LTMessageCollectionToPortPrototypeMapping.rPortPrototype";
                  propertyDescriptor.Description = "Reference to the RPortPrototype to which Log or Trace messages are assigned.";
                  // Like the property above, this admits only a reference descriptor, here the one
                  // for RPortPrototype objects.
                  propertyDescriptor.TypeDescriptors.Add( IRPortPrototypeObjectRefHelper.TypeDescriptor);
                  propertyDescriptor.LowerMultiplicity = 0;
                  propertyDescriptor.UpperMultiplicity = 1;
                  propertyDescriptor.LifeCycleStatus = "valid";
               }
            }
            return _typeDescriptor;
         }
      }
   }
}

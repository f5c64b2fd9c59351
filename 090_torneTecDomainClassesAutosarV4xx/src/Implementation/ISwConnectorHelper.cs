/*
 * Builds one shared metadata descriptor for the ISwConnector interface on first request and
 * returns that same instance on every later request. The descriptor holds the interface's name
 * forms, description and life-cycle status. It also holds the interface descriptors it realizes,
 * fetched from other helpers' TypeDescriptor properties, and a single property descriptor for
 * MappingRef. The static field is the class's only state and acts as the cache.
 */
namespace torneTec.DomainClasses.Autosar.V4xx.Implementation
{
   using System;

   /// <summary>
   /// The base class for connectors between ports. Connectors have to be identifiable to allow references from the system constraint template.
   /// </summary>
   [Serializable()]
   public class ISwConnectorHelper
   {
      /// <summary>
      /// Cache for the descriptor. It is null until the getter first runs and then holds the one
      /// instance every caller shares.
      /// </summary>
      private static global::torneTec.DomainClasses.Autosar.Foundation.ITypeDescriptor _typeDescriptor;

      /// <summary>
      /// Gets the TypeDescriptor of the object model element 'ISwConnector'
      /// </summary>
      public static global::torneTec.DomainClasses.Autosar.Foundation.ITypeDescriptor TypeDescriptor
      {
         get
         {
            // Only the first call builds. Call one finds null and fills the descriptor; call two
            // skips the block and goes straight to the return.
            if (_typeDescriptor == null)
            {
               // The field is assigned before any member is filled in. The self-reference below,
               // and any getter reached from here that reads this property, then gets this
               // instance rather than starting a second build and recursing without end.
               _typeDescriptor = new global::torneTec.DomainClasses.Autosar.Foundation.Implementation.TypeDescriptor(typeof(ISwConnector));

               _typeDescriptor.XsdName = "ISwConnector";
               _typeDescriptor.QualifiedName = "SwConnector";
               _typeDescriptor.Description = "The base class for connectors between ports. Connectors have to be identifiable to allow references from the system constraint template.";
               _typeDescriptor.IsInterface = true;
               _typeDescriptor.LifeCycleStatus = "valid";

               // This re-enters this getter. Because the field is already set, it returns the
               // instance under construction, so the descriptor lists itself first among its
               // realized interfaces.
               _typeDescriptor.RealizedInterfaceDescriptors.Add(global::torneTec.DomainClasses.Autosar.V4xx.Implementation.ISwConnectorHelper.TypeDescriptor);
               _typeDescriptor.RealizedInterfaceDescriptors.Add(global::torneTec.DomainClasses.Autosar.V4xx.Implementation.IAtpStructureElementHelper.TypeDescriptor);
               _typeDescriptor.RealizedInterfaceDescriptors.Add(global::torneTec.DomainClasses.Autosar.V4xx.Implementation.IAtpClassifierHelper.TypeDescriptor);
               _typeDescriptor.RealizedInterfaceDescriptors.Add(global::torneTec.DomainClasses.Autosar.V4xx.Implementation.IAtpFeatureHelper.TypeDescriptor);
               _typeDescriptor.RealizedInterfaceDescriptors.Add(global::torneTec.DomainClasses.Autosar.V4xx.Implementation.IIdentifiableHelper.TypeDescriptor);
               _typeDescriptor.RealizedInterfaceDescriptors.Add(global::torneTec.DomainClasses.Autosar.V4xx.Implementation.IMultilanguageReferrableHelper.TypeDescriptor);
               _typeDescriptor.RealizedInterfaceDescriptors.Add(global::torneTec.DomainClasses.Autosar.V4xx.Implementation.IReferrableHelper.TypeDescriptor);
               _typeDescriptor.RealizedInterfaceDescriptors.Add(global::torneTec.DomainClasses.Autosar.V4xx.Implementation.IAutosarReferrableObjectHelper.TypeDescriptor);
               // This entry comes from the Foundation namespace, while every other entry comes
               // from V4xx.
               _typeDescriptor.RealizedInterfaceDescriptors.Add(global::torneTec.DomainClasses.Autosar.Foundation.Implementation.IAutosarObjectHelper.TypeDescriptor);
               _typeDescriptor.RealizedInterfaceDescriptors.Add(global::torneTec.DomainClasses.Autosar.V4xx.Implementation.IHasVariationPointHelper.TypeDescriptor);
               {
                  // The braces scope propDescriptor to this one property, so the same variable
                  // name could be reused for further properties.
                  global::torneTec.DomainClasses.Autosar.Foundation.IPropertyDescriptor propDescriptor = _typeDescriptor.PropertyDescriptors.AddNew();
                  propDescriptor.Name = "MappingRef";
                  propDescriptor.XsdName = "MAPPING-REF";
                  propDescriptor.QualifiedName = "SwConnector.mapping";
                  propDescriptor.Description = "Reference to a PortInterfaceMapping specifying the mapping of unequal named PortInterface elements of the two different PortInterfaces typing the two PortPrototypes which are referenced by the ConnectorPrototype.";
                  // The reference is typed by the object-ref helper's descriptor, not by a mapping
                  // type directly.
                  propDescriptor.TypeDescriptors.Add(global::torneTec.DomainClasses.Autosar.V4xx.Implementation.IPortInterfaceMappingObjectRefHelper.TypeDescriptor);

                  // The range 0..1 means a connector may carry no mapping reference or exactly
                  // one.
                  propDescriptor.LowerMultiplicity = 0;
                  propDescriptor.UpperMultiplicity = 1;
                  propDescriptor.LifeCycleStatus = "valid";
               }
            }

            // After the first call, this returns the cached instance without rebuilding it.
            return _typeDescriptor;
         }
      }
   }
}

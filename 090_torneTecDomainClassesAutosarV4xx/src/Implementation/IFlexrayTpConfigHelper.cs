/*
 * Builds the metadata descriptor for the IFlexrayTpConfig interface the first time it is
 * requested, then hands back that same instance on every later request. The descriptor holds an
 * XSD element name, a qualified model name, a description, a life-cycle status and a list of
 * realized interface descriptors. It also holds six collection properties, each linked to the
 * descriptor of its element type. The element and interface descriptors come from the static
 * TypeDescriptor getters of other helper classes, so the first read here can set off their
 * construction too.
 */
namespace torneTec.DomainClasses.Autosar.V4xx.Implementation
{
   using torneTec.DomainClasses.Autosar.Foundation;
   using torneTec.DomainClasses.Autosar.Foundation.Implementation;
   
   /// <summary>
   /// Holds no instance state; callers go through the static TypeDescriptor property.
   /// </summary>
   public class IFlexrayTpConfigHelper
   {
      /// <summary>
      /// Cache for the descriptor. It is null until TypeDescriptor is first read, and from then on
      /// holds the one instance every read returns.
      /// </summary>
      private static ITypeDescriptor _typeDescriptor;
      public static ITypeDescriptor TypeDescriptor
      {
         get
         {
            // The null check makes construction run once: the first read builds everything below,
            // and later reads go straight to the return.
            if (_typeDescriptor == null)
            {
               // The field is assigned before any other descriptor is read, and the lines below
               // depend on that. If TypeDescriptor is read again while this block is still
               // running, the null check fails and the half-filled instance comes back. Without
               // this order a second descriptor would be built, or the getter would recurse
               // without end.
               _typeDescriptor = new torneTec.DomainClasses.Autosar.Foundation.Implementation.TypeDescriptor(typeof(IFlexrayTpConfig));
               _typeDescriptor.XsdName = "IFlexrayTpConfig";
               _typeDescriptor.QualifiedName = "FlexrayTpConfig";
               _typeDescriptor.Description = "This element defines exactly one FlexRay ISO TP Configuration. One FlexRayTpConfig element shall be created for each FlexRay Network in the System that uses FlexRay Iso Tp.";
               _typeDescriptor.IsInterface = true;
               _typeDescriptor.LifeCycleStatus = "valid";
               // Adds this type's own descriptor to its realized list. By the assign-first order
               // above, this read returns the instance under construction, so the descriptor lists
               // itself as its first realized entry.
               _typeDescriptor.RealizedInterfaceDescriptors.Add(torneTec.DomainClasses.Autosar.V4xx.Implementation.IFlexrayTpConfigHelper.TypeDescriptor);
               // Ten more realized interfaces follow, each read from another helper's getter,
               // which may build its own descriptor on first use. They cover the TP, FIBEX,
               // packageable, collectable, identifiable, referrable, object and variation-point
               // interfaces.
               _typeDescriptor.RealizedInterfaceDescriptors.Add(torneTec.DomainClasses.Autosar.V4xx.Implementation.ITpConfigHelper.TypeDescriptor);
               _typeDescriptor.RealizedInterfaceDescriptors.Add(torneTec.DomainClasses.Autosar.V4xx.Implementation.IFibexElementHelper.TypeDescriptor);
               _typeDescriptor.RealizedInterfaceDescriptors.Add(torneTec.DomainClasses.Autosar.V4xx.Implementation.IPackageableElementHelper.TypeDescriptor);
               _typeDescriptor.RealizedInterfaceDescriptors.Add(torneTec.DomainClasses.Autosar.V4xx.Implementation.ICollectableElementHelper.TypeDescriptor);
               _typeDescriptor.RealizedInterfaceDescriptors.Add(torneTec.DomainClasses.Autosar.V4xx.Implementation.IIdentifiableHelper.TypeDescriptor);
               _typeDescriptor.RealizedInterfaceDescriptors.Add(torneTec.DomainClasses.Autosar.V4xx.Implementation.IMultilanguageReferrableHelper.TypeDescriptor);
               _typeDescriptor.RealizedInterfaceDescriptors.Add(torneTec.DomainClasses.Autosar.V4xx.Implementation.IReferrableHelper.TypeDescriptor);
               _typeDescriptor.RealizedInterfaceDescriptors.Add(torneTec.DomainClasses.Autosar.V4xx.Implementation.IAutosarReferrableObjectHelper.TypeDescriptor);
               _typeDescriptor.RealizedInterfaceDescriptors.Add(torneTec.DomainClasses.Autosar.Foundation.Implementation.IAutosarObjectHelper.TypeDescriptor);
               _typeDescriptor.RealizedInterfaceDescriptors.Add(torneTec.DomainClasses.Autosar.V4xx.Implementation.IHasVariationPointHelper.TypeDescriptor);
               
               // IFlexrayTpConfig.PduPools
               {
                 // Each property sits in its own brace block, so the local can be declared again
                 // under the same name in the next block.
                 IPropertyDescriptor propertyDescriptor;
                 // AddNew on the property collection supplies the descriptor object that the
                 // following lines fill in.
                 propertyDescriptor = _typeDescriptor.PropertyDescriptors.AddNew();
                 propertyDescriptor.Name = "PduPools";
                 propertyDescriptor.XsdName = "PDU-POOLS";
                 propertyDescriptor.QualifiedName = "FlexrayTpConfig.pduPool";
                 propertyDescriptor.Description = "Configuration of FlexRay TP Pdu Pools.";
                 // Links the property to the type of element it holds. Reading this getter may
                 // build the pool descriptor on the spot.
                 propertyDescriptor.TypeDescriptors.Add(torneTec.DomainClasses.Autosar.V4xx.Implementation.IFlexrayTpPduPoolHelper.TypeDescriptor);
                 // A lower bound of 0 and an upper bound of int.MaxValue make this an optional,
                 // unbounded collection: zero, one or any number of pools are all in range. All
                 // six properties in this file use these same bounds.
                 propertyDescriptor.LowerMultiplicity = 0;
                 propertyDescriptor.UpperMultiplicity = int.MaxValue;
                 // Marked splittable. The split key below names, comma-separated, the paths that
                 // identify one entry: here the pool's short name plus its variation point's short
                 // label.
                 propertyDescriptor.IsSplitable = true;
                 propertyDescriptor.Splitkey = "pduPool.shortName, pduPool.variationPoint.shortLabel";
                 // postBuild is the binding-time string recorded on all six collections in this
                 // file.
                 propertyDescriptor.LatestBindingTime = "postBuild";
                 propertyDescriptor.LifeCycleStatus = "valid";
               }
               
               // IFlexrayTpConfig.TpAddresss
               {
                 IPropertyDescriptor propertyDescriptor;
                 propertyDescriptor = _typeDescriptor.PropertyDescriptors.AddNew();
                 propertyDescriptor.Name = "TpAddresss";
                 propertyDescriptor.XsdName = "TP-ADDRESSS";
                 propertyDescriptor.QualifiedName = "FlexrayTpConfig.tpAddress";
                 propertyDescriptor.Description = "Collection of TpAddresses. atpVariation: Derived, because EcuInstance can vary.";
                 // The element type is the general TP address descriptor, not a FlexRay-specific
                 // one like the other five properties use.
                 propertyDescriptor.TypeDescriptors.Add(torneTec.DomainClasses.Autosar.V4xx.Implementation.ITpAddressHelper.TypeDescriptor);
                 propertyDescriptor.LowerMultiplicity = 0;
                 propertyDescriptor.UpperMultiplicity = int.MaxValue;
                 propertyDescriptor.IsSplitable = true;
                 propertyDescriptor.Splitkey = "tpAddress.shortName, tpAddress.variationPoint.shortLabel";
                 propertyDescriptor.LatestBindingTime = "postBuild";
                 propertyDescriptor.LifeCycleStatus = "valid";
               }
               
               // IFlexrayTpConfig.TpConnections
               {
                 IPropertyDescriptor propertyDescriptor;
                 propertyDescriptor = _typeDescriptor.PropertyDescriptors.AddNew();
                 propertyDescriptor.Name = "TpConnections";
                 propertyDescriptor.XsdName = "TP-CONNECTIONS";
                 propertyDescriptor.QualifiedName = "FlexrayTpConfig.tpConnection";
                 propertyDescriptor.Description = "Configuration of FlexRay TP Connections. atpVariation: Derived, because TpNode can vary.";
                 // Reading the connection descriptor here may in turn build descriptors it refers
                 // to.
                 propertyDescriptor.TypeDescriptors.Add(torneTec.DomainClasses.Autosar.V4xx.Implementation.IFlexrayTpConnectionHelper.TypeDescriptor);
                 propertyDescriptor.LowerMultiplicity = 0;
                 propertyDescriptor.UpperMultiplicity = int.MaxValue;
                 propertyDescriptor.IsSplitable = true;
                 // This key's first path is tpConnection itself, not a shortName beneath it as in
                 // the pool, address, control and node keys. The TpEcus key further down has the
                 // same form.
                 propertyDescriptor.Splitkey = "tpConnection, tpConnection.variationPoint.shortLabel";
                 propertyDescriptor.LatestBindingTime = "postBuild";
                 propertyDescriptor.LifeCycleStatus = "valid";
               }
               
               // IFlexrayTpConfig.TpConnectionControls
               {
                 IPropertyDescriptor propertyDescriptor;
                 propertyDescriptor = _typeDescriptor.PropertyDescriptors.AddNew();
                 propertyDescriptor.Name = "TpConnectionControls";
                 propertyDescriptor.XsdName = "TP-CONNECTION-CONTROLS";
                 propertyDescriptor.QualifiedName = "FlexrayTpConfig.tpConnectionControl";
                 propertyDescriptor.Description = "Configuration of FlexRay TP Connection Controls.";
                 // The element descriptor added here is the same object that
                 // IFlexrayTpConnectionControlObjectRefHelper uses as the target type of its Dest
                 // property.
                 propertyDescriptor.TypeDescriptors.Add(torneTec.DomainClasses.Autosar.V4xx.Implementation.IFlexrayTpConnectionControlHelper.TypeDescriptor);
                 propertyDescriptor.LowerMultiplicity = 0;
                 propertyDescriptor.UpperMultiplicity = int.MaxValue;
                 propertyDescriptor.IsSplitable = true;
                 propertyDescriptor.Splitkey = "tpConnectionControl.shortName, tpConnectionControl.variationPoint.shortLabel";
                 propertyDescriptor.LatestBindingTime = "postBuild";
                 propertyDescriptor.LifeCycleStatus = "valid";
               }
               
               // IFlexrayTpConfig.TpEcus
               {
                 IPropertyDescriptor propertyDescriptor;
                 propertyDescriptor = _typeDescriptor.PropertyDescriptors.AddNew();
                 propertyDescriptor.Name = "TpEcus";
                 propertyDescriptor.XsdName = "TP-ECUS";
                 propertyDescriptor.QualifiedName = "FlexrayTpConfig.tpEcu";
                 propertyDescriptor.Description = "Collection of TP Ecus atpVariation: Derived, because EcuInstance can vary.";
                 propertyDescriptor.TypeDescriptors.Add(torneTec.DomainClasses.Autosar.V4xx.Implementation.IFlexrayTpEcuHelper.TypeDescriptor);
                 propertyDescriptor.LowerMultiplicity = 0;
                 propertyDescriptor.UpperMultiplicity = int.MaxValue;
                 propertyDescriptor.IsSplitable = true;
                 // Like the TpConnections key, this one starts from the element path itself rather
                 // than its short name.
                 propertyDescriptor.Splitkey = "tpEcu, tpEcu.variationPoint.shortLabel";
                 propertyDescriptor.LatestBindingTime = "postBuild";
                 propertyDescriptor.LifeCycleStatus = "valid";
               }
               
               // IFlexrayTpConfig.TpNodes
               {
                 IPropertyDescriptor propertyDescriptor;
                 propertyDescriptor = _typeDescriptor.PropertyDescriptors.AddNew();
                 propertyDescriptor.Name = "TpNodes";
                 propertyDescriptor.XsdName = "TP-NODES";
                 propertyDescriptor.QualifiedName = "FlexrayTpConfig.tpNode";
                 propertyDescriptor.Description = "Senders and receivers of FlexRay TP messages. atpVariation: Derived, because EcuInstance can vary.";
                 // The node descriptor comes from its own helper's getter and is shared with any
                 // other property that references it.
                 propertyDescriptor.TypeDescriptors.Add(torneTec.DomainClasses.Autosar.V4xx.Implementation.IFlexrayTpNodeHelper.TypeDescriptor);
                 propertyDescriptor.LowerMultiplicity = 0;
                 propertyDescriptor.UpperMultiplicity = int.MaxValue;
                 propertyDescriptor.IsSplitable = true;
                 propertyDescriptor.Splitkey = "tpNode.shortName, tpNode.variationPoint.shortLabel";
                 propertyDescriptor.LatestBindingTime = "postBuild";
                 propertyDescriptor.LifeCycleStatus = "valid";
               }
            }
            // Returns the cached instance, whether it was just built or came from an earlier read.
            return _typeDescriptor;
         }
      }
   }
}

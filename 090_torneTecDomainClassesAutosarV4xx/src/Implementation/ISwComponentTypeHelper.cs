/*
 * Builds and caches, on first access, the descriptor for ISwComponentType, which lists fourteen
 * realized interface descriptors and six collection properties. Each property block appends a new
 * property descriptor, fills in its names and allowed element types, and sets a multiplicity of 0
 * to Int32.MaxValue to mark an unbounded list. The first four properties hold owned elements and
 * get a split key and a pre-compile latest binding time. The last two hold lists of object
 * references and set neither. Every helper read during construction is itself lazily built, so the
 * first access may create many descriptors.
 */
using System;
using DsVersion = System.Version;
using ITypeDescriptor = torneTec.DomainClasses.Autosar.Foundation.ITypeDescriptor;

namespace torneTec.DomainClasses.Autosar.V4xx.Implementation {
   public class ISwComponentTypeHelper {

      /// <summary>
      /// Null until the first access, then the single cached descriptor that every read returns.
      /// </summary>
      private static torneTec.DomainClasses.Autosar.Foundation.ITypeDescriptor _typeDescriptor;
      public static torneTec.DomainClasses.Autosar.Foundation.ITypeDescriptor TypeDescriptor {
         get {
            if (_typeDescriptor == null) {
               // Assigned first so that the self-entry in the realized-interface list resolves to
               // this instance instead of recursing.
               _typeDescriptor = new torneTec.DomainClasses.Autosar.Foundation.Implementation.TypeDescriptor(typeof(ISwComponentType));
               _typeDescriptor.XsdName = "ISwComponentType";
               _typeDescriptor.QualifiedName = "SwComponentType";
               _typeDescriptor.Description = "Base class for AUTOSAR software components.";
               _typeDescriptor.IsInterface = true;
               _typeDescriptor.LifeCycleStatus = "valid";
               _typeDescriptor.RealizedInterfaceDescriptors.Add(ISwComponentTypeHelper.TypeDescriptor);
               _typeDescriptor.RealizedInterfaceDescriptors.Add(IAtpTypeHelper.TypeDescriptor);
               _typeDescriptor.RealizedInterfaceDescriptors.Add(GalroDorElementHelper.TypeDescriptor);
               _typeDescriptor.RealizedInterfaceDescriptors.Add(IAtpBlueprintHelper.TypeDescriptor);
               _typeDescriptor.RealizedInterfaceDescriptors.Add(IPackageableElementHelper.TypeDescriptor);
               _typeDescriptor.RealizedInterfaceDescriptors.Add(IAtpBlueprintableHelper.TypeDescriptor);
               _typeDescriptor.RealizedInterfaceDescriptors.Add(ICollectableElementHelper.TypeDescriptor);
               _typeDescriptor.RealizedInterfaceDescriptors.Add(IHasVariationPointHelper.TypeDescriptor);
               _typeDescriptor.RealizedInterfaceDescriptors.Add(IAtpClassifierHelper.TypeDescriptor);
               _typeDescriptor.RealizedInterfaceDescriptors.Add(IIdentifiableHelper.TypeDescriptor);
               _typeDescriptor.RealizedInterfaceDescriptors.Add(IMultilanguageReferrableHelper.TypeDescriptor);
               _typeDescriptor.RealizedInterfaceDescriptors.Add(IReferrableHelper.TypeDescriptor);
               _typeDescriptor.RealizedInterfaceDescriptors.Add(IAutosarReferrableObjectHelper.TypeDescriptor);
               _typeDescriptor.RealizedInterfaceDescriptors.Add(torneTec.DomainClasses.Autosar.Foundation.Implementation.IAutosarObjectHelper.TypeDescriptor);
               {
                  torneTec.DomainClasses.Autosar.Foundation.IPropertyDescriptor propertyDescriptor;
                  // AddNew returns a fresh descriptor that is already in the type's property list,
                  // so the assignments that follow change the stored entry directly.
                  propertyDescriptor = _typeDescriptor.PropertyDescriptors.AddNew();
                  propertyDescriptor.Name = "SwComponentDocumentations";
                  propertyDescriptor.XsdName = "SW-COMPONENT-DOCUMENTATIONS";
                  propertyDescriptor.QualifiedName = "SwComponentType.swComponentDocumentation";
                  propertyDescriptor.Description = "This adds a documentation to the SwComponentType. The upper multiplicity of this role has been increased to * due to resolving an atpVariation stereotype. The previous value was 1.";
                  propertyDescriptor.TypeDescriptors.Add(ISwComponentDocumentationHelper.TypeDescriptor);
                  propertyDescriptor.LowerMultiplicity = (Int32?)0;
                  // Int32.MaxValue, the largest Int32 value, is the upper bound used for every
                  // unbounded list in this descriptor.
                  propertyDescriptor.UpperMultiplicity = (Int32?)Int32.MaxValue;
                  propertyDescriptor.IsSplitable = true;
                  // The split key names two comma-separated paths: the documentation role itself
                  // and its variation point's short label. Unlike the other three split keys here,
                  // its first path does not end in shortName.
                  propertyDescriptor.Splitkey = "swComponentDocumentation, swComponentDocumentation.variationPoint.shortLabel";
                  // LatestBindingTime is set only on the four splitable collections; the two
                  // reference lists below leave it unset.
                  propertyDescriptor.LatestBindingTime = "preCompileTime";
                  propertyDescriptor.LifeCycleStatus = "valid";
               }
               {
                  torneTec.DomainClasses.Autosar.Foundation.IPropertyDescriptor propertyDescriptor;
                  propertyDescriptor = _typeDescriptor.PropertyDescriptors.AddNew();
                  propertyDescriptor.Name = "ConsistencyNeedss";
                  propertyDescriptor.XsdName = "CONSISTENCY-NEEDSS";
                  propertyDescriptor.QualifiedName = "SwComponentType.consistencyNeeds";
                  propertyDescriptor.Description = "This represents the collection of ConsistencyNeeds owned by the enclosing SwComponentType.";
                  propertyDescriptor.TypeDescriptors.Add(IConsistencyNeedsHelper.TypeDescriptor);
                  propertyDescriptor.LowerMultiplicity = (Int32?)0;
                  propertyDescriptor.UpperMultiplicity = (Int32?)Int32.MaxValue;
                  propertyDescriptor.IsSplitable = true;
                  // Here the first path ends in shortName, the same pattern as the port and port
                  // group keys.
                  propertyDescriptor.Splitkey = "consistencyNeeds.shortName, consistencyNeeds.variationPoint.shortLabel";
                  propertyDescriptor.LatestBindingTime = "preCompileTime";
                  propertyDescriptor.LifeCycleStatus = "valid";
               }
               {
                  torneTec.DomainClasses.Autosar.Foundation.IPropertyDescriptor propertyDescriptor;
                  propertyDescriptor = _typeDescriptor.PropertyDescriptors.AddNew();
                  propertyDescriptor.Name = "Ports";
                  propertyDescriptor.XsdName = "PORTS";
                  propertyDescriptor.QualifiedName = "SwComponentType.port";
                  propertyDescriptor.Description = "The PortPrototypes through which this SwComponentType can communicate. The aggregation of PortPrototype is subject to variability with the purpose to support the conditional existence of PortPrototypes.";
                  // Three TypeDescriptors entries make Ports a choice collection over the
                  // PPortPrototype, PrPortPrototype and RPortPrototype descriptors.
                  propertyDescriptor.TypeDescriptors.Add(IPPortPrototypeHelper.TypeDescriptor);
                  propertyDescriptor.TypeDescriptors.Add(IPrPortPrototypeHelper.TypeDescriptor);
                  propertyDescriptor.TypeDescriptors.Add(IRPortPrototypeHelper.TypeDescriptor);
                  propertyDescriptor.LowerMultiplicity = (Int32?)0;
                  propertyDescriptor.UpperMultiplicity = (Int32?)Int32.MaxValue;
                  propertyDescriptor.IsSplitable = true;
                  // Like the other splitable lists, the key pairs the element's short name with
                  // its variation point short label.
                  propertyDescriptor.Splitkey = "port.shortName, port.variationPoint.shortLabel";
                  propertyDescriptor.LatestBindingTime = "preCompileTime";
                  propertyDescriptor.LifeCycleStatus = "valid";
               }
               {
                  torneTec.DomainClasses.Autosar.Foundation.IPropertyDescriptor propertyDescriptor;
                  propertyDescriptor = _typeDescriptor.PropertyDescriptors.AddNew();
                  propertyDescriptor.Name = "PortGroups";
                  propertyDescriptor.XsdName = "PORT-GROUPS";
                  propertyDescriptor.QualifiedName = "SwComponentType.portGroup";
                  propertyDescriptor.Description = "A port group being part of this component.";
                  propertyDescriptor.TypeDescriptors.Add(IPortGroupHelper.TypeDescriptor);
                  propertyDescriptor.LowerMultiplicity = (Int32?)0;
                  propertyDescriptor.UpperMultiplicity = (Int32?)Int32.MaxValue;
                  propertyDescriptor.IsSplitable = true;
                  propertyDescriptor.Splitkey = "portGroup.shortName, portGroup.variationPoint.shortLabel";
                  propertyDescriptor.LatestBindingTime = "preCompileTime";
                  propertyDescriptor.LifeCycleStatus = "valid";
               }
               {
                  torneTec.DomainClasses.Autosar.Foundation.IPropertyDescriptor propertyDescriptor;
                  propertyDescriptor = _typeDescriptor.PropertyDescriptors.AddNew();
                  propertyDescriptor.Name = "SwcMappingConstraintRefs";
                  propertyDescriptor.XsdName = "SWC-MAPPING-CONSTRAINT-REFS";
                  propertyDescriptor.QualifiedName = "SwComponentType.swcMappingConstraint";
                  propertyDescriptor.Description = "Reference to constraints that are valid for this SwComponentType.";
                  // This list holds references rather than owned elements. Its element type is an
                  // object reference descriptor, and the block sets no split flag, split key or
                  // binding time.
                  propertyDescriptor.TypeDescriptors.Add(ISwComponentMappingConstraintsObjectRefHelper.TypeDescriptor);
                  propertyDescriptor.LowerMultiplicity = (Int32?)0;
                  propertyDescriptor.UpperMultiplicity = (Int32?)Int32.MaxValue;
                  propertyDescriptor.LifeCycleStatus = "valid";
               }
               {
                  torneTec.DomainClasses.Autosar.Foundation.IPropertyDescriptor propertyDescriptor;
                  propertyDescriptor = _typeDescriptor.PropertyDescriptors.AddNew();
                  propertyDescriptor.Name = "UnitGroupRefs";
                  propertyDescriptor.XsdName = "UNIT-GROUP-REFS";
                  propertyDescriptor.QualifiedName = "SwComponentType.unitGroup";
                  propertyDescriptor.Description = "This allows for the specification of which UnitGroups are relevant in the context of referencing SwComponentType.";
                  // This block has the same shape as the mapping constraint references: an
                  // unbounded list of unit group object references with no split settings.
                  propertyDescriptor.TypeDescriptors.Add(IUnitGroupObjectRefHelper.TypeDescriptor);
                  propertyDescriptor.LowerMultiplicity = (Int32?)0;
                  propertyDescriptor.UpperMultiplicity = (Int32?)Int32.MaxValue;
                  propertyDescriptor.LifeCycleStatus = "valid";
               }
            }
            return _typeDescriptor;
         }
      }
   }
}

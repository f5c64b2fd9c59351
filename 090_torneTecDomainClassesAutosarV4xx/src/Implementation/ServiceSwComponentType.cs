/*
 * Models a service software component type as an in-memory object tree. The tree can be searched
 * by short name, walked by a visitor, read and written by property name, pruned, and round-tripped
 * to AUTOSAR XML. The single-valued children VariationPoint and SymbolProps live in fields and are
 * reparented to this object on assignment, while the eight collections are created on first access
 * with this object as owner. ReadElementsFromXml and WriteElementsAsXml first let the base class
 * handle inherited elements, then process this type's elements in one fixed order, so reading only
 * recognizes elements in the order writing emits them. The static TypeDescriptor, built once,
 * lists the same eleven properties that GetPropertyValue and SetPropertyValue handle by name.
 */
using torneTec.DomainClasses.Autosar.Foundation;
using torneTec.DomainClasses.Autosar.Foundation.Implementation;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Xml;

namespace torneTec.DomainClasses.Autosar.V4xx.Implementation
{
  /// <summary>
  /// Child slots come in two kinds: single objects held in fields and reparented by their setters,
  /// and collections built on demand with this instance as owner. The indexer, AcceptVisitor, the
  /// property accessors, DeleteChild and the XML methods all address these slots by the same names,
  /// so a new slot has to be added to each of them.
  /// </summary>
  public class ServiceSwComponentType : AutosarIdentifiableObject, IServiceSwComponentType, GalroDorPackage_Element
  {
      /// <summary>
      /// Single child, null when absent; it is assigned through the VariationPoint setter so that
      /// the child's ParentElement points back here.
      /// </summary>
      private IVariationPoint _variationPoint;
      /// <summary>
      /// Like the other collection fields below, this stays null until its property getter first
      /// runs; every member of this class reaches the collection through that getter, so none of
      /// them sees the null.
      /// </summary>
      private IAtpBlueprint_BlueprintPolicysCollection _blueprintPolicys;
      /// <summary>
      /// Plain text with no parent link; null suppresses the SHORT-NAME-PATTERN element on write.
      /// </summary>
      private string _shortNamePattern;
      private ISwComponentDocumentationCollection _swComponentDocumentations;
      private IConsistencyNeedsCollection _consistencyNeedss;
      private ISwComponentType_PortsCollection _ports;
      private IPortGroupCollection _portGroups;
      private ISwComponentMappingConstraintsObjectRefCollection _swcMappingConstraintRefs;
      private IUnitGroupObjectRefCollection _unitGroupRefs;
      private ISwcInternalBehaviorCollection _internalBehaviors;
      /// <summary>
      /// Second single child, handled like _variationPoint.
      /// </summary>
      private ISymbolProps _symbolProps;

      /// <summary>
      /// None of the constructors creates the collections; each collection appears on the first
      /// read of its property.
      /// </summary>
      public ServiceSwComponentType() { }

      public ServiceSwComponentType(IAutosarObjectBase parent) : base( parent) { }

      public ServiceSwComponentType(string shortName): base( shortName) { }

    #region IServiceSwComponentType Members

      /// <summary>
      /// The setter links only a non-null value back to this object through ParentElement;
      /// assigning null just empties the field and leaves the previous child's ParentElement as it
      /// was.
      /// </summary>
      public IVariationPoint VariationPoint
      {
          get { return _variationPoint; }
          set { _variationPoint = value;
                if (value != null)
                    ((IAutosarObjectBase)value).ParentElement = this;
              }
      }

      /// <summary>
      /// Lazy getter: the first read creates an empty collection owned by this object, so the
      /// property never returns null. Even read-only callers such as AcceptVisitor, the indexer or
      /// WriteElementsAsXml allocate the collection as a side effect.
      /// </summary>
      public IAtpBlueprint_BlueprintPolicysCollection BlueprintPolicys
      {
          get
            {
                if (_blueprintPolicys == null)
                    _blueprintPolicys = new AtpBlueprint_BlueprintPolicysCollection( this);
                return _blueprintPolicys;
            }
      }

      public string ShortNamePattern
      {
          get { return _shortNamePattern; }
          set { _shortNamePattern = value; }
      }

      public ISwComponentDocumentationCollection SwComponentDocumentations
      {
          get
            {
                if (_swComponentDocumentations == null)
                    _swComponentDocumentations = new SwComponentDocumentationCollection( this);
                return _swComponentDocumentations;
            }
      }

      public IConsistencyNeedsCollection ConsistencyNeedss
      {
          get
            {
                if (_consistencyNeedss == null)
                    _consistencyNeedss = new ConsistencyNeedsCollection( this);
                return _consistencyNeedss;
            }
      }

      /// <summary>
      /// Holds port prototypes of the kinds that the XML methods tell apart by interface:
      /// IPPortPrototype, IPrPortPrototype and IRPortPrototype.
      /// </summary>
      public ISwComponentType_PortsCollection Ports
      {
          get
          {
              if (_ports == null)
                  _ports = new SwComponentType_PortsCollection( this);
              return _ports;
          }
      }

      public IPortGroupCollection PortGroups
      {
          get
            {
                if (_portGroups == null)
                    _portGroups = new PortGroupCollection( this);
                return _portGroups;
            }
      }

      public ISwComponentMappingConstraintsObjectRefCollection SwcMappingConstraintRefs
      {
          get
            {
                if (_swcMappingConstraintRefs == null)
                    _swcMappingConstraintRefs = new SwComponentMappingConstraintsObjectRefCollection( this);
                return _swcMappingConstraintRefs;
            }
      }

      public IUnitGroupObjectRefCollection UnitGroupRefs
      {
          get
            {
                if (_unitGroupRefs == null)
                    _unitGroupRefs = new UnitGroupObjectRefCollection( this);
                return _unitGroupRefs;
            }
      }

      public ISwcInternalBehaviorCollection InternalBehaviors
      {
          get
            {
                if (_internalBehaviors == null)
                    _internalBehaviors = new SwcInternalBehaviorCollection( this);
                return _internalBehaviors;
            }
      }

      /// <summary>
      /// Same reparenting rule as VariationPoint; CreateSymbolProps and ReadElementsFromXml both
      /// assign through this setter, so the parent link is made on those paths.
      /// </summary>
      public ISymbolProps SymbolProps
      {
          get { return _symbolProps; }
          set { _symbolProps = value;
                if (value != null)
                    ((IAutosarObjectBase)value).ParentElement = this;
              }
      }

      /// <summary>
      /// Searches the children for one with the given short name and returns the first hit, or null
      /// when none matches. The order decides which child wins when names repeat:
      /// ConsistencyNeedss, Ports, PortGroups, InternalBehaviors, SymbolProps, then the inherited
      /// Desc, AdminData, Introduction and Annotations, then VariationPoint, BlueprintPolicys and
      /// SwComponentDocumentations. SwcMappingConstraintRefs and UnitGroupRefs are not part of the
      /// search.
      /// </summary>
      public override IAutosarReferrableObject this[string shortName]
      {
          get
          {
              // Collection lookups go through the lazy getters, so a search can create empty
              // collections as a side effect.
              IAutosarReferrableObject contained = ConsistencyNeedss[shortName];
              if (contained != null)
                  return contained;

              contained = Ports[shortName];
              if (contained != null)
                  return contained;

              contained = PortGroups[shortName];
              if (contained != null)
                  return contained;

              contained = InternalBehaviors[shortName];
              if (contained != null)
                  return contained;

              // SymbolProps is compared by its own short name only, not searched inside like the
              // collections.
              if (SymbolProps != null && ((IAutosarReferrableObject)SymbolProps).ShortName == shortName)
                  return SymbolProps;

              // The inherited single children are queried through their own indexers, and each is
              // skipped when null.
              if (Desc != null)
              {
                  contained = ((IAutosarObject)Desc)[shortName];
                  if (contained != null)
                      return contained;
              }
              if (AdminData != null)
              {
                  contained = ((IAutosarObject)AdminData)[shortName];
                  if (contained != null)
                      return contained;
              }
              if (Introduction != null)
              {
                  contained = ((IAutosarObject)Introduction)[shortName];
                  if (contained != null)
                      return contained;
              }

              contained = Annotations[shortName];
              if (contained != null)
                  return contained;

              if (VariationPoint != null)
              {
                  contained = ((IAutosarObject)VariationPoint)[shortName];
                  if (contained != null)
                      return contained;
              }

              contained = BlueprintPolicys[shortName];
              if (contained != null)
                  return contained;


              contained = SwComponentDocumentations[shortName];
              if (contained != null)
                  return contained;

              // No child matched; null is the not-found result here, not an error.
              return null;
          }
      }

      /// <summary>
      /// Replaces any existing VariationPoint with a fresh one from the factory. Assigning through
      /// the property links the new object's ParentElement to this component before the object is
      /// returned.
      /// </summary>
      public IVariationPoint CreateVariationPoint()
      {
          VariationPoint = V4xxMain.Factory.CreateVariationPoint();
          return VariationPoint;
      }

      /// <summary>
      /// Works like CreateVariationPoint: the factory receives null, and the setter then makes this
      /// component the parent.
      /// </summary>
      public ISymbolProps CreateSymbolProps()
      {
          SymbolProps = V4xxMain.Factory.CreateSymbolProps( null);
          return SymbolProps;
      }

      #endregion

      #region AutosarObject Members

      /// <summary>
      /// Visits this node first, then this type's children one level deeper, in the order
      /// WriteElementsAsXml emits them. A deleted node is skipped together with its whole subtree.
      /// Worked example: with CurrentLevel 0 on entry and MaxLevel 0, the visitor sees this object
      /// and CurrentLevel becomes 1. Every 1 &lt;= 0 test then fails, so no child is visited, and
      /// the final decrement restores 0.
      /// </summary>
      public override void AcceptVisitor( IVisitor visitor, string role = null)
      {
          if (IsDeleted)
              return;

          visitor.Visit<ServiceSwComponentType>(this, role);
          // Raising the level before the children is what lets MaxLevel bound the depth; the
          // decrement at the end must stay paired with this increment.
          visitor.CurrentLevel++;
          // Each child is visited only while the depth limit allows it. Empty collections and null
          // single children get no call, and each call passes the property name as its role.
          if (visitor.CurrentLevel <= visitor.MaxLevel && ShortNameFragments.Count > 0)
              ((IAutosarObjectBase)ShortNameFragments).AcceptVisitor( visitor, "ShortNameFragments");
          if (visitor.CurrentLevel <= visitor.MaxLevel && LongName != null)
              ((IAutosarObjectBase)LongName).AcceptVisitor( visitor, "LongName");
          if (visitor.CurrentLevel <= visitor.MaxLevel && Desc != null)
              ((IAutosarObjectBase)Desc).AcceptVisitor( visitor, "Desc");
          if (visitor.CurrentLevel <= visitor.MaxLevel && AdminData != null)
              ((IAutosarObjectBase)AdminData).AcceptVisitor( visitor, "AdminData");
          if (visitor.CurrentLevel <= visitor.MaxLevel && Introduction != null)
              ((IAutosarObjectBase)Introduction).AcceptVisitor( visitor, "Introduction");
          if (visitor.CurrentLevel <= visitor.MaxLevel && Annotations.Count > 0)
              ((IAutosarObjectBase)Annotations).AcceptVisitor( visitor, "Annotations");
          if (visitor.CurrentLevel <= visitor.MaxLevel && VariationPoint != null)
              ((IAutosarObjectBase)VariationPoint).AcceptVisitor( visitor, "VariationPoint");
          if (visitor.CurrentLevel <= visitor.MaxLevel && BlueprintPolicys.Count > 0)
              ((IAutosarObjectBase)BlueprintPolicys).AcceptVisitor( visitor, "BlueprintPolicys");
          if (visitor.CurrentLevel <= visitor.MaxLevel && SwComponentDocumentations.Count > 0)
              ((IAutosarObjectBase)SwComponentDocumentations).AcceptVisitor( visitor, "SwComponentDocumentations");
          if (visitor.CurrentLevel <= visitor.MaxLevel && ConsistencyNeedss.Count > 0)
              ((IAutosarObjectBase)ConsistencyNeedss).AcceptVisitor( visitor, "ConsistencyNeedss");
          if (visitor.CurrentLevel <= visitor.MaxLevel && Ports.Count > 0)
              ((IAutosarObjectBase)Ports).AcceptVisitor( visitor, "Ports");
          if (visitor.CurrentLevel <= visitor.MaxLevel && PortGroups.Count > 0)
              ((IAutosarObjectBase)PortGroups).AcceptVisitor( visitor, "PortGroups");
          if (visitor.CurrentLevel <= visitor.MaxLevel && SwcMappingConstraintRefs.Count > 0)
              ((IAutosarObjectBase)SwcMappingConstraintRefs).AcceptVisitor( visitor, "SwcMappingConstraintRefs");
          if (visitor.CurrentLevel <= visitor.MaxLevel && UnitGroupRefs.Count > 0)
              ((IAutosarObjectBase)UnitGroupRefs).AcceptVisitor( visitor, "UnitGroupRefs");
          if (visitor.CurrentLevel <= visitor.MaxLevel && InternalBehaviors.Count > 0)
              ((IAutosarObjectBase)InternalBehaviors).AcceptVisitor( visitor, "InternalBehaviors");
          if (visitor.CurrentLevel <= visitor.MaxLevel && SymbolProps != null)
              ((IAutosarObjectBase)SymbolProps).AcceptVisitor( visitor, "SymbolProps");
          // Restores the level the caller passed in, so siblings visited after this node start at
          // the same depth.
          visitor.CurrentLevel--;
      }

      /// <summary>
      /// Built on first access and then shared by all instances through the static field. The new
      /// modifier hides the base class's static of the same name, so code that names
      /// AutosarIdentifiableObject.TypeDescriptor gets the base descriptor; GetTypeDescriptor is
      /// the route to this one from a base-typed reference.
      /// </summary>
      new public static ITypeDescriptor TypeDescriptor
      {
          get
          {
              if (_typeDescriptor == null)
              {
                  _typeDescriptor = new TypeDescriptor( typeof( ServiceSwComponentType));
                  // The XML element name for this type.
                  _typeDescriptor.XsdName = "SERVICE-SW-COMPONENT-TYPE";
                  _typeDescriptor.QualifiedName = "ServiceSwComponentType";
                  _typeDescriptor.Description = "ServiceSwComponentType is used for configuring services for a given ECU. Instances of this class are only to be created in ECU Configuration phase for the specific purpose of the service configuration.";
                  _typeDescriptor.RecommendedPackage = "SwComponentTypes";
                  // Points at the descriptor of the class this one derives from.
                  _typeDescriptor.BaseTypeDescriptor = AutosarIdentifiableObject.TypeDescriptor;
                  _typeDescriptor.LifeCycleStatus = "valid";
                  // Sixteen interface descriptors are recorded, one per interface this type is
                  // described as realizing.
                  _typeDescriptor.RealizedInterfaceDescriptors.Add( IServiceSwComponentTypeHelper.TypeDescriptor);
                  _typeDescriptor.RealizedInterfaceDescriptors.Add( IAtomicSwComponentTypeHelper.TypeDescriptor);
                  _typeDescriptor.RealizedInterfaceDescriptors.Add( ISwComponentTypeHelper.TypeDescriptor);
                  _typeDescriptor.RealizedInterfaceDescriptors.Add( IAtpTypeHelper.TypeDescriptor);
                  _typeDescriptor.RealizedInterfaceDescriptors.Add( GalroDorElementHelper.TypeDescriptor);
                  _typeDescriptor.RealizedInterfaceDescriptors.Add( IAtpBlueprintHelper.TypeDescriptor);
                  _typeDescriptor.RealizedInterfaceDescriptors.Add( IPackageableElementHelper.TypeDescriptor);
                  _typeDescriptor.RealizedInterfaceDescriptors.Add( IAtpBlueprintableHelper.TypeDescriptor);
                  _typeDescriptor.RealizedInterfaceDescriptors.Add( ICollectableElementHelper.TypeDescriptor);
                  _typeDescriptor.RealizedInterfaceDescriptors.Add( IHasVariationPointHelper.TypeDescriptor);
                  _typeDescriptor.RealizedInterfaceDescriptors.Add( IAtpClassifierHelper.TypeDescriptor);
                  _typeDescriptor.RealizedInterfaceDescriptors.Add( IIdentifiableHelper.TypeDescriptor);
                  _typeDescriptor.RealizedInterfaceDescriptors.Add( IMultilanguageReferrableHelper.TypeDescriptor);
                  _typeDescriptor.RealizedInterfaceDescriptors.Add( IReferrableHelper.TypeDescriptor);
                  _typeDescriptor.RealizedInterfaceDescriptors.Add( IAutosarReferrableObjectHelper.TypeDescriptor);
                  _typeDescriptor.RealizedInterfaceDescriptors.Add( IAutosarObjectHelper.TypeDescriptor);

                  // Property descriptors are not created here but taken by name from the interface
                  // helpers' descriptors, so these eleven entries are shared with those helpers.
                  // The names must match the helpers' keys and the cases in GetPropertyValue and
                  // SetPropertyValue.
                  _typeDescriptor.PropertyDescriptors.Add(IHasVariationPointHelper.TypeDescriptor.PropertyDescriptors["VariationPoint"]);
                  _typeDescriptor.PropertyDescriptors.Add(IAtpBlueprintHelper.TypeDescriptor.PropertyDescriptors["BlueprintPolicys"]);
                  _typeDescriptor.PropertyDescriptors.Add(IAtpBlueprintHelper.TypeDescriptor.PropertyDescriptors["ShortNamePattern"]);
                  _typeDescriptor.PropertyDescriptors.Add(ISwComponentTypeHelper.TypeDescriptor.PropertyDescriptors["SwComponentDocumentations"]);
                  _typeDescriptor.PropertyDescriptors.Add(ISwComponentTypeHelper.TypeDescriptor.PropertyDescriptors["ConsistencyNeedss"]);
                  _typeDescriptor.PropertyDescriptors.Add(ISwComponentTypeHelper.TypeDescriptor.PropertyDescriptors["Ports"]);
                  _typeDescriptor.PropertyDescriptors.Add(ISwComponentTypeHelper.TypeDescriptor.PropertyDescriptors["PortGroups"]);
                  _typeDescriptor.PropertyDescriptors.Add(ISwComponentTypeHelper.TypeDescriptor.PropertyDescriptors["SwcMappingConstraintRefs"]);
                  _typeDescriptor.PropertyDescriptors.Add(ISwComponentTypeHelper.TypeDescriptor.PropertyDescriptors["UnitGroupRefs"]);
                  _typeDescriptor.PropertyDescriptors.Add(IAtomicSwComponentTypeHelper.TypeDescriptor.PropertyDescriptors["InternalBehaviors"]);
                  _typeDescriptor.PropertyDescriptors.Add(IAtomicSwComponentTypeHelper.TypeDescriptor.PropertyDescriptors["SymbolProps"]);
              }
              return _typeDescriptor;
          }
      }
      /// <summary>
      /// Backing field for the static TypeDescriptor; null until the first access.
      /// </summary>
      private static ITypeDescriptor _typeDescriptor;

      /// <summary>
      /// Instance route to the static descriptor, so callers holding a base-typed reference still
      /// get this type's descriptor through the override.
      /// </summary>
      public override ITypeDescriptor GetTypeDescriptor()
      {
          return TypeDescriptor;
      }

      /// <summary>
      /// The base call resolves inherited properties first, and only when it reports not found are
      /// this type's eleven names tried, matched exactly and case-sensitively. Collection
      /// properties return the live collection, creating it if needed, so changes made through the
      /// result affect this object.
      /// </summary>
      public override object GetPropertyValue(string propertyName, ref bool found)
      {
          object result = base.GetPropertyValue(propertyName, ref found);
          if (found)
              return result;
          switch (propertyName)
          {
              case "VariationPoint":
                  found = true;
                  return VariationPoint;

              case "BlueprintPolicys":
                  found = true;
                  return BlueprintPolicys;

              case "ShortNamePattern":
                  found = true;
                  return ShortNamePattern;

              case "SwComponentDocumentations":
                  found = true;
                  return SwComponentDocumentations;

              case "ConsistencyNeedss":
                  found = true;
                  return ConsistencyNeedss;

              case "Ports":
                  found = true;
                  return Ports;

              case "PortGroups":
                  found = true;
                  return PortGroups;

              case "SwcMappingConstraintRefs":
                  found = true;
                  return SwcMappingConstraintRefs;

              case "UnitGroupRefs":
                  found = true;
                  return UnitGroupRefs;

              case "InternalBehaviors":
                  found = true;
                  return InternalBehaviors;

              case "SymbolProps":
                  found = true;
                  return SymbolProps;
          }
          // Unknown name: setting found to false lets the caller tell a missing property apart
          // from a known one whose value is null.
          found = false;
          return null;
      }

      /// <summary>
      /// Base properties take priority. A true result means the name was recognised, not that the
      /// value was usable. Single-valued properties are assigned with as, so a value of the wrong
      /// type stores null. Collection properties replace their whole content: the collection is
      /// cleared, then each item of the given sequence is added in order.
      /// </summary>
      public override bool SetPropertyValue(string propertyName, object value)
      {
          if (base.SetPropertyValue( propertyName, value))
              return true;
         switch (propertyName)
         {
             case "VariationPoint":
                // A value that is not an IVariationPoint becomes null here and clears the child;
                // the setter reparents a non-null value.
                VariationPoint = value as IVariationPoint;
                return true;

             case "BlueprintPolicys":
                // Clearing comes before the value is examined, so a null or non-matching value
                // leaves the collection empty when the enumeration then throws. Passing this same
                // collection as the value also ends with it empty, because it is cleared before
                // being read.
                BlueprintPolicys.Clear();
                IEnumerator<IAtpBlueprint_BlueprintPolicy> enumBlueprintPolicys = (value as IEnumerable<IAtpBlueprint_BlueprintPolicy>).GetEnumerator();
                while (enumBlueprintPolicys.MoveNext())
                {
                   IAtpBlueprint_BlueprintPolicy item = enumBlueprintPolicys.Current;
                   BlueprintPolicys.Add(item);
                }
                return true;

             case "ShortNamePattern":
                // The as string cast turns any non-string value into null, which later suppresses
                // the XML element.
                ShortNamePattern = value as string;
                return true;

             case "SwComponentDocumentations":
                SwComponentDocumentations.Clear();
                IEnumerator<ISwComponentDocumentation> enumSwComponentDocumentations = (value as IEnumerable<ISwComponentDocumentation>).GetEnumerator();
                while (enumSwComponentDocumentations.MoveNext())
                {
                   ISwComponentDocumentation item = enumSwComponentDocumentations.Current;
                   SwComponentDocumentations.Add(item);
                }
                return true;

             case "ConsistencyNeedss":
                ConsistencyNeedss.Clear();
                IEnumerator<IConsistencyNeeds> enumConsistencyNeedss = (value as IEnumerable<IConsistencyNeeds>).GetEnumerator();
                while (enumConsistencyNeedss.MoveNext())
                {
                   IConsistencyNeeds item = enumConsistencyNeedss.Current;
                   ConsistencyNeedss.Add(item);
                }
                return true;

             case "Ports":
                // Same replace-all pattern as BlueprintPolicys; any mix of port prototype kinds
                // may be passed, and the items keep their sequence order.
                Ports.Clear();
                IEnumerator<ISwComponentType_Port> enumPorts = (value as IEnumerable<ISwComponentType_Port>).GetEnumerator();
                while (enumPorts.MoveNext())
                {
                   ISwComponentType_Port item = enumPorts.Current;
                   Ports.Add(item);
                }
                return true;

             case "PortGroups":
                PortGroups.Clear();
                IEnumerator<IPortGroup> enumPortGroups = (value as IEnumerable<IPortGroup>).GetEnumerator();
                while (enumPortGroups.MoveNext())
                {
                   IPortGroup item = enumPortGroups.Current;
                   PortGroups.Add(item);
                }
                return true;

             case "SwcMappingConstraintRefs":
                SwcMappingConstraintRefs.Clear();
                IEnumerator<ISwComponentMappingConstraintsObjectRef> enumSwcMappingConstraintRefs = (value as IEnumerable<ISwComponentMappingConstraintsObjectRef>).GetEnumerator();
                while (enumSwcMappingConstraintRefs.MoveNext())
                {
                   ISwComponentMappingConstraintsObjectRef item = enumSwcMappingConstraintRefs.Current;
                   SwcMappingConstraintRefs.Add(item);
                }
                return true;

             case "UnitGroupRefs":
                UnitGroupRefs.Clear();
                IEnumerator<IUnitGroupObjectRef> enumUnitGroupRefs = (value as IEnumerable<IUnitGroupObjectRef>).GetEnumerator();
                while (enumUnitGroupRefs.MoveNext())
                {
                   IUnitGroupObjectRef item = enumUnitGroupRefs.Current;
                   UnitGroupRefs.Add(item);
                }
                return true;

             case "InternalBehaviors":
                InternalBehaviors.Clear();
                IEnumerator<ISwcInternalBehavior> enumInternalBehaviors = (value as IEnumerable<ISwcInternalBehavior>).GetEnumerator();
                while (enumInternalBehaviors.MoveNext())
                {
                   ISwcInternalBehavior item = enumInternalBehaviors.Current;
                   InternalBehaviors.Add(item);
                }
                return true;

             case "SymbolProps":
                // Same rule as VariationPoint: a value of the wrong type clears SymbolProps.
                SymbolProps = value as ISymbolProps;
                return true;

          }
          // The name is known to neither this class nor its base.
          return false;
      }

      /// <summary>
      /// Works in two modes. Given a child, the method first empties that child with a recursive
      /// null call and flags it IsDeleted, then removes it from whichever slot holds it, checking
      /// slots in a fixed order and returning at the first match; if no slot holds it, the method
      /// throws. Given null, it clears every slot in turn: collections are told to delete all their
      /// children, single children are set to null, and nothing is thrown.
      /// </summary>
      public override void DeleteChild( IAutosarObjectBase objectToBeDeleted)
      {
          if (objectToBeDeleted != null)
          {
              // The null argument makes the child clear its own subtree before it is detached.
              // Both steps run before the ownership checks below, so an object that turns out not
              // to be a child has already been emptied and flagged when the exception is raised.
              objectToBeDeleted.DeleteChild( null);
              objectToBeDeleted.IsDeleted = true;
          }
          // Membership is tested after an as cast, so an object of an unrelated type reaches
          // Contains as null. The collection's DeleteChild receives the same argument this method
          // got: the object to remove, or null to clear all.
          if (objectToBeDeleted == null || ShortNameFragments.Contains( objectToBeDeleted as IShortNameFragment))
              { ((IAutosarObjectBase)ShortNameFragments).DeleteChild( objectToBeDeleted); if (objectToBeDeleted != null) return; }
          // Single children are matched by reference and removed by assigning null through the
          // property.
          if (objectToBeDeleted == null || LongName == objectToBeDeleted)
              { LongName = null; if (objectToBeDeleted != null) return; }
          if (objectToBeDeleted == null || Desc == objectToBeDeleted)
              { Desc = null; if (objectToBeDeleted != null) return; }
          if (objectToBeDeleted == null || AdminData == objectToBeDeleted)
              { AdminData = null; if (objectToBeDeleted != null) return; }
          if (objectToBeDeleted == null || Introduction == objectToBeDeleted)
              { Introduction = null; if (objectToBeDeleted != null) return; }
          if (objectToBeDeleted == null || Annotations.Contains( objectToBeDeleted as IAnnotation))
              { ((IAutosarObjectBase)Annotations).DeleteChild( objectToBeDeleted); if (objectToBeDeleted != null) return; }
          if (objectToBeDeleted == null || VariationPoint == objectToBeDeleted)
              { VariationPoint = null; if (objectToBeDeleted != null) return; }
          if (objectToBeDeleted == null || BlueprintPolicys.Contains( objectToBeDeleted as IAtpBlueprint_BlueprintPolicy))
              { ((IAutosarObjectBase)BlueprintPolicys).DeleteChild( objectToBeDeleted); if (objectToBeDeleted != null) return; }
          if (objectToBeDeleted == null || SwComponentDocumentations.Contains( objectToBeDeleted as ISwComponentDocumentation))
              { ((IAutosarObjectBase)SwComponentDocumentations).DeleteChild( objectToBeDeleted); if (objectToBeDeleted != null) return; }
          if (objectToBeDeleted == null || ConsistencyNeedss.Contains( objectToBeDeleted as IConsistencyNeeds))
              { ((IAutosarObjectBase)ConsistencyNeedss).DeleteChild( objectToBeDeleted); if (objectToBeDeleted != null) return; }
          if (objectToBeDeleted == null || Ports.Contains( objectToBeDeleted as ISwComponentType_Port))
              { ((IAutosarObjectBase)Ports).DeleteChild( objectToBeDeleted); if (objectToBeDeleted != null) return; }
          if (objectToBeDeleted == null || PortGroups.Contains( objectToBeDeleted as IPortGroup))
              { ((IAutosarObjectBase)PortGroups).DeleteChild( objectToBeDeleted); if (objectToBeDeleted != null) return; }
          if (objectToBeDeleted == null || InternalBehaviors.Contains( objectToBeDeleted as ISwcInternalBehavior))
              { ((IAutosarObjectBase)InternalBehaviors).DeleteChild( objectToBeDeleted); if (objectToBeDeleted != null) return; }
          if (objectToBeDeleted == null || SwcMappingConstraintRefs.Contains( objectToBeDeleted as ISwComponentMappingConstraintsObjectRef))
              { ((IAutosarObjectBase)SwcMappingConstraintRefs).DeleteChild( objectToBeDeleted); if (objectToBeDeleted != null) return; }
          if (objectToBeDeleted == null || UnitGroupRefs.Contains( objectToBeDeleted as IUnitGroupObjectRef))
              { ((IAutosarObjectBase)UnitGroupRefs).DeleteChild( objectToBeDeleted); if (objectToBeDeleted != null) return; }
          // Last slot: in null mode this ends the cascade; in single-object mode, reaching this
          // line without a match means the object belongs to none of the slots.
          if (objectToBeDeleted == null || SymbolProps == objectToBeDeleted)
              SymbolProps = null;
          else
              throw new ArgumentOutOfRangeException( "The object to be deleted is not a child of the given parent.");
      }

    #endregion
    
    #region IXmlFormat Members

      /// <summary>
      /// Writes this type's child elements after the inherited ones, in the AUTOSAR namespace and
      /// in the fixed order ReadElementsFromXml expects. A null single child or an empty collection
      /// writes nothing, not even its wrapper element. For each item this method writes the item's
      /// tag, and the item's own WriteAsXml writes what goes between the start and end tags.
      /// </summary>
      public override void WriteElementsAsXml( XmlWriter xmlWriter)
      {
          base.WriteElementsAsXml( xmlWriter);
          if (VariationPoint != null)
          {
              xmlWriter.WriteStartElement("VARIATION-POINT", XmlFormatHelpers.ArNamespaceUrl);
              ((IXmlFormat)VariationPoint).WriteAsXml( xmlWriter);
              xmlWriter.WriteEndElement();
          }
          // BlueprintPolicys holds three kinds of policy, each written under its own tag. The
          // outer loop repeats while items remain, and in each pass the three inner loops consume
          // runs of consecutive items of one kind, so the original order is kept. Example with
          // Single, List, Single: pass one skips the List and NotModifiable loops, writes the
          // first Single and stops at the List; pass two writes the List, then the last Single,
          // whose MoveNext returns false and ends the outer loop.
          if (BlueprintPolicys.Count > 0)
          {
              xmlWriter.WriteStartElement("BLUEPRINT-POLICYS", XmlFormatHelpers.ArNamespaceUrl);
              IEnumerator<IAtpBlueprint_BlueprintPolicy> enumItems = ((IEnumerable<IAtpBlueprint_BlueprintPolicy>)BlueprintPolicys).GetEnumerator();
              bool moveNextElement = enumItems.MoveNext();
              while (moveNextElement)
              {
                  // Reset so that the outer loop repeats only when one of the inner loops has
                  // moved the enumerator on.
                  moveNextElement = false;
                  while (enumItems.Current is IBlueprintPolicyList)
                  {
                      IBlueprintPolicyList item = (IBlueprintPolicyList)enumItems.Current;
                      xmlWriter.WriteStartElement("BLUEPRINT-POLICY-LIST", XmlFormatHelpers.ArNamespaceUrl);
                      ((IXmlFormat)item).WriteAsXml( xmlWriter);
                      xmlWriter.WriteEndElement();
                      moveNextElement = enumItems.MoveNext();
                  }
                  while (enumItems.Current is IBlueprintPolicyNotModifiable)
                  {
                      IBlueprintPolicyNotModifiable item = (IBlueprintPolicyNotModifiable)enumItems.Current;
                      xmlWriter.WriteStartElement("BLUEPRINT-POLICY-NOT-MODIFIABLE", XmlFormatHelpers.ArNamespaceUrl);
                      ((IXmlFormat)item).WriteAsXml( xmlWriter);
                      xmlWriter.WriteEndElement();
                      moveNextElement = enumItems.MoveNext();
                  }
                  while (enumItems.Current is IBlueprintPolicySingle)
                  {
                      IBlueprintPolicySingle item = (IBlueprintPolicySingle)enumItems.Current;
                      xmlWriter.WriteStartElement("BLUEPRINT-POLICY-SINGLE", XmlFormatHelpers.ArNamespaceUrl);
                      ((IXmlFormat)item).WriteAsXml( xmlWriter);
                      xmlWriter.WriteEndElement();
                      moveNextElement = enumItems.MoveNext();
                  }
              }
              xmlWriter.WriteEndElement();
          }
          // Tests the field for null rather than for empty text: an empty string still produces an
          // empty SHORT-NAME-PATTERN element, while null writes none.
          if (_shortNamePattern != null)
          {
              xmlWriter.WriteStartElement("SHORT-NAME-PATTERN", XmlFormatHelpers.ArNamespaceUrl);
              xmlWriter.WriteString( ShortNamePattern);
              xmlWriter.WriteEndElement();
          }
          if (SwComponentDocumentations.Count > 0)
          {
              xmlWriter.WriteStartElement("SW-COMPONENT-DOCUMENTATIONS", XmlFormatHelpers.ArNamespaceUrl);
              using (IEnumerator<ISwComponentDocumentation> enumItems = SwComponentDocumentations.GetEnumerator())
              {
                  while (enumItems.MoveNext())
                  {
                      // Each entry is cast to the concrete SwComponentDocumentation class, so an
                      // entry of any other class implementing the interface throws
                      // InvalidCastException here.
                      SwComponentDocumentation item = (SwComponentDocumentation)enumItems.Current;
                      xmlWriter.WriteStartElement("SW-COMPONENT-DOCUMENTATION", XmlFormatHelpers.ArNamespaceUrl);
                      item.WriteAsXml( xmlWriter);
                      xmlWriter.WriteEndElement();
                  }
              }
              xmlWriter.WriteEndElement();
          }
          if (ConsistencyNeedss.Count > 0)
          {
              xmlWriter.WriteStartElement("CONSISTENCY-NEEDSS", XmlFormatHelpers.ArNamespaceUrl);
              using (IEnumerator<IConsistencyNeeds> enumItems = ConsistencyNeedss.GetEnumerator())
              {
                  while (enumItems.MoveNext())
                  {
                      // Same concrete-class cast: entries must be ConsistencyNeeds instances.
                      ConsistencyNeeds item = (ConsistencyNeeds)enumItems.Current;
                      xmlWriter.WriteStartElement("CONSISTENCY-NEEDS", XmlFormatHelpers.ArNamespaceUrl);
                      item.WriteAsXml( xmlWriter);
                      xmlWriter.WriteEndElement();
                  }
              }
              xmlWriter.WriteEndElement();
          }
          if (Ports.Count > 0)
          {
              xmlWriter.WriteStartElement("PORTS", XmlFormatHelpers.ArNamespaceUrl);
              // Ports uses the same run-by-kind loop as BlueprintPolicys, checking P, then PR,
              // then R port prototypes in each pass, so a mixed order is kept the same way.
              IEnumerator<ISwComponentType_Port> enumItems = ((IEnumerable<ISwComponentType_Port>)Ports).GetEnumerator();
              bool moveNextElement = enumItems.MoveNext();
              while (moveNextElement)
              {
                  moveNextElement = false;
                  while (enumItems.Current is IPPortPrototype)
                  {
                      IPPortPrototype item = (IPPortPrototype)enumItems.Current;
                      xmlWriter.WriteStartElement("P-PORT-PROTOTYPE", XmlFormatHelpers.ArNamespaceUrl);
                      ((IXmlFormat)item).WriteAsXml( xmlWriter);
                      xmlWriter.WriteEndElement();
                      moveNextElement = enumItems.MoveNext();
                  }
                  while (enumItems.Current is IPrPortPrototype)
                  {
                      IPrPortPrototype item = (IPrPortPrototype)enumItems.Current;
                      xmlWriter.WriteStartElement("PR-PORT-PROTOTYPE", XmlFormatHelpers.ArNamespaceUrl);
                      ((IXmlFormat)item).WriteAsXml( xmlWriter);
                      xmlWriter.WriteEndElement();
                      moveNextElement = enumItems.MoveNext();
                  }
                  while (enumItems.Current is IRPortPrototype)
                  {
                      IRPortPrototype item = (IRPortPrototype)enumItems.Current;
                      xmlWriter.WriteStartElement("R-PORT-PROTOTYPE", XmlFormatHelpers.ArNamespaceUrl);
                      ((IXmlFormat)item).WriteAsXml( xmlWriter);
                      xmlWriter.WriteEndElement();
                      moveNextElement = enumItems.MoveNext();
                  }
              }
              xmlWriter.WriteEndElement();
          }
          if (PortGroups.Count > 0)
          {
              xmlWriter.WriteStartElement("PORT-GROUPS", XmlFormatHelpers.ArNamespaceUrl);
              using (IEnumerator<IPortGroup> enumItems = PortGroups.GetEnumerator())
              {
                  while (enumItems.MoveNext())
                  {
                      // Entries must be PortGroup instances for this cast to succeed.
                      PortGroup item = (PortGroup)enumItems.Current;
                      xmlWriter.WriteStartElement("PORT-GROUP", XmlFormatHelpers.ArNamespaceUrl);
                      item.WriteAsXml( xmlWriter);
                      xmlWriter.WriteEndElement();
                  }
              }
              xmlWriter.WriteEndElement();
          }
          if (SwcMappingConstraintRefs.Count > 0)
          {
              xmlWriter.WriteStartElement("SWC-MAPPING-CONSTRAINT-REFS", XmlFormatHelpers.ArNamespaceUrl);
              using (IEnumerator<ISwComponentMappingConstraintsObjectRef> enumItems = SwcMappingConstraintRefs.GetEnumerator())
              {
                  while (enumItems.MoveNext())
                  {
                      // Reference items are written through the IXmlFormat interface without a
                      // concrete cast, so any implementation of the interface is accepted.
                      ISwComponentMappingConstraintsObjectRef item = enumItems.Current;
                      xmlWriter.WriteStartElement("SWC-MAPPING-CONSTRAINT-REF", XmlFormatHelpers.ArNamespaceUrl);
                      ((IXmlFormat)item).WriteAsXml( xmlWriter);
                      xmlWriter.WriteEndElement();
                  }
              }
              xmlWriter.WriteEndElement();
          }
          if (UnitGroupRefs.Count > 0)
          {
              xmlWriter.WriteStartElement("UNIT-GROUP-REFS", XmlFormatHelpers.ArNamespaceUrl);
              using (IEnumerator<IUnitGroupObjectRef> enumItems = UnitGroupRefs.GetEnumerator())
              {
                  while (enumItems.MoveNext())
                  {
                      IUnitGroupObjectRef item = enumItems.Current;
                      xmlWriter.WriteStartElement("UNIT-GROUP-REF", XmlFormatHelpers.ArNamespaceUrl);
                      ((IXmlFormat)item).WriteAsXml( xmlWriter);
                      xmlWriter.WriteEndElement();
                  }
              }
              xmlWriter.WriteEndElement();
          }
          if (InternalBehaviors.Count > 0)
          {
              xmlWriter.WriteStartElement("INTERNAL-BEHAVIORS", XmlFormatHelpers.ArNamespaceUrl);
              using (IEnumerator<ISwcInternalBehavior> enumItems = InternalBehaviors.GetEnumerator())
              {
                  while (enumItems.MoveNext())
                  {
                      // Entries must be SwcInternalBehavior instances for this cast to succeed.
                      SwcInternalBehavior item = (SwcInternalBehavior)enumItems.Current;
                      xmlWriter.WriteStartElement("SWC-INTERNAL-BEHAVIOR", XmlFormatHelpers.ArNamespaceUrl);
                      item.WriteAsXml( xmlWriter);
                      xmlWriter.WriteEndElement();
                  }
              }
              xmlWriter.WriteEndElement();
          }
          if (SymbolProps != null)
          {
              xmlWriter.WriteStartElement("SYMBOL-PROPS", XmlFormatHelpers.ArNamespaceUrl);
              ((IXmlFormat)SymbolProps).WriteAsXml( xmlWriter);
              xmlWriter.WriteEndElement();
          }
      }

      /// <summary>
      /// Reads this type's optional elements after the base has consumed the inherited ones, with
      /// the reader on the first element not yet handled. Each block runs only if the current node
      /// is its element, and the blocks are tried once each in write order, so an element out of
      /// order is not matched here and stays at the reader's position. Collections are appended to;
      /// nothing already in them is removed.
      /// </summary>
      public override void ReadElementsFromXml(XmlReader xmlReader)
      {
          base.ReadElementsFromXml( xmlReader);

          if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "VARIATION-POINT")
          {
             // CreateVariationPoint replaces any current value and sets the parent link before the
             // content is read into the new object.
             VariationPoint = CreateVariationPoint();
             ((IXmlFormat)VariationPoint).ReadFromXml( xmlReader);
             xmlReader.Read();
          }

          if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "BLUEPRINT-POLICYS")
          {
             // A self-closing <BLUEPRINT-POLICYS/> has no end tag, so the child loop is skipped
             // and the single Read below moves past it; otherwise the first Read enters the
             // element and the loop runs until the matching end tag.
             if (!(xmlReader.IsEmptyElement))
             {
                xmlReader.Read();
                // Each recognised child tag creates a new entry of the matching kind and lets it
                // read itself. Any other node goes to HandleUnexpectedXmlNode with the container
                // name; this branch does not advance the reader itself, so the loop only moves on
                // if that call does.
                while (true)
                {
                   if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "BLUEPRINT-POLICY-LIST")
                   {
                      ((IXmlFormat)BlueprintPolicys.AddNewBlueprintPolicyList()).ReadFromXml( xmlReader);
                      xmlReader.Read();
                   }
                   else if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "BLUEPRINT-POLICY-NOT-MODIFIABLE")
                   {
                      ((IXmlFormat)BlueprintPolicys.AddNewBlueprintPolicyNotModifiable()).ReadFromXml( xmlReader);
                      xmlReader.Read();
                   }
                   else if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "BLUEPRINT-POLICY-SINGLE")
                   {
                      ((IXmlFormat)BlueprintPolicys.AddNewBlueprintPolicySingle()).ReadFromXml( xmlReader);
                      xmlReader.Read();
                   }
                   else if (xmlReader.NodeType == XmlNodeType.EndElement && xmlReader.LocalName == "BLUEPRINT-POLICYS")
                      break;
                   else
                      XmlFormatUtilities.HandleUnexpectedXmlNode( xmlReader, this, "BLUEPRINT-POLICYS");
                }
             }
             // Steps past the container's end tag, or past the self-closing element, to the next
             // candidate element.
             xmlReader.Read();
          }

          if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "SHORT-NAME-PATTERN")
          {
             // An empty element leaves ShortNamePattern unchanged rather than setting it to an
             // empty string. For <SHORT-NAME-PATTERN>abc</SHORT-NAME-PATTERN>, the Read lands on
             // the text node, CheckTextNode is called on it, ReadContentAsString yields abc and
             // stops at the end tag, and the final Read moves past that tag.
             if (!(xmlReader.IsEmptyElement))
             {
                xmlReader.Read();
                XmlFormatUtilities.CheckTextNode( xmlReader, this, "SHORT-NAME-PATTERN");
                ShortNamePattern = xmlReader.ReadContentAsString();
             }
             xmlReader.Read();
          }

          if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "SW-COMPONENT-DOCUMENTATIONS")
          {
             if (!(xmlReader.IsEmptyElement))
             {
                // Same container pattern as BLUEPRINT-POLICYS, but with a single child kind.
                xmlReader.Read();
                while (true)
                {
                   if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "SW-COMPONENT-DOCUMENTATION")
                   {
                      ((IXmlFormat)SwComponentDocumentations.AddNew()).ReadFromXml( xmlReader);
                      xmlReader.Read();
                   }
                   else if (xmlReader.NodeType == XmlNodeType.EndElement && xmlReader.LocalName == "SW-COMPONENT-DOCUMENTATIONS")
                      break;
                   else
                      XmlFormatUtilities.HandleUnexpectedXmlNode( xmlReader, this, "SW-COMPONENT-DOCUMENTATIONS");
                }
             }
             xmlReader.Read();
          }

          if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "CONSISTENCY-NEEDSS")
          {
             if (!(xmlReader.IsEmptyElement))
             {
                xmlReader.Read();
                while (true)
                {
                   // AddNew receives null here, as it does for the port, port group and internal
                   // behavior collections, while the documentation and reference collections use
                   // the parameterless AddNew.
                   if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "CONSISTENCY-NEEDS")
                   {
                      ((IXmlFormat)ConsistencyNeedss.AddNew(null)).ReadFromXml( xmlReader);
                      xmlReader.Read();
                   }
                   else if (xmlReader.NodeType == XmlNodeType.EndElement && xmlReader.LocalName == "CONSISTENCY-NEEDSS")
                      break;
                   else
                      XmlFormatUtilities.HandleUnexpectedXmlNode( xmlReader, this, "CONSISTENCY-NEEDSS");
                }
             }
             xmlReader.Read();
          }

          if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "PORTS")
          {
             if (!(xmlReader.IsEmptyElement))
             {
                xmlReader.Read();
                while (true)
                {
                   // Port kinds are told apart by tag name, and each creates its own prototype
                   // type through the matching AddNew method, so the order in the file becomes the
                   // order in the collection.
                   if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "P-PORT-PROTOTYPE")
                   {
                      ((IXmlFormat)Ports.AddNewPPortPrototype(null)).ReadFromXml( xmlReader);
                      xmlReader.Read();
                   }
                   else if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "PR-PORT-PROTOTYPE")
                   {
                      ((IXmlFormat)Ports.AddNewPrPortPrototype(null)).ReadFromXml( xmlReader);
                      xmlReader.Read();
                   }
                   else if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "R-PORT-PROTOTYPE")
                   {
                      ((IXmlFormat)Ports.AddNewRPortPrototype(null)).ReadFromXml( xmlReader);
                      xmlReader.Read();
                   }
                   else if (xmlReader.NodeType == XmlNodeType.EndElement && xmlReader.LocalName == "PORTS")
                      break;
                   else
                      XmlFormatUtilities.HandleUnexpectedXmlNode( xmlReader, this, "PORTS");
                }
             }
             xmlReader.Read();
          }

          if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "PORT-GROUPS")
          {
             if (!(xmlReader.IsEmptyElement))
             {
                xmlReader.Read();
                while (true)
                {
                   if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "PORT-GROUP")
                   {
                      ((IXmlFormat)PortGroups.AddNew(null)).ReadFromXml( xmlReader);
                      xmlReader.Read();
                   }
                   else if (xmlReader.NodeType == XmlNodeType.EndElement && xmlReader.LocalName == "PORT-GROUPS")
                      break;
                   else
                      XmlFormatUtilities.HandleUnexpectedXmlNode( xmlReader, this, "PORT-GROUPS");
                }
             }
             xmlReader.Read();
          }

          if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "SWC-MAPPING-CONSTRAINT-REFS")
          {
             if (!(xmlReader.IsEmptyElement))
             {
                xmlReader.Read();
                while (true)
                {
                   // Each reference element becomes a new entry that reads itself, in the same way
                   // as the other collections.
                   if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "SWC-MAPPING-CONSTRAINT-REF")
                   {
                      ((IXmlFormat)SwcMappingConstraintRefs.AddNew()).ReadFromXml( xmlReader);
                      xmlReader.Read();
                   }
                   else if (xmlReader.NodeType == XmlNodeType.EndElement && xmlReader.LocalName == "SWC-MAPPING-CONSTRAINT-REFS")
                      break;
                   else
                      XmlFormatUtilities.HandleUnexpectedXmlNode( xmlReader, this, "SWC-MAPPING-CONSTRAINT-REFS");
                }
             }
             xmlReader.Read();
          }

          if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "UNIT-GROUP-REFS")
          {
             if (!(xmlReader.IsEmptyElement))
             {
                xmlReader.Read();
                while (true)
                {
                   if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "UNIT-GROUP-REF")
                   {
                      ((IXmlFormat)UnitGroupRefs.AddNew()).ReadFromXml( xmlReader);
                      xmlReader.Read();
                   }
                   else if (xmlReader.NodeType == XmlNodeType.EndElement && xmlReader.LocalName == "UNIT-GROUP-REFS")
                      break;
                   else
                      XmlFormatUtilities.HandleUnexpectedXmlNode( xmlReader, this, "UNIT-GROUP-REFS");
                }
             }
             xmlReader.Read();
          }

          if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "INTERNAL-BEHAVIORS")
          {
             if (!(xmlReader.IsEmptyElement))
             {
                xmlReader.Read();
                while (true)
                {
                   if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "SWC-INTERNAL-BEHAVIOR")
                   {
                      ((IXmlFormat)InternalBehaviors.AddNew(null)).ReadFromXml( xmlReader);
                      xmlReader.Read();
                   }
                   else if (xmlReader.NodeType == XmlNodeType.EndElement && xmlReader.LocalName == "INTERNAL-BEHAVIORS")
                      break;
                   else
                      XmlFormatUtilities.HandleUnexpectedXmlNode( xmlReader, this, "INTERNAL-BEHAVIORS");
                }
             }
             xmlReader.Read();
          }

          if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "SYMBOL-PROPS")
          {
             // Same as VARIATION-POINT: the new SymbolProps is attached to this component before
             // it reads its content.
             SymbolProps = CreateSymbolProps();
             ((IXmlFormat)SymbolProps).ReadFromXml( xmlReader);
             xmlReader.Read();
          }
      }

    #endregion

  }

}

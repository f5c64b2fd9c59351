/*
 * Models a software component type that links to a hardware description element. It holds two
 * optional single children (a variation point and symbol props), several child collections that
 * are created on first read, a short-name-pattern string and one reference object. Children are
 * found by short name through the indexer and walked by AcceptVisitor. GetPropertyValue and
 * SetPropertyValue read and write them by the same property names the TypeDescriptor lists, and
 * DeleteChild unlinks them. WriteElementsAsXml emits elements in a fixed order after the base
 * class's elements, and ReadElementsFromXml only accepts them in that same order, because each
 * block tests the current node once and then moves on.
 */
using System;
using System.Collections.Generic;
using System.Xml;
using torneTec.DomainClasses.Autosar.Foundation;
using torneTec.DomainClasses.Autosar.Foundation.Implementation;

namespace torneTec.DomainClasses.Autosar.V4xx.Implementation
{
    /// <summary>
    /// LongName, Desc, AdminData, Introduction, Annotations, ShortNameFragments and IsDeleted are
    /// not declared here. They are inherited, and the indexer, visitor, delete and XML methods
    /// handle them alongside this type's own members.
    /// </summary>
    public class SensorActuatorSwComponentType : AutosarIdentifiableObject, ISensorActuatorSwComponentType, GalroDorPackage_Element
    {
        /// <summary>
        /// Holds at most one variation point. Null means absent, and then it is skipped by the
        /// visitor and writer and by the name search.
        /// </summary>
        private IVariationPoint _variationPoint;
        /// <summary>
        /// Each collection field stays null until its property getter is first read. The getter
        /// then creates the collection with this object as owner. Any Count check, such as those in
        /// AcceptVisitor or WriteElementsAsXml, therefore allocates an empty collection as a side
        /// effect.
        /// </summary>
        private IAtpBlueprint_BlueprintPolicysCollection _blueprintPolicys;
        /// <summary>
        /// Null means the pattern is not written to XML. WriteElementsAsXml tests this field
        /// directly, so an empty string is still written as an empty element.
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
        /// Optional single child like _variationPoint, with parent linkage done in the property
        /// setter.
        /// </summary>
        private ISymbolProps _symbolProps;
        /// <summary>
        /// Created on first read and never reset, so after any access SensorActuatorRef is
        /// non-null. There is no setter, and SetPropertyValue refuses this name.
        /// </summary>
        private IHwDescriptionEntityObjectRef _sensorActuatorRef;

        /// <summary>
        /// Leaves every field null. The collections and the reference object come into being only
        /// when their getters are read.
        /// </summary>
        public SensorActuatorSwComponentType() 
        {
        }

        /// <summary>
        /// Passes the owning object to the base class. The lazily created collections later use
        /// this instance, not the parent, as their owner.
        /// </summary>
        public SensorActuatorSwComponentType(IAutosarObjectBase parent)
              : base(parent)
        {
        }

        /// <summary>
        /// Passes the initial short name to the base class. No child members are set up here.
        /// </summary>
        public SensorActuatorSwComponentType(string shortName) 
              : base(shortName) 
        {
        }
      
        /// <summary>
        /// Single-valued child with parent linkage. The setter stores the value and, only when it
        /// is non-null, points the child's ParentElement back at this object.
        /// </summary>
        public IVariationPoint VariationPoint
        {
            get 
            {
                return _variationPoint;
            }
            set
            {
                _variationPoint = value;
                // Assigning null just empties the slot; nothing is done to the object that was
                // stored before.
                if (value != null)
                {
                    value.ParentElement = this;
                }
            }
        }  

        /// <summary>
        /// Never returns null: the first read creates an empty collection owned by this object, and
        /// later reads return the same instance.
        /// </summary>
        public IAtpBlueprint_BlueprintPolicysCollection BlueprintPolicys
        {
            get
            {
                if (_blueprintPolicys == null)
                {
                    _blueprintPolicys = new AtpBlueprint_BlueprintPolicysCollection(this);
                }
                return _blueprintPolicys;
            }
        }  

        /// <summary>
        /// A plain string with no parent linkage. Null suppresses the SHORT-NAME-PATTERN element
        /// when writing, while any other value, including empty, is written as text.
        /// </summary>
        public string ShortNamePattern
        {
            get 
            {
                return _shortNamePattern;
            }
            set
            {
                _shortNamePattern = value;
            }
        }  

        /// <summary>
        /// Same lazy pattern as BlueprintPolicys. The collection is searched by the indexer,
        /// visited, written to XML, and filled again on read.
        /// </summary>
        public ISwComponentDocumentationCollection SwComponentDocumentations
        {
            get
            {
                if (_swComponentDocumentations == null)
                {
                    _swComponentDocumentations = new SwComponentDocumentationCollection(this);
                }
                return _swComponentDocumentations;
            }
        }  

        public IConsistencyNeedsCollection ConsistencyNeedss
        {
            get
            {
                if (_consistencyNeedss == null)
                {
                    _consistencyNeedss = new ConsistencyNeedsCollection(this);
                }
                return _consistencyNeedss;
            }
        } 

        /// <summary>
        /// Holds the three port kinds together in one collection. The XML writer separates them by
        /// type, and the reader adds each through its own AddNew method.
        /// </summary>
        public ISwComponentType_PortsCollection Ports
        {
            get
            {
                if (_ports == null)
                {
                    _ports = new SwComponentType_PortsCollection(this);
                }
                return _ports;
            }
        }  

        public IPortGroupCollection PortGroups
        {
            get
            {
                if (_portGroups == null)
                {
                    _portGroups = new PortGroupCollection(this);
                }
                return _portGroups;
            }
        }  

        public ISwComponentMappingConstraintsObjectRefCollection SwcMappingConstraintRefs
        {
            get
            {
                if (_swcMappingConstraintRefs == null)
                {
                    _swcMappingConstraintRefs = new SwComponentMappingConstraintsObjectRefCollection(this);
                }
                return _swcMappingConstraintRefs;
            }
        }  

        public IUnitGroupObjectRefCollection UnitGroupRefs
        {
            get
            {
                if (_unitGroupRefs == null)
                {
                    _unitGroupRefs = new UnitGroupObjectRefCollection(this);
                }
                return _unitGroupRefs;
            }
        }  

        /// <summary>
        /// Lazily created like the other collections. The indexer, visitor, XML reader and writer
        /// all treat it as a list of internal behaviors.
        /// </summary>
        public ISwcInternalBehaviorCollection InternalBehaviors
        {
            get
            {
                if (_internalBehaviors == null)
                {
                    _internalBehaviors = new SwcInternalBehaviorCollection(this);
                }
                return _internalBehaviors;
            }
        }

        /// <summary>
        /// Works like VariationPoint: a non-null value gets ParentElement set to this object, and
        /// null just clears the slot.
        /// </summary>
        public ISymbolProps SymbolProps
        {
            get 
            {
                return _symbolProps;
            }
            set
            {
                _symbolProps = value;
                if (value != null)
                {
                    value.ParentElement = this;
                }
            }
        }  
      
        /// <summary>
        /// Because of the lazy creation, the null tests on this property in AcceptVisitor and
        /// WriteElementsAsXml always pass. Whether the reference is written depends only on its
        /// TargetPath.
        /// </summary>
        public IHwDescriptionEntityObjectRef SensorActuatorRef
        {
            get
            {
                if (_sensorActuatorRef == null)
                {
                    _sensorActuatorRef = new HwDescriptionEntityObjectRef(this);
                }
                return _sensorActuatorRef;
            }
        }  

        /// <summary>
        /// Searches children in a fixed order and returns the first match. The order is:
        /// ConsistencyNeedss, Ports, PortGroups, InternalBehaviors, SymbolProps, Desc, AdminData,
        /// Introduction, Annotations, VariationPoint, BlueprintPolicys, SwComponentDocumentations.
        /// Example: if a port and a port group are both named "A", the port is returned because
        /// Ports is searched first. SwcMappingConstraintRefs, UnitGroupRefs, SensorActuatorRef,
        /// ShortNameFragments and LongName are not searched. Null is returned when nothing matches.
        /// </summary>
        public override IAutosarReferrableObject this[string shortName] 
        {
            get 
            {
                IAutosarReferrableObject searchResult;

                // Reading the collection properties here creates any that were still null, so a
                // lookup can allocate empty collections.
                searchResult = ConsistencyNeedss[shortName];
                if (searchResult != null) 
                {
                    return searchResult;
                }

                searchResult = Ports[shortName];
                if (searchResult != null) 
                {
                    return searchResult;
                }

                searchResult = PortGroups[shortName];
                if (searchResult != null) 
                {
                    return searchResult;
                }

                searchResult = InternalBehaviors[shortName];
                if (searchResult != null) 
                {
                    return searchResult;
                }

                // SymbolProps is matched only by comparing its own ShortName, not by searching
                // inside it. The null check comes first because the cast and property read need an
                // object.
                if ((SymbolProps != null) && (((IAutosarReferrableObject)SymbolProps).ShortName == shortName))  
                { 
                    return SymbolProps;
                } 

                // Desc, AdminData and Introduction are optional, so each is searched only when
                // present. Annotations below is indexed without a null check.
                if (Desc != null)      
                {
                    searchResult = Desc[shortName];
                    if (searchResult != null) 
                    {
                        return searchResult;
                    }
                }

                if (AdminData != null)
                {
                    searchResult = AdminData[shortName];
                    if (searchResult != null) 
                    {
                        return searchResult;
                    }
                }

                if (Introduction != null)
                {
                    searchResult = Introduction[shortName];
                    if (searchResult != null) 
                    {
                        return searchResult;
                    }
                }

                searchResult = Annotations[shortName];
                if (searchResult != null) 
                {
                    return searchResult;
                }

                // The variation point is searched through its own indexer, only when one is set.
                if (VariationPoint != null)
                {
                    searchResult = VariationPoint[shortName];
                    if (searchResult != null) 
                    {
                        return searchResult;
                    }
                }
 
                searchResult = BlueprintPolicys[shortName];
                if (searchResult != null) 
                {
                    return searchResult;
                }

                searchResult = SwComponentDocumentations[shortName];
                if (searchResult != null) 
                {
                    return searchResult;
                }

                // Reached when none of the searched children had the name; callers treat null as
                // "not found".
                return null;
            }
        }

        /// <summary>
        /// Builds a new variation point and stores it through the VariationPoint setter, so it gets
        /// this object as ParentElement. Any previous variation point is replaced. The stored
        /// instance is returned.
        /// </summary>
        public IVariationPoint CreateVariationPoint()
        {
            VariationPoint = V4xxMain.Factory.CreateVariationPoint();
            return VariationPoint;
        }

        /// <summary>
        /// Asks the factory for symbol props with a null argument and stores the result through the
        /// setter, which links the new object's ParentElement to this object.
        /// </summary>
        public ISymbolProps CreateSymbolProps()
        {
            SymbolProps = V4xxMain.Factory.CreateSymbolProps(null);
            return SymbolProps;
        }

        /// <summary>
        /// A deleted object is skipped entirely, together with everything below it. Otherwise the
        /// visitor sees this object first, then each non-empty child with a role string naming the
        /// property. Children are visited one level deeper, and only while that level does not
        /// exceed MaxLevel.
        /// </summary>
        public override void AcceptVisitor(IVisitor visitor, string role = null)
        {
            // Returning here keeps objects removed by DeleteChild out of every traversal.
            if (IsDeleted) { return; }

            visitor.Visit(this, role);
            // Children are visited at depth+1. Example: with CurrentLevel 0 and MaxLevel 0, this
            // object is visited, CurrentLevel becomes 1, every 1 <= 0 check fails, and no child is
            // visited.
            visitor.CurrentLevel++;
            if (visitor.CurrentLevel <= visitor.MaxLevel) 
            {
                // Empty collections are not handed to the visitor, so a visitor never sees a role
                // whose collection has no items.
                if (ShortNameFragments.Count > 0)
                {
                  ShortNameFragments.AcceptVisitor(visitor, "ShortNameFragments");
                }
            }
            if (visitor.CurrentLevel <= visitor.MaxLevel) 
            {
                if (LongName != null)
                {
                    LongName.AcceptVisitor(visitor, "LongName");
                }
            }
            if (visitor.CurrentLevel <= visitor.MaxLevel) 
            {
                if (Desc != null)
                {
                    Desc.AcceptVisitor(visitor, "Desc");
                }
            }
            if (visitor.CurrentLevel <= visitor.MaxLevel) 
            {
                if (AdminData != null)
                {
                    AdminData.AcceptVisitor(visitor, "AdminData");
                }
            }
            if (visitor.CurrentLevel <= visitor.MaxLevel) 
            {
                if (Introduction != null)
                {
                    Introduction.AcceptVisitor(visitor, "Introduction");
                }
            }
            if (visitor.CurrentLevel <= visitor.MaxLevel) 
            {
                if (Annotations.Count > 0)
                {
                  Annotations.AcceptVisitor(visitor, "Annotations");
                }
            }
            if (visitor.CurrentLevel <= visitor.MaxLevel) 
            {
                if (VariationPoint != null)
                {
                    VariationPoint.AcceptVisitor(visitor, "VariationPoint");
                }
            }
            if (visitor.CurrentLevel <= visitor.MaxLevel) 
            {
                // Reading Count here creates the collection if it did not yet exist; the same
                // holds for every collection check that follows.
                if (BlueprintPolicys.Count > 0)
                {
                  BlueprintPolicys.AcceptVisitor(visitor, "BlueprintPolicys");
                }
            }
            if (visitor.CurrentLevel <= visitor.MaxLevel) 
            {
                if (SwComponentDocumentations.Count > 0)
                {
                  SwComponentDocumentations.AcceptVisitor(visitor, "SwComponentDocumentations");
                }
            }
            if (visitor.CurrentLevel <= visitor.MaxLevel) 
            {
                if (ConsistencyNeedss.Count > 0)
                {
                  ConsistencyNeedss.AcceptVisitor(visitor, "ConsistencyNeedss");
                }
            }
            if (visitor.CurrentLevel <= visitor.MaxLevel) 
            {
                if (Ports.Count > 0)
                {
                  Ports.AcceptVisitor(visitor, "Ports");
                }
            }
            if (visitor.CurrentLevel <= visitor.MaxLevel) 
            {
                if (PortGroups.Count > 0)
                {
                  PortGroups.AcceptVisitor(visitor, "PortGroups");
                }
            }
            if (visitor.CurrentLevel <= visitor.MaxLevel) 
            {
                if (SwcMappingConstraintRefs.Count > 0)
                {
                  SwcMappingConstraintRefs.AcceptVisitor(visitor, "SwcMappingConstraintRefs");
                }
            }
            if (visitor.CurrentLevel <= visitor.MaxLevel) 
            {
                if (UnitGroupRefs.Count > 0)
                {
                  UnitGroupRefs.AcceptVisitor(visitor, "UnitGroupRefs");
                }
            }
            if (visitor.CurrentLevel <= visitor.MaxLevel) 
            {
                if (InternalBehaviors.Count > 0)
                {
                  InternalBehaviors.AcceptVisitor(visitor, "InternalBehaviors");
                }
            }
            if (visitor.CurrentLevel <= visitor.MaxLevel) 
            {
                if (SymbolProps != null)
                {
                    SymbolProps.AcceptVisitor(visitor, "SymbolProps");
                }
            }
            if (visitor.CurrentLevel <= visitor.MaxLevel) 
            {
                // SensorActuatorRef is created on first read, so this branch always visits the
                // reference object, even when it has no target.
                if (SensorActuatorRef != null)
                {
                    SensorActuatorRef.AcceptVisitor(visitor, "SensorActuatorRef");
                }
            }
            // Restores the level raised before the children, so sibling objects see the same depth
            // this one did. The increment and the decrement must stay paired.
            visitor.CurrentLevel--;
        }

        /// <summary>
        /// Shared by all instances and built once, on first access to TypeDescriptor.
        /// </summary>
        private static ITypeDescriptor _typeDescriptor;
        /// <summary>
        /// Builds the metadata on first access. It sets the XML element name, qualified name,
        /// description, recommended package, lifecycle status and base descriptor. It lists the
        /// realized interfaces and collects property descriptors from the interface helper
        /// descriptors by name.
        /// </summary>
        public static ITypeDescriptor TypeDescriptor
        {
          get
          {
            if (_typeDescriptor == null)
            {
              _typeDescriptor = new TypeDescriptor(typeof(SensorActuatorSwComponentType));
              // This name matches the element under which this object is stored in AUTOSAR XML.
              _typeDescriptor.XsdName = @"SENSOR-ACTUATOR-SW-COMPONENT-TYPE";
              _typeDescriptor.QualifiedName = @"SensorActuatorSwComponentType";
              _typeDescriptor.Description = @"The SensorActuatorSwComponentType introduces the possibility to link from the software representation of a sensor/actuator to its hardware description provided by the ECU Resource Template.";
              _typeDescriptor.RecommendedPackage = @"SwComponentTypes";
              // Linking the base descriptor lets inherited properties be found through the parent
              // type's metadata.
              _typeDescriptor.BaseTypeDescriptor = AutosarIdentifiableObject.TypeDescriptor;
              _typeDescriptor.LifeCycleStatus = @"valid";
              _typeDescriptor.RealizedInterfaceDescriptors.Add(ISensorActuatorSwComponentTypeHelper.TypeDescriptor);
              _typeDescriptor.RealizedInterfaceDescriptors.Add(IAtomicSwComponentTypeHelper.TypeDescriptor);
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
              // Property descriptors are looked up by name in the interface helpers. The names and
              // their order match the branches of GetPropertyValue and SetPropertyValue and the
              // order used when writing XML.
              _typeDescriptor.PropertyDescriptors.Add(IHasVariationPointHelper.TypeDescriptor.PropertyDescriptors[@"VariationPoint"]);
              _typeDescriptor.PropertyDescriptors.Add(IAtpBlueprintHelper.TypeDescriptor.PropertyDescriptors[@"BlueprintPolicys"]);
              _typeDescriptor.PropertyDescriptors.Add(IAtpBlueprintHelper.TypeDescriptor.PropertyDescriptors[@"ShortNamePattern"]);
              _typeDescriptor.PropertyDescriptors.Add(ISwComponentTypeHelper.TypeDescriptor.PropertyDescriptors[@"SwComponentDocumentations"]);
              _typeDescriptor.PropertyDescriptors.Add(ISwComponentTypeHelper.TypeDescriptor.PropertyDescriptors[@"ConsistencyNeedss"]);
              _typeDescriptor.PropertyDescriptors.Add(ISwComponentTypeHelper.TypeDescriptor.PropertyDescriptors[@"Ports"]);
              _typeDescriptor.PropertyDescriptors.Add(ISwComponentTypeHelper.TypeDescriptor.PropertyDescriptors[@"PortGroups"]);
              _typeDescriptor.PropertyDescriptors.Add(ISwComponentTypeHelper.TypeDescriptor.PropertyDescriptors[@"SwcMappingConstraintRefs"]);
              _typeDescriptor.PropertyDescriptors.Add(ISwComponentTypeHelper.TypeDescriptor.PropertyDescriptors[@"UnitGroupRefs"]);
              _typeDescriptor.PropertyDescriptors.Add(IAtomicSwComponentTypeHelper.TypeDescriptor.PropertyDescriptors[@"InternalBehaviors"]);
              _typeDescriptor.PropertyDescriptors.Add(IAtomicSwComponentTypeHelper.TypeDescriptor.PropertyDescriptors[@"SymbolProps"]);
              _typeDescriptor.PropertyDescriptors.Add(ISensorActuatorSwComponentTypeHelper.TypeDescriptor.PropertyDescriptors[@"SensorActuatorRef"]);
            }
            return _typeDescriptor;
          }
        }

        /// <summary>
        /// Gives callers that hold only a base-class reference the descriptor of this concrete
        /// type.
        /// </summary>
        public override ITypeDescriptor GetTypeDescriptor()
        {
          return TypeDescriptor;
        }
      
        /// <summary>
        /// Asks the base class first, so inherited names are resolved there. Otherwise it compares
        /// the name case-sensitively against this type's properties and sets found to true on a
        /// match. Reading a collection property through here creates it if needed. An unknown name
        /// ends with found false and a null result.
        /// </summary>
        public override object GetPropertyValue(string propertyName, ref bool found)
        {
          object returnValue = base.GetPropertyValue(propertyName, ref found);
          if (found) { return returnValue; }

          if (propertyName == @"VariationPoint")
          {
            found = true; return VariationPoint;
          }
          if (propertyName == @"BlueprintPolicys")
          {
            found = true; return BlueprintPolicys;
          }
          if (propertyName == @"ShortNamePattern")
          {
            found = true; return ShortNamePattern;
          }
          if (propertyName == @"SwComponentDocumentations")
          {
            found = true; return SwComponentDocumentations;
          }
          if (propertyName == @"ConsistencyNeedss")
          {
            found = true; return ConsistencyNeedss;
          }
          if (propertyName == @"Ports")
          {
            found = true; return Ports;
          }
          if (propertyName == @"PortGroups")
          {
            found = true; return PortGroups;
          }
          if (propertyName == @"SwcMappingConstraintRefs")
          {
            found = true; return SwcMappingConstraintRefs;
          }
          if (propertyName == @"UnitGroupRefs")
          {
            found = true; return UnitGroupRefs;
          }
          if (propertyName == @"InternalBehaviors")
          {
            found = true; return InternalBehaviors;
          }
          if (propertyName == @"SymbolProps")
          {
            found = true; return SymbolProps;
          }
          if (propertyName == @"SensorActuatorRef")
          {
            found = true; return SensorActuatorRef;
          }
          // Explicitly reset so a caller can tell "unknown name" apart from a known property whose
          // value is null.
          found = false;
          return null;
        }

        /// <summary>
        /// The base class gets the first chance. Single-valued properties are assigned with an "as"
        /// cast, so a value of the wrong type becomes null and clears the slot. Collection
        /// properties are replaced: they are cleared, then refilled from the given sequence in its
        /// order. The method returns true when this type or the base handled the name.
        /// </summary>
        public override bool SetPropertyValue(string propertyName, object value)
        {
          bool wasSet = base.SetPropertyValue(propertyName, value);
          if (wasSet) { return true; }

          if (propertyName == @"VariationPoint")
          {
            VariationPoint = value as IVariationPoint;
            return true;
          }
          if (propertyName == @"BlueprintPolicys")
          {
            // Clearing first gives replace semantics rather than merge. A value that is null, or
            // not a sequence of the element type, becomes null after the cast, so the foreach
            // throws once the collection is already empty.
            BlueprintPolicys.Clear();
            foreach (IAtpBlueprint_BlueprintPolicy tempValue in (value as IEnumerable<IAtpBlueprint_BlueprintPolicy>))
            {
              BlueprintPolicys.Add(tempValue);
            }
            return true;
          }
          if (propertyName == @"ShortNamePattern")
          {
            // A non-string value casts to null, which also stops SHORT-NAME-PATTERN from being
            // written.
            ShortNamePattern = value as string;
            return true;
          }
          if (propertyName == @"SwComponentDocumentations")
          {
            SwComponentDocumentations.Clear();
            foreach (ISwComponentDocumentation tempValue in (value as IEnumerable<ISwComponentDocumentation>))
            {
              SwComponentDocumentations.Add(tempValue);
            }
            return true;
          }
          if (propertyName == @"ConsistencyNeedss")
          {
            ConsistencyNeedss.Clear();
            foreach (IConsistencyNeeds tempValue in (value as IEnumerable<IConsistencyNeeds>))
            {
              ConsistencyNeedss.Add(tempValue);
            }
            return true;
          }
          if (propertyName == @"Ports")
          {
            Ports.Clear();
            foreach (ISwComponentType_Port tempValue in (value as IEnumerable<ISwComponentType_Port>))
            {
              Ports.Add(tempValue);
            }
            return true;
          }
          if (propertyName == @"PortGroups")
          {
            PortGroups.Clear();
            foreach (IPortGroup tempValue in (value as IEnumerable<IPortGroup>))
            {
              PortGroups.Add(tempValue);
            }
            return true;
          }
          if (propertyName == @"SwcMappingConstraintRefs")
          {
            SwcMappingConstraintRefs.Clear();
            foreach (ISwComponentMappingConstraintsObjectRef tempValue in (value as IEnumerable<ISwComponentMappingConstraintsObjectRef>))
            {
              SwcMappingConstraintRefs.Add(tempValue);
            }
            return true;
          }
          if (propertyName == @"UnitGroupRefs")
          {
            UnitGroupRefs.Clear();
            foreach (IUnitGroupObjectRef tempValue in (value as IEnumerable<IUnitGroupObjectRef>))
            {
              UnitGroupRefs.Add(tempValue);
            }
            return true;
          }
          if (propertyName == @"InternalBehaviors")
          {
            InternalBehaviors.Clear();
            foreach (ISwcInternalBehavior tempValue in (value as IEnumerable<ISwcInternalBehavior>))
            {
              InternalBehaviors.Add(tempValue);
            }
            return true;
          }
          if (propertyName == @"SymbolProps")
          {
            // Goes through the SymbolProps setter, so a new object gets its ParentElement linked.
            SymbolProps = value as ISymbolProps;
            return true;
          }
          if (propertyName == @"SensorActuatorRef")
          {
            // The reference object is created and owned here, so this name cannot be assigned. Its
            // contents must be changed through the object that SensorActuatorRef returns.
            throw new AutosarArgumentOutOfRangeException(@"Object reference property 'SensorActuatorSwComponentType.SensorActuatorRef' is readonly.");
          }
          // False tells the caller that neither this type nor its base knows the name.
          return false;
        } 

        /// <summary>
        /// For a non-null argument, the child's own children are unlinked and the child is marked
        /// deleted first. Then the slot holding it is found, cleared or removed, and the method
        /// returns at the first match. If no slot holds it, ArgumentOutOfRangeException is thrown.
        /// For a null argument, every slot is cleared, and collections receive null so that they
        /// clear their own items.
        /// </summary>
        public override void DeleteChild(IAutosarObjectBase objectToBeDeleted)
        {
          if (objectToBeDeleted != null)
          {
            // Passing null to the child's DeleteChild is the signal to unlink all of its children.
            // When this object receives null, every check below matches, so every child is
            // cleared and null is passed on to each collection.
            objectToBeDeleted.DeleteChild(null);//unlink the children
            // Marking happens before the slot search. AcceptVisitor skips the object from here on,
            // even when the search below ends in the exception.
            objectToBeDeleted.IsDeleted = true;
          }          
          
          // The "as" cast turns an object of an unrelated type into null before Contains is asked.
          // Whether it matches is then decided by the collection.
          if (objectToBeDeleted == null || ShortNameFragments.Contains(objectToBeDeleted as IShortNameFragment))
          {
            ShortNameFragments.DeleteChild(objectToBeDeleted);
            if (objectToBeDeleted != null) return;
          }

          // A null argument runs every check below, and only the last one returns.
          if (objectToBeDeleted == null || LongName == objectToBeDeleted)
          {
            // Inherited single-valued members are cleared by assigning null through their setters.
            LongName = null;
            if (objectToBeDeleted != null) return;
          }

          if (objectToBeDeleted == null || Desc == objectToBeDeleted)
          {
            Desc = null;
            if (objectToBeDeleted != null) return;
          }

          if (objectToBeDeleted == null || AdminData == objectToBeDeleted)
          {
            AdminData = null;
            if (objectToBeDeleted != null) return;
          }

          if (objectToBeDeleted == null || Introduction == objectToBeDeleted)
          {
            Introduction = null;
            if (objectToBeDeleted != null) return;
          }

          if (objectToBeDeleted == null || Annotations.Contains(objectToBeDeleted as IAnnotation))
          {
            // The collection's own DeleteChild removes the item. In the null case it receives null
            // and handles all of its items.
            Annotations.DeleteChild(objectToBeDeleted);
            if (objectToBeDeleted != null) return;
          }

          if (objectToBeDeleted == null || VariationPoint == objectToBeDeleted)
          {
            VariationPoint = null;
            if (objectToBeDeleted != null) return;
          }

          // Every collection slot follows the same pattern: test membership, delegate removal to
          // the collection, then stop if a specific child was given.
          if (objectToBeDeleted == null || BlueprintPolicys.Contains(objectToBeDeleted as IAtpBlueprint_BlueprintPolicy))
          {
            BlueprintPolicys.DeleteChild(objectToBeDeleted);
            if (objectToBeDeleted != null) return;
          }

          if (objectToBeDeleted == null || SwComponentDocumentations.Contains(objectToBeDeleted as ISwComponentDocumentation))
          {
            SwComponentDocumentations.DeleteChild(objectToBeDeleted);
            if (objectToBeDeleted != null) return;
          }

          if (objectToBeDeleted == null || ConsistencyNeedss.Contains(objectToBeDeleted as IConsistencyNeeds))
          {
            ConsistencyNeedss.DeleteChild(objectToBeDeleted);
            if (objectToBeDeleted != null) return;
          }

          if (objectToBeDeleted == null || Ports.Contains(objectToBeDeleted as ISwComponentType_Port))
          {
            Ports.DeleteChild(objectToBeDeleted);
            if (objectToBeDeleted != null) return;
          }

          if (objectToBeDeleted == null || PortGroups.Contains(objectToBeDeleted as IPortGroup))
          {
            PortGroups.DeleteChild(objectToBeDeleted);
            if (objectToBeDeleted != null) return;
          }

          if (objectToBeDeleted == null || InternalBehaviors.Contains(objectToBeDeleted as ISwcInternalBehavior))
          {
            InternalBehaviors.DeleteChild(objectToBeDeleted);
            if (objectToBeDeleted != null) return;
          }

          if (objectToBeDeleted == null || SwcMappingConstraintRefs.Contains(objectToBeDeleted as ISwComponentMappingConstraintsObjectRef))
          {
            SwcMappingConstraintRefs.DeleteChild(objectToBeDeleted);
            if (objectToBeDeleted != null) return;
          }
          if (objectToBeDeleted == null || UnitGroupRefs.Contains(objectToBeDeleted as IUnitGroupObjectRef))
          {
            UnitGroupRefs.DeleteChild(objectToBeDeleted);
            if (objectToBeDeleted != null) return;
          }
          // SensorActuatorRef has no branch, so deleting it reaches the exception.
          if (objectToBeDeleted == null || SymbolProps == objectToBeDeleted)
          {
            // The last slot, so a null argument finishes here instead of falling through to the
            // exception.
            SymbolProps = null;
            return;
          }          

          // Only reached when a non-null object was found in none of the slots above.
          throw new ArgumentOutOfRangeException("The object to be deleted is not a child of the given parent.");
        }      

        /// <summary>
        /// Writes the base class elements first, then this type's elements in a fixed order:
        /// VARIATION-POINT, BLUEPRINT-POLICYS, SHORT-NAME-PATTERN, SW-COMPONENT-DOCUMENTATIONS,
        /// CONSISTENCY-NEEDSS, PORTS, PORT-GROUPS, SWC-MAPPING-CONSTRAINT-REFS, UNIT-GROUP-REFS,
        /// INTERNAL-BEHAVIORS, SYMBOL-PROPS, SENSOR-ACTUATOR-REF. ReadElementsFromXml expects
        /// exactly this order. Null singles and empty collections are left out, along with their
        /// wrapper elements.
        /// </summary>
        public override void WriteElementsAsXml(XmlWriter xmlWriter) 
        {
          base.WriteElementsAsXml(xmlWriter);

          if (VariationPoint != null) 
          {
            xmlWriter.WriteStartElement(@"VARIATION-POINT", XmlFormatHelpers.ArNamespaceUrl);
            VariationPoint.WriteAsXml(xmlWriter);
            xmlWriter.WriteEndElement();
          }

          if (BlueprintPolicys.Count > 0) 
          {
            xmlWriter.WriteStartElement(@"BLUEPRINT-POLICYS", XmlFormatHelpers.ArNamespaceUrl);
            // The collection holds three policy kinds, and each item is written under the element
            // name of its runtime type. The inner loops write runs of consecutive items of one
            // kind, and the outer loop repeats the cycle, so the collection's order is kept.
            // Example: for [Single, List], the first pass writes the Single and leaves Current on
            // the List, and the second pass writes the List.
            var iter = BlueprintPolicys.GetEnumerator();
            bool isMoveNext = iter.MoveNext();
            while (isMoveNext)
            {
              // Reset on each pass so the outer loop stops unless an inner loop advanced the
              // enumerator.
              isMoveNext = false;
              while (iter.Current is IBlueprintPolicyList)
              {
                  IBlueprintPolicyList current = (IBlueprintPolicyList)iter.Current;
                  xmlWriter.WriteStartElement(@"BLUEPRINT-POLICY-LIST", XmlFormatHelpers.ArNamespaceUrl);
                  current.WriteAsXml(xmlWriter);
                  xmlWriter.WriteEndElement();
                  isMoveNext = iter.MoveNext();
              }

              while (iter.Current is IBlueprintPolicyNotModifiable)
              {
                  IBlueprintPolicyNotModifiable current = (IBlueprintPolicyNotModifiable)iter.Current;
                  xmlWriter.WriteStartElement(@"BLUEPRINT-POLICY-NOT-MODIFIABLE", XmlFormatHelpers.ArNamespaceUrl);
                  current.WriteAsXml(xmlWriter);
                  xmlWriter.WriteEndElement();
                  isMoveNext = iter.MoveNext();
              }

              while (iter.Current is IBlueprintPolicySingle)
              {
                  IBlueprintPolicySingle current = (IBlueprintPolicySingle)iter.Current;
                  xmlWriter.WriteStartElement(@"BLUEPRINT-POLICY-SINGLE", XmlFormatHelpers.ArNamespaceUrl);
                  current.WriteAsXml(xmlWriter);
                  xmlWriter.WriteEndElement();
                  isMoveNext = iter.MoveNext();
              }
            }
            xmlWriter.WriteEndElement();
          }

          // Only null is skipped; an empty pattern is written as an empty element.
          if (_shortNamePattern != null) 
          {
            xmlWriter.WriteStartElement(@"SHORT-NAME-PATTERN", XmlFormatHelpers.ArNamespaceUrl);
            xmlWriter.WriteString(ShortNamePattern);
            xmlWriter.WriteEndElement();
          }

          if (SwComponentDocumentations.Count > 0) 
          {
            xmlWriter.WriteStartElement(@"SW-COMPONENT-DOCUMENTATIONS", XmlFormatHelpers.ArNamespaceUrl);
            // The foreach casts each item to the concrete SwComponentDocumentation class. An item
            // of another class implementing the interface would raise InvalidCastException.
            foreach (SwComponentDocumentation current in SwComponentDocumentations)
            {
                xmlWriter.WriteStartElement(@"SW-COMPONENT-DOCUMENTATION", XmlFormatHelpers.ArNamespaceUrl);
                current.WriteAsXml(xmlWriter);
                xmlWriter.WriteEndElement();
            }
            xmlWriter.WriteEndElement();
          }

          if (ConsistencyNeedss.Count > 0) 
          {
            xmlWriter.WriteStartElement(@"CONSISTENCY-NEEDSS", XmlFormatHelpers.ArNamespaceUrl);
            // Same concrete-class cast as above, here to ConsistencyNeeds.
            foreach (ConsistencyNeeds current in ConsistencyNeedss)
            {
                xmlWriter.WriteStartElement(@"CONSISTENCY-NEEDS", XmlFormatHelpers.ArNamespaceUrl);
                current.WriteAsXml(xmlWriter);
                xmlWriter.WriteEndElement();
            }
            xmlWriter.WriteEndElement();
          }

          if (Ports.Count > 0) 
          {
            xmlWriter.WriteStartElement(@"PORTS", XmlFormatHelpers.ArNamespaceUrl);
            // Same type-switching enumeration as BLUEPRINT-POLICYS, over the three port kinds.
            // Each port is written under P-PORT-PROTOTYPE, PR-PORT-PROTOTYPE or R-PORT-PROTOTYPE
            // according to the interface it implements, in collection order.
            var iter = Ports.GetEnumerator();
            bool isMoveNext = iter.MoveNext();
            while (isMoveNext)
            {
              isMoveNext = false;
              while (iter.Current is IPPortPrototype)
              {
                  IPPortPrototype current = (IPPortPrototype)iter.Current;
                  xmlWriter.WriteStartElement(@"P-PORT-PROTOTYPE", XmlFormatHelpers.ArNamespaceUrl);
                  current.WriteAsXml(xmlWriter);
                  xmlWriter.WriteEndElement();
                  isMoveNext = iter.MoveNext();
              }

              while (iter.Current is IPrPortPrototype)
              {
                  IPrPortPrototype current = (IPrPortPrototype)iter.Current;
                  xmlWriter.WriteStartElement(@"PR-PORT-PROTOTYPE", XmlFormatHelpers.ArNamespaceUrl);
                  current.WriteAsXml(xmlWriter);
                  xmlWriter.WriteEndElement();
                  isMoveNext = iter.MoveNext();
              }

              while (iter.Current is IRPortPrototype)
              {
                  IRPortPrototype current = (IRPortPrototype)iter.Current;
                  xmlWriter.WriteStartElement(@"R-PORT-PROTOTYPE", XmlFormatHelpers.ArNamespaceUrl);
                  current.WriteAsXml(xmlWriter);
                  xmlWriter.WriteEndElement();
                  isMoveNext = iter.MoveNext();
              }
            }
            xmlWriter.WriteEndElement();
          }

          if (PortGroups.Count > 0) 
          {
            xmlWriter.WriteStartElement(@"PORT-GROUPS", XmlFormatHelpers.ArNamespaceUrl);
            // Items are cast to the concrete PortGroup class, just as the documentation and
            // consistency-needs loops do.
            foreach (PortGroup current in PortGroups)
            {
                xmlWriter.WriteStartElement(@"PORT-GROUP", XmlFormatHelpers.ArNamespaceUrl);
                current.WriteAsXml(xmlWriter);
                xmlWriter.WriteEndElement();
            }
            xmlWriter.WriteEndElement();
          }

          if (SwcMappingConstraintRefs.Count > 0) 
          {
            xmlWriter.WriteStartElement(@"SWC-MAPPING-CONSTRAINT-REFS", XmlFormatHelpers.ArNamespaceUrl);
            // References are written through their interface, so any implementation is accepted
            // here.
            foreach (ISwComponentMappingConstraintsObjectRef current in SwcMappingConstraintRefs)
            {
                xmlWriter.WriteStartElement(@"SWC-MAPPING-CONSTRAINT-REF", XmlFormatHelpers.ArNamespaceUrl);
                current.WriteAsXml(xmlWriter);
                xmlWriter.WriteEndElement();
            }
            xmlWriter.WriteEndElement();
          }

          if (UnitGroupRefs.Count > 0) 
          {
            xmlWriter.WriteStartElement(@"UNIT-GROUP-REFS", XmlFormatHelpers.ArNamespaceUrl);
            foreach (IUnitGroupObjectRef current in UnitGroupRefs)
            {
                xmlWriter.WriteStartElement(@"UNIT-GROUP-REF", XmlFormatHelpers.ArNamespaceUrl);
                current.WriteAsXml(xmlWriter);
                xmlWriter.WriteEndElement();
            }
            xmlWriter.WriteEndElement();
          }

          if (InternalBehaviors.Count > 0) 
          {
            xmlWriter.WriteStartElement(@"INTERNAL-BEHAVIORS", XmlFormatHelpers.ArNamespaceUrl);
            // Each item is cast to the concrete SwcInternalBehavior class and written as
            // SWC-INTERNAL-BEHAVIOR.
            foreach (SwcInternalBehavior current in InternalBehaviors)
            {
                xmlWriter.WriteStartElement(@"SWC-INTERNAL-BEHAVIOR", XmlFormatHelpers.ArNamespaceUrl);
                current.WriteAsXml(xmlWriter);
                xmlWriter.WriteEndElement();
            }
            xmlWriter.WriteEndElement();
          }

          if (SymbolProps != null) 
          {
            xmlWriter.WriteStartElement(@"SYMBOL-PROPS", XmlFormatHelpers.ArNamespaceUrl);
            SymbolProps.WriteAsXml(xmlWriter);
            xmlWriter.WriteEndElement();
          }

          // The null test always passes because the getter creates the object. A reference whose
          // TargetPath is null or empty is left out of the output.
          if (SensorActuatorRef != null && !string.IsNullOrEmpty(SensorActuatorRef.TargetPath))
          {
              xmlWriter.WriteStartElement(@"SENSOR-ACTUATOR-REF", XmlFormatHelpers.ArNamespaceUrl);
              SensorActuatorRef.WriteAsXml(xmlWriter);
              xmlWriter.WriteEndElement();
          }
        }

        /// <summary>
        /// The base reads its elements first and leaves the reader on the next node. Each block
        /// then runs at most once, and only when the current node is the expected element, so
        /// elements must arrive in the order the writer uses. A block that matches consumes its
        /// element completely and leaves the reader on the following node. An element that is out
        /// of order is not consumed here.
        /// </summary>
        public override void ReadElementsFromXml(XmlReader xmlReader)
        {
          base.ReadElementsFromXml(xmlReader);

          if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == @"VARIATION-POINT")
          {
            // Reading always starts from a freshly created variation point that replaces any
            // existing one.
            VariationPoint = CreateVariationPoint();
            VariationPoint.ReadFromXml(xmlReader);
            xmlReader.Read();
          }

          if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == @"BLUEPRINT-POLICYS")
          {
            // An empty element such as <BLUEPRINT-POLICYS/> has no end tag. The loop is skipped,
            // and the Read at the end steps past the element itself.
            if (!xmlReader.IsEmptyElement)
            {
              xmlReader.Read();
              // Dispatches on each child's element name. After a child's ReadFromXml, Read steps
              // past it. The loop ends at the matching end tag. Any other node goes to
              // HandleUnexpectedXmlNode, and the loop only progresses if that call moves the
              // reader.
              while (true)
              {
                if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == @"BLUEPRINT-POLICY-LIST")
                {
                  // Items are appended to the existing collection, so reading into an object that
                  // already has policies adds to them.
                  BlueprintPolicys.AddNewBlueprintPolicyList().ReadFromXml(xmlReader);
                  xmlReader.Read();

                }
                else if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == @"BLUEPRINT-POLICY-NOT-MODIFIABLE")
                {
                  BlueprintPolicys.AddNewBlueprintPolicyNotModifiable().ReadFromXml(xmlReader);
                  xmlReader.Read();

                }
                else if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == @"BLUEPRINT-POLICY-SINGLE")
                {
                  BlueprintPolicys.AddNewBlueprintPolicySingle().ReadFromXml(xmlReader);
                  xmlReader.Read();

                }
                else if (xmlReader.NodeType == XmlNodeType.EndElement && xmlReader.LocalName == @"BLUEPRINT-POLICYS")
                {
                  break;
                }
                else
                {
                  XmlFormatUtilities.HandleUnexpectedXmlNode(xmlReader, this, @"BLUEPRINT-POLICYS");
                }
              }
            }
            // Moves past the end tag, or past the empty element, so the next block sees the
            // following sibling.
            xmlReader.Read();
          }

          if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == @"SHORT-NAME-PATTERN")
          {
            if (!xmlReader.IsEmptyElement)
            {
              xmlReader.Read();
              // After the text node is checked, ReadContentAsString returns the text and leaves
              // the reader on the end tag, which the Read below steps past. An empty element
              // leaves ShortNamePattern unchanged.
              XmlFormatUtilities.CheckTextNode(xmlReader, this, @"SHORT-NAME-PATTERN");
              ShortNamePattern = xmlReader.ReadContentAsString();
            }
            xmlReader.Read();
          }

          if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == @"SW-COMPONENT-DOCUMENTATIONS")
          {
            if (!xmlReader.IsEmptyElement)
            {
              xmlReader.Read();
              while (true)
              {
                if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == @"SW-COMPONENT-DOCUMENTATION")
                {
                  // Each documentation element appends a new item, which then reads its own
                  // content.
                  SwComponentDocumentations.AddNew().ReadFromXml(xmlReader);
                  xmlReader.Read();

                }
                else if (xmlReader.NodeType == XmlNodeType.EndElement && xmlReader.LocalName == @"SW-COMPONENT-DOCUMENTATIONS")
                {
                  break;
                }
                else
                {
                  XmlFormatUtilities.HandleUnexpectedXmlNode(xmlReader, this, @"SW-COMPONENT-DOCUMENTATIONS");
                }
              }
            }
            xmlReader.Read();
          }

          if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == @"CONSISTENCY-NEEDSS")
          {
            if (!xmlReader.IsEmptyElement)
            {
              xmlReader.Read();
              while (true)
              {
                if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == @"CONSISTENCY-NEEDS")
                {
                  // Consistency needs are created with a null argument and then fill themselves
                  // from the XML, including their names.
                  ConsistencyNeedss.AddNew(null).ReadFromXml(xmlReader);
                  xmlReader.Read();

                }
                else if (xmlReader.NodeType == XmlNodeType.EndElement && xmlReader.LocalName == @"CONSISTENCY-NEEDSS")
                {
                  break;
                }
                else
                {
                  XmlFormatUtilities.HandleUnexpectedXmlNode(xmlReader, this, @"CONSISTENCY-NEEDSS");
                }
              }
            }
            xmlReader.Read();
          }

          if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == @"PORTS")
          {
            if (!xmlReader.IsEmptyElement)
            {
              xmlReader.Read();
              while (true)
              {
                if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == @"P-PORT-PROTOTYPE")
                {
                  // Each of the three port element names creates its matching port kind. The
                  // ports' collection order therefore follows their document order.
                  Ports.AddNewPPortPrototype(null).ReadFromXml(xmlReader);
                  xmlReader.Read();

                }
                else if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == @"PR-PORT-PROTOTYPE")
                {
                  Ports.AddNewPrPortPrototype(null).ReadFromXml(xmlReader);
                  xmlReader.Read();

                }
                else if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == @"R-PORT-PROTOTYPE")
                {
                  Ports.AddNewRPortPrototype(null).ReadFromXml(xmlReader);
                  xmlReader.Read();

                }
                else if (xmlReader.NodeType == XmlNodeType.EndElement && xmlReader.LocalName == @"PORTS")
                {
                  break;
                }
                else
                {
                  XmlFormatUtilities.HandleUnexpectedXmlNode(xmlReader, this, @"PORTS");
                }
              }
            }
            xmlReader.Read();
          }

          if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == @"PORT-GROUPS")
          {
            if (!xmlReader.IsEmptyElement)
            {
              xmlReader.Read();
              while (true)
              {
                if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == @"PORT-GROUP")
                {
                  PortGroups.AddNew(null).ReadFromXml(xmlReader);
                  xmlReader.Read();

                }
                else if (xmlReader.NodeType == XmlNodeType.EndElement && xmlReader.LocalName == @"PORT-GROUPS")
                {
                  break;
                }
                else
                {
                  XmlFormatUtilities.HandleUnexpectedXmlNode(xmlReader, this, @"PORT-GROUPS");
                }
              }
            }
            xmlReader.Read();
          }

          if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == @"SWC-MAPPING-CONSTRAINT-REFS")
          {
            if (!xmlReader.IsEmptyElement)
            {
              xmlReader.Read();
              while (true)
              {
                if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == @"SWC-MAPPING-CONSTRAINT-REF")
                {
                  // Each reference element appends a new reference object, which then reads its
                  // target from the element.
                  SwcMappingConstraintRefs.AddNew().ReadFromXml(xmlReader);
                  xmlReader.Read();

                }
                else if (xmlReader.NodeType == XmlNodeType.EndElement && xmlReader.LocalName == @"SWC-MAPPING-CONSTRAINT-REFS")
                {
                  break;
                }
                else
                {
                  XmlFormatUtilities.HandleUnexpectedXmlNode(xmlReader, this, @"SWC-MAPPING-CONSTRAINT-REFS");
                }
              }
            }
            xmlReader.Read();
          }

          if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == @"UNIT-GROUP-REFS")
          {
            if (!xmlReader.IsEmptyElement)
            {
              xmlReader.Read();
              while (true)
              {
                if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == @"UNIT-GROUP-REF")
                {
                  UnitGroupRefs.AddNew().ReadFromXml(xmlReader);
                  xmlReader.Read();

                }
                else if (xmlReader.NodeType == XmlNodeType.EndElement && xmlReader.LocalName == @"UNIT-GROUP-REFS")
                {
                  break;
                }
                else
                {
                  XmlFormatUtilities.HandleUnexpectedXmlNode(xmlReader, this, @"UNIT-GROUP-REFS");
                }
              }
            }
            xmlReader.Read();
          }

          if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == @"INTERNAL-BEHAVIORS")
          {
            if (!xmlReader.IsEmptyElement)
            {
              xmlReader.Read();
              while (true)
              {
                if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == @"SWC-INTERNAL-BEHAVIOR")
                {
                  // Behaviors are appended in document order, and each is filled by its own
                  // ReadFromXml.
                  InternalBehaviors.AddNew(null).ReadFromXml(xmlReader);
                  xmlReader.Read();

                }
                else if (xmlReader.NodeType == XmlNodeType.EndElement && xmlReader.LocalName == @"INTERNAL-BEHAVIORS")
                {
                  break;
                }
                else
                {
                  XmlFormatUtilities.HandleUnexpectedXmlNode(xmlReader, this, @"INTERNAL-BEHAVIORS");
                }
              }
            }
            xmlReader.Read();
          }

          if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == @"SYMBOL-PROPS")
          {
            // CreateSymbolProps already stores the new object through the setter, so it is linked
            // to this object before it reads its content.
            SymbolProps = CreateSymbolProps();
            SymbolProps.ReadFromXml(xmlReader);
            xmlReader.Read();
          }

          if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == @"SENSOR-ACTUATOR-REF")
          {
            // Reads into the existing reference object created by the getter, rather than
            // replacing it. Its TargetPath is then what decides whether it is written back out.
            SensorActuatorRef.ReadFromXml(xmlReader);
            xmlReader.Read();
          }
        }
    }
}

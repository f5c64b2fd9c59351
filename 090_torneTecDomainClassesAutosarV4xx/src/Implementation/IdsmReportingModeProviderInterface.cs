/*
 * Represents one IDSM reporting-mode provider port interface as an in-memory object that can be
 * looked up by short name, visited, read and written by property name, pruned of children, and
 * written to and read from XML. Values assigned to VariationPoint and IsService get this object as
 * their parent. The BlueprintPolicys and Namespaces collections are created on first access with
 * this object as their owner. AcceptVisitor, DeleteChild and the XML writer and reader handle the
 * inherited children before the ones declared here. The writer and reader must keep the same
 * element order, because the reader checks each optional element only once, in sequence.
 * ServiceKind is an enum, so whether it is set is tracked by a separate flag.
 */
using System;
using System.Collections.Generic;
using System.Xml;
using torneTec.DomainClasses.Autosar.Foundation;
using torneTec.DomainClasses.Autosar.Foundation.Implementation;

// ReSharper disable once CheckNamespace
namespace torneTec.DomainClasses.Autosar.V4xx.Implementation
{

    /// <summary>
    /// The six properties declared here cover the port-interface part (IsService, Namespaces,
    /// ServiceKind), the blueprint part (BlueprintPolicys, ShortNamePattern) and VariationPoint.
    /// AutosarIdentifiableObject supplies the inherited children used below: ShortNameFragments,
    /// LongName, Desc, AdminData, Introduction and Annotations.
    /// </summary>
    public class IdsmReportingModeProviderInterface : AutosarIdentifiableObject, IAutosarObject, IAutosarObjectBase, IComparable, IXmlFormat, IIdentifiable, IAutosarReferrableObject, IReferrable, IMultilanguageReferrable, IPackageableElement, ICollectableElement, IHasVariationPoint, IAtpBlueprint, IPortInterface, GalroDorElement, IAtpBlueprintable, IAtpClassifier, IAtpType, IIdsmAbstractPortInterface, IIdsmReportingModeProviderInterface, GalroDorPackage_Element {
    
        /// <summary>
        /// Assign through VariationPoint so the value gets its parent link. Null means no
        /// VARIATION-POINT element is written and nothing is visited.
        /// </summary>
        private IVariationPoint _variationPoint;
    
        /// <summary>
        /// Stays null until the BlueprintPolicys getter first runs; code here always goes through
        /// that getter, never this field.
        /// </summary>
        private IAtpBlueprint_BlueprintPolicysCollection _blueprintPolicys;
    
        private string _shortNamePattern;
    
        private IBooleanValueVariationPoint _isService;
    
        private ISymbolPropsCollection _namespaces;
    
        /// <summary>
        /// Meaningful only while _hasServiceKind is true; otherwise it holds the enum default or a
        /// value left over from before.
        /// </summary>
        private ServiceProviderEnum _serviceKind;
    
        /// <summary>
        /// Needed because an enum field cannot be null, so "not set" has to be recorded separately.
        /// </summary>
        private bool _hasServiceKind;
    
        /// <summary>
        /// Static, so one descriptor is shared by all instances once the TypeDescriptor getter has
        /// built it.
        /// </summary>
        private static ITypeDescriptor _typeDescriptor;
    
        /// <summary>
        /// Leaves every property unset; the two collections appear on first access.
        /// </summary>
        public IdsmReportingModeProviderInterface() {
      
        }
    
        public IdsmReportingModeProviderInterface(IAutosarObjectBase parent) : 
                base(parent) {
      
        }
    
        public IdsmReportingModeProviderInterface(string shortName) : 
                base(shortName) {
      
        }
    
        public IVariationPoint VariationPoint
        {
            get { return _variationPoint;  }
            // Any non-null value is made a child of this object. Assigning null only drops the
            // reference; the previous value is not touched.
            set 
                  { 
                      _variationPoint = value;
                
                      if (value != null) {
                          value.ParentElement = this;   
                      }
                  }
        }
    
        public IAtpBlueprint_BlueprintPolicysCollection BlueprintPolicys
        {
            // Lazy creation means that merely reading this property allocates an empty collection.
            // This happens, for example, in the Count checks in AcceptVisitor and
            // WriteElementsAsXml.
            get 
                  { 
                      if ( _blueprintPolicys == null ) {
                          _blueprintPolicys = new AtpBlueprint_BlueprintPolicysCollection(this);
                      }
                      return _blueprintPolicys;
                  }
          
        }
    
        public string ShortNamePattern
        {
            get { return _shortNamePattern;  }
            set { _shortNamePattern = value;  }
        }
    
        public IBooleanValueVariationPoint IsService
        {
            get { return _isService;  }
            set 
                  { 
                      _isService = value;
                
                      if (value != null) {
                          value.ParentElement = this;   
                      }
                  }
        }
    
        public ISymbolPropsCollection Namespaces
        {
            get 
                  { 
                      // Same lazy pattern as BlueprintPolicys; callers never see null here.
                      if ( _namespaces == null ) {
                          _namespaces = new SymbolPropsCollection(this);
                      }
                      return _namespaces;
                  }
          
        }
    
        /// <summary>
        /// Reading while unset throws AutosarPropertyValueNotSetException. Check HasServiceKind
        /// first, or use GetPropertyValue, which returns null instead.
        /// </summary>
        public ServiceProviderEnum ServiceKind
        {
            get 
            {
                if (!HasServiceKind) {
                    throw new AutosarPropertyValueNotSetException("Getter for optional property 'IdsmReportingModeProviderInterface.ServiceKind' failed. A value must be assigned first.");
                }
                return _serviceKind;

            }
          // Any assignment, including the enum's default value, marks the property as set.
          set 
                  { 
                      _serviceKind = value;
                      HasServiceKind = true;
                  }
        }
    
        /// <summary>
        /// Setting this to false hides the value without resetting _serviceKind. Setting it back to
        /// true exposes the old value again.
        /// </summary>
        public bool HasServiceKind
        {
            get { return _hasServiceKind;  }
            set { _hasServiceKind = value;  }
        }
    
        /// <summary>
        /// Searches the children in a fixed order and returns the first non-null hit: Namespaces,
        /// Desc, AdminData, Introduction, Annotations, VariationPoint, then BlueprintPolicys. If
        /// both Namespaces and Annotations resolve "X", the Namespaces result wins. LongName,
        /// ShortNameFragments and IsService are not searched. Returns null when nothing matches.
        /// </summary>
        public override IAutosarReferrableObject this[string shortName]
        {
            get 
                  { 
                      // Search in child namespaces
                      torneTec.DomainClasses.Autosar.Foundation.IAutosarReferrableObject element = Namespaces[shortName];
                      if (element != null) {
                          return element;
                      }
                      if (Desc != null) {
                          element = Desc[shortName];
                          if (element != null) {
                              return element;
                          }
                      }
                      if (AdminData != null) {
                          element = AdminData[shortName];
                          if (element != null) {
                              return element;
                          }
                      }
                      if (Introduction != null) {
                          element = Introduction[shortName];
                          if (element != null) {
                              return element;
                          }
                      }
                      element = Annotations[shortName];
                      if (element != null) {
                          return element;
                      }
                      if (VariationPoint != null) {
                          element = VariationPoint[shortName];
                          if (element != null) {
                              return element;
                          }
                      }
                      // No null check is needed because the BlueprintPolicys getter creates the
                      // collection on demand.
                      element = BlueprintPolicys[shortName];
                      if (element != null) {
                          return element;
                      }
                      return null;
                  }
          
        }
    
        /// <summary>
        /// Goes through the property setter, so the new factory object gets this object as parent.
        /// Any existing VariationPoint is replaced.
        /// </summary>
        public IVariationPoint CreateVariationPoint() {
            VariationPoint = V4xxMain.Factory.CreateVariationPoint();
            return VariationPoint;
        }
    
        /// <summary>
        /// Like CreateVariationPoint: replaces IsService with a fresh factory object parented to
        /// this object.
        /// </summary>
        public IBooleanValueVariationPoint CreateIsService() {
            IsService = V4xxMain.Factory.CreateBooleanValueVariationPoint();
            return IsService;
        }
    
            /// <summary>
            /// A deleted object is skipped entirely, together with all its children. Otherwise the
            /// visitor sees this object first, then each non-empty child in a fixed order, each
            /// tagged with its property name as role.
            /// </summary>
            public override void AcceptVisitor(IVisitor visitor, string role = null) {
            if (IsDeleted) {
              return;
            }
            visitor.Visit(this, role);
            // Depth rises before the children are visited. With MaxLevel 0, this object is
            // visited, CurrentLevel becomes 1, and every child check fails, so no child is
            // visited.
            visitor.CurrentLevel++;
            if (visitor.CurrentLevel <= visitor.MaxLevel) {
              if (ShortNameFragments.Count > 0) {
                // Empty collections are skipped, so the visitor never receives a collection with
                // Count 0.
                ShortNameFragments.AcceptVisitor(visitor, "ShortNameFragments");                
              }
            }
            if (visitor.CurrentLevel <= visitor.MaxLevel) {
              if (LongName != null) {
                LongName.AcceptVisitor(visitor, "LongName");                
              }
            }
            if (visitor.CurrentLevel <= visitor.MaxLevel) {
              if (Desc != null) {
                Desc.AcceptVisitor(visitor, "Desc");                
              }
            }
            if (visitor.CurrentLevel <= visitor.MaxLevel) {
              if (AdminData != null) {
                AdminData.AcceptVisitor(visitor, "AdminData");                
              }
            }
            if (visitor.CurrentLevel <= visitor.MaxLevel) {
              if (Introduction != null) {
                Introduction.AcceptVisitor(visitor, "Introduction");                
              }
            }
            if (visitor.CurrentLevel <= visitor.MaxLevel) {
              if (Annotations.Count > 0) {
                Annotations.AcceptVisitor(visitor, "Annotations");                
              }
            }
            if (visitor.CurrentLevel <= visitor.MaxLevel) {
              if (VariationPoint != null) {
                VariationPoint.AcceptVisitor(visitor, "VariationPoint");                
              }
            }
            if (visitor.CurrentLevel <= visitor.MaxLevel) {
              if (BlueprintPolicys.Count > 0) {
                BlueprintPolicys.AcceptVisitor(visitor, "BlueprintPolicys");                
              }
            }
            if (visitor.CurrentLevel <= visitor.MaxLevel) {
              if (IsService != null) {
                IsService.AcceptVisitor(visitor, "IsService");                
              }
            }
            if (visitor.CurrentLevel <= visitor.MaxLevel) {
              if (Namespaces.Count > 0) {
                Namespaces.AcceptVisitor(visitor, "Namespaces");                
              }
            }
            // Restores the depth so the caller's remaining siblings are checked against the same
            // level.
            visitor.CurrentLevel--;
          }
    
        /// <summary>
        /// Hides the base static TypeDescriptor. GetTypeDescriptor below returns this one, so it is
        /// also what callers of the virtual method get.
        /// </summary>
        public new static ITypeDescriptor TypeDescriptor
        {
            get 
                  { 
                      if (_typeDescriptor == null) {
                          // Filled only on the first access and then reused; later accesses return
                          // the cached instance unchanged.
                          _typeDescriptor = new TypeDescriptor(typeof(IdsmReportingModeProviderInterface));
                          _typeDescriptor.XsdName = "IDSM-REPORTING-MODE-PROVIDER-INTERFACE";
                          _typeDescriptor.QualifiedName = "IdsmReportingModeProviderInterface";
                          _typeDescriptor.Description = "This meta-class provides the ability to define a PortInterface for setting and getting the reporting mode for security events in the context of the intrusion detection system.";
                          _typeDescriptor.RecommendedPackage = "IdsmPortInterfaces";
                          // Links to the base class descriptor, so inherited metadata is reached
                          // through BaseTypeDescriptor rather than copied here.
                          _typeDescriptor.BaseTypeDescriptor = AutosarIdentifiableObject.TypeDescriptor;
                          _typeDescriptor.LifeCycleStatus = "valid";
                          _typeDescriptor.RealizedInterfaceDescriptors.Add(IIdsmReportingModeProviderInterfaceHelper.TypeDescriptor);
                          _typeDescriptor.RealizedInterfaceDescriptors.Add(IIdsmAbstractPortInterfaceHelper.TypeDescriptor);
                          _typeDescriptor.RealizedInterfaceDescriptors.Add(IPortInterfaceHelper.TypeDescriptor);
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
                          _typeDescriptor.RealizedInterfaceDescriptors.Add(IAutosarObjectHelper.TypeDescriptor);
                          // The six property descriptors are taken by name from the interface
                          // helpers' descriptors. These names match the switch cases in
                          // GetPropertyValue and SetPropertyValue.
                          _typeDescriptor.PropertyDescriptors.Add(IHasVariationPointHelper.TypeDescriptor.PropertyDescriptors["VariationPoint"]);
                          _typeDescriptor.PropertyDescriptors.Add(IAtpBlueprintHelper.TypeDescriptor.PropertyDescriptors["BlueprintPolicys"]);
                          _typeDescriptor.PropertyDescriptors.Add(IAtpBlueprintHelper.TypeDescriptor.PropertyDescriptors["ShortNamePattern"]);
                          _typeDescriptor.PropertyDescriptors.Add(IPortInterfaceHelper.TypeDescriptor.PropertyDescriptors["IsService"]);
                          _typeDescriptor.PropertyDescriptors.Add(IPortInterfaceHelper.TypeDescriptor.PropertyDescriptors["Namespaces"]);
                          _typeDescriptor.PropertyDescriptors.Add(IPortInterfaceHelper.TypeDescriptor.PropertyDescriptors["ServiceKind"]);
                      }
                      return _typeDescriptor;
                  }
          
        }
    
        public override ITypeDescriptor GetTypeDescriptor() {
            return TypeDescriptor;
        }

        /// <summary>
        /// The base class answers first. Only when it reports found == false are the six properties
        /// declared here tried.
        /// </summary>
        public override object GetPropertyValue(string propertyName, ref bool found) {
            var ret = base.GetPropertyValue(propertyName, ref found);
            if (found) {
                return ret;
            }
            switch (propertyName) {
                              case "VariationPoint":
                                  found = true;
                                  return VariationPoint;
                              case "BlueprintPolicys":
                                  found = true;
                                  return BlueprintPolicys;
                              case "ShortNamePattern":
                                  found = true;
                                  return ShortNamePattern;
                              case "IsService":
                                  found = true;
                                  return IsService;
                              case "Namespaces":
                                  found = true;
                                  return Namespaces;
                              case "ServiceKind":
                                  found = true;
                                  // Avoids the getter's exception. Returns the boxed enum when
                                  // set, or null when unset.
                                  return HasServiceKind ? ServiceKind : (object) null;
                              default:
                                  // Setting found to false tells the caller the name is unknown,
                                  // as distinct from a property whose value is null.
                                  found = false;
                                  return null;
                          }
          }
    
        /// <summary>
        /// Returns true when the name was handled, by the base class or here, and false for an
        /// unknown name.
        /// </summary>
        public override bool SetPropertyValue(string propertyName, object value) {
            if (base.SetPropertyValue(propertyName, value)) {
                return true;
            }
            switch (propertyName) {
                              case "VariationPoint":
                                  // The "as" cast turns a value of the wrong type into null, which
                                  // clears the property rather than failing.
                                  VariationPoint = (value) as IVariationPoint;
                                  return true;
                              case "BlueprintPolicys":
                                  // Replaces the whole content: the collection is cleared, then
                                  // refilled in the enumeration order of the given sequence.
                                  BlueprintPolicys.Clear();
                                  foreach (IAtpBlueprint_BlueprintPolicy item in (value as IEnumerable<IAtpBlueprint_BlueprintPolicy>)) {
                                      BlueprintPolicys.Add(item);
                                  }
                                  return true;
                              case "ShortNamePattern":
                                  ShortNamePattern = (value) as string;
                                  return true;
                              case "IsService":
                                  IsService = (value) as IBooleanValueVariationPoint;
                                  return true;
                              case "Namespaces":
                                  Namespaces.Clear();
                                  foreach (ISymbolProps item in (value as IEnumerable<ISymbolProps>)) {
                                      Namespaces.Add(item);
                                  }
                                  return true;
                              case "ServiceKind":
                                  // Null means "unset": the flag is cleared and the stored enum
                                  // value is left as it is.
                                  if (value == null) {
                                      HasServiceKind = false;
                                      return true;
                                  }
                                  // Unboxing requires a boxed ServiceProviderEnum; a value of
                                  // another type throws InvalidCastException.
                                  ServiceKind = (ServiceProviderEnum) value;
                                  HasServiceKind = true;
                                  return true;
                              default:
                                  return false;
                          }
      }
    
        /// <summary>
        /// A non-null argument removes that single child. A null argument clears every child,
        /// because each branch below then runs without returning early.
        /// </summary>
        public override void DeleteChild( IAutosarObjectBase objectToBeDeleted ) {
            if ( objectToBeDeleted != null ) {
                // The child first clears its own children, then is marked deleted so that
                // AcceptVisitor skips it.
                objectToBeDeleted.DeleteChild ( null );
                objectToBeDeleted.IsDeleted = true;
            }
                      // Each branch returns right after clearing a matching child, so only the
                      // first slot that holds the object is cleared.
                      if ((objectToBeDeleted == null) || ShortNameFragments.Contains((objectToBeDeleted as IShortNameFragment)))
          {
              ShortNameFragments.DeleteChild (objectToBeDeleted);
              if ( objectToBeDeleted != null ) return;
          }
          if ((objectToBeDeleted == null) || (LongName == objectToBeDeleted))
          {
              LongName = null;
              if ( objectToBeDeleted != null ) return;
          }
          if ((objectToBeDeleted == null) || (Desc == objectToBeDeleted))
          {
              Desc = null;
              if ( objectToBeDeleted != null ) return;
          }
          if ((objectToBeDeleted == null) || (AdminData == objectToBeDeleted))
          {
              AdminData = null;
              if ( objectToBeDeleted != null ) return;
          }
          if ((objectToBeDeleted == null) || (Introduction == objectToBeDeleted))
          {
              Introduction = null;
              if ( objectToBeDeleted != null ) return;
          }
          if ((objectToBeDeleted == null) || Annotations.Contains((objectToBeDeleted as IAnnotation)))
          {
              Annotations.DeleteChild (objectToBeDeleted);
              if ( objectToBeDeleted != null ) return;
          }
          if ((objectToBeDeleted == null) || (VariationPoint == objectToBeDeleted))
          {
              VariationPoint = null;
              if ( objectToBeDeleted != null ) return;
          }
          if ((objectToBeDeleted == null) || BlueprintPolicys.Contains((objectToBeDeleted as IAtpBlueprint_BlueprintPolicy)))
          {
              BlueprintPolicys.DeleteChild (objectToBeDeleted);
              if ( objectToBeDeleted != null ) return;
          }
          if ((objectToBeDeleted == null) || (IsService == objectToBeDeleted))
          {
              IsService = null;
              if ( objectToBeDeleted != null ) return;
          }
          // This last branch returns unconditionally, so the null case ends here and never reaches
          // the exception.
          if ((objectToBeDeleted == null) || Namespaces.Contains((objectToBeDeleted as ISymbolProps)))
          {
              Namespaces.DeleteChild (objectToBeDeleted);
              return;
          }
          // Reached only when a non-null object matched none of the children.
          throw new ArgumentOutOfRangeException("The object to be deleted is not a child of the given parent.");
          }    

        /// <summary>
        /// The base class writes the inherited elements first. The elements for this class follow
        /// in the same order that ReadElementsFromXml expects.
        /// </summary>
        public override void WriteElementsAsXml( System.Xml.XmlWriter xmlWriter ) {
            base.WriteElementsAsXml ( xmlWriter );
              if (VariationPoint != null) {
                xmlWriter.WriteStartElement("VARIATION-POINT",XmlFormatHelpers.ArNamespaceUrl);
                VariationPoint.WriteAsXml(xmlWriter);
                xmlWriter.WriteEndElement();
              }
              // Writes the policies in collection order, as consecutive runs by kind. For [List,
              // Single, List], the first pass writes List, finds no NotModifiable, writes Single,
              // then stops at the second List with finished false. The second pass writes that
              // List and reaches the end.
              if (BlueprintPolicys.Count>0){
                xmlWriter.WriteStartElement("BLUEPRINT-POLICYS", XmlFormatHelpers.ArNamespaceUrl);
                var enumerator = BlueprintPolicys.GetEnumerator();
                bool finished = !enumerator.MoveNext();
                while (!finished)
                {
                // finished is reset on each pass and made false only by a successful MoveNext. The
                // outer loop therefore repeats only while some inner loop advanced to a further
                // item.
                finished = true;
                while (enumerator.Current is IBlueprintPolicyList)
                {
                IBlueprintPolicyList item = (IBlueprintPolicyList) enumerator.Current;
                xmlWriter.WriteStartElement("BLUEPRINT-POLICY-LIST", XmlFormatHelpers.ArNamespaceUrl);
                item.WriteAsXml(xmlWriter);
                xmlWriter.WriteEndElement();
                finished = !enumerator.MoveNext();
                }
                while (enumerator.Current is IBlueprintPolicyNotModifiable)
                {
                IBlueprintPolicyNotModifiable item = (IBlueprintPolicyNotModifiable) enumerator.Current;
                xmlWriter.WriteStartElement("BLUEPRINT-POLICY-NOT-MODIFIABLE", XmlFormatHelpers.ArNamespaceUrl);
                item.WriteAsXml(xmlWriter);
                xmlWriter.WriteEndElement();
                finished = !enumerator.MoveNext();
                }
                while (enumerator.Current is IBlueprintPolicySingle)
                {
                IBlueprintPolicySingle item = (IBlueprintPolicySingle) enumerator.Current;
                xmlWriter.WriteStartElement("BLUEPRINT-POLICY-SINGLE", XmlFormatHelpers.ArNamespaceUrl);
                item.WriteAsXml(xmlWriter);
                xmlWriter.WriteEndElement();
                finished = !enumerator.MoveNext();
                }
              }
              xmlWriter.WriteEndElement();
              }
              // Tested on the field, so an unset pattern writes no element at all. An empty string
              // still produces an element.
              if (_shortNamePattern != null) {
                xmlWriter.WriteStartElement("SHORT-NAME-PATTERN",XmlFormatHelpers.ArNamespaceUrl);
                xmlWriter.WriteString(ShortNamePattern.ToString());
                xmlWriter.WriteEndElement();
              }
              if (IsService != null) {
                xmlWriter.WriteStartElement("IS-SERVICE",XmlFormatHelpers.ArNamespaceUrl);
                IsService.WriteAsXml(xmlWriter);
                xmlWriter.WriteEndElement();
              }
              // Only the SYMBOL-PROPS kind exists here, so a plain foreach is enough, unlike the
              // per-kind loop for the blueprint policies.
              if (Namespaces.Count>0){
                xmlWriter.WriteStartElement("NAMESPACES", XmlFormatHelpers.ArNamespaceUrl);
                foreach (ISymbolProps item in ((IEnumerable<ISymbolProps>)Namespaces))
                {
                xmlWriter.WriteStartElement("SYMBOL-PROPS",XmlFormatHelpers.ArNamespaceUrl);
                item.WriteAsXml(xmlWriter);
                xmlWriter.WriteEndElement();
                }
                xmlWriter.WriteEndElement();
                }
              if (HasServiceKind) {
                xmlWriter.WriteStartElement("SERVICE-KIND", XmlFormatHelpers.ArNamespaceUrl);
                // Underscores in the enum member name become hyphens in the XML text. For example,
                // A_B is written as A-B, and the reader turns hyphens back into underscores.
                xmlWriter.WriteString(ServiceKind.ToString().Replace("_", "-"));
                xmlWriter.WriteEndElement();
              }
            }

        /// <summary>
        /// Every element is optional and checked exactly once, in the order the writer uses. An
        /// element that appears out of that order is not picked up by these checks.
        /// </summary>
        public override void ReadElementsFromXml( System.Xml.XmlReader xmlReader ) {
            base.ReadElementsFromXml ( xmlReader );
              if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "VARIATION-POINT") {
                // The Create method assigns the property and sets the parent; the child then reads
                // its own content. The following Read() moves on so that the next check sees the
                // following node.
                VariationPoint = CreateVariationPoint ();
                VariationPoint.ReadFromXml(xmlReader);
                xmlReader.Read();
              } 
              if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "BLUEPRINT-POLICYS") {
                // An empty <BLUEPRINT-POLICYS/> has no end tag, so the loop is skipped. The Read()
                // after the block then steps past it.
                if (!xmlReader.IsEmptyElement)
                {
                xmlReader.Read();
                while (true)
                {
                if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "BLUEPRINT-POLICY-LIST") {
                                  // The element name picks which kind of policy is added, and
                                  // items are appended in document order.
                                  BlueprintPolicys.AddNewBlueprintPolicyList().ReadFromXml(xmlReader);
                                  xmlReader.Read();
                                  continue;
                                }
                if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "BLUEPRINT-POLICY-NOT-MODIFIABLE") {
                                  BlueprintPolicys.AddNewBlueprintPolicyNotModifiable().ReadFromXml(xmlReader);
                                  xmlReader.Read();
                                  continue;
                                }
                if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "BLUEPRINT-POLICY-SINGLE") {
                                  BlueprintPolicys.AddNewBlueprintPolicySingle().ReadFromXml(xmlReader);
                                  xmlReader.Read();
                                  continue;
                                }
                // The loop ends only at the collection's own end tag. Any other node goes to
                // HandleUnexpectedXmlNode.
                if (xmlReader.NodeType == XmlNodeType.EndElement && xmlReader.LocalName == "BLUEPRINT-POLICYS") {
                  break;
                }
                  XmlFormatUtilities.HandleUnexpectedXmlNode(xmlReader, this, "BLUEPRINT-POLICYS" );
                }
                }
                // Steps past the end tag, or past the empty element, so the reader is positioned
                // for the SHORT-NAME-PATTERN check.
                xmlReader.Read();
                }
              if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "SHORT-NAME-PATTERN") {
                // An empty element assigns nothing, so ShortNamePattern keeps whatever value it
                // had before.
                if (!xmlReader.IsEmptyElement) {
                xmlReader.Read();
                XmlFormatUtilities.CheckTextNode(xmlReader, this, "SHORT-NAME-PATTERN");
                // CheckTextNode is called with the reader positioned on the content, before it is
                // read as a string.
                ShortNamePattern = xmlReader.ReadContentAsString();
                }
                xmlReader.Read();
              }
              if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "IS-SERVICE") {
                IsService = CreateIsService ();
                IsService.ReadFromXml(xmlReader);
                xmlReader.Read();
              } 
              // Uses the same pattern as BLUEPRINT-POLICYS, with one child kind that is added
              // through AddNew().
              if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "NAMESPACES") {
                if (!xmlReader.IsEmptyElement)
                {
                xmlReader.Read();
                while (true)
                {
                if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "SYMBOL-PROPS") {
                                  Namespaces.AddNew().ReadFromXml(xmlReader);
                                  xmlReader.Read();
                                  continue;
                                }
                if (xmlReader.NodeType == XmlNodeType.EndElement && xmlReader.LocalName == "NAMESPACES") {
                  break;
                }
                  XmlFormatUtilities.HandleUnexpectedXmlNode(xmlReader, this, "NAMESPACES" );
                }
                }
                xmlReader.Read();
                }
              if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "SERVICE-KIND") {
                if (!xmlReader.IsEmptyElement) {
                xmlReader.Read();
                XmlFormatUtilities.CheckTextNode(xmlReader, this, "SERVICE-KIND");
                {
                  ServiceProviderEnum serviceKind;
                  // Hyphens are turned back into underscores before parsing, reversing the writer.
                  // If TryParseEnum fails, ServiceKind and HasServiceKind keep their earlier
                  // state.
                  if (XmlFormatUtilities.TryParseEnum(xmlReader.ReadContentAsString().Replace("-", "_"), out serviceKind, this, "ServiceKind"))
                  {
                  ServiceKind = serviceKind;
                  }
                }
                }
                // Moves past the SERVICE-KIND element so the base reader or the caller continues
                // from the next node.
                xmlReader.Read();
              }
        }
    }
}

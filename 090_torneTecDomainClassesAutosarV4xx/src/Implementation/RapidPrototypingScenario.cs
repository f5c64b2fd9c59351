/*
 * Models a rapid prototyping scenario that owns an optional variation point, two system references
 * and two child collections, and connects them to the model's generic services. The references and
 * collections are created lazily with this scenario as parent, so their getters never return null.
 * Lookup by short name, visitor traversal, reflective property access, deletion, and XML reading
 * and writing each walk these children in a fixed order. The XML writer and reader share one
 * element order, so a change to one must be mirrored in the other. The static type descriptor
 * lists the same five property names that GetPropertyValue and SetPropertyValue check.
 */
namespace torneTec.DomainClasses.Autosar.V4xx.Implementation
{
   /// <summary>
   /// This meta-class provides the ability to describe a Rapid Prototyping Scenario.
   /// Such a Rapid Prototyping Scenario consist out of two main aspects, the description of the byPassPoints and the relation to an rptHook.
   /// </summary>
   public class RapidPrototypingScenario : AutosarIdentifiableObject, IRapidPrototypingScenario
   {
      #region Attributes

      /// <summary>
      /// Backing field for VariationPoint. It is null until it is assigned through the setter,
      /// CreateVariationPoint or SetPropertyValue, and DeleteChild sets it back to null.
      /// </summary>
      private IVariationPoint _variationPoint;

      #endregion Attributes

      #region Constructors

      public RapidPrototypingScenario()
      {
      }

      public RapidPrototypingScenario(torneTec.DomainClasses.Autosar.Foundation.IAutosarObjectBase parent) : base(parent)
      {
      }

      public RapidPrototypingScenario(string shortName) : base(shortName)
      {
      }

      #endregion Constructors

      #region Properties 

      /// <summary>
      /// Gets or sets the reference to an instance of IVariationPoint.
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
            // Assigning a non-null point also makes this scenario its parent. Assigning null only
            // clears the field. The setter leaves a replaced point untouched.
            if (value != null)
            {
               value.ParentElement = this;
            }
         }
      }

      /// <summary>
      /// Created on the first read of HostSystemRef, with this scenario as parent. There is no
      /// setter, so the reference is edited in place rather than replaced.
      /// </summary>
      private ISystemObjectRef _hostSystemRef;

      /// <summary>
      /// Gets the reference to an instance of ISystemObjectRef.
      /// </summary>
      public ISystemObjectRef HostSystemRef
      {
         get
         {
            if (_hostSystemRef == null)
            {
               _hostSystemRef = new SystemObjectRef(this);
            }
            return _hostSystemRef;
         }
      }

      /// <summary>
      /// Created on the first read of RptContainers. Because the getter never returns null, the
      /// other members test Count instead of null.
      /// </summary>
      private IRptContainerCollection _rptContainers;

      /// <summary>
      /// Gets the reference to an instance of IRptContainerCollection.
      /// </summary>
      public IRptContainerCollection RptContainers
      {
         get
         {
            if (_rptContainers == null)
            {
               _rptContainers = new RptContainerCollection(this);
            }
            return _rptContainers;
         }
      }

      private IRptProfileCollection _rptProfiles;

      /// <summary>
      /// Gets the reference to an instance of IRptProfileCollection.
      /// </summary>
      public IRptProfileCollection RptProfiles
      {
         get
         {
            if (_rptProfiles == null)
            {
               _rptProfiles = new RptProfileCollection(this);
            }
            return _rptProfiles;
         }
      }

      /// <summary>
      /// Lazily created like HostSystemRef, and likewise has no setter.
      /// </summary>
      private ISystemObjectRef _rptSystemRef;

      /// <summary>
      /// Gets the reference to an instance of ISystemObjectRef.
      /// </summary>
      public ISystemObjectRef RptSystemRef
      {
         get
         {
            if (_rptSystemRef == null)
            {
               _rptSystemRef = new SystemObjectRef(this);
            }
            return _rptSystemRef;
         }
      }

      /// <summary>
      /// Returns the collection element identified by its short name. Returns null if 
      /// an element with matching short name could not be found in the collection.
      /// </summary>
      public override torneTec.DomainClasses.Autosar.Foundation.IAutosarReferrableObject this[string shortName]
      {
         // Searches the children in a fixed order and returns the first match: RptContainers,
         // RptProfiles, Desc, AdminData, Introduction, Annotations, then VariationPoint. If a
         // container and a profile both have the short name "A", the container is returned. The
         // two system references are not searched. Reading RptContainers and RptProfiles here
         // creates them if they were still null.
         get
         {
            torneTec.DomainClasses.Autosar.Foundation.IAutosarReferrableObject result;
            result = RptContainers[shortName];
            if (result != null)
            {
               return result;
            }
            result = RptProfiles[shortName];
            if (result != null)
            {
               return result;
            }
            if (this.Desc != null)
            {
               result = this.Desc[shortName];
               if (result != null)
               {
                  return result;
               }
            }
            if (this.AdminData != null)
            {
               result = this.AdminData[shortName];
               if (result != null)
               {
                  return result;
               }
            }
            if (this.Introduction != null)
            {
               result = this.Introduction[shortName];
               if (result != null)
               {
                  return result;
               }
            }
            // Annotations is read without a null check here, in AcceptVisitor and in DeleteChild,
            // so it must be non-null whenever these members run.
            result = this.Annotations[shortName];
            if (result != null)
            {
               return result;
            }
            if (this.VariationPoint != null)
            {
               result = this.VariationPoint[shortName];
               if (result != null)
               {
                  return result;
               }
            }
            return null;
         }
      }

      #endregion Properties 
      
      #region CreateVariationPoint

      /// <summary>
      /// Builds a new point through the V4xxMain factory and assigns it through the property, so
      /// the setter makes this scenario its parent. Any existing point is replaced, not reused.
      /// </summary>
      public IVariationPoint CreateVariationPoint()
      {
         this.VariationPoint = V4xxMain.Factory.CreateVariationPoint();
         return this.VariationPoint;
      }

      #endregion CreateVariationPoint

      #region AcceptVisitor

      public override void AcceptVisitor(torneTec.DomainClasses.Autosar.Foundation.IVisitor visitor, string role = null)
      {
         // A deleted object is not visited, and neither are its children, because the traversal
         // stops here.
         if (this.IsDeleted) return;
         visitor.Visit(this, role);
         // The level is raised before the children are checked. With MaxLevel 1 and CurrentLevel 0
         // on entry, the children are visited at level 1. Entering at level 1 gives level 2, so
         // only this object is visited. The decrement at the end restores the caller's level.
         visitor.CurrentLevel++;
         // Children are visited in declaration order, each with its property name as the role.
         // Collections are skipped when empty, and single children are skipped when null.
         if (visitor.CurrentLevel <= visitor.MaxLevel && this.ShortNameFragments.Count > 0) ((torneTec.DomainClasses.Autosar.Foundation.IAutosarObjectBase)this.ShortNameFragments).AcceptVisitor(visitor, "ShortNameFragments");
         if (visitor.CurrentLevel <= visitor.MaxLevel && this.LongName != null) ((torneTec.DomainClasses.Autosar.Foundation.IAutosarObjectBase)this.LongName).AcceptVisitor(visitor, "LongName");
         if (visitor.CurrentLevel <= visitor.MaxLevel && this.Desc != null) ((torneTec.DomainClasses.Autosar.Foundation.IAutosarObjectBase)this.Desc).AcceptVisitor(visitor, "Desc");
         if (visitor.CurrentLevel <= visitor.MaxLevel && this.AdminData != null) ((torneTec.DomainClasses.Autosar.Foundation.IAutosarObjectBase)this.AdminData).AcceptVisitor(visitor, "AdminData");
         if (visitor.CurrentLevel <= visitor.MaxLevel && this.Introduction != null) ((torneTec.DomainClasses.Autosar.Foundation.IAutosarObjectBase)this.Introduction).AcceptVisitor(visitor, "Introduction");
         if (visitor.CurrentLevel <= visitor.MaxLevel && this.Annotations.Count > 0) ((torneTec.DomainClasses.Autosar.Foundation.IAutosarObjectBase)this.Annotations).AcceptVisitor(visitor, "Annotations");
         if (visitor.CurrentLevel <= visitor.MaxLevel && this.VariationPoint != null) ((torneTec.DomainClasses.Autosar.Foundation.IAutosarObjectBase)this.VariationPoint).AcceptVisitor(visitor, "VariationPoint");
         // The lazy getter creates the reference here if needed, so this check passes. The
         // reference is visited even when its TargetPath is empty, whereas XML writing leaves such
         // a reference out.
         if (visitor.CurrentLevel <= visitor.MaxLevel && this.HostSystemRef != null) ((torneTec.DomainClasses.Autosar.Foundation.IAutosarObjectBase)this.HostSystemRef).AcceptVisitor(visitor, "HostSystemRef");
         if (visitor.CurrentLevel <= visitor.MaxLevel && this.RptContainers.Count > 0) ((torneTec.DomainClasses.Autosar.Foundation.IAutosarObjectBase)this.RptContainers).AcceptVisitor(visitor, "RptContainers");
         if (visitor.CurrentLevel <= visitor.MaxLevel && this.RptProfiles.Count > 0) ((torneTec.DomainClasses.Autosar.Foundation.IAutosarObjectBase)this.RptProfiles).AcceptVisitor(visitor, "RptProfiles");
         if (visitor.CurrentLevel <= visitor.MaxLevel && this.RptSystemRef != null) ((torneTec.DomainClasses.Autosar.Foundation.IAutosarObjectBase)this.RptSystemRef).AcceptVisitor(visitor, "RptSystemRef");
         visitor.CurrentLevel--;
      }

      #endregion AcceptVisitor

      #region Meta-Data 

      /// <summary>
      /// Cache for the descriptor shared by all instances. It is filled on the first read of
      /// TypeDescriptor and reused afterwards.
      /// </summary>
      private static torneTec.DomainClasses.Autosar.Foundation.ITypeDescriptor _typeDescriptor;

      /// <summary>
      /// Hides the base class's static TypeDescriptor with 'new'. Callers holding a base-typed
      /// reference reach this descriptor through the GetTypeDescriptor override.
      /// </summary>
      public new static torneTec.DomainClasses.Autosar.Foundation.ITypeDescriptor TypeDescriptor
      {
         get
         {
             if (_typeDescriptor is null)
             {
                _typeDescriptor = new torneTec.DomainClasses.Autosar.Foundation.Implementation.TypeDescriptor(typeof(RapidPrototypingScenario));
                _typeDescriptor.XsdName = "RAPID-PROTOTYPING-SCENARIO";
                _typeDescriptor.QualifiedName = "RapidPrototypingScenario";
                _typeDescriptor.Description = "This meta-class provides the ability to describe a Rapid Prototyping Scenario. Such a Rapid Prototyping Scenario consist out of two main aspects, the description of the byPassPoints and the relation to an rptHook.";
                _typeDescriptor.RecommendedPackage = "RapidPrototypingScenarios";
                // Chains to the base descriptor, so inherited properties are described there. Only
                // the five properties added by this class are registered below.
                _typeDescriptor.BaseTypeDescriptor = AutosarIdentifiableObject.TypeDescriptor;
                _typeDescriptor.LifeCycleStatus = "valid";
                _typeDescriptor.RealizedInterfaceDescriptors.Add(IRapidPrototypingScenarioHelper.TypeDescriptor);
                _typeDescriptor.RealizedInterfaceDescriptors.Add(GalroDorElementHelper.TypeDescriptor);
                _typeDescriptor.RealizedInterfaceDescriptors.Add(IPackageableElementHelper.TypeDescriptor);
                _typeDescriptor.RealizedInterfaceDescriptors.Add(ICollectableElementHelper.TypeDescriptor);
                _typeDescriptor.RealizedInterfaceDescriptors.Add(IIdentifiableHelper.TypeDescriptor);
                _typeDescriptor.RealizedInterfaceDescriptors.Add(IMultilanguageReferrableHelper.TypeDescriptor);
                _typeDescriptor.RealizedInterfaceDescriptors.Add(IReferrableHelper.TypeDescriptor);
                _typeDescriptor.RealizedInterfaceDescriptors.Add(IAutosarReferrableObjectHelper.TypeDescriptor);
                _typeDescriptor.RealizedInterfaceDescriptors.Add(torneTec.DomainClasses.Autosar.Foundation.Implementation.IAutosarObjectHelper.TypeDescriptor);
                _typeDescriptor.RealizedInterfaceDescriptors.Add(IHasVariationPointHelper.TypeDescriptor);
                // Property descriptors are taken from the interface helpers by name. These keys
                // must match the names handled in GetPropertyValue and SetPropertyValue.
                _typeDescriptor.PropertyDescriptors.Add(IHasVariationPointHelper.TypeDescriptor.PropertyDescriptors["VariationPoint"]);
                _typeDescriptor.PropertyDescriptors.Add(IRapidPrototypingScenarioHelper.TypeDescriptor.PropertyDescriptors["HostSystemRef"]);
                _typeDescriptor.PropertyDescriptors.Add(IRapidPrototypingScenarioHelper.TypeDescriptor.PropertyDescriptors["RptContainers"]);
                _typeDescriptor.PropertyDescriptors.Add(IRapidPrototypingScenarioHelper.TypeDescriptor.PropertyDescriptors["RptProfiles"]);
                _typeDescriptor.PropertyDescriptors.Add(IRapidPrototypingScenarioHelper.TypeDescriptor.PropertyDescriptors["RptSystemRef"]);
             }
             return _typeDescriptor;
         }
      }

      public override torneTec.DomainClasses.Autosar.Foundation.ITypeDescriptor GetTypeDescriptor()
      {
         return TypeDescriptor;
      }

      /// <summary>
      /// The base is asked first. Only when it reports not found are this class's five names
      /// compared. For an unknown name, found ends false and null is returned. Reading a reference
      /// or collection through here creates it if it is missing.
      /// </summary>
      public override object GetPropertyValue(string propertyName, ref bool found)
      {    
         object propertyValue = base.GetPropertyValue(propertyName, ref found);
         if (found) return propertyValue; 
         if (propertyName == "VariationPoint")
         {
            found = true;
            return this.VariationPoint;
         }
         if (propertyName == "HostSystemRef")
         {
            found = true;
            return this.HostSystemRef;
         }
         if (propertyName == "RptContainers")
         {
            found = true;
            return this.RptContainers;
         }
         if (propertyName == "RptProfiles")
         {
            found = true;
            return this.RptProfiles;
         }
         if (propertyName == "RptSystemRef")
         {
            found = true;
            return this.RptSystemRef;
         }
         found = false;
         return null;
      }

      /// <summary>
      /// Returns true when the name was handled. Returns false when neither the base nor this class
      /// knows the name.
      /// </summary>
      public override bool SetPropertyValue(string propertyName, object value)
      {
         if (base.SetPropertyValue(propertyName, value))
         {
            return true;
         }
         if (propertyName == "VariationPoint")
         {
            // The 'as' cast turns a value of any other type into null, which clears the variation
            // point instead of throwing.
            this.VariationPoint = value as IVariationPoint;
            return true;
         }
         if (propertyName == "HostSystemRef")
         {
            // The system references have no setter, so reflective writes to them throw. Change
            // them through the reference object returned by the getter instead.
            throw new torneTec.DomainClasses.Autosar.Foundation.AutosarArgumentOutOfRangeException("Object reference property 'RapidPrototypingScenario.HostSystemRef' is readonly.");
         }
         if (propertyName == "RptContainers")
         {
            // Replaces the whole contents: the collection is emptied, then each element of the
            // given sequence is added in order. An empty sequence leaves the collection empty.
            this.RptContainers.Clear();
            System.Collections.Generic.IEnumerator<IRptContainer> valueEnumerator = (value as System.Collections.Generic.IEnumerable<IRptContainer>).GetEnumerator();
            while (valueEnumerator.MoveNext())
            {
               IRptContainer value_element = valueEnumerator.Current;
               this.RptContainers.Add(value_element);
            }
            return true;
         }
         if (propertyName == "RptProfiles")
         {
            this.RptProfiles.Clear();
            System.Collections.Generic.IEnumerator<IRptProfile> valueEnumerator = (value as System.Collections.Generic.IEnumerable<IRptProfile>).GetEnumerator();
            while (valueEnumerator.MoveNext())
            {
               IRptProfile value_element = valueEnumerator.Current;
               this.RptProfiles.Add(value_element);
            }
            return true;
         }
         if (propertyName == "RptSystemRef")
         {
            throw new torneTec.DomainClasses.Autosar.Foundation.AutosarArgumentOutOfRangeException("Object reference property 'RapidPrototypingScenario.RptSystemRef' is readonly.");
         }
         return false;
      }

      #endregion Meta-Data

      #region DeleteChild 

      /// <summary>
      /// Removes one child, or clears all children when given null. The target is first told to
      /// delete its own children and is then flagged IsDeleted, which makes AcceptVisitor skip it
      /// from then on.
      /// </summary>
      public override void DeleteChild(torneTec.DomainClasses.Autosar.Foundation.IAutosarObjectBase objectToBeDeleted)
      {
         if (objectToBeDeleted != null) 
         {
            objectToBeDeleted.DeleteChild(null);
            objectToBeDeleted.IsDeleted = true;
         }
         // A null argument deletes every child: each branch below runs for it, and only the last one returns.
         if (objectToBeDeleted is null || this.ShortNameFragments.Contains(objectToBeDeleted as IShortNameFragment))
         {
            this.ShortNameFragments.DeleteChild(objectToBeDeleted);
            if (objectToBeDeleted != null) return;
         } 
         // Single-valued children are compared by reference and removed by setting the property to
         // null.
         if (objectToBeDeleted is null || this.LongName == objectToBeDeleted)
         {
            this.LongName = null;
            if (objectToBeDeleted != null) return;
         } 
         if (objectToBeDeleted is null || this.Desc == objectToBeDeleted)
         {
            this.Desc = null;
            if (objectToBeDeleted != null) return;
         } 
         if (objectToBeDeleted is null || this.AdminData == objectToBeDeleted)
         {
            this.AdminData = null;
            if (objectToBeDeleted != null) return;
         } 
         if (objectToBeDeleted is null || this.Introduction == objectToBeDeleted)
         {
            this.Introduction = null;
            if (objectToBeDeleted != null) return;
         } 
         if (objectToBeDeleted is null || this.Annotations.Contains(objectToBeDeleted as IAnnotation))
         {
            this.Annotations.DeleteChild(objectToBeDeleted);
            if (objectToBeDeleted != null) return;
         } 
         // Clearing through the property does not reset the removed point's ParentElement, because
         // the setter sets a parent only for non-null values.
         if (objectToBeDeleted is null || this.VariationPoint == objectToBeDeleted)
         {
            this.VariationPoint = null;
            if (objectToBeDeleted != null) return;
         } 
         if (objectToBeDeleted is null || this.RptContainers.Contains(objectToBeDeleted as IRptContainer))
         {
            this.RptContainers.DeleteChild(objectToBeDeleted);
            if (objectToBeDeleted != null) return;
         } 
         // This last branch has no early return and owns the else. An object that no earlier
         // branch matched and that is not in RptProfiles causes an ArgumentOutOfRangeException.
         // HostSystemRef and RptSystemRef are not checked here, so passing either of them throws.
         if (objectToBeDeleted is null || this.RptProfiles.Contains(objectToBeDeleted as IRptProfile))
         {
            this.RptProfiles.DeleteChild(objectToBeDeleted);
         } 
         else
         {
            throw new System.ArgumentOutOfRangeException("The object to be deleted is not a child of the given parent.");
         }
      }

      #endregion DeleteChild

      #region OverwriteXmlElementWriting
      
      /// <summary>
      /// Writes this class's children after the base's elements, in the order VARIATION-POINT,
      /// HOST-SYSTEM-REF, RPT-CONTAINERS, RPT-PROFILES, RPT-SYSTEM-REF, all in the namespace
      /// XmlFormatHelpers.ArNamespaceUrl. ReadElementsFromXml expects this same order.
      /// </summary>
      public override void WriteElementsAsXml(System.Xml.XmlWriter xmlWriter)
      {
         base.WriteElementsAsXml(xmlWriter);
         if (this.VariationPoint != null)
         {
            xmlWriter.WriteStartElement("VARIATION-POINT", XmlFormatHelpers.ArNamespaceUrl);
            this.VariationPoint.WriteAsXml(xmlWriter);
            xmlWriter.WriteEndElement();
         }
         // A reference whose TargetPath is null or empty is left out, so a lazily created but
         // never-set reference produces no element.
         if (this.HostSystemRef != null && !string.IsNullOrEmpty(this.HostSystemRef.TargetPath))
         {
            xmlWriter.WriteStartElement("HOST-SYSTEM-REF", XmlFormatHelpers.ArNamespaceUrl);
            this.HostSystemRef.WriteAsXml(xmlWriter);
            xmlWriter.WriteEndElement();
         }
         // An empty collection produces no wrapper element at all, not an empty RPT-CONTAINERS
         // element.
         if (this.RptContainers.Count > 0)
         {
            xmlWriter.WriteStartElement("RPT-CONTAINERS", XmlFormatHelpers.ArNamespaceUrl);
            System.Collections.Generic.IEnumerator<IRptContainer> enumerator = ((System.Collections.Generic.IEnumerable<IRptContainer>)this.RptContainers).GetEnumerator();
            while (enumerator.MoveNext())
            {
               IRptContainer item_RptContainers = enumerator.Current;
               // Each item is cast to the concrete RptContainer class, so any other implementation
               // of IRptContainer in the collection makes this cast throw InvalidCastException.
               RptContainer typedItem_RptContainers = (RptContainer)item_RptContainers;
               xmlWriter.WriteStartElement("RPT-CONTAINER", XmlFormatHelpers.ArNamespaceUrl);
               typedItem_RptContainers.WriteAsXml(xmlWriter);
               xmlWriter.WriteEndElement();
            }
            xmlWriter.WriteEndElement();
         }
         if (this.RptProfiles.Count > 0)
         {
            xmlWriter.WriteStartElement("RPT-PROFILES", XmlFormatHelpers.ArNamespaceUrl);
            System.Collections.Generic.IEnumerator<IRptProfile> enumerator = ((System.Collections.Generic.IEnumerable<IRptProfile>)this.RptProfiles).GetEnumerator();
            while (enumerator.MoveNext())
            {
               IRptProfile item_RptProfiles = enumerator.Current;
               // The same rule applies to profiles: each item must be an RptProfile.
               RptProfile typedItem_RptProfiles = (RptProfile)item_RptProfiles;
               xmlWriter.WriteStartElement("RPT-PROFILE", XmlFormatHelpers.ArNamespaceUrl);
               typedItem_RptProfiles.WriteAsXml(xmlWriter);
               xmlWriter.WriteEndElement();
            }
            xmlWriter.WriteEndElement();
         }
         if (this.RptSystemRef != null && !string.IsNullOrEmpty(this.RptSystemRef.TargetPath))
         {
            xmlWriter.WriteStartElement("RPT-SYSTEM-REF", XmlFormatHelpers.ArNamespaceUrl);
            this.RptSystemRef.WriteAsXml(xmlWriter);
            xmlWriter.WriteEndElement();
         }
      }

      #endregion OverwriteXmlElementWriting

      #region OverwriteXmlElementReading

      /// <summary>
      /// Expects the base to read its own elements and leave the reader on the next unread node.
      /// Each child element is optional, but it is matched only in the written order. An element
      /// that appears out of that order is not consumed by these checks.
      /// </summary>
      public override void ReadElementsFromXml(System.Xml.XmlReader xmlReader)
      {
         base.ReadElementsFromXml(xmlReader);
               if (xmlReader.NodeType == System.Xml.XmlNodeType.Element && xmlReader.LocalName == "VARIATION-POINT")
               {
                  // Creates a new point owned by this scenario and fills it from the element. The
                  // following Read moves past the element to the next sibling.
                  this.VariationPoint = CreateVariationPoint();
                  this.VariationPoint.ReadFromXml(xmlReader);
                  xmlReader.Read();
               }
               if (xmlReader.NodeType == System.Xml.XmlNodeType.Element && xmlReader.LocalName == "HOST-SYSTEM-REF")
               {
                  // Reading the property creates the reference if needed, so the element's content
                  // is loaded into that existing object.
                  this.HostSystemRef.ReadFromXml(xmlReader);
                  xmlReader.Read();
               }
               if (xmlReader.NodeType == System.Xml.XmlNodeType.Element && xmlReader.LocalName == "RPT-CONTAINERS")
               {
                  // A self-closing RPT-CONTAINERS element has no children and no end tag. In that
                  // case only the Read after this block runs, moving past it.
                  if (!xmlReader.IsEmptyElement)
                  {
                     xmlReader.Read();
                     while (true)
                     {
                        if (xmlReader.NodeType == System.Xml.XmlNodeType.Element && xmlReader.LocalName == "RPT-CONTAINER")
                        {
                           // AddNew(null) first creates the item inside the collection, and the
                           // item is then filled from the reader. A Read after each item moves to
                           // the next sibling.
                           torneTec.DomainClasses.Autosar.Foundation.IXmlFormat typedItem_RptContainers = (torneTec.DomainClasses.Autosar.Foundation.IXmlFormat)this.RptContainers.AddNew(null);
                           typedItem_RptContainers.ReadFromXml(xmlReader);
                           xmlReader.Read();
                        }
                        else if (xmlReader.NodeType == System.Xml.XmlNodeType.EndElement && xmlReader.LocalName == "RPT-CONTAINERS")
                        {
                           break;
                        }
                        else
                        {
                           // Any other node is passed to HandleUnexpectedXmlNode. That call must
                           // advance the reader, or this loop never ends.
                           torneTec.DomainClasses.Autosar.Foundation.XmlFormatUtilities.HandleUnexpectedXmlNode(xmlReader, this, "RPT-CONTAINERS");
                        }
                     }
                  }
                  // Moves past the end tag, or past the self-closing element, so the next check
                  // sees the following sibling.
                  xmlReader.Read();
               }
               if (xmlReader.NodeType == System.Xml.XmlNodeType.Element && xmlReader.LocalName == "RPT-PROFILES")
               {
                  if (!xmlReader.IsEmptyElement)
                  {
                     xmlReader.Read();
                     while (true)
                     {
                        if (xmlReader.NodeType == System.Xml.XmlNodeType.Element && xmlReader.LocalName == "RPT-PROFILE")
                        {
                           // Profiles are read the same way as containers, with RPT-PROFILE items
                           // inside RPT-PROFILES.
                           torneTec.DomainClasses.Autosar.Foundation.IXmlFormat typedItem_RptProfiles = (torneTec.DomainClasses.Autosar.Foundation.IXmlFormat)this.RptProfiles.AddNew(null);
                           typedItem_RptProfiles.ReadFromXml(xmlReader);
                           xmlReader.Read();
                        }
                        else if (xmlReader.NodeType == System.Xml.XmlNodeType.EndElement && xmlReader.LocalName == "RPT-PROFILES")
                        {
                           break;
                        }
                        else
                        {
                           torneTec.DomainClasses.Autosar.Foundation.XmlFormatUtilities.HandleUnexpectedXmlNode(xmlReader, this, "RPT-PROFILES");
                        }
                     }
                  }
                  xmlReader.Read();
               }
               if (xmlReader.NodeType == System.Xml.XmlNodeType.Element && xmlReader.LocalName == "RPT-SYSTEM-REF")
               {
                  // RPT-SYSTEM-REF is the last element in the order. The reader is left on
                  // whatever node follows it, for the caller to handle.
                  this.RptSystemRef.ReadFromXml(xmlReader);
                  xmlReader.Read();
               }
      }

      #endregion OverwriteXmlElementReading

   } // class RapidPrototypingScenario

} // namespace torneTec.DomainClasses.Autosar.V4xx.Implementation

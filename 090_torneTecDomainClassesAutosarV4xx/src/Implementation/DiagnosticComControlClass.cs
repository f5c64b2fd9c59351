/*
 * Holds the settings that apply to every instance of a Communication Control diagnostic service:
 * an optional variation point, an access-permission reference, an optional validity value and four
 * child collections, on top of the inherited identifiable-object members. The reference and the
 * collections are created lazily with this object as owner, so any accessor, visitor or serializer
 * that touches them also creates them. GetPropertyValue and SetPropertyValue give access by name
 * and always let the base class try first, while the static TypeDescriptor describes the same
 * members. WriteElementsAsXml emits the members in a fixed element order and ReadElementsFromXml
 * consumes them in that same order after the base class has read its own elements. DeleteChild and
 * AcceptVisitor walk the inherited children first and then the own ones.
 */
using System;
using System.Collections.Generic;
using System.Xml;
using torneTec.DomainClasses.Autosar.Foundation.Implementation;
using torneTec.DomainClasses.Autosar.Foundation;

namespace torneTec.DomainClasses.Autosar.V4xx.Implementation
{
  /// <summary>
  /// Inherited children such as Desc, AdminData, Introduction, Annotations, LongName and
  /// ShortNameFragments are handled next to the own members in the indexer, the visitor,
  /// DeleteChild and the XML methods, so a new member must be added to each of them.
  /// </summary>
  public class DiagnosticComControlClass : AutosarIdentifiableObject, IDiagnosticComControlClass
  {
    /// <summary>
    /// Null means no variation point; assign it through the VariationPoint property so that a
    /// non-null child gets this object as its ParentElement.
    /// </summary>
    private IVariationPoint _variationPoint;
    /// <summary>
    /// Created on the first read of AccessPermissionRef, with this object as owner; there is no
    /// setter, so that instance is kept from then on.
    /// </summary>
    private IDiagnosticAccessPermissionObjectRef _accessPermissionRef;
    private DiagnosticAccessPermissionValidityEnum  _accessPermissionValidity;
    /// <summary>
    /// Tells whether _accessPermissionValidity holds an assigned value; without it the enum's
    /// default value could not be told apart from "not set".
    /// </summary>
    private bool _hasAccessPermissionValidity;
    /// <summary>
    /// Each of the four collection fields is created on first access through its property, so the
    /// properties never return null.
    /// </summary>
    private ICommunicationClusterObjectRefCollection  _allChannelsRefs;
    private IEthernetPhysicalChannelObjectRefCollection  _allPhysicalChannels;
    private IDiagnosticComControlSpecificChannelCollection  _specificChannels;
    private IDiagnosticComControlSubNodeChannelCollection  _subNodeChannels;
    /// <summary>
    /// Shared by all instances and built on the first access to TypeDescriptor.
    /// </summary>
    private static ITypeDescriptor _typeDescriptor;

    #region Constructor

    /// <summary>
    /// Leaves every own member unset; each is created lazily or assigned later.
    /// </summary>
    public DiagnosticComControlClass()
    {
    }

    /// <summary>
    /// Hands the owning parent to the base class.
    /// </summary>
    public DiagnosticComControlClass(IAutosarObjectBase parent) : base(parent)
    {
    }

    /// <summary>
    /// Hands the short name to the base class.
    /// </summary>
    public DiagnosticComControlClass(string shortName) : base(shortName)
    {
    }
    #endregion
    

    #region Properties

    public IVariationPoint VariationPoint
    {
      get
      {
        return _variationPoint;
      }
      set
      {
        _variationPoint = value;
        // Setting null only clears the field; a non-null child is given this object as its
        // ParentElement.
        if (value != null)
        {
          value.ParentElement = this;
        }
      }
    }

    public IDiagnosticAccessPermissionObjectRef AccessPermissionRef
    {
      get
      {
        // The getter creates the reference when it is missing, so it never returns null and every
        // caller shares the same instance.
        if (_accessPermissionRef == null)
        {
          _accessPermissionRef = new DiagnosticAccessPermissionObjectRef(this);
        }
        return _accessPermissionRef; 
      }
    }

    public DiagnosticAccessPermissionValidityEnum AccessPermissionValidity
    {
      get
      {
        // Reading before any value has been assigned throws, so callers check
        // HasAccessPermissionValidity first, as GetPropertyValue and WriteElementsAsXml do.
        if(!HasAccessPermissionValidity)
        {
          throw new AutosarPropertyValueNotSetException("Getter for optional property 'DiagnosticComControlClass.AccessPermissionValidity' failed. A value must be assigned first.");
        }
        
        return _accessPermissionValidity;
      }
      set
      {
        _accessPermissionValidity = value;
        // Any assignment, the enum's default value included, marks the value as present.
        HasAccessPermissionValidity = true;
      }
    }

    public Boolean HasAccessPermissionValidity
    {
      get
      {
        return _hasAccessPermissionValidity;
      }
      
      // Setting false hides the stored value without resetting it; setting true again makes the
      // old value readable.
      set
      {
        _hasAccessPermissionValidity = value;
      }
    }

    public ICommunicationClusterObjectRefCollection AllChannelsRefs
    {
      get
      {
        if (_allChannelsRefs == null)
        {
          _allChannelsRefs = new CommunicationClusterObjectRefCollection(this);
        }
        return _allChannelsRefs;
      }
    }

    public IEthernetPhysicalChannelObjectRefCollection AllPhysicalChannels
    {
      get
      {
        if (_allPhysicalChannels == null)
        {
          _allPhysicalChannels = new EthernetPhysicalChannelObjectRefCollection(this);
        }
        return _allPhysicalChannels;
      }
    }

    public IDiagnosticComControlSpecificChannelCollection  SpecificChannels
    {
      get 
      {
        if (_specificChannels == null)
        {
          _specificChannels = new DiagnosticComControlSpecificChannelCollection  (this);
        }
        return _specificChannels; 
      }
    }

    public IDiagnosticComControlSubNodeChannelCollection  SubNodeChannels
    {
      get 
      {
        if (_subNodeChannels == null)
        {
          _subNodeChannels = new DiagnosticComControlSubNodeChannelCollection  (this);
        }
        return _subNodeChannels; 
      }
    }
    
    /// <summary>
    /// Searches only these children, in this order: Desc, AdminData, Introduction, Annotations,
    /// VariationPoint. The first non-null match is returned, and null when none matches; LongName,
    /// ShortNameFragments and the own reference and collections are not consulted.
    /// </summary>
    public override IAutosarReferrableObject this[string shortName] 
    { 
      get
      { 
        IAutosarReferrableObject matchingObject;
        // Check the child
        if (Desc != null)
        {
          matchingObject = Desc[shortName];
          if (matchingObject != null)
          {
            return matchingObject;
          }
        }
        if (AdminData != null)
        {
          matchingObject = AdminData[shortName];
          if (matchingObject != null)
          {
            return matchingObject;
          }
        }
        if (Introduction != null)
        {
          matchingObject = Introduction[shortName];
          if (matchingObject != null)
          {
            return matchingObject;
          }
        }
        // Annotations is queried without a null check, unlike the optional children above.
        matchingObject = Annotations[shortName];
        if (matchingObject != null)
        {
          return matchingObject;
        }
        if (VariationPoint != null)
        {
          matchingObject = VariationPoint[shortName];
          if (matchingObject != null)
          {
            return matchingObject;
          }
        }
        return null;
      } 
    }
  
    #endregion

    #region Methods
    
    /// <summary>
    /// Replaces any existing variation point with a new one from the factory; assigning through the
    /// property sets its ParentElement to this object.
    /// </summary>
    public IVariationPoint CreateVariationPoint()
    {
      VariationPoint = V4xxMain.Factory.CreateVariationPoint();
      return VariationPoint;
    }

    /// <summary>
    /// Visits this object, then each present or non-empty child one level deeper. CurrentLevel is
    /// raised before the children and lowered after them, so siblings see the same level. Example:
    /// with CurrentLevel 0 and MaxLevel 0, this object is visited, the level becomes 1, no child
    /// passes the check, and the level returns to 0.
    /// </summary>
    public override void AcceptVisitor(IVisitor visitor, string role = null)
    {
      // A deleted object is skipped before the level is raised, so the counter stays balanced.
      if (IsDeleted)
      {
        return;
      }
      visitor.Visit(this, role);
      visitor.CurrentLevel++;
      if (visitor.CurrentLevel <= visitor.MaxLevel && ShortNameFragments.Count > 0)
      {
        ShortNameFragments.AcceptVisitor(visitor, "ShortNameFragments");
      }
      if (visitor.CurrentLevel <= visitor.MaxLevel && LongName != null) 
      {
        LongName.AcceptVisitor(visitor, "LongName");
      }
      if (visitor.CurrentLevel <= visitor.MaxLevel && Desc != null) 
      {
        Desc.AcceptVisitor(visitor, "Desc");
      }
      if (visitor.CurrentLevel <= visitor.MaxLevel && AdminData != null) 
      {
        AdminData.AcceptVisitor(visitor, "AdminData");
      }
      if (visitor.CurrentLevel <= visitor.MaxLevel && Introduction != null) 
      {
        Introduction.AcceptVisitor(visitor, "Introduction");
      }
      if (visitor.CurrentLevel <= visitor.MaxLevel && Annotations.Count > 0)
      {
        Annotations.AcceptVisitor(visitor, "Annotations");
      }
      if (visitor.CurrentLevel <= visitor.MaxLevel && VariationPoint != null) 
      {
        VariationPoint.AcceptVisitor(visitor, "VariationPoint");
      }

      // The getter creates the reference when it is missing, so this check always passes and
      // visiting creates the reference as a side effect.
      if (visitor.CurrentLevel <= visitor.MaxLevel && AccessPermissionRef != null)
      {
        AccessPermissionRef.AcceptVisitor(visitor, "AccessPermissionRef");
      }

      // Reading Count creates an empty collection on first access; empty collections are not
      // visited.
      if (visitor.CurrentLevel <= visitor.MaxLevel && AllChannelsRefs.Count > 0)
      {
        AllChannelsRefs.AcceptVisitor(visitor, "AllChannelsRefs");
      }

      if (visitor.CurrentLevel <= visitor.MaxLevel && AllPhysicalChannels.Count > 0)
      {
        AllPhysicalChannels.AcceptVisitor(visitor, "AllPhysicalChannels");
      }

      if (visitor.CurrentLevel <= visitor.MaxLevel && SpecificChannels.Count > 0)
      {
        SpecificChannels.AcceptVisitor(visitor, "SpecificChannels");
      }

      if (visitor.CurrentLevel <= visitor.MaxLevel && SubNodeChannels.Count > 0)
      {
        SubNodeChannels.AcceptVisitor(visitor, "SubNodeChannels");
      }
      visitor.CurrentLevel--;
    }
    #endregion

    #region Meta description
        /// <summary>
        ///  Describes type specific Meta information (XML-name, recommended package, realized interfaces, ...)
        /// </summary>
        public static ITypeDescriptor TypeDescriptor
        {
          get
          {
            // Built on the first call and cached in the static field; later calls return the same
            // instance.
            if (_typeDescriptor == null)
            {
              _typeDescriptor = new TypeDescriptor(typeof(DiagnosticComControlClass));
              _typeDescriptor.XsdName = "DIAGNOSTIC-COM-CONTROL-CLASS";
              _typeDescriptor.QualifiedName = "DiagnosticComControlClass";
              _typeDescriptor.Description = "This meta-class contains attributes shared by all instances of the \"Communication Control\" diagnostic service.";
              _typeDescriptor.RecommendedPackage = "DiagnosticCommunicationControls";
              // Links to the base descriptor, so inherited properties are described there and not
              // repeated here.
              _typeDescriptor.BaseTypeDescriptor = AutosarIdentifiableObject.TypeDescriptor;
              _typeDescriptor.LifeCycleStatus = "valid";
              // Every interface the class realizes is registered, including
              // GalroDorElementHelper's descriptor, so type queries can match on any of them.
              _typeDescriptor.RealizedInterfaceDescriptors.Add(IDiagnosticComControlClassHelper.TypeDescriptor);
              _typeDescriptor.RealizedInterfaceDescriptors.Add(IDiagnosticServiceClassHelper.TypeDescriptor);
              _typeDescriptor.RealizedInterfaceDescriptors.Add(IDiagnosticCommonElementHelper.TypeDescriptor);
              _typeDescriptor.RealizedInterfaceDescriptors.Add(GalroDorElementHelper.TypeDescriptor);
              _typeDescriptor.RealizedInterfaceDescriptors.Add(IPackageableElementHelper.TypeDescriptor);
              _typeDescriptor.RealizedInterfaceDescriptors.Add(ICollectableElementHelper.TypeDescriptor);
              _typeDescriptor.RealizedInterfaceDescriptors.Add(IIdentifiableHelper.TypeDescriptor);
              _typeDescriptor.RealizedInterfaceDescriptors.Add(IMultilanguageReferrableHelper.TypeDescriptor);
              _typeDescriptor.RealizedInterfaceDescriptors.Add(IReferrableHelper.TypeDescriptor);
              _typeDescriptor.RealizedInterfaceDescriptors.Add(IAutosarReferrableObjectHelper.TypeDescriptor);
              _typeDescriptor.RealizedInterfaceDescriptors.Add(IAutosarObjectHelper.TypeDescriptor);
              _typeDescriptor.RealizedInterfaceDescriptors.Add(IHasVariationPointHelper.TypeDescriptor);
              // Property descriptors are reused from the interface helper descriptors, looked up
              // by property name; they are added in the same order as the XML elements are written
              // and read.
              _typeDescriptor.PropertyDescriptors.Add(IHasVariationPointHelper.TypeDescriptor.PropertyDescriptors["VariationPoint"]);
              _typeDescriptor.PropertyDescriptors.Add(IDiagnosticServiceClassHelper.TypeDescriptor.PropertyDescriptors["AccessPermissionRef"]);
              _typeDescriptor.PropertyDescriptors.Add(IDiagnosticServiceClassHelper.TypeDescriptor.PropertyDescriptors["AccessPermissionValidity"]);
              _typeDescriptor.PropertyDescriptors.Add(IDiagnosticComControlClassHelper.TypeDescriptor.PropertyDescriptors["AllChannelsRefs"]);
              _typeDescriptor.PropertyDescriptors.Add(IDiagnosticComControlClassHelper.TypeDescriptor.PropertyDescriptors["AllPhysicalChannels"]);
              _typeDescriptor.PropertyDescriptors.Add(IDiagnosticComControlClassHelper.TypeDescriptor.PropertyDescriptors["SpecificChannels"]);
              _typeDescriptor.PropertyDescriptors.Add(IDiagnosticComControlClassHelper.TypeDescriptor.PropertyDescriptors["SubNodeChannels"]);
            }
            return _typeDescriptor;
          }
        }

        /// <summary>
        /// Returns the shared static descriptor, so every instance reports the same one.
        /// </summary>
        public override ITypeDescriptor GetTypeDescriptor()
        {
            return TypeDescriptor;
        }
        #endregion

        /// <summary>
        /// The base class is asked first and its value is returned if it recognized the name;
        /// otherwise the own property names are matched. The reference and the collections are
        /// returned as the objects held here, so reading one by name also creates it when needed.
        /// </summary>
        public override Object GetPropertyValue(string propertyName, ref Boolean found)
        {
            Object value = base.GetPropertyValue(propertyName, ref found);
            if (found == true)
            {
                return value;
            }

            if (propertyName == "VariationPoint")
            {
                found = true;
                return VariationPoint;
            }

            if (propertyName == "AccessPermissionRef")
            {
                found = true;
                return AccessPermissionRef;
            }

            // Returns null instead of throwing when no value is set, with found still true, so
            // callers can tell a known but unset property from an unknown name.
            if (propertyName == "AccessPermissionValidity")
            {
                found = true;
                if (this.HasAccessPermissionValidity) 
                { 
                  return AccessPermissionValidity; 
                }
                else 
                { 
                  return null; 
                }
          }

            if (propertyName == "AllChannelsRefs")
            {
                found = true;
                return AllChannelsRefs;
            }

            if (propertyName == "AllPhysicalChannels")
            {
                found = true;
                return AllPhysicalChannels;
            }

            if (propertyName == "SpecificChannels")
            {
                found = true;
                return SpecificChannels;
            }

            if (propertyName == "SubNodeChannels")
            {
                found = true;
                return SubNodeChannels;
            }

            // An unknown name resets found to false and yields null.
            found = false;
            return null;
        }

        /// <summary>
        /// The base class handles its names first; the result is true once any branch handles the
        /// name and false for an unknown name.
        /// </summary>
        public override Boolean SetPropertyValue(string propertyName, Object value)
        {
            if (base.SetPropertyValue(propertyName, value))
            {
                return true;
            }

            if (propertyName == "VariationPoint")
            {
                // A value of another type becomes null through the as cast, which clears the
                // variation point.
                this.VariationPoint = value as IVariationPoint;
                return true;
            }

            if (propertyName == "AccessPermissionRef")
            {
                // The target of the reference is changed through the object returned by
                // AccessPermissionRef, so assigning the reference by name throws.
                throw new AutosarArgumentOutOfRangeException("Object reference property 'DiagnosticComControlClass.AccessPermissionRef' is readonly.");
            }

            if (propertyName == "AccessPermissionValidity")
            {
                // Null marks the value as unset but leaves the stored enum in place; any other
                // value is unboxed to DiagnosticAccessPermissionValidityEnum, which throws for a
                // value of another type.
                if (value == null)
                {
                    HasAccessPermissionValidity = false;
                    return true;
                }
                AccessPermissionValidity = (DiagnosticAccessPermissionValidityEnum) value;
                return true;
            }

            if (propertyName == "AllChannelsRefs")
            {
                // The collection is emptied first and then refilled from value, so its previous
                // content is replaced.
                AllChannelsRefs.Clear();
                var objects = value as IEnumerable<ICommunicationClusterObjectRef>;
                foreach (var anObject in objects)
                {
                    AllChannelsRefs.Add(anObject);
                }
                return true;
            }

            if (propertyName == "AllPhysicalChannels")
            {
                AllPhysicalChannels.Clear();
                var objects = value as IEnumerable<IEthernetPhysicalChannelObjectRef>;
                foreach (var anObject in objects)
                {
                    AllPhysicalChannels.Add(anObject);
                }
                return true;
            }

            if (propertyName == "SpecificChannels")
            {
                SpecificChannels.Clear();
                var objects = value as IEnumerable<IDiagnosticComControlSpecificChannel>;
                foreach (var anObject in objects)
                {
                    SpecificChannels.Add(anObject);
                }
                return true;
            }

            if (propertyName == "SubNodeChannels")
            {
                SubNodeChannels.Clear();
                var objects = value as IEnumerable<IDiagnosticComControlSubNodeChannel>;
                foreach (var anObject in objects)
                {
                    SubNodeChannels.Add(anObject);
                }
                return true;
            }
            return false;
        }

        /// <summary>
        ///   Deletes an existing child from its collection
        /// </summary>
        /// <param name="objectToBeDeleted">the (existing) child to be deleted</param>
        public override void DeleteChild(IAutosarObjectBase objectToBeDeleted)
        {
          if (objectToBeDeleted != null)
          {
            // Make sure that the element is unchained from references on lower levels
            objectToBeDeleted.DeleteChild(null);
            // Once marked deleted, the object returns at once from its own AcceptVisitor and is no
            // longer walked.
            objectToBeDeleted.IsDeleted = true;
          }
          // A null argument deletes every child: each branch below runs for it, and only the last one returns.
          if (objectToBeDeleted == null || ShortNameFragments.Contains(objectToBeDeleted as IShortNameFragment))
          {
            ShortNameFragments.DeleteChild(objectToBeDeleted);
            if (objectToBeDeleted != null) return;
          }
          if (objectToBeDeleted == null || LongName == objectToBeDeleted) 
          { 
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
            Annotations.DeleteChild(objectToBeDeleted);
            if (objectToBeDeleted != null) return;
          }
          if (objectToBeDeleted == null || VariationPoint == objectToBeDeleted) 
          { 
            VariationPoint = null; 
            if (objectToBeDeleted != null) return;
          }
          // AccessPermissionRef is not searched, so passing it falls through to the exception
          // below.
          if (objectToBeDeleted == null || SpecificChannels.Contains(objectToBeDeleted as IDiagnosticComControlSpecificChannel))
          {
            SpecificChannels.DeleteChild(objectToBeDeleted);
            if (objectToBeDeleted != null) return;
          }
          if (objectToBeDeleted == null || AllChannelsRefs.Contains(objectToBeDeleted as ICommunicationClusterObjectRef))
          {
            AllChannelsRefs.DeleteChild(objectToBeDeleted);
            if (objectToBeDeleted != null) return;
          }
          if (objectToBeDeleted == null || AllPhysicalChannels.Contains(objectToBeDeleted as IEthernetPhysicalChannelObjectRef))
          {
            AllPhysicalChannels.DeleteChild(objectToBeDeleted);
            if (objectToBeDeleted != null) return;
          }
          if (objectToBeDeleted == null || SubNodeChannels.Contains(objectToBeDeleted as IDiagnosticComControlSubNodeChannel))
          {
            SubNodeChannels.DeleteChild(objectToBeDeleted);
            return;
          }

          // A non-null object held by none of the places above ends here, after it has already
          // been marked deleted.
          throw new ArgumentOutOfRangeException("The object to be deleted is not a child of the given parent.");
        }

        #region read, write XML

        /// <summary>
        /// Writes the base elements first, then each own member in the fixed order
        /// ReadElementsFromXml expects; unset members and empty collections produce no element.
        /// </summary>
        public override void WriteElementsAsXml(XmlWriter xmlWriter)
        {
          // The base class will write its own memberss
          base.WriteElementsAsXml(xmlWriter);

          if (VariationPoint != null)
          {
            xmlWriter.WriteStartElement("VARIATION-POINT", XmlFormatHelpers.ArNamespaceUrl);
            var childtoWrite = VariationPoint as IXmlFormat;
            childtoWrite.WriteAsXml(xmlWriter);
            xmlWriter.WriteEndElement();
          }

          // The reference always exists once read, so the element is written only when the
          // reference has a non-empty target path.
          if (AccessPermissionRef != null && !string.IsNullOrEmpty(AccessPermissionRef.TargetPath))
          {
            xmlWriter.WriteStartElement("ACCESS-PERMISSION-REF", XmlFormatHelpers.ArNamespaceUrl);
            (AccessPermissionRef as IXmlFormat).WriteAsXml(xmlWriter);
            xmlWriter.WriteEndElement();
          }

          if (HasAccessPermissionValidity) 
          { 
            xmlWriter.WriteStartElement("ACCESS-PERMISSION-VALIDITY", XmlFormatHelpers.ArNamespaceUrl);
            // Enum names are written with underscores turned into hyphens; for example, a member
            // named X_Y is written as X-Y, and ReadElementsFromXml maps it back before parsing.
            xmlWriter.WriteString(AccessPermissionValidity.ToString().Replace("_", "-"));
            xmlWriter.WriteEndElement();
          }

          if (AllChannelsRefs.Count > 0)
          {
            // Each list is written as a wrapper element holding one item element per entry.
            xmlWriter.WriteStartElement("ALL-CHANNELS-REFS", XmlFormatHelpers.ArNamespaceUrl);
            foreach (var anESObject in AllChannelsRefs)
            {
              xmlWriter.WriteStartElement("ALL-CHANNELS-REF", XmlFormatHelpers.ArNamespaceUrl);
              var childtoWrite = anESObject as IXmlFormat;
              childtoWrite.WriteAsXml(xmlWriter);
              xmlWriter.WriteEndElement();
            }
            xmlWriter.WriteEndElement();
          }

          if (AllPhysicalChannels.Count > 0)
          {
            xmlWriter.WriteStartElement("ALL-PHYSICAL-CHANNELS", XmlFormatHelpers.ArNamespaceUrl);
            foreach (var anESObject in AllPhysicalChannels)
            {
              // The item element name here is ALL-PHYSICAL-CHANNELS-REF, which ReadElementsFromXml
              // matches exactly.
              xmlWriter.WriteStartElement("ALL-PHYSICAL-CHANNELS-REF", XmlFormatHelpers.ArNamespaceUrl);
              var childtoWrite = anESObject as IXmlFormat;
              childtoWrite.WriteAsXml(xmlWriter);
              xmlWriter.WriteEndElement();
            }
            xmlWriter.WriteEndElement();
          }

          if (SpecificChannels.Count > 0)
          {
            xmlWriter.WriteStartElement("SPECIFIC-CHANNELS", XmlFormatHelpers.ArNamespaceUrl);
            foreach (var anESObject in SpecificChannels)
            {
              xmlWriter.WriteStartElement("DIAGNOSTIC-COM-CONTROL-SPECIFIC-CHANNEL", XmlFormatHelpers.ArNamespaceUrl);
              // Items are written through the concrete DiagnosticComControlSpecificChannel class.
              var childtoWrite = anESObject as DiagnosticComControlSpecificChannel;
              childtoWrite.WriteAsXml(xmlWriter);
              xmlWriter.WriteEndElement();
            }
            xmlWriter.WriteEndElement();
          }

          if (SubNodeChannels.Count > 0)
          {
            xmlWriter.WriteStartElement("SUB-NODE-CHANNELS", XmlFormatHelpers.ArNamespaceUrl);
            foreach (var anESObject in SubNodeChannels)
            {
              xmlWriter.WriteStartElement("DIAGNOSTIC-COM-CONTROL-SUB-NODE-CHANNEL", XmlFormatHelpers.ArNamespaceUrl);
              // Items are written through the concrete DiagnosticComControlSubNodeChannel class.
              var childtoWrite = anESObject as DiagnosticComControlSubNodeChannel;
              childtoWrite.WriteAsXml(xmlWriter);
              xmlWriter.WriteEndElement();
            }
            xmlWriter.WriteEndElement();
          }
                }

        /// <summary>
        /// Expects the base class to consume its own elements and leave the reader on the first own
        /// element. Each optional member is checked once, in the order the writer uses, so an
        /// element that appears out of this order is not picked up by these checks. After each
        /// member the reader is advanced, so the next check sees the following node.
        /// </summary>
        public override void ReadElementsFromXml(XmlReader xmlReader)
        {
          // ReadFromXml attribute is only called for own attributes of object, not base object attributes.
          // Base object attributes are read by base object ReadFromXml() function itself here.
          base.ReadElementsFromXml(xmlReader); 

          // Read object
          if ((xmlReader.NodeType == XmlNodeType.Element) && (xmlReader.LocalName == "VARIATION-POINT"))
          {
            // CreateVariationPoint already stores the new object and sets its parent; the object
            // then reads its own content from the current element.
            VariationPoint = CreateVariationPoint();
            var objectToReadFrom = VariationPoint as IXmlFormat;
            objectToReadFrom.ReadFromXml(xmlReader);
            // Advances once after the child has read, so the next check looks at the following
            // node.
            xmlReader.Read();
          }

          // Read reference
          if ((xmlReader.NodeType == XmlNodeType.Element) && (xmlReader.LocalName == "ACCESS-PERMISSION-REF"))
          {
            // Reads into the existing, lazily created reference object; no new reference is made.
            var obj = AccessPermissionRef as IXmlFormat;
            obj.ReadFromXml(xmlReader);
            xmlReader.Read();
          }

          // Read value
          if ((xmlReader.NodeType == XmlNodeType.Element) && (xmlReader.LocalName == "ACCESS-PERMISSION-VALIDITY"))
          {
            // An empty element such as <ACCESS-PERMISSION-VALIDITY/> leaves the value as it was;
            // the single Read below then moves past it.
            if (!xmlReader.IsEmptyElement)
            {
              xmlReader.Read();
              // Moves onto the text content, which CheckTextNode verifies before the content is
              // read as a string.
              XmlFormatUtilities.CheckTextNode(xmlReader, this, "ACCESS-PERMISSION-VALIDITY");
              DiagnosticAccessPermissionValidityEnum tempEnum;
              // Hyphens are turned back into underscores before parsing; if parsing fails, the
              // property keeps its previous state.
              if (XmlFormatUtilities.TryParseEnum<DiagnosticAccessPermissionValidityEnum>(xmlReader.ReadContentAsString().Replace("-","_"), out tempEnum, this,
                                                "AccessPermissionValidity")) 
              { 
                AccessPermissionValidity = tempEnum; 
              }
            }
            // Moves past the end tag, or past the empty element.
            xmlReader.Read();
          }

          // Read list
          if ((xmlReader.NodeType == XmlNodeType.Element) && (xmlReader.LocalName == "ALL-CHANNELS-REFS"))
          {
            // An empty wrapper adds nothing; otherwise items are read until the wrapper's end tag
            // is reached.
            if (!xmlReader.IsEmptyElement)
            {
              xmlReader.Read();
              while (true)
              {
                if ((xmlReader.NodeType == XmlNodeType.Element) && (xmlReader.LocalName == "ALL-CHANNELS-REF"))
                {
                  // AddNew appends a new entry, which then reads its own content from the current
                  // item element; entries are added in document order.
                  var obj = AllChannelsRefs.AddNew() as IXmlFormat;
                  obj.ReadFromXml(xmlReader);
                  xmlReader.Read();
                  continue;
                }
                if ((xmlReader.NodeType == XmlNodeType.EndElement) && (xmlReader.LocalName == "ALL-CHANNELS-REFS"))
                {
                    break;
                }
                // Any other node is passed to HandleUnexpectedXmlNode and the loop checks the
                // reader again.
                XmlFormatUtilities.HandleUnexpectedXmlNode(xmlReader, this, "ALL-CHANNELS-REFS");
                continue;
              }
            }
            // Moves past the wrapper's end tag, or past the empty wrapper element.
            xmlReader.Read();
          }

          // Read list
          if ((xmlReader.NodeType == XmlNodeType.Element) && (xmlReader.LocalName == "ALL-PHYSICAL-CHANNELS"))
          {
            if (!xmlReader.IsEmptyElement)
            {
              xmlReader.Read();
              while (true)
              {
                if ((xmlReader.NodeType == XmlNodeType.Element) && (xmlReader.LocalName == "ALL-PHYSICAL-CHANNELS-REF"))
                {
                  // Same pattern as the channel references, with ALL-PHYSICAL-CHANNELS-REF items.
                  var obj = AllPhysicalChannels.AddNew() as IXmlFormat;
                  obj.ReadFromXml(xmlReader);
                  xmlReader.Read();
                  continue;
                }
                if ((xmlReader.NodeType == XmlNodeType.EndElement) && (xmlReader.LocalName == "ALL-PHYSICAL-CHANNELS"))
                {
                    break;
                }
                XmlFormatUtilities.HandleUnexpectedXmlNode(xmlReader, this, "ALL-PHYSICAL-CHANNELS");
                continue;
              }
            }
            xmlReader.Read();
          }

          // Read list
          if ((xmlReader.NodeType == XmlNodeType.Element) && (xmlReader.LocalName == "SPECIFIC-CHANNELS"))
          {
            if (!xmlReader.IsEmptyElement)
            {
              xmlReader.Read();
              while (true)
              {
                if ((xmlReader.NodeType == XmlNodeType.Element) && (xmlReader.LocalName == "DIAGNOSTIC-COM-CONTROL-SPECIFIC-CHANNEL"))
                {
                  // Entries are created by the collection and fill themselves from each
                  // DIAGNOSTIC-COM-CONTROL-SPECIFIC-CHANNEL element.
                  var obj = SpecificChannels.AddNew() as IXmlFormat;
                  obj.ReadFromXml(xmlReader);
                  xmlReader.Read();
                  continue;
                }
                if ((xmlReader.NodeType == XmlNodeType.EndElement) && (xmlReader.LocalName == "SPECIFIC-CHANNELS"))
                {
                    break;
                }
                XmlFormatUtilities.HandleUnexpectedXmlNode(xmlReader, this, "SPECIFIC-CHANNELS");
                continue;
              }
            }
            xmlReader.Read();
          }

          // Read list
          if ((xmlReader.NodeType == XmlNodeType.Element) && (xmlReader.LocalName == "SUB-NODE-CHANNELS"))
          {
            if (!xmlReader.IsEmptyElement)
            {
              xmlReader.Read();
              while (true)
              {
                if ((xmlReader.NodeType == XmlNodeType.Element) && (xmlReader.LocalName == "DIAGNOSTIC-COM-CONTROL-SUB-NODE-CHANNEL"))
                {
                  // Entries are created by the collection and fill themselves from each
                  // DIAGNOSTIC-COM-CONTROL-SUB-NODE-CHANNEL element.
                  var obj = SubNodeChannels.AddNew() as IXmlFormat;
                  obj.ReadFromXml(xmlReader);
                  xmlReader.Read();
                  continue;
                }
                if ((xmlReader.NodeType == XmlNodeType.EndElement) && (xmlReader.LocalName == "SUB-NODE-CHANNELS"))
                {
                    break;
                }
                XmlFormatUtilities.HandleUnexpectedXmlNode(xmlReader, this, "SUB-NODE-CHANNELS");
                continue;
              }
            }
            // Moves past the last wrapper, leaving the reader on whatever follows the own elements
            // for the caller.
            xmlReader.Read();
          }
        }
        #endregion
    }
}

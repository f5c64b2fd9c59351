/*
 * Models a set of client identifier definitions as an identifiable element with an optional
 * variation point and a collection of definitions. The collection is created on first read, so
 * callers never see it as null. Lookup by short name, visitor traversal, reflective property
 * access and child deletion all cover the inherited members (description, admin data,
 * introduction, annotations, short name fragments) before or alongside the two members declared
 * here. XML writing and reading let the base class handle its elements first, then process
 * VARIATION-POINT and CLIENT-ID-DEFINITIONS in that fixed order, so a reader must meet them in
 * that order.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Linq;
using System.Xml;
using torneTec.DomainClasses.Autosar.Foundation;
using torneTec.DomainClasses.Autosar.Foundation.Implementation;

namespace torneTec.DomainClasses.Autosar.V4xx.Implementation
{
   /// <summary>
   /// Implementation of the ClientIdDefinitionSet element.
   /// </summary>
   public class ClientIdDefinitionSet : AutosarIdentifiableObject, IClientIdDefinitionSet
   {
      #region Fields

      /// <summary>
      /// Optional member; null means the set has no variation point, and the property setter
      /// re-parents any non-null value to this object.
      /// </summary>
      private IVariationPoint _variationPoint;
      /// <summary>
      /// Stays null until ClientIdDefinitions is first read, which then creates an empty collection
      /// whose parent is this object.
      /// </summary>
      private IClientIdDefinitionCollection _clientIdDefinitions;

      #endregion

      #region Constructors

      /// <summary>
      /// Initializes a new instance of the <see cref="ClientIdDefinitionSet"/> class.
      /// </summary>
      public ClientIdDefinitionSet() : base()
      {
      }

      /// <summary>
      /// Initializes a new instance of the <see cref="ClientIdDefinitionSet"/> class with a parent object.
      /// </summary>
      /// <param name="parent">The parent object</param>
      public ClientIdDefinitionSet(IAutosarObjectBase parent) : base(parent)
      {
      }

      /// <summary>
      /// Initializes a new instance of the <see cref="ClientIdDefinitionSet"/> class with the given short name.
      /// </summary>
      public ClientIdDefinitionSet(string shortName) : base(shortName)
      {
      }

      #endregion

      #region IClientIdDefinitionSet Members

      /// <summary>
      /// Contains VariationPoints...
      /// </summary>
      public IVariationPoint VariationPoint
      {
         get
         {
            return _variationPoint;
         }
         set
         {
           // Null is accepted and clears the member; only a non-null value gets its parent set, so
           // a detached object keeps its old parent reference.
           _variationPoint = value;
            if (value != null)
            {
               value.ParentElement = this;
            }
         }
      }

      /// <summary>
      /// Contains a set of ClientIds.
      /// </summary>
      public IClientIdDefinitionCollection ClientIdDefinitions
      {
         get
         {
            // Any read creates the collection, including the Count checks in the visitor, deletion
            // and XML writing, so after those calls the field is never null again.
            if (_clientIdDefinitions == null)
            {
               _clientIdDefinitions = new ClientIdDefinitionCollection(this);
            }
            return _clientIdDefinitions;
         }
      }

      #endregion

      #region IAutosarObject Members

      /// <summary>
      /// Gets the named member of this instance.
      /// </summary>
      public override IAutosarReferrableObject this[string shortName]
      {
         get
         {
            // Searches members in a fixed order (definitions, Desc, AdminData, Introduction,
            // Annotations, VariationPoint) and returns the first non-null hit, so a definition
            // shadows any same-named object in the later members.
            IAutosarReferrableObject result;
            // The collection indexer scans linearly and returns the first element whose ShortName
            // equals the argument, or null when none does.
            result = ClientIdDefinitions[shortName];
            if (result != null) return result;
            if (Desc != null)
            {
               result = Desc[shortName];
               if (result != null) return result;
            }
            if (AdminData != null)
            {
               result = AdminData[shortName];
               if (result != null) return result;
            }
            if (Introduction != null)
            {
               result = Introduction[shortName];
               if (result != null) return result;
            }
            result = Annotations[shortName];
            if (result != null) return result;
            if (this.VariationPoint != null)
            {
               result = this.VariationPoint[shortName];
               if (result != null) return result;
            }
            return null;
         }
      }

      #endregion

      #region More Members

      /// <summary>
      /// Creates a new object of type VariationPoint, assigns it to this object and returns it.
      /// </summary>
      public IVariationPoint CreateVariationPoint()
      {
          // Replaces any existing variation point; the property setter makes this object its
          // parent.
          this.VariationPoint = V4xxMain.Factory.CreateVariationPoint();
          return this.VariationPoint;
      }


    #endregion

    #region IVisitable members

    /// <summary>
    /// Accept an object implementing the IVisitor interface.
    /// </summary>
    public override void AcceptVisitor(IVisitor visitor, string role = null)
        {
           // A deleted object is skipped together with its whole subtree.
           if (IsDeleted) return;
           visitor.Visit(this, role);
           // The level is raised before the children so each child is visited only while
           // CurrentLevel <= MaxLevel; for example, entering with CurrentLevel 0 and MaxLevel 0
           // visits this set, raises the level to 1, and visits no child.
           visitor.CurrentLevel++;
           // Children are visited in a fixed order, each with its role name; null members and
           // empty collections are skipped.
           if (visitor.CurrentLevel <= visitor.MaxLevel && ShortNameFragments.Count > 0) (ShortNameFragments as IAutosarObjectBase).AcceptVisitor(visitor, "ShortNameFragments");
           if (visitor.CurrentLevel <= visitor.MaxLevel && LongName != null) (LongName as IAutosarObjectBase).AcceptVisitor(visitor, "LongName");
           if (visitor.CurrentLevel <= visitor.MaxLevel && Desc != null) (Desc as IAutosarObjectBase).AcceptVisitor(visitor, "Desc");
           if (visitor.CurrentLevel <= visitor.MaxLevel && AdminData != null) (AdminData as IAutosarObjectBase).AcceptVisitor(visitor, "AdminData");
           if (visitor.CurrentLevel <= visitor.MaxLevel && Introduction != null) (Introduction as IAutosarObjectBase).AcceptVisitor(visitor, "Introduction");
           if (visitor.CurrentLevel <= visitor.MaxLevel && Annotations.Count > 0) (Annotations as IAutosarObjectBase).AcceptVisitor(visitor, "Annotations");
           if (visitor.CurrentLevel <= visitor.MaxLevel && this.VariationPoint != null) (this.VariationPoint as IAutosarObjectBase).AcceptVisitor(visitor, "VariationPoint");
           if (visitor.CurrentLevel <= visitor.MaxLevel && ClientIdDefinitions.Count > 0) (ClientIdDefinitions as IAutosarObjectBase).AcceptVisitor(visitor, "ClientIdDefinitions");
           // Restores the level so the caller's next sibling is checked against the same depth as
           // this object.
           visitor.CurrentLevel--;
        }

    #endregion

    #region TypeDescriptor

    /// <summary>
    /// Built once on the first read of TypeDescriptor and reused for every later call and every
    /// instance.
    /// </summary>
    private static ITypeDescriptor _typeDescriptor;

        /// <summary>
        /// Get TypeDescriptor
        /// </summary>
        public static ITypeDescriptor TypeDescriptor
        {
            get
            {
                if (_typeDescriptor == null)
                {
                    _typeDescriptor = new TypeDescriptor(typeof(ClientIdDefinitionSet));
                    _typeDescriptor.XsdName = "CLIENT-ID-DEFINITION-SET";
                    _typeDescriptor.QualifiedName = "ClientIdDefinitionSet";
                    _typeDescriptor.Description = "Set of Client Identifiers that are used for inter-ECU client-server communication in the System.";
                    _typeDescriptor.RecommendedPackage = "ClientIdDefinitionSets";
                    _typeDescriptor.BaseTypeDescriptor = AutosarIdentifiableObject.TypeDescriptor;
                    _typeDescriptor.LifeCycleStatus = "valid";
                    // Lists every interface descriptor this type realizes, from the specific set
                    // interface down to the general object interface.
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(IClientIdDefinitionSetHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(GalroDorElementHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(IPackageableElementHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(ICollectableElementHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(IIdentifiableHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(IMultilanguageReferrableHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(IReferrableHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(IAutosarReferrableObjectHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(IAutosarObjectHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(IHasVariationPointHelper.TypeDescriptor);
                    // Only the two properties declared on this type are added here; the inherited
                    // ones belong to the base descriptor linked above.
                    _typeDescriptor.PropertyDescriptors.Add(IHasVariationPointHelper.TypeDescriptor.PropertyDescriptors["VariationPoint"]);
                    _typeDescriptor.PropertyDescriptors.Add(IClientIdDefinitionSetHelper.TypeDescriptor.PropertyDescriptors["ClientIdDefinitions"]);
                }
                return _typeDescriptor;
            }
        }

        /// <summary>
        /// Gets the TypeDescriptor of this object.
        /// </summary>
        public override ITypeDescriptor GetTypeDescriptor()
        {
            return TypeDescriptor;
        }

        #endregion

        #region IPropertyContainer Members

    /// <summary>
    /// Gets the value of the named property for this instance.
    /// </summary>
    public override object GetPropertyValue(string propertyName, ref bool found)
        {
           // Inherited properties are resolved first, so a base property with the same name wins
           // over the ones below.
           object result = base.GetPropertyValue(propertyName, ref found);
           if (found) return result;

           if (propertyName == "VariationPoint")
           {
              found = true;
              return this.VariationPoint;
           }
           if (propertyName == "ClientIdDefinitions")
           {
              found = true;
              return ClientIdDefinitions;
           }
           // An unknown name sets found to false and returns null, so callers can tell a missing
           // property from a null value.
           found = false;
           return null;
        }

        /// <summary>
        /// Sets the property identified by 'propertyName' to the value specified by 'value' for this instance.
        /// </summary>
        public override bool SetPropertyValue(string propertyName, object value)
        {
           // The base class gets the first chance; true means it consumed the name and nothing
           // here runs.
           if (base.SetPropertyValue(propertyName, value))
              return true;
                
           if (propertyName == "VariationPoint")
           {
              // The "as" cast turns a value of any other type into null, which clears the
              // variation point.
              this.VariationPoint = value as IVariationPoint;
              return true;
           }
           if (propertyName == "ClientIdDefinitions")
           {
                // Replaces the contents rather than the collection object: clears it, then adds
                // each element through Add, which sets the element's parent to the collection.
                ClientIdDefinitions.Clear();
                foreach (var elem in (value as IEnumerable<IClientIdDefinition>))
                { ClientIdDefinitions.Add(elem); }
                return true;
            }
            return false;
        }
        #endregion

        /// <summary>
        /// Deletes a child object
        /// </summary>
        public override void DeleteChild(IAutosarObjectBase objectToBeDeleted)
        {
            // Before unlinking, the child's own DeleteChild(null) removes all of its children,
            // then the child itself is flagged as deleted.
            if (objectToBeDeleted != null)
            {
                // Mark the object as to be deleted by the framework
                objectToBeDeleted.DeleteChild(null);
                objectToBeDeleted.IsDeleted = true;
            }
            // A null argument deletes every child: each branch below runs for it, and only the last
            // one returns. A non-child argument is flagged as deleted before the exception is thrown.
            if (objectToBeDeleted == null || ShortNameFragments.Contains(objectToBeDeleted as IShortNameFragment)) { ShortNameFragments.DeleteChild(objectToBeDeleted); if (objectToBeDeleted != null) return; }
            // Single members are matched by reference equality and simply set to null.
            if (objectToBeDeleted == null || LongName == objectToBeDeleted) { LongName = null; if (objectToBeDeleted != null) return; }
            if (objectToBeDeleted == null || Desc == objectToBeDeleted) { Desc = null; if (objectToBeDeleted != null) return; }
            if (objectToBeDeleted == null || AdminData == objectToBeDeleted) { AdminData = null; if (objectToBeDeleted != null) return; }
            if (objectToBeDeleted == null || Introduction == objectToBeDeleted) { Introduction = null; if (objectToBeDeleted != null) return; }
            if (objectToBeDeleted == null || Annotations.Contains(objectToBeDeleted as IAnnotation)) { Annotations.DeleteChild(objectToBeDeleted); if (objectToBeDeleted != null) return; }
            if (objectToBeDeleted == null || this.VariationPoint == objectToBeDeleted) { this.VariationPoint = null; if (objectToBeDeleted != null) return; }
            // The definitions branch is the last one, so it returns for a null argument too, after
            // every member has been cleared.
            if (objectToBeDeleted == null || ClientIdDefinitions.Contains(objectToBeDeleted as IClientIdDefinition)) { ClientIdDefinitions.DeleteChild(objectToBeDeleted); return; }
            throw new ArgumentOutOfRangeException("The object to be deleted is not a child of the given parent.");
        }

        #region IXmlFormat Members

        /// <summary>
        /// Writes child element values.
        /// </summary>
        public override void WriteElementsAsXml(XmlWriter xmlWriter)
        {
            // call base method to write elements as XML e.g. shortName
            base.WriteElementsAsXml(xmlWriter);
            
            // write child element, tag = VariationPoint, type = IVariationPoint
            // attribute optional = true
            if (this.VariationPoint != null)
            {
               // The variation point is wrapped in a VARIATION-POINT element in the AUTOSAR
               // namespace; its own content comes from its WriteAsXml.
               xmlWriter.WriteStartElement("VARIATION-POINT", XmlFormatHelpers.ArNamespaceUrl);
               (this.VariationPoint as IXmlFormat).WriteAsXml(xmlWriter);
               xmlWriter.WriteEndElement();
            }
            
            // write child element, tag = ClientIdDefinitions, type = IClientIdDefinition
            // attribute optional = false
            if (ClientIdDefinitions.Count > 0)
            {
               // Written only when there is at least one definition; each item is wrapped in a
               // CLIENT-ID-DEFINITION element, and the foreach cast means every item must be a
               // ClientIdDefinition instance.
               xmlWriter.WriteStartElement("CLIENT-ID-DEFINITIONS", XmlFormatHelpers.ArNamespaceUrl);
               foreach (ClientIdDefinition item in ClientIdDefinitions)
               {
                  xmlWriter.WriteStartElement("CLIENT-ID-DEFINITION", XmlFormatHelpers.ArNamespaceUrl);
                  item.WriteAsXml(xmlWriter);
                  xmlWriter.WriteEndElement();
               }
               xmlWriter.WriteEndElement();
            }
        }

        /// <summary>
        /// Reads child element values.
        /// </summary>
        public override void ReadElementsFromXml(XmlReader xmlReader)
        {
            // call base method to read elements from XML e.g. shortName
            base.ReadElementsFromXml(xmlReader);
                   
            // read child element, tag = VariationPoint, type = IVariationPoint
            // attribute optional = true
            if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "VARIATION-POINT")
            {
               // CreateVariationPoint already assigns the new object, so this assignment stores
               // the same instance again.
               this.VariationPoint = this.CreateVariationPoint();
               (this.VariationPoint as IXmlFormat).ReadFromXml(xmlReader);
               // After the child has read its content, this moves the reader on to the node
               // following it, where the check for CLIENT-ID-DEFINITIONS happens.
               xmlReader.Read();
            }
                   
            // read child element, tag = ClientIdDefinitions, type = IClientIdDefinition
            // attribute optional = false
            if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "CLIENT-ID-DEFINITIONS")
            {
               // An empty element such as <CLIENT-ID-DEFINITIONS/> has no children and no end tag,
               // so the loop is skipped and only the final Read below runs.
               if (!xmlReader.IsEmptyElement)
               {
                  xmlReader.Read();
                  // Each CLIENT-ID-DEFINITION appends a new entry through AddNew and fills it from
                  // XML; any other node goes to HandleUnexpectedXmlNode; the loop ends on the
                  // matching end tag.
                  while (true)
                  {
                     if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "CLIENT-ID-DEFINITION")
                     {
                        (ClientIdDefinitions.AddNew() as IXmlFormat).ReadFromXml(xmlReader);
                        xmlReader.Read();
                     }
                     else if (xmlReader.NodeType == XmlNodeType.EndElement && xmlReader.LocalName == "CLIENT-ID-DEFINITIONS") break;
                     else XmlFormatUtilities.HandleUnexpectedXmlNode(xmlReader, this, "CLIENT-ID-DEFINITIONS");
                  }
               }
               // Consumes either the end tag or the empty element, leaving the reader on the next
               // node for the caller.
               xmlReader.Read();
            }
        }

        #endregion
    }
}

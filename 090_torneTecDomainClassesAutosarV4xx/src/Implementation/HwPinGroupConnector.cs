/*
 * Models a connector between hardware pin groups in an AUTOSAR model. It holds optional
 * description parts, a category string, a collection of pin connectors, a collection of pin group
 * references and a variation point, and sets each assigned child's ParentElement to itself. The
 * children are reached in four ways: through a shortName indexer, a depth-limited visitor walk,
 * name-keyed Get/SetPropertyValue, and DeleteChild, which first deletes the child's own subtree.
 * XML writing emits the children in a fixed order, DESC through VARIATION-POINT. XML reading only
 * picks them up when they appear in that same order.
 */
using System.Collections.Generic;
using System.Linq;
using System.Xml;
using System;
using torneTec.DomainClasses.Autosar.Foundation.Implementation;
using torneTec.DomainClasses.Autosar.Foundation;

namespace torneTec.DomainClasses.Autosar.V4xx.Implementation
{
    /// <summary>
    /// This meta-class represents the ability to connect two pin groups.
    /// </summary>
    public class HwPinGroupConnector : AutosarObject, IHwPinGroupConnector
    {
      #region Fields

      private IMultiLanguageOverviewParagraph _desc;

      /// <summary>
      /// Holds whatever was last assigned, even a value that failed the category facet check.
      /// </summary>
      private string _category;

      private IDocumentationBlock _introduction;

      private IAdminData _adminData;

      /// <summary>
      /// Null until HwPinConnections is first read. From then on the getter always returns this
      /// same collection.
      /// </summary>
      private IHwPinConnectorCollection _hwPinConnections;

      /// <summary>
      /// Null until HwPinGroupRefs is first read, like _hwPinConnections.
      /// </summary>
      private IHwPinGroupObjectRefCollection _hwPinGroupRefs;

      private IVariationPoint _variationPoint;

      #endregion // Fields

      #region Constructors

      /// <summary>
      /// Constructor.
      /// </summary>
      public HwPinGroupConnector()
      {
      }

      /// <summary>
      /// Constructor.
      /// </summary>
      public HwPinGroupConnector(IAutosarObjectBase parent)
         : base(parent)
      {
      }

      #endregion

      #region IHwPinGroupConnector Members

      /// <summary>
      /// Gets or sets desc (wrapped object).
      /// </summary>
      public IMultiLanguageOverviewParagraph Desc
      {
         get
         {
            return _desc;
         }
         // Assigning a value makes this connector its parent, so upward lookups such as
         // GetAncestor work from the child. Assigning null just clears the field.
         set
         {
            _desc = value;
            if (value != null)
            {
               value.ParentElement = this;
            }
         }
      }

      /// <summary>
      /// Gets or sets category (wrapped object).
      /// </summary>
      public string Category
      {
         get
         {
            return _category;
         }
         // A value that fails the facet check is still stored. The check only submits a validation
         // message and never rejects the value.
         set
         {
            if (!DomainClassHelpers.CheckCategoryStringFacets(value))
            {
               // The element path comes from the nearest referrable ancestor. Without a
               // referrable ancestor the path is just "/.../".
               FoundationMain.Validator.SubmitMessage(this, FoundationMain.ValidatorFactory.CreatePatternConstraintFailedEventArgs(GetAncestor<IAutosarReferrableObject>()?.ElementPath + "/.../", "Category", value, null));
            }
            _category = value;
         }
      }

      /// <summary>
      /// Gets or sets introduction (wrapped object).
      /// </summary>
      public IDocumentationBlock Introduction
      {
         get
         {
            return _introduction;
         }
         // Re-parents the new block to this connector, as the Desc setter does.
         set
         {
            _introduction = value;
            if (value != null)
            {
               value.ParentElement = this;
            }
         }
      }

      /// <summary>
      /// Gets or sets admin data (wrapped object).
      /// </summary>
      public IAdminData AdminData
      {
         get
         {
            return _adminData;
         }
         // Re-parents the new admin data to this connector. Null clears the field.
         set
         {
            _adminData = value;
            if (value != null)
            {
               value.ParentElement = this;
            }
         }
      }
      
      /// <summary>
      /// Gets hw pin connections (wrapped object).
      /// </summary>
      public IHwPinConnectorCollection HwPinConnections
      {
         // Lazily creates the collection with this connector as its parent. The getter therefore
         // never returns null, and reading Count here, in AcceptVisitor or in WriteElementsAsXml
         // allocates an empty collection if none existed.
         get
         {
            if (_hwPinConnections == null)
            {
               _hwPinConnections = new HwPinConnectorCollection(this);
            }
            return _hwPinConnections;
         }
      }

      /// <summary>
      /// Gets hw pin group refs (wrapped object).
      /// </summary>
      public IHwPinGroupObjectRefCollection HwPinGroupRefs
      {
         // Same lazy pattern as HwPinConnections: created on first access, parented to this
         // connector, never null.
         get
         {
            if (_hwPinGroupRefs == null)
            {
               _hwPinGroupRefs = new HwPinGroupObjectRefCollection(this);
            }
            return _hwPinGroupRefs;
         }
      }

      /// <summary>
      /// Gets or sets variation point (wrapped object).
      /// </summary>
      public IVariationPoint VariationPoint
      {
         get
         {
            return _variationPoint;
         }
         // Re-parents the variation point to this connector. Null clears the field.
         set
         {
            _variationPoint = value;
            if (value != null)
            {
               value.ParentElement = this;
            }
         }
      }

      #endregion // IHwPinGroupConnector Members

      #region IAutosarObject Members

     /// <summary>
     /// Provides a way to access elements, which are directly contained by this object.
     /// </summary>
     /// <param name="shortName">The shortName value of the child to be returned.</param>
     /// <returns>The requested element or null
     /// if no child with the given value for shortname exists.</returns>
     public override IAutosarReferrableObject this[string shortName]
     {
       // Searches the contained children depth-first and returns the first match, in this order:
       // Desc, Introduction, AdminData, each pin connector, then VariationPoint. If two children
       // hold the same shortName, the earlier one in this order wins. Null parts are skipped.
       get
       {
         IAutosarReferrableObject result = null;

         if (this.Desc != null)
         {
           result = this.Desc[shortName];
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
         
         if (this.AdminData != null)
         {
           result = this.AdminData[shortName];
           if (result != null)
           {
             return result;
           }
         }

         // No null check is needed because the lazy getter always supplies a collection, possibly
         // an empty one.
         result = this.HwPinConnections[shortName];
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

      #endregion // IAutosarObject Members

      #region Item factories

      /// <summary>
      /// Creates new desc (wrapped object).
      /// </summary>
      public IMultiLanguageOverviewParagraph CreateDesc()
      {
         // Assigns through the property, so the new object's ParentElement is set before it is
         // returned. Any previous Desc is replaced.
         this.Desc = V4xxMain.Factory.CreateMultiLanguageOverviewParagraph();
         return this.Desc;
      }

      /// <summary>
      /// Creates new introduction (wrapped object).
      /// </summary>
      public IDocumentationBlock CreateIntroduction()
      {
         // Replaces any existing Introduction with a fresh, parented block.
         this.Introduction = V4xxMain.Factory.CreateDocumentationBlock();
         return this.Introduction;
      }

      /// <summary>
      /// Creates new admin data (wrapped object).
      /// </summary>
      public IAdminData CreateAdminData()
      {
         // Replaces any existing AdminData with a fresh, parented instance.
         this.AdminData = V4xxMain.Factory.CreateAdminData();
         return this.AdminData;
      }

      /// <summary>
      /// Creates new variation point (wrapped object).
      /// </summary>
      public IVariationPoint CreateVariationPoint()
      {
         // Replaces any existing VariationPoint with a fresh, parented instance.
         this.VariationPoint = V4xxMain.Factory.CreateVariationPoint();
         return this.VariationPoint;
      }

      #endregion // Item factories

      #region AcceptVisitor

      /// <summary>
      /// Accepts the given visitor and starts the traversal of the Artop AUTOSAR object graph.
      /// </summary>
      /// <param name="visitor">The visitor which visits the current node and navigates along the associations and aggregations.</param>
      /// <param name="role">The role name.</param>
      public override void AcceptVisitor(IVisitor visitor, string role = null)
      {
      // A deleted connector is neither visited nor descended into, so its whole subtree drops out
      // of the walk.
      if (IsDeleted)
      {
        return;
      }

         visitor.Visit(this, role);
         // The level is raised before the children are visited, so they are compared against
         // MaxLevel at depth + 1. For example, with CurrentLevel 0 and MaxLevel 0, this node is
         // visited, the level becomes 1, and every child is skipped.
         ++visitor.CurrentLevel;

         if (visitor.CurrentLevel <= visitor.MaxLevel)
         {
           if (this.Desc != null)
           {
             this.Desc.AcceptVisitor(visitor, "Desc");
           }
         }
         
         if (visitor.CurrentLevel <= visitor.MaxLevel)
         {
           if (this.Introduction != null)
           {
             this.Introduction.AcceptVisitor(visitor, "Introduction");
           }
         }

         if (visitor.CurrentLevel <= visitor.MaxLevel)
         {
           if (this.AdminData != null)
           {
             this.AdminData.AcceptVisitor(visitor, "AdminData");
           }
         }

         if (visitor.CurrentLevel <= visitor.MaxLevel)
         {
            // Empty collections are not handed to the visitor, so no role "HwPinConnections" is
            // reported when there are no connectors.
            if (this.HwPinConnections.Count > 0)
            {
               this.HwPinConnections.AcceptVisitor(visitor, "HwPinConnections");
            }
         }

         if (visitor.CurrentLevel <= visitor.MaxLevel)
         {
            if (this.HwPinGroupRefs.Count > 0)
            {
               this.HwPinGroupRefs.AcceptVisitor(visitor, "HwPinGroupRefs");
            }
         }

         if (visitor.CurrentLevel <= visitor.MaxLevel)
         {
           if (this.VariationPoint != null)
           {
             this.VariationPoint.AcceptVisitor(visitor, "VariationPoint");
           }
         }

         // Restores the level on the way out so that sibling nodes visited after this one are
         // checked at the same depth.
         --visitor.CurrentLevel;
      }

      #endregion // AcceptVisitor

      #region Type descriptor

      /// <summary>
      /// TypeDescriptor.
      /// </summary>
      private static ITypeDescriptor _typeDescriptor;

      /// <summary>
      /// Gets the TypeDescriptor.
      /// </summary>
      /// <value>The value of this TypeDescriptor.</value>
      public static ITypeDescriptor TypeDescriptor
      {
         get 
         {
            // The descriptor is built once on first access and cached in the static field for all
            // instances. Property descriptors are borrowed from the interface helpers and listed
            // in the same order as the XML elements.
            if (_typeDescriptor == null)
            {
               _typeDescriptor = new TypeDescriptor(typeof(HwPinGroupConnector));
               _typeDescriptor.XsdName = "HW-PIN-GROUP-CONNECTOR";
               _typeDescriptor.QualifiedName = "HwPinGroupConnector";
               _typeDescriptor.Description = "This meta-class represents the ability to connect two pin groups.";
               _typeDescriptor.BaseTypeDescriptor = AutosarObject.TypeDescriptor;
               _typeDescriptor.LifeCycleStatus = "valid";
               _typeDescriptor.RealizedInterfaceDescriptors.Add(IHwPinGroupConnectorHelper.TypeDescriptor);
               _typeDescriptor.RealizedInterfaceDescriptors.Add(IDescribableHelper.TypeDescriptor);
               _typeDescriptor.RealizedInterfaceDescriptors.Add(IAutosarObjectHelper.TypeDescriptor);
               _typeDescriptor.RealizedInterfaceDescriptors.Add(IHasVariationPointHelper.TypeDescriptor);
               _typeDescriptor.PropertyDescriptors.Add(IDescribableHelper.TypeDescriptor.PropertyDescriptors["Desc"]);
               _typeDescriptor.PropertyDescriptors.Add(IDescribableHelper.TypeDescriptor.PropertyDescriptors["Category"]);
               _typeDescriptor.PropertyDescriptors.Add(IDescribableHelper.TypeDescriptor.PropertyDescriptors["Introduction"]);
               _typeDescriptor.PropertyDescriptors.Add(IDescribableHelper.TypeDescriptor.PropertyDescriptors["AdminData"]);
               _typeDescriptor.PropertyDescriptors.Add(IHwPinGroupConnectorHelper.TypeDescriptor.PropertyDescriptors["HwPinConnections"]);
               _typeDescriptor.PropertyDescriptors.Add(IHwPinGroupConnectorHelper.TypeDescriptor.PropertyDescriptors["HwPinGroupRefs"]);
               _typeDescriptor.PropertyDescriptors.Add(IHasVariationPointHelper.TypeDescriptor.PropertyDescriptors["VariationPoint"]);
            }
            return _typeDescriptor;
         }
      }

      /// <summary>
      /// Returns the TypeDescriptor.
      /// </summary>
      /// <returns>TypeDescriptor.</returns>
      public override ITypeDescriptor GetTypeDescriptor()
      {
         return TypeDescriptor;
      }

      #endregion // Type descriptor

      #region GetPropertyValue

      /// <summary>
      /// Gets the value of the property named propertyName.
      /// </summary>
      /// <param name="propertyName">Name of the property.</param>
      /// <param name="found">True, if property was found, else false.</param>
      /// <returns>The value of requested property, if found. Otherwise null.</returns>
      public override object GetPropertyValue(string propertyName, ref bool found)
      {
         // Base properties are checked first, so a name that the base class knows never reaches
         // the switch below.
         object baseValue = base.GetPropertyValue(propertyName, ref found);
         if (found) return baseValue;
         switch (propertyName)
         {
            case "Desc":
               found = true;
               return Desc;
            case "Category":
               found = true;
               return Category;
            case "Introduction":
               found = true;
               return Introduction;
            case "AdminData":
               found = true;
               return AdminData;
            case "HwPinConnections":
               found = true;
               // Reading this property through the lazy getter creates the collection if it did
               // not exist yet.
               return HwPinConnections;
            case "HwPinGroupRefs":
               found = true;
               return HwPinGroupRefs;
            case "VariationPoint":
               found = true;
               return VariationPoint;
         }
         // Reset explicitly, so callers see false for unknown names whatever the base call left in
         // found.
         found = false;
         return null;
      }

      #endregion // GetPropertyValue

      #region SetPropertyValue

      /// <summary>
      /// Sets the value for the property with the given name.
      /// </summary>
      /// <param name="propertyName">Name of the property.</param>
      /// <param name="value">Value to set.</param>
      /// <returns>True, if setting succeeded, else false.</returns>
      public override bool SetPropertyValue(string propertyName, object value)
      {
         // Base properties take precedence. Only names the base rejects fall through to this
         // class's own properties.
         if (base.SetPropertyValue(propertyName, value))
         {
            return true;
         }
         switch (propertyName)
         {
            case "Desc":
               // The "as" casts turn a value of another type into null, which clears the property
               // and still reports success.
               Desc = value as IMultiLanguageOverviewParagraph;
               return true;
            case "Category":
               Category = value as string;
               return true;
            case "Introduction":
               Introduction = value as IDocumentationBlock;
               return true;
            case "AdminData":
               AdminData = value as IAdminData;
               return true;
            case "HwPinConnections":
               // The collection's contents are replaced, not merged. It is cleared first and then
               // refilled in the enumeration order of the given sequence, with Add parenting each
               // item.
               HwPinConnections.Clear();
               IEnumerator<IHwPinConnector> iteratorHwPinConnections = (value as IEnumerable<IHwPinConnector>).GetEnumerator();
               while (iteratorHwPinConnections.MoveNext())
               {
                  var current = iteratorHwPinConnections.Current;
                  HwPinConnections.Add(current);
               }
               return true;
            case "HwPinGroupRefs":
               // Same clear-then-refill replacement as HwPinConnections.
               HwPinGroupRefs.Clear();
               IEnumerator<IHwPinGroupObjectRef> iteratorHwPinGroupRefs = (value as IEnumerable<IHwPinGroupObjectRef>).GetEnumerator();
               while (iteratorHwPinGroupRefs.MoveNext())
               {
                  var current = iteratorHwPinGroupRefs.Current;
                  HwPinGroupRefs.Add(current);
               }
               return true;
            case "VariationPoint":
               VariationPoint = value as IVariationPoint;
               return true;
         }
         return false;
      }


      #endregion // SetPropertyValue

      #region DeleteChild

      /// <summary>
      /// Deletes the given child object and removes it from this parent object.
      /// </summary>
      /// <param name="objectToBeDeleted">The object which should be deleted.</param>
      public override void DeleteChild(IAutosarObjectBase objectToBeDeleted)
      {
        if (objectToBeDeleted != null)
        {
          // Deleting a child first runs its own DeleteChild(null), which empties its subtree, and
          // only then marks it as deleted.
          objectToBeDeleted.DeleteChild(null);
          objectToBeDeleted.IsDeleted = true;
        }
        
        // A null argument deletes every child: each branch below runs for it, and only the last one returns.
        if (objectToBeDeleted == null || this.Desc == objectToBeDeleted)
        {
          Desc = null;
          if (objectToBeDeleted != null) return;
        }
        
        if (objectToBeDeleted == null || this.Introduction == objectToBeDeleted)
        {
          Introduction = null;
          if (objectToBeDeleted != null) return;
        }
        
        if (objectToBeDeleted == null || this.AdminData == objectToBeDeleted)
        {
          AdminData = null;
          if (objectToBeDeleted != null) return;
        }
        
        // The "as" cast yields null for objects of another type, and Contains is then asked about
        // null.
        if (objectToBeDeleted == null || this.HwPinConnections.Contains(objectToBeDeleted as IHwPinConnector))
        {
          // The collection's own DeleteChild removes the item. Passing null there lets the
          // collection handle deleting all of its items.
          HwPinConnections.DeleteChild(objectToBeDeleted);
          if (objectToBeDeleted != null) return;
        }
        
        if (objectToBeDeleted == null || this.HwPinGroupRefs.Contains(objectToBeDeleted as IHwPinGroupObjectRef))
        {
          HwPinGroupRefs.DeleteChild(objectToBeDeleted);
          if (objectToBeDeleted != null) return;
        }
        // This is the last branch. A null argument ends here after clearing every part, and a
        // matching variation point also returns here.
        if (objectToBeDeleted == null || this.VariationPoint == objectToBeDeleted)
        {
          VariationPoint = null;
          return;
        }
        
        // Reached only when a non-null object matched none of the children above. By then that
        // object has already been cascaded and marked as deleted.
        throw new ArgumentOutOfRangeException("The object to be deleted is not a child of the given parent.");
      }

      #endregion // DeleteChild

      #region IXmlFormat

      /// <summary>
      /// Writes the XML representation of this element to the given XmlWriter.
      /// </summary>
      /// <param name="xmlWriter">The XmlWriter, the element should be serialized to.</param>
      public override void WriteElementsAsXml(XmlWriter xmlWriter)
      {
         // Base elements are written first. Each child element follows in the same order that
         // ReadElementsFromXml expects, and absent or empty parts are omitted entirely.
         base.WriteElementsAsXml(xmlWriter);
         if (this.Desc != null)
         {
            xmlWriter.WriteStartElement("DESC", XmlFormatHelpers.ArNamespaceUrl);
            Desc.WriteAsXml(xmlWriter);
            xmlWriter.WriteEndElement();
         }
         // Tests the field rather than the property, so an empty string still produces an empty
         // CATEGORY element.
         if (_category != null)
         {
            xmlWriter.WriteStartElement("CATEGORY", XmlFormatHelpers.ArNamespaceUrl);
            xmlWriter.WriteString(Category);
            xmlWriter.WriteEndElement();
         }
         if (this.Introduction != null)
         {
            xmlWriter.WriteStartElement("INTRODUCTION", XmlFormatHelpers.ArNamespaceUrl);
            Introduction.WriteAsXml(xmlWriter);
            xmlWriter.WriteEndElement();
         }
         if (this.AdminData != null)
         {
            xmlWriter.WriteStartElement("ADMIN-DATA", XmlFormatHelpers.ArNamespaceUrl);
            AdminData.WriteAsXml(xmlWriter);
            xmlWriter.WriteEndElement();
         }
         if (this.HwPinConnections.Count > 0)
         {
            xmlWriter.WriteStartElement("HW-PIN-CONNECTIONS", XmlFormatHelpers.ArNamespaceUrl);
            IEnumerator<IHwPinConnector> iteratorHwPinConnections = HwPinConnections.GetEnumerator();
            while (iteratorHwPinConnections.MoveNext())
            {
               // The cast requires each item to be the concrete HwPinConnector class. Any other
               // IHwPinConnector implementation would throw InvalidCastException here.
               var current = (HwPinConnector)iteratorHwPinConnections.Current;
               xmlWriter.WriteStartElement("HW-PIN-CONNECTOR", XmlFormatHelpers.ArNamespaceUrl);
               current.WriteAsXml(xmlWriter);
               xmlWriter.WriteEndElement();
            }
            xmlWriter.WriteEndElement();
         }
         if (this.HwPinGroupRefs.Count > 0)
         {
            // Each reference is written inside its own HW-PIN-GROUP-REF element within one
            // HW-PIN-GROUP-REFS wrapper.
            xmlWriter.WriteStartElement("HW-PIN-GROUP-REFS", XmlFormatHelpers.ArNamespaceUrl);
            IEnumerator<IHwPinGroupObjectRef> iteratorHwPinGroupRefs = HwPinGroupRefs.GetEnumerator();
            while (iteratorHwPinGroupRefs.MoveNext())
            {
               var current = iteratorHwPinGroupRefs.Current;
               xmlWriter.WriteStartElement("HW-PIN-GROUP-REF", XmlFormatHelpers.ArNamespaceUrl);
               current.WriteAsXml(xmlWriter);
               xmlWriter.WriteEndElement();
            }
            xmlWriter.WriteEndElement();
         }
         if (this.VariationPoint != null)
         {
            xmlWriter.WriteStartElement("VARIATION-POINT", XmlFormatHelpers.ArNamespaceUrl);
            VariationPoint.WriteAsXml(xmlWriter);
            xmlWriter.WriteEndElement();
         }
      }

      /// <summary>
      /// Read the XML representation of this element from the given XmlReader.
      /// </summary>
      /// <param name="xmlReader">The XmlReader from which the element should be read.</param>
      public override void ReadElementsFromXml(XmlReader xmlReader)
      {
         // Each block below handles its element only if the reader is currently on it. An element
         // out of order or missing is therefore not consumed here, and the next check is tried on
         // the same node.
         base.ReadElementsFromXml(xmlReader);
         if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "DESC")
         {
            // CreateDesc already stores and parents the new object. The assignment puts the same
            // instance back.
            Desc = CreateDesc();
            Desc.ReadFromXml(xmlReader);
            // Advances once more so that the following check sees the node after the child's
            // element.
            xmlReader.Read();
         }
         if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "CATEGORY")
         {
            // An empty CATEGORY element leaves Category unchanged. The single Read below then
            // moves past the self-closing tag.
            if (!xmlReader.IsEmptyElement)
            {
               xmlReader.Read();
               XmlFormatUtilities.CheckTextNode(xmlReader, this, "CATEGORY");
               // Assigning through the property runs the facet check, so an invalid category read
               // from XML is reported but still kept.
               Category = xmlReader.ReadContentAsString();
            }
            xmlReader.Read();
         }
         if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "INTRODUCTION")
         {
            Introduction = CreateIntroduction();
            Introduction.ReadFromXml(xmlReader);
            xmlReader.Read();
         }
         if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "ADMIN-DATA")
         {
            AdminData = CreateAdminData();
            AdminData.ReadFromXml(xmlReader);
            xmlReader.Read();
         }
         if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "HW-PIN-CONNECTIONS")
         {
            // For a self-closing HW-PIN-CONNECTIONS nothing is added, and the reader only steps
            // past the tag.
            if (!xmlReader.IsEmptyElement)
            {
               xmlReader.Read();
               while (true)
               {
                  if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "HW-PIN-CONNECTOR")
                  {
                     // AddNew creates and parents the connector before it reads its own content.
                     IHwPinConnector hwPinConnector = HwPinConnections.AddNew();
                     hwPinConnector.ReadFromXml(xmlReader);
                     xmlReader.Read();
                  }
                  else if (xmlReader.NodeType == XmlNodeType.EndElement && xmlReader.LocalName == "HW-PIN-CONNECTIONS")
                  {
                     // The loop ends on the matching end element. The Read after the if-block then
                     // steps past it.
                     break;
                  }
                  else
                  {
                     // Any node other than a connector element or the closing wrapper is passed to
                     // the shared handler, which receives this connector and the wrapper name.
                     XmlFormatUtilities.HandleUnexpectedXmlNode(xmlReader, this, "HW-PIN-CONNECTIONS");
                  }
               }
            }
            xmlReader.Read();
         }
         if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "HW-PIN-GROUP-REFS")
         {
            // Same wrapper-and-loop pattern as HW-PIN-CONNECTIONS, applied to HW-PIN-GROUP-REF
            // children.
            if (!xmlReader.IsEmptyElement)
            {
               xmlReader.Read();
               while (true)
               {
                  if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "HW-PIN-GROUP-REF")
                  {
                     IHwPinGroupObjectRef hwPinGroupObjectRef = HwPinGroupRefs.AddNew();
                     hwPinGroupObjectRef.ReadFromXml(xmlReader);
                     xmlReader.Read();
                  }
                  else if (xmlReader.NodeType == XmlNodeType.EndElement && xmlReader.LocalName == "HW-PIN-GROUP-REFS")
                  {
                     break;
                  }
                  else
                  {
                     XmlFormatUtilities.HandleUnexpectedXmlNode(xmlReader, this, "HW-PIN-GROUP-REFS");
                  }
               }
            }
            xmlReader.Read();
         }
         if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "VARIATION-POINT")
         {
            // VARIATION-POINT is the last element this class reads. Reading leaves the reader on
            // whatever node follows it.
            VariationPoint = CreateVariationPoint();
            VariationPoint.ReadFromXml(xmlReader);
            xmlReader.Read();
         }
      }

      #endregion // IXmlFormat
   }
}

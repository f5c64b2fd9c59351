/*
 * Models one SDG-CLASS node of an AUTOSAR tree: three string attributes and two child collections,
 * layered on the identifiable base. Values arrive through the typed properties, through the
 * name-keyed GetPropertyValue and SetPropertyValue used for generic access, or through
 * ReadElementsFromXml. ReadElementsFromXml assigns through the same setters, so the pattern checks
 * report to the shared validator on every path. WriteElementsAsXml and ReadElementsFromXml both
 * call the base first and then handle GID, EXTENDS-META-CLASS, CAPTION, ATTRIBUTES and
 * SDG-CONSTRAINT-REFS in that fixed order, so the two must be changed together. AcceptVisitor, the
 * shortName indexer and DeleteChild each walk the same child slots, each in its own order.
 */
using System;
using System.Xml;
using System.Collections.Generic;

using torneTec.DomainClasses.Autosar.Foundation;
using torneTec.DomainClasses.Autosar.Foundation.Implementation;
using torneTec.DomainClasses.Autosar.V4xx;

namespace torneTec.DomainClasses.Autosar.V4xx.Implementation
{
   /// <summary>
   /// An SdgClass specifies the name and structure of the SDG that may be used to store proprietary data in an AUTOSAR model. 
   /// The SdgClass is similar to an UML stereotype.
   /// </summary>
   public class SdgClass : AutosarIdentifiableObject, ISdgClass
   {
      #region local fields
      /// <summary>
      /// Stays null until set. WriteElementsAsXml tests this field, not the property, to decide
      /// whether GID is emitted: null means the element is absent, while an empty string still
      /// produces an empty element.
      /// </summary>
      private string _gid; // attribute Gid of element of type SdgClass  
      /// <summary>
      /// Stored even when the value fails the meta-class name check; the setter only reports the
      /// failure.
      /// </summary>
      private string _extendsMetaClass; // attribute ExtendsMetaClass of element of type SdgClass  
      /// <summary>
      /// Null means no CAPTION element is written; a non-null value is written even if the setter
      /// reported it as invalid.
      /// </summary>
      private string _caption; // attribute Caption of element of type SdgClass  
      /// <summary>
      /// Created on the first read of Attributes, with this object as owner. Every use in this
      /// class goes through the property, which never returns null.
      /// </summary>
      private ISdgClass_AttributesCollection _attributes; // aggregation Attributes of element of type SdgClass  
      /// <summary>
      /// Created lazily by the SdgConstraintRefs getter, in the same way as _attributes.
      /// </summary>
      private ITraceableTextObjectRefCollection _sdgConstraintRefs; // aggregation SdgConstraintRefs of type SdgClass  
      /// <summary>
      /// Static, so one descriptor is shared by every SdgClass instance; it is filled on the first
      /// access of TypeDescriptor.
      /// </summary>
      private static ITypeDescriptor _typeDescriptor;

      #endregion
      #region Constructors

      /// <summary>
      /// Default constructor; SHOULD not be used by applications
      /// </summary>
      public SdgClass()
      {
      }

      /// <summary>
      /// Sets the parent of this object instance
      /// </summary>
      public SdgClass(IAutosarObjectBase parent) : base(parent)
      {
      }

      /// <summary>
      /// For internal use; Creates an instance of SdgClass and sets its <c>ShortName</c> field.
      /// </summary>
      public SdgClass(string shortName) : base(shortName)
      {
      }
      #endregion

      #region Properties for element SdgClass 
      /// <summary>
      /// Attribute to represent value of attribute gid.
      /// </summary>
      public string Gid
      {  
         get 
         {
            return  _gid; 
         } 
         set
         {
            _gid = value;
         }
      }
      

      /// <summary>
      /// Attribute to represent value of attribute extendsMetaClass.
      /// </summary>
      public string ExtendsMetaClass
      {  
         get 
         {
            return  _extendsMetaClass; 
         } 
         set
         {
            // Validation does not block the assignment. A failing name only submits a
            // pattern-constraint message carrying this element's path, the property name and the
            // value, and the value is still stored below.
            if (!DomainClassHelpers.CheckMetaClassNameFacets(value))
            {
               FoundationMain.Validator.SubmitMessage(this, FoundationMain.ValidatorFactory.CreatePatternConstraintFailedEventArgs(ElementPath, "ExtendsMetaClass", value, null));
            }
            _extendsMetaClass = value;
         }
      }
      

      /// <summary>
      /// Attribute to represent value of attribute caption.
      /// </summary>
      public string Caption
      {  
         get 
         {
            return  _caption; 
         } 
         set
         {
            // Caption is checked with the boolean facet helper. As with ExtendsMetaClass, a
            // failure is reported through the validator and the value is kept anyway.
            if (!DomainClassHelpers.CheckBooleanFacets(value))
            {
               FoundationMain.Validator.SubmitMessage(this, FoundationMain.ValidatorFactory.CreatePatternConstraintFailedEventArgs(ElementPath, "Caption", value, null));
            }
            _caption = value;
         }
      }
      

      /// <summary>
      /// A collection of Attributes.
      /// </summary>
      public ISdgClass_AttributesCollection Attributes
      {  
         get 
         {
            // Lazy creation: the first read allocates an empty collection owned by this object.
            // That first read can also be a Count check from the visitor, the writer or the
            // indexer.
            if (_attributes == null)
            {
               _attributes = new SdgClass_AttributesCollection(this);
            }
            return  _attributes; 
         } 
      }
      

      /// <summary>
      /// A collection of SdgConstraintRefs.
      /// </summary>
      public ITraceableTextObjectRefCollection SdgConstraintRefs
      {  
         get 
         {
            // Same lazy creation as Attributes, so even a Count check allocates the collection.
            if (_sdgConstraintRefs == null)
            {
               _sdgConstraintRefs = new TraceableTextObjectRefCollection(this);
            }
            return  _sdgConstraintRefs; 
         } 
      }
      

      /// <summary>
      /// Implements indexer for this type.
      /// </summary>
      public override IAutosarReferrableObject this[string shortName]
      {  
         get
         {
            // Returns the first child found under this short name. The search order is Attributes,
            // Desc, AdminData, Introduction, then Annotations, and the result is null if none
            // matches. Desc, AdminData and Introduction are skipped when unset; otherwise the
            // lookup is delegated to their own IAutosarObject indexers.
            IAutosarReferrableObject currentObject;
            // Reading Attributes here creates the collection if it did not exist yet.
            currentObject = Attributes[shortName];
            if (currentObject != null)
            {
               return currentObject;
            }

            if (this.Desc != null)
            {
               currentObject = ((IAutosarObject) this.Desc)[shortName];
               if (currentObject != null)
               {
                  return currentObject;
               }
            }

            if (this.AdminData != null)
            {
               currentObject = ((IAutosarObject) this.AdminData)[shortName];
               if (currentObject != null)
               {
                  return currentObject;
               }
            }

            if (this.Introduction != null)
            {
               currentObject = ((IAutosarObject) this.Introduction)[shortName];
               if (currentObject != null)
               {
                  return currentObject;
               }
            }

            // Annotations is read without a null test, unlike the three single children above.
            currentObject = Annotations[shortName];
            if (currentObject != null)
            {
               return currentObject;
            }

            return null;
         }
      }
      #endregion

      #region Public methods for standard operations
      /// <summary>
      /// Implements visitor pattern for type SdgClass.
      /// </summary>
      /// <remarks>This method is called when <c>IVisitor</c> object traverses an Autosar Object Tree or Model.</remarks>
      public override void AcceptVisitor(IVisitor visitor, string role = null)
      {
         // A deleted object is skipped together with everything below it, and the visitor is not
         // called for it.
         if(this.IsDeleted)
         {
            return;
         }
         visitor.Visit(this, role);
         // The level is raised after this node is visited and lowered at the end, so children see
         // a level one deeper. Example: with CurrentLevel 0 on entry and MaxLevel 1, this node is
         // visited and the level becomes 1, so the children are visited. Each child raises it to 2
         // and so visits none of its own children. With MaxLevel 0, only this node is visited.
         visitor.CurrentLevel++;
         if (visitor.CurrentLevel <= visitor.MaxLevel)
         {
            // Collections are visited only when non-empty and single children only when set. The
            // role string tells the visitor which slot the child came from.
            if (this.ShortNameFragments.Count > 0)
            {
               ((IAutosarObjectBase) this.ShortNameFragments).AcceptVisitor(visitor, "ShortNameFragments");
            }
         }
         if (visitor.CurrentLevel <= visitor.MaxLevel)
         {
            if (this.LongName != null) 
            {
               ((IAutosarObjectBase) this.LongName).AcceptVisitor(visitor, "LongName");
            }
         }
         if (visitor.CurrentLevel <= visitor.MaxLevel)
         {
            if (this.Desc != null) 
            {
               ((IAutosarObjectBase) this.Desc).AcceptVisitor(visitor, "Desc");
            }
         }
         if (visitor.CurrentLevel <= visitor.MaxLevel)
         {
            if (this.AdminData != null) 
            {
               ((IAutosarObjectBase) this.AdminData).AcceptVisitor(visitor, "AdminData");
            }
         }
         if (visitor.CurrentLevel <= visitor.MaxLevel)
         {
            if (this.Introduction != null) 
            {
               ((IAutosarObjectBase) this.Introduction).AcceptVisitor(visitor, "Introduction");
            }
         }
         if (visitor.CurrentLevel <= visitor.MaxLevel)
         {
            if (this.Annotations.Count > 0)
            {
               ((IAutosarObjectBase) this.Annotations).AcceptVisitor(visitor, "Annotations");
            }
         }
         if (visitor.CurrentLevel <= visitor.MaxLevel)
         {
            // Attributes and SdgConstraintRefs are counted through their properties, which create
            // the collections if needed.
            if (this.Attributes.Count > 0)
            {
               ((IAutosarObjectBase) this.Attributes).AcceptVisitor(visitor, "Attributes");
            }
         }
         if (visitor.CurrentLevel <= visitor.MaxLevel)
         {
            if (this.SdgConstraintRefs.Count > 0)
            {
               ((IAutosarObjectBase) this.SdgConstraintRefs).AcceptVisitor(visitor, "SdgConstraintRefs");
            }
         }
         // Must stay paired with the increment above; otherwise siblings visited later with the
         // same visitor would see a shifted depth.
         visitor.CurrentLevel--;
      }

      /// <summary>
      /// Returns the type descriptor for this type
      /// </summary>
      public static ITypeDescriptor TypeDescriptor
      {
         get
         {
            // Built once on first access and cached in the static field, so later calls return the
            // same object.
            if(_typeDescriptor == null)
            {
               _typeDescriptor = new TypeDescriptor(typeof(SdgClass));
               _typeDescriptor.XsdName = "SDG-CLASS";
               _typeDescriptor.QualifiedName = "SdgClass";
               _typeDescriptor.Description = "An SdgClass specifies the name and structure of the SDG that may be used to store proprietary data in an AUTOSAR model. The SdgClass is similar to an UML stereotype.";
               // The base link is set here. The property list below holds only the five properties
               // declared by this class.
               _typeDescriptor.BaseTypeDescriptor = AutosarIdentifiableObject.TypeDescriptor;
               _typeDescriptor.LifeCycleStatus = "valid";
               _typeDescriptor.RealizedInterfaceDescriptors.Add(ISdgClassHelper.TypeDescriptor);
               _typeDescriptor.RealizedInterfaceDescriptors.Add(ISdgElementWithGidHelper.TypeDescriptor);
               _typeDescriptor.RealizedInterfaceDescriptors.Add(IIdentifiableHelper.TypeDescriptor);
               _typeDescriptor.RealizedInterfaceDescriptors.Add(IMultilanguageReferrableHelper.TypeDescriptor);
               _typeDescriptor.RealizedInterfaceDescriptors.Add(IReferrableHelper.TypeDescriptor);
               _typeDescriptor.RealizedInterfaceDescriptors.Add(IAutosarReferrableObjectHelper.TypeDescriptor);
               _typeDescriptor.RealizedInterfaceDescriptors.Add(IAutosarObjectHelper.TypeDescriptor);

               // Property descriptors are taken from the interface helpers rather than built anew:
               // Gid comes from the GID-element interface and the other four from ISdgClass. The
               // string keys must match those helpers' entries.
               _typeDescriptor.PropertyDescriptors.Add(ISdgElementWithGidHelper.TypeDescriptor.PropertyDescriptors["Gid"]);
               _typeDescriptor.PropertyDescriptors.Add(ISdgClassHelper.TypeDescriptor.PropertyDescriptors["ExtendsMetaClass"]);
               _typeDescriptor.PropertyDescriptors.Add(ISdgClassHelper.TypeDescriptor.PropertyDescriptors["Caption"]);
               _typeDescriptor.PropertyDescriptors.Add(ISdgClassHelper.TypeDescriptor.PropertyDescriptors["Attributes"]);
               _typeDescriptor.PropertyDescriptors.Add(ISdgClassHelper.TypeDescriptor.PropertyDescriptors["SdgConstraintRefs"]);
            }
            return _typeDescriptor;
         }
      }

      /// <summary>
      /// Returns the type descriptor for concrete CLR type
      /// </summary>
      public override ITypeDescriptor GetTypeDescriptor()
      {
         // Returns the static descriptor, so every instance reports the same one.
         return TypeDescriptor;
      }

      /// <summary>
      /// Returns the property value of the specified property
      /// </summary>
      /// <param name="propertyName">Name of the property to return the value for</param>
      /// <returns>Property value</returns>
      public override object GetPropertyValue(string propertyName, ref bool found)
      {
         // The base is asked first, so its properties win over any same-named one here, and a hit
         // there ends the lookup. Names are compared exactly and case-sensitively. An unknown name
         // sets found to false and returns null, which lets a caller tell a missing property from
         // one whose value is null.
         object value = base.GetPropertyValue(propertyName, ref found);
         if(found)
         {
            return value;
         }
         if (propertyName == "Gid")
         {
            found = true;
            return this.Gid;
         }
         if (propertyName == "ExtendsMetaClass")
         {
            found = true;
            return this.ExtendsMetaClass;
         }
         if (propertyName == "Caption")
         {
            found = true;
            return this.Caption;
         }
         if (propertyName == "Attributes")
         {
            found = true;
            // Returns through the property, so asking for Attributes or SdgConstraintRefs creates
            // an empty collection if none existed.
            return this.Attributes;
         }
         if (propertyName == "SdgConstraintRefs")
         {
            found = true;
            return this.SdgConstraintRefs;
         }
         found = false;
         return null;
      }

      /// <summary>
      /// Sets the property value
      /// </summary>
      /// <param name="propertyName">Name of the property to set</param>
      /// <param name="value">Property value to set</param>
      public override bool SetPropertyValue(string propertyName, object value)
      {
         // As in the getter, the base gets the first chance. True means the name was handled;
         // false means no property of that name exists here or in the base.
         if (base.SetPropertyValue(propertyName, value)) { return true;}
         if (propertyName == "Gid")
         {
            // The value is cast with as, so a non-string arrives as null and clears the attribute.
            // ExtendsMetaClass and Caption still pass through their validating setters.
            this.Gid = value as string;
            return true;
         }
         if (propertyName == "ExtendsMetaClass")
         {
            this.ExtendsMetaClass = value as string;
            return true;
         }
         if (propertyName == "Caption")
         {
            this.Caption = value as string;
            return true;
         }
         if (propertyName == "Attributes")
         {
            // Collections are replaced, not merged: the existing elements are removed, then each
            // element of the given sequence is added in order.
            this.Attributes.Clear();
            foreach(ISdgClass_Attribute aElement in value as IEnumerable<ISdgClass_Attribute>)
            {
               this.Attributes.Add(aElement);
            }
            return true;
         }
         if (propertyName == "SdgConstraintRefs")
         {
            this.SdgConstraintRefs.Clear();
            foreach(ITraceableTextObjectRef aElement in value as IEnumerable<ITraceableTextObjectRef>)
            {
               this.SdgConstraintRefs.Add(aElement);
            }
            return true;
         }
         return false;
      }

      /// <summary>
      /// Deletes the specified child.
      /// </summary>
      /// <param name="objectToBeDeleted">The child to be deleted.</param>
      public override void DeleteChild(IAutosarObjectBase objectToBeDeleted)
      {
         // Before the child is detached, it is asked to delete all of its own children (the null
         // convention used below) and is flagged deleted, so visitors skip it from then on.
         if(objectToBeDeleted != null)
         {
            objectToBeDeleted.DeleteChild(null);
            objectToBeDeleted.IsDeleted = true;
         }
         // A null argument deletes every child: each branch below runs for it, and only the last one returns.
         if (objectToBeDeleted == null || this.ShortNameFragments.Contains(objectToBeDeleted as IShortNameFragment))
         {
            this.ShortNameFragments.DeleteChild(objectToBeDeleted);
            // With a concrete child, the first slot that holds it detaches it and returns.
            // Collection slots test membership by casting to their element type, which yields null
            // for a child of another kind.
            if(objectToBeDeleted != null) return;
         }
         if (objectToBeDeleted == null || this.LongName == objectToBeDeleted)
         {
            this.LongName = null;
            if(objectToBeDeleted != null) return;
         }
         if (objectToBeDeleted == null || this.Desc == objectToBeDeleted)
         {
            this.Desc = null;
            if(objectToBeDeleted != null) return;
         }
         if (objectToBeDeleted == null || this.AdminData == objectToBeDeleted)
         {
            this.AdminData = null;
            if(objectToBeDeleted != null) return;
         }
         if (objectToBeDeleted == null || this.Introduction == objectToBeDeleted)
         {
            this.Introduction = null;
            if(objectToBeDeleted != null) return;
         }
         if (objectToBeDeleted == null || this.Annotations.Contains(objectToBeDeleted as IAnnotation))
         {
            this.Annotations.DeleteChild(objectToBeDeleted);
            if(objectToBeDeleted != null) return;
         }
         if (objectToBeDeleted == null || this.SdgConstraintRefs.Contains(objectToBeDeleted as ITraceableTextObjectRef))
         {
            this.SdgConstraintRefs.DeleteChild(objectToBeDeleted);
            if(objectToBeDeleted != null) return;
         }
         if (objectToBeDeleted == null || this.Attributes.Contains(objectToBeDeleted as ISdgClass_Attribute))
         {
            this.Attributes.DeleteChild(objectToBeDeleted);
            return;
         }
         // Reached only for a non-null object that none of the slots holds.
         throw new ArgumentOutOfRangeException("The object to be deleted is not a child of the given parent.");
      }
      #endregion

      #region Xml format handling

      /// <summary>
      /// This method must be overriden by all classes that inherit from this class
      /// </summary>
      public override void WriteElementsAsXml(XmlWriter xmlWriter)
      {
         // Base elements are written first, in the order ReadElementsFromXml expects to read them
         // back.
         base.WriteElementsAsXml(xmlWriter);
         // Each string attribute is written only when non-null, and every element goes in the
         // ARXML namespace.
         if (this._gid != null)
         {
            xmlWriter.WriteStartElement("GID", XmlFormatHelpers.ArNamespaceUrl);
            xmlWriter.WriteString(this.Gid);
            xmlWriter.WriteEndElement();
         }
         if (this._extendsMetaClass != null)
         {
            xmlWriter.WriteStartElement("EXTENDS-META-CLASS", XmlFormatHelpers.ArNamespaceUrl);
            xmlWriter.WriteString(this.ExtendsMetaClass);
            xmlWriter.WriteEndElement();
         }
         if (this._caption != null)
         {
            xmlWriter.WriteStartElement("CAPTION", XmlFormatHelpers.ArNamespaceUrl);
            xmlWriter.WriteString(this.Caption);
            xmlWriter.WriteEndElement();
         }
         // An empty collection produces no ATTRIBUTES wrapper at all.
         if (this.Attributes.Count > 0)
         {
            xmlWriter.WriteStartElement("ATTRIBUTES", XmlFormatHelpers.ArNamespaceUrl);
            var currentIt = this.Attributes.GetEnumerator();
            // Each element is written under a tag naming its concrete kind. Every inner loop
            // writes a run of consecutive elements of one kind and advances past them. The outer
            // loop repeats while a pass advanced, so a mixed order such as primitive, reference,
            // primitive is written as stored, and it stops as soon as a pass advances nothing.
            var bMoveNext = currentIt.MoveNext();
            while(bMoveNext)
            {
               bMoveNext = false;
               // The order of these is tests decides the tag for an object that implements more
               // than one of the six interfaces.
               while (currentIt.Current is ISdgAggregationWithVariation)
               {
                  ISdgAggregationWithVariation childElement = (ISdgAggregationWithVariation) currentIt.Current;
                  xmlWriter.WriteStartElement("SDG-AGGREGATION-WITH-VARIATION", XmlFormatHelpers.ArNamespaceUrl);
                  ((IXmlFormat) childElement).WriteAsXml(xmlWriter);
                  xmlWriter.WriteEndElement();
                  bMoveNext = currentIt.MoveNext();
               }
               while (currentIt.Current is ISdgForeignReference)
               {
                  ISdgForeignReference childElement = (ISdgForeignReference) currentIt.Current;
                  xmlWriter.WriteStartElement("SDG-FOREIGN-REFERENCE", XmlFormatHelpers.ArNamespaceUrl);
                  ((IXmlFormat) childElement).WriteAsXml(xmlWriter);
                  xmlWriter.WriteEndElement();
                  bMoveNext = currentIt.MoveNext();
               }
               while (currentIt.Current is ISdgForeignReferenceWithVariation)
               {
                  ISdgForeignReferenceWithVariation childElement = (ISdgForeignReferenceWithVariation) currentIt.Current;
                  xmlWriter.WriteStartElement("SDG-FOREIGN-REFERENCE-WITH-VARIATION", XmlFormatHelpers.ArNamespaceUrl);
                  ((IXmlFormat) childElement).WriteAsXml(xmlWriter);
                  xmlWriter.WriteEndElement();
                  bMoveNext = currentIt.MoveNext();
               }
               while (currentIt.Current is ISdgPrimitiveAttribute)
               {
                  ISdgPrimitiveAttribute childElement = (ISdgPrimitiveAttribute) currentIt.Current;
                  xmlWriter.WriteStartElement("SDG-PRIMITIVE-ATTRIBUTE", XmlFormatHelpers.ArNamespaceUrl);
                  ((IXmlFormat) childElement).WriteAsXml(xmlWriter);
                  xmlWriter.WriteEndElement();
                  bMoveNext = currentIt.MoveNext();
               }
               while (currentIt.Current is ISdgPrimitiveAttributeWithVariation)
               {
                  ISdgPrimitiveAttributeWithVariation childElement = (ISdgPrimitiveAttributeWithVariation) currentIt.Current;
                  xmlWriter.WriteStartElement("SDG-PRIMITIVE-ATTRIBUTE-WITH-VARIATION", XmlFormatHelpers.ArNamespaceUrl);
                  ((IXmlFormat) childElement).WriteAsXml(xmlWriter);
                  xmlWriter.WriteEndElement();
                  bMoveNext = currentIt.MoveNext();
               }
               while (currentIt.Current is ISdgReference)
               {
                  ISdgReference childElement = (ISdgReference) currentIt.Current;
                  xmlWriter.WriteStartElement("SDG-REFERENCE", XmlFormatHelpers.ArNamespaceUrl);
                  ((IXmlFormat) childElement).WriteAsXml(xmlWriter);
                  xmlWriter.WriteEndElement();
                  bMoveNext = currentIt.MoveNext();
               }
            }

            xmlWriter.WriteEndElement();
         }
         if (this.SdgConstraintRefs.Count > 0)
         {
            xmlWriter.WriteStartElement("SDG-CONSTRAINT-REFS", XmlFormatHelpers.ArNamespaceUrl);
            // Each reference is wrapped in its own SDG-CONSTRAINT-REF element inside the
            // SDG-CONSTRAINT-REFS wrapper.
            foreach (ITraceableTextObjectRef childElement in this.SdgConstraintRefs)
            {
               xmlWriter.WriteStartElement("SDG-CONSTRAINT-REF", XmlFormatHelpers.ArNamespaceUrl);
               ((IXmlFormat) childElement).WriteAsXml(xmlWriter);
               xmlWriter.WriteEndElement();
            }

            xmlWriter.WriteEndElement();
         }
      }

      /// <summary>
      /// This method must be overriden by all classes that inherit from this class
      /// </summary>
      public override void ReadElementsFromXml(XmlReader xmlReader)
      {
         // Expects the reader on the first node after those the base consumed. Each optional
         // element is matched only in this fixed order; an element out of order is not consumed
         // here and the reader is left on it.
         base.ReadElementsFromXml(xmlReader);
         if (xmlReader.NodeType== XmlNodeType.Element && xmlReader.LocalName == "GID")
         {
            // An empty element such as <GID/> has no text node, so only the final Read runs and
            // the property keeps its previous value.
            if (!xmlReader.IsEmptyElement)
            {
               xmlReader.Read();
               XmlFormatUtilities.CheckTextNode(xmlReader, this, "GID");
               // ReadContentAsString stops on the end tag, and the Read below moves past it.
               this.Gid = xmlReader.ReadContentAsString();
            }
            xmlReader.Read();
         }
         if (xmlReader.NodeType== XmlNodeType.Element && xmlReader.LocalName == "EXTENDS-META-CLASS")
         {
            if (!xmlReader.IsEmptyElement)
            {
               xmlReader.Read();
               XmlFormatUtilities.CheckTextNode(xmlReader, this, "EXTENDS-META-CLASS");
               // Assigned through the setter, so a name that fails the check is reported to the
               // validator while loading.
               this.ExtendsMetaClass = xmlReader.ReadContentAsString();
            }
            xmlReader.Read();
         }
         if (xmlReader.NodeType== XmlNodeType.Element && xmlReader.LocalName == "CAPTION")
         {
            if (!xmlReader.IsEmptyElement)
            {
               xmlReader.Read();
               XmlFormatUtilities.CheckTextNode(xmlReader, this, "CAPTION");
               this.Caption = xmlReader.ReadContentAsString();
            }
            xmlReader.Read();
         }
         if (xmlReader.NodeType== XmlNodeType.Element && xmlReader.LocalName == "ATTRIBUTES")
         {
            if (!xmlReader.IsEmptyElement)
            {
               // Loops over children until the closing ATTRIBUTES tag. Each known tag adds a new
               // element of that kind to Attributes and lets it read itself, and the Read after it
               // moves on.
               xmlReader.Read();
               while (true)
               {
                  if (xmlReader.NodeType== XmlNodeType.Element && xmlReader.LocalName == "SDG-AGGREGATION-WITH-VARIATION")
                  {
                     ((IXmlFormat) this.Attributes.AddNewSdgAggregationWithVariation()).ReadFromXml(xmlReader);
                     xmlReader.Read();
                  }
                  else
                  {
                     if (xmlReader.NodeType== XmlNodeType.Element && xmlReader.LocalName == "SDG-FOREIGN-REFERENCE")
                     {
                        ((IXmlFormat) this.Attributes.AddNewSdgForeignReference()).ReadFromXml(xmlReader);
                        xmlReader.Read();
                     }
                     else
                     {
                        if (xmlReader.NodeType== XmlNodeType.Element && xmlReader.LocalName == "SDG-FOREIGN-REFERENCE-WITH-VARIATION")
                        {
                           ((IXmlFormat) this.Attributes.AddNewSdgForeignReferenceWithVariation()).ReadFromXml(xmlReader);
                           xmlReader.Read();
                        }
                        else
                        {
                           if (xmlReader.NodeType== XmlNodeType.Element && xmlReader.LocalName == "SDG-PRIMITIVE-ATTRIBUTE")
                           {
                              ((IXmlFormat) this.Attributes.AddNewSdgPrimitiveAttribute()).ReadFromXml(xmlReader);
                              xmlReader.Read();
                           }
                           else
                           {
                              if (xmlReader.NodeType== XmlNodeType.Element && xmlReader.LocalName == "SDG-PRIMITIVE-ATTRIBUTE-WITH-VARIATION")
                              {
                                 ((IXmlFormat) this.Attributes.AddNewSdgPrimitiveAttributeWithVariation()).ReadFromXml(xmlReader);
                                 xmlReader.Read();
                              }
                              else
                              {
                                 if (xmlReader.NodeType== XmlNodeType.Element && xmlReader.LocalName == "SDG-REFERENCE")
                                 {
                                    ((IXmlFormat) this.Attributes.AddNewSdgReference()).ReadFromXml(xmlReader);
                                    xmlReader.Read();
                                 }
                                 else
                                 {
                                    if (xmlReader.NodeType== XmlNodeType.EndElement && xmlReader.LocalName == "ATTRIBUTES")
                                    {
                                       break;
                                    }
                                    // Any other node goes to this helper. The loop only gets past
                                    // that node if the helper advances the reader, since nothing
                                    // else here moves it.
                                    XmlFormatUtilities.HandleUnexpectedXmlNode(xmlReader, this, "ATTRIBUTES");
                                 }
                              }
                           }
                        }
                     }
                  }
               }
            }
            // Moves past </ATTRIBUTES>, or past an empty <ATTRIBUTES/> element.
            xmlReader.Read();
         }
         if (xmlReader.NodeType== XmlNodeType.Element && xmlReader.LocalName == "SDG-CONSTRAINT-REFS")
         {
            if (!xmlReader.IsEmptyElement)
            {
               xmlReader.Read();
               while (true)
               {
                  // Same pattern with a single child kind: each SDG-CONSTRAINT-REF adds a new
                  // reference and lets it read itself.
                  if (xmlReader.NodeType== XmlNodeType.Element && xmlReader.LocalName == "SDG-CONSTRAINT-REF")
                  {
                     ((IXmlFormat) this.SdgConstraintRefs.AddNew()).ReadFromXml(xmlReader);
                     xmlReader.Read();
                  }
                  else
                  {
                     if (xmlReader.NodeType== XmlNodeType.EndElement && xmlReader.LocalName == "SDG-CONSTRAINT-REFS")
                     {
                        break;
                     }
                     XmlFormatUtilities.HandleUnexpectedXmlNode(xmlReader, this, "SDG-CONSTRAINT-REFS");
                  }
               }
            }
            // Leaves the reader on the node after this element's last recognised child, for the
            // caller to continue from.
            xmlReader.Read();
         }
      }
   #endregion
   }
}

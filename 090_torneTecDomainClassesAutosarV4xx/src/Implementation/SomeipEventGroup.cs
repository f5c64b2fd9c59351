/*
 * Models an event group as an id string plus a list of references to event deployments, and plugs
 * it into the shared object model through name-based property access, visitor traversal, child
 * deletion and XML reading and writing. The base class handles the inherited identifiable parts
 * first in each of these paths, and this class adds its two members after them. XML output writes
 * EVENT-GROUP-ID and then an EVENT-REFS wrapper with one EVENT-REF per reference.
 * ReadElementsFromXml expects that same order. Each reference is created through EventRefs.AddNew
 * and then reads its own content.
 */
namespace torneTec.DomainClasses.Autosar.V4xx.Implementation
{
   #region using directives

   using System;
   using System.Diagnostics.CodeAnalysis;
   using System.Xml;

   using torneTec.DomainClasses.Autosar.Foundation;
   using torneTec.DomainClasses.Autosar.Foundation.Implementation;

   #endregion

   ///<summary>
   ///Implements <see cref="ISomeipEventGroup"/>.
   ///</summary>
   [SuppressMessage("Microsoft.Maintainability", "CA1506:AvoidExcessiveClassCoupling", Justification="Generated code.")]
   public partial class SomeipEventGroup : AutosarIdentifiableObject, ISomeipEventGroup
   {
      #region fields

      /// <summary>
      /// Null means the id is absent, and WriteElementsAsXml then writes no EVENT-GROUP-ID element.
      /// </summary>
      private string _eventGroupId; 
      /// <summary>
      /// Stays null until EventRefs is first read; from then on it always holds a collection.
      /// </summary>
      private ISomeipEventDeploymentObjectRefCollection _eventRefs; 
      /// <summary>
      /// Static, so every instance shares one descriptor, built on the first access to
      /// TypeDescriptor.
      /// </summary>
      private static ITypeDescriptor _typeDescriptor;

      #endregion

      #region constructors

      /// <summary>
      /// Initializes a new instance of the <see cref="SomeipEventGroup"/> class.
      /// </summary>
      public SomeipEventGroup()
      {
      }      

      /// <summary>
      /// Initializes a new instance of the <see cref="SomeipEventGroup"/> class.
      /// </summary>
      /// <param name="parent">The parent.</param>
      public SomeipEventGroup(IAutosarObjectBase parent) : base(parent)
      {
      }      

      /// <summary>
      /// Initializes a new instance of the <see cref="SomeipEventGroup"/> class.
      /// </summary>
      /// <param name="shortName">Name of the short.</param>
      public SomeipEventGroup(string shortName) : base(shortName)
      {
      }

      #endregion

      #region properties

      /// <summary>
      /// No description available.
      /// </summary>
      public string EventGroupId
      {
         get
         {
            return _eventGroupId;
         }
         set
         {
            // A failed check only submits a pattern-constraint message to the shared validator;
            // the value is still stored below, so text that fails the check is kept and written
            // out again.
            if (DomainClassHelpers.CheckPositiveIntegerFacets(value) == false)
            {
               FoundationMain.Validator.SubmitMessage(this, FoundationMain.ValidatorFactory.CreatePatternConstraintFailedEventArgs(this.ElementPath, "EventGroupId", value, null));
            }
            _eventGroupId = value;
         }
      }
      /// <summary>
      /// No description available.
      /// </summary>
      public ISomeipEventDeploymentObjectRefCollection EventRefs
      {
         get
         {
            // Created with this object as parent. Any read of EventRefs creates the collection,
            // including the Count checks in AcceptVisitor and WriteElementsAsXml.
            if (_eventRefs == null)
            {
               _eventRefs = new SomeipEventDeploymentObjectRefCollection(this);
            }
            return _eventRefs;
         }
      }

      #endregion

      #region methods

      /// <summary>
      /// Gets a child element through its short name.
      /// </summary>
      /// <param name="shortName">The short name.</param>
      /// <returns>The element with the respective short name.</returns>
      public override IAutosarReferrableObject this[string shortName]
      {
         get
         {
            // Only Desc, AdminData, Introduction and Annotations are searched, in that order, and
            // the first non-null match wins; the first three are skipped when unset.
            IAutosarReferrableObject child;
            if (this.Desc != null)
            {
               child = this.Desc[shortName];
               if (child != null) return child;
            }
            if (this.AdminData != null)
            {
               child = this.AdminData[shortName];
               if (child != null) return child;
            }
            if (this.Introduction != null)
            {
               child = this.Introduction[shortName];
               if (child != null) return child;
            }
            child = this.Annotations[shortName];
            if (child != null) return child;
            return null;
         }
      }

      /// <summary>
      /// Accepts <see cref="IVisitor" />s as part of the visitor pattern.
      /// </summary>
      /// <param name="visitor">The <see cref="IVisitor" />.</param>
      /// <param name="role">The role (optional).</param>
      public override void AcceptVisitor(IVisitor visitor, string role = null)
      {
         // A deleted object is not visited, and neither is any of its children.
         if (this.IsDeleted) return;
         visitor.Visit(this, role);
         // Children are checked against MaxLevel after this increment, so with CurrentLevel 0 and
         // MaxLevel 0 this object is visited but none of its children are.
         visitor.CurrentLevel++;
         if (visitor.CurrentLevel <= visitor.MaxLevel && this.ShortNameFragments.Count > 0) ((IAutosarObjectBase)this.ShortNameFragments).AcceptVisitor(visitor, "ShortNameFragments");
         if (visitor.CurrentLevel <= visitor.MaxLevel && this.LongName != null) ((IAutosarObjectBase)this.LongName).AcceptVisitor(visitor, "LongName");
         if (visitor.CurrentLevel <= visitor.MaxLevel && this.Desc != null) ((IAutosarObjectBase)this.Desc).AcceptVisitor(visitor, "Desc");
         if (visitor.CurrentLevel <= visitor.MaxLevel && this.AdminData != null) ((IAutosarObjectBase)this.AdminData).AcceptVisitor(visitor, "AdminData");
         if (visitor.CurrentLevel <= visitor.MaxLevel && this.Introduction != null) ((IAutosarObjectBase)this.Introduction).AcceptVisitor(visitor, "Introduction");
         if (visitor.CurrentLevel <= visitor.MaxLevel && this.Annotations.Count > 0) ((IAutosarObjectBase)this.Annotations).AcceptVisitor(visitor, "Annotations");
         // EventRefs goes last, after the members inherited from the base class, and only when it
         // holds at least one reference.
         if (visitor.CurrentLevel <= visitor.MaxLevel && this.EventRefs.Count > 0) ((IAutosarObjectBase)this.EventRefs).AcceptVisitor(visitor, "EventRefs");
         // Restores the level so the caller's later siblings are compared at the same depth as
         // this object.
         visitor.CurrentLevel--;
      }

      ///<summary>
      ///Gets the <see cref="ITypeDescriptor"/> describing the type.
      ///</summary>
      public static ITypeDescriptor TypeDescriptor
      {
         [SuppressMessage("Microsoft.Maintainability", "CA1505:AvoidUnmaintainableCode", Justification="Generated code.")]
         get 
         {
            if (_typeDescriptor == null)
            {
               _typeDescriptor = new TypeDescriptor(typeof(SomeipEventGroup));
               // XsdName is the XML element name, while QualifiedName is the class name.
               _typeDescriptor.XsdName = "SOMEIP-EVENT-GROUP";
               _typeDescriptor.QualifiedName = "SomeipEventGroup";
               _typeDescriptor.Description = "Grouping of events and notification events inside a ServiceInterface in order to allow subscriptions.";
               _typeDescriptor.BaseTypeDescriptor = AutosarIdentifiableObject.TypeDescriptor;
               _typeDescriptor.LifeCycleStatus = "valid";
               _typeDescriptor.RealizedInterfaceDescriptors.Add(ISomeipEventGroupHelper.TypeDescriptor);
               _typeDescriptor.RealizedInterfaceDescriptors.Add(IIdentifiableHelper.TypeDescriptor);
               _typeDescriptor.RealizedInterfaceDescriptors.Add(IMultilanguageReferrableHelper.TypeDescriptor);
               _typeDescriptor.RealizedInterfaceDescriptors.Add(IReferrableHelper.TypeDescriptor);
               _typeDescriptor.RealizedInterfaceDescriptors.Add(IAutosarReferrableObjectHelper.TypeDescriptor);
               _typeDescriptor.RealizedInterfaceDescriptors.Add(IAutosarObjectHelper.TypeDescriptor);
               // Only the two properties declared in this class are added, each taken by name from
               // the interface helper's descriptor.
               _typeDescriptor.PropertyDescriptors.Add(ISomeipEventGroupHelper.TypeDescriptor.PropertyDescriptors["EventGroupId"]);
               _typeDescriptor.PropertyDescriptors.Add(ISomeipEventGroupHelper.TypeDescriptor.PropertyDescriptors["EventRefs"]);
            }
            return _typeDescriptor;
         }
      }

      ///<summary>
      ///Gets the type descriptor associated with this instance.
      ///</summary>
      ///<returns>The <see cref="ITypeDescriptor"/>.</returns>
      public override ITypeDescriptor GetTypeDescriptor()
      {
         return TypeDescriptor;
      }

      ///<summary>
      ///The getter for the property identified by <paramref name="propertyName"/>.
      ///</summary>
      ///<param name="propertyName">Name of the property.</param>
      ///<param name="found">Returns <see langword="false"/> if the given property name is invalid.</param>
      ///<returns>The property value.</returns>
      public override object GetPropertyValue(string propertyName, ref bool found)
      {
         // The base class is asked first, so a name it knows is resolved there and never reaches
         // the switch below.
         var value = base.GetPropertyValue(propertyName, ref found);
         if (found) return value;
         switch (propertyName)
         {
            case "EventGroupId":
               found = true;
               return this.EventGroupId;
            case "EventRefs":
               found = true;
               return this.EventRefs;
            default:
               // Unknown names report found as false and return null.
               found = false;
               return null;
         }
      }

      ///<summary>
      ///The setter for the property identified by <paramref name="propertyName"/>.
      ///</summary>
      ///<param name="propertyName">Name of the property.</param>
      ///<param name="value">The property value to set.</param>
      ///<returns>Returns <see langword="false"/> if the given property name is invalid.</returns>
      public override bool SetPropertyValue(string propertyName, object value)
      {
         // The base setter runs first; only names it rejects fall through to this switch.
         if (base.SetPropertyValue(propertyName, value)) return true;
         switch (propertyName)
         {
            case "EventGroupId":
               // A value that is not a string becomes null here and then passes through the
               // EventGroupId setter and its check.
               this.EventGroupId = value as string;
               return true;
            case "EventRefs":
               // Replaces the whole content: the collection is emptied, then each item from the
               // sequence is added in order. Add sets each item's ParentElement to the collection.
               this.EventRefs.Clear();
               var listOfEventRefs = value as System.Collections.Generic.IEnumerable<ISomeipEventDeploymentObjectRef>;
               {
                  var enumerator = listOfEventRefs.GetEnumerator();
                  while (enumerator.MoveNext())
                  {
                     var item = enumerator.Current;
                     this.EventRefs.Add(item);
                  }
               }
               return true;
         }
         // False tells the caller that neither this class nor its base knows the name.
         return false;
      }

      /// <summary>
      /// Deletes the specified child.
      /// </summary>
      /// <param name="objectToBeDeleted">The object to be deleted.</param>
      public override void DeleteChild(IAutosarObjectBase objectToBeDeleted)
      {
         // The child's own children are deleted first through DeleteChild(null), and only then is
         // the child marked as deleted.
         if (objectToBeDeleted != null)
         {
            objectToBeDeleted.DeleteChild(null);
            objectToBeDeleted.IsDeleted = true;
         }
         // A null argument deletes every child: each branch below runs for it, and only the last one returns.
         if (objectToBeDeleted == null || this.ShortNameFragments.Contains(objectToBeDeleted as IShortNameFragment))
         {
            this.ShortNameFragments.DeleteChild(objectToBeDeleted);
            if (objectToBeDeleted != null) return;
         }
         // Single-valued children are matched by reference equality and removed by setting the
         // property to null.
         if (objectToBeDeleted == null || this.LongName ==  objectToBeDeleted)
         {
            this.LongName = null;
            if (objectToBeDeleted != null) return;
         }
         if (objectToBeDeleted == null || this.Desc ==  objectToBeDeleted)
         {
            this.Desc = null;
            if (objectToBeDeleted != null) return;
         }
         if (objectToBeDeleted == null || this.AdminData ==  objectToBeDeleted)
         {
            this.AdminData = null;
            if (objectToBeDeleted != null) return;
         }
         if (objectToBeDeleted == null || this.Introduction ==  objectToBeDeleted)
         {
            this.Introduction = null;
            if (objectToBeDeleted != null) return;
         }
         // The as cast yields null for an object of another type, so such an object is checked
         // against the remaining branches instead.
         if (objectToBeDeleted == null || this.EventRefs.Contains(objectToBeDeleted as ISomeipEventDeploymentObjectRef))
         {
            this.EventRefs.DeleteChild(objectToBeDeleted);
            if (objectToBeDeleted != null) return;
         }
         if (objectToBeDeleted == null || this.Annotations.Contains(objectToBeDeleted as IAnnotation))
         {
            this.Annotations.DeleteChild(objectToBeDeleted);
            return;
         }
         // An object that matches no branch ends up here.
         throw new ArgumentOutOfRangeException("The object to be deleted is not a child of the given parent.");
      }

      /// <summary>
      /// Writes the child elements of this instance as XML.
      /// </summary>
      /// <param name="xmlWriter">The XmlWriter.</param>      
      public override void WriteElementsAsXml(XmlWriter xmlWriter)
      {
         base.WriteElementsAsXml(xmlWriter);

         // The field is tested instead of the property, so an empty string still produces an empty
         // EVENT-GROUP-ID element.
         if (this._eventGroupId != null)
         {
            xmlWriter.WriteStartElement("EVENT-GROUP-ID", XmlFormatHelpers.ArNamespaceUrl);
            xmlWriter.WriteString(this.EventGroupId);
            xmlWriter.WriteEndElement();
         }
         // An empty collection writes no EVENT-REFS wrapper at all, rather than an empty one.
         if (this.EventRefs.Count > 0)
         {
            xmlWriter.WriteStartElement("EVENT-REFS", XmlFormatHelpers.ArNamespaceUrl);
            foreach (var element in this.EventRefs)
            {
               // Each reference gets its own EVENT-REF element, and the reference itself writes
               // its attributes and content inside it.
               xmlWriter.WriteStartElement("EVENT-REF", XmlFormatHelpers.ArNamespaceUrl);
               element.WriteAsXml(xmlWriter);
               xmlWriter.WriteEndElement();
            }
            xmlWriter.WriteEndElement();
         }
      }

      /// <summary>
      /// Reads the child elemets from XML and sets this instance accordingly.
      /// </summary>
      /// <param name="xmlReader">The XML reader.</param>
      public override void ReadElementsFromXml(XmlReader xmlReader)
      {
         // The base reads its elements first. Each check below matches only when that element sits
         // at the reader's current position, so the elements are read in the same order as they
         // are written.
         base.ReadElementsFromXml(xmlReader);

         if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "EVENT-GROUP-ID")
         {
            // For an empty <EVENT-GROUP-ID/> element the id keeps its current value.
            if (!xmlReader.IsEmptyElement)
            {
               // Moves onto the text node; ReadContentAsString then consumes the text, and the
               // Read below steps past the closing tag.
               xmlReader.Read();
               XmlFormatUtilities.CheckTextNode(xmlReader, this, "EVENT-GROUP-ID");
               this.EventGroupId = xmlReader.ReadContentAsString(); 
            }
            // Steps past the end tag, or past the empty element, onto the next sibling.
            xmlReader.Read();
         }
         if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "EVENT-REFS")
         {
            if (!xmlReader.IsEmptyElement)
            {
               xmlReader.Read();
               // Loops until the closing EVENT-REFS tag; every child node must be either read as a
               // reference or passed to HandleUnexpectedXmlNode.
               while (!(xmlReader.NodeType == XmlNodeType.EndElement && xmlReader.LocalName == "EVENT-REFS"))
               {
                  // Each EVENT-REF element becomes a new reference added to EventRefs before it
                  // reads its own content.
                  if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "EVENT-REF")
                  {
                     ((IXmlFormat)this.EventRefs.AddNew()).ReadFromXml(xmlReader);
                     xmlReader.Read();
                  }
                  else XmlFormatUtilities.HandleUnexpectedXmlNode(xmlReader, this, "EVENT-REFS");
               }
            }
            // Consumes the closing EVENT-REFS tag, or the empty element itself, so the next reader
            // step starts after the wrapper.
            xmlReader.Read();
         }
      }


      #endregion

   }   
}

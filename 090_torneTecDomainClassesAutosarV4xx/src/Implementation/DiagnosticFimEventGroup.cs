/*
 * Models a group of diagnostic event references with an optional variation point, built on an
 * identifiable AUTOSAR object base. Generic code reaches its children in four ways: the short-name
 * indexer, the visitor walk, name-based property get and set, and DeleteChild. A new child member
 * has to be added to each of these. XML writing and reading use the same element order after the
 * base class elements: VARIATION-POINT, then EVENT-REFS. The reader depends on that order because
 * it tests each name only once. The event reference collection is created lazily, so any read of
 * EventRefs creates it.
 */
namespace torneTec.DomainClasses.Autosar.V4xx.Implementation
{
   using System;
   using System.Collections.Generic;
   using torneTec.DomainClasses.Autosar.Foundation;
   using torneTec.DomainClasses.Autosar.Foundation.Implementation;
   using System.Xml;

   public class  DiagnosticFimEventGroup : AutosarIdentifiableObject, IDiagnosticFimEventGroup
   {

      #region Private fields

      /// <summary>
      /// Optional child holding whatever the setter or CreateVariationPoint last assigned; null
      /// when absent.
      /// </summary>
      private IVariationPoint _variationPoint;
      /// <summary>
      /// Stays null until EventRefs is first read, and is assigned nowhere else in this class.
      /// </summary>
      private IDiagnosticEventObjectRefCollection _eventRefs;

      #endregion

      #region SDK constructors

      public DiagnosticFimEventGroup()
      {
      }
      public DiagnosticFimEventGroup(IAutosarObjectBase parent) : base(parent)
      {
      }
      public DiagnosticFimEventGroup (string shortName) : base(shortName)
      {
      }

      #endregion

      #region Public properties

        public IVariationPoint VariationPoint
        {
            get
            {
                return _variationPoint;
            }
            set
            {
      			_variationPoint = value;
                // The new value is adopted as a child of this group; assigning null only clears
                // the field and leaves the previous variation point's ParentElement as it was.
                if (value != null)
                {
                    value.ParentElement = this;
                }
            }
        }

        public IDiagnosticEventObjectRefCollection EventRefs
        {
            get
            {
                // The first access builds the collection with this group as its owner, and later
                // reads return the same instance. Even the Count checks in AcceptVisitor,
                // WriteElementsAsXml and DeleteChild therefore create it.
                if (_eventRefs == null)
                {
                    _eventRefs = new DiagnosticEventObjectRefCollection(this);
                }
                return _eventRefs;
            }
        }

        #endregion

        #region Object model support

      /// <summary>
      /// Gets an element that is a child of this element and has the specified short name.
      /// </summary>
      /// <param name="shortName">The short name of the element to be returned.</param>
      /// <returns>An IAutosarReferrableObject object, or null if there is no such object.</returns>
      public override torneTec.DomainClasses.Autosar.Foundation.IAutosarReferrableObject this[string shortName]
      {
         get
         {
            // Searches the children in a fixed order (Desc, AdminData, Introduction, Annotations,
            // then VariationPoint) and returns the first match, so a name found in Desc hides the
            // same name further on. Event references are not searched.
            IAutosarReferrableObject obj;
            if (this.Desc != null)
            {
               obj = this.Desc[shortName];
               if (obj != null) return obj;
            }
            if (this.AdminData != null)
            {
               obj = this.AdminData[shortName];
               if (obj != null) return obj;
            }
            if (this.Introduction != null)
            {
               obj = this.Introduction[shortName];
               if (obj != null) return obj;
            }
            obj = this.Annotations[shortName];
            if (obj != null) return obj;
            if (this.VariationPoint != null)
            {
               obj = this.VariationPoint[shortName];
               if (obj != null) return obj;
            }
            return null;
         }
      }

      #endregion

        #region IDiagnosticFimEventGroup Members

        #region Operations

        public IVariationPoint CreateVariationPoint()
      {
         // Any existing variation point is replaced; assigning through the property makes this
         // group the new one's parent before it is returned.
         this.VariationPoint = V4xxMain.Factory.CreateVariationPoint();
         return this.VariationPoint;
      }

        #endregion

        #endregion

      #region AcceptVisitor

      public override void AcceptVisitor(IVisitor visitor, string role = null)
      {
         // A deleted group is not passed to Visit, and none of its subtree is walked.
         if (this.IsDeleted) return;
         visitor.Visit(this, role);
         // The level is raised after this node is visited, so each child test compares the child
         // depth with MaxLevel. With CurrentLevel 0 and MaxLevel 0, the level becomes 1, every
         // test fails, and only this group is visited. Children receive their property names as
         // roles.
         visitor.CurrentLevel++;
         if (visitor.CurrentLevel <= visitor.MaxLevel)
            if (this.ShortNameFragments.Count > 0)
               this.ShortNameFragments.AcceptVisitor(visitor, "ShortNameFragments");
         if (visitor.CurrentLevel <= visitor.MaxLevel)
            if (this.LongName != null)
               this.LongName.AcceptVisitor(visitor, "LongName");
         if (visitor.CurrentLevel <= visitor.MaxLevel)
            if (this.Desc != null)
               this.Desc.AcceptVisitor(visitor, "Desc");
         if (visitor.CurrentLevel <= visitor.MaxLevel)
            if (this.AdminData != null)
               this.AdminData.AcceptVisitor(visitor, "AdminData");
         if (visitor.CurrentLevel <= visitor.MaxLevel)
            if (this.Introduction != null)
               this.Introduction.AcceptVisitor(visitor, "Introduction");
         if (visitor.CurrentLevel <= visitor.MaxLevel)
            if (this.Annotations.Count > 0)
               this.Annotations.AcceptVisitor(visitor, "Annotations");
         if (visitor.CurrentLevel <= visitor.MaxLevel)
            if (this.VariationPoint != null)
               this.VariationPoint.AcceptVisitor(visitor, "VariationPoint");
         if (visitor.CurrentLevel <= visitor.MaxLevel)
            if (this.EventRefs.Count > 0)
               this.EventRefs.AcceptVisitor(visitor, "EventRefs");
         // Restores the level so that the caller's next sibling is visited at the same depth as
         // this group.
         visitor.CurrentLevel--;
      }

        #endregion

      #region Meta info

      private static ITypeDescriptor _typeDescriptor;
      /// <summary>
      /// Gets an object that contains the meta data of the class that contains it. (see also interface ITypeDescriptor)
      /// </summary>
      public static ITypeDescriptor TypeDescriptor
      {
         get
         {
            // The descriptor is built on first access and then cached in the static field for all
            // instances.
            if (_typeDescriptor == null)
            {
               _typeDescriptor = new TypeDescriptor(typeof(DiagnosticFimEventGroup));
               _typeDescriptor.XsdName = "DIAGNOSTIC-FIM-EVENT-GROUP";
               _typeDescriptor.QualifiedName = "DiagnosticFimEventGroup";
               _typeDescriptor.Description = "This meta-class represents the ability to model a Fim event group, also known as a summary event in Fim terminology. This represents a group of single diagnostic events.";
               _typeDescriptor.RecommendedPackage = "DiagnosticFimEventGroups";
               _typeDescriptor.BaseTypeDescriptor = AutosarIdentifiableObject.TypeDescriptor;
               _typeDescriptor.LifeCycleStatus = "valid";
               _typeDescriptor.RealizedInterfaceDescriptors.Add(IDiagnosticFimEventGroupHelper.TypeDescriptor);
               _typeDescriptor.RealizedInterfaceDescriptors.Add(IDiagnosticCommonElementHelper.TypeDescriptor);
               _typeDescriptor.RealizedInterfaceDescriptors.Add(GalroDorElementHelper.TypeDescriptor);
               _typeDescriptor.RealizedInterfaceDescriptors.Add(IPackageableElementHelper.TypeDescriptor);
               _typeDescriptor.RealizedInterfaceDescriptors.Add(ICollectableElementHelper.TypeDescriptor); 
               _typeDescriptor.RealizedInterfaceDescriptors.Add(IIdentifiableHelper.TypeDescriptor);
               _typeDescriptor.RealizedInterfaceDescriptors.Add(IMultilanguageReferrableHelper.TypeDescriptor);
               _typeDescriptor.RealizedInterfaceDescriptors.Add(IReferrableHelper.TypeDescriptor);
               _typeDescriptor.RealizedInterfaceDescriptors.Add(IAutosarReferrableObjectHelper.TypeDescriptor);
               _typeDescriptor.RealizedInterfaceDescriptors.Add(torneTec.DomainClasses.Autosar.Foundation.Implementation.IAutosarObjectHelper.TypeDescriptor);
               _typeDescriptor.RealizedInterfaceDescriptors.Add(IHasVariationPointHelper.TypeDescriptor);
               // Only the two properties this class adds are listed. They are taken by key from
               // the helper descriptors rather than built anew, so each key must match the
               // helper's entry.
               _typeDescriptor.PropertyDescriptors.Add(IHasVariationPointHelper.TypeDescriptor.PropertyDescriptors["VariationPoint"]);
               _typeDescriptor.PropertyDescriptors.Add(IDiagnosticFimEventGroupHelper.TypeDescriptor.PropertyDescriptors["EventRefs"]);
            }
            return _typeDescriptor;
         }
      }

      /// <summary>
      /// Returns an object that contains the meta data of the class. (see also the interface ITypeDescriptor)
      /// </summary>
      /// <returns>ITypeDescriptor object</returns>
      public override torneTec.DomainClasses.Autosar.Foundation.ITypeDescriptor GetTypeDescriptor()
      {
         return TypeDescriptor;
      }

        #endregion

        #region Property access methods

        public override object GetPropertyValue(string propertyName, ref bool found)
        {
            // The base class is asked first, so an inherited property of the same name wins; this
            // class's two names are checked only when the base reports not found.
            object obj = base.GetPropertyValue(propertyName, ref found);
            if (found) return obj;

            if (propertyName == "VariationPoint")
            {
                found = true;
                return VariationPoint;
            }

            if (propertyName == "EventRefs")
            {
                found = true;
                return EventRefs;
            }

            // Resetting found lets callers tell an unknown property name apart from a property
            // whose value is null.
            found = false;
            return null;
        }

        public override bool SetPropertyValue(string propertyName, object value)
        {
            // Same precedence as the getter: a name the base accepts never reaches the checks
            // below.
            if (base.SetPropertyValue(propertyName, value)) return true;

            if (propertyName == "VariationPoint")
            {
                // A value that is not an IVariationPoint becomes null through the as cast, which
                // clears the variation point.
                VariationPoint = value as IVariationPoint;
                return true;
            }

            if (propertyName == "EventRefs")
            {
                // Replaces the whole contents: the old references are cleared first, then the new
                // ones are added in enumeration order.
                EventRefs.Clear();
                foreach (IDiagnosticEventObjectRef obj in (value as IEnumerable<IDiagnosticEventObjectRef>))
                {
                    EventRefs.Add(obj);
                }
                return true;
            }

            return false;
        }

        #endregion

        #region Deletion

        /// <summary>
        /// Performs the actual deletion of the given object.
        /// </summary>
        /// <param name="objectToBeDeleted">This object is actually 
        /// deleted from the object tree.</param>
        public override void DeleteChild(IAutosarObjectBase objectToBeDeleted)
        {
            // Before a real target is detached from this group, its own children are removed
            // through the null path and it is flagged as deleted.
            if (objectToBeDeleted != null)
            {
                objectToBeDeleted.DeleteChild(null);
                objectToBeDeleted.IsDeleted = true;
            }
            // A null argument deletes every child: each branch below runs for it, and only the last one returns.
            if (objectToBeDeleted == null || ShortNameFragments.Contains(objectToBeDeleted as IShortNameFragment))
            {
                ShortNameFragments.DeleteChild(objectToBeDeleted);
                if (objectToBeDeleted != null) return;
            }
            // Single children are matched by reference and detached by setting the property to
            // null; for example, passing the current LongName sets it to null and returns.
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
            // Reading EventRefs here creates the collection if it does not exist yet.
            if (objectToBeDeleted == null || EventRefs.Contains(objectToBeDeleted as IDiagnosticEventObjectRef))
            {
                EventRefs.DeleteChild(objectToBeDeleted);
                if (objectToBeDeleted != null) return;
            }
            if (objectToBeDeleted == null || VariationPoint == objectToBeDeleted)
            {
                VariationPoint = null;
                return;
            }

            // Reached only when a non-null object matched none of the children above.
            throw new ArgumentOutOfRangeException("The object to be deleted is not a child of the given parent.");
        }

        #endregion

      #region XML format

      public override void WriteElementsAsXml(XmlWriter xmlWriter)
      {
         // Base class elements are written first, and the order here must stay the one
         // ReadElementsFromXml expects.
         base.WriteElementsAsXml(xmlWriter);
		 if (this.VariationPoint != null)
         {
            xmlWriter.WriteStartElement("VARIATION-POINT", XmlFormatHelpers.ArNamespaceUrl);
            this.VariationPoint.WriteAsXml(xmlWriter);
            xmlWriter.WriteEndElement();
         }
         // An empty collection writes no EVENT-REFS element at all. Otherwise each reference gets
         // its own EVENT-REF wrapper, which o.WriteAsXml fills.
         if (this.EventRefs.Count > 0)
         {
            xmlWriter.WriteStartElement("EVENT-REFS", XmlFormatHelpers.ArNamespaceUrl);
            foreach (IDiagnosticEventObjectRef o in this.EventRefs)
            {
               xmlWriter.WriteStartElement("EVENT-REF", XmlFormatHelpers.ArNamespaceUrl);
               o.WriteAsXml(xmlWriter);
               xmlWriter.WriteEndElement();
            }
            xmlWriter.WriteEndElement();
         }
      }
      public override void ReadElementsFromXml(XmlReader xmlReader)
      {
         // The base reads its own elements and leaves the reader on the next node. That node is
         // then tested against the expected names in write order, so an element out of that order
         // is not matched here.
         base.ReadElementsFromXml(xmlReader);
		 if (xmlReader.NodeType == XmlNodeType.Element &&
             xmlReader.LocalName == "VARIATION-POINT")
         {
            // CreateVariationPoint already assigns the property, so this assignment only stores
            // the same object again.
            this.VariationPoint = this.CreateVariationPoint();
            this.VariationPoint.ReadFromXml(xmlReader);
            xmlReader.Read(); // move to next element
         }
        if (xmlReader.NodeType == XmlNodeType.Element &&
            xmlReader.LocalName == "EVENT-REFS")
        {
            // An empty EVENT-REFS element has no end tag, so the loop is skipped and only the
            // final Read moves past it.
            if (!xmlReader.IsEmptyElement)
            {
                xmlReader.Read(); // read first event ref element
                while (true)
                {
                    if (xmlReader.NodeType == XmlNodeType.Element &&
                       xmlReader.LocalName == "EVENT-REF")
                    {
                        // Each EVENT-REF adds a new reference to the collection, and the reference
                        // reads its own content.
                        EventRefs.AddNew().ReadFromXml(xmlReader);
                        xmlReader.Read(); // move to next element
                    }
                    else if (xmlReader.NodeType == XmlNodeType.EndElement &&
                            xmlReader.LocalName == "EVENT-REFS")
                    {
                        break;
                    }
                    else
                    {
                        // Any other node inside the wrapper goes to the shared handler, which
                        // receives this object and the wrapper name.
                        torneTec.DomainClasses.Autosar.Foundation.XmlFormatUtilities.HandleUnexpectedXmlNode(xmlReader, this, "EVENT-REFS");
                    }
                }
            }
            // Moves past the end tag or the empty element, so the caller finds the reader on the
            // following sibling.
            xmlReader.Read(); // move to next element
        }
      }
      #endregion
   }
}

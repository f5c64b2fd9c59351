using System;
using System.Xml;
using torneTec.DomainClasses.Autosar.Foundation;
using torneTec.DomainClasses.Autosar.Foundation.Implementation;

namespace torneTec.DomainClasses.Autosar.V4xx.Implementation
{
   /// <summary>
   /// Implementation of the domain class CyclicTiming.
   /// Specification of a cyclic sending behavior.
   /// </summary>
   public class CyclicTiming : AutosarObject, IDescribable, ICyclicTiming
   {
      #region Code for anonymous namespace CyclicTiming

      /// <summary>
      /// Child objects are owned through their setters, which point each new value's parent back to
      /// this object.
      /// </summary>
      private IMultiLanguageOverviewParagraph _desc;
      private string _category;
      private IDocumentationBlock _introduction;
      private IAdminData _adminData;
      private ITimeRangeType _timeOffset;
      private ITimeRangeType _timePeriod;
      private static ITypeDescriptor _typeDescriptor;

      /// <summary>
      /// Default constructor.
      /// </summary>
      public CyclicTiming() : base()
      {

      }

      /// <summary>
      /// Constructor to create an object as child of another object.
      /// </summary>
      /// <param name="parent">The owning parent object.</param>
      public CyclicTiming(IAutosarObjectBase parent) : base(parent)
      {

      }

      /// <summary>
      /// Direct child element of type MultiLanguageOverviewParagraph.
      /// </summary>
      public IMultiLanguageOverviewParagraph Desc
      {
         get
         {
            return _desc;
         }
         set
         {
            _desc = value;
            // Assigning null detaches nothing: a previously held child keeps this object as its
            // parent.
            if (value != null)
            {
               value.ParentElement = this;
            }
         }
      }

      /// <summary>
      /// Category string, checked against the category pattern.
      /// </summary>
      public string Category
      {
         get
         {
            return _category;
         }
         set
         {
            // A category failing its pattern check is reported but still stored.
            if (!DomainClassHelpers.CheckCategoryStringFacets(value))
            {
               FoundationMain.Validator.SubmitMessage(this,
                  FoundationMain.ValidatorFactory.CreatePatternConstraintFailedEventArgs(
                     this.GetAncestor<IAutosarReferrableObject>()?.ElementPath + "/.../",
                     "Category",
                     value));
            }
            _category = value;
         }
      }

      /// <summary>
      /// Direct child element of type DocumentationBlock.
      /// </summary>
      public IDocumentationBlock Introduction
      {
         get
         {
            return _introduction;
         }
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
      /// Direct child element of type AdminData.
      /// </summary>
      public IAdminData AdminData
      {
         get
         {
            return _adminData;
         }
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
      /// Direct child element of type TimeRangeType.
      /// </summary>
      public ITimeRangeType TimeOffset
      {
         get
         {
            return _timeOffset;
         }
         set
         {
            _timeOffset = value;
            if (value != null)
            {
               value.ParentElement = this;
            }
         }
      }

      /// <summary>
      /// Direct child element of type TimeRangeType.
      /// </summary>
      public ITimeRangeType TimePeriod
      {
         get
         {
            return _timePeriod;
         }
         set
         {
            _timePeriod = value;
            if (value != null)
            {
               value.ParentElement = this;
            }
         }
      }

      /// <summary>
      /// Gets a child object by its ShortName.
      /// </summary>
      /// <param name="shortName"> short name of the searched object.</param>
      /// <returns>Implements At this base class level children of type MultiLanguageOverviewParagraph,DocumentationBlock,AdminData, that are accessible from a struct. For other children see sub classes properties.</returns>
      public override IAutosarReferrableObject this[string shortName]
      {
         // Only the description, introduction and admin data are searched; the time offset and
         // period are not, and the first match in that order is returned.
         get
         {
            IAutosarReferrableObject res;
            if (this.Desc != null)
            {
               res = this.Desc[shortName];
               if (res != null) return res;
            }
            if (this.Introduction != null)
            {
               res = this.Introduction[shortName];
               if (res != null) return res;
            }
            if (this.AdminData != null)
            {
               res = this.AdminData[shortName];
               if (res != null) return res;
            }
            return null;
         }
      }

      /// <summary>
      /// Create child object of type MultiLanguageOverviewParagraph and assign it to the Desc property.
      /// </summary>
      public IMultiLanguageOverviewParagraph CreateDesc()
      {
         // Any existing description is replaced; the old child is not marked deleted.
         Desc = V4xxMain.Factory.CreateMultiLanguageOverviewParagraph();
         return Desc;
      }

      /// <summary>
      /// Create child object of type DocumentationBlock and assign it to the Introduction property.
      /// </summary>
      public IDocumentationBlock CreateIntroduction()
      {
         Introduction = V4xxMain.Factory.CreateDocumentationBlock();
         return Introduction;
      }

      /// <summary>
      /// Create child object of type AdminData and assign it to the AdminData property.
      /// </summary>
      public IAdminData CreateAdminData()
      {
         AdminData = V4xxMain.Factory.CreateAdminData();
         return AdminData;
      }

      /// <summary>
      /// Create child object of type TimeRangeType and assign it to the TimeOffset property.
      /// </summary>
      public ITimeRangeType CreateTimeOffset()
      {
         TimeOffset = V4xxMain.Factory.CreateTimeRangeType();
         return TimeOffset;
      }

      /// <summary>
      /// Create child object of type TimeRangeType and assign it to the TimePeriod property.
      /// </summary>
      public ITimeRangeType CreateTimePeriod()
      {
         TimePeriod = V4xxMain.Factory.CreateTimeRangeType();
         return TimePeriod;
      }

      /// <summary>
      /// Accept method for visitor
      /// </summary>
      /// <param name='visitor'> visitor instance used.</param>
      /// <param name="role">The role attribute describes the role in which the object is located within its parent object.</param>
      public override void AcceptVisitor(IVisitor visitor, string role = null)
      {
         if (IsDeleted)
         {
            return;
         }
         visitor.Visit(this, role);
         // The depth is raised before children are visited and lowered afterwards, so a visitor's
         // MaxLevel limits how deep traversal goes; keep both steps paired.
         ++visitor.CurrentLevel;
         // With MaxLevel equal to the current level before the increment, this object is visited
         // but none of its children are.
         if ((visitor.CurrentLevel <= visitor.MaxLevel))
         {
            if (Desc != null)
            {
               Desc.AcceptVisitor(visitor, "Desc");
            }
            if (Introduction != null)
            {
               Introduction.AcceptVisitor(visitor, "Introduction");
            }
            if (AdminData != null)
            {
               AdminData.AcceptVisitor(visitor, "AdminData");
            }
            if (TimeOffset != null)
            {
               TimeOffset.AcceptVisitor(visitor, "TimeOffset");
            }
            if (TimePeriod != null)
            {
               TimePeriod.AcceptVisitor(visitor, "TimePeriod");
            }
         }
         --visitor.CurrentLevel;
      }

      #endregion

      #region Code for anonymous namespace TypeDescriptor

      /// <summary>
      /// Type descriptor instance. It contains type information of the domain class.
      /// </summary>
      public static new ITypeDescriptor TypeDescriptor
      {
         // Hides the base type's static property with "new"; static members are not virtual, so
         // GetTypeDescriptor is what callers should use for the runtime type.
         get
         {
            if (_typeDescriptor == null)
            {
               ITypeDescriptor domainClassTypeDescriptor = new Foundation.Implementation.TypeDescriptor(typeof(CyclicTiming));
               _typeDescriptor = domainClassTypeDescriptor;
               domainClassTypeDescriptor.XsdName = "CYCLIC-TIMING";
               domainClassTypeDescriptor.QualifiedName = "CyclicTiming";
               domainClassTypeDescriptor.Description = "Specification of a cyclic sending behavior.";
               domainClassTypeDescriptor.BaseTypeDescriptor = AutosarObject.TypeDescriptor;
               domainClassTypeDescriptor.LifeCycleStatus = "valid";
               domainClassTypeDescriptor.RealizedInterfaceDescriptors.Add(ICyclicTimingHelper.TypeDescriptor);
               domainClassTypeDescriptor.RealizedInterfaceDescriptors.Add(IDescribableHelper.TypeDescriptor);
               domainClassTypeDescriptor.RealizedInterfaceDescriptors.Add(IAutosarObjectHelper.TypeDescriptor);
               // Property order here follows the XML element order used by the writer and reader.
               domainClassTypeDescriptor.PropertyDescriptors.Add(IDescribableHelper.TypeDescriptor.PropertyDescriptors["Desc"]);
               domainClassTypeDescriptor.PropertyDescriptors.Add(IDescribableHelper.TypeDescriptor.PropertyDescriptors["Category"]);
               domainClassTypeDescriptor.PropertyDescriptors.Add(IDescribableHelper.TypeDescriptor.PropertyDescriptors["Introduction"]);
               domainClassTypeDescriptor.PropertyDescriptors.Add(IDescribableHelper.TypeDescriptor.PropertyDescriptors["AdminData"]);
               domainClassTypeDescriptor.PropertyDescriptors.Add(ICyclicTimingHelper.TypeDescriptor.PropertyDescriptors["TimeOffset"]);
               domainClassTypeDescriptor.PropertyDescriptors.Add(ICyclicTimingHelper.TypeDescriptor.PropertyDescriptors["TimePeriod"]);
            }
            return _typeDescriptor;
         }
      }

      /// <summary>
      /// Returns the type descriptor for the object.
      /// </summary>
      /// <returns>Type descriptor. It contains type information of the domain class.</returns>
      public override ITypeDescriptor GetTypeDescriptor()
      {
         return TypeDescriptor;
      }

      /// <summary>
      /// Returns property value for the specified property name.
      /// Follows dotted path entries; allows indices to be applied to access collections.
      /// </summary>
      /// <param name="propertyName">Name of the property.</param>
      /// <param name="found">If the requested property has been found, assigned to true; false otherwise.</param>
      /// <returns>Property value or null.</returns>
      public override object GetPropertyValue(string propertyName, ref bool found)
      {
         object res = base.GetPropertyValue(propertyName, ref found);
         if (found) return res;

         if (propertyName == "Desc")
         {
            found = true;
            return Desc;
         }

         if (propertyName == "Category")
         {
            found = true;
            return Category;
         }

         if (propertyName == "Introduction")
         {
            found = true;
            return Introduction;
         }

         if (propertyName == "AdminData")
         {
            found = true;
            return AdminData;
         }

         if (propertyName == "TimeOffset")
         {
            found = true;
            return TimeOffset;
         }

         if (propertyName == "TimePeriod")
         {
            found = true;
            return TimePeriod;
         }

         found = false;
         return null;
      }

      /// <summary>
      /// Sets property value for the specified property name.
      /// Follows dotted path entries; allows indices to be applied to access collections.
      /// </summary>
      /// <param name="propertyName">Name of the property.</param>
      /// <param name="value">Property value to set.</param>
      /// <returns>True, if the property has been found; false otherwise.</returns>
      public override bool SetPropertyValue(string propertyName, object value)
      {
         if (base.SetPropertyValue(propertyName, value)) return true;

         if (propertyName == "Desc")
         {
            Desc = value as IMultiLanguageOverviewParagraph;
            return true;
         }

         if (propertyName == "Category")
         {
            Category = value as string;
            return true;
         }

         if (propertyName == "Introduction")
         {
            Introduction = value as IDocumentationBlock;
            return true;
         }

         if (propertyName == "AdminData")
         {
            AdminData = value as IAdminData;
            return true;
         }

         if (propertyName == "TimeOffset")
         {
            TimeOffset = value as ITimeRangeType;
            return true;
         }

         if (propertyName == "TimePeriod")
         {
            TimePeriod = value as ITimeRangeType;
            return true;
         }

         return false;
      }

      #endregion

      #region Code for anonymous namespace DeleteChild

      /// <summary>
      /// Removes a child object.
      /// </summary>
      /// <param name='objectToBeDeleted'>The object to be deleted.</param>
      public override void DeleteChild(IAutosarObjectBase objectToBeDeleted)
      {
         // The child first deletes its own children, because null is passed as the object to
         // delete, and is then marked deleted so visitors skip it.
         if (objectToBeDeleted != null)
         {
            objectToBeDeleted.DeleteChild(null);
            objectToBeDeleted.IsDeleted = true;
         }
         // A null argument deletes every child: each branch below runs for it, and only the last one returns.
         if (null == objectToBeDeleted || (object)Desc == (object)objectToBeDeleted)
         {
            Desc = null;
            if (objectToBeDeleted != null) return;
         }
         if (null == objectToBeDeleted || (object)Introduction == (object)objectToBeDeleted)
         {
            Introduction = null;
            if (objectToBeDeleted != null) return;
         }
         if (null == objectToBeDeleted || (object)AdminData == (object)objectToBeDeleted)
         {
            AdminData = null;
            if (objectToBeDeleted != null) return;
         }
         if (null == objectToBeDeleted || (object)TimeOffset == (object)objectToBeDeleted)
         {
            TimeOffset = null;
            if (objectToBeDeleted != null) return;
         }
         if (null == objectToBeDeleted || (object)TimePeriod == (object)objectToBeDeleted)
         {
            TimePeriod = null;
            return;
         }
         // Reached only when the object is not one of the five children; it has already been
         // marked deleted by that point.
         throw new ArgumentOutOfRangeException("The object to be deleted is not a child of the given parent.");
      }

      #endregion

      #region Code for anonymous namespace ReadWriteMethods

      /// <summary>
      /// Serializes child objects and value type properties of type element or element ref to Xml elements.
      /// To be called from the object's WriteAsXml method, after the object's attributes have been written.
      /// </summary>
      /// <param name="xmlWriter">An XmlWriter instance, to which the object's Xml data are written.</param>
      public override void WriteElementsAsXml(XmlWriter xmlWriter)
      {
         // Elements are written in schema order: DESC, CATEGORY, INTRODUCTION, ADMIN-DATA,
         // TIME-OFFSET, TIME-PERIOD. The reader expects exactly this order.
         base.WriteElementsAsXml(xmlWriter);

         if (Desc != null)
         {
            xmlWriter.WriteStartElement("DESC", XmlFormatHelpers.ArNamespaceUrl);
            Desc.WriteAsXml(xmlWriter);
            xmlWriter.WriteEndElement();
         }
         if (_category != null)
         {
            xmlWriter.WriteStartElement("CATEGORY", XmlFormatHelpers.ArNamespaceUrl);
            xmlWriter.WriteString(Category);
            xmlWriter.WriteEndElement();
         }
         if (Introduction != null)
         {
            xmlWriter.WriteStartElement("INTRODUCTION", XmlFormatHelpers.ArNamespaceUrl);
            Introduction.WriteAsXml(xmlWriter);
            xmlWriter.WriteEndElement();
         }
         if (AdminData != null)
         {
            xmlWriter.WriteStartElement("ADMIN-DATA", XmlFormatHelpers.ArNamespaceUrl);
            AdminData.WriteAsXml(xmlWriter);
            xmlWriter.WriteEndElement();
         }
         if (TimeOffset != null)
         {
            xmlWriter.WriteStartElement("TIME-OFFSET", XmlFormatHelpers.ArNamespaceUrl);
            TimeOffset.WriteAsXml(xmlWriter);
            xmlWriter.WriteEndElement();
         }
         if (TimePeriod != null)
         {
            xmlWriter.WriteStartElement("TIME-PERIOD", XmlFormatHelpers.ArNamespaceUrl);
            TimePeriod.WriteAsXml(xmlWriter);
            xmlWriter.WriteEndElement();
         }

      }

      /// <summary>
      /// Deserializes XML elements of the Xml reader, and assigns child objects and properties of the object accordingly.
      /// To be called from the object's ReadFromXml method, after the object's attributes have been read.
      /// </summary>
      /// <param name="xmlReader">An XmlReader instance, from which the object's Xml data are read.</param>
      public override void ReadElementsFromXml(XmlReader xmlReader)
      {
         // Each element is tried once in a fixed order; an element that appears early or repeats
         // is left for the caller.
         base.ReadElementsFromXml(xmlReader);

         if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "DESC")
         {
            // CreateDesc already assigns the property; the outer assignment repeats it with the
            // same object.
            Desc = CreateDesc();
            // The child reads its own element and leaves the reader on its end tag, which the
            // following Read steps past.
            Desc.ReadFromXml(xmlReader);
            xmlReader.Read();
         }

         if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "CATEGORY")
         {
            // An empty CATEGORY element leaves the previous category in place rather than clearing
            // it.
            if (!xmlReader.IsEmptyElement)
            {
               xmlReader.Read();
               XmlFormatUtilities.CheckTextNode(xmlReader, this, "CATEGORY");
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

         if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "TIME-OFFSET")
         {
            TimeOffset = CreateTimeOffset();
            TimeOffset.ReadFromXml(xmlReader);
            xmlReader.Read();
         }

         if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "TIME-PERIOD")
         {
            TimePeriod = CreateTimePeriod();
            TimePeriod.ReadFromXml(xmlReader);
            xmlReader.Read();
         }

      }

      #endregion

   }
}

using System;
using System.Collections.Generic;
using System.Xml;
using System.Linq;
using torneTec.DomainClasses.Autosar.Foundation;
using torneTec.DomainClasses.Autosar.Foundation.Implementation;
using torneTec.DomainClasses.Autosar.V4xx.Implementation;

namespace torneTec.DomainClasses.Autosar.V4xx.Implementation
{
   /// <summary>
   /// LifeCycleInfo describes the life cycle state of an element together with additional information like what to use instead
   /// </summary>
   public class LifeCycleInfo : AutosarObject, ILifeCycleInfo
   {
      #region Fields
      /// <summary>
      /// LcObjectRef, LcStateRef and UseInsteadRefs are created on first read and never set to null
      /// afterwards, so their getters never return null.
      /// </summary>
      private IReferrableObjectRef _lcObjectRef;
      private ILifeCycleStateObjectRef _lcStateRef;
      private ILifeCyclePeriod _periodBegin;
      private ILifeCyclePeriod _periodEnd;
      private IDocumentationBlock _remark;
      private IReferrableObjectRefCollection _useInsteadRefs;
      private static ITypeDescriptor _typeDescriptor;
      #endregion

      #region Constructors
      public LifeCycleInfo()
         : base()
      {
      }

      public LifeCycleInfo(IAutosarObjectBase parent)
         : base(parent)
      {
      }
      #endregion

      #region ILifeCycleInfo properties
      /// <summary>
      /// This reference describes the LifeCycleInfo object with respect to its lifecycle and the information related to this lifecycle. There must be exact one LcObjectRef per LIFE-CYCLE-INFO element.
      /// </summary>
      public IReferrableObjectRef LcObjectRef
      {
         get
         {
            // Reading this property allocates an empty reference, so even a visitor or serializer
            // call leaves a non-null object behind.
            if (_lcObjectRef == null)
               _lcObjectRef = new ReferrableObjectRef(this);
            return _lcObjectRef;
         }
      }
      /// <summary>
      /// This reference describes the current state with respect to the lifecycle.
      /// </summary>
      public ILifeCycleStateObjectRef LcStateRef
      {
         get
         {
            if (_lcStateRef == null)
               _lcStateRef = new LifeCycleStateObjectRef(this);
            return _lcStateRef;
         }
      }
      /// <summary>
      /// In case the element/attribute described with the states planned and valid one may state with the beginPeriod of the valid state at what date the state begun to be valid. Attention: From the other side this may not be used for a retired version as this is the end of the time.
      /// </summary>
      public ILifeCyclePeriod PeriodBegin
      {
         get { return _periodBegin; }
         set 
         { 
            _periodBegin = value;
            if (value != null)
               value.ParentElement = this;
         }
      }
      /// <summary>
      /// In case the element/attribute described with the states planned and valid one may state with the endPeriod of the planned state at what date the valid state is expected - as this is the end of the planning time. In case the element/attribute described with the state valid one may state with the endPeriod of the valid state at what date the state begin to be outdated. Attention: From the other side this may not be used for a planned or draft version.
      /// </summary>
      public ILifeCyclePeriod PeriodEnd
      {
         get { return _periodEnd; }
         set 
         { 
            _periodEnd = value;
            if (value != null)
               value.ParentElement = this;
         }
      }
      /// <summary>
      /// If present, gives details about the remark
      /// </summary>
      public IDocumentationBlock Remark
      {
         get { return _remark; }
         set 
         { 
            _remark = value;
            if (value != null)
               value.ParentElement = this;
         }
      }
      /// <summary>
      /// The UseInsteadRefs reference describes in case the lifecycle tells deprecated or obsolete or outdated another element specified by this reference which shall be used instead.
      /// </summary>
      public IReferrableObjectRefCollection UseInsteadRefs
      {
         get
         {
            if (_useInsteadRefs == null)
               _useInsteadRefs = new ReferrableObjectRefCollection(this);
            return _useInsteadRefs;
         }
      }

      public override IAutosarReferrableObject this[string shortName]
      {
         get
         {
            // Only the remark is searched for a short name; the other children are not consulted,
            // and without a remark the result is null.
            if ((Remark != null))
            { // Search in aggregated reference
               return Remark[shortName];
            }
            return null;
         }
      }

      public ILifeCyclePeriod CreatePeriodBegin()
      {
         PeriodBegin = V4xxMain.Factory.CreateLifeCyclePeriod();
         return PeriodBegin;
      }

      public ILifeCyclePeriod CreatePeriodEnd()
      {
         PeriodEnd = V4xxMain.Factory.CreateLifeCyclePeriod();
         return PeriodEnd;
      }

      public IDocumentationBlock CreateRemark()
      {
         Remark = V4xxMain.Factory.CreateDocumentationBlock();
         return Remark;
      }

      #endregion

      #region IVisitable methods
      /// <summary>
      /// Lets a visitor object iterate through all instances of this class.
      /// The visitor's <see cref="IVisitor.Visit{T}"/> method is called whenever
      /// an instance of this class is reached.
      /// </summary>
      public override void AcceptVisitor(IVisitor visitor, string role = null)
      {
         if (IsDeleted)
            return;

         visitor.Visit<LifeCycleInfo>(this, role);
         visitor.CurrentLevel++;

         // The null checks for LcObjectRef and LcStateRef never fail because their getters always
         // create an object, so both are always visited within MaxLevel.
         if (visitor.CurrentLevel <= visitor.MaxLevel && this.LcObjectRef != null)
            this.LcObjectRef.AcceptVisitor(visitor, "LcObjectRef");
         if (visitor.CurrentLevel <= visitor.MaxLevel && this.LcStateRef != null)
            this.LcStateRef.AcceptVisitor(visitor, "LcStateRef");
         if (visitor.CurrentLevel <= visitor.MaxLevel && this.PeriodBegin != null)
            this.PeriodBegin.AcceptVisitor(visitor, "PeriodBegin");
         if (visitor.CurrentLevel <= visitor.MaxLevel && this.PeriodEnd != null)
            this.PeriodEnd.AcceptVisitor(visitor, "PeriodEnd");
         if (visitor.CurrentLevel <= visitor.MaxLevel && this.Remark != null)
            this.Remark.AcceptVisitor(visitor, "Remark");
         // An empty collection is skipped so visitors do not see a role with no items.
         if (visitor.CurrentLevel <= visitor.MaxLevel && this.UseInsteadRefs.Count > 0)
            this.UseInsteadRefs.AcceptVisitor(visitor, "UseInsteadRefs");

         visitor.CurrentLevel--;
      }

      #endregion

      #region IAutosarObject Members

      public static ITypeDescriptor TypeDescriptor
      {
         get
         {
            if (_typeDescriptor == null)
            {
               _typeDescriptor = new Foundation.Implementation.TypeDescriptor(typeof(LifeCycleInfo));
               _typeDescriptor.XsdName = "LIFE-CYCLE-INFO";
               _typeDescriptor.QualifiedName = "LifeCycleInfo";
               _typeDescriptor.Description = "LifeCycleInfo describes the life cycle state of an element together with additional information like what to use instead";
               _typeDescriptor.BaseTypeDescriptor = AutosarObject.TypeDescriptor;
               _typeDescriptor.LifeCycleStatus = "valid";

               _typeDescriptor.RealizedInterfaceDescriptors.Add(ILifeCycleInfoHelper.TypeDescriptor);
               _typeDescriptor.RealizedInterfaceDescriptors.Add(IAutosarObjectHelper.TypeDescriptor);

               _typeDescriptor.PropertyDescriptors.Add(ILifeCycleInfoHelper.TypeDescriptor.PropertyDescriptors["LcObjectRef"]);
               _typeDescriptor.PropertyDescriptors.Add(ILifeCycleInfoHelper.TypeDescriptor.PropertyDescriptors["LcStateRef"]);
               _typeDescriptor.PropertyDescriptors.Add(ILifeCycleInfoHelper.TypeDescriptor.PropertyDescriptors["PeriodBegin"]);
               _typeDescriptor.PropertyDescriptors.Add(ILifeCycleInfoHelper.TypeDescriptor.PropertyDescriptors["PeriodEnd"]);
               _typeDescriptor.PropertyDescriptors.Add(ILifeCycleInfoHelper.TypeDescriptor.PropertyDescriptors["Remark"]);
               _typeDescriptor.PropertyDescriptors.Add(ILifeCycleInfoHelper.TypeDescriptor.PropertyDescriptors["UseInsteadRefs"]);
            }
            return _typeDescriptor;
         }
      }

      public override ITypeDescriptor GetTypeDescriptor()
      {
         return TypeDescriptor;
      }

      #region Property access methods
      /// <summary>
      /// Gets the value of the property designated by the parameter <paramref name="propertyName"/>.
      /// If there is no property with the specified name then the parameter found is set to <value>false</value>
      /// on returning from the method.
      /// Supported property names are all property names of this meta-class and its superclasses.
      /// </summary>
      /// <param name="propertyName">The name of the property.</param>
      /// <param name="found">When the method returns, this parameter is set to <value>true</value> if the property exists,
      /// <value>false</value> otherwise.</param>
      public override object GetPropertyValue(string propertyName, ref bool found)
      {
         object value = base.GetPropertyValue(propertyName, ref found);
         if (found == true)
            return value;

         // Is the given name a valid property name of this meta-class?
         if (propertyName == "LcObjectRef")
         {
            found = true;
            return LcObjectRef;
         }
         if (propertyName == "LcStateRef")
         {
            found = true;
            return LcStateRef;
         }
         if (propertyName == "PeriodBegin")
         {
            found = true;
            return PeriodBegin;
         }
         if (propertyName == "PeriodEnd")
         {
            found = true;
            return PeriodEnd;
         }
         if (propertyName == "Remark")
         {
            found = true;
            return Remark;
         }
         if (propertyName == "UseInsteadRefs")
         {
            found = true;
            return UseInsteadRefs;
         }

         // No!
         found = false;
         return null;
      }

      /// <summary>
      /// Sets the value of the property designated by the parameter <paramref name="propertyName"/>.
      /// Returns <value>true</value> if the property could be set; otherwise <value>false</value>.
      /// Supported property names are all property names of this meta-class and its superclasses.
      /// The proper type for <paramref name="value"/> depends on the property to be set.
      /// </summary>
      /// <param name="propertyName">The name of the property.</param>
      /// <param name="value">The new value of the property.</param>
      public override bool SetPropertyValue(string propertyName, object value)
      {
         if (base.SetPropertyValue(propertyName, value))
            return true;

         if (propertyName == "LcObjectRef")
         {
            // These two references can only be filled through their own objects or from XML, so
            // setting them by name throws rather than returning false.
            throw new AutosarArgumentOutOfRangeException("Object reference property 'LifeCycleInfo.LcObjectRef' is readonly.");
         }
         if (propertyName == "LcStateRef")
         {
            throw new AutosarArgumentOutOfRangeException("Object reference property 'LifeCycleInfo.LcStateRef' is readonly.");
         }
         if (propertyName == "PeriodBegin")
         {
            PeriodBegin = value as ILifeCyclePeriod;
            return true;
         }
         if (propertyName == "PeriodEnd")
         {
            PeriodEnd = value as ILifeCyclePeriod;
            return true;
         }
         if (propertyName == "Remark")
         {
            Remark = value as IDocumentationBlock;
            return true;
         }
         if (propertyName == "UseInsteadRefs")
         {
            // The collection is emptied before the check of value, so a null or non-enumerable
            // value leaves it empty and then throws from the foreach.
            UseInsteadRefs.Clear();
            foreach (IReferrableObjectRef newItem in value as System.Collections.Generic.IEnumerable<IReferrableObjectRef>)
               UseInsteadRefs.Add(newItem);
            return true;
         }

         return false;
      }
      #endregion

      public override void DeleteChild(torneTec.DomainClasses.Autosar.Foundation.IAutosarObjectBase objectToBeDeleted)
      {
         if (objectToBeDeleted != null)
         { // Delete all children of 'objectToBeDeleted', if any.
            objectToBeDeleted.DeleteChild(null);
            // Mark the object 'objectToBeDeleted' as deleted.
            objectToBeDeleted.IsDeleted = true;
         }
         // A null argument deletes every child: each branch below runs for it, and only the last one returns.
         if ((objectToBeDeleted == null) ||
            (PeriodBegin == objectToBeDeleted))
         {
            PeriodBegin = null;
            if (objectToBeDeleted != null) return;
         }
         if ((objectToBeDeleted == null) ||
            (PeriodEnd == objectToBeDeleted))
         {
            PeriodEnd = null;
            if (objectToBeDeleted != null) return;
         }
         if ((objectToBeDeleted == null) ||
            (Remark == objectToBeDeleted))
         {
            Remark = null;
            if (objectToBeDeleted != null) return;
         }
         if ((objectToBeDeleted == null) ||
            UseInsteadRefs.Contains(objectToBeDeleted as IReferrableObjectRef))
         {
            UseInsteadRefs.DeleteChild(objectToBeDeleted);
            return;
         }
         throw new ArgumentOutOfRangeException("The object to be deleted is not a child of the given parent.");
      }


      public override void WriteElementsAsXml(System.Xml.XmlWriter xmlWriter)
      { // Write elements
         base.WriteElementsAsXml(xmlWriter);
         // Serialize object LcObjectRef to element LC-OBJECT-REF if to serialize
         if (LcObjectRef != null && !String.IsNullOrEmpty(LcObjectRef.TargetPath))
         {
            xmlWriter.WriteStartElement("LC-OBJECT-REF", XmlFormatHelpers.ArNamespaceUrl);
            LcObjectRef.WriteAsXml(xmlWriter);
            xmlWriter.WriteEndElement();
         }
         // Serialize object LcStateRef to element LC-STATE-REF if to serialize
         if (LcStateRef != null && !String.IsNullOrEmpty(LcStateRef.TargetPath))
         {
            xmlWriter.WriteStartElement("LC-STATE-REF", XmlFormatHelpers.ArNamespaceUrl);
            LcStateRef.WriteAsXml(xmlWriter);
            xmlWriter.WriteEndElement();
         }
         // Serialize object PeriodBegin to element PERIOD-BEGIN
         if (PeriodBegin != null)
         {
            xmlWriter.WriteStartElement("PERIOD-BEGIN", XmlFormatHelpers.ArNamespaceUrl);
            PeriodBegin.WriteAsXml(xmlWriter);
            xmlWriter.WriteEndElement();
         }
         // Serialize object PeriodEnd to element PERIOD-END
         if (PeriodEnd != null)
         {
            xmlWriter.WriteStartElement("PERIOD-END", XmlFormatHelpers.ArNamespaceUrl);
            PeriodEnd.WriteAsXml(xmlWriter);
            xmlWriter.WriteEndElement();
         }
         // Serialize object Remark to element REMARK
         if (Remark != null)
         {
            xmlWriter.WriteStartElement("REMARK", XmlFormatHelpers.ArNamespaceUrl);
            Remark.WriteAsXml(xmlWriter);
            xmlWriter.WriteEndElement();
         }
         // Serialize object UseInsteadRefs to element USE-INSTEAD-REFS
         if (UseInsteadRefs.Count > 0)
         {
            // The USE-INSTEAD-REFS wrapper is omitted entirely when empty, and each item gets its
            // own USE-INSTEAD-REF element inside it.
            xmlWriter.WriteStartElement("USE-INSTEAD-REFS", XmlFormatHelpers.ArNamespaceUrl);
            foreach (IReferrableObjectRef item in UseInsteadRefs)
            {
               xmlWriter.WriteStartElement("USE-INSTEAD-REF", XmlFormatHelpers.ArNamespaceUrl);
               item.WriteAsXml(xmlWriter);
               xmlWriter.WriteEndElement();
            }
            xmlWriter.WriteEndElement();
         }
      }

      public override void ReadElementsFromXml(System.Xml.XmlReader xmlReader)
      {
         base.ReadElementsFromXml(xmlReader);
         // Unserialize child element LC-OBJECT-REF to object LcObjectRef
         if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "LC-OBJECT-REF")
         {{
            {
               // Reads into the existing lazily created reference instead of replacing it, so its
               // parent link stays intact.
               LcObjectRef.ReadFromXml(xmlReader);
               xmlReader.Read();
            }}
         }
         // Unserialize child element LC-STATE-REF to object LcStateRef
         if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "LC-STATE-REF")
         {{
            {
               LcStateRef.ReadFromXml(xmlReader);
               xmlReader.Read();
            }}
         }
         // Unserialize child element PERIOD-BEGIN to object PeriodBegin
         if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "PERIOD-BEGIN")
         {{
            {
               PeriodBegin = CreatePeriodBegin();
               PeriodBegin.ReadFromXml(xmlReader);
               xmlReader.Read();
            }}
         }
         // Unserialize child element PERIOD-END to object PeriodEnd
         if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "PERIOD-END")
         {{
            {
               PeriodEnd = CreatePeriodEnd();
               PeriodEnd.ReadFromXml(xmlReader);
               xmlReader.Read();
            }}
         }
         // Unserialize child element REMARK to object Remark
         if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "REMARK")
         {{
            {
               Remark = CreateRemark();
               Remark.ReadFromXml(xmlReader);
               xmlReader.Read();
            }}
         }
         // Unserialize child list element USE-INSTEAD-REFS to collection UseInsteadRefs
         if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "USE-INSTEAD-REFS")
         {{
            {
               // An empty wrapper element has no end tag, so the loop is skipped and the single
               // Read below moves past it.
               if (!xmlReader.IsEmptyElement)
               {
                  xmlReader.Read();
                  // The loop stops only at the matching end tag; any other node is passed to
                  // HandleUnexpectedXmlNode, which must advance the reader or the loop would not
                  // end.
                  while (xmlReader.NodeType != XmlNodeType.EndElement || xmlReader.LocalName != "USE-INSTEAD-REFS")
                  {
                     if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "USE-INSTEAD-REF")
                     {
                        UseInsteadRefs.AddNew().ReadFromXml(xmlReader);
                        xmlReader.Read();
                     }
                     else
                        XmlFormatUtilities.HandleUnexpectedXmlNode(xmlReader, this, "USE-INSTEAD-REFS");
                  }
               }
               // Consumes either the end tag or the empty element, leaving the reader on the next
               // sibling.
               xmlReader.Read();
            }}
         }
      }
      #endregion

   }

   public class LifeCycleInfoCollection : AutosarObjectCollection<ILifeCycleInfo>, ILifeCycleInfoCollection
   {
      public LifeCycleInfoCollection()
      {
      }

      public LifeCycleInfoCollection(IAutosarObjectBase parent)
       : base(parent)
      { 
      }

      public IAutosarReferrableObject this[string shortName]
      {
         get
         {
            IAutosarReferrableObject item;
            foreach (IAutosarObject item_loopVariable in this)
            {
               // Returns the first match in collection order; later items with the same short name
               // are never reached.
               item = item_loopVariable[shortName];
               if (item != null)
                  return item;
            }

            return null;
         }
      }

      public new void Add(ILifeCycleInfo item)
      {
         base.Add(item);
         // As in the other collections, the parent is the collection, and this hiding Add is
         // bypassed when called through the base type.
         item.ParentElement = this;
      }

      public ILifeCycleInfo AddNew()
      {
         ILifeCycleInfo newItem = V4xxMain.Factory.CreateLifeCycleInfo();
         Add(newItem);
         return newItem;
      }

      public new void Insert(int index, ILifeCycleInfo item)
      {
         base.Insert(index, item);
         item.ParentElement = this;
      }
   }
}

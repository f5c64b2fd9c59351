using System;
using System.Linq;
using System.Xml;
using System.Collections.Generic;
using torneTec.DomainClasses.Autosar.Foundation;
using torneTec.DomainClasses.Autosar.Foundation.Implementation;
using torneTec.DomainClasses.Autosar.V4xx;
using i = torneTec.DomainClasses.Autosar.Foundation.Implementation;


namespace torneTec.DomainClasses.Autosar.V4xx.Implementation
{
   /// <summary>
   /// This meta class represents the ability to express if a set of ARElements is able to support one or more particular variants. In other words, for a given set of evaluatedElements this meta class represents a table of evaluated variants, where each PredefinedVariant represents one column. In this column each descendant swSystemconstantValue resp. postbuildVariantCriterionValue represents one entry. In a graphical representation each swSystemconstantValueSet / postBuildVariantCriterionValueSet could be used as an intermediate headline in the table column. If the approvalStatus is "APPROVED" it expresses that the collection of CollectableElements is known be valid for the given evaluatedVariants.
   /// Note that the EvaluatedVariantSet is a CollectableElement. This allows to establish a hierarchy of EvaluatedVariantSets.
   /// </summary>
   public class EvaluatedVariantSet : AutosarIdentifiableObject, IEvaluatedVariantSet
   {
      #region Private fields

      IVariationPoint _variationPoint;
      string _approvalStatus;
      ICollectableElementObjectRefCollection _evaluatedElementRefs;
      IPredefinedVariantObjectRefCollection _evaluatedVariantRefs;

      #endregion

      #region Constructors for EvaluatedVariantSet

      /// <summary>
      /// Creates a new instance of EvaluatedVariantSet.
      /// </summary>
      public EvaluatedVariantSet() : base()
      { }

      /// <summary>
      /// Creates a new instance of EvaluatedVariantSet.
      /// </summary>
      public EvaluatedVariantSet(IAutosarObjectBase parent) : base(parent)
      { }

      /// <summary>
      /// Creates a new instance of EvaluatedVariantSet with given name.
      /// </summary>
      /// <param name="shortName">Name of the instance.</param>
      public EvaluatedVariantSet(string shortName) : base(shortName)
      { }
      #endregion

      #region Public properties of EvaluatedVariantSet

      /// <summary>
      /// VariationPoint according specification:
      /// In an GlobalSupportScheme associated with an EvaluatedVariantSet the variationPoint is the configurable part of the definition of the EvaluatedVariantSet. The structure of the VariationPoint beneath an EvaluatedVariantSet is exactly the same as the VariationPoint beneath a PredefinedVariant. Both concepts are very similar, the only difference is the way the governing meta-class relates to the PostBuildVariant-/SwSystemConstant/... That defines a particular parameter value for the variation point.
      /// </summary>
      public IVariationPoint VariationPoint
      {
         get
         {
            return this._variationPoint;
         }
         set
         {
            // Assigning a variation point also makes this object its parent. Null clears the field
            // without touching the previous child's parent.
            this._variationPoint = value;
            if (value != null)
               value.ParentElement = this;
         }
      }

      /// <summary>
      /// ApprovalStatus according specification:
      /// This attribute defines the approvalStatus of the EvaluatedVariantSet. If it is valid, that means that the collection of CollectableElements is known to be valid for the given evaluatedVariants it is classified as "APPROVED", otherwise as "NOT_APPROVED".
      /// </summary>
      public string ApprovalStatus
      {
         get
         {
            return this._approvalStatus;
         }
         set
         {
            this._approvalStatus = value;
         }
      }

      /// <summary>
      /// CollectableElementObjectRefCollection of EvaluatedElementRefs according specification:
      /// This association links to all CollectableElements (including EvaluatedVariantSets) which are evaluated in the EvaluatedVariantSet. The evaluatedElements need not to be homogenuous. That means that the same EvaluatedVariantSet may use ARElements of different meta-classes.
      /// </summary>
      public ICollectableElementObjectRefCollection EvaluatedElementRefs
      {
         get
         {
            // Created lazily with this object as owner, so the property never returns null.
            if (this._evaluatedElementRefs == null)
               this._evaluatedElementRefs = new CollectableElementObjectRefCollection(this);
            return this._evaluatedElementRefs;
         }
      }

      /// <summary>
      /// PredefinedVariantObjectRefCollection of EvaluatedVariantRefs according specification:
      /// This association links to the swPredefinedVariant(s) to be evaluated in this EvaluatedVariantSet.
      /// </summary>
      public IPredefinedVariantObjectRefCollection EvaluatedVariantRefs
      {
         get
         {
            // Lazy creation, as for EvaluatedElementRefs.
            if (this._evaluatedVariantRefs == null)
               this._evaluatedVariantRefs = new PredefinedVariantObjectRefCollection(this);
            return this._evaluatedVariantRefs;
         }
      }
      #endregion


      #region Public indexers
      /// <summary>
      /// Returns within this object the GALRODORObject having the given shortName. 
      /// </summary>
      /// <param name="shortName">ShortName of the object to be returned.</param>
      /// <returns>GALRODORObject having given short name or null if no object has
      /// been found.</returns>
      public override IAutosarReferrableObject this[string shortName]
      {
         // Searches the children in a fixed order (Desc, AdminData, Introduction, Annotations,
         // VariationPoint) and returns the first hit. A short name found in Desc hides the same
         // name further down. Reference collections are not searched.
         get
         {
            IAutosarReferrableObject obj;
            if (this.Desc != null)
            {
               obj = this.Desc[shortName];
               if (obj != null)
                  return obj;
            }

            if (this.AdminData != null)
            {
               obj = this.AdminData[shortName];
               if (obj != null)
                  return obj;
            }

            if (this.Introduction != null)
            {
               obj = this.Introduction[shortName];
               if (obj != null)
                  return obj;
            }

            // Annotations is dereferenced without a null check, unlike the other children.
            obj = this.Annotations[shortName];
            if (obj != null)
               return obj;

            if (this.VariationPoint != null)
            {
               obj = this.VariationPoint[shortName];
               if (obj != null)
                  return obj;
            }
            return null;
         }
      }
      #endregion

      #region Derived methods

      /// <summary>
      /// Create instance of VariationPoint
      /// </summary>
      public IVariationPoint CreateVariationPoint()
      {
         // Replaces any existing variation point, and the setter re-parents the new one to this
         // object.
         this.VariationPoint = V4xxMain.Factory.CreateVariationPoint();
         return this.VariationPoint;
      }

      #endregion


      #region Visitor support
      /// <summary>
      /// Deleted objects and their subtrees are skipped entirely. CurrentLevel is raised once for
      /// all children and lowered at the end. Each child is visited only while CurrentLevel is
      /// still within MaxLevel, so a MaxLevel equal to this object's level visits only this object.
      /// The role strings match the property names.
      /// </summary>
      public override void AcceptVisitor(IVisitor visitor, string role = null)
      {
         if (this.IsDeleted)
            return;

         visitor.Visit(this, role);

         visitor.CurrentLevel++;

         if (visitor.CurrentLevel <= visitor.MaxLevel)
            if (this.ShortNameFragments.Count > 0) ShortNameFragments.AcceptVisitor(visitor, "ShortNameFragments");
         if (visitor.CurrentLevel <= visitor.MaxLevel)
            if (this.LongName != null) LongName.AcceptVisitor(visitor, "LongName");
         if (visitor.CurrentLevel <= visitor.MaxLevel)
            if (this.Desc != null) Desc.AcceptVisitor(visitor, "Desc");
         if (visitor.CurrentLevel <= visitor.MaxLevel)
            if (this.AdminData != null) this.AdminData.AcceptVisitor(visitor, "AdminData");
         if (visitor.CurrentLevel <= visitor.MaxLevel)
            if (this.Introduction != null) Introduction.AcceptVisitor(visitor, "Introduction");
         if (visitor.CurrentLevel <= visitor.MaxLevel)
            if (this.Annotations.Count > 0) Annotations.AcceptVisitor(visitor, "Annotations");
         if (visitor.CurrentLevel <= visitor.MaxLevel)
            if (this.VariationPoint != null) this.VariationPoint.AcceptVisitor(visitor, "VariationPoint");
         // Reading Count creates the reference collections if needed, so visiting may allocate
         // them.
         if (visitor.CurrentLevel <= visitor.MaxLevel)
            if (this.EvaluatedElementRefs.Count > 0) EvaluatedElementRefs.AcceptVisitor(visitor, "EvaluatedElementRefs");
         if (visitor.CurrentLevel <= visitor.MaxLevel)
            if (this.EvaluatedVariantRefs.Count > 0) EvaluatedVariantRefs.AcceptVisitor(visitor, "EvaluatedVariantRefs");
         visitor.CurrentLevel--;
      }
      #endregion


      #region Descriptor
      /// <summary>
      /// Built once, on the first access to TypeDescriptor, and shared by all instances.
      /// </summary>
      private static ITypeDescriptor _typeDescriptor;
      public static ITypeDescriptor TypeDescriptor
      {
         get
         {
            if (_typeDescriptor == null)
            {
               _typeDescriptor = new i.TypeDescriptor(typeof(EvaluatedVariantSet));
            // This is the XML element name used for this type in the exchange format.
            _typeDescriptor.XsdName = "EVALUATED-VARIANT-SET";
               _typeDescriptor.QualifiedName = "EvaluatedVariantSet";
               _typeDescriptor.Description = "This meta class represents the ability to express if a set of ARElements is able to support one or more particular variants. In other words, for a given set of evaluatedElements this meta class represents a table of evaluated variants, where each PredefinedVariant represents one column. In this column each descendant swSystemconstantValue resp. postbuildVariantCriterionValue represents one entry. In a graphical representation each swSystemconstantValueSet / postBuildVariantCriterionValueSet could be used as an intermediate headline in the table column. If the approvalStatus is \"APPROVED\" it expresses that the collection of CollectableElements is known be valid for the given evaluatedVariants. Note that the EvaluatedVariantSet is a CollectableElement. This allows to establish a hierarchy of EvaluatedVariantSets.";
               _typeDescriptor.RecommendedPackage = "EvaluatedVariantSets";
               // Chaining to the base descriptor lets inherited properties such as ShortName be
               // found through this descriptor.
               _typeDescriptor.BaseTypeDescriptor = AutosarIdentifiableObject.TypeDescriptor;
               _typeDescriptor.LifeCycleStatus = "valid";
               _typeDescriptor.RealizedInterfaceDescriptors.Add(IEvaluatedVariantSetHelper.TypeDescriptor);
               _typeDescriptor.RealizedInterfaceDescriptors.Add(GalroDorElementHelper.TypeDescriptor);
               _typeDescriptor.RealizedInterfaceDescriptors.Add(IPackageableElementHelper.TypeDescriptor);
               _typeDescriptor.RealizedInterfaceDescriptors.Add(ICollectableElementHelper.TypeDescriptor);
               _typeDescriptor.RealizedInterfaceDescriptors.Add(IIdentifiableHelper.TypeDescriptor);
               _typeDescriptor.RealizedInterfaceDescriptors.Add(IMultilanguageReferrableHelper.TypeDescriptor);
               _typeDescriptor.RealizedInterfaceDescriptors.Add(IReferrableHelper.TypeDescriptor);
               _typeDescriptor.RealizedInterfaceDescriptors.Add(IAutosarReferrableObjectHelper.TypeDescriptor);
               _typeDescriptor.RealizedInterfaceDescriptors.Add(i.IAutosarObjectHelper.TypeDescriptor);
               _typeDescriptor.RealizedInterfaceDescriptors.Add(IHasVariationPointHelper.TypeDescriptor);
               // Property descriptors are taken from the interface helpers, so the names must
               // match the keys used in those helpers and the switch cases in GetPropertyValue and
               // SetPropertyValue.
               _typeDescriptor.PropertyDescriptors.Add(IHasVariationPointHelper.TypeDescriptor.PropertyDescriptors["VariationPoint"]);
               _typeDescriptor.PropertyDescriptors.Add(IEvaluatedVariantSetHelper.TypeDescriptor.PropertyDescriptors["ApprovalStatus"]);
               _typeDescriptor.PropertyDescriptors.Add(IEvaluatedVariantSetHelper.TypeDescriptor.PropertyDescriptors["EvaluatedElementRefs"]);
               _typeDescriptor.PropertyDescriptors.Add(IEvaluatedVariantSetHelper.TypeDescriptor.PropertyDescriptors["EvaluatedVariantRefs"]);
            }
            return _typeDescriptor;
         }
      }

      public override ITypeDescriptor GetTypeDescriptor()
      {
         return TypeDescriptor;
      }
      #endregion

      #region GetPropertyValue, SetPropertyValue


      /// <summary>
      /// The base class is asked first, so its property names take precedence over the ones below.
      /// found reports whether the name was recognised, which separates an unknown name from a
      /// property whose value is null.
      /// </summary>
      public override object GetPropertyValue(string propertyName, ref bool found)
      {
         object value = base.GetPropertyValue(propertyName, ref found);
         if (found)
            return value;
         switch (propertyName)
         {
            case "VariationPoint": 
               found = true;
               return this.VariationPoint;
            case "ApprovalStatus": 
               found = true;
               return this.ApprovalStatus;
            case "EvaluatedElementRefs": 
               found = true;
               // Returns the live collection, which the getter creates on first use, never null.
               return this.EvaluatedElementRefs;
            case "EvaluatedVariantRefs": 
               found = true;
               return this.EvaluatedVariantRefs;
         }
         found = false;
         return null;
      }

      /// <summary>
      /// Base properties are tried first, so a name the base class handles never reaches this
      /// switch. A value of the wrong type becomes null through "as".
      /// </summary>
      public override bool SetPropertyValue(string propertyName, object value)
      {
         if (base.SetPropertyValue(propertyName, value) == true)
            return true;
         switch (propertyName)
         {
            case "VariationPoint": 
               this.VariationPoint = value as IVariationPoint;
               return true;
            case "ApprovalStatus": 
               this.ApprovalStatus = value as string;
               return true;
            // Replaces the whole collection: it is cleared first, then every item from the given
            // sequence is added in order.
            case "EvaluatedElementRefs": 
               this.EvaluatedElementRefs.Clear();
               foreach (ICollectableElementObjectRef tempItem in (value as IEnumerable<ICollectableElementObjectRef>))
                  this.EvaluatedElementRefs.Add(tempItem);
               return true;
            case "EvaluatedVariantRefs": 
               this.EvaluatedVariantRefs.Clear();
               foreach (IPredefinedVariantObjectRef tempItem in (value as IEnumerable<IPredefinedVariantObjectRef>))
                  this.EvaluatedVariantRefs.Add(tempItem);
               return true;
         }
         return false;
      }
      #endregion

      #region DeleteChild
      /// <summary>
      /// A null argument deletes every child. A non-null object is deleted from the member that holds it.
      /// </summary>
      public override void DeleteChild(IAutosarObjectBase objectToBeDeleted)
      {
         if (objectToBeDeleted != null)
         {
            objectToBeDeleted.DeleteChild(null);
            objectToBeDeleted.IsDeleted = true;
         }
         // The "as" cast yields null for a non-fragment, so Contains only matches real fragments.
         if (objectToBeDeleted == null || this.ShortNameFragments.Contains(objectToBeDeleted as IShortNameFragment))
         {
            ShortNameFragments.DeleteChild(objectToBeDeleted);
            if (objectToBeDeleted != null) return;
         }
         if (objectToBeDeleted == null || this.LongName == objectToBeDeleted)
         {
            this.LongName = null;
            if (objectToBeDeleted != null) return;
         }
         if (objectToBeDeleted == null || this.Desc == objectToBeDeleted)
         {
            this.Desc = null;
            if (objectToBeDeleted != null) return;
         }
         if (objectToBeDeleted == null || this.AdminData == objectToBeDeleted)
         {
            this.AdminData = null;
            if (objectToBeDeleted != null) return;
         }
         if (objectToBeDeleted == null || this.Introduction == objectToBeDeleted)
         {
            this.Introduction = null;
            if (objectToBeDeleted != null) return;
         }
         // Annotations are removed through the collection, not by clearing a property.
         if (objectToBeDeleted == null || this.Annotations.Contains(objectToBeDeleted as IAnnotation))
         {
            Annotations.DeleteChild(objectToBeDeleted);
            if (objectToBeDeleted != null) return;
         }
         if (objectToBeDeleted == null || this.EvaluatedElementRefs.Contains(objectToBeDeleted as ICollectableElementObjectRef))
         {
            EvaluatedElementRefs.DeleteChild(objectToBeDeleted);
            if (objectToBeDeleted != null) return;
         }
         if (objectToBeDeleted == null || this.EvaluatedVariantRefs.Contains(objectToBeDeleted as IPredefinedVariantObjectRef))
         {
            EvaluatedVariantRefs.DeleteChild(objectToBeDeleted);
            if (objectToBeDeleted != null) return;
         }
         if (objectToBeDeleted == null || this.VariationPoint == objectToBeDeleted)
         {
            this.VariationPoint = null;
            return;
         }
         throw new ArgumentOutOfRangeException("The object to be deleted is not a child of the given parent.");
      }
      #endregion

      #region IXmlFormat

      /// <summary>
      /// Writes in the same order that ReadElementsFromXml expects. Empty collections and a null
      /// status produce no element at all, so a written-then-read object keeps null and empty
      /// rather than gaining empty tags.
      /// </summary>
      public override void WriteElementsAsXml(XmlWriter xmlWriter)
      {
         base.WriteElementsAsXml(xmlWriter);
         if (this.VariationPoint != null)
         {
            xmlWriter.WriteStartElement("VARIATION-POINT", XmlFormatHelpers.ArNamespaceUrl);
            this.VariationPoint.WriteAsXml(xmlWriter);
            xmlWriter.WriteEndElement();
         }
         // Tests the field directly. The property getter has no side effect, so this is
         // equivalent.
         if (this._approvalStatus != null)
         {
            xmlWriter.WriteStartElement("APPROVAL-STATUS", XmlFormatHelpers.ArNamespaceUrl);
            xmlWriter.WriteString(this.ApprovalStatus);
            xmlWriter.WriteEndElement();
         }
         // The Count access creates the collection if needed, which is why the getter never
         // returns null here.
         if (this.EvaluatedElementRefs.Count > 0)
         {
            xmlWriter.WriteStartElement("EVALUATED-ELEMENT-REFS", XmlFormatHelpers.ArNamespaceUrl);
            foreach (ICollectableElementObjectRef tempItem in this.EvaluatedElementRefs)
            {
               xmlWriter.WriteStartElement("EVALUATED-ELEMENT-REF", XmlFormatHelpers.ArNamespaceUrl);
               tempItem.WriteAsXml(xmlWriter);
               xmlWriter.WriteEndElement();
            }
            xmlWriter.WriteEndElement();
         }
         if (this.EvaluatedVariantRefs.Count > 0)
         {
            xmlWriter.WriteStartElement("EVALUATED-VARIANT-REFS", XmlFormatHelpers.ArNamespaceUrl);
            foreach (IPredefinedVariantObjectRef tempItem in this.EvaluatedVariantRefs)
            {
               xmlWriter.WriteStartElement("EVALUATED-VARIANT-REF", XmlFormatHelpers.ArNamespaceUrl);
               tempItem.WriteAsXml(xmlWriter);
               xmlWriter.WriteEndElement();
            }
            xmlWriter.WriteEndElement();
         }
      }

      /// <summary>
      /// Reads the child elements in the fixed order VARIATION-POINT, APPROVAL-STATUS,
      /// EVALUATED-ELEMENT-REFS, EVALUATED-VARIANT-REFS, after the base class has consumed its own
      /// elements. Each block runs only if the reader is on its start tag, so an absent element is
      /// skipped. Elements in a different order are left for whatever reads after this method.
      /// </summary>
      public override void ReadElementsFromXml(XmlReader xmlReader)
      {
         base.ReadElementsFromXml(xmlReader);

         if ((xmlReader.NodeType == XmlNodeType.Element) && (xmlReader.LocalName == "VARIATION-POINT"))
         {
            VariationPoint = CreateVariationPoint();
            VariationPoint.ReadFromXml(xmlReader);
            // Moves past the VARIATION-POINT element so the next check sees the following sibling.
            xmlReader.Read();
         }

         if ((xmlReader.NodeType == XmlNodeType.Element) && (xmlReader.LocalName == "APPROVAL-STATUS"))
         {
            // An empty <APPROVAL-STATUS/> leaves ApprovalStatus unchanged, and the single Read
            // below steps past it.
            if (!xmlReader.IsEmptyElement)
            {
               xmlReader.Read();
               // After the first Read, the reader must be on the text node.
               XmlFormatUtilities.CheckTextNode(xmlReader, this, "APPROVAL-STATUS");
               this.ApprovalStatus = xmlReader.ReadContentAsString();
            }
            // Steps past the end tag, or past the empty element.
            xmlReader.Read();
         }

         if ((xmlReader.NodeType == XmlNodeType.Element) && (xmlReader.LocalName == "EVALUATED-ELEMENT-REFS"))
         {
            if (!xmlReader.IsEmptyElement)
            {
               xmlReader.Read();
               // Loops until the closing EVALUATED-ELEMENT-REFS tag. Each EVALUATED-ELEMENT-REF
               // becomes a new entry appended in document order. Any other node is passed to
               // HandleUnexpectedXmlNode.
               for (;;)
               {
                  if ((xmlReader.NodeType == XmlNodeType.Element) && (xmlReader.LocalName == "EVALUATED-ELEMENT-REF"))
                  {
                     this.EvaluatedElementRefs.AddNew().ReadFromXml(xmlReader);
                     xmlReader.Read();
                  }
                  else if ((xmlReader.NodeType == XmlNodeType.EndElement) && (xmlReader.LocalName == "EVALUATED-ELEMENT-REFS"))
                     break;
                  else
                     XmlFormatUtilities.HandleUnexpectedXmlNode(xmlReader, this, "EVALUATED-ELEMENT-REFS");
               }
            }
            // Consumes the closing tag, or the empty element, so the reader ends on the next
            // sibling.
            xmlReader.Read();
         }

         if ((xmlReader.NodeType == XmlNodeType.Element) && (xmlReader.LocalName == "EVALUATED-VARIANT-REFS"))
         {
            if (!xmlReader.IsEmptyElement)
            {
               xmlReader.Read();
               // Same loop shape as for the element refs, but for EVALUATED-VARIANT-REF entries.
               for (;;)
               {
                  if ((xmlReader.NodeType == XmlNodeType.Element) && (xmlReader.LocalName == "EVALUATED-VARIANT-REF"))
                  {
                     this.EvaluatedVariantRefs.AddNew().ReadFromXml(xmlReader);
                     xmlReader.Read();
                  }
                  else if ((xmlReader.NodeType == XmlNodeType.EndElement) && (xmlReader.LocalName == "EVALUATED-VARIANT-REFS"))
                     break;
                  else
                     XmlFormatUtilities.HandleUnexpectedXmlNode(xmlReader, this, "EVALUATED-VARIANT-REFS");
               }
            }
            xmlReader.Read();
         }
      }
      #endregion

   }
}

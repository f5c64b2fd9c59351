/*
 * Models crypto service needs as an identifiable element with four optional string settings:
 * algorithm family, algorithm mode, key description and maximum key length. The settings can be
 * read and set by name and are serialized as child elements after the base element content, in a
 * fixed order that the reader also expects on input. Child lookup by short name, visitor traversal
 * and child deletion work over the inherited short-name fragments, long name, description, admin
 * data, introduction and annotations. Only MaximumKeyLength is checked on assignment, and a failed
 * check is reported to the validator without rejecting the value.
 */
using System;
using System.Xml;
using torneTec.DomainClasses.Autosar.Foundation;
using torneTec.DomainClasses.Autosar.Foundation.Implementation;

namespace torneTec.DomainClasses.Autosar.V4xx.Implementation
{
   [Serializable]
   public class CryptoServiceNeeds : AutosarIdentifiableObject, ICryptoServiceNeeds
   {
      /// <summary>
      /// All four settings stay null until assigned; a null field means its XML element is left out
      /// on write.
      /// </summary>
      string _algorithmFamily;
      string _algorithmMode;
      string _cryptoKeyDescription;
      string _maximumKeyLength;

      #region ----- Constructors -----
      public CryptoServiceNeeds()
      {
      }

      public CryptoServiceNeeds(IAutosarObjectBase parent)
         : 
         base(parent)
      {
      }

      public CryptoServiceNeeds(string shortName)
         : 
      base(shortName)
      {
      }
      #endregion

      #region ----- Interface 'ICryptoServiceNeeds' -----

      public string AlgorithmFamily
      {
         get { return _algorithmFamily; }

         set { _algorithmFamily = value; }
      }

      public string AlgorithmMode
      {
         get { return _algorithmMode; }

         set { _algorithmMode = value; }
      }

      public string CryptoKeyDescription
      {
         get { return _cryptoKeyDescription; }

         set { _cryptoKeyDescription = value; }
      }

      public string MaximumKeyLength
      {
         get { return _maximumKeyLength; }

         set 
         {
            // A failed check submits a pattern-constraint message to the shared validator but
            // neither throws nor returns early, so the text is still stored and later written back
            // to XML.
            if (!DomainClassHelpers.CheckPositiveIntegerFacets(value))
               FoundationMain.Validator.SubmitMessage(this, FoundationMain.ValidatorFactory.CreatePatternConstraintFailedEventArgs(this.ElementPath, "MaximumKeyLength", value, null));

            _maximumKeyLength = value; 
         }
      }

      #endregion

      /// <summary>
      /// Indexer to give direct access to certain child objects.
      /// </summary>
      /// <param name="shortName"></param>
      /// <returns>Returns the Referrable object with the specified shortname.</returns>
      public override IAutosarReferrableObject this[string shortName]
      {
         get
         {            
            // Looks in Desc, AdminData, Introduction and then Annotations, returning the first
            // non-null match; ShortNameFragments and LongName are not searched, and null means no
            // searched child had that short name.
            IAutosarReferrableObject temp;
            if (this.Desc != null)
            {
               temp = ((IAutosarObject) this.Desc)[shortName]; 
               if (temp != null) return temp;
            }

            if (this.AdminData != null)
            {
               temp = ((IAutosarObject) this.AdminData)[shortName]; 
               if (temp != null) return temp;
            }
            if (this.Introduction != null)
            {
               temp = ((IAutosarObject) this.Introduction)[shortName]; 
               if (temp != null) return temp;
            }

            // Annotations is indexed without a null check, so this line needs it to be non-null,
            // unlike the optional Desc, AdminData and Introduction.
            temp = this.Annotations[shortName];
            if (temp != null) return temp;
            return null;
         }
      }

      public override void AcceptVisitor(IVisitor visitor, string role = null)
      {
         if (IsDeleted)
            return;
         // This object is visited at the caller's level; its children are visited one level
         // deeper.
         visitor.Visit(this, role);
         // Every child branch rechecks the level against MaxLevel, e.g. with CurrentLevel 0 and
         // MaxLevel 0 the increment makes it 1, so this object is visited but none of its children
         // are.
         visitor.CurrentLevel++;

         // Empty collections are skipped, so the visitor never receives a ShortNameFragments or
         // Annotations list with no entries.
         if (visitor.CurrentLevel <= visitor.MaxLevel && ShortNameFragments.Count > 0)
            ((IAutosarObjectBase)ShortNameFragments).AcceptVisitor(visitor, "ShortNameFragments");

         if (visitor.CurrentLevel <= visitor.MaxLevel && LongName != null)
            ((IAutosarObjectBase) LongName).AcceptVisitor(visitor, "LongName");

         if (visitor.CurrentLevel <= visitor.MaxLevel && Desc != null)
            ((IAutosarObjectBase) Desc).AcceptVisitor(visitor, "Desc");

         if (visitor.CurrentLevel <= visitor.MaxLevel && AdminData != null)
            ((IAutosarObjectBase) AdminData).AcceptVisitor(visitor, "AdminData");

         if (visitor.CurrentLevel <= visitor.MaxLevel && Introduction != null)
            ((IAutosarObjectBase) Introduction).AcceptVisitor(visitor, "Introduction");

         if (visitor.CurrentLevel <= visitor.MaxLevel && Annotations.Count > 0)
            ((IAutosarObjectBase) Annotations).AcceptVisitor(visitor, "Annotations");
         // Restores the level so siblings visited after this object see the same depth it did;
         // without it the depth would drift upward across the walk.
         visitor.CurrentLevel--;
      }
      #region Type info

      static ITypeDescriptor _typeDescriptor;
      public static ITypeDescriptor TypeDescriptor
      {
         get
         {
            // Built lazily once and cached; the property list reuses the interface helper's
            // descriptors for the four settings.
            if (_typeDescriptor == null)
            {
               _typeDescriptor = new TypeDescriptor(typeof (CryptoServiceNeeds));
               _typeDescriptor.XsdName = "CRYPTO-SERVICE-NEEDS";
               _typeDescriptor.QualifiedName = "CryptoServiceNeeds";
               _typeDescriptor.Description =
                  "Specifies the needs on the configuration of the CryptoServiceManager for one ConfigID (see Specification AUTOSAR_SWS_CSM.doc). An instance of this class is used to find out which ports of a software-component belong to this ConfigID.";
               _typeDescriptor.BaseTypeDescriptor = AutosarIdentifiableObject.TypeDescriptor;
               _typeDescriptor.LifeCycleStatus = "valid";
               _typeDescriptor.RealizedInterfaceDescriptors.Add(ICryptoServiceNeedsHelper.TypeDescriptor);
               _typeDescriptor.RealizedInterfaceDescriptors.Add(IServiceNeedsHelper.TypeDescriptor);
               _typeDescriptor.RealizedInterfaceDescriptors.Add(IIdentifiableHelper.TypeDescriptor);
               _typeDescriptor.RealizedInterfaceDescriptors.Add(IMultilanguageReferrableHelper.TypeDescriptor);
               _typeDescriptor.RealizedInterfaceDescriptors.Add(IReferrableHelper.TypeDescriptor);
               _typeDescriptor.RealizedInterfaceDescriptors.Add(IAutosarReferrableObjectHelper.TypeDescriptor);
               _typeDescriptor.RealizedInterfaceDescriptors.Add(IAutosarObjectHelper.TypeDescriptor);
               _typeDescriptor.PropertyDescriptors.Add(ICryptoServiceNeedsHelper.TypeDescriptor.PropertyDescriptors["AlgorithmFamily"]);
               _typeDescriptor.PropertyDescriptors.Add(ICryptoServiceNeedsHelper.TypeDescriptor.PropertyDescriptors["AlgorithmMode"]);
               _typeDescriptor.PropertyDescriptors.Add(ICryptoServiceNeedsHelper.TypeDescriptor.PropertyDescriptors["CryptoKeyDescription"]);
               _typeDescriptor.PropertyDescriptors.Add(ICryptoServiceNeedsHelper.TypeDescriptor.PropertyDescriptors["MaximumKeyLength"]);
            }
            return _typeDescriptor;
         }
      }

      public override ITypeDescriptor GetTypeDescriptor()
      {
         return TypeDescriptor;
      }
      #endregion

      #region IPropertyAccessor Members

      public override object GetPropertyValue(string propertyName, ref bool found)
      {
         // Base properties are checked first, so the switch below only answers this class's four
         // settings.
         var value = base.GetPropertyValue(propertyName, ref found);
         if (found)
            return value;
         switch (propertyName)
         {
            case "AlgorithmFamily":
               found = true;
               return AlgorithmFamily;
            case "AlgorithmMode":
               found = true;
               return AlgorithmMode;
            case "CryptoKeyDescription":
               found = true;
               return CryptoKeyDescription;
            case "MaximumKeyLength":
               found = true;
               return MaximumKeyLength;
            default:
               found = false;
               return null;
         }
      }

      public override bool SetPropertyValue(string propertyName, object value)
      {
         if (base.SetPropertyValue(propertyName, value))
         {
            return true;
         }
         switch (propertyName)
         {
            case "AlgorithmFamily":
               // 'as' maps any non-string value to null, which clears the setting and drops its
               // element from XML output instead of throwing.
               AlgorithmFamily = value as string;
               return true;
            case "AlgorithmMode":
               AlgorithmMode = value as string;
               return true;
            case "CryptoKeyDescription":
               CryptoKeyDescription = value as string;
               return true;
            case "MaximumKeyLength":
               // Goes through the property setter, so a value set by name is checked against the
               // positive-integer facets too.
               MaximumKeyLength = value as string;
               return true;
         }
         return false;
      }
      #endregion

      #region IAutosarObject members

      public override void DeleteChild(IAutosarObjectBase objectToBeDeleted)
      {
         // The child first deletes its own descendants through DeleteChild(null) and is then
         // flagged deleted, which makes AcceptVisitor implementations such as this one return
         // without visiting it.
         if (objectToBeDeleted != null)
         {
            objectToBeDeleted.DeleteChild(null);
            objectToBeDeleted.IsDeleted = true;
         }

         // With a null argument every branch runs, so all children are cleared. An object that
         // is not a child of this one raises ArgumentOutOfRangeException, but by then it has
         // already been marked deleted.
         if(objectToBeDeleted == null || this.ShortNameFragments.Contains(objectToBeDeleted as IShortNameFragment))
            { ((IAutosarObjectBase) this.ShortNameFragments).DeleteChild(objectToBeDeleted); if (objectToBeDeleted != null) return; }
         // Each slot is compared by reference and cleared at the first match, after which the
         // method returns, so later slots and the annotations check are not reached.
         if (objectToBeDeleted == null ||  LongName == objectToBeDeleted)
            { this.LongName = null; if (objectToBeDeleted != null) return; }
         if (objectToBeDeleted == null ||  Desc == objectToBeDeleted)
            { this.Desc = null; if (objectToBeDeleted != null) return; }
         if (objectToBeDeleted == null ||  AdminData == objectToBeDeleted)
            { this.AdminData = null; if (objectToBeDeleted != null) return; }
         if (objectToBeDeleted == null ||  Introduction == objectToBeDeleted)
            { this.Introduction = null; if (objectToBeDeleted != null) return; }
         // The 'as' cast yields null for an object that is not an IAnnotation, so Contains is then
         // asked about null rather than the object itself.
         if(objectToBeDeleted == null ||  this.Annotations.Contains(objectToBeDeleted as IAnnotation))
            ((IAutosarObjectBase) this.Annotations).DeleteChild(objectToBeDeleted);
         else 
         throw new ArgumentOutOfRangeException("The object to be deleted is not a child of the given parent.");
      }
      #endregion

      #region IXmlFormat implementation

      #region XML writing

      public override void WriteElementsAsXml(XmlWriter xmlWriter)
      {
         base.WriteElementsAsXml(xmlWriter);
         // The backing fields are tested, not the properties; a null setting writes no element,
         // and the order is ALGORITHM-FAMILY, ALGORITHM-MODE, CRYPTO-KEY-DESCRIPTION,
         // MAXIMUM-KEY-LENGTH after whatever the base wrote.
         if (_algorithmFamily != null)
         {
            xmlWriter.WriteStartElement("ALGORITHM-FAMILY", XmlFormatHelpers.ArNamespaceUrl);
            xmlWriter.WriteString(this.AlgorithmFamily);
            xmlWriter.WriteEndElement();
         }
         if (_algorithmMode != null)
         {
            xmlWriter.WriteStartElement("ALGORITHM-MODE", XmlFormatHelpers.ArNamespaceUrl);
            xmlWriter.WriteString(this.AlgorithmMode);
            xmlWriter.WriteEndElement();
         }
         if (_cryptoKeyDescription != null)
         {
            xmlWriter.WriteStartElement("CRYPTO-KEY-DESCRIPTION", XmlFormatHelpers.ArNamespaceUrl);
            xmlWriter.WriteString(this.CryptoKeyDescription);
            xmlWriter.WriteEndElement();
         }
         if (_maximumKeyLength != null)
         {
            xmlWriter.WriteStartElement("MAXIMUM-KEY-LENGTH", XmlFormatHelpers.ArNamespaceUrl);
            xmlWriter.WriteString(this.MaximumKeyLength);
            xmlWriter.WriteEndElement();
         }
      }

      #endregion

      #region XML reading

      public override void ReadElementsFromXml(XmlReader xmlReader)
      {
         base.ReadElementsFromXml(xmlReader);
         // The four checks run once each, in the order the writer uses; an element that appears
         // out of that order is not consumed here and remains the reader's current node when this
         // method returns.
         if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "ALGORITHM-FAMILY")
         {
            // For an empty element the setting keeps its earlier value; otherwise the reader moves
            // to the text node, CheckTextNode inspects it, and ReadContentAsString reads the text
            // and leaves the reader on the end tag.
            if (!xmlReader.IsEmptyElement)
            {
               xmlReader.Read();
               XmlFormatUtilities.CheckTextNode(xmlReader, this, "ALGORITHM-FAMILY");
               this.AlgorithmFamily = xmlReader.ReadContentAsString();
            }
            // Moves past the end tag, or past the self-closing element, so the next check sees the
            // following sibling.
            xmlReader.Read();
         }
         if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "ALGORITHM-MODE")
         {
            if (!xmlReader.IsEmptyElement)
            {
               xmlReader.Read();
               XmlFormatUtilities.CheckTextNode(xmlReader, this, "ALGORITHM-MODE");
               this.AlgorithmMode = xmlReader.ReadContentAsString();
            }
            xmlReader.Read();
         }
         if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "CRYPTO-KEY-DESCRIPTION")
         {
            if (!xmlReader.IsEmptyElement)
            {
               xmlReader.Read();
               XmlFormatUtilities.CheckTextNode(xmlReader, this, "CRYPTO-KEY-DESCRIPTION");
               this.CryptoKeyDescription = xmlReader.ReadContentAsString();
            }
            xmlReader.Read();
         }
         if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "MAXIMUM-KEY-LENGTH")
         {
            if (!xmlReader.IsEmptyElement)
            {
               xmlReader.Read();
               XmlFormatUtilities.CheckTextNode(xmlReader, this, "MAXIMUM-KEY-LENGTH");
               // Goes through the setter, so a value read from XML that fails the positive-integer
               // check is reported to the validator but still kept.
               this.MaximumKeyLength = xmlReader.ReadContentAsString();
            }
            xmlReader.Read();
         }
      }
      #endregion
      #endregion
   }
}

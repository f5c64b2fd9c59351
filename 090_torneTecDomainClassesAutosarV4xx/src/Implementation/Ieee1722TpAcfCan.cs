/*
 * Models a CAN bus carried over IEEE 1722 ACF. It holds a lazily created collection of ACF parts,
 * a bus id string, an optional variation point, and an optional message type whose presence is
 * tracked by a separate flag. The same state is reachable in several ways: typed properties,
 * name-based get, set and delete that ask the base class first, short-name lookup across children,
 * a depth-limited visitor walk, and XML writing and reading. XML elements follow the base class's
 * elements in the fixed order ACF-PARTS, BUS-ID, VARIATION-POINT, MESSAGE-TYPE. Reading expects
 * that same order, because each element is checked once in sequence. The static type descriptor is
 * built on first use and then reused.
 */
using torneTec.DomainClasses.Autosar.Foundation;
using torneTec.DomainClasses.Autosar.Foundation.Implementation;
using System;

namespace torneTec.DomainClasses.Autosar.V4xx.Implementation
{
   public  class Ieee1722TpAcfCan : AutosarIdentifiableObject, torneTec.DomainClasses.Autosar.Foundation.IAutosarObject, torneTec.DomainClasses.Autosar.Foundation.IAutosarObjectBase, System.IComparable, torneTec.DomainClasses.Autosar.Foundation.IXmlFormat,   IIdentifiable,   torneTec.DomainClasses.Autosar.Foundation.IAutosarReferrableObject,   IReferrable,   IMultilanguageReferrable,   IIeee1722TpAcfBus,   IHasVariationPoint,   IIeee1722TpAcfCan,   IIeee1722TpAcfConnection_AcfTransportedBus   
   {
      #region Constructors

      /// <summary>
      /// Each constructor only forwards to the base. No field of this class is set, so AcfParts is
      /// created on first access and MessageType starts unset.
      /// </summary>
      public Ieee1722TpAcfCan()
         : base()
      {
      }


      public Ieee1722TpAcfCan(torneTec.DomainClasses.Autosar.Foundation.IAutosarObjectBase parent)
         : base (parent)
      {
      }

      public Ieee1722TpAcfCan(string shortName) 
         : base(shortName)
      {
      }

      #endregion

      #region Properties

     
      /// <summary>
      /// The collection is built on first read with this object as its owner, so callers never
      /// receive null and can call Count, Add or Clear directly.
      /// </summary>
      public IIeee1722TpAcfBus_AcfPartsCollection AcfParts
      {
         get
         {
            if (_acfParts == null)
            {
               _acfParts = new Ieee1722TpAcfBus_AcfPartsCollection(this);
            }
            return _acfParts;
         }
      }



      public string BusId
      {
         get
         {       
            return _busId;
         }
         set
         {
            // A value that fails the positive-integer facet check is reported to the validator but
            // is still stored. Invalid ids are kept and flagged, not rejected.
            if (DomainClassHelpers.CheckPositiveIntegerFacets(value) == false)
            {
               FoundationMain.Validator.SubmitMessage(this, FoundationMain.ValidatorFactory.CreatePatternConstraintFailedEventArgs(ElementPath, "BusId", value, null));
            }

            _busId = value;
         }
      }




      public IVariationPoint VariationPoint
      {
         get
         {       
            return _variationPoint;
         }
         set
         {
            _variationPoint = value;

            // Only a non-null value is re-parented to this object. Assigning null just clears the
            // field.
            if (value != null)
            {
               ((IAutosarObjectBase)(value)).ParentElement = this;
            }
         }
      }
    

      public Ieee1722TpAcfCanMessageTypeEnum MessageType
      {
         get
         {
            // Reading an unset message type throws. Callers such as GetPropertyValue and
            // WriteElementsAsXml test HasMessageType first.
            if (HasMessageType == false)
            {
               throw new AutosarPropertyValueNotSetException("Getter for optional property 'Ieee1722TpAcfCan.MessageType' failed. A value must be assigned first.");
            }
            return _messageType;
         }
         set
         {
            _messageType = value;
            // Setting any value, including the enum's default, marks the property as present, so
            // it will be written to XML.
            HasMessageType = true;
         }
      }

      /// <summary>
      /// Setting this to false clears the property without resetting _messageType. The getter then
      /// hides the stale value by throwing.
      /// </summary>
      public bool HasMessageType
      {
         get { return _hasMessageType; }
         set { _hasMessageType = value; }
      }

      public override IAutosarReferrableObject this[string shortName]
      {
         get
         {
            // Children are searched in a fixed order: AcfParts, Desc, AdminData, Introduction,
            // Annotations, then VariationPoint. The first non-null match wins, so a part named
            // like an annotation shadows it. Null is returned when nothing matches.
            IAutosarReferrableObject referrableObject;
            referrableObject = AcfParts[shortName];
            if (referrableObject != null) { return referrableObject; }
            if (Desc != null)
            {
               referrableObject = Desc[shortName];
               if (referrableObject != null) { return referrableObject; }
            }
            if (AdminData != null)
            {
               referrableObject = AdminData[shortName];
               if (referrableObject != null) { return referrableObject; }
            }
            if (Introduction != null)
            {
               referrableObject = Introduction[shortName];
               if (referrableObject != null) { return referrableObject; }
            }
            referrableObject = Annotations[shortName];
            if (referrableObject != null) { return referrableObject; }
            if (VariationPoint != null)
            {
               referrableObject = VariationPoint[shortName];
               if (referrableObject != null) { return referrableObject; }
            }

            return null;
         }
      }


      #endregion



      #region Factory Methods

      public IVariationPoint CreateVariationPoint()
      {
         // Goes through the VariationPoint setter, so the new object is parented to this one and
         // any previous variation point is replaced.
         VariationPoint = V4xxMain.Factory.CreateVariationPoint();
         return VariationPoint;
      }


      #endregion

      #region Visitor

      public override void AcceptVisitor(IVisitor visitor, string role = null)
      {
         // A deleted object is skipped together with its whole subtree, so children marked by
         // DeleteChild are never visited through it.
         if (IsDeleted)
         {
            return;
         }

         visitor.Visit(this, role);

         // Children are visited one level deeper, and only while CurrentLevel <= MaxLevel.
         // Example: entering at level 0 with MaxLevel 0 visits this object, raises the level to 1,
         // skips every child because 1 <= 0 fails, and restores 0.
         visitor.CurrentLevel ++;
         if (visitor.CurrentLevel <= visitor.MaxLevel &&  ShortNameFragments.Count > 0)
         {
            ((IAutosarObjectBase)ShortNameFragments).AcceptVisitor(visitor, "ShortNameFragments");
         }
         if (visitor.CurrentLevel <= visitor.MaxLevel && LongName != null)
         {
            ((IAutosarObjectBase)LongName).AcceptVisitor(visitor, "LongName");
         }
         if (visitor.CurrentLevel <= visitor.MaxLevel && Desc != null)
         {
            ((IAutosarObjectBase)Desc).AcceptVisitor(visitor, "Desc");
         }
         if (visitor.CurrentLevel <= visitor.MaxLevel && AdminData != null)
         {
            ((IAutosarObjectBase)AdminData).AcceptVisitor(visitor, "AdminData");
         }
         if (visitor.CurrentLevel <= visitor.MaxLevel && Introduction != null)
         {
            ((IAutosarObjectBase)Introduction).AcceptVisitor(visitor, "Introduction");
         }
         if (visitor.CurrentLevel <= visitor.MaxLevel &&  Annotations.Count > 0)
         {
            ((IAutosarObjectBase)Annotations).AcceptVisitor(visitor, "Annotations");
         }
         if (visitor.CurrentLevel <= visitor.MaxLevel &&  AcfParts.Count > 0)
         {
            ((IAutosarObjectBase)AcfParts).AcceptVisitor(visitor, "AcfParts");
         }
         if (visitor.CurrentLevel <= visitor.MaxLevel && VariationPoint != null)
         {
            ((IAutosarObjectBase)VariationPoint).AcceptVisitor(visitor, "VariationPoint");
         }
         // Restoring the level keeps siblings visited after this object at the same depth.
         visitor.CurrentLevel --;
      }

      #endregion

      #region TypeDescriptor

      public static new ITypeDescriptor TypeDescriptor
      {
         get
         {
            // The descriptor is built once and cached in a static field. The property descriptors
            // are taken from the interface helpers' descriptors, so the names used here must match
            // theirs.
            if (_typeDescriptor == null)
            {
               _typeDescriptor = new TypeDescriptor(typeof(Ieee1722TpAcfCan));
               _typeDescriptor.XsdName = "IEEE-1722-TP-ACF-CAN";
               _typeDescriptor.QualifiedName = "IEEE1722TpAcfCan";
               _typeDescriptor.Description = "ACF IEEE1722Tp bus used for CAN transport. [LifeCycleStatus = CANDIDATE!!!]";
               _typeDescriptor.RecommendedPackage = "IEEE1722TpConnections";
               _typeDescriptor.BaseTypeDescriptor = AutosarIdentifiableObject.TypeDescriptor;
               _typeDescriptor.LifeCycleStatus = "candidate";
               _typeDescriptor.RealizedInterfaceDescriptors.Add(IIeee1722TpAcfCanHelper.TypeDescriptor);
               _typeDescriptor.RealizedInterfaceDescriptors.Add(IIeee1722TpAcfBusHelper.TypeDescriptor);
               _typeDescriptor.RealizedInterfaceDescriptors.Add(IIdentifiableHelper.TypeDescriptor);
               _typeDescriptor.RealizedInterfaceDescriptors.Add(IMultilanguageReferrableHelper.TypeDescriptor);
               _typeDescriptor.RealizedInterfaceDescriptors.Add(IReferrableHelper.TypeDescriptor);
               _typeDescriptor.RealizedInterfaceDescriptors.Add(IAutosarReferrableObjectHelper.TypeDescriptor);
               _typeDescriptor.RealizedInterfaceDescriptors.Add(IAutosarObjectHelper.TypeDescriptor);
               _typeDescriptor.RealizedInterfaceDescriptors.Add(IHasVariationPointHelper.TypeDescriptor);
               _typeDescriptor.PropertyDescriptors.Add(IIeee1722TpAcfBusHelper.TypeDescriptor.PropertyDescriptors["AcfParts"]);
               _typeDescriptor.PropertyDescriptors.Add(IIeee1722TpAcfBusHelper.TypeDescriptor.PropertyDescriptors["BusId"]);
               _typeDescriptor.PropertyDescriptors.Add(IHasVariationPointHelper.TypeDescriptor.PropertyDescriptors["VariationPoint"]);
               _typeDescriptor.PropertyDescriptors.Add(IIeee1722TpAcfCanHelper.TypeDescriptor.PropertyDescriptors["MessageType"]);
            }
            return _typeDescriptor;
         }
      }

      public override ITypeDescriptor GetTypeDescriptor()
      {
         return TypeDescriptor;
      }
   
      #endregion

      #region IAutosarObject

      public override object GetPropertyValue(string propertyName, ref bool found)
      {
         // The base class handles its own properties first. Only names it does not report as found
         // are matched here.
         object result = base.GetPropertyValue(propertyName, ref found);
         if (found)
         {
            return result;
         }

         switch (propertyName)
         {
            
            case "AcfParts"  :
               found = true;
               return AcfParts;
               
            case "BusId"  :
               found = true;
               return BusId;
               
            case "VariationPoint"  :
               found = true;
               return VariationPoint;
               
            case "MessageType"  :
               found = true;
               // An unset message type is returned as null instead of triggering the getter's
               // exception.
               return HasMessageType ? (object)(MessageType) : null;
            
            default:
               found = false;
               return null;
         }
      }



      public override bool SetPropertyValue(string propertyName, object value)
      {
         // The base class gets first chance; true means it consumed the name.
         if (base.SetPropertyValue(propertyName, value))
         {
            return true;
         }

         switch (propertyName)
         {
            case "AcfParts":
               // The parts are replaced, not merged. The value must be an enumerable of parts;
               // anything else makes the as-cast yield null and the foreach then throws.
               AcfParts.Clear();
               foreach (IIeee1722TpAcfBus_AcfPart acfParts in (value as System.Collections.Generic.IEnumerable<IIeee1722TpAcfBus_AcfPart>))
               {
                  AcfParts.Add(acfParts);
               }
               return true;

            case "BusId":
               // A non-string value becomes null through the as-cast, which clears the id. A
               // string still goes through the facet check in the setter.
               BusId = value as string;
               return true;

            case "VariationPoint":
               VariationPoint = value as IVariationPoint;
               return true;

            case "MessageType":
               // Null means unset and clears the flag. Any other value is cast to the message type
               // enum.
               if (value == null)
               {
                  HasMessageType = false;
               }
               else
               {
                  MessageType = (Ieee1722TpAcfCanMessageTypeEnum)value;
               }
               return true;

            default:
               return false;
         }
         return false;
      }

      /// <summary>
      /// A null argument deletes every child. A non-null object is deleted from the member that holds it.
      /// </summary>
      public override void DeleteChild(IAutosarObjectBase objectToBeDeleted)
      {
         // The target first deletes all of its own children and is marked deleted, so visitors
         // skip it afterwards.
         if (objectToBeDeleted != null) { objectToBeDeleted.DeleteChild(null); objectToBeDeleted.IsDeleted = true; }

         // With a null argument, every branch runs and every child member is cleared. A non-null
         // argument stops at the first member that holds it.
         if (objectToBeDeleted == null || ShortNameFragments.Contains(objectToBeDeleted as IShortNameFragment))
         {
            ShortNameFragments.DeleteChild(objectToBeDeleted); if (objectToBeDeleted != null) return;
         }
         if (objectToBeDeleted == null || LongName == objectToBeDeleted)
         {
            LongName = null; if (objectToBeDeleted != null) return;
         }
         if (objectToBeDeleted == null || Desc == objectToBeDeleted)
         {
            Desc = null; if (objectToBeDeleted != null) return;
         }
         if (objectToBeDeleted == null || AdminData == objectToBeDeleted)
         {
            AdminData = null; if (objectToBeDeleted != null) return;
         }
         if (objectToBeDeleted == null || Introduction == objectToBeDeleted)
         {
            Introduction = null; if (objectToBeDeleted != null) return;
         }
         if (objectToBeDeleted == null || Annotations.Contains(objectToBeDeleted as IAnnotation))
         {
            Annotations.DeleteChild(objectToBeDeleted); if (objectToBeDeleted != null) return;
         }
         if (objectToBeDeleted == null || AcfParts.Contains(objectToBeDeleted as IIeee1722TpAcfBus_AcfPart))
         {
            AcfParts.DeleteChild(objectToBeDeleted); if (objectToBeDeleted != null) return;
         }
         if (objectToBeDeleted == null || VariationPoint == objectToBeDeleted)
         {
            // This branch always returns, which ends the null case. A non-null object found in no
            // member reaches the exception.
            VariationPoint = null; return;
         }
         throw new ArgumentOutOfRangeException("The object to be deleted is not a child of the given parent.");
      }

      #endregion  

      #region IXmlFormat

      public override void WriteElementsAsXml(System.Xml.XmlWriter xmlWriter)
      {
         // Base elements are written before this class's elements, matching the order
         // ReadElementsFromXml consumes them in.
         base.WriteElementsAsXml(xmlWriter);

         if (AcfParts.Count > 0)
         {
            xmlWriter.WriteStartElement("ACF-PARTS", torneTec.DomainClasses.Autosar.V4xx.Implementation.XmlFormatHelpers.ArNamespaceUrl);

            // Each outer pass writes a run of consecutive CAN parts and then a run of LIN parts.
            // Example: CAN, LIN, CAN takes two passes, and the parts keep their collection order.
            System.Collections.Generic.IEnumerator<IIeee1722TpAcfBus_AcfPart> enumerator = AcfParts.GetEnumerator();
            bool hasCurrent = enumerator.MoveNext();
            while (hasCurrent)
            {
               hasCurrent = false;

               while (enumerator.Current is IIeee1722TpAcfCanPart)
               {
                  IIeee1722TpAcfCanPart tmp = (IIeee1722TpAcfCanPart)enumerator.Current;
                  xmlWriter.WriteStartElement("IEEE-1722-TP-ACF-CAN-PART", torneTec.DomainClasses.Autosar.V4xx.Implementation.XmlFormatHelpers.ArNamespaceUrl);

                  ((IXmlFormat)tmp).WriteAsXml(xmlWriter);
                  xmlWriter.WriteEndElement();
                  hasCurrent = enumerator.MoveNext();
               }

               while (enumerator.Current is IIeee1722TpAcfLinPart)
               {
                  IIeee1722TpAcfLinPart tmp = (IIeee1722TpAcfLinPart)enumerator.Current;
                  xmlWriter.WriteStartElement("IEEE-1722-TP-ACF-LIN-PART", torneTec.DomainClasses.Autosar.V4xx.Implementation.XmlFormatHelpers.ArNamespaceUrl);

                  ((IXmlFormat)tmp).WriteAsXml(xmlWriter);
                  xmlWriter.WriteEndElement();
                  hasCurrent = enumerator.MoveNext();
               }
            }
            xmlWriter.WriteEndElement();
         }

         // Only a null id is omitted. An empty string still produces an empty BUS-ID element.
         if (_busId != null)
         {
            xmlWriter.WriteStartElement("BUS-ID", torneTec.DomainClasses.Autosar.V4xx.Implementation.XmlFormatHelpers.ArNamespaceUrl);
            xmlWriter.WriteString(BusId);
            xmlWriter.WriteEndElement();
         }

         if (VariationPoint != null)
         {
            xmlWriter.WriteStartElement("VARIATION-POINT", torneTec.DomainClasses.Autosar.V4xx.Implementation.XmlFormatHelpers.ArNamespaceUrl);
            ((IXmlFormat)(VariationPoint)).WriteAsXml(xmlWriter);
            xmlWriter.WriteEndElement();
         }
         if (HasMessageType)
         {
            xmlWriter.WriteStartElement("MESSAGE-TYPE", torneTec.DomainClasses.Autosar.V4xx.Implementation.XmlFormatHelpers.ArNamespaceUrl);
            // Underscores in the enum name become hyphens. Reading reverses this before parsing.
            xmlWriter.WriteString(MessageType.ToString().Replace("_", "-"));
            xmlWriter.WriteEndElement();
         }
      }

      public override void ReadElementsFromXml(System.Xml.XmlReader xmlReader)
      {
         // Each element below is tested once, in the order it is written. An absent element leaves
         // the matching value unchanged, and an element out of order is not consumed here.
         base.ReadElementsFromXml(xmlReader);



         if (xmlReader.NodeType == System.Xml.XmlNodeType.Element && xmlReader.LocalName == "ACF-PARTS")
         {
            // An empty ACF-PARTS element has no children and is passed over by the Read after this
            // block.
            if (xmlReader.IsEmptyElement == false)
            {
               xmlReader.Read();

               while (true)
               {
                  if (xmlReader.NodeType == System.Xml.XmlNodeType.Element)
                  {
                     // A new part is added to the collection before its content is read. Read then
                     // moves past the part's end tag.
                     if (xmlReader.LocalName == "IEEE-1722-TP-ACF-CAN-PART")
                     {
                        ((IXmlFormat)(AcfParts.AddNewIeee1722TpAcfCanPart())).ReadFromXml(xmlReader);
                        xmlReader.Read();
                        continue;
                     }
                     if (xmlReader.LocalName == "IEEE-1722-TP-ACF-LIN-PART")
                     {
                        ((IXmlFormat)(AcfParts.AddNewIeee1722TpAcfLinPart())).ReadFromXml(xmlReader);
                        xmlReader.Read();
                        continue;
                     }
                  }
                  else if (xmlReader.NodeType == System.Xml.XmlNodeType.EndElement && xmlReader.LocalName == "ACF-PARTS")
                  {
                     break;
                  }
                  XmlFormatUtilities.HandleUnexpectedXmlNode(xmlReader, this, "ACF-PARTS");
               }

            }
            // Moves past the end tag, or past the empty element.
            xmlReader.Read();
         }



         if (xmlReader.NodeType == System.Xml.XmlNodeType.Element && xmlReader.LocalName == "BUS-ID")
         {
            if (xmlReader.IsEmptyElement == false)
            {
               xmlReader.Read();
               XmlFormatUtilities.CheckTextNode(xmlReader, this, "BUS-ID");

               // Assigned through the property, so ids read from XML go through the same facet
               // check as ids set in code.
               BusId = xmlReader.ReadContentAsString();
            }
            xmlReader.Read();
         }
         if (xmlReader.NodeType == System.Xml.XmlNodeType.Element && xmlReader.LocalName == "VARIATION-POINT")
         {
            // CreateVariationPoint already stores the new object, so this assignment stores the
            // same instance again.
            VariationPoint = CreateVariationPoint();
            ((IXmlFormat)(VariationPoint)).ReadFromXml(xmlReader);
            xmlReader.Read();
         }
         if (xmlReader.NodeType == System.Xml.XmlNodeType.Element && xmlReader.LocalName == "MESSAGE-TYPE")
         {
            if (xmlReader.IsEmptyElement == false)
            {
               xmlReader.Read();
               XmlFormatUtilities.CheckTextNode(xmlReader, this, "MESSAGE-TYPE");

               Ieee1722TpAcfCanMessageTypeEnum e;
               // If parsing fails, MessageType is not assigned and keeps its prior state.
               if (XmlFormatUtilities.TryParseEnum(xmlReader.ReadContentAsString().Replace("-", "_"), out e, this, "MessageType")) { MessageType = e; }
            }
            xmlReader.Read();
         }
      }

      #endregion
      /// <summary>
      /// Null until AcfParts is first read. Use the property, not this field.
      /// </summary>
      private IIeee1722TpAcfBus_AcfPartsCollection _acfParts;
      private string _busId;
      private IVariationPoint _variationPoint;
      /// <summary>
      /// Meaningful only while _hasMessageType is true.
      /// </summary>
      private Ieee1722TpAcfCanMessageTypeEnum _messageType;
      private bool _hasMessageType;

      /// <summary>
      /// Shared by all instances and filled on first access to TypeDescriptor.
      /// </summary>
      private static ITypeDescriptor _typeDescriptor ;
   }
}

/*
 * Models one LIN part carried on an IEEE 1722 TP ACF bus as an AUTOSAR identifiable element,
 * holding an optional collection trigger, an optional variation point, a LIN identifier string and
 * a reference to a PDU triggering. Values can be set through the typed properties, through the
 * name-based GetPropertyValue and SetPropertyValue pair, or by ReadElementsFromXml, and the
 * name-based and XML paths assign through the same property setters as typed code. After the base
 * class's members, this class handles its own members in one fixed order (collection trigger,
 * variation point, LIN identifier, SDU reference) when writing XML, reading XML, looking up
 * properties and visiting. The type descriptor is built on first use and shared by all instances.
 */
using torneTec.DomainClasses.Autosar.Foundation.Validation;
using System;
using System.ComponentModel;
using System.Diagnostics.CodeAnalysis;
using System.Linq;
using System.Xml;
using System.Xml.Serialization;
using torneTec.DomainClasses.Autosar.V4xx;
using torneTec.DomainClasses.Autosar.Foundation;
using torneTec.DomainClasses.Autosar.Foundation.Implementation;

namespace torneTec.DomainClasses.Autosar.V4xx.Implementation
{
   /// <summary>
   /// Identity, descriptions, admin data and annotations come from AutosarIdentifiableObject; this
   /// class adds the bus-part and variation-point members.
   /// </summary>
   public class Ieee1722TpAcfLinPart : AutosarIdentifiableObject, 
								IIeee1722TpAcfLinPart, 
								IIeee1722TpAcfBusPart, 
								IIeee1722TpAcfBus_AcfPart, 
								IHasVariationPoint
   {
      /// <summary>
      /// An enum field cannot be null, so whether a trigger is present is tracked separately in
      /// _hasCollectionTrigger.
      /// </summary>
      private PduCollectionTriggerEnum _collectionTrigger; 
      private bool _hasCollectionTrigger; 
      private IVariationPoint _variationPoint; 
      private string _linIdentifier; 
      /// <summary>
      /// Created lazily by the SduRef getter and not replaced anywhere in this class.
      /// </summary>
      private IPduTriggeringObjectRef _sduRef; 
      
      /// <summary>
      /// Shared by all instances and filled on the first read of TypeDescriptor.
      /// </summary>
      private static ITypeDescriptor _typeDescriptor;
      
      /// <summary>
      /// The default constructor.
      /// </summary>
      public Ieee1722TpAcfLinPart()
      {
      }

      /// <summary>
      /// The parent constructor.
      /// </summary>
      /// <param name="parent">The parent.</param>
      public Ieee1722TpAcfLinPart(IAutosarObjectBase parent) : base(parent)
      {
      }

      /// <summary>
      /// The short name constructor.
      /// </summary>
      /// <param name="shortName">The short name.</param>
      public Ieee1722TpAcfLinPart(string shortName) : base(shortName)
      {
      }

      [Category(@"Autosar_Optional")]
      [CollectionTriggerAttribute()]
						
      public PduCollectionTriggerEnum CollectionTrigger 
      { 
         get 
         {
            // Reading before any assignment, or after HasCollectionTrigger was set to false,
            // throws instead of returning the enum's default value.
            if (!HasCollectionTrigger)
            {
               throw new AutosarPropertyValueNotSetException("Getter for optional property 'Ieee1722TpAcfLinPart.CollectionTrigger' failed. A value must be assigned first."); 
            }
            
            return _collectionTrigger;
         }
         
         set 
         {
            _collectionTrigger = value; 
            // Any assignment, even of the enum's default value, marks the trigger as present for
            // the getter, GetPropertyValue and WriteElementsAsXml.
            HasCollectionTrigger = true;
         }
      } 
      
      public bool HasCollectionTrigger 
      { 
         get 
         {
            return _hasCollectionTrigger;
         }
         
         set 
         {
            // Setting false hides the stored value without resetting it; setting true without a
            // prior assignment exposes the enum's default value.
            _hasCollectionTrigger = value;
         }
      } 
      
      [Containment()]
						
      public IVariationPoint VariationPoint
      {
         get
         {
            return _variationPoint;
         }
         
         set
         {
            _variationPoint = value;
            // Links the new child back to this element; a null assignment only clears the field.
            if (value != null)
            {
               value.ParentElement = this;
            }
         }
      }
      
      [Category(@"Autosar_Mandatory")]
						
      public string LinIdentifier
      {
         get 
         {
            return _linIdentifier;
         }
         
         set 
         {
            // A failed facet check only submits a validator message; the value is still stored
            // below and is later written back to XML.
            if(!DomainClassHelpers.CheckPositiveIntegerFacets(value))
            {
               (FoundationMain.Validator as IValidator).SubmitMessage(this, FoundationMain.ValidatorFactory.CreatePatternConstraintFailedEventArgs(ElementPath, "LinIdentifier", value, null));
            }

            _linIdentifier = value;
         }
      }
      
      public IPduTriggeringObjectRef SduRef 
      { 
         get 
         {
            // The first access creates an empty reference owned by this element, so the getter
            // never returns null.
            if (_sduRef == null)
            {
               _sduRef = new PduTriggeringObjectRef(this);
            }
	
            return _sduRef;
         }
      }

      /// <summary>
      /// Indexer to retrieve shortName-children.
      /// </summary>
      public override IAutosarReferrableObject this[string shortName]
      {
         get
         {
            IAutosarReferrableObject foundItem;

            // Children are searched in a fixed order and the first non-null hit wins.
            foundItem = Desc?[shortName];

            if (foundItem != null)
            {
               return foundItem;
            }

            foundItem = AdminData?[shortName];

            if (foundItem != null)
            {
               return foundItem;
            }

            foundItem = Introduction?[shortName];

            if (foundItem != null)
            {
               return foundItem;
            }

            foundItem = Annotations[shortName];

            if (foundItem != null)
            {
               return foundItem;
            }

            foundItem = VariationPoint?[shortName];

            if (foundItem != null)
            {
               return foundItem;
            }
            // No child has the name; ShortNameFragments and LongName are not searched here.
            return null;
         }
      }

      /// <summary>
      /// Creates a new instance of type IVariationPoint.
      /// </summary>
      public IVariationPoint CreateVariationPoint()
      {
         // Assigns through the VariationPoint setter, so any existing variation point is replaced
         // and the new one gets this element as its parent.
         VariationPoint = V4xxMain.Factory.CreateVariationPoint();
         return VariationPoint;
      }

      /// <summary>
      /// Visitor pattern support.
      /// </summary>
      /// <param name="visitor">Visitor instance.</param>
      /// <param name="role">The role oft the element, if available.</param>
      public override void AcceptVisitor(IVisitor visitor, string role = null)
      {
         // A deleted element is skipped together with its whole subtree, and CurrentLevel is not
         // changed.
         if (IsDeleted)
            return;

         visitor.Visit(this, role);

         // Children are visited one level deeper. For example, with CurrentLevel 0 and MaxLevel 0,
         // this element is visited, the level becomes 1, and every child check below fails.
         visitor.CurrentLevel++;

         if (visitor.CurrentLevel <= visitor.MaxLevel && ShortNameFragments.Count > 0)
         {
            ShortNameFragments.AcceptVisitor(visitor, "ShortNameFragments");
         }

         if (visitor.CurrentLevel <= visitor.MaxLevel && LongName != null)
         {
            LongName.AcceptVisitor(visitor, "LongName");
         }

         if (visitor.CurrentLevel <= visitor.MaxLevel && Desc != null)
         {
            Desc.AcceptVisitor(visitor, "Desc");
         }

         if (visitor.CurrentLevel <= visitor.MaxLevel && AdminData != null)
         {
            AdminData.AcceptVisitor(visitor, "AdminData");
         }

         if (visitor.CurrentLevel <= visitor.MaxLevel && Introduction != null)
         {
            Introduction.AcceptVisitor(visitor, "Introduction");
         }

         if (visitor.CurrentLevel <= visitor.MaxLevel && Annotations.Count > 0)
         {
            Annotations.AcceptVisitor(visitor, "Annotations");
         }

         if (visitor.CurrentLevel <= visitor.MaxLevel && VariationPoint != null)
         {
            VariationPoint.AcceptVisitor(visitor, "VariationPoint");
         }

         // The SduRef getter creates the reference on demand, so this test always passes and
         // visiting creates the reference if it did not exist yet.
         if (visitor.CurrentLevel <= visitor.MaxLevel && SduRef != null)
         {
            SduRef.AcceptVisitor(visitor, "SduRef");
         }

         // Restores the level so that siblings visited after this element start at the same depth.
         visitor.CurrentLevel--;
      }
      
      /// <summary>
      /// This property describes the characteristics of the implementation that realizes this instances DomainClass.
      /// </summary>
      public static ITypeDescriptor TypeDescriptor
      {
         get
         {
            if (_typeDescriptor == null)
            {
               _typeDescriptor = new torneTec.DomainClasses.Autosar.Foundation.Implementation.TypeDescriptor(typeof(Ieee1722TpAcfLinPart)); 
               _typeDescriptor.XsdName = @"IEEE-1722-TP-ACF-LIN-PART"; 
               _typeDescriptor.QualifiedName = @"IEEE1722TpAcfLinPart"; 
               _typeDescriptor.Description = @"Definition of one LIN part transported over the IEEE1722Tp channel. [LifeCycleStatus = CANDIDATE!!!]"; 
               _typeDescriptor.BaseTypeDescriptor = AutosarIdentifiableObject.TypeDescriptor; 
               _typeDescriptor.LifeCycleStatus = @"candidate"; 
 
               _typeDescriptor.RealizedInterfaceDescriptors.Add(IIeee1722TpAcfLinPartHelper.TypeDescriptor);
               _typeDescriptor.RealizedInterfaceDescriptors.Add(IIeee1722TpAcfBusPartHelper.TypeDescriptor);
               _typeDescriptor.RealizedInterfaceDescriptors.Add(IIdentifiableHelper.TypeDescriptor);
               _typeDescriptor.RealizedInterfaceDescriptors.Add(IMultilanguageReferrableHelper.TypeDescriptor);
               _typeDescriptor.RealizedInterfaceDescriptors.Add(IReferrableHelper.TypeDescriptor);
               _typeDescriptor.RealizedInterfaceDescriptors.Add(IAutosarReferrableObjectHelper.TypeDescriptor);
               _typeDescriptor.RealizedInterfaceDescriptors.Add(IAutosarObjectHelper.TypeDescriptor);
               _typeDescriptor.RealizedInterfaceDescriptors.Add(IHasVariationPointHelper.TypeDescriptor);
               // Property descriptors are reused from the interface helpers, in the same order as
               // the XML elements.
               _typeDescriptor.PropertyDescriptors.Add(IIeee1722TpAcfBusPartHelper.TypeDescriptor.PropertyDescriptors[@"CollectionTrigger"]);
               _typeDescriptor.PropertyDescriptors.Add(IHasVariationPointHelper.TypeDescriptor.PropertyDescriptors[@"VariationPoint"]);
               _typeDescriptor.PropertyDescriptors.Add(IIeee1722TpAcfLinPartHelper.TypeDescriptor.PropertyDescriptors[@"LinIdentifier"]);
               _typeDescriptor.PropertyDescriptors.Add(IIeee1722TpAcfLinPartHelper.TypeDescriptor.PropertyDescriptors[@"SduRef"]);
            }
            return _typeDescriptor;
         }
      }

      public override ITypeDescriptor GetTypeDescriptor()
      {
         return TypeDescriptor;
      }

      /// <summary>
      /// See <see cref="IAutosarObject.GetPropertyValue"/>.
      /// </summary>
      public override object GetPropertyValue(string propertyName, ref bool found)
      {
         // Base properties take precedence; this class's four names are checked only when the base
         // does not recognize the name.
         object result = base.GetPropertyValue(propertyName, ref found);
         
         if (found)
         {
            return result;
         }
         
         if (propertyName == @"CollectionTrigger")
         {
            found = true;
            
            // Returns null for an unset trigger rather than letting the getter throw.
            if (HasCollectionTrigger)
            {
               return CollectionTrigger;
            }
            
            return null;
         }

         if (propertyName == @"VariationPoint")
         {
            found = true;
            return VariationPoint;
         }

         if (propertyName == @"LinIdentifier")
         {
            found = true;
            return LinIdentifier;
         }

         if (propertyName == @"SduRef")
         {
            found = true;
            return SduRef;
         }

         // Unknown names report found as false, which lets callers tell them apart from known
         // properties whose value is null.
         found = false;
         return null;
      }

      public override bool SetPropertyValue(string propertyName, object value)
      {
         // Base properties are tried first; true means the base handled the name.
         if (base.SetPropertyValue(propertyName, value))
         {
            return true;
         }

         if (propertyName == @"CollectionTrigger")
         {
            // Null marks the trigger as absent; the old enum value stays in the field but is
            // hidden.
            if (value == null)
            {
               HasCollectionTrigger = false;
               return true;
            }
            
            // A non-null value must unbox to PduCollectionTriggerEnum; other types throw
            // InvalidCastException.
            CollectionTrigger = (PduCollectionTriggerEnum) value;
            return true;
         }

         if (propertyName == @"VariationPoint")
         {
            // A value of another type becomes null through as, which clears the variation point
            // instead of failing.
            VariationPoint = value as IVariationPoint;
            return true;
         }

         if (propertyName == @"LinIdentifier")
         {
            // A non-string value becomes null and still passes through the validating setter.
            LinIdentifier = value as string;
            return true;
         }

         if (propertyName == @"SduRef")
         {
            // The reference object cannot be swapped; callers work with the object returned by
            // SduRef instead.
            throw new AutosarArgumentOutOfRangeException(@"Object reference property 'Ieee1722TpAcfLinPart.SduRef' is readonly.");
         }
         return false;
      }

      public override void DeleteChild(IAutosarObjectBase objectToBeDeleted)
      {
         if (objectToBeDeleted != null)
         {
            // The removed child first clears its own children and is flagged as deleted before
            // this element drops its link to it.
            objectToBeDeleted.DeleteChild((IAutosarObjectBase)null);
            objectToBeDeleted.IsDeleted = true;
         }

         // A null argument deletes every child: each branch below runs for it, and only the last one returns.
         if (objectToBeDeleted == null || ShortNameFragments.Contains(objectToBeDeleted as IShortNameFragment))
         {
            ShortNameFragments.DeleteChild(objectToBeDeleted);
            if (objectToBeDeleted != null) return;
         }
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
         if (objectToBeDeleted == null || VariationPoint == objectToBeDeleted)
         {
            VariationPoint = null;
         }
         else
         {
            // Reached only for a non-null object that matched none of the checks above.
            throw new ArgumentOutOfRangeException(@"The object to be deleted is not a child of the given parent."); 
         }
      }

      public override void WriteElementsAsXml(XmlWriter xmlWriter)
      {
         // Base elements are written first, and the order below matches the order
         // ReadElementsFromXml expects.
         base.WriteElementsAsXml(xmlWriter);
         if (HasCollectionTrigger)
         {
            xmlWriter.WriteStartElement("COLLECTION-TRIGGER", XmlFormatHelpers.ArNamespaceUrl);
            // Writes the enum member name produced by ToString.
            xmlWriter.WriteString(CollectionTrigger.ToString()); 
            xmlWriter.WriteEndElement();
         }

         if (VariationPoint != null)
         {
            xmlWriter.WriteStartElement("VARIATION-POINT", XmlFormatHelpers.ArNamespaceUrl);
            ((IXmlFormat)VariationPoint).WriteAsXml(xmlWriter);
            xmlWriter.WriteEndElement();
         }

         // Any non-null identifier is written, including one that failed validation in the setter.
         if (_linIdentifier != null)
         {
            xmlWriter.WriteStartElement("LIN-IDENTIFIER", XmlFormatHelpers.ArNamespaceUrl);
            xmlWriter.WriteString(LinIdentifier); 
            xmlWriter.WriteEndElement();
         }

         // SduRef is never null here because its getter creates it, so the element is written only
         // when a target path is set.
         if (SduRef != null && !String.IsNullOrEmpty(SduRef.TargetPath))
         {
            xmlWriter.WriteStartElement("SDU-REF", XmlFormatHelpers.ArNamespaceUrl);
            ((IXmlFormat)SduRef).WriteAsXml(xmlWriter);
            xmlWriter.WriteEndElement();
         }
      }

      public override void ReadElementsFromXml(XmlReader xmlReader)
      {
         // Each element is optional but must follow the base elements in exactly this order; an
         // element that appears out of order is not consumed by this method.
         base.ReadElementsFromXml(xmlReader);
         if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "COLLECTION-TRIGGER")
         {
            // For an empty element no value is set, and the single Read below steps past it.
            if (!xmlReader.IsEmptyElement)
            {
               xmlReader.Read();
               XmlFormatUtilities.CheckTextNode(xmlReader, this, "COLLECTION-TRIGGER");
               // If parsing fails, CollectionTrigger is not assigned, so HasCollectionTrigger
               // keeps its previous value.
               if (XmlFormatUtilities.TryParseEnum<PduCollectionTriggerEnum>(xmlReader.ReadContentAsString(), out PduCollectionTriggerEnum parsedEnumValue, this, "CollectionTrigger"))
               {
                  CollectionTrigger = parsedEnumValue;
               }
            }
            // Moves past the end tag or the empty element so the reader sits on the next sibling.
            xmlReader.Read();
         }
         if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "VARIATION-POINT")
         {
            // Creates a fresh variation point parented to this element, replacing any existing
            // one, and lets it read its own content.
            VariationPoint = CreateVariationPoint();
            ((IXmlFormat)VariationPoint).ReadFromXml(xmlReader);
            xmlReader.Read();
         }
         if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "LIN-IDENTIFIER")
         {
            if (!xmlReader.IsEmptyElement)
            {
               xmlReader.Read();
               XmlFormatUtilities.CheckTextNode(xmlReader, this, "LIN-IDENTIFIER");
               // Assigned through the setter, so an identifier read from XML is validated the same
               // way as one set in code.
               LinIdentifier = xmlReader.ReadContentAsString();
            }
            xmlReader.Read();
         }
         if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "SDU-REF")
         {
            ((IXmlFormat)SduRef).ReadFromXml(xmlReader);
            xmlReader.Read();
         }
      }
   }
}

/*
 * Models a MAC-address VLAN membership: lists of MAC multicast group references and Ethernet
 * physical channel references, plus an optional variation point, on top of the inherited
 * identifiable-object members. Short-name lookup, visitor traversal, get and set by property name,
 * child deletion and XML write and read all handle the members in one fixed order: inherited
 * members first, then MacMulticastAddressRefs, VlanRefs and VariationPoint. The XML reader depends
 * on that order because it tests each optional element once, in sequence. Children get this object
 * as their parent when they are created or assigned. A static type descriptor for the class is
 * built on first use and shared by all instances.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Xml;
using torneTec.DomainClasses.Autosar.Foundation;
using torneTec.DomainClasses.Autosar.Foundation.Implementation;
using torneTec.DomainClasses.Autosar.V4xx.Implementation;

namespace torneTec.DomainClasses.Autosar.V4xx.Implementation
{
   public class MacAddressVlanMembership: AutosarIdentifiableObject, IMacAddressVlanMembership
   {
      /// <summary>
      /// Shared by every instance and filled in lazily by the TypeDescriptor property.
      /// </summary>
      private static ITypeDescriptor _typeDescriptor;

      #region Public Interface

      public MacAddressVlanMembership()
      {
      }

      public MacAddressVlanMembership(IAutosarObjectBase parent): base(parent)
      {
      }

      public MacAddressVlanMembership(string shortName): base(shortName)
      {
      }

      /// <summary>
      /// Created on first read of the property with this object as parent, so the getter never
      /// returns null and even a Count check allocates the collection.
      /// </summary>
      private IMacMulticastGroupObjectRefCollection _macMulticastAddressRefs;
      public IMacMulticastGroupObjectRefCollection MacMulticastAddressRefs
      {
         get
         {
            if (_macMulticastAddressRefs == null)
            {
               _macMulticastAddressRefs = new MacMulticastGroupObjectRefCollection(this);
            }
            return _macMulticastAddressRefs;
         }
      }

      private IEthernetPhysicalChannelObjectRefCollection _vlanRefs;
      public IEthernetPhysicalChannelObjectRefCollection VlanRefs
      {
         get
         {
            if (_vlanRefs == null)
            {
               _vlanRefs = new EthernetPhysicalChannelObjectRefCollection(this);
            }
            return _vlanRefs;
         }
      }

      /// <summary>
      /// Unlike the two reference collections, this member is not created lazily and stays null
      /// until assigned.
      /// </summary>
      private IVariationPoint _variationPoint;
      public IVariationPoint VariationPoint
      {
         get { return _variationPoint; }
         // A non-null value is re-parented to this object; assigning null only clears the field
         // and leaves the old variation point's parent unchanged.
         set
         {
            _variationPoint = value;
            if (value != null)
            {
               ((IAutosarObjectBase)value).ParentElement = this;
            }
         }
      }

      /// <summary>
      /// Searches child members in a fixed order (Desc, AdminData, Introduction, Annotations,
      /// VariationPoint), and the first non-null hit wins, so a name found in Desc hides the same
      /// name elsewhere. Null-valued members are skipped, and null is returned when nothing
      /// matches.
      /// </summary>
      public override IAutosarReferrableObject this[string shortName]
      {
         get
         {
            torneTec.DomainClasses.Autosar.Foundation.IAutosarReferrableObject referrableObject;
            if (null != Desc)
            {
               referrableObject = ((torneTec.DomainClasses.Autosar.Foundation.IAutosarObject)(Desc))[shortName];
               if (null != referrableObject) return referrableObject;
            }
            if (null != AdminData)
            {
               referrableObject = ((torneTec.DomainClasses.Autosar.Foundation.IAutosarObject)(AdminData))[shortName];
               if (null != referrableObject) return referrableObject;
            }
            if (null != Introduction)
            {
               referrableObject = ((torneTec.DomainClasses.Autosar.Foundation.IAutosarObject)(Introduction))[shortName];
               if (null != referrableObject) return referrableObject;
            }
            referrableObject = Annotations[shortName];
            if (null != referrableObject) return referrableObject;
            if (null != VariationPoint)
            {
               referrableObject = ((torneTec.DomainClasses.Autosar.Foundation.IAutosarObject)(VariationPoint))[shortName];
               if (null != referrableObject) return referrableObject;
            }
            return null;
         }
      }
      #endregion

      #region Implementation of the Factory methods

      /// <summary>
      /// Replaces any existing variation point with a fresh factory-made one; the setter makes this
      /// object its parent.
      /// </summary>
      public IVariationPoint CreateVariationPoint()
      {
         VariationPoint = V4xxMain.Factory.CreateVariationPoint();
         return VariationPoint;
      }
      #endregion

      /// <summary>
      /// Deleted objects and their subtrees are skipped entirely.
      /// </summary>
      public override void AcceptVisitor(IVisitor visitor, string role = null)
      {
         if (IsDeleted) return;
         visitor.Visit(this, role);
         // The level is raised before visiting children and lowered afterwards, so siblings share
         // one depth. With CurrentLevel 0 and MaxLevel 0, this object is visited, the level
         // becomes 1, and every child test fails, so no child is visited.
         visitor.CurrentLevel++;

         // Empty collections and null members are not visited at all.
         if (visitor.CurrentLevel <= visitor.MaxLevel && ShortNameFragments.Count > 0) ((IAutosarObjectBase)ShortNameFragments).AcceptVisitor(visitor, "ShortNameFragments");
         if (visitor.CurrentLevel <= visitor.MaxLevel && LongName != null) ((IAutosarObjectBase)LongName).AcceptVisitor(visitor, "LongName");
         if (visitor.CurrentLevel <= visitor.MaxLevel && Desc != null) ((IAutosarObjectBase)Desc).AcceptVisitor(visitor, "Desc");
         if (visitor.CurrentLevel <= visitor.MaxLevel && AdminData != null) ((IAutosarObjectBase)AdminData).AcceptVisitor(visitor, "AdminData");
         if (visitor.CurrentLevel <= visitor.MaxLevel && Introduction != null) ((IAutosarObjectBase)Introduction).AcceptVisitor(visitor, "Introduction");
         if (visitor.CurrentLevel <= visitor.MaxLevel && Annotations.Count > 0) ((IAutosarObjectBase)Annotations).AcceptVisitor(visitor, "Annotations");

         // Members declared on this class are visited after the inherited ones, in the same order
         // used for XML.
         if (visitor.CurrentLevel <= visitor.MaxLevel && MacMulticastAddressRefs.Count > 0) ((IAutosarObjectBase)MacMulticastAddressRefs).AcceptVisitor(visitor, "MacMulticastAddressRefs");
         if (visitor.CurrentLevel <= visitor.MaxLevel && VlanRefs.Count > 0) ((IAutosarObjectBase)VlanRefs).AcceptVisitor(visitor, "VlanRefs");
         if (visitor.CurrentLevel <= visitor.MaxLevel && VariationPoint != null) ((IAutosarObjectBase)VariationPoint).AcceptVisitor(visitor, "VariationPoint");
         visitor.CurrentLevel--;
      }

      /// <summary>
      /// Built once on first access and cached in the static field. The property descriptors are
      /// taken from the interface helper descriptors rather than created here, so they are the same
      /// descriptor objects the interfaces expose.
      /// </summary>
      public static ITypeDescriptor TypeDescriptor
      {
         get
         {
            if (_typeDescriptor == null)
            {
               _typeDescriptor = new TypeDescriptor(typeof(MacAddressVlanMembership));
               _typeDescriptor.XsdName = "MAC-ADDRESS-VLAN-MEMBERSHIP";
               _typeDescriptor.QualifiedName = "MacAddressVlanMembership";
               _typeDescriptor.Description = "Assigns a set of MAC-Multicast-Addresses which are addressable via the CouplingPort aggregating this MacAddressVlanMembership. Optionally also assigns a set of VLANs to this relation. This is a static pre-configuration and further addresses may be learned during runtime.";
               _typeDescriptor.BaseTypeDescriptor = AutosarIdentifiableObject.TypeDescriptor;

               _typeDescriptor.LifeCycleStatus = "valid";
               // Lists the interface descriptors this class realizes, starting with its own
               // interface and then the inherited ones.
               _typeDescriptor.RealizedInterfaceDescriptors.Add(IMacAddressVlanMembershipHelper.TypeDescriptor);
               _typeDescriptor.RealizedInterfaceDescriptors.Add(IIdentifiableHelper.TypeDescriptor);
               _typeDescriptor.RealizedInterfaceDescriptors.Add(IMultilanguageReferrableHelper.TypeDescriptor);
               _typeDescriptor.RealizedInterfaceDescriptors.Add(IReferrableHelper.TypeDescriptor);
               _typeDescriptor.RealizedInterfaceDescriptors.Add(IAutosarReferrableObjectHelper.TypeDescriptor);
               _typeDescriptor.RealizedInterfaceDescriptors.Add(IAutosarObjectHelper.TypeDescriptor);
               _typeDescriptor.RealizedInterfaceDescriptors.Add(IHasVariationPointHelper.TypeDescriptor);

               // Create PropertyDescriptors for this type
               _typeDescriptor.PropertyDescriptors.Add(IMacAddressVlanMembershipHelper.TypeDescriptor.PropertyDescriptors["MacMulticastAddressRefs"]);
               _typeDescriptor.PropertyDescriptors.Add(IMacAddressVlanMembershipHelper.TypeDescriptor.PropertyDescriptors["VlanRefs"]);
               _typeDescriptor.PropertyDescriptors.Add(IHasVariationPointHelper.TypeDescriptor.PropertyDescriptors["VariationPoint"]);
            }
            return _typeDescriptor;
         }
      }

      public override ITypeDescriptor GetTypeDescriptor()
      {
         return TypeDescriptor;
      }

      /// <summary>
      /// The base class is asked first, so an inherited property name is always answered there.
      /// Only the three names declared here are handled locally; any other name returns null with
      /// found set to false.
      /// </summary>
      public override object GetPropertyValue(string propertyName, ref bool found)
      {
         object propertyValue = base.GetPropertyValue(propertyName, ref found);
         if (found) return propertyValue;

         if (propertyName == "MacMulticastAddressRefs")
         {
            found = true;
            return MacMulticastAddressRefs;
         }
         if (propertyName == "VlanRefs")
         {
            found = true;
            return VlanRefs;
         }
         if (propertyName == "VariationPoint")
         {
            found = true;
            return VariationPoint;
         }
         found = false;
         return null;
      }

      /// <summary>
      /// Collection properties are replaced rather than merged: the current contents are cleared,
      /// then each item of the supplied sequence is added, which sets its parent to the collection.
      /// </summary>
      public override bool SetPropertyValue(string propertyName, Object value)
      {
         // Call the base class method to check whether it can set the property
         if ((base.SetPropertyValue(propertyName, value) == true)) return true;

         if (propertyName == "MacMulticastAddressRefs")
         {
            MacMulticastAddressRefs.Clear();
            foreach (IMacMulticastGroupObjectRef propertyValue in value as IEnumerable<IMacMulticastGroupObjectRef>)
            {
               MacMulticastAddressRefs.Add(propertyValue);
            }
            return true;
         }
         if (propertyName == "VlanRefs")
         {
            VlanRefs.Clear();
            foreach (IEthernetPhysicalChannelObjectRef propertyValue in value as IEnumerable<IEthernetPhysicalChannelObjectRef>)
            {
               VlanRefs.Add(propertyValue);
            }
            return true;
         }
         // A value that is not an IVariationPoint becomes null through the "as" cast, and the
         // setter then clears the variation point.
         if (propertyName == "VariationPoint")
         {
            VariationPoint = value as IVariationPoint;
            return true;
         }
         return false;
      }

      /// <summary>
      /// A null argument deletes every child. A non-null object is deleted from the member that holds it.
      /// </summary>
      public override void DeleteChild(IAutosarObjectBase objectToBeDeleted)
      {
         // The target's own children are deleted before the target is marked deleted, so the whole
         // subtree ends up flagged.
         if (objectToBeDeleted != null)
         {
            objectToBeDeleted.DeleteChild(null);
            objectToBeDeleted.IsDeleted = true;
         }

         // Each member is tested in turn. With a null argument every block runs and clears
         // everything. With a non-null argument the first block that holds it handles it and
         // returns.
         if (objectToBeDeleted == null || ShortNameFragments.Contains(objectToBeDeleted as IShortNameFragment))
         {
            ((IAutosarObjectBase)ShortNameFragments).DeleteChild(objectToBeDeleted);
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
            ((IAutosarObjectBase)Annotations).DeleteChild(objectToBeDeleted);
            if (objectToBeDeleted != null) return;
         }
         if (objectToBeDeleted == null || MacMulticastAddressRefs.Contains(objectToBeDeleted as IMacMulticastGroupObjectRef))
         {
            ((IAutosarObjectBase)MacMulticastAddressRefs).DeleteChild(objectToBeDeleted);
            if (objectToBeDeleted != null) return;
         }
         if (objectToBeDeleted == null || VlanRefs.Contains(objectToBeDeleted as IEthernetPhysicalChannelObjectRef))
         {
            ((IAutosarObjectBase)VlanRefs).DeleteChild(objectToBeDeleted);
            if (objectToBeDeleted != null) return;
         }
         // Reached with a non-null argument only when no earlier member held it. If it is not the
         // variation point either, the object is not a child here and ArgumentOutOfRangeException
         // is thrown.
         if (objectToBeDeleted == null || VariationPoint == objectToBeDeleted)
         {
            VariationPoint = null;
         }
         else throw new ArgumentOutOfRangeException("The object to be deleted is not a child of the given parent.");
      }

      /// <summary>
      /// Inherited elements are written first by the base class, then the elements declared here,
      /// in the order ReadElementsFromXml expects.
      /// </summary>
      public override void WriteElementsAsXml(XmlWriter xmlWriter)
      {
         base.WriteElementsAsXml(xmlWriter);

         // An empty collection writes no wrapper element at all, so a read-back produces an empty
         // collection rather than a missing one.
         if (MacMulticastAddressRefs.Count > 0)
         {
            xmlWriter.WriteStartElement("MAC-MULTICAST-ADDRESS-REFS", XmlFormatHelpers.ArNamespaceUrl);
            foreach (var refObj in MacMulticastAddressRefs)
            {
               xmlWriter.WriteStartElement("MAC-MULTICAST-ADDRESS-REF", XmlFormatHelpers.ArNamespaceUrl);
               ((IXmlFormat)refObj).WriteAsXml(xmlWriter);
               xmlWriter.WriteEndElement();
            }
            xmlWriter.WriteEndElement();
         }
         if (VlanRefs.Count > 0)
         {
            xmlWriter.WriteStartElement("VLAN-REFS", XmlFormatHelpers.ArNamespaceUrl);
            foreach (var refObj in VlanRefs)
            {
               xmlWriter.WriteStartElement("VLAN-REF", XmlFormatHelpers.ArNamespaceUrl);
               ((IXmlFormat)refObj).WriteAsXml(xmlWriter);
               xmlWriter.WriteEndElement();
            }
            xmlWriter.WriteEndElement();
         }
         if (VariationPoint != null)
         {
            xmlWriter.WriteStartElement("VARIATION-POINT", XmlFormatHelpers.ArNamespaceUrl);
            ((IXmlFormat)VariationPoint).WriteAsXml(xmlWriter);
            xmlWriter.WriteEndElement();
         }
      }

      /// <summary>
      /// Expects the reader to be left by the base class on the next unread node. Each optional
      /// element is checked once, in write order, so an element that appears out of order is not
      /// consumed here and stays for the caller.
      /// </summary>
      public override void ReadElementsFromXml(XmlReader xmlReader)
      {
         base.ReadElementsFromXml(xmlReader);

         // A self-closing wrapper skips the loop, and only the final Read below moves past it.
         if ((xmlReader.NodeType == XmlNodeType.Element) && (xmlReader.LocalName == "MAC-MULTICAST-ADDRESS-REFS"))
         {
            if (!xmlReader.IsEmptyElement)
            {
               // Moves from the wrapper start tag to its first child. Each reference element is
               // read into a newly added collection item, and the loop stops at the matching end
               // tag.
               xmlReader.Read();
               while (true)
               {
                  if ((xmlReader.NodeType == XmlNodeType.Element) && (xmlReader.LocalName == "MAC-MULTICAST-ADDRESS-REF"))
                  {
                     ((IXmlFormat)MacMulticastAddressRefs.AddNew()).ReadFromXml(xmlReader);
                     xmlReader.Read();
                  }
                  else if ((xmlReader.NodeType == XmlNodeType.EndElement) && (xmlReader.LocalName == "MAC-MULTICAST-ADDRESS-REFS"))
                  {
                     break;
                  }
                  else
                  {
                     XmlFormatUtilities.HandleUnexpectedXmlNode(xmlReader, this, "MAC-MULTICAST-ADDRESS-REFS");
                  }
               }
            }
            // Moves past the wrapper's end tag or past the empty element, so the next check sees
            // the following sibling.
            xmlReader.Read();
         }
         if ((xmlReader.NodeType == XmlNodeType.Element) && (xmlReader.LocalName == "VLAN-REFS"))
         {
            if (!xmlReader.IsEmptyElement)
            {
               xmlReader.Read();
               while (true)
               {
                  if ((xmlReader.NodeType == XmlNodeType.Element) && (xmlReader.LocalName == "VLAN-REF"))
                  {
                     ((IXmlFormat)VlanRefs.AddNew()).ReadFromXml(xmlReader);
                     xmlReader.Read();
                  }
                  else if ((xmlReader.NodeType == XmlNodeType.EndElement) && (xmlReader.LocalName == "VLAN-REFS"))
                  {
                     break;
                  }
                  else
                  {
                     XmlFormatUtilities.HandleUnexpectedXmlNode(xmlReader, this, "VLAN-REFS");
                  }
               }
            }
            xmlReader.Read();
         }
         // The variation point is created first, which also sets its parent, and is then filled
         // from the current element.
         if ((xmlReader.NodeType == XmlNodeType.Element) && (xmlReader.LocalName == "VARIATION-POINT"))
         {
            VariationPoint = CreateVariationPoint();
            ((IXmlFormat)VariationPoint).ReadFromXml(xmlReader);
            xmlReader.Read();
         }
      }
   }
}

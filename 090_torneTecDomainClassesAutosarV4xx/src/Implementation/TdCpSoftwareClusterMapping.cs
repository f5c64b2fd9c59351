/*
 * Models one mapping element: a single provider reference, an ordered list of requestor
 * references, a single timing description reference and an optional variation point. The reference
 * members are created on first read, so their getters hand back a live object instead of null. The
 * same members are reached four ways: by name through GetPropertyValue and SetPropertyValue, by a
 * depth-limited visitor walk, by DeleteChild, and by XML writing and reading. Writing and reading
 * both follow the same element order after the inherited elements: provider, requestors, timing
 * description, variation point. A reader only picks up elements in that order.
 */
using System;
using System.Xml;
using torneTec.DomainClasses.Autosar.Foundation;
using torneTec.DomainClasses.Autosar.Foundation.Implementation;
using torneTec.DomainClasses.Autosar.V4xx;

namespace torneTec.DomainClasses.Autosar.V4xx.Implementation
{
   /// <summary>
   /// Inherits identity, names, descriptions, admin data and annotations from
   /// AutosarIdentifiableObject, and adds the three references and the variation point.
   /// </summary>
   public class TdCpSoftwareClusterMapping : AutosarIdentifiableObject, ITdCpSoftwareClusterMapping
   {
     #region Members.

     /// <summary>
     /// Stays null until ProviderRef is first read. From then on it holds a reference whose parent
     /// is this mapping.
     /// </summary>
     private ICpSoftwareClusterObjectRef _providerRef;
    /// <summary>
    /// Created on first read of RequestorRefs. Items keep the order in which they were added or
    /// read from XML.
    /// </summary>
    private ICpSoftwareClusterObjectRefCollection _requestorRefs;
    private ITimingDescriptionObjectRef _timingDescriptionRef;
     /// <summary>
     /// Optional; null means the mapping has no variation point. Assign it through the
     /// VariationPoint property so the parent link is set.
     /// </summary>
     private IVariationPoint _variationPoint;

     #endregion

     #region Constructors.

     public TdCpSoftwareClusterMapping()
      {
       }

     public TdCpSoftwareClusterMapping(IAutosarObjectBase parent)
       : base(parent)
      {
       }

     /// <summary>
     /// Only the short name goes to the base constructor. The reference members are still created
     /// on their first read.
     /// </summary>
     public TdCpSoftwareClusterMapping(string shortName)
       : base(shortName)
      {
       }

     #endregion

     #region ITdCpSoftwareClusterMapping implementation.

     #region ProviderRef implementation.

     /// <summary>
     /// Getter only: the first read creates a CpSoftwareClusterObjectRef parented to this mapping.
     /// The visitor, the XML writer and the XML reader all read it, so any of them creates it.
     /// SetPropertyValue refuses to replace it.
     /// </summary>
     public ICpSoftwareClusterObjectRef ProviderRef
     {
      get
      {
         if (_providerRef == null)
          {
            _providerRef = new CpSoftwareClusterObjectRef(this);
          }

         return _providerRef;
       }
     }

      #endregion

      #region RequestorRefs implementation.

     /// <summary>
     /// The first read creates an empty collection parented to this mapping. Code that asks for
     /// Count or adds items therefore never needs a null check.
     /// </summary>
     public ICpSoftwareClusterObjectRefCollection RequestorRefs
     {
      get
      {
         if (_requestorRefs == null)
          {
            _requestorRefs = new CpSoftwareClusterObjectRefCollection(this);
          }

         return _requestorRefs;
       }
     }

      #endregion

      #region TimingDescriptionRef implementation.

     /// <summary>
     /// Works like ProviderRef: created on first read with this mapping as its parent, and never
     /// replaced.
     /// </summary>
     public ITimingDescriptionObjectRef TimingDescriptionRef
     {
      get
      {
         if (_timingDescriptionRef == null)
          {
            _timingDescriptionRef = new TimingDescriptionObjectRef(this);
          }

         return _timingDescriptionRef;
       }
     }

     /// <summary>
     /// The setter stores the value and makes this mapping its parent. Setting null only drops the
     /// field; the old variation point's ParentElement is left as it was.
     /// </summary>
     public IVariationPoint VariationPoint
     {
       get { return _variationPoint; }
       set
        {
         _variationPoint = value;
         if (value != null)
          {
            value.ParentElement = this;
          }
       }
     }

      #endregion

      #endregion

     #region AutosarObjectBase overrides.


      /// <summary>
      /// Gets a reference to a AUTOSAR object having the given short name from the array properties of the
      /// current AUTOSAR element or one of its base classes.
      /// </summary>
      /// <param name="shortName">The short name of the AUTOSAR object to retrieve.</param>
      /// <returns>Reference to the leaf sub AUTOSAR object, otherwize null.</returns>
      public override IAutosarReferrableObject this[string shortName]
       {
        // Searches children in a fixed order: Desc, AdminData, Introduction, Annotations, then
        // VariationPoint. The first non-null hit wins. ShortNameFragments, LongName and the
        // references are not searched here.
        get
         {
          IAutosarReferrableObject referrableObject;

          if (Desc != null)
           {
             referrableObject = Desc[shortName];
             if (referrableObject != null)
              {
              return referrableObject;
            }
           }

          // Handle AdminData.
          if (AdminData != null)
           {
             referrableObject = AdminData[shortName];
             if (referrableObject != null)
              {
              return referrableObject;
            }
           }

          // Handle Introduction.
          if (Introduction != null)
           {
             referrableObject = Introduction[shortName];
             if (referrableObject != null)
              {
              return referrableObject;
            }
           }

          // Handle Annotations.
          referrableObject = Annotations[shortName];
          // Annotations is read without a null check, unlike the single-valued members above it.
          if (referrableObject != null)
           {
            return referrableObject;
          }

           // Handle VariationPoint.
          if (VariationPoint != null)
           {
             referrableObject = VariationPoint[shortName];
             if (referrableObject != null)
              {
              return referrableObject;
            }
           }

          // No searched child knows the short name.
          return null;
        }
       }

      #region Child handling methods.

       public IVariationPoint CreateVariationPoint()
       {
        // The factory result goes through the property setter, which sets the parent. Any existing
        // variation point is replaced.
        VariationPoint = V4xxMain.Factory.CreateVariationPoint();
        return VariationPoint;
       }

      #endregion

      #region Visitor support.

       /// <summary>
      /// Accepts a visitor.
      /// </summary>
      /// <param name="visitor">The visitor.</param>
      /// <param name="role">Optional parameter that specifies the role of the visited document
      /// for the parent element.</param>
      public override void AcceptVisitor(IVisitor visitor, string role = null)
      {
        // A deleted object is neither visited itself nor walked into, so its children are skipped
        // too.
        if (IsDeleted)
        {
          // The object was deleted.
          return;
        }

        // The object itself is visited before its children, in pre-order.
        visitor.Visit(this, role);

        // Children are visited only while the raised level stays within MaxLevel. Example: entered
        // with CurrentLevel 0 and MaxLevel 1, the level becomes 1 and each child is visited. Each
        // child raises it to 2, so grandchildren are skipped.
        visitor.CurrentLevel++;
        if (visitor.CurrentLevel <= visitor.MaxLevel)
        {
          if (ShortNameFragments.Count > 0)
          {
            ((IAutosarObjectBase)ShortNameFragments).AcceptVisitor(visitor, "ShortNameFragments");
          }
        }

        if (visitor.CurrentLevel <= visitor.MaxLevel)
        {
          if (LongName != null)
          {
            ((IAutosarObjectBase)LongName).AcceptVisitor(visitor, "LongName");
          }
        }

        if (visitor.CurrentLevel <= visitor.MaxLevel)
        {
          if (Desc != null)
          {
            ((IAutosarObjectBase)Desc).AcceptVisitor(visitor, "Desc");
          }
        }

        if (visitor.CurrentLevel <= visitor.MaxLevel)
          {
          if (AdminData != null)
           {
            ((IAutosarObjectBase)AdminData).AcceptVisitor(visitor, "AdminData");
           }
         }

        if (visitor.CurrentLevel <= visitor.MaxLevel)
          {
          if (Introduction != null)
           {
            ((IAutosarObjectBase)Introduction).AcceptVisitor(visitor, "Introduction");
           }
         }

        if (visitor.CurrentLevel <= visitor.MaxLevel)
        {
          if (Annotations.Count > 0)
          {
            ((IAutosarObjectBase)Annotations).AcceptVisitor(visitor, "Annotations");
          }
        }

        if (visitor.CurrentLevel <= visitor.MaxLevel)
          {
          // This check always passes because the getter creates the reference. Reading it here
          // also creates the reference if it did not exist yet.
          if (ProviderRef != null)
           {
            ((IAutosarObjectBase)ProviderRef).AcceptVisitor(visitor, "ProviderRef");
           }
         }

        if (visitor.CurrentLevel <= visitor.MaxLevel)
        {
          if (RequestorRefs.Count > 0)
          {
            ((IAutosarObjectBase)RequestorRefs).AcceptVisitor(visitor, "RequestorRefs");
          }
        }

        if (visitor.CurrentLevel <= visitor.MaxLevel)
          {
          if (TimingDescriptionRef != null)
           {
            ((IAutosarObjectBase)TimingDescriptionRef).AcceptVisitor(visitor, "TimingDescriptionRef");
           }
         }

        if (visitor.CurrentLevel <= visitor.MaxLevel)
          {
          if (VariationPoint != null)
           {
            ((IAutosarObjectBase)VariationPoint).AcceptVisitor(visitor, "VariationPoint");
           }
         }

        // Restores the level raised above so siblings and the caller see the depth they started
        // with. Every early return after the increment would need this too.
        visitor.CurrentLevel--;
      }
      #endregion

      #region Description and Serialization

      /// <summary>
      /// Shared by all instances and built on the first read of TypeDescriptor.
      /// </summary>
      private static ITypeDescriptor _typeDescriptor;
      public static ITypeDescriptor TypeDescriptor
      {
        get
        {
          if (_typeDescriptor == null)
          {
            _typeDescriptor = new TypeDescriptor(typeof(TdCpSoftwareClusterMapping));
            _typeDescriptor.XsdName = "TD-CP-SOFTWARE-CLUSTER-MAPPING";
            _typeDescriptor.QualifiedName = "TDCpSoftwareClusterMapping";
            _typeDescriptor.Description = "This is used to specify a mapping between a software cluster that provides temporal and dynamic resources and the software clusters that need these resources.";
            // Links to the base descriptor so the inherited properties are described there rather
            // than repeated.
            _typeDescriptor.BaseTypeDescriptor = AutosarIdentifiableObject.TypeDescriptor;
            _typeDescriptor.LifeCycleStatus = "valid";

            _typeDescriptor.RealizedInterfaceDescriptors.Add(ITdCpSoftwareClusterMappingHelper.TypeDescriptor);
            _typeDescriptor.RealizedInterfaceDescriptors.Add(IIdentifiableHelper.TypeDescriptor);
            _typeDescriptor.RealizedInterfaceDescriptors.Add(IMultilanguageReferrableHelper.TypeDescriptor);
            _typeDescriptor.RealizedInterfaceDescriptors.Add(IReferrableHelper.TypeDescriptor);
            _typeDescriptor.RealizedInterfaceDescriptors.Add(IAutosarReferrableObjectHelper.TypeDescriptor);
            _typeDescriptor.RealizedInterfaceDescriptors.Add(IAutosarObjectHelper.TypeDescriptor);
            _typeDescriptor.RealizedInterfaceDescriptors.Add(IHasVariationPointHelper.TypeDescriptor);

            // Descriptors are taken by name from the interface helpers and added in the same order
            // the XML uses.
            _typeDescriptor.PropertyDescriptors.Add(ITdCpSoftwareClusterMappingHelper.TypeDescriptor.PropertyDescriptors["ProviderRef"]);
            _typeDescriptor.PropertyDescriptors.Add(ITdCpSoftwareClusterMappingHelper.TypeDescriptor.PropertyDescriptors["RequestorRefs"]);
            _typeDescriptor.PropertyDescriptors.Add(ITdCpSoftwareClusterMappingHelper.TypeDescriptor.PropertyDescriptors["TimingDescriptionRef"]);
            _typeDescriptor.PropertyDescriptors.Add(IHasVariationPointHelper.TypeDescriptor.PropertyDescriptors["VariationPoint"]);
          }
          return _typeDescriptor;
        }
      }

      public override ITypeDescriptor GetTypeDescriptor()
      {
        return TypeDescriptor;
      }

      public override object GetPropertyValue(string propertyName, ref bool found)
      {
        // Inherited property names are resolved first, so a base property of the same name takes
        // precedence.
        object returnValue = base.GetPropertyValue(propertyName, ref found);
        if (found)
        {
          return returnValue;
        }
        // Names are matched exactly and case-sensitively. ProviderRef and TimingDescriptionRef
        // return the lazily created object, never null.
        switch (propertyName)
        {
          case "ProviderRef":
            found = true;
            return ProviderRef;
          case "RequestorRefs":
            found = true;
            return RequestorRefs;
          case "TimingDescriptionRef":
            found = true;
            return TimingDescriptionRef;
          case "VariationPoint":
            found = true;
            return VariationPoint;
        }
        // For an unknown name, found is reset to false so the caller can tell it apart from a
        // property whose value is null.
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

        switch (propertyName)
        {
          // There is no setter for ProviderRef, so assigning by name always throws.
          case "ProviderRef":
            throw new AutosarArgumentOutOfRangeException("Object reference property 'TdCpSoftwareClusterMapping.ProviderRef' is readonly.");
          case "RequestorRefs":
            // The existing items are cleared first, so the given sequence replaces the contents
            // and keeps its order. Each item is added through the collection's Add.
            RequestorRefs.Clear();
            foreach (ICpSoftwareClusterObjectRef item in value as System.Collections.Generic.IEnumerable<ICpSoftwareClusterObjectRef>)
            {
              RequestorRefs.Add(item);
            }
            return true;
          case "TimingDescriptionRef":
            throw new AutosarArgumentOutOfRangeException("Object reference property 'TdCpSoftwareClusterMapping.TimingDescriptionRef' is readonly.");
          case "VariationPoint":
            // The value goes through the property setter, which sets the parent. A value of any
            // other type becomes null through the cast and clears the variation point.
            VariationPoint = value as IVariationPoint;
            return true;
        }
        // Neither this class nor the base knows the name.
        return false;
      }

      public override void DeleteChild(IAutosarObjectBase objectToBeDeleted)
      {
        // Before a specific child is detached, calling its own DeleteChild(null) clears all of its
        // children, and then the child is flagged as deleted.
        if (objectToBeDeleted != null)
        {
          // Handle parent reference.
          objectToBeDeleted.DeleteChild(null);

          // Handle IsDeleted flag.
          objectToBeDeleted.IsDeleted = true;
        }

        // A null argument deletes every child: each branch below runs for it, and only the last one returns.
        if (objectToBeDeleted == null || ShortNameFragments.Contains(objectToBeDeleted as IShortNameFragment))
        {
          // With null, this clears every fragment. Otherwise it removes only the matching
          // fragment.
          ShortNameFragments.DeleteChild(objectToBeDeleted);
          if (objectToBeDeleted != null) return;
        }
        // Single-valued children are matched by reference identity, not by equality.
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
        // Requestor references can be deleted one by one. The provider and timing description
        // references have no branch here.
        if (objectToBeDeleted == null || RequestorRefs.Contains(objectToBeDeleted as ICpSoftwareClusterObjectRef))
        {
          RequestorRefs.DeleteChild(objectToBeDeleted);
          if (objectToBeDeleted != null) return;
        }
        // An object that no branch matches reaches the throw below. By then the steps at the top
        // have already cleared its children and flagged it as deleted.
        if (objectToBeDeleted == null || VariationPoint == objectToBeDeleted)
        {
          VariationPoint = null;
        }
        else
        {
          throw new ArgumentOutOfRangeException("The object to be deleted is not a child of the given parent.");
        }
      }

       /// <summary>
      /// Writes XML elements in XML format.
      /// </summary>
      /// <param name="xmlWriter">XmlWriter unit receiving the XML code to be written.</param>
      public override void WriteElementsAsXml(XmlWriter xmlWriter)
       {
        // Inherited elements are written first. ReadElementsFromXml consumes them in the same
        // order before reading this class's own elements.
        base.WriteElementsAsXml(xmlWriter);
        // The reference object always exists, so what decides is TargetPath: a reference with a
        // null or empty path writes no PROVIDER-REF element.
        if (ProviderRef != null && !String.IsNullOrEmpty(ProviderRef.TargetPath))
         {
          xmlWriter.WriteStartElement("PROVIDER-REF", XmlFormatHelpers.ArNamespaceUrl);
          ((IXmlFormat)ProviderRef).WriteAsXml(xmlWriter);
          xmlWriter.WriteEndElement();
         }

        // An empty list writes no wrapper at all. Otherwise each item is wrapped in its own
        // REQUESTOR-REF inside one REQUESTOR-REFS element, regardless of its target path.
        if (RequestorRefs.Count > 0)
         {
          xmlWriter.WriteStartElement("REQUESTOR-REFS", XmlFormatHelpers.ArNamespaceUrl);
          foreach (ICpSoftwareClusterObjectRef requestorRefsItem in RequestorRefs)
          {
            xmlWriter.WriteStartElement("REQUESTOR-REF", XmlFormatHelpers.ArNamespaceUrl);
            ((IXmlFormat)requestorRefsItem).WriteAsXml(xmlWriter);
            xmlWriter.WriteEndElement();
          }
          xmlWriter.WriteEndElement();
         }

        if (TimingDescriptionRef != null && !String.IsNullOrEmpty(TimingDescriptionRef.TargetPath))
         {
          xmlWriter.WriteStartElement("TIMING-DESCRIPTION-REF", XmlFormatHelpers.ArNamespaceUrl);
          ((IXmlFormat)TimingDescriptionRef).WriteAsXml(xmlWriter);
          xmlWriter.WriteEndElement();
         }

        // Written last, matching the last element ReadElementsFromXml checks for.
        if (VariationPoint != null)
         {
          xmlWriter.WriteStartElement("VARIATION-POINT", XmlFormatHelpers.ArNamespaceUrl);
          ((IXmlFormat)VariationPoint).WriteAsXml(xmlWriter);
          xmlWriter.WriteEndElement();
         }
       }

       /// <summary>
      /// Reads XML elements from XML format.
      /// </summary>
      /// <param name="xmlReader">XmlReader unit representing the XML code to be read.</param>
      public override void ReadElementsFromXml(XmlReader xmlReader)
       {
        // After the base read, each optional block checks the current node. An absent element is
        // skipped, and an element out of order is left unread by this method.
        base.ReadElementsFromXml(xmlReader);
        // ReadFromXml fills the existing lazily created reference. The Read that follows moves
        // past the element.
        if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "PROVIDER-REF")
        {
          ((IXmlFormat)ProviderRef).ReadFromXml(xmlReader);
          xmlReader.Read();
        }

        if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "REQUESTOR-REFS")
        {
          // An empty REQUESTOR-REFS element adds no items; the Read at the end of the block steps
          // over it.
          if (!xmlReader.IsEmptyElement)
          {
            xmlReader.Read();
            while (true)
            {
              // Each REQUESTOR-REF appends a new reference through AddNew and reads into it,
              // keeping document order. Any other node goes to HandleUnexpectedXmlNode, and only
              // that call moves the reader past such a node.
              if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "REQUESTOR-REF")
              {
                ((IXmlFormat)RequestorRefs.AddNew()).ReadFromXml(xmlReader);
                xmlReader.Read();
              }
              else if (xmlReader.NodeType == XmlNodeType.EndElement && xmlReader.LocalName == "REQUESTOR-REFS")
              {
                break;
              }
              else
              {
                XmlFormatUtilities.HandleUnexpectedXmlNode(xmlReader, this, "REQUESTOR-REFS");
              }
            }
          }
          // Steps past the REQUESTOR-REFS end tag, or past the empty element.
          xmlReader.Read();
        }

        if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "TIMING-DESCRIPTION-REF")
        {
          ((IXmlFormat)TimingDescriptionRef).ReadFromXml(xmlReader);
          xmlReader.Read();
        }

        if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "VARIATION-POINT")
        {
          // CreateVariationPoint already stores the new object in VariationPoint. The assignment
          // sets the same object again, and any earlier variation point is replaced before
          // reading.
          VariationPoint = CreateVariationPoint();
          ((IXmlFormat)VariationPoint).ReadFromXml(xmlReader);
          xmlReader.Read();
        }
       }

      #endregion

      #endregion
    }
}

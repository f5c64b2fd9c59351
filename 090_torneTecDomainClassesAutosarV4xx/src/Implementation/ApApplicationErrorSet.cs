  /*
   * Models an identifiable element that owns an optional variation point and a lazily created list
   * of application-error references. It fits into a generic object framework through several
   * hooks: a shortName indexer that searches child elements, a depth-limited visitor walk, a
   * cached static type descriptor, string-keyed property access that tries the base class first,
   * child deletion, and XML reading and writing of its own two elements after the base class's.
   * Reading expects the same order that writing produces: base elements, then VARIATION-POINT,
   * then AP-APPLICATION-ERROR-REFS.
   */
  using System;
  using System.Collections;
  using System.Collections.Generic;
  using System.Xml.Schema;
  using System.Xml;
  using System.ComponentModel;
  using torneTec.DomainClasses.Autosar.Foundation;
  using torneTec.DomainClasses.Autosar.Foundation.Implementation;

  namespace torneTec.DomainClasses.Autosar.V4xx.Implementation
  {
    public class ApApplicationErrorSet  : AutosarIdentifiableObject, IApApplicationErrorSet
    {
      #region Private Fields
      private IVariationPoint _variationPoint;
      /// <summary>
      /// Stays null until ApApplicationErrorRefs is first read, and is never null after that.
      /// </summary>
      private IApApplicationErrorObjectRefCollection _apApplicationErrorRefs;
      /// <summary>
      /// Static, so all instances share it; it is built once, on first access to TypeDescriptor.
      /// </summary>
      private static ITypeDescriptor _typeDescriptor;
      #endregion

      #region Properties
      public IVariationPoint VariationPoint
      {
        get
        {
          return _variationPoint;
        }
        set
        {
          // Null is stored as well. Only a non-null value gets its parent set to this object, and
          // the value being replaced keeps its old parent link.
          _variationPoint = value;
          if (value != null)
            value.ParentElement = this;
        }
      }

      public IApApplicationErrorObjectRefCollection ApApplicationErrorRefs
      {
        get
        {
          // Any read creates the collection, including the Count checks in AcceptVisitor and
          // WriteElementsAsXml, so this property never returns null.
          if (_apApplicationErrorRefs == null)
          {
            _apApplicationErrorRefs = new ApApplicationErrorObjectRefCollection(this);
          }
          return _apApplicationErrorRefs;
        }
      }

      /// <summary>
      /// Searches Desc, AdminData, Introduction, Annotations and VariationPoint in that order and
      /// returns the first non-null match, or null if none matches. ShortNameFragments, LongName
      /// and ApApplicationErrorRefs are not searched.
      /// </summary>
      public override IAutosarReferrableObject this[string shortName]
      {
        get
        {
          IAutosarReferrableObject result;
          if (Desc != null)
          {
            result = Desc[shortName];
            if (result != null)
              return result;
          }

          if (AdminData != null)
          {
            result = AdminData[shortName];
            if (result != null)
              return result;
          }

          if (Introduction != null)
          {
            result = Introduction[shortName];
            if (result != null)
              return result;
          }

          // Annotations is dereferenced without a null check here, just as it is in AcceptVisitor
          // and DeleteChild.
          result = Annotations[shortName];
          if (result != null)
            return result;

          if (VariationPoint != null)
          {
            result = VariationPoint[shortName];
            if (result != null)
              return result;
          }
          return null;
        }
      }
      #endregion

      #region Methods

      #region Constructors
      public ApApplicationErrorSet()
      {
      }

      public ApApplicationErrorSet(IAutosarObjectBase parent)
        : base (parent)
      {
      }

      public ApApplicationErrorSet(string shortName)
        : base (shortName)
      {
      }
      #endregion

      /// <summary>
      /// Goes through the VariationPoint setter, so any existing variation point is replaced and
      /// the new one gets this object as parent.
      /// </summary>
      public IVariationPoint CreateVariationPoint()
      {
        VariationPoint = V4xxMain.Factory.CreateVariationPoint();
        return VariationPoint;
      }

      #region Accept Visitor function
      /// <summary>
      /// A deleted object skips itself and its whole subtree. Otherwise it visits itself, raises
      /// the level, and visits each non-empty child with its role name while CurrentLevel &lt;=
      /// MaxLevel. For example, with CurrentLevel 0 and MaxLevel 0 the level becomes 1, so only
      /// this node is visited.
      /// </summary>
      public override void AcceptVisitor(IVisitor visitor, string role = null)
      {
        if (IsDeleted)
          return;
        visitor.Visit(this, role);
        visitor.CurrentLevel++;
        if ((visitor.CurrentLevel <= visitor.MaxLevel) && (ShortNameFragments.Count > 0)) { ShortNameFragments.AcceptVisitor(visitor, "ShortNameFragments"); }
        if ((visitor.CurrentLevel <= visitor.MaxLevel) && (LongName != null)) { LongName.AcceptVisitor(visitor, "LongName"); }
        if ((visitor.CurrentLevel <= visitor.MaxLevel) && (Desc != null)) { Desc.AcceptVisitor(visitor, "Desc"); }
        if ((visitor.CurrentLevel <= visitor.MaxLevel) && (AdminData != null)) { AdminData.AcceptVisitor(visitor, "AdminData"); }
        if ((visitor.CurrentLevel <= visitor.MaxLevel) && (Introduction != null)) { Introduction.AcceptVisitor(visitor, "Introduction"); }
        if ((visitor.CurrentLevel <= visitor.MaxLevel) && (Annotations.Count > 0)) { Annotations.AcceptVisitor(visitor, "Annotations"); }
        if ((visitor.CurrentLevel <= visitor.MaxLevel) && (VariationPoint != null)) { VariationPoint.AcceptVisitor(visitor, "VariationPoint"); }
        if ((visitor.CurrentLevel <= visitor.MaxLevel) && (ApApplicationErrorRefs.Count > 0)) { ApApplicationErrorRefs.AcceptVisitor(visitor, "ApApplicationErrorRefs"); }
        // Puts the level back so that siblings visited next are checked at the same depth.
        visitor.CurrentLevel--;
      }
      #endregion

      #region Type Descriptor Methods

      /// <summary>
      /// Hides the base class's static descriptor. It is filled in on first access with the XSD
      /// name, base descriptor and realized interfaces, plus two property descriptors looked up by
      /// key from the interface helpers.
      /// </summary>
      public static new ITypeDescriptor TypeDescriptor
      {
        get
        {
          if (_typeDescriptor == null)
          {
            _typeDescriptor = new torneTec.DomainClasses.Autosar.Foundation.Implementation.TypeDescriptor(typeof(ApApplicationErrorSet));
            _typeDescriptor.XsdName = "AP-APPLICATION-ERROR-SET";
            _typeDescriptor.QualifiedName = "ApApplicationErrorSet";
            _typeDescriptor.Description = "This meta-class acts as a reference target that represents an entire"
              + " collection of APApplicationErrors. This takes the burden from ClientServerOperations that"
              + " reference a larger number of ApApplicationErrors.";
            _typeDescriptor.RecommendedPackage = "ApplicationErrorSets";
            _typeDescriptor.BaseTypeDescriptor = AutosarIdentifiableObject.TypeDescriptor;
            _typeDescriptor.LifeCycleStatus = "valid";
            _typeDescriptor.RealizedInterfaceDescriptors.Add(IApApplicationErrorSetHelper.TypeDescriptor);
            _typeDescriptor.RealizedInterfaceDescriptors.Add(GalroDorElementHelper.TypeDescriptor);
            _typeDescriptor.RealizedInterfaceDescriptors.Add(IPackageableElementHelper.TypeDescriptor);
            _typeDescriptor.RealizedInterfaceDescriptors.Add(ICollectableElementHelper.TypeDescriptor);
            _typeDescriptor.RealizedInterfaceDescriptors.Add(IIdentifiableHelper.TypeDescriptor);
            _typeDescriptor.RealizedInterfaceDescriptors.Add(IMultilanguageReferrableHelper.TypeDescriptor);
            _typeDescriptor.RealizedInterfaceDescriptors.Add(IReferrableHelper.TypeDescriptor);
            _typeDescriptor.RealizedInterfaceDescriptors.Add(IAutosarReferrableObjectHelper.TypeDescriptor);
            _typeDescriptor.RealizedInterfaceDescriptors.Add(torneTec.DomainClasses.Autosar.Foundation.Implementation.IAutosarObjectHelper.TypeDescriptor);
            _typeDescriptor.RealizedInterfaceDescriptors.Add(IHasVariationPointHelper.TypeDescriptor);
            _typeDescriptor.PropertyDescriptors.Add(IHasVariationPointHelper.TypeDescriptor.PropertyDescriptors["VariationPoint"]);
            _typeDescriptor.PropertyDescriptors.Add(IApApplicationErrorSetHelper.TypeDescriptor.PropertyDescriptors["ApApplicationErrorRefs"]);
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
        // The base class gets the first chance to handle the name. If it sets found to true, its
        // result is returned unchanged.
        var result = base.GetPropertyValue(propertyName, ref found);
        if (found)
          return result;

        #region IHasVariationPoint Properties
        // Names are compared case-sensitively with ==, so "variationPoint" does not match.
        if (propertyName == "VariationPoint")
        {
          found = true;
          return VariationPoint;
        }
        #endregion
        #region IApApplicationErrorSet Properties
        if (propertyName == "ApApplicationErrorRefs")
        {
          found = true;
          return ApApplicationErrorRefs;
        }
        #endregion

        // Reports that neither the base class nor this class knows the property.
        found = false;
        return null;
      }
      public override bool SetPropertyValue(string propertyName, object value)
      {
        if (base.SetPropertyValue(propertyName, value))
          return true;

        #region IHasVariationPoint Properties
        if (propertyName == "VariationPoint")
        {
          // Because of the "as" cast, a value that is not an IVariationPoint sets the property to
          // null and still returns true.
          VariationPoint = value as IVariationPoint;
          return true;
        }
        #endregion
        #region IApApplicationErrorSet Properties
        if (propertyName == "ApApplicationErrorRefs")
        {
          // The list is cleared before the loop runs. If value is not an
          // IEnumerable<IApApplicationErrorObjectRef>, the foreach over null throws and the list
          // stays empty.
          ApApplicationErrorRefs.Clear();
          foreach (var item in value as IEnumerable<IApApplicationErrorObjectRef>)
          {
            ApApplicationErrorRefs.Add(item);
          }
          return true;
        }
        #endregion

        return false;
      }

      /// <summary>
      /// Delete the object to be deleted from the aggregated collection
      /// </summary>
      /// <param name="objectToBeDeleted">Object to be deleted</param>
      public override void DeleteChild(IAutosarObjectBase objectToBeDeleted)
      {
        if (objectToBeDeleted != null)
        {
          // Passing null makes the child clear all of its own children before it is marked as
          // deleted.
          objectToBeDeleted.DeleteChild(null);
          objectToBeDeleted.IsDeleted = true;
        }
        // A null argument deletes every child: each branch below runs for it, and only the last one returns.
        if ((objectToBeDeleted == null) || (ShortNameFragments.Contains(objectToBeDeleted as IShortNameFragment)))
        {
          ShortNameFragments.DeleteChild(objectToBeDeleted);
          if (objectToBeDeleted != null) return;
        }
        if ((objectToBeDeleted == null) || (LongName == objectToBeDeleted))
        {
          LongName = null;
          if (objectToBeDeleted != null) return;
        }
        if ((objectToBeDeleted == null) || (Desc == objectToBeDeleted))
        {
          Desc = null;
          if (objectToBeDeleted != null) return;
        }
        if ((objectToBeDeleted == null) || (AdminData == objectToBeDeleted))
        {
          AdminData = null;
          if (objectToBeDeleted != null) return;
        }
        if ((objectToBeDeleted == null) || (Introduction == objectToBeDeleted))
        {
          Introduction = null;
          if (objectToBeDeleted != null) return;
        }
        if ((objectToBeDeleted == null) || (Annotations.Contains(objectToBeDeleted as IAnnotation)))
        {
          Annotations.DeleteChild(objectToBeDeleted);
          if (objectToBeDeleted != null) return;
        }
        if ((objectToBeDeleted == null) || (VariationPoint == objectToBeDeleted))
        {
          VariationPoint = null;
          if (objectToBeDeleted != null) return;
        }
        if ((objectToBeDeleted == null) || (ApApplicationErrorRefs.Contains(objectToBeDeleted as IApApplicationErrorObjectRef)))
        {
          ApApplicationErrorRefs.DeleteChild(objectToBeDeleted);
          return;
        }
        // This is reached only for a non-null object that matches no slot. By then the object has
        // already been marked deleted and its own children have already been cleared above.
        throw new ArgumentOutOfRangeException("The object to be deleted is not a child of the given parent.");
      }
      #endregion

      #region Serialization and Deserialization of XML

      /// <summary>
      /// Writes the base class's elements first, then this class's elements in the order that
      /// ReadElementsFromXml expects. An empty reference list writes no wrapper at all. For
      /// example, two references produce one AP-APPLICATION-ERROR-REFS element that contains two
      /// AP-APPLICATION-ERROR-REF children.
      /// </summary>
      public override void WriteElementsAsXml(XmlWriter xmlWriter)
      {
        base.WriteElementsAsXml (xmlWriter);

        if (VariationPoint != null)
        {
          xmlWriter.WriteStartElement ("VARIATION-POINT", XmlFormatHelpers.ArNamespaceUrl);
          VariationPoint.WriteAsXml (xmlWriter);
          xmlWriter.WriteEndElement ();
        }

        if (ApApplicationErrorRefs.Count > 0)
        {
          xmlWriter.WriteStartElement ("AP-APPLICATION-ERROR-REFS", XmlFormatHelpers.ArNamespaceUrl);
          foreach (var item in ApApplicationErrorRefs)
          {
            xmlWriter.WriteStartElement ("AP-APPLICATION-ERROR-REF", XmlFormatHelpers.ArNamespaceUrl);
            item.WriteAsXml (xmlWriter);
            xmlWriter.WriteEndElement ();
          }
          xmlWriter.WriteEndElement ();
        }

      }

      /// <summary>
      /// Each optional element is checked once, in a fixed order, at the reader's current position
      /// after the base class has read its elements. An element that appears out of that order is
      /// not matched here.
      /// </summary>
      public override void ReadElementsFromXml(XmlReader xmlReader)
      {
        base.ReadElementsFromXml (xmlReader);

        if ((xmlReader.NodeType == XmlNodeType.Element) && (xmlReader.LocalName == "VARIATION-POINT"))
        {
          VariationPoint = CreateVariationPoint ();
          VariationPoint.ReadFromXml (xmlReader);
          // Moves the reader one node past where ReadFromXml left it, so that the next check looks
          // at the following node.
          xmlReader.Read ();
        }

        if ((xmlReader.NodeType == XmlNodeType.Element) && (xmlReader.LocalName == "AP-APPLICATION-ERROR-REFS"))
        {
          // A self-closing <AP-APPLICATION-ERROR-REFS/> has no end tag, so one Read is enough to
          // step over it.
          if (xmlReader.IsEmptyElement)
          {
            xmlReader.Read ();
          }
          else
          {
            xmlReader.Read ();
            // Each AP-APPLICATION-ERROR-REF becomes a new item through AddNew, which gives it the
            // collection as parent. Any other node goes to HandleUnexpectedXmlNode. The loop exits
            // only on the matching end tag.
            while ((true))
            {
              if ((xmlReader.NodeType == XmlNodeType.Element) && (xmlReader.LocalName == "AP-APPLICATION-ERROR-REF"))
              {
                ApApplicationErrorRefs.AddNew ().ReadFromXml (xmlReader);
                xmlReader.Read ();
              }
              else if ((xmlReader.NodeType == XmlNodeType.EndElement) && (xmlReader.LocalName == "AP-APPLICATION-ERROR-REFS"))
                break;
              else
                XmlFormatUtilities.HandleUnexpectedXmlNode (xmlReader, this, "AP-APPLICATION-ERROR-REFS");
            }
            // Consumes the AP-APPLICATION-ERROR-REFS end tag.
            xmlReader.Read ();
          }
        }

      }
     #endregion

      #endregion
    }
  }

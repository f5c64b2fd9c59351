using torneTec.DomainClasses.Autosar.Foundation;
using torneTec.DomainClasses.Autosar.Foundation.Implementation;
using System;
using System.Collections.Generic;
using System.Xml;

namespace torneTec.DomainClasses.Autosar.V4xx.Implementation
{
  // #class EcuResourceEstimation#
  /// <summary>
  /// EcuResourceEstimation.
  /// <para> XML element name: ECU-RESOURCE-ESTIMATION.
  /// Resource estimations for RTE and BSW of a single ECU instance.
  /// .</para>
  /// </summary>
  public class EcuResourceEstimation : AutosarObject, IEcuResourceEstimation, IHasVariationPoint
  {
    #region Constructors

    /// <summary>
    /// Initializes a new instance of the <see cref="EcuResourceEstimation"/> class.
    /// </summary>
    public EcuResourceEstimation()
      : base()
    {
    }

    /// <summary>
    /// Initializes a new instance of the <see cref="EcuResourceEstimation"/> class.
    /// </summary>
    /// <param name="parent">Parent of the element.</param>
    public EcuResourceEstimation(IAutosarObjectBase parent)
      : base(parent)
    {
    }

    #endregion

    #region Properties

    // #property EcuResourceEstimation.Introduction#
    IDocumentationBlock _introduction;
    /// <summary>
    /// Introduction.
    /// <para>XML element name: INTRODUCTION.</para>
    /// </summary>
    public IDocumentationBlock Introduction
    {
      get
      {
        return _introduction;
      }

      // Setting a child also re-parents it to this object; setting null leaves the old child's
      // ParentElement unchanged.
      set
      {
        _introduction = value;
        if (value != null)
          value.ParentElement = this;
      }
    }

    // #property EcuResourceEstimation.BswResourceEstimation#
    IResourceConsumption _bswResourceEstimation;
    /// <summary>
    /// Estimated resource consumption of an ECU instance caused by integrated BSW modules.
    /// For example, this element can be used by the application software architect to balance the workload between several ECUs.
    /// <para>XML element name: BSW-RESOURCE-ESTIMATION.</para>
    /// </summary>
    public IResourceConsumption BswResourceEstimation
    {
      get
      {
        return _bswResourceEstimation;
      }

      set
      {
        _bswResourceEstimation = value;
        if (value != null)
          value.ParentElement = this;
      }
    }

    // #property EcuResourceEstimation.EcuInstanceRef#
    IEcuInstanceObjectRef _ecuInstanceRef;
    /// <summary> 
    /// Reference to the related EcuInstance element.
    /// <para>XML element name: ECU-INSTANCE-REF.</para>
    /// </summary>
    public IEcuInstanceObjectRef EcuInstanceRef
    {
      // Created lazily with this as parent, so the getter never returns null and there is no
      // setter. Callers change the reference through the returned object instead.
      get
      {
        if (_ecuInstanceRef == null)
          _ecuInstanceRef = new EcuInstanceObjectRef(this);

        return _ecuInstanceRef;
      }
    }

    // #property EcuResourceEstimation.RteResourceEstimation#
    IResourceConsumption _rteResourceEstimation;
    /// <summary>
    /// Estimated resource consumption of an ECU instance caused by a specific RTE configuration.
    /// For example, this element can be used by the application software architect to evaluate the impact of sender/receiver communication and SoftwareComponents created from VirtualFunctionBusses.
    /// <para>XML element name: RTE-RESOURCE-ESTIMATION.</para>
    /// </summary>
    public IResourceConsumption RteResourceEstimation
    {
      get
      {
        return _rteResourceEstimation;
      }

      set
      {
        _rteResourceEstimation = value;
        if (value != null)
          value.ParentElement = this;
      }
    }

    // #property EcuResourceEstimation.SwCompToEcuMappingRefs#
    ISwcToEcuMappingObjectRefCollection _swCompToEcuMappingRefs;
    /// <summary>
    /// Reference to one or more SwcToEcuMapping element(s) which are mapped to this ECU.
    /// <para>XML element name: SW-COMP-TO-ECU-MAPPING-REFS.</para>
    /// </summary>
    public ISwcToEcuMappingObjectRefCollection SwCompToEcuMappingRefs
    {
      // Lazily created like EcuInstanceRef, so callers can add items without a null check; an
      // untouched collection stays empty.
      get
      {
        if (_swCompToEcuMappingRefs == null)
          _swCompToEcuMappingRefs = new SwcToEcuMappingObjectRefCollection(this);

        return _swCompToEcuMappingRefs;
      }
    }

    // #property EcuResourceEstimation.VariationPoint#
    IVariationPoint _variationPoint;
    /// <summary>
    /// Reference to an element defining variation of the EcuResourceEstimation.
    /// <para>XML element name: VARIATION-POINT.</para>
    /// </summary>
    public IVariationPoint VariationPoint
    {
      get
      {
        return _variationPoint;
      }

      set
      {
        _variationPoint = value;
        if (value != null)
          value.ParentElement = this;
      }
    }

    // #property EcuResourceEstimation.IAutosarReferrableObject.this#
    /// <summary>
    /// Accesses a contained referrable element by its shortname (read-only).
    /// </summary>
    /// <param name="shortName">The short name of the referrable element.</param>
    /// <returns>The referrable element.</returns>
    public override IAutosarReferrableObject this[string shortName]
    {
      // Only owned children are searched. EcuInstanceRef and SwCompToEcuMappingRefs point to
      // elements elsewhere, so they are not searched. The two resource estimations are matched by
      // their own ShortName first; Introduction and VariationPoint have no name to match and are
      // only searched inside.
      get
      {
        IAutosarReferrableObject result;

        if ((BswResourceEstimation != null) && (BswResourceEstimation.ShortName == shortName))
          return BswResourceEstimation;

        if ((RteResourceEstimation != null) && (RteResourceEstimation.ShortName == shortName))
          return RteResourceEstimation;

        if (Introduction != null)
        {
          // The cast relies on every IDocumentationBlock also being an IAutosarObject; otherwise
          // the indexer call would throw on null.
          result = (Introduction as IAutosarObject)[shortName];
          if (result != null)
            return result;
        }

        if (VariationPoint != null)
        {
          result = (VariationPoint as IAutosarObject)[shortName];
          if (result != null)
            return result;
        }

        return null;
      }
    }
    #endregion

    #region Factory methods

    // #method EcuResourceEstimation.CreateIntroduction#
    /// <summary>
    /// Creates a new Introduction defined in EcuResourceEstimation.
    /// This method is equivalent to the constructor of the class Introduction.
    /// </summary>
    public IDocumentationBlock CreateIntroduction()
    {
      // Replaces any existing Introduction; the old instance stays parented to this object.
      this.Introduction = V4xxMain.Factory.CreateDocumentationBlock();
      return this.Introduction;
    }

    // #method EcuResourceEstimation.CreateBswResourceEstimation#
    /// <summary>
    /// Creates a new BswResourceEstimation defined in EcuResourceEstimation.
    /// This method is equivalent to the constructor of the class ResourceConsumption.
    /// </summary>
    public IResourceConsumption CreateBswResourceEstimation(string shortName = null)
    {
      // Replaces any existing BSW estimation; a null shortName is passed straight to the factory.
      this.BswResourceEstimation = V4xxMain.Factory.CreateResourceConsumption(shortName);
      return this.BswResourceEstimation;
    }

    // #method EcuResourceEstimation.CreateRteResourceEstimation#
    /// <summary>
    /// Creates a new RteResourceEstimation defined in EcuResourceEstimation.
    /// This method is equivalent to the constructor of the class ResourceConsumption.
    /// </summary>
    public IResourceConsumption CreateRteResourceEstimation(string shortName = null)
    {
      this.RteResourceEstimation = V4xxMain.Factory.CreateResourceConsumption(shortName);
      return this.RteResourceEstimation;
    }

    // #method EcuResourceEstimation.CreateVariationPoint#
    /// <summary>
    /// Creates a new VariationPoint defined in EcuResourceEstimation.
    /// This method is equivalent to the constructor of the class VariationPoint.
    /// </summary>
    public IVariationPoint CreateVariationPoint()
    {
      this.VariationPoint = V4xxMain.Factory.CreateVariationPoint();
      return this.VariationPoint;
    }
    #endregion

    #region Visitor methods

    // #visitor EcuResourceEstimation#
    /// <summary>
    /// Accepts a visitor.
    /// </summary>
    /// <param name="visitor">Visitor which visits the object.</param>
    /// <param name="role">Role of the object from the parent's point of view.</param>
    public override void AcceptVisitor(IVisitor visitor, string role = null)
    {
      // A deleted object and its whole subtree are skipped, because the children are never
      // visited.
      if (IsDeleted)
        return;

      visitor.Visit(this, role);
      // The level is raised before the children and lowered after them, so MaxLevel = 1 visits
      // this object but none of its children. The checks must stay balanced with the decrement at
      // the end.
      visitor.CurrentLevel++;

      if ((visitor.CurrentLevel <= visitor.MaxLevel) && (Introduction != null))
        Introduction.AcceptVisitor(visitor, "Introduction");
      if ((visitor.CurrentLevel <= visitor.MaxLevel) && (BswResourceEstimation != null))
        BswResourceEstimation.AcceptVisitor(visitor, "BswResourceEstimation");
      // This check always passes because the getter creates the reference; an empty reference is
      // still visited.
      if ((visitor.CurrentLevel <= visitor.MaxLevel) && (EcuInstanceRef != null))
        EcuInstanceRef.AcceptVisitor(visitor, "EcuInstanceRef");
      if ((visitor.CurrentLevel <= visitor.MaxLevel) && (RteResourceEstimation != null))
        RteResourceEstimation.AcceptVisitor(visitor, "RteResourceEstimation");
      // An empty collection is not visited at all, unlike the single-valued reference above.
      if ((visitor.CurrentLevel <= visitor.MaxLevel) && (SwCompToEcuMappingRefs.Count > 0))
        SwCompToEcuMappingRefs.AcceptVisitor(visitor, "SwCompToEcuMappingRefs");
      if ((visitor.CurrentLevel <= visitor.MaxLevel) && (VariationPoint != null))
        VariationPoint.AcceptVisitor(visitor, "VariationPoint");

      visitor.CurrentLevel--;
    }
    #endregion

    #region Type descriptor

    // #type_descriptor EcuResourceEstimation#
    static ITypeDescriptor _typeDescriptor;
    /// <summary>
    /// Built once on first access and cached in a static field, so every instance shares one
    /// descriptor. Property descriptors are taken from the interface helpers, so names here must
    /// match the keys they define.
    /// </summary>
    public static ITypeDescriptor TypeDescriptor
    {
      get
      {
        // The six property descriptors are added in the same order as the XML elements are written
        // and read.
        if (_typeDescriptor == null)
        {
          _typeDescriptor = new TypeDescriptor(typeof(EcuResourceEstimation));
          _typeDescriptor.XsdName = "ECU-RESOURCE-ESTIMATION";
          _typeDescriptor.QualifiedName = "EcuResourceEstimation";
          _typeDescriptor.Description = @"Resource estimations for RTE and BSW of a single ECU instance.";
          _typeDescriptor.BaseTypeDescriptor = AutosarObject.TypeDescriptor;
          _typeDescriptor.LifeCycleStatus = "valid";

          // Realized interfaces

          _typeDescriptor.RealizedInterfaceDescriptors.Add(IEcuResourceEstimationHelper.TypeDescriptor);
          _typeDescriptor.RealizedInterfaceDescriptors.Add(IAutosarObjectHelper.TypeDescriptor);
          _typeDescriptor.RealizedInterfaceDescriptors.Add(IHasVariationPointHelper.TypeDescriptor);

          //Properties

          _typeDescriptor.PropertyDescriptors.Add(IEcuResourceEstimationHelper.TypeDescriptor.PropertyDescriptors["Introduction"]);
          _typeDescriptor.PropertyDescriptors.Add(IEcuResourceEstimationHelper.TypeDescriptor.PropertyDescriptors["BswResourceEstimation"]);
          _typeDescriptor.PropertyDescriptors.Add(IEcuResourceEstimationHelper.TypeDescriptor.PropertyDescriptors["EcuInstanceRef"]);
          _typeDescriptor.PropertyDescriptors.Add(IEcuResourceEstimationHelper.TypeDescriptor.PropertyDescriptors["RteResourceEstimation"]);
          _typeDescriptor.PropertyDescriptors.Add(IEcuResourceEstimationHelper.TypeDescriptor.PropertyDescriptors["SwCompToEcuMappingRefs"]);
          _typeDescriptor.PropertyDescriptors.Add(IHasVariationPointHelper.TypeDescriptor.PropertyDescriptors["VariationPoint"]);
        }

        return _typeDescriptor;
      }
    }

    // #property EcuResourceEstimation.GetTypeDescriptor#
    /// <summary>
    /// Returns the type descriptor of the object.
    /// </summary>
    /// <returns>Type descriptor of the object.</returns>
    public override ITypeDescriptor GetTypeDescriptor()
    {
      return TypeDescriptor;
    }
    #endregion

    #region Get/set property value methods

    // #property EcuResourceEstimation.GetPropertyValue#
    /// <summary>
    /// Gets the value of the property with the given name.
    /// </summary>
    /// <param name="propertyName">Name of the property.</param>
    /// <param name="found">True if the property was found.</param>
    /// <returns>Value of the property.</returns>
    public override object GetPropertyValue(string propertyName, ref bool found)
    {
      // Base properties take precedence, so a name known to the base class never reaches this
      // switch.
      object result = base.GetPropertyValue(propertyName, ref found);
      if (found)
        return result;

      switch (propertyName)
      {
        case "Introduction":
          found = true;
          return Introduction;
        case "BswResourceEstimation":
          found = true;
          return BswResourceEstimation;
        case "EcuInstanceRef":
          found = true;
          return EcuInstanceRef;
        case "RteResourceEstimation":
          found = true;
          return RteResourceEstimation;
        case "SwCompToEcuMappingRefs":
          found = true;
          return SwCompToEcuMappingRefs;
        case "VariationPoint":
          found = true;
          return VariationPoint;
        default:
          found = false;
          return null;
      }
    }

    // #property EcuResourceEstimation.SetPropertyValue#
    /// <summary>
    /// Sets the property with the given value.
    /// </summary>
    /// <param name="propertyName">Name of the property.</param>
    /// <param name="value">Value of the property.</param>
    /// <returns>True if the property was found.</returns>
    public override bool SetPropertyValue(string propertyName, object value)
    {
      // The base class gets the first chance to handle the name; only unknown names fall through
      // to this switch.
      if (base.SetPropertyValue(propertyName, value))
        return true;

      switch (propertyName)
      {
        case "Introduction":
          Introduction = value as IDocumentationBlock;
          return true;
        case "BswResourceEstimation":
          BswResourceEstimation = value as IResourceConsumption;
          return true;
        // The reference object is fixed to this owner; assign its target through the returned
        // object instead.
        case "EcuInstanceRef":
          throw new AutosarArgumentOutOfRangeException(@"Object reference property 'EcuResourceEstimation.EcuInstanceRef' is readonly.");
        case "RteResourceEstimation":
          RteResourceEstimation = value as IResourceConsumption;
          return true;
        // The collection is emptied first, so the given sequence replaces the contents rather than
        // being appended.
        case "SwCompToEcuMappingRefs":
          SwCompToEcuMappingRefs.Clear();
          foreach (var v in value as IEnumerable<ISwcToEcuMappingObjectRef>)
            SwCompToEcuMappingRefs.Add(v);
          return true;
        case "VariationPoint":
          VariationPoint = value as IVariationPoint;
          return true;
        default:
          return false;
      }
    }
    #endregion

    #region Delete

    // #method EcuResourceEstimation.DeleteChild#
    /// <summary>
    /// Deletes the given child object (has to be contained directly by the parent).
    /// </summary>
    /// <param name="objectToBeDeleted"></param>
    public override void DeleteChild(IAutosarObjectBase objectToBeDeleted)
    {
      if (objectToBeDeleted != null)
      {
        // The child's own children are cleared and the child is flagged deleted before it is
        // detached. Visitors then skip it even while other references to it remain.
        objectToBeDeleted.DeleteChild(null);
        objectToBeDeleted.IsDeleted = true;
      }
      if ((objectToBeDeleted == null) || (Introduction == objectToBeDeleted))
      {
        Introduction = null;
        if (objectToBeDeleted != null) return;
      }
      if ((objectToBeDeleted == null) || (BswResourceEstimation == objectToBeDeleted))
      {
        BswResourceEstimation = null;
        if (objectToBeDeleted != null) return;
      }
      if ((objectToBeDeleted == null) || (RteResourceEstimation == objectToBeDeleted))
      {
        RteResourceEstimation = null;
        if (objectToBeDeleted != null) return;
      }
      if ((objectToBeDeleted == null) || SwCompToEcuMappingRefs.Contains(objectToBeDeleted as ISwcToEcuMappingObjectRef))
      {
        SwCompToEcuMappingRefs.DeleteChild(objectToBeDeleted);
        if (objectToBeDeleted != null) return;
      }
      if ((objectToBeDeleted == null) || (VariationPoint == objectToBeDeleted))
      {
        VariationPoint = null;
        return;
      }
      // Single reference properties cannot be deleted here; they are not direct children in this sense.
      throw new ArgumentOutOfRangeException(@"The object to be deleted is not a child of the given parent.");
    }
    #endregion

    #region XML serialization

    // #method EcuResourceEstimation.WriteElementsAsXml#
    /// <summary>
    /// Writes the elements of the object as XML.
    /// </summary>
    /// <param name="xmlWriter">XML writer.</param>
    public override void WriteElementsAsXml(XmlWriter xmlWriter)
    {
      // Element order must match the schema sequence: the base class elements first, then these in
      // this order. ReadElementsFromXml expects the same order.
      base.WriteElementsAsXml(xmlWriter);

      if (Introduction != null)
      {
        xmlWriter.WriteStartElement(@"INTRODUCTION", XmlFormatHelpers.ArNamespaceUrl);
        Introduction.WriteAsXml(xmlWriter);
        xmlWriter.WriteEndElement();
      }
      if (BswResourceEstimation != null)
      {
        xmlWriter.WriteStartElement(@"BSW-RESOURCE-ESTIMATION", XmlFormatHelpers.ArNamespaceUrl);
        BswResourceEstimation.WriteAsXml(xmlWriter);
        xmlWriter.WriteEndElement();
      }
      // A reference without a target path is omitted, so an unused lazily created reference
      // produces no element.
      if ((EcuInstanceRef != null) && !(string.IsNullOrEmpty(EcuInstanceRef.TargetPath)))
      {
        xmlWriter.WriteStartElement(@"ECU-INSTANCE-REF", XmlFormatHelpers.ArNamespaceUrl);
        EcuInstanceRef.WriteAsXml(xmlWriter);
        xmlWriter.WriteEndElement();
      }
      if (RteResourceEstimation != null)
      {
        xmlWriter.WriteStartElement(@"RTE-RESOURCE-ESTIMATION", XmlFormatHelpers.ArNamespaceUrl);
        RteResourceEstimation.WriteAsXml(xmlWriter);
        xmlWriter.WriteEndElement();
      }
      // An empty collection writes no wrapper element, so reading it back gives an empty
      // collection again.
      if (this.SwCompToEcuMappingRefs.Count > 0)
      {
        xmlWriter.WriteStartElement(@"SW-COMP-TO-ECU-MAPPING-REFS", XmlFormatHelpers.ArNamespaceUrl);
        foreach (var item in SwCompToEcuMappingRefs)
        {
          xmlWriter.WriteStartElement(@"SW-COMP-TO-ECU-MAPPING-REF", XmlFormatHelpers.ArNamespaceUrl);
          item.WriteAsXml(xmlWriter);
          xmlWriter.WriteEndElement();
        }
        xmlWriter.WriteEndElement();
      }
      if (VariationPoint != null)
      {
        xmlWriter.WriteStartElement(@"VARIATION-POINT", XmlFormatHelpers.ArNamespaceUrl);
        VariationPoint.WriteAsXml(xmlWriter);
        xmlWriter.WriteEndElement();
      }
    }

    // #method EcuResourceEstimation.ReadElementFromXml#
    /// <summary>
    /// Reads the elements from XML.
    /// </summary>
    /// <param name="xmlReader">XML reader.</param>
    public override void ReadElementsFromXml(XmlReader xmlReader)
    {
      // Each optional element is matched only at the reader's current position and in schema
      // order. An element that appears out of order is not consumed here.
      base.ReadElementsFromXml(xmlReader);

      if ((xmlReader.NodeType == XmlNodeType.Element) && (xmlReader.LocalName == @"INTRODUCTION"))
      {
        // CreateIntroduction already assigns the property; the assignment here sets the same
        // instance again.
        Introduction = CreateIntroduction();
        Introduction.ReadFromXml(xmlReader);
        // Moves past the end tag left by the child reader so the next check sees the following
        // sibling.
        xmlReader.Read();
      }
      if ((xmlReader.NodeType == XmlNodeType.Element) && (xmlReader.LocalName == @"BSW-RESOURCE-ESTIMATION"))
      {
        BswResourceEstimation = CreateBswResourceEstimation();
        BswResourceEstimation.ReadFromXml(xmlReader);
        xmlReader.Read();
      }
      if ((xmlReader.NodeType == XmlNodeType.Element) && (xmlReader.LocalName == @"ECU-INSTANCE-REF"))
      {
        // The existing lazily created reference is filled in place because the property has no
        // setter.
        EcuInstanceRef.ReadFromXml(xmlReader);
        xmlReader.Read();
      }
      if ((xmlReader.NodeType == XmlNodeType.Element) && (xmlReader.LocalName == @"RTE-RESOURCE-ESTIMATION"))
      {
        RteResourceEstimation = CreateRteResourceEstimation();
        RteResourceEstimation.ReadFromXml(xmlReader);
        xmlReader.Read();
      }
      if ((xmlReader.NodeType == XmlNodeType.Element) && (xmlReader.LocalName == "SW-COMP-TO-ECU-MAPPING-REFS"))
      {
        // An empty wrapper element has no children or end tag, so the loop is skipped and only the
        // single Read below is needed.
        if (xmlReader.IsEmptyElement == false)
        {
          xmlReader.Read();
          // Reads items until the wrapper's end tag. Any other node is handed to the
          // unexpected-node handler, which must advance the reader or the loop never ends.
          for (; ; )
          {
            if ((xmlReader.NodeType == XmlNodeType.Element) && (xmlReader.LocalName == "SW-COMP-TO-ECU-MAPPING-REF"))
            {
              this.SwCompToEcuMappingRefs.AddNew().ReadFromXml(xmlReader);
              xmlReader.Read();
              continue;
            }
            if ((xmlReader.NodeType == XmlNodeType.EndElement) && (xmlReader.LocalName == "SW-COMP-TO-ECU-MAPPING-REFS"))
              break;

            XmlFormatUtilities.HandleUnexpectedXmlNode(xmlReader, this, "SW-COMP-TO-ECU-MAPPING-REFS");
          }
        }
        // Steps past the wrapper's end tag, or past the self-closing element when it was empty.
        xmlReader.Read();
      }
      if ((xmlReader.NodeType == XmlNodeType.Element) && (xmlReader.LocalName == @"VARIATION-POINT"))
      {
        VariationPoint = CreateVariationPoint();
        VariationPoint.ReadFromXml(xmlReader);
        xmlReader.Read();
      }
    }
    #endregion
  }
}

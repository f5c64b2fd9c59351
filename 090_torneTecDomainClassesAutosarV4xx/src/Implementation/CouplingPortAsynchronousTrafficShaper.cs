/*
 * Models one AUTOSAR asynchronous traffic shaper entry with its committed burst size, committed
 * information rate and a reference to a traffic shaper group entry. Inherited identifiable content
 * such as descriptions and annotations is combined with these three values for lookup by short
 * name, visitor traversal, generic property access by name, deletion of children and XML reading
 * and writing. The two rate values are kept as strings and checked as positive integers each time
 * they are set. The group reference object is created lazily and owned by this instance. The XML
 * writer and reader must handle the child elements in the same order, because the reader only
 * looks at the element it is positioned on.
 */
using torneTec.DomainClasses.Autosar.Foundation;
using System;
using System.Diagnostics;
using System.Xml;
using torneTec.DomainClasses.Autosar.Foundation.Implementation;

namespace torneTec.DomainClasses.Autosar.V4xx.Implementation
{
  /// <summary>
  /// Implementation of <see cref="ICouplingPortAsynchronousTrafficShaper"/>
  /// </summary>
  public class CouplingPortAsynchronousTrafficShaper : AutosarIdentifiableObject,ICouplingPortAsynchronousTrafficShaper
  {

    #region Fields

    /// <summary>
    /// Stays null until set, so the XML writer leaves the COMMITTED-BURST-SIZE element out when
    /// nothing was assigned.
    /// </summary>
    private string _committedBurstSize = null;

    private string _committedInformationRate = null;

    /// <summary>
    /// Left null until the TrafficShaperGroupRef getter first reads it, which then creates the
    /// reference with this object as parent.
    /// </summary>
    private ISwitchAsynchronousTrafficShaperGroupEntryObjectRef _trafficShaperGroupRef;

    /// <summary>
    /// Shared by all instances and built on the first read of TypeDescriptor.
    /// </summary>
    private static ITypeDescriptor _typeDescriptor;

    #endregion

    #region Constructors

    /// <summary>
    /// Initializes a new instance of the  <see cref="CouplingPortAsynchronousTrafficShaper"/> class.
    /// </summary>
    public CouplingPortAsynchronousTrafficShaper()
    {
    }

    /// <summary>
    /// Initializes a new instance of the  <see cref="CouplingPortAsynchronousTrafficShaper"/> class.
    /// </summary>
    /// <param name="parent">Defines the parent object in the containment tree.</param>
    public CouplingPortAsynchronousTrafficShaper(IAutosarObjectBase parent) : base(parent)
    { 
    }

    /// <summary>
    /// Initializes a new instance of the  <see cref="CouplingPortAsynchronousTrafficShaper"/> class.
    /// </summary>
    /// <param name="shortName">Defines the short name of this object.</param>
    public CouplingPortAsynchronousTrafficShaper(string shortName) : base(shortName)
    { 
    }

    #endregion

    #region Properties

    /// <summary>
    /// Raw text of the committed burst size, which must be a positive integer.
    /// </summary>
    public string CommittedBurstSize
    {
      get { return _committedBurstSize; }
      set
      {
        // A value that fails the check only sends a validation message; the assignment below still
        // happens, so invalid text is kept and written back to XML.
        if (!DomainClassHelpers.CheckPositiveIntegerFacets(value))
        {
          FoundationMain.Validator.SubmitMessage(this,
            FoundationMain.ValidatorFactory.CreatePatternConstraintFailedEventArgs(ElementPath, "CommittedBurstSize",
            value));
        }
       _committedBurstSize = value; 
      }
    }

    /// <summary>
    /// Raw text of the committed information rate, validated the same way as CommittedBurstSize.
    /// </summary>
    public string CommittedInformationRate
    {
      get { return _committedInformationRate; }
      set
      {
        if (!DomainClassHelpers.CheckPositiveIntegerFacets(value))
        {
          FoundationMain.Validator.SubmitMessage(this,
            FoundationMain.ValidatorFactory.CreatePatternConstraintFailedEventArgs(ElementPath, "CommittedInformationRate",
            value));
        }
       _committedInformationRate = value; 
      }
    }

    /// <summary>
    /// Never returns null, because the first read creates an empty reference. Null checks on it
    /// therefore always pass, and callers change the target through the returned object instead of
    /// replacing it.
    /// </summary>
    public ISwitchAsynchronousTrafficShaperGroupEntryObjectRef TrafficShaperGroupRef
    {
      get
      {
        if (_trafficShaperGroupRef == null)
        {
          _trafficShaperGroupRef = new SwitchAsynchronousTrafficShaperGroupEntryObjectRef(this);
        }
        return _trafficShaperGroupRef;
      }
    }

    /// <summary>
    /// Gets the contained IAutosarReferrableObject with the specified name. 
    /// If no such object exists null is returned.
    /// </summary>
    public override IAutosarReferrableObject this[string shortName]
    {
      [DebuggerStepThrough]
      get
      {
        // Children are searched in a fixed order: Desc, AdminData, Introduction, then Annotations.
        // The first match is returned, so an equal short name in a later child is hidden.
        IAutosarReferrableObject found;
        if (Desc != null)
        {
          found = Desc[shortName];
          if (found != null) return found;
        }
        if (AdminData != null)
        {
          found = AdminData[shortName];
          if (found != null) return found;
        }
        if (Introduction != null)
        {
          found = Introduction[shortName];
          if (found != null) return found;
        }
        found = Annotations[shortName];
        if (found != null) return found;
        return null;
      }
    }

    #endregion

    #region Methods

    /// <summary>
    /// Accepts a visitor
    /// </summary>
    /// <param name="visitor">Visitor</param>
    /// <param name="role">Current role.</param>
    public override void AcceptVisitor(IVisitor visitor, string role = null)
    {
      // A deleted object and everything below it are skipped entirely.
      if (IsDeleted)
        return;
      visitor.Visit<CouplingPortAsynchronousTrafficShaper>(this, role);
      // Children are visited one level deeper than this object, and each one is visited only while
      // that depth does not exceed MaxLevel. For example, CurrentLevel 0 with MaxLevel 0 becomes
      // 1, so only this object itself is visited.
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
      // Reading TrafficShaperGroupRef here creates the reference if it does not exist yet, so a
      // reference is always visited when the depth allows.
      if (visitor.CurrentLevel <= visitor.MaxLevel && TrafficShaperGroupRef != null) { TrafficShaperGroupRef.AcceptVisitor(visitor, "TrafficShaperGroupRef"); }
      // Restores the caller's depth so that sibling objects are visited at the right level.
      visitor.CurrentLevel--;
    }

    public new static ITypeDescriptor TypeDescriptor
    {
      get
      {
        if (_typeDescriptor == null)
        {
          // Property descriptors are taken by name from the interface helper's descriptor, so
          // those names must exist there or the lookups below fail.
          _typeDescriptor = new TypeDescriptor(typeof(CouplingPortAsynchronousTrafficShaper));
          _typeDescriptor.XsdName = "COUPLING-PORT-ASYNCHRONOUS-TRAFFIC-SHAPER";
          _typeDescriptor.QualifiedName = "CouplingPortAsynchronousTrafficShaper";
          _typeDescriptor.Description = "Defines an Asynchronous Traffic Shaper (ATS) for the CouplingPort egress structure. [LifeCycleStatus = CANDIDATE!!!]";
          _typeDescriptor.BaseTypeDescriptor = AutosarIdentifiableObject.TypeDescriptor;
          _typeDescriptor.LifeCycleStatus = "candidate";
          _typeDescriptor.RealizedInterfaceDescriptors.Add(ICouplingPortAsynchronousTrafficShaperHelper.TypeDescriptor);
          _typeDescriptor.RealizedInterfaceDescriptors.Add(ICouplingPortAbstractShaperHelper.TypeDescriptor);
          _typeDescriptor.RealizedInterfaceDescriptors.Add(IIdentifiableHelper.TypeDescriptor);
          _typeDescriptor.RealizedInterfaceDescriptors.Add(IMultilanguageReferrableHelper.TypeDescriptor);
          _typeDescriptor.RealizedInterfaceDescriptors.Add(IReferrableHelper.TypeDescriptor);
          _typeDescriptor.RealizedInterfaceDescriptors.Add(IAutosarReferrableObjectHelper.TypeDescriptor);
          _typeDescriptor.RealizedInterfaceDescriptors.Add(IAutosarObjectHelper.TypeDescriptor);
          _typeDescriptor.PropertyDescriptors.Add(ICouplingPortAsynchronousTrafficShaperHelper.TypeDescriptor.
                                                    PropertyDescriptors["CommittedBurstSize"]);
          _typeDescriptor.PropertyDescriptors.Add(ICouplingPortAsynchronousTrafficShaperHelper.TypeDescriptor.
                                                    PropertyDescriptors["CommittedInformationRate"]);
          _typeDescriptor.PropertyDescriptors.Add(ICouplingPortAsynchronousTrafficShaperHelper.TypeDescriptor.
                                                    PropertyDescriptors["TrafficShaperGroupRef"]);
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
      // The base class is asked first, so its properties take precedence over the ones below with
      // the same name.
      object obj = base.GetPropertyValue(propertyName, ref found);
      if (found)
        return obj;

      if (propertyName == "CommittedBurstSize")
      {
        found = true;
        return CommittedBurstSize;
      }
      if (propertyName == "CommittedInformationRate")
      {
        found = true;
        return CommittedInformationRate;
      }
      if (propertyName == "TrafficShaperGroupRef")
      {
        found = true;
        return TrafficShaperGroupRef;
      }

      // An unknown name reports not found and returns null.
      found = false;
      return null;
    }


    public override bool SetPropertyValue(string propertyName, object value)
    {
      // As with reading, base properties are tried first. True means the name was handled here or
      // in a base class.
      if (base.SetPropertyValue(propertyName, value))
        return true;

      if (propertyName == "CommittedBurstSize")
      {
        // A value that is not a string becomes null through the as cast. That null still passes
        // through the validating setter.
        CommittedBurstSize = value as string;
        return true;
      }
      if (propertyName == "CommittedInformationRate")
      {
        CommittedInformationRate = value as string;
        return true;
      }
      if (propertyName == "TrafficShaperGroupRef")
      {
        // The reference object cannot be replaced; its target is changed on the object that
        // TrafficShaperGroupRef returns.
        throw new AutosarArgumentOutOfRangeException("Object reference property " +
                    "'CouplingPortAsynchronousTrafficShaper.TrafficShaperGroupRef' is readonly.");
      }
      return false;
    }


    /// <summary>
    /// Deletes the given child
    /// </summary>
    /// <param name="objectToBeDeleted">
    /// The child
    /// </param>
    public override void DeleteChild(IAutosarObjectBase objectToBeDeleted)
    {
      // The child's own children are cleared first by passing null, and the child is marked
      // deleted before the slot that holds it is found below.
      if (objectToBeDeleted != null)
      {
        objectToBeDeleted.DeleteChild(null);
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
        return;
      }

      throw new ArgumentOutOfRangeException("The object to be deleted is not a child of the given parent.");
    }

    #region IXmlFormat
    /// <summary>
    /// Base elements come first, then the three elements in the same order that ReadElementsFromXml
    /// expects them.
    /// </summary>
    public override void WriteElementsAsXml(System.Xml.XmlWriter xmlWriter)
    {
      base.WriteElementsAsXml(xmlWriter);
      // The backing fields are tested so that only values that were actually assigned are written.
      if (_committedBurstSize != null)
      {
        xmlWriter.WriteStartElement("COMMITTED-BURST-SIZE", XmlFormatHelpers.ArNamespaceUrl);
        xmlWriter.WriteString(this.CommittedBurstSize);
        xmlWriter.WriteEndElement();
      }
      if (_committedInformationRate != null)
      {
        xmlWriter.WriteStartElement("COMMITTED-INFORMATION-RATE", XmlFormatHelpers.ArNamespaceUrl);
        xmlWriter.WriteString(this.CommittedInformationRate);
        xmlWriter.WriteEndElement();
      }
      // A reference that has no target path is left out, even though the lazy getter always
      // supplies a reference object.
      if (this.TrafficShaperGroupRef != null && !string.IsNullOrEmpty(this.TrafficShaperGroupRef.TargetPath))
      {
        xmlWriter.WriteStartElement("TRAFFIC-SHAPER-GROUP-REF", XmlFormatHelpers.ArNamespaceUrl);
        (this.TrafficShaperGroupRef).WriteAsXml(xmlWriter);
        xmlWriter.WriteEndElement();
      }
    }

    /// <summary>
    /// Each optional element is consumed only if the reader is currently on it. A missing element
    /// is skipped, and elements out of this order are not read here.
    /// </summary>
    public override void ReadElementsFromXml(System.Xml.XmlReader xmlReader)
    {
      base.ReadElementsFromXml(xmlReader);
      if ((xmlReader.NodeType == System.Xml.XmlNodeType.Element) && (xmlReader.LocalName == "COMMITTED-BURST-SIZE"))
      {
        // An empty element holds no text, so the setter is not called and the value stays
        // unchanged.
        if (!xmlReader.IsEmptyElement)
        {
          xmlReader.Read();
          XmlFormatUtilities.CheckTextNode(xmlReader, this, "COMMITTED-BURST-SIZE");
          // Assigning through the property runs the positive-integer check on values loaded from a
          // file as well.
          this.CommittedBurstSize = xmlReader.ReadContentAsString();
        }
        // After ReadContentAsString the reader sits on the end tag, or on the empty element
        // itself. This Read moves it to the next sibling.
        xmlReader.Read();
      }
      if ((xmlReader.NodeType == System.Xml.XmlNodeType.Element) && (xmlReader.LocalName == "COMMITTED-INFORMATION-RATE"))
      {
        if (!xmlReader.IsEmptyElement)
        {
          xmlReader.Read();
          XmlFormatUtilities.CheckTextNode(xmlReader, this, "COMMITTED-INFORMATION-RATE");
          this.CommittedInformationRate = xmlReader.ReadContentAsString();
        }
        xmlReader.Read();
      }
      if ((xmlReader.NodeType == System.Xml.XmlNodeType.Element) && (xmlReader.LocalName == "TRAFFIC-SHAPER-GROUP-REF"))
      {
        // The reference parses its own content. The following Read moves past its end tag to
        // whatever comes next.
        this.TrafficShaperGroupRef.ReadFromXml(xmlReader);
        xmlReader.Read();
      }
    }
    #endregion

    #endregion
  }
}

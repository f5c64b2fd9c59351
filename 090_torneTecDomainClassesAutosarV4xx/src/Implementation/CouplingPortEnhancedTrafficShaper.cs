/*
 * Represents an enhanced traffic shaper that adds two bandwidth values, kept as plain strings, to
 * the inherited identifiable data. A lazily built static TypeDescriptor describes the type, its
 * interfaces and the two properties, and GetPropertyValue and SetPropertyValue also expose both
 * values by name. XML output writes each bandwidth element only when its field is non-null,
 * percent first and weight second. Reading accepts the two elements only in that order, after the
 * base elements. AcceptVisitor walks only the inherited children, because the two string values
 * are not visitable objects.
 */
using System;
using System.Xml;
using torneTec.DomainClasses.Autosar.Foundation;
using torneTec.DomainClasses.Autosar.Foundation.Implementation;

namespace torneTec.DomainClasses.Autosar.V4xx.Implementation
{
  /// <inheritdoc cref="ICouplingPortEnhancedTrafficShaper"/>
  public class CouplingPortEnhancedTrafficShaper : AutosarIdentifiableObject, ICouplingPortEnhancedTrafficShaper
  {
    /// <summary>
    /// Holds the raw text as read from XML; this class never parses or range-checks it. Null means
    /// the element is absent and will not be written.
    /// </summary>
    private string _etsAvailableBandwidthInPercent;
    private string _etsAvailableBandwidthInWeightValue;
    private static ITypeDescriptor _typeDescriptor;

    public CouplingPortEnhancedTrafficShaper()
    {
    }

    public CouplingPortEnhancedTrafficShaper(IAutosarObjectBase parent) : base(parent)
    {
    }

    public CouplingPortEnhancedTrafficShaper(string shortName) : base(shortName)
    {
    }

    public string EtsAvailableBandwidthInPercent
    {
      get { return _etsAvailableBandwidthInPercent; }
      set { _etsAvailableBandwidthInPercent = value; }
    }

    public string EtsAvailableBandwidthInWeightValue
    {
      get { return _etsAvailableBandwidthInWeightValue; }
      set { _etsAvailableBandwidthInWeightValue = value; }
    }


    /// <summary>
    /// The descriptor is created on first access and then reused from the static field by every
    /// instance. Both property descriptors are taken by name from the interface helper's descriptor
    /// rather than defined here.
    /// </summary>
    public new static ITypeDescriptor TypeDescriptor
    {
      get
      {
        if (_typeDescriptor == null)
        {
          _typeDescriptor = new TypeDescriptor(typeof(CouplingPortEnhancedTrafficShaper));
          _typeDescriptor.XsdName = "COUPLING-PORT-ENHANCED-TRAFFIC-SHAPER";
          _typeDescriptor.QualifiedName = "CouplingPortEnhancedTrafficShaper";
          _typeDescriptor.BaseTypeDescriptor = AutosarIdentifiableObject.TypeDescriptor;
          _typeDescriptor.LifeCycleStatus = "valid";
          _typeDescriptor.RealizedInterfaceDescriptors.Add(ICouplingPortEnhancedTrafficShaperHelper.TypeDescriptor);
          _typeDescriptor.RealizedInterfaceDescriptors.Add(ICouplingPortAbstractShaperHelper.TypeDescriptor);
          _typeDescriptor.RealizedInterfaceDescriptors.Add(IIdentifiableHelper.TypeDescriptor);
          _typeDescriptor.RealizedInterfaceDescriptors.Add(IMultilanguageReferrableHelper.TypeDescriptor);
          _typeDescriptor.RealizedInterfaceDescriptors.Add(IReferrableHelper.TypeDescriptor);
          _typeDescriptor.RealizedInterfaceDescriptors.Add(IAutosarReferrableObjectHelper.TypeDescriptor);
          _typeDescriptor.RealizedInterfaceDescriptors.Add(IAutosarObjectHelper.TypeDescriptor);
          _typeDescriptor.PropertyDescriptors.Add(ICouplingPortEnhancedTrafficShaperHelper.TypeDescriptor.PropertyDescriptors["EtsAvailableBandwidthInPercent"]);
          _typeDescriptor.PropertyDescriptors.Add(ICouplingPortEnhancedTrafficShaperHelper.TypeDescriptor.PropertyDescriptors["EtsAvailableBandwidthInWeightValue"]);
        }
        return _typeDescriptor;
      }
    }

    public override ITypeDescriptor GetTypeDescriptor()
    {
      return TypeDescriptor;
    }

    public override void AcceptVisitor(IVisitor visitor, string role = null)
    {
      // A deleted object ends the walk here, so none of its children are visited either.
      if (IsDeleted)
        return;
      // The base visits this object; its children follow one level deeper.
      base.AcceptVisitor(visitor, role);
      // With MaxLevel 1 and CurrentLevel 0 on entry, the level becomes 1 and each present
      // inherited child is visited. With MaxLevel 0 no child is visited, and the decrement at the
      // end restores 0.
      visitor.CurrentLevel++;
      if (visitor.CurrentLevel <= visitor.MaxLevel && ShortNameFragments.Count > 0) ShortNameFragments.AcceptVisitor(visitor, "ShortNameFragments");
      if (visitor.CurrentLevel <= visitor.MaxLevel && LongName != null) LongName.AcceptVisitor(visitor, "LongName");
      if (visitor.CurrentLevel <= visitor.MaxLevel && Desc != null) Desc.AcceptVisitor(visitor, "Desc");
      if (visitor.CurrentLevel <= visitor.MaxLevel && AdminData != null) AdminData.AcceptVisitor(visitor, "AdminData");
      if (visitor.CurrentLevel <= visitor.MaxLevel && Introduction != null) Introduction.AcceptVisitor(visitor, "Introduction");
      if (visitor.CurrentLevel <= visitor.MaxLevel && Annotations.Count > 0) Annotations.AcceptVisitor(visitor, "Annotations");
      visitor.CurrentLevel--;
    }

    public override bool SetPropertyValue(string propertyName, object value)
    {
      if (base.SetPropertyValue(propertyName, value))
        return true;

      // A value that is not a string becomes null through the as cast, which clears the property
      // instead of failing.
      if (propertyName == "EtsAvailableBandwidthInPercent")
      {
        EtsAvailableBandwidthInPercent = value as string;
        return true;
      }
      if (propertyName == "EtsAvailableBandwidthInWeightValue")
      {
        EtsAvailableBandwidthInWeightValue = value as string;
        return true;
      }
      // Returning false lets the caller tell an unknown name apart from a successful set.
      return false;
    }

    public override object GetPropertyValue(string propertyName, ref bool found)
    {
      // The base class handles the inherited properties first.
      object value = base.GetPropertyValue(propertyName, ref found);
      if (found)
        return value;

      // After the base, only the two local names are checked; any other name ends with found false
      // and null.
      if (propertyName == "EtsAvailableBandwidthInPercent")
      {
        found = true;
        return this.EtsAvailableBandwidthInPercent;
      }
      if (propertyName == "EtsAvailableBandwidthInWeightValue")
      {
        found = true;
        return this.EtsAvailableBandwidthInWeightValue;
      }
      found = false;
      return null;
    }

    #region ReadWrite

    /// <summary>
    /// Serializes the child elements of the current object to Xml, in the order ReadElementsFromXml expects.
    /// </summary>
    /// <param name="xmlWriter">Specifies a writer which is positioned inside the already started XML Element 'COUPLING-PORT-ENHANCED-TRAFFIC-SHAPER'.</param>
    public override void WriteElementsAsXml(XmlWriter xmlWriter)
    {
      base.WriteElementsAsXml(xmlWriter);
      // The test is on the field, not the property. An empty string is still written as an empty
      // element, while null writes nothing.
      if (_etsAvailableBandwidthInPercent != null)
      {
        xmlWriter.WriteStartElement("ETS-AVAILABLE-BANDWIDTH-IN-PERCENT", XmlFormatHelpers.ArNamespaceUrl);
        xmlWriter.WriteString(EtsAvailableBandwidthInPercent);
        xmlWriter.WriteEndElement();
      }
      if (_etsAvailableBandwidthInWeightValue != null)
      {
        xmlWriter.WriteStartElement("ETS-AVAILABLE-BANDWIDTH-IN-WEIGHT-VALUE", XmlFormatHelpers.ArNamespaceUrl);
        xmlWriter.WriteString(EtsAvailableBandwidthInWeightValue);
        xmlWriter.WriteEndElement();
      }
    }

    /// <summary>
    /// Fills the current object with child elements read from Xml; each element is read only in the written order.
    /// </summary>
    /// <param name="xmlReader">Specifies a reader which is positioned right after the start tag of the current object.</param>
    public override void ReadElementsFromXml(XmlReader xmlReader)
    {
      base.ReadElementsFromXml(xmlReader);
      // Trace for <ETS-AVAILABLE-BANDWIDTH-IN-PERCENT>50</ETS-AVAILABLE-BANDWIDTH-IN-PERCENT>: the
      // first Read moves to the text node and CheckTextNode is given that node.
      // ReadContentAsString then returns "50" and stops at the end tag. The final Read steps past
      // that tag to the next sibling, where the weight test looks.
      if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "ETS-AVAILABLE-BANDWIDTH-IN-PERCENT")
      {
        // An empty element such as <ETS-AVAILABLE-BANDWIDTH-IN-PERCENT/> leaves the property
        // unchanged; only the closing Read below runs, moving past it.
        if (!xmlReader.IsEmptyElement)
        {
          xmlReader.Read();
          XmlFormatUtilities.CheckTextNode(xmlReader, this, "ETS-AVAILABLE-BANDWIDTH-IN-PERCENT");
          EtsAvailableBandwidthInPercent = xmlReader.ReadContentAsString();
        }
        xmlReader.Read();
      }
      if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "ETS-AVAILABLE-BANDWIDTH-IN-WEIGHT-VALUE")
      {
        if (!xmlReader.IsEmptyElement)
        {
          xmlReader.Read();
          XmlFormatUtilities.CheckTextNode(xmlReader, this, "ETS-AVAILABLE-BANDWIDTH-IN-WEIGHT-VALUE");
          EtsAvailableBandwidthInWeightValue = xmlReader.ReadContentAsString();
        }
        xmlReader.Read();
      }
    }
    #endregion
  }
}

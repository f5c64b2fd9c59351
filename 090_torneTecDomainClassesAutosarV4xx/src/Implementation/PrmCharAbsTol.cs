/*
 * Represents a parameter given as an absolute value with a tolerance, both kept as strings that
 * are checked by the numerical-value facet check on assignment. With no child objects, visiting
 * reports only this object and the XML holds only optional ABS and TOL text elements in that
 * order. Name-based property access and the lazily cached type descriptor fall back to the base
 * class first.
 */
using System.Xml;
using torneTec.DomainClasses.Autosar.Foundation;
using torneTec.DomainClasses.Autosar.Foundation.Implementation;

namespace torneTec.DomainClasses.Autosar.V4xx.Implementation
{
  public class PrmCharAbsTol : AutosarObject, IPrmCharAbsTol, IPrmCharNumericalValue
  {
    /// <summary>
    /// Raw strings as assigned; invalid ones are kept alongside the validator message.
    /// </summary>
    private string _abs;
    private string _tol;
    private static ITypeDescriptor _typeDescriptor;

    public PrmCharAbsTol()
    {
    }

    public PrmCharAbsTol(IAutosarObjectBase parent) :
      base(parent)
    {
    }

    public string Abs
    {
      get { return _abs; }
      set
      {
        // Invalid values are reported but still stored. Without a referrable ancestor the path
        // is just "/.../".
        if (!DomainClassHelpers.CheckNumericalValueFacets(value))
          FoundationMain.Validator.SubmitMessage(this, FoundationMain.ValidatorFactory.CreatePatternConstraintFailedEventArgs(this.GetAncestor<IAutosarReferrableObject>()?.ElementPath + "/.../", "Abs", value, null));
        _abs = value;
      }
    }

    public string Tol
    {
      get { return _tol; }
      set
      {
        // Reported and stored the same way as Abs, with the message naming "Tol".
        if (!DomainClassHelpers.CheckNumericalValueFacets(value))
          FoundationMain.Validator.SubmitMessage(this, FoundationMain.ValidatorFactory.CreatePatternConstraintFailedEventArgs(this.GetAncestor<IAutosarReferrableObject>()?.ElementPath + "/.../", "Tol", value, null));
        _tol = value;
      }
    }

    /// <summary>
    /// There are no children to descend into, so CurrentLevel is left unchanged.
    /// </summary>
    public override void AcceptVisitor(IVisitor visitor, string role = null)
    {
      if (this.IsDeleted)
        return;

      visitor.Visit<PrmCharAbsTol>(this, role);
    }

    /// <summary>
    /// Built on first access and cached in the static field; the two property descriptors are taken
    /// by name from the IPrmCharAbsTol helper.
    /// </summary>
    public static ITypeDescriptor TypeDescriptor
    {
      get
      {
        if (_typeDescriptor == null)
        {
          _typeDescriptor = new Foundation.Implementation.TypeDescriptor(typeof(PrmCharAbsTol));
          _typeDescriptor.XsdName = "PRM-CHAR-ABS-TOL";
          _typeDescriptor.QualifiedName = "PrmCharAbsTol";
          _typeDescriptor.Description = "The parameter is specified as ablolute value with a tolerance.";
          _typeDescriptor.BaseTypeDescriptor = AutosarObject.TypeDescriptor;
          _typeDescriptor.LifeCycleStatus = "valid";
          _typeDescriptor.RealizedInterfaceDescriptors.Add(IPrmCharAbsTolHelper.TypeDescriptor);
          _typeDescriptor.RealizedInterfaceDescriptors.Add(IPrmCharNumericalValueHelper.TypeDescriptor);
          _typeDescriptor.RealizedInterfaceDescriptors.Add(IAutosarObjectHelper.TypeDescriptor);
          _typeDescriptor.PropertyDescriptors.Add(IPrmCharAbsTolHelper.TypeDescriptor.PropertyDescriptors["Abs"]);
          _typeDescriptor.PropertyDescriptors.Add(IPrmCharAbsTolHelper.TypeDescriptor.PropertyDescriptors["Tol"]);
        }
        return _typeDescriptor;
      }
    }

    public override ITypeDescriptor GetTypeDescriptor()
    {
      return TypeDescriptor;
    }

    /// <summary>
    /// Names the base class knows take priority; any name other than Abs or Tol ends with found
    /// false and a null result.
    /// </summary>
    public override object GetPropertyValue(string propertyName, ref bool found)
    {
      object value = base.GetPropertyValue(propertyName, ref found);
      if (found)
        return value;

      if (propertyName == "Abs")
      {
        found = true;
        return this.Abs;
      }
      if (propertyName == "Tol")
      {
        found = true;
        return this.Tol;
      }
      found = false;
      return null;
    }

    /// <summary>
    /// A non-string value is cast to null, which clears the field while still returning true.
    /// </summary>
    public override bool SetPropertyValue(string propertyName, object value)
    {
      if (base.SetPropertyValue(propertyName, value))
        return true;

      if (propertyName == "Abs")
      {
        this.Abs = value as string;
        return true;
      }
      if (propertyName == "Tol")
      {
        this.Tol = value as string;
        return true;
      }
      return false;
    }

    public override void WriteElementsAsXml(XmlWriter xmlWriter)
    {
      base.WriteElementsAsXml(xmlWriter);

      // Null fields write nothing, while an empty string yields an empty element.
      if (_abs != null)
      {
        xmlWriter.WriteStartElement("ABS", XmlFormatHelpers.ArNamespaceUrl);
        xmlWriter.WriteString(this.Abs);
        xmlWriter.WriteEndElement();
      }
      if (_tol != null)
      {
        xmlWriter.WriteStartElement("TOL", XmlFormatHelpers.ArNamespaceUrl);
        xmlWriter.WriteString(this.Tol);
        xmlWriter.WriteEndElement();
      }
    }

    public override void ReadElementsFromXml(XmlReader xmlReader)
    {
      base.ReadElementsFromXml(xmlReader);

      // An empty <ABS/> leaves Abs untouched and one Read moves past it. Otherwise the reader
      // steps to the text, CheckTextNode inspects it, ReadContentAsString stops on the end tag,
      // and the following Read consumes it.
      if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "ABS")
      {
        if (!xmlReader.IsEmptyElement)
        {
          xmlReader.Read();
          XmlFormatUtilities.CheckTextNode(xmlReader, this, "ABS");
          this.Abs = xmlReader.ReadContentAsString();
        }
        xmlReader.Read();
      }
      // TOL is checked only after ABS has been handled, matching the write order.
      if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "TOL")
      {
        if (!xmlReader.IsEmptyElement)
        {
          xmlReader.Read();
          XmlFormatUtilities.CheckTextNode(xmlReader, this, "TOL");
          this.Tol = xmlReader.ReadContentAsString();
        }
        xmlReader.Read();
      }
    }
  }
}

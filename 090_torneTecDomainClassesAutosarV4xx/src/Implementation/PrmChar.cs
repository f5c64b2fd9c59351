/*
 * Holds one parameter characteristic that carries both numerical content (Abs/Tol, Min/Typ/Max
 * plus a unit) and textual content in one object, with optional condition and remark documentation
 * blocks. The three child objects (Cond, PrmUnit, Remark) are adopted by setting their
 * ParentElement when assigned, and only they are visited, cleared on delete and, for Cond and
 * Remark, searched by short name; the strings are plain values. Access by property name goes
 * through a lazily built static type descriptor and switches that defer to the base class first.
 * XML is written and read in the fixed order COND, ABS, TOL, MIN, TYP, MAX, PRM-UNIT, TEXT,
 * REMARK.
 */
using System;
using System.Xml;
using torneTec.DomainClasses.Autosar.Foundation;
using torneTec.DomainClasses.Autosar.Foundation.Implementation;

namespace torneTec.DomainClasses.Autosar.V4xx.Implementation
{
  public class PrmChar : AutosarObject, IPrmChar, IPrmCharAbsTol, IPrmCharMinTypMax, IPrmCharNumericalContents, IPrmCharTextualContents
  {
    private IDocumentationBlock _cond;
    /// <summary>
    /// The five numerical strings are stored as given; their setters only report values that fail
    /// the facet check, they never reject them.
    /// </summary>
    private string _abs;
    private string _tol;
    private string _min;
    private string _typ;
    private string _max;
    private ISingleLanguageUnitNames _prmUnit;
    private string _text;
    private IDocumentationBlock _remark;
    /// <summary>
    /// Null until the TypeDescriptor getter first runs, then shared by all instances.
    /// </summary>
    private static ITypeDescriptor _typeDescriptor;

    public PrmChar()
    {
    }

    public PrmChar(IAutosarObjectBase parent) :
      base(parent)
    {
    }

    public IDocumentationBlock Cond
    {
      get { return _cond; }
      set
      {
        // The field is set before adopting, so assigning null only empties the slot and leaves the
        // previous child's ParentElement as it was.
        _cond = value;
        if (value != null)
          value.ParentElement = this;
      }
    }

    public string Abs
    {
      get { return _abs; }
      set
      {
        // A failed facet check submits a pattern-constraint message naming "Abs" to the global
        // validator, and the value is still assigned on the next line. The location is the nearest
        // referrable ancestor's ElementPath followed by "/.../"; with no such ancestor the
        // null-conditional yields null, which concatenates as empty.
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
        // Checked and reported like Abs, with the message naming "Tol".
        if (!DomainClassHelpers.CheckNumericalValueFacets(value))
          FoundationMain.Validator.SubmitMessage(this, FoundationMain.ValidatorFactory.CreatePatternConstraintFailedEventArgs(this.GetAncestor<IAutosarReferrableObject>()?.ElementPath + "/.../", "Tol", value, null));
        _tol = value;
      }
    }

    public string Min
    {
      get { return _min; }
      set
      {
        // Checked and reported like Abs, with the message naming "Min".
        if (!DomainClassHelpers.CheckNumericalValueFacets(value))
          FoundationMain.Validator.SubmitMessage(this, FoundationMain.ValidatorFactory.CreatePatternConstraintFailedEventArgs(this.GetAncestor<IAutosarReferrableObject>()?.ElementPath + "/.../", "Min", value, null));
        _min = value;
      }
    }

    public string Typ
    {
      get { return _typ; }
      set
      {
        // Checked and reported like Abs, with the message naming "Typ".
        if (!DomainClassHelpers.CheckNumericalValueFacets(value))
          FoundationMain.Validator.SubmitMessage(this, FoundationMain.ValidatorFactory.CreatePatternConstraintFailedEventArgs(this.GetAncestor<IAutosarReferrableObject>()?.ElementPath + "/.../", "Typ", value, null));
        _typ = value;
      }
    }

    public string Max
    {
      get { return _max; }
      set
      {
        // Checked and reported like Abs, with the message naming "Max".
        if (!DomainClassHelpers.CheckNumericalValueFacets(value))
          FoundationMain.Validator.SubmitMessage(this, FoundationMain.ValidatorFactory.CreatePatternConstraintFailedEventArgs(this.GetAncestor<IAutosarReferrableObject>()?.ElementPath + "/.../", "Max", value, null));
        _max = value;
      }
    }

    public ISingleLanguageUnitNames PrmUnit
    {
      get { return _prmUnit; }
      set
      {
        _prmUnit = value;
        if (value != null)
          value.ParentElement = this;
      }
    }

    public string Text
    {
      get { return _text; }
      // Unlike the numerical strings, Text is stored with no facet check.
      set { _text = value; }
    }

    public IDocumentationBlock Remark
    {
      get { return _remark; }
      set
      {
        _remark = value;
        if (value != null)
          value.ParentElement = this;
      }
    }

    /// <summary>
    /// Looks in Cond first and then Remark, returning the first non-null match; PrmUnit is not
    /// searched. Null results when both blocks are absent or neither holds the short name.
    /// </summary>
    public override IAutosarReferrableObject this[string shortName]
    {
      get
      {
        IAutosarReferrableObject o;

        if (this.Cond != null)
        {
          o = this.Cond[shortName];
          if (o != null)
            return o;
        }

        if (this.Remark != null)
        {
          o = this.Remark[shortName];
          if (o != null)
            return o;
        }
        return null;
      }

    }

    /// <summary>
    /// Any existing Cond is replaced by a fresh factory-made block adopted through the setter; the
    /// old block is only dropped, not marked deleted.
    /// </summary>
    public IDocumentationBlock CreateCond()
    {
      this.Cond = V4xxMain.Factory.CreateDocumentationBlock();
      return this.Cond;
    }

    public ISingleLanguageUnitNames CreatePrmUnit()
    {
      this.PrmUnit = V4xxMain.Factory.CreateSingleLanguageUnitNames();
      return this.PrmUnit;
    }

    public IDocumentationBlock CreateRemark()
    {
      this.Remark = V4xxMain.Factory.CreateDocumentationBlock();
      return this.Remark;
    }

    /// <summary>
    /// A deleted object is skipped together with its whole subtree. CurrentLevel is raised before
    /// the children are checked: with CurrentLevel 0 and MaxLevel 0 it becomes 1, so only this
    /// object is visited; with MaxLevel 1 each present child is visited too.
    /// </summary>
    public override void AcceptVisitor(IVisitor visitor, string role = null)
    {
      if (this.IsDeleted)
        return;

      visitor.Visit<PrmChar>(this, role);
      visitor.CurrentLevel++;
      if (visitor.CurrentLevel <= visitor.MaxLevel && this.Cond != null)
        this.Cond.AcceptVisitor(visitor, "Cond");
      if (visitor.CurrentLevel <= visitor.MaxLevel && this.PrmUnit != null)
        this.PrmUnit.AcceptVisitor(visitor, "PrmUnit");
      if (visitor.CurrentLevel <= visitor.MaxLevel && this.Remark != null)
        this.Remark.AcceptVisitor(visitor, "Remark");
      // Restores the caller's depth so sibling traversal is not affected.
      visitor.CurrentLevel--;
    }

    /// <summary>
    /// Property descriptors are taken by name from the interface helper descriptors, so each of
    /// those names must exist there; the list follows the same order as the XML elements.
    /// </summary>
    public static ITypeDescriptor TypeDescriptor
    {
      get
      {
        if (_typeDescriptor == null)
        {
          _typeDescriptor = new Foundation.Implementation.TypeDescriptor(typeof(PrmChar));
          _typeDescriptor.XsdName = "PRM-CHAR";
          _typeDescriptor.QualifiedName = "PrmChar";
          _typeDescriptor.Description = "This metaclass represents the ability to express the characteristics of one particular parameter. It can be exressed as numerical or as text parameter (provided as subclasses of PrmCharContents)";
          _typeDescriptor.BaseTypeDescriptor = AutosarObject.TypeDescriptor;
          _typeDescriptor.LifeCycleStatus = "valid";
          _typeDescriptor.RealizedInterfaceDescriptors.Add(IPrmCharHelper.TypeDescriptor);
          _typeDescriptor.RealizedInterfaceDescriptors.Add(IPrmCharNumericalContentsHelper.TypeDescriptor);
          _typeDescriptor.RealizedInterfaceDescriptors.Add(IPrmCharAbsTolHelper.TypeDescriptor);
          _typeDescriptor.RealizedInterfaceDescriptors.Add(IPrmCharMinTypMaxHelper.TypeDescriptor);
          _typeDescriptor.RealizedInterfaceDescriptors.Add(IPrmCharTextualContentsHelper.TypeDescriptor);
          _typeDescriptor.RealizedInterfaceDescriptors.Add(IAutosarObjectHelper.TypeDescriptor);
          _typeDescriptor.PropertyDescriptors.Add(IPrmCharHelper.TypeDescriptor.PropertyDescriptors["Cond"]);
          _typeDescriptor.PropertyDescriptors.Add(IPrmCharAbsTolHelper.TypeDescriptor.PropertyDescriptors["Abs"]);
          _typeDescriptor.PropertyDescriptors.Add(IPrmCharAbsTolHelper.TypeDescriptor.PropertyDescriptors["Tol"]);
          _typeDescriptor.PropertyDescriptors.Add(IPrmCharMinTypMaxHelper.TypeDescriptor.PropertyDescriptors["Min"]);
          _typeDescriptor.PropertyDescriptors.Add(IPrmCharMinTypMaxHelper.TypeDescriptor.PropertyDescriptors["Typ"]);
          _typeDescriptor.PropertyDescriptors.Add(IPrmCharMinTypMaxHelper.TypeDescriptor.PropertyDescriptors["Max"]);
          _typeDescriptor.PropertyDescriptors.Add(IPrmCharNumericalContentsHelper.TypeDescriptor.PropertyDescriptors["PrmUnit"]);
          _typeDescriptor.PropertyDescriptors.Add(IPrmCharTextualContentsHelper.TypeDescriptor.PropertyDescriptors["Text"]);
          _typeDescriptor.PropertyDescriptors.Add(IPrmCharHelper.TypeDescriptor.PropertyDescriptors["Remark"]);
        }
        return _typeDescriptor;
      }
    }

    public override ITypeDescriptor GetTypeDescriptor()
    {
      return TypeDescriptor;
    }

    /// <summary>
    /// Base-class properties take priority. For the nine own names found becomes true; any other
    /// name sets found to false and returns null.
    /// </summary>
    public override object GetPropertyValue(string propertyName, ref bool found)
    {
      object value = base.GetPropertyValue(propertyName, ref found);
      if (found)
        return value;

      switch (propertyName)
      {
        case "Cond":
          found = true;
          return this.Cond;
        case "Abs":
          found = true;
          return this.Abs;
        case "Tol":
          found = true;
          return this.Tol;
        case "Min":
          found = true;
          return this.Min;
        case "Typ":
          found = true;
          return this.Typ;
        case "Max":
          found = true;
          return this.Max;
        case "PrmUnit":
          found = true;
          return this.PrmUnit;
        case "Text":
          found = true;
          return this.Text;
        case "Remark":
          found = true;
          return this.Remark;
      }
      found = false;
      return null;
    }

    /// <summary>
    /// The as casts turn a value of the wrong type into null, which clears the property while still
    /// returning true for a known name.
    /// </summary>
    public override bool SetPropertyValue(string propertyName, object value)
    {
      if (base.SetPropertyValue(propertyName, value))
        return true;

      switch (propertyName)
      {
        case "Cond":
          this.Cond = value as IDocumentationBlock;
          return true;
        case "Abs":
          this.Abs = value as string;
          return true;
        case "Tol":
          this.Tol = value as string;
          return true;
        case "Min":
          this.Min = value as string;
          return true;
        case "Typ":
          this.Typ = value as string;
          return true;
        case "Max":
          this.Max = value as string;
          return true;
        case "PrmUnit":
          this.PrmUnit = value as ISingleLanguageUnitNames;
          return true;
        case "Text":
          this.Text = value as string;
          return true;
        case "Remark":
          this.Remark = value as IDocumentationBlock;
          return true;
      }
      return false;
    }

    /// <summary>
    /// A null argument deletes the children recursively. Cond, PrmUnit and Remark are all cleared.
    /// </summary>
    public override void DeleteChild(IAutosarObjectBase objectToBeDeleted)
    {
      // The object is recursively emptied and flagged deleted before the identity checks below
      // run.
      if (objectToBeDeleted != null)
      {
        objectToBeDeleted.DeleteChild(null);
        objectToBeDeleted.IsDeleted = true;
      }

      // For a specific child the first matching slot is cleared and the method returns; with null
      // all three slots are cleared in turn and the Remark branch ends the method.
      if (objectToBeDeleted == null || ReferenceEquals(this.Cond, objectToBeDeleted))
      {
        this.Cond = null;
        if (objectToBeDeleted != null) return;
      }
      if (objectToBeDeleted == null || ReferenceEquals(this.PrmUnit, objectToBeDeleted))
      {
        this.PrmUnit = null;
        if (objectToBeDeleted != null) return;
      }
      if (objectToBeDeleted == null || ReferenceEquals(this.Remark, objectToBeDeleted))
      {
        this.Remark = null;
        return;
      }
      // Reached only when a non-null object matches none of Cond, PrmUnit or Remark.
      throw new ArgumentOutOfRangeException("The object to be deleted is not a child of the given parent.");
    }

    /// <summary>
    /// Base elements are written first, then this class's members in schema order; a null member
    /// produces no element.
    /// </summary>
    public override void WriteElementsAsXml(XmlWriter xmlWriter)
    {
      base.WriteElementsAsXml(xmlWriter);

      if (this.Cond != null)
      {
        xmlWriter.WriteStartElement("COND", XmlFormatHelpers.ArNamespaceUrl);
        ((IXmlFormat)this.Cond).WriteAsXml(xmlWriter);
        xmlWriter.WriteEndElement();
      }
      // An empty string still produces an empty element, since only null is skipped by
      // WriteTextElement.
      WriteTextElement(xmlWriter, "ABS", _abs);
      WriteTextElement(xmlWriter, "TOL", _tol);
      WriteTextElement(xmlWriter, "MIN", _min);
      WriteTextElement(xmlWriter, "TYP", _typ);
      WriteTextElement(xmlWriter, "MAX", _max);
      if (this.PrmUnit != null)
      {
        xmlWriter.WriteStartElement("PRM-UNIT", XmlFormatHelpers.ArNamespaceUrl);
        ((IXmlFormat)this.PrmUnit).WriteAsXml(xmlWriter);
        xmlWriter.WriteEndElement();
      }
      WriteTextElement(xmlWriter, "TEXT", _text);
      if (this.Remark != null)
      {
        xmlWriter.WriteStartElement("REMARK", XmlFormatHelpers.ArNamespaceUrl);
        ((IXmlFormat)this.Remark).WriteAsXml(xmlWriter);
        xmlWriter.WriteEndElement();
      }
    }

    /// <summary>
    /// Writes a namespaced element holding the text, or nothing when the value is null.
    /// </summary>
    private static void WriteTextElement(XmlWriter xmlWriter, string elementName, string value)
    {
      if (value == null)
        return;

      xmlWriter.WriteStartElement(elementName, XmlFormatHelpers.ArNamespaceUrl);
      xmlWriter.WriteString(value);
      xmlWriter.WriteEndElement();
    }

    /// <summary>
    /// Expects the reader on the first element after the base class's elements. Each branch
    /// consumes its element and leaves the reader on the following node, so the checks run once
    /// each in write order; an element placed after one that follows it in this order is not read
    /// here.
    /// </summary>
    public override void ReadElementsFromXml(XmlReader xmlReader)
    {
      base.ReadElementsFromXml(xmlReader);

      if (IsElement(xmlReader, "COND"))
      {
        // CreateCond already assigns Cond, so this assignment stores the same object again.
        this.Cond = this.CreateCond();
        ((IXmlFormat)this.Cond).ReadFromXml(xmlReader);
        // Moves the reader past the node where the child's ReadFromXml left it.
        xmlReader.Read();
      }
      if (IsElement(xmlReader, "ABS"))
        this.Abs = this.ReadTextElement(xmlReader, "ABS", this.Abs);
      if (IsElement(xmlReader, "TOL"))
        this.Tol = this.ReadTextElement(xmlReader, "TOL", this.Tol);
      if (IsElement(xmlReader, "MIN"))
        this.Min = this.ReadTextElement(xmlReader, "MIN", this.Min);
      if (IsElement(xmlReader, "TYP"))
        this.Typ = this.ReadTextElement(xmlReader, "TYP", this.Typ);
      if (IsElement(xmlReader, "MAX"))
        this.Max = this.ReadTextElement(xmlReader, "MAX", this.Max);
      if (IsElement(xmlReader, "PRM-UNIT"))
      {
        this.PrmUnit = this.CreatePrmUnit();
        ((IXmlFormat)this.PrmUnit).ReadFromXml(xmlReader);
        xmlReader.Read();
      }
      if (IsElement(xmlReader, "TEXT"))
        this.Text = this.ReadTextElement(xmlReader, "TEXT", this.Text);
      if (IsElement(xmlReader, "REMARK"))
      {
        this.Remark = this.CreateRemark();
        ((IXmlFormat)this.Remark).ReadFromXml(xmlReader);
        xmlReader.Read();
      }
    }

    /// <summary>
    /// Compares only the local name and node type; the namespace is not checked.
    /// </summary>
    private static bool IsElement(XmlReader xmlReader, string elementName)
    {
      return xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == elementName;
    }

    /// <summary>
    /// For &lt;ABS&gt;1.5&lt;/ABS&gt; the reader steps to the text node, CheckTextNode inspects it,
    /// ReadContentAsString returns "1.5" and stops on the end tag, and the final Read moves past
    /// it. For an empty element only the final Read runs and currentValue comes back unchanged.
    /// </summary>
    private string ReadTextElement(XmlReader xmlReader, string elementName, string currentValue)
    {
      string value = currentValue;
      bool isEmpty = xmlReader.IsEmptyElement;
      if (!isEmpty)
      {
        xmlReader.Read();
        XmlFormatUtilities.CheckTextNode(xmlReader, this, elementName);
        value = xmlReader.ReadContentAsString();
      }
      xmlReader.Read();
      return value;
    }
  }
}

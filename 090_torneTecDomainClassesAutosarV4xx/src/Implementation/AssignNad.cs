using System.Xml;
using torneTec.DomainClasses.Autosar.Foundation;
using torneTec.DomainClasses.Autosar.Foundation.Implementation;

namespace torneTec.DomainClasses.Autosar.V4xx.Implementation
{
  /// <summary>
  /// Implementation class for 'AssignNad' element.
  /// </summary>
  /// <remarks>
  /// Class 'AssignNad' holds the data model for 'ASSIGN-NAD' AUTOSAR element.
  /// </remarks>
  public class AssignNad : AutosarObject, IAssignNad, ILinScheduleTable_TableEntry
  {

    #region accessor methods for the modeled properties (families)

    /// <summary>
    /// Gets the modeled 'Introduction' family of 'AssignNad' property.
    /// </summary>
    /// <value>Reference castable to : <see cref="IDocumentationBlock"/>.</value>
    public IDocumentationBlock Introduction
    { 
      get
      {
        return this._introduction;
      }
      set
      {
        this._introduction = value;
        // Ownership is taken by setting the parent link; assigning null only detaches the field
        // and leaves the old block's parent unchanged.
        if (value != null)
        {
          this._introduction.ParentElement = this;

        }
      }
    }


    /// <summary>
    /// Gets or sets the modeled 'Delay' optional property of 'AssignNad'.
    /// </summary>
    /// <exception cref="AutosarPropertyValueNotSetException">Optional property has no value.</exception>
    public double Delay
    { 
      get
      {
        // Prevents a default 0.0 from being read as a real delay; callers must check HasDelay
        // first.
        if (!this.HasDelay)
        {
          throw new AutosarPropertyValueNotSetException("Getter for optional property 'AssignNad.Delay' failed. A value must be assigned first.");
        }
        return this._delay;
      }
      set
      {
        this._delay = value;
        // Setting any value, including 0.0, marks the delay as present.
        this.HasDelay = true;
      }
    }

    /// <summary>
    /// Gets or sets the '_hasDelay' member indicating whether property 'Delay' is set or not.
    /// </summary>
    public bool HasDelay
    {
      get
      {
        return this._hasDelay;
      }
      // Setting this to false leaves the stored number in place but hides it from the getter and
      // from XML output.
      set
      {
        this._hasDelay = value;
      }
    }

    /// <summary>
    /// Gets or sets the modeled 'PositionInTable' property of 'AssignNad'.
    /// </summary>
    public string PositionInTable
    { 
      get
      {
        return this._positionInTable;
      }
      set
      {
        // An invalid value is reported to the validator but still stored, so a bad string read
        // from XML survives and can be written back. Without a referrable ancestor the path is
        // just "/.../".
        if(!DomainClassHelpers.CheckIntegerFacets(value))
          FoundationMain.Validator.SubmitMessage(this, FoundationMain.ValidatorFactory.CreatePatternConstraintFailedEventArgs(this.GetAncestor<IAutosarReferrableObject>()?.ElementPath + "/.../", "PositionInTable", value));
        this._positionInTable = value;
      }
    }


    /// <summary>
    /// Gets the modeled 'AssignedControllerRef' family of 'AssignNad' property.
    /// </summary>
    /// <value>Reference castable to : <see cref="ILinSlaveObjectRef"/>.</value>
    public ILinSlaveObjectRef AssignedControllerRef
    { 
      get
      {
        // Lazily created so the reference always exists and always has this element as parent; the
        // getter never returns null.
        if (this._assignedControllerRef == null)
        {
          this._assignedControllerRef = new LinSlaveObjectRef(this);
        }
        return this._assignedControllerRef;
      }
    }


    /// <summary>
    /// Gets the modeled 'AssignedLinSlaveConfigRef' family of 'AssignNad' property.
    /// </summary>
    /// <value>Reference castable to : <see cref="ILinSlaveConfigIdentObjectRef"/>.</value>
    public ILinSlaveConfigIdentObjectRef AssignedLinSlaveConfigRef
    { 
      get
      {
        if (this._assignedLinSlaveConfigRef == null)
        {
          this._assignedLinSlaveConfigRef = new LinSlaveConfigIdentObjectRef(this);
        }
        return this._assignedLinSlaveConfigRef;
      }
    }


    /// <summary>
    /// Gets or sets the modeled 'NewNad' property of 'AssignNad'.
    /// </summary>
    public string NewNad
    { 
      get
      {
        return this._newNad;
      }
      set
      {
        // Same rule as PositionInTable: the failure is only reported, and the value is kept.
        if(!DomainClassHelpers.CheckIntegerFacets(value))
          FoundationMain.Validator.SubmitMessage(this, FoundationMain.ValidatorFactory.CreatePatternConstraintFailedEventArgs(this.GetAncestor<IAutosarReferrableObject>()?.ElementPath + "/.../", "NewNad", value));
        this._newNad = value;
      }
    }


    #endregion

    #region implementation IAutosarReferrableObject

    /// <summary>
    /// Gets the <see cref="IAutosarReferrableObject"/> child element with the given 'SHORT-NAME'.
    /// </summary>
    public override IAutosarReferrableObject this[string shortName]
    {
      get
      {
        // Only the introduction can contain named children, so lookups with no introduction yield
        // null.
        if (this.Introduction != null)
        {
          return this.Introduction[shortName];
        }
        return null;
      }
    }

    #endregion

    /// <summary>
    /// Creates a new optional child element of type 'IDocumentationBlock' and assigns it to 'Introduction'.
    /// </summary>
    /// <returns>The new element of type 'IDocumentationBlock'.</returns>
    public IDocumentationBlock CreateIntroduction()
    {
      this.Introduction = V4xxMain.Factory.CreateDocumentationBlock();

      return this.Introduction;
    }

    /// <summary>
    /// Calls the visitor's generic visit method and walks through all child elements.
    /// </summary>
    /// <remarks>
    /// Derived classes may override this method to implement a more detailed behavior.
    /// </remarks>
    /// <param name="visitor">The calling visitor object.</param>
    /// <param name="role">The role of this Autosar element in its relation to its parent.</param>
    public override void AcceptVisitor(IVisitor visitor, string role = null)
    {
      if (this.IsDeleted)
        return;
      visitor.Visit<AssignNad>(this, role);
      // Depth is raised before children are visited and restored at the end, so every child sees
      // the level one below this element and MaxLevel cuts off deeper traversal.
      ++visitor.CurrentLevel;
      if (visitor.CurrentLevel <= visitor.MaxLevel && this.Introduction != null)
      {
        this.Introduction.AcceptVisitor(visitor, "Introduction");
      }
      // The getter creates the reference on first access, so this null check is always true and
      // the reference is visited even when it has no target.
      if (visitor.CurrentLevel <= visitor.MaxLevel && this.AssignedControllerRef != null)
      {
        this.AssignedControllerRef.AcceptVisitor(visitor, "AssignedControllerRef");
      }
      if (visitor.CurrentLevel <= visitor.MaxLevel && this.AssignedLinSlaveConfigRef != null)
      {
        this.AssignedLinSlaveConfigRef.AcceptVisitor(visitor, "AssignedLinSlaveConfigRef");
      }
      --visitor.CurrentLevel;
    }

    #region ITypeDescriptorProvider implementation

    /// <summary>
    /// Gets the shared type descriptor for this type.
    /// </summary>
    public static ITypeDescriptor TypeDescriptor
    { 
      get
      {
        // Built once on first access and shared by all instances; the check has no lock, so
        // concurrent first calls may each build a descriptor.
        if (AssignNad._typeDescriptor == null)
        {
          AssignNad._typeDescriptor = new TypeDescriptor(typeof(AssignNad));
          AssignNad._typeDescriptor.XsdName = "ASSIGN-NAD";
          AssignNad._typeDescriptor.QualifiedName = "AssignNad";
          AssignNad._typeDescriptor.Description = "Schedule entry for an Assign NAD master request.";
          AssignNad._typeDescriptor.BaseTypeDescriptor = AutosarObject.TypeDescriptor;
          AssignNad._typeDescriptor.LifeCycleStatus = "valid";

          AssignNad._typeDescriptor.RealizedInterfaceDescriptors.Add(IAssignNadHelper.TypeDescriptor);
          AssignNad._typeDescriptor.RealizedInterfaceDescriptors.Add(ILinConfigurationEntryHelper.TypeDescriptor);
          AssignNad._typeDescriptor.RealizedInterfaceDescriptors.Add(IScheduleTableEntryHelper.TypeDescriptor);
          AssignNad._typeDescriptor.RealizedInterfaceDescriptors.Add(IAutosarObjectHelper.TypeDescriptor);
          // Property descriptors are taken from the interfaces that define them; their order here
          // matches the XML element order.
          AssignNad._typeDescriptor.PropertyDescriptors.Add(IScheduleTableEntryHelper.TypeDescriptor.PropertyDescriptors["Introduction"]);
          AssignNad._typeDescriptor.PropertyDescriptors.Add(IScheduleTableEntryHelper.TypeDescriptor.PropertyDescriptors["Delay"]);
          AssignNad._typeDescriptor.PropertyDescriptors.Add(IScheduleTableEntryHelper.TypeDescriptor.PropertyDescriptors["PositionInTable"]);
          AssignNad._typeDescriptor.PropertyDescriptors.Add(ILinConfigurationEntryHelper.TypeDescriptor.PropertyDescriptors["AssignedControllerRef"]);
          AssignNad._typeDescriptor.PropertyDescriptors.Add(ILinConfigurationEntryHelper.TypeDescriptor.PropertyDescriptors["AssignedLinSlaveConfigRef"]);
          AssignNad._typeDescriptor.PropertyDescriptors.Add(IAssignNadHelper.TypeDescriptor.PropertyDescriptors["NewNad"]);
        }
        return AssignNad._typeDescriptor;
      }
    }

    /// <summary>
    /// Implementation of ITypeDescriptorProvider.GetTypeDescriptor.
    /// </summary>
    public override ITypeDescriptor GetTypeDescriptor()
    {
      return AssignNad.TypeDescriptor;
    }

    /// <summary>
    /// Implementation of IAutosarObject.GetPropertyValue.
    /// </summary>
    public override object GetPropertyValue(string propertyName, ref bool found)
    {
      // The base class gets the first chance, so its properties take precedence over any name
      // matched here.
      object value = base.GetPropertyValue(propertyName, ref found);
      if (found)
        return value;

      if (propertyName == "Introduction")
      {
        found = true;
        return this.Introduction;
      }

      if (propertyName == "Delay")
      {
        found = true;
        // A missing delay is returned as null instead of throwing, so generic callers can tell it
        // apart from 0.0.
        if (this.HasDelay)
        {
          return Delay;
        }
        return null;
      }

      if (propertyName == "PositionInTable")
      {
        found = true;
        return this.PositionInTable;
      }

      if (propertyName == "AssignedControllerRef")
      {
        found = true;
        return this.AssignedControllerRef;
      }

      if (propertyName == "AssignedLinSlaveConfigRef")
      {
        found = true;
        return this.AssignedLinSlaveConfigRef;
      }

      if (propertyName == "NewNad")
      {
        found = true;
        return this.NewNad;
      }

      // Unknown names report not found, so a caller can try elsewhere.
      found = false;
      return null;
    }

    /// <summary>
    /// Implementation of IAutosarObject.SetPropertyValue.
    /// </summary>
    public override bool SetPropertyValue(string propertyName, object value)
    {
      if (base.SetPropertyValue(propertyName, value))
        return true;

      if (propertyName == "Introduction")
      {
        // A value of the wrong type becomes null and silently removes the introduction.
        this.Introduction = value as IDocumentationBlock;
        return true;
      }

      if (propertyName == "Delay")
      {
        // Null clears the optional delay; any other value must be a boxed double, or the cast
        // throws.
        if (value == null)
        {
          this.HasDelay = false;
          return true;
        }

        this.Delay = (double)value;
        return true;
      }

      if (propertyName == "PositionInTable")
      {
        // A non-string value is stored as null, after being passed through the integer check.
        this.PositionInTable = value as string;
        return true;
      }

      // The references are created internally with this element as parent and cannot be replaced;
      // change their target through the reference object instead.
      if (propertyName == "AssignedControllerRef")
      {
        throw new AutosarArgumentOutOfRangeException("Object reference property 'AssignNad.AssignedControllerRef' is readonly.");
      }

      if (propertyName == "AssignedLinSlaveConfigRef")
      {
        throw new AutosarArgumentOutOfRangeException("Object reference property 'AssignNad.AssignedLinSlaveConfigRef' is readonly.");
      }

      if (propertyName == "NewNad")
      {
        this.NewNad = value as string;
        return true;
      }

      // Returning false signals that the name is not a property of this element.
      return false;
    }

    /// <summary>
    /// Implementation of IAutosarObject.DeleteChild.
    /// </summary>
    public override void DeleteChild(IAutosarObjectBase objectToBeDeleted)
    {
      if (objectToBeDeleted != null)
      {
        // Recursively clears the child's own children before flagging it, so a deleted subtree is
        // never visited again by AcceptVisitor.
        objectToBeDeleted.DeleteChild(null);
        objectToBeDeleted.IsDeleted = true;
      }

      // A null argument means "delete everything owned here", which for this element is only the
      // introduction; the two references are never removed this way.
      if (objectToBeDeleted == null || this.Introduction == objectToBeDeleted)
      {
        this.Introduction = null;
        return;
      }
      // Anything other than the current introduction is rejected, including the lazily created
      // reference objects.
      throw new System.ArgumentOutOfRangeException("The object to be deleted is not a child of the given parent.");
    }

    /// <summary>
    /// Writes the element data as XML to the given stream.
    /// </summary>
    /// <param name="xmlWriter">The XML stream to be written to.</param>
    public override void WriteElementsAsXml(XmlWriter xmlWriter)
    {
      base.WriteElementsAsXml(xmlWriter);

      if (this.Introduction != null)
      {
        xmlWriter.WriteStartElement("INTRODUCTION", XmlFormatHelpers.ArNamespaceUrl);
        this.Introduction.WriteAsXml(xmlWriter);
        xmlWriter.WriteEndElement();
      }

      if(this.HasDelay)
      {
        xmlWriter.WriteStartElement("DELAY", XmlFormatHelpers.ArNamespaceUrl);
        xmlWriter.WriteString(DomainClassHelpers.Float64ToString(this.Delay));
        xmlWriter.WriteEndElement();
      }

      // Tests the field rather than the property so that a null value suppresses the element,
      // while an empty string is still written as an empty POSITION-IN-TABLE.
      if (this._positionInTable != null)
      {
        xmlWriter.WriteStartElement("POSITION-IN-TABLE", XmlFormatHelpers.ArNamespaceUrl);
        xmlWriter.WriteString(this.PositionInTable);
        xmlWriter.WriteEndElement();
      }

      // Reading the property creates an empty reference if none existed; the element is written
      // only when a target path is set, so untargeted references are omitted from the XML.
      if (this.AssignedControllerRef != null && !string.IsNullOrEmpty(this.AssignedControllerRef.TargetPath))
      {
        xmlWriter.WriteStartElement("ASSIGNED-CONTROLLER-REF", XmlFormatHelpers.ArNamespaceUrl);
        this.AssignedControllerRef.WriteAsXml(xmlWriter);
        xmlWriter.WriteEndElement();
      }

      if (this.AssignedLinSlaveConfigRef != null && !string.IsNullOrEmpty(this.AssignedLinSlaveConfigRef.TargetPath))
      {
        xmlWriter.WriteStartElement("ASSIGNED-LIN-SLAVE-CONFIG-REF", XmlFormatHelpers.ArNamespaceUrl);
        this.AssignedLinSlaveConfigRef.WriteAsXml(xmlWriter);
        xmlWriter.WriteEndElement();
      }

      // As with PositionInTable, null suppresses NEW-NAD and an empty string is still written.
      if (this._newNad != null)
      {
        xmlWriter.WriteStartElement("NEW-NAD", XmlFormatHelpers.ArNamespaceUrl);
        xmlWriter.WriteString(this.NewNad);
        xmlWriter.WriteEndElement();
      }
    }

    /// <summary>
    /// Reads the element data as XML from the given stream.
    /// </summary>
    /// <param name="xmlReader">The XML stream to be read from.</param>
    public override void ReadElementsFromXml(XmlReader xmlReader)
    {
      // The reader must be positioned on the first child element here; each block below only
      // consumes its element when the local name matches, so children must appear in this fixed
      // order or they are skipped.
      base.ReadElementsFromXml(xmlReader);

      if ((xmlReader.NodeType == XmlNodeType.Element) && (xmlReader.LocalName == "INTRODUCTION"))
      {
        // CreateIntroduction already assigns the field, so this assignment repeats the same
        // object.
        this.Introduction = this.CreateIntroduction();
        this.Introduction.ReadFromXml(xmlReader);
        // Moves past the closing INTRODUCTION tag to the next sibling.
        xmlReader.Read();
      }

      if ((xmlReader.NodeType == XmlNodeType.Element) && (xmlReader.LocalName == "DELAY"))
      {
        if (!xmlReader.IsEmptyElement)
        {
          xmlReader.Read();
          XmlFormatUtilities.CheckTextNode(xmlReader, this, "DELAY");
          this.Delay = xmlReader.ReadContentAsDouble();
        }
        // Advances past the end tag, or past the self-closing element when empty, so the next
        // block sees the following sibling; an empty DELAY leaves HasDelay unchanged.
        xmlReader.Read();
      }

      if ((xmlReader.NodeType == XmlNodeType.Element) && (xmlReader.LocalName == "POSITION-IN-TABLE"))
      {
        if (!xmlReader.IsEmptyElement)
        {
          xmlReader.Read();
          XmlFormatUtilities.CheckTextNode(xmlReader, this, "POSITION-IN-TABLE");
          this.PositionInTable = xmlReader.ReadContentAsString();
        }
        xmlReader.Read();
      }

      if ((xmlReader.NodeType == XmlNodeType.Element) && (xmlReader.LocalName == "ASSIGNED-CONTROLLER-REF"))
      {
        this.AssignedControllerRef.ReadFromXml(xmlReader);
        xmlReader.Read();
      }

      if ((xmlReader.NodeType == XmlNodeType.Element) && (xmlReader.LocalName == "ASSIGNED-LIN-SLAVE-CONFIG-REF"))
      {
        this.AssignedLinSlaveConfigRef.ReadFromXml(xmlReader);
        xmlReader.Read();
      }

      if ((xmlReader.NodeType == XmlNodeType.Element) && (xmlReader.LocalName == "NEW-NAD"))
      {
        if (!xmlReader.IsEmptyElement)
        {
          xmlReader.Read();
          XmlFormatUtilities.CheckTextNode(xmlReader, this, "NEW-NAD");
          this.NewNad = xmlReader.ReadContentAsString();
        }
        xmlReader.Read();
      }
    }

    #endregion

    #region members
    /// <summary>
    /// Implementation member for the modeled 'Introduction' family of property 'Introduction'.
    /// </summary>
    private IDocumentationBlock _introduction;

    /// <summary>
    /// Implementation member for the modeled 'Delay' optional property of 'AssignNad'.
    /// </summary>
    private double _delay;

    /// <summary>
    /// Implementation member for the modeled 'Delay' optional property of 'AssignNad'.
    /// </summary>
    private bool _hasDelay;

    /// <summary>
    /// Implementation member for the modeled 'PositionInTable' property of 'AssignNad'.
    /// </summary>
    private string _positionInTable;

    /// <summary>
    /// Implementation member for the modeled 'AssignedControllerRef' family of property 'AssignedControllerRef'.
    /// </summary>
    private ILinSlaveObjectRef _assignedControllerRef;

    /// <summary>
    /// Implementation member for the modeled 'AssignedLinSlaveConfigRef' family of property 'AssignedLinSlaveConfigRef'.
    /// </summary>
    private ILinSlaveConfigIdentObjectRef _assignedLinSlaveConfigRef;

    /// <summary>
    /// Implementation member for the modeled 'NewNad' property of 'AssignNad'.
    /// </summary>
    private string _newNad;

    /// <summary>
    /// Member of shared ITypeDescriptor for this type.
    /// </summary>
    private static ITypeDescriptor _typeDescriptor;
    #endregion

    #region constructors

    /// <summary>
    /// Initializes a new instance of the <see cref="AssignNad"/> class.
    /// </summary>
    public AssignNad()
    {
    }

    /// <summary>
    /// Initializes a new instance of the <see cref="AssignNad"/> class with a given parent.
    /// </summary>
    /// <param name="parent"></param>
    public AssignNad(IAutosarObjectBase parent) : base(parent)
    {
    }
    #endregion
  }
}

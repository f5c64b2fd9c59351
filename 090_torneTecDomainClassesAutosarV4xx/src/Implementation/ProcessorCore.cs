using System;
using torneTec.DomainClasses.Autosar.Foundation;
using torneTec.DomainClasses.Autosar.Foundation.Implementation;
using System.Xml;

namespace torneTec.DomainClasses.Autosar.V4xx.Implementation
{
  /// <summary>
  /// A single processor core whose only specific member is CoreId, a string that is expected to
  /// hold a positive integer.
  /// </summary>
  public class ProcessorCore :
    AutosarIdentifiableObject,
    IProcessorCore
  {
    #region Specific Implementations

    #region Constructors

    /// <summary>
    /// Default constructor.
    /// </summary>
    public ProcessorCore()
    {
    }

    /// <summary>
    /// Constructor that passes a parent.
    /// </summary>
    /// <param name="parent">The parent element for the new instance.
    /// May not be null.</param>
    public ProcessorCore(IAutosarObjectBase parent)
      : base(parent)
    {
    }

    /// <summary>
    /// Constructor that passes the ShortName.
    /// </summary>
    /// <param name="shortName">Initial ShortName.</param>
    public ProcessorCore(string shortName)
      : base(shortName)
    {
    }

    #endregion

    #region Properties

    #region Containing Object Members
    #region CoreId

    private string _coreId;
    public string CoreId
    {
      get
      {
         return _coreId;
      }
      set
      {
        // An invalid value is reported to the validator but stored anyway, so a model read from a
        // file keeps whatever text it contained; a null value is also passed to the facet check.
        if (!DomainClassHelpers.CheckPositiveIntegerFacets(value))
        {
          FoundationMain.Validator.SubmitMessage(this,
              FoundationMain.ValidatorFactory.CreatePatternConstraintFailedEventArgs(this.ElementPath, "CoreId", value, null));
        }
        _coreId = value;
      }
    }

    #endregion

    #endregion

    #endregion

    #region IAutosarObject Members

    /// <summary>
    /// Returns the element with the given ShortName that belongs to this object,
    /// or null if this object contains no element with the given ShortName.
    /// </summary>
    /// <param name="shortName">A ShortName.</param>
    /// <returns>The element with the given ShortName or null.</returns>
    public override IAutosarReferrableObject this[string shortName]
    {
      get
      {

        // Check the Desc (desc) first...
        if (this.Desc != null)
        {
          IAutosarReferrableObject retValue = this.Desc[shortName];
          if (retValue != null)
          {
            return retValue;
          }
        }

        // ... then the AdminData (adminData)...
        if (this.AdminData != null)
        {
          IAutosarReferrableObject retValue = this.AdminData[shortName];
          if (retValue != null)
          {
            return retValue;
          }
        }

        // ... then the Introduction (introduction)...
        if (this.Introduction != null)
        {
          IAutosarReferrableObject retValue = this.Introduction[shortName];
          if (retValue != null)
          {
            return retValue;
          }
        }

        // ... and finally check the Annotations collection and return the result even if it is null.
        return this.Annotations[shortName];
      }
    }

    #endregion

    #region IAutosarObjectBase Members

    /// <summary>
    /// Accepts visitors implementing the IVisitor interface.
    /// </summary>
    /// <param name="visitor"></param>
    /// <param name="role">The role in which the IAutosarObjectBase object shall be visited</param>
    /// <remarks>Visits itself first and then recursively all contained children.</remarks>
    public override void AcceptVisitor(IVisitor visitor, string role = null)
    {
      // The same depth rule applies as in the processor: children are visited only while
      // CurrentLevel does not exceed MaxLevel after the increment.
      if (IsDeleted)
      {
        return;
      }
      visitor.Visit(this, role);
      visitor.CurrentLevel++;
      if ((visitor.CurrentLevel <= visitor.MaxLevel) && (this.ShortNameFragments.Count > 0))
      {
        this.ShortNameFragments.AcceptVisitor(visitor, "ShortNameFragments");
      }
      if ((visitor.CurrentLevel <= visitor.MaxLevel) && (this.LongName != null))
      {
        this.LongName.AcceptVisitor(visitor, "LongName");
      }
      if ((visitor.CurrentLevel <= visitor.MaxLevel) && (this.Desc != null))
      {
        this.Desc.AcceptVisitor(visitor, "Desc");
      }
      if ((visitor.CurrentLevel <= visitor.MaxLevel) && (this.AdminData != null))
      {
        this.AdminData.AcceptVisitor(visitor, "AdminData");
      }
      if ((visitor.CurrentLevel <= visitor.MaxLevel) && (this.Introduction != null))
      {
        this.Introduction.AcceptVisitor(visitor, "Introduction");
      }
      if ((visitor.CurrentLevel <= visitor.MaxLevel) && (this.Annotations.Count > 0))
      {
        this.Annotations.AcceptVisitor(visitor, "Annotations");
      }
      visitor.CurrentLevel--;
    }

    private static ITypeDescriptor _typeDescriptor;
    /// <summary>
    /// Returns the static type descriptor for this type.
    /// </summary>
    public static ITypeDescriptor TypeDescriptor
    {
      get
      {
        if (_typeDescriptor == null)
        {
          // The descriptor is built lazily once and shared; only CoreId is added here, and the
          // inherited properties are reached through the base descriptor.
          _typeDescriptor = new TypeDescriptor(typeof(ProcessorCore));
          _typeDescriptor.XsdName = "PROCESSOR-CORE";
          _typeDescriptor.QualifiedName = "ProcessorCore";
          _typeDescriptor.Description = "This meta-class represents the ability to model a processor core for the execution of an AUTOSAR adaptive platform.";
          _typeDescriptor.BaseTypeDescriptor = AutosarIdentifiableObject.TypeDescriptor;
          _typeDescriptor.LifeCycleStatus = "valid";
          _typeDescriptor.RealizedInterfaceDescriptors.Add(IProcessorCoreHelper.TypeDescriptor);
          _typeDescriptor.RealizedInterfaceDescriptors.Add(IIdentifiableHelper.TypeDescriptor);
          _typeDescriptor.RealizedInterfaceDescriptors.Add(IMultilanguageReferrableHelper.TypeDescriptor);
          _typeDescriptor.RealizedInterfaceDescriptors.Add(IReferrableHelper.TypeDescriptor);
          _typeDescriptor.RealizedInterfaceDescriptors.Add(IAutosarReferrableObjectHelper.TypeDescriptor);
          _typeDescriptor.RealizedInterfaceDescriptors.Add(torneTec.DomainClasses.Autosar.Foundation.Implementation.IAutosarObjectHelper.TypeDescriptor);
          _typeDescriptor.PropertyDescriptors.Add(IProcessorCoreHelper.TypeDescriptor.PropertyDescriptors["CoreId"]);
        }
        return _typeDescriptor;
      }
    }
    /// <summary>
    /// Returns the static type descriptor for this type.
    /// </summary>
    public override ITypeDescriptor GetTypeDescriptor()
    {
      return TypeDescriptor;
    }

    /// <summary>
    /// Gets the value of the given property.
    /// </summary>
    /// <param name="propertyName">the name of the property
    /// </param>
    /// <param name="found">ref bool true, if the propertyName is one of the properies of this type,
    /// otherwise false</param>
    /// <returns>the value of the property if found otherwise null</returns>
    public override object GetPropertyValue(string propertyName, ref bool found)
    {
      object value = base.GetPropertyValue(propertyName, ref found);
      if (found)
      {
        return value;
      }

      switch (propertyName)
      {
        case "CoreId":
          {
            found = true;
            return this.CoreId;
          }
        default:
          {
            found = false;
            return null;
          }
      }
    }

    /// <summary>
    /// Sets the property to the given value.
    /// </summary>
    /// <param name="propertyName">the name of the property</param>
    /// <param name="value">the value to set the property.</param>
    /// <returns>true if the propertyName is one of the properies of this type
    /// otherwise false</returns>
    public override bool SetPropertyValue(string propertyName, object value)
    {
      if (base.SetPropertyValue(propertyName, value))
      {
        return true;
      }
      switch (propertyName)
      {
        case "CoreId":
          {
            // A value that is not a string becomes null rather than throwing, and then goes
            // through the same validation as any other assignment to CoreId.
            this.CoreId = value as string;
            return true;
          }
        default:
          return false;
      }
    }

    /// <summary>
    /// Deletes the child that is contained by this object collection.
    /// </summary>
    /// <param name="objectToBeDeleted">the child object that shall be deleted</param>
    /// <exception cref=">ArgumentOutOfRangeException">if objectToBeDeleted is not a child of this parent</exception>
    public override void DeleteChild(IAutosarObjectBase objectToBeDeleted)
    {
      // The child is emptied and marked deleted before it is detached, so a visitor still holding
      // it will skip it.
      if (objectToBeDeleted != null)
      {
        objectToBeDeleted.DeleteChild(null);
        objectToBeDeleted.IsDeleted = true;
      }
      // A null argument deletes every child: each branch below runs for it, and only the last one returns.
      if (objectToBeDeleted == null || this.ShortNameFragments.Contains(objectToBeDeleted as IShortNameFragment))
      { this.ShortNameFragments.DeleteChild(objectToBeDeleted); if (objectToBeDeleted != null) return; }
      if (objectToBeDeleted == null || this.LongName == objectToBeDeleted)
      { this.LongName = null; if (objectToBeDeleted != null) return;}
      if (objectToBeDeleted == null || this.Desc == objectToBeDeleted)
      { this.Desc = null;  if (objectToBeDeleted != null) return;}
      if (objectToBeDeleted == null || this.AdminData == objectToBeDeleted)
      { this.AdminData = null;  if (objectToBeDeleted != null) return;}
      if (objectToBeDeleted == null || this.Introduction == objectToBeDeleted)
      { this.Introduction = null;  if (objectToBeDeleted != null) return;}
      if (objectToBeDeleted == null || this.Annotations.Contains(objectToBeDeleted as IAnnotation))
      { this.Annotations.DeleteChild(objectToBeDeleted); return; }
      throw new System.ArgumentOutOfRangeException("The object to be deleted is not a child of the given parent.");
    }

    public override void WriteElementsAsXml(XmlWriter xmlWriter)
    {
      base.WriteElementsAsXml(xmlWriter);
      // The field is tested instead of the property, so no CORE-ID element is written while CoreId
      // is unset; an empty string is still written.
      if (this._coreId != null)
      {
        xmlWriter.WriteStartElement("CORE-ID", XmlFormatHelpers.ArNamespaceUrl);
        xmlWriter.WriteString(CoreId.ToString());
        xmlWriter.WriteEndElement();
      }
    }

    public override void ReadElementsFromXml(XmlReader xmlReader)
    {
      base.ReadElementsFromXml(xmlReader);
      if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "CORE-ID")
      {

        // An empty CORE-ID element leaves CoreId unchanged instead of setting it to an empty
        // string.
        if (!xmlReader.IsEmptyElement)
        {
          xmlReader.Read();
          // Any node other than a text node is reported before the content is read, and the value
          // is then assigned through the property so that it goes through the positive-integer
          // check.
          XmlFormatUtilities.CheckTextNode(xmlReader, this, "CORE-ID");
          this.CoreId = (string)xmlReader.ReadContentAsString();
        }
        // After reading of the element mpc reader ends on the next element and not on the end of the current
        xmlReader.Read();
      }
    }

    #endregion

    #endregion
  }
}

using System;
using System.Collections.Generic;
using System.Xml;
using torneTec.DomainClasses.Autosar.Foundation;
using torneTec.DomainClasses.Autosar.Foundation.Implementation;



namespace torneTec.DomainClasses.Autosar.V4xx.Implementation
{
  /// <summary>
  /// A processor in the model, owning its cores; lookup, visiting, property access, deletion and
  /// XML handling all cover the cores in addition to the members inherited from the base class.
  /// </summary>
  public class Processor :
    AutosarIdentifiableObject,
    IProcessor
  {
    #region Specific Implementations

    #region Constructors

    /// <summary>
    /// Default constructor.
    /// </summary>
    public Processor()
    {
    }

    /// <summary>
    /// Constructor that passes a parent.
    /// </summary>
    /// <param name="parent">The parent element for the new instance.
    /// May not be null.</param>
    public Processor(IAutosarObjectBase parent)
      : base(parent)
    {
    }

    /// <summary>
    /// Constructor that passes the ShortName.
    /// </summary>
    /// <param name="shortName">Initial ShortName.</param>
    public Processor(string shortName)
      : base(shortName)
    {
    }

    #endregion

    #region Properties

    #region Containing Object Members
    #region Cores

    private IProcessorCoreCollection _cores;
    public IProcessorCoreCollection Cores
    {
      get
      {
        // The collection is created on first access, so Cores never returns null and callers can
        // test Count directly; it is created with this object as its parent.
        if (_cores == null)
        {
          _cores = new ProcessorCoreCollection(this);
        }
        return _cores;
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
        // Check the Cores collection first...
        IAutosarReferrableObject retValue = this.Cores[shortName];
        if (retValue != null)
        {
          return retValue;
        }

        // ... then the Desc (desc)...
        if (this.Desc != null)
        {
          retValue = this.Desc[shortName];
          if (retValue != null)
          {
            return retValue;
          }
        }

        // ... then the AdminData (adminData)...
        if (this.AdminData != null)
        {
          retValue = this.AdminData[shortName];
          if (retValue != null)
          {
            return retValue;
          }
        }

        // ... then the Introduction (introduction)...
        if (this.Introduction != null)
        {
          retValue = this.Introduction[shortName];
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
      // A deleted processor is not visited, and neither are its children, because the descent
      // below is skipped as well.
      if (IsDeleted)
      {
        return;
      }
      visitor.Visit(this, role);
      // The level is raised before the children are visited and lowered afterwards, so every child
      // is checked against MaxLevel one level deeper; with a MaxLevel of 0 only the processor
      // itself is visited.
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
      // Cores come last, after all inherited children, so visitors see them in the same order in
      // which they are written to XML.
      if ((visitor.CurrentLevel <= visitor.MaxLevel) && (this.Cores.Count > 0))
      {
        this.Cores.AcceptVisitor(visitor, "Cores");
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
        // The descriptor is built once on first access and shared by all instances; the check is
        // not locked, so two threads could each build one at the same time.
        if (_typeDescriptor == null)
        {
          _typeDescriptor = new TypeDescriptor(typeof(Processor));
          _typeDescriptor.XsdName = "PROCESSOR";
          _typeDescriptor.QualifiedName = "Processor";
          _typeDescriptor.Description = "This represents a processor for the execution of an AUTOSAR adaptive platform";
          _typeDescriptor.BaseTypeDescriptor = AutosarIdentifiableObject.TypeDescriptor;
          _typeDescriptor.LifeCycleStatus = "valid";
          _typeDescriptor.RealizedInterfaceDescriptors.Add(IProcessorHelper.TypeDescriptor);
          _typeDescriptor.RealizedInterfaceDescriptors.Add(IIdentifiableHelper.TypeDescriptor);
          _typeDescriptor.RealizedInterfaceDescriptors.Add(IMultilanguageReferrableHelper.TypeDescriptor);
          _typeDescriptor.RealizedInterfaceDescriptors.Add(IReferrableHelper.TypeDescriptor);
          _typeDescriptor.RealizedInterfaceDescriptors.Add(IAutosarReferrableObjectHelper.TypeDescriptor);
          _typeDescriptor.RealizedInterfaceDescriptors.Add(torneTec.DomainClasses.Autosar.Foundation.Implementation.IAutosarObjectHelper.TypeDescriptor);
          // Only the Cores descriptor is added here; the inherited properties are reached through
          // BaseTypeDescriptor.
          _typeDescriptor.PropertyDescriptors.Add(IProcessorHelper.TypeDescriptor.PropertyDescriptors["Cores"]);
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
      // The base class is asked first, so an inherited property name is resolved there and never
      // reaches the switch below.
      object value = base.GetPropertyValue(propertyName, ref found);
      if (found)
      {
        return value;
      }

      // The collection itself is returned, not a copy, so changes made through the returned value
      // affect this processor.
      switch (propertyName)
      {
        case "Cores":
          {
            found = true;
            return this.Cores;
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
        case "Cores":
          {
            // The cores are cleared before the new ones are added; if value is not an IEnumerable
            // of IProcessorCore, the cast gives null and the following call throws after the old
            // cores have already been removed.
            this.Cores.Clear();
            IEnumerator<IProcessorCore> it = (value as IEnumerable<IProcessorCore>).GetEnumerator();
            while (it.MoveNext())
            {
              this.Cores.Add(it.Current);
            }
            return true;
          }
        default:
          break;
      }
    return false;}

    /// <summary>
    /// Deletes the child that is contained by this object collection.
    /// </summary>
    /// <param name="objectToBeDeleted">the child object that shall be deleted</param>
    /// <exception cref=">ArgumentOutOfRangeException">if objectToBeDeleted is not a child of this parent</exception>
    public override void DeleteChild(IAutosarObjectBase objectToBeDeleted)
    {
      // The object being removed first has all of its own children deleted (the null argument) and
      // is marked as deleted before it is detached, so any visitor that still holds it will skip
      // it.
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
      { this.Annotations.DeleteChild(objectToBeDeleted); if (objectToBeDeleted != null) return; }
      if (objectToBeDeleted == null || this.Cores.Contains(objectToBeDeleted as IProcessorCore))
      { this.Cores.DeleteChild(objectToBeDeleted); return; }
      // This is reached only when a non-null object is not a child; by then it has already been
      // marked deleted.
      throw new System.ArgumentOutOfRangeException("The object to be deleted is not a child of the given parent.");
    }

    public override void WriteElementsAsXml(XmlWriter xmlWriter)
    {
      base.WriteElementsAsXml(xmlWriter);
      // No CORES element is written for an empty collection; each core is wrapped in
      // PROCESSOR-CORE and written in collection order.
      if (this.Cores.Count > 0)
      {
        xmlWriter.WriteStartElement("CORES", XmlFormatHelpers.ArNamespaceUrl);
        IEnumerator<IProcessorCore> it = this.Cores.GetEnumerator();
        while (it.MoveNext())
        {
          // Every element is cast to the concrete ProcessorCore, so a different IProcessorCore
          // implementation in the collection makes the write throw.
          ProcessorCore objectToWrite = ((ProcessorCore)it.Current);
          xmlWriter.WriteStartElement("PROCESSOR-CORE", XmlFormatHelpers.ArNamespaceUrl);
          objectToWrite.WriteAsXml(xmlWriter);
          xmlWriter.WriteEndElement();
        }
        xmlWriter.WriteEndElement();
      }
    }

    public override void ReadElementsFromXml(XmlReader xmlReader)
    {
      base.ReadElementsFromXml(xmlReader);
      // The reader is expected to be at the element after the base-class elements; if that element
      // is not CORES, nothing is consumed and the reader stays where it is.
      if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "CORES")
      {

        // A self-closing CORES leaves the collection unchanged; only the Read that follows is
        // done, to move past it.
        if (!xmlReader.IsEmptyElement)
        {
          xmlReader.Read();
          while (true)
          {
            if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "PROCESSOR-CORE")
            {
              // Each core is created through Cores.AddNew, so it is parented and added before its
              // content is read.
              IXmlFormat objectToRead = (IXmlFormat)this.Cores.AddNew();
              objectToRead.ReadFromXml(xmlReader);
              // After reading of the element mpc reader ends on the next element and not on the end of the current
              xmlReader.Read();
              continue;
            }
            if ((xmlReader.NodeType == XmlNodeType.EndElement) && (xmlReader.LocalName == "CORES"))
            {
              break;
            }
            else
            {
              // Any node other than PROCESSOR-CORE or the closing CORES tag is passed to the
              // shared handler; the loop depends on that handler moving the reader forward.
              XmlFormatUtilities.HandleUnexpectedXmlNode(xmlReader, this, "CORES");
            }
          }
        }
        // After reading of the element mpc reader ends on the next element and not on the end of the current
        xmlReader.Read();
      }
    }

    #endregion

    #endregion
  }
}

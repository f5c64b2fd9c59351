namespace torneTec.DomainClasses.Autosar.V4xx.Implementation;

using System;
using System.Xml;
using torneTec.DomainClasses.Autosar.Foundation;
using torneTec.DomainClasses.Autosar.Foundation.Implementation;

/// <summary>Implementation of Compiler</summary>
public class Compiler : AutosarIdentifiableObject, ICompiler
{
    #region Fields

    #region Normal properties
    /// <summary>Cached value of Name</summary>
    private string _name;

    /// <summary>Cached value of Options</summary>
    private string _options;

    /// <summary>Cached value of Vendor</summary>
    private string _vendor;

    /// <summary>Cached value of Version</summary>
    private string _version;
    #endregion

    #endregion

    #region Constructors
    /// <summary>Initializes a new instance of Compiler</summary>
    public Compiler()
    {
    }

    /// <summary>Initializes a new instance of Compiler</summary>
    /// <param name="parent">The containing parent element</param>
    public Compiler(IAutosarObjectBase parent)
    : base(parent)
    {
    }

    /// <summary>Initializes a new instance of Compiler</summary>
    /// <param name="shortName">Value of the ShortName property of the new object</param>
    public Compiler(string shortName)
    : base(shortName)
    {
    }
    #endregion

    #region Normal properties
    /// <summary>Gets or sets Name</summary>
    public string Name
    {
        get
        {
            return this._name;
        }
        set
        {
            this._name = value;
        }
    }

    /// <summary>Gets or sets Options</summary>
    public string Options
    {
        get
        {
            return this._options;
        }
        set
        {
            this._options = value;
        }
    }

    /// <summary>Gets or sets Vendor</summary>
    public string Vendor
    {
        get
        {
            return this._vendor;
        }
        set
        {
            this._vendor = value;
        }
    }

    /// <summary>Gets or sets Version</summary>
    public string Version
    {
        get
        {
            return this._version;
        }
        set
        {
            this._version = value;
        }
    }
    #endregion

    /// <summary>Implementation of IXmlFormat: Indexer for accessing XML schema elements</summary>
    /// <param name="shortName">The ShortName of the object to be retrieved</param>
    public override IAutosarReferrableObject this[string shortName]
    {
        get
        {
            // Children are searched in a fixed order (Desc, AdminData, Introduction, Annotations)
            // and the first match wins, so a short name that occurs under two of them resolves to
            // the earlier one.
            IAutosarReferrableObject result;
            if (Desc != null)
            {
                result = ((IAutosarObject)Desc)[shortName];
                if (result != null)
                {
                    return result;
                }
            }

            if (this.AdminData != null)
            {
                result = ((IAutosarObject)this.AdminData)[shortName];
                if (result != null)
                {
                    return result;
                }
            }

            if (Introduction != null)
            {
                result = ((IAutosarObject)Introduction)[shortName];
                if (result != null)
                {
                    return result;
                }
            }

            // Annotations is dereferenced without a null check, unlike the single-valued children
            // before it.
            result = Annotations[shortName];
            if (result != null)
            {
                return result;
            }

            // Null means no child under this compiler carries the short name; Name, Options,
            // Vendor and Version are plain strings and are never searched.
            return null;
        }
    }

    /// <summary>Method implementing the visitor pattern</summary>
    /// <param name="visitor">An object collecting the data of interest and implementing the IVisitor interface</param>
    /// <param name="role">The role in which this object is visited (used in attribute format only)</param>
    public override void AcceptVisitor(IVisitor visitor, string role = null)
    {
        // A deleted compiler is skipped as a whole, so neither it nor any of its children reach
        // the visitor.
        if (IsDeleted)
        {
            return;
        }

        visitor.Visit(this, role);
        // The level is raised once for all children and lowered again at the end, so every child
        // is visited one level deeper than this object; each child is only visited while that
        // level is within MaxLevel.
        visitor.CurrentLevel++;
        // Empty collections and null children are skipped, so the visitor receives no calls for
        // absent content.
        if (visitor.CurrentLevel <= visitor.MaxLevel && this.ShortNameFragments.Count > 0)
        {
        	((IAutosarObjectBase)this.ShortNameFragments).AcceptVisitor(visitor, "ShortNameFragments");
        }

        if (visitor.CurrentLevel <= visitor.MaxLevel && LongName != null)
        {
        	((IAutosarObjectBase)LongName).AcceptVisitor(visitor, "LongName");
        }

        if (visitor.CurrentLevel <= visitor.MaxLevel && Desc != null)
        {
        	((IAutosarObjectBase)Desc).AcceptVisitor(visitor, "Desc");
        }

        if (visitor.CurrentLevel <= visitor.MaxLevel && this.AdminData != null)
        {
        	((IAutosarObjectBase)this.AdminData).AcceptVisitor(visitor, "AdminData");
        }

        if (visitor.CurrentLevel <= visitor.MaxLevel && Introduction != null)
        {
        	((IAutosarObjectBase)Introduction).AcceptVisitor(visitor, "Introduction");
        }

        if (visitor.CurrentLevel <= visitor.MaxLevel && this.Annotations.Count > 0)
        {
        	((IAutosarObjectBase)this.Annotations).AcceptVisitor(visitor, "Annotations");
        }

        // This must stay paired with the increment above; the early return for deleted objects
        // happens before the increment, so the level stays balanced.
        visitor.CurrentLevel--;
    }

    #region Type descriptor
    /// <summary>Cached value of type descriptor</summary>
    private static ITypeDescriptor _typeDescriptor;

    /// <summary>Gets reflection information</summary>
    public static ITypeDescriptor TypeDescriptor
    {
        get
        {
            // The descriptor is built lazily on first access and then shared by all instances; the
            // check is not locked, so two threads arriving together may each build one.
            if (_typeDescriptor == null)
            {
                _typeDescriptor = new TypeDescriptor(typeof(Compiler));
                _typeDescriptor.XsdName = "COMPILER";
                _typeDescriptor.QualifiedName = "Compiler";
                _typeDescriptor.Description = "Specifies the compiler attributes. In case of source code this specifies requirements how the compiler shall be invoked. In case of object code this documents the used compiler settings.";
                _typeDescriptor.BaseTypeDescriptor = AutosarIdentifiableObject.TypeDescriptor;
                _typeDescriptor.LifeCycleStatus = "valid";
                _typeDescriptor.RealizedInterfaceDescriptors.Add(ICompilerHelper.TypeDescriptor);
                _typeDescriptor.RealizedInterfaceDescriptors.Add(IIdentifiableHelper.TypeDescriptor);
                _typeDescriptor.RealizedInterfaceDescriptors.Add(IMultilanguageReferrableHelper.TypeDescriptor);
                _typeDescriptor.RealizedInterfaceDescriptors.Add(IReferrableHelper.TypeDescriptor);
                _typeDescriptor.RealizedInterfaceDescriptors.Add(IAutosarReferrableObjectHelper.TypeDescriptor);
                _typeDescriptor.RealizedInterfaceDescriptors.Add(IAutosarObjectHelper.TypeDescriptor);

                // The property descriptors are taken from the interface helper, so the names
                // "Name", "Options", "Vendor" and "Version" must match the strings used in
                // GetPropertyValue and SetPropertyValue.
                _typeDescriptor.PropertyDescriptors.Add(ICompilerHelper.TypeDescriptor.PropertyDescriptors["Name"]);
                _typeDescriptor.PropertyDescriptors.Add(ICompilerHelper.TypeDescriptor.PropertyDescriptors["Options"]);
                _typeDescriptor.PropertyDescriptors.Add(ICompilerHelper.TypeDescriptor.PropertyDescriptors["Vendor"]);
                _typeDescriptor.PropertyDescriptors.Add(ICompilerHelper.TypeDescriptor.PropertyDescriptors["Version"]);
            }

            return _typeDescriptor;
        }
    }

    /// <summary>Gets type descriptor of this type</summary>
    /// <returns>Type descriptor of the type</returns>
    public override ITypeDescriptor GetTypeDescriptor()
    {
        return TypeDescriptor;
    }
    #endregion

    #region Property access
    /// <summary>Gets the value of the given property (including extended properties)</summary>
    /// <param name="propertyName">The name of the requested property</param>
    /// <param name="found">output that indicates whether the requested property was found</param>
    /// <returns>The value of the property if found; null otherwise</returns>
    public override object GetPropertyValue(string propertyName, ref bool found)
    {
        // Inherited properties are resolved first, so a base property with one of these names
        // would hide the compiler's own.
        object result = base.GetPropertyValue(propertyName, ref found);
        if (found)
        {
            return result;
        }

        if (propertyName == "Name")
        {
            found = true;
            return Name;
        }
        else if (propertyName == "Options")
        {
            found = true;
            return Options;
        }
        else if (propertyName == "Vendor")
        {
            found = true;
            return Vendor;
        }
        else if (propertyName == "Version")
        {
            found = true;
            return Version;
        }

        // found is reset explicitly so callers get false for unknown names whatever value they
        // passed in.
        found = false;
        return null;
    }

    /// <summary>Sets the value of the given property</summary>
    /// <param name="propertyName">The name of the requested property</param>
    /// <param name="value">Value to be set</param>
    /// <returns>True, if the property was found and could be set; false, otherwise</returns>
    public override bool SetPropertyValue(string propertyName, object value)
    {
        if (base.SetPropertyValue(propertyName, value))
        {
            return true;
        }

        if (propertyName == "Name")
        {
            // The "as string" conversion turns a value of any other type into null, which clears
            // the property, and the call still reports success.
            Name = value as string;
            return true;
        }
        else if (propertyName == "Options")
        {
            Options = value as string;
            return true;
        }
        else if (propertyName == "Vendor")
        {
            Vendor = value as string;
            return true;
        }
        else if (propertyName == "Version")
        {
            Version = value as string;
            return true;
        }

        return false;
    }

    /// <summary>Method for child deletion</summary>
    /// <param name="objectToBeDeleted">The child object to be deleted</param>
    public override void DeleteChild(IAutosarObjectBase objectToBeDeleted)
    {
        // The child first clears its own descendants (a null argument) and is flagged deleted
        // before it is detached, so later visits skip it even if it stays referenced elsewhere.
        if (objectToBeDeleted != null)
        {
            objectToBeDeleted.DeleteChild(null);
            objectToBeDeleted.IsDeleted = true;
        }

        // A null argument deletes every child: each branch below runs for it, and only the last one returns.
        if (objectToBeDeleted == null || this.ShortNameFragments.Contains(objectToBeDeleted as IShortNameFragment))
        {
            ((IAutosarObjectBase)this.ShortNameFragments).DeleteChild(objectToBeDeleted);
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

        if (objectToBeDeleted == null || this.AdminData == objectToBeDeleted)
        {
            this.AdminData = null;
            if (objectToBeDeleted != null) return;
        }

        if (objectToBeDeleted == null || Introduction == objectToBeDeleted)
        {
            Introduction = null;
            if (objectToBeDeleted != null) return;
        }

        if (objectToBeDeleted == null || this.Annotations.Contains(objectToBeDeleted as IAnnotation))
        {
            ((IAutosarObjectBase)this.Annotations).DeleteChild(objectToBeDeleted);
            return;
        }

        // The object is reached here only when it is none of this compiler's children; it has
        // already been flagged deleted at that point.
        throw new ArgumentOutOfRangeException("The object to be deleted is not a child of the given parent.");
    }
    #endregion

    #region Format specific code
    /// <summary>Write this element to XML file as ELEMENTS format</summary>
    /// <param name="xmlWriter">The writer to use</param>
    public override void WriteElementsAsXml(XmlWriter xmlWriter)
    {
        // Base elements are written first, and the four values then follow in the fixed order
        // NAME, OPTIONS, VENDOR, VERSION, which the reader expects.
        base.WriteElementsAsXml(xmlWriter);
        // The null test is done on the field, so only unset values are left out; an empty string
        // still writes an empty element.
        if (this._name != null)
        {
            xmlWriter.WriteStartElement("NAME", XmlFormatHelpers.ArNamespaceUrl);
            xmlWriter.WriteString(this.Name);
            xmlWriter.WriteEndElement();
        }

        if (this._options != null)
        {
            xmlWriter.WriteStartElement("OPTIONS", XmlFormatHelpers.ArNamespaceUrl);
            xmlWriter.WriteString(this.Options);
            xmlWriter.WriteEndElement();
        }

        if (this._vendor != null)
        {
            xmlWriter.WriteStartElement("VENDOR", XmlFormatHelpers.ArNamespaceUrl);
            xmlWriter.WriteString(this.Vendor);
            xmlWriter.WriteEndElement();
        }

        if (this._version != null)
        {
            xmlWriter.WriteStartElement("VERSION", XmlFormatHelpers.ArNamespaceUrl);
            xmlWriter.WriteString(this.Version);
            xmlWriter.WriteEndElement();
        }
    }

    /// <summary>Read this element from XML file as ELEMENTS format</summary>
    /// <param name="xmlReader">The reader to use</param>
    public override void ReadElementsFromXml(XmlReader xmlReader)
    {
        // Each element is optional but must appear in the written order; an element found out of
        // that order is not consumed here.
        base.ReadElementsFromXml(xmlReader);
        if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "NAME")
        {
            // A self-closing element leaves the property unchanged rather than setting it to an
            // empty string.
            if (!xmlReader.IsEmptyElement)
            {
                xmlReader.Read();
                XmlFormatUtilities.CheckTextNode(xmlReader, this, "NAME");
                this.Name = xmlReader.ReadContentAsString();
            }

            // This Read moves past the end tag, or past the empty element, so the next check looks
            // at the following sibling.
            xmlReader.Read();
        }

        if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "OPTIONS")
        {
            if (!xmlReader.IsEmptyElement)
            {
                xmlReader.Read();
                XmlFormatUtilities.CheckTextNode(xmlReader, this, "OPTIONS");
                this.Options = xmlReader.ReadContentAsString();
            }

            xmlReader.Read();
        }

        if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "VENDOR")
        {
            if (!xmlReader.IsEmptyElement)
            {
                xmlReader.Read();
                XmlFormatUtilities.CheckTextNode(xmlReader, this, "VENDOR");
                this.Vendor = xmlReader.ReadContentAsString();
            }

            xmlReader.Read();
        }

        if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "VERSION")
        {
            if (!xmlReader.IsEmptyElement)
            {
                xmlReader.Read();
                XmlFormatUtilities.CheckTextNode(xmlReader, this, "VERSION");
                this.Version = xmlReader.ReadContentAsString();
            }

            xmlReader.Read();
        }
    }
    #endregion
}

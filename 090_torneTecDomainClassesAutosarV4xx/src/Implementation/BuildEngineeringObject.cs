using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Diagnostics.CodeAnalysis;
using System.Linq;
using torneTec.DomainClasses.Autosar.Foundation;
using torneTec.DomainClasses.Autosar.Foundation.Implementation;

namespace torneTec.DomainClasses.Autosar.V4xx.Implementation
{
    /// <summary>
    /// This meta-class represents the ability to denote an artifact which is processed within a particular build action.
    /// </summary>
    [SuppressMessage("Microsoft.Maintainability", "CA1506", Justification = "Generated code.")]
    public class BuildEngineeringObject : AutosarObject,
      IBuildEngineeringObject
    {
        /// <summary>
        /// Each string field stays null until set, and a null field is left out of the XML written
        /// by WriteElementsAsXml.
        /// </summary>
        private String _shortLabel;
        private String _category;
        /// <summary>
        /// This list is created lazily by RevisionLabels, so read through the property rather than
        /// the field.
        /// </summary>
        private IList<String> _revisionLabels;
        private String _domain;
        private String _fileType;
        private String _intendedFilename;
        private String _parentCategory;
        private String _parentShortLabel;
        private String _shortLabelPattern;
        private String _fileTypePattern;

        /// <summary>
        /// This cache is shared by all instances and is filled on the first read of TypeDescriptor.
        /// </summary>
        private static ITypeDescriptor _typeDescriptor;

        /// <summary>
        /// Initializes a new instance of the <see cref="BuildEngineeringObject"/> class.
        /// </summary>
        public BuildEngineeringObject()
        {
        }

        /// <summary>
        /// Initializes a new instance of the <see cref="BuildEngineeringObject"/> class as child of the specified parent object.
        /// </summary>
        /// <param name="parent">The parent object within the AUTOSAR object tree.</param>
        public BuildEngineeringObject (IAutosarObjectBase parent) : base (parent)
        {
        }

        /// <summary>
        /// Gets or sets the value of the short label of this <see cref="IBuildEngineeringObject"/> object.
        /// This value is inherited from the <see cref="IEngineeringObject">IEngineeringObject</see> interface.
        /// </summary>
        /// <value>
        /// A <see cref="System.String"/> object which represents the value of the short label assigned to the current <see cref="BuildEngineeringObject"/>.
        /// </value>
        [DescriptionAttribute ("This attribute describes the meaning of the engineering object. It enables automated tooling to identify the semantic meaning of an ENG-OBJECT.."), 
        OptionalPropertyAttribute ("1")]
        public String ShortLabel
        {
            get { return _shortLabel; }
            set { _shortLabel = value; }
        }

        /// <summary>
        /// Gets or sets the value of the category of this <see cref="IBuildEngineeringObject"/> object.
        /// This value is inherited from the <see cref="IEngineeringObject">IEngineeringObject</see> interface.
        /// </summary>
        /// <value>
        /// A <see cref="System.String"/> object which represents the value of the category assigned to the current <see cref="BuildEngineeringObject"/>.
        /// </value>
        [DescriptionAttribute ("This attribute carries a string that characterizes the engineering object from a tooling point of view."), 
        OptionalPropertyAttribute ("1")]
        public String Category
        {
            get { return _category; }
            set { _category = value; }
        }

        /// <summary>
        /// Gets the list of revision labels of this <see cref="IBuildEngineeringObject"/> object.
        /// This value is inherited from the <see cref="IEngineeringObject">IEngineeringObject</see> interface.
        /// </summary>
        /// <value>
        /// A <see cref="IList{String}"/> object which represents the list of revision labels assigned to the current <see cref="BuildEngineeringObject"/>.
        /// </value>
        [DescriptionAttribute ("This attribute represents a version identifier of the engineering object."), 
        OptionalPropertyAttribute ("1")]
        public IList<String> RevisionLabels
        {
            get 
            { 
              // The list is created on first access, so callers never receive null and can add to
              // it directly.
              if (_revisionLabels == null)
              {
                  _revisionLabels = new List<String> ();
              }
              return _revisionLabels;
            }
        }

        /// <summary>
        /// Gets or sets the value of the domain of this <see cref="IBuildEngineeringObject"/> object.
        /// This value is inherited from the <see cref="IEngineeringObject">IEngineeringObject</see> interface.
        /// </summary>
        /// <value>
        /// A <see cref="System.String"/> object which represents the value of the domain assigned to the current <see cref="BuildEngineeringObject"/>.
        /// </value>
        [DescriptionAttribute ("This attribute groups engineering objects into domains such as requirements, data or behavior. This information is particularyly useful to open link toolchains.."), 
        OptionalPropertyAttribute ("1")]
        public String Domain
        {
            get { return _domain; }
            set { _domain = value; }
        }

        /// <summary>
        /// Gets or sets the value of the file type of this <see cref="IBuildEngineeringObject"/> object.
        /// This value is inherited from the <see cref="IBuildEngineeringObject">IBuildEngineeringObject</see> interface.
        /// </summary>
        /// <value>
        /// A <see cref="System.String"/> object which represents the value of the file type assigned to the current <see cref="BuildEngineeringObject"/>.
        /// </value>
        [DescriptionAttribute ("This attribute describes a file type of a file that is an input or an output of a Build-Action."), 
        OptionalPropertyAttribute ("1")]
        public String FileType
        {
            get { return _fileType; }
            set { _fileType = value; }
        }

        /// <summary>
        /// Gets or sets the value of the intended filename of this <see cref="IBuildEngineeringObject"/> object.
        /// This value is inherited from the <see cref="IBuildEngineeringObject">IBuildEngineeringObject</see> interface.
        /// </summary>
        /// <value>
        /// A <see cref="System.String"/> object which represents the value of the intended filename assigned to the current <see cref="BuildEngineeringObject"/>.
        /// </value>
        [DescriptionAttribute ("This attribute describes the intended file name."), 
        OptionalPropertyAttribute ("1")]
        public String IntendedFilename
        {
            get { return _intendedFilename; }
            set { _intendedFilename = value; }
        }

        /// <summary>
        /// Gets or sets the value of the parent category of this <see cref="IBuildEngineeringObject"/> object.
        /// This value is inherited from the <see cref="IBuildEngineeringObject">IBuildEngineeringObject</see> interface.
        /// </summary>
        /// <value>
        /// A <see cref="System.String"/> object which represents the value of the parent category assigned to the current <see cref="BuildEngineeringObject"/>.
        /// </value>
        [DescriptionAttribute ("This attribute allows to denote that an input or output is an aggregated artifact within that other aggregation artifact."), 
        OptionalPropertyAttribute ("1")]
        public String ParentCategory
        {
            get { return _parentCategory; }
            set { _parentCategory = value; }
        }

        /// <summary>
        /// Gets or sets the value of the parent short label of this <see cref="IBuildEngineeringObject"/> object.
        /// This value is inherited from the <see cref="IBuildEngineeringObject">IBuildEngineeringObject</see> interface.
        /// </summary>
        /// <value>
        /// A <see cref="System.String"/> object which represents the value of the parent short label assigned to the current <see cref="BuildEngineeringObject"/>.
        /// </value>
        [DescriptionAttribute ("This attribute, in this scope, means that an input artifact is aggregated within another artifact denoted by its shortlabel. This aggregation might for example hold for ARXML files (denoted by category) that belong to the same ECU."), 
        OptionalPropertyAttribute ("1")]
        public String ParentShortLabel
        {
            get { return _parentShortLabel; }
            set { _parentShortLabel = value; }
        }

        /// <summary>
        /// Gets or sets the value of the short label pattern of this <see cref="IBuildEngineeringObject"/> object.
        /// This value is inherited from the <see cref="IBuildEngineeringObject">IBuildEngineeringObject</see> interface.
        /// </summary>
        /// <value>
        /// A <see cref="System.String"/> object which represents the value of the short label pattern assigned to the current <see cref="BuildEngineeringObject"/>.
        /// </value>
        [DescriptionAttribute ("This attribute describes a short label pattern of a file that is an input or an output of a Build-Action."), 
        OptionalPropertyAttribute ("1")]
        public String ShortLabelPattern
        {
            get { return _shortLabelPattern; }
            set { _shortLabelPattern = value; }
        }

        /// <summary>
        /// Gets or sets the value of the file type pattern of this <see cref="IBuildEngineeringObject"/> object.
        /// This value is inherited from the <see cref="IBuildEngineeringObject">IBuildEngineeringObject</see> interface.
        /// </summary>
        /// <value>
        /// A <see cref="System.String"/> object which represents the value of the file type pattern assigned to the current <see cref="BuildEngineeringObject"/>.
        /// </value>
        [DescriptionAttribute ("This attribute describes a type pattern of a file that is an input or an output of a Build-Action."), 
        OptionalPropertyAttribute ("1")]
        public String FileTypePattern
        {
            get { return _fileTypePattern; }
            set { _fileTypePattern = value; }
        }

        /// <summary>
        /// Visitor pattern is used to visit an Autosar object.
        /// </summary>
        /// <param name="visitor">The visitor inspects or creates the Autosar object (obj).</param>
        /// <param name="role">The definition of the role of the actual Autosar object is optional.</param>
        public override void AcceptVisitor(IVisitor visitor, String role = null)
        {		
            // A deleted object is never passed to the visitor, so whatever the visitor would reach
            // through it is skipped too.
            if (IsDeleted)
            {
                return;
            }
            visitor.Visit(this, role);
        }

        /// <summary>
        /// Gets the type descriptor of the <see cref="IBuildEngineeringObject"/> type.
        /// </summary>
        /// <value>
        /// An <see cref="ITypeDescriptor"/> object which represents the type descriptor of the current <see cref="BuildEngineeringObject"/>.
        /// </value>
        public static ITypeDescriptor TypeDescriptor
        {
            [SuppressMessage("Microsoft.Maintainability", "CA1502", Justification = "Generated code.")]
            get 
            { 
              // The descriptor is built once and cached. Later reads return the same instance with
              // its interface and property lists unchanged.
              if (_typeDescriptor == null)
              {
                  _typeDescriptor = new Foundation.Implementation.TypeDescriptor (typeof(BuildEngineeringObject));
                  _typeDescriptor.XsdName = "BUILD-ENGINEERING-OBJECT";
                  _typeDescriptor.QualifiedName = "BuildEngineeringObject";
                  _typeDescriptor.Description="This meta-class represents the ability to denote an artifact which is processed within a particular build action.";
                  // Chaining to the AutosarObject descriptor lets inherited members be resolved
                  // through the base descriptor.
                  _typeDescriptor.BaseTypeDescriptor = AutosarObject.TypeDescriptor;
                  _typeDescriptor.LifeCycleStatus = "valid";
                  _typeDescriptor.RealizedInterfaceDescriptors.Add (IBuildEngineeringObjectHelper.TypeDescriptor);
                  _typeDescriptor.RealizedInterfaceDescriptors.Add (IEngineeringObjectHelper.TypeDescriptor);
                  _typeDescriptor.RealizedInterfaceDescriptors.Add (IAutosarObjectHelper.TypeDescriptor);
                  // Property descriptors are taken from the interface helpers rather than created
                  // here, so they are the same instances the interfaces expose. They are listed in
                  // the same order in which the elements are written and read.
                  _typeDescriptor.PropertyDescriptors.Add (IEngineeringObjectHelper.TypeDescriptor.PropertyDescriptors["ShortLabel"]);
                  _typeDescriptor.PropertyDescriptors.Add (IEngineeringObjectHelper.TypeDescriptor.PropertyDescriptors["Category"]);
                  _typeDescriptor.PropertyDescriptors.Add (IEngineeringObjectHelper.TypeDescriptor.PropertyDescriptors["RevisionLabels"]);
                  _typeDescriptor.PropertyDescriptors.Add (IEngineeringObjectHelper.TypeDescriptor.PropertyDescriptors["Domain"]);
                  _typeDescriptor.PropertyDescriptors.Add (IBuildEngineeringObjectHelper.TypeDescriptor.PropertyDescriptors["FileType"]);
                  _typeDescriptor.PropertyDescriptors.Add (IBuildEngineeringObjectHelper.TypeDescriptor.PropertyDescriptors["IntendedFilename"]);
                  _typeDescriptor.PropertyDescriptors.Add (IBuildEngineeringObjectHelper.TypeDescriptor.PropertyDescriptors["ParentCategory"]);
                  _typeDescriptor.PropertyDescriptors.Add (IBuildEngineeringObjectHelper.TypeDescriptor.PropertyDescriptors["ParentShortLabel"]);
                  _typeDescriptor.PropertyDescriptors.Add (IBuildEngineeringObjectHelper.TypeDescriptor.PropertyDescriptors["ShortLabelPattern"]);
                  _typeDescriptor.PropertyDescriptors.Add (IBuildEngineeringObjectHelper.TypeDescriptor.PropertyDescriptors["FileTypePattern"]);
              }
              return _typeDescriptor;
            }
        }

        /// <summary>
        /// Gets the type descriptor of this instance. 
        /// </summary>
        /// <returns>
        /// An <see cref="ITypeDescriptor"/> object which represents the type descriptor of the current <see cref="BuildEngineeringObject"/>.
        /// </returns>
        [SuppressMessage("Microsoft.Maintainability", "CA1502", Justification = "Generated code.")]
        public override ITypeDescriptor GetTypeDescriptor ()
        {
            return TypeDescriptor;
        }

        /// <summary>
        /// Get the value of a property with the specified name on this Autosar object.
        /// </summary>
        /// <param name="propertyName">The name of a property.</param>
        /// <param name="found">
        /// <c>True</c> if the specified property exists on this object, 
        /// <c>false</c> if not, then the return value is unspecified.
        /// </param>
        /// <returns>
        /// The value of the specified property.
        /// </returns>
        public override Object GetPropertyValue (String propertyName, ref Boolean found)
        {
            // The base class is asked first, so a base property with the same name always wins
            // over a case below.
            Object propertyValue = base.GetPropertyValue(propertyName, ref found);
            if (found)
            {
                return propertyValue;
            }
            // Names are matched case-sensitively against the exact property names.
            switch (propertyName)
            {
                case "ShortLabel":
                    found = true;
                    return ShortLabel;
                case "Category":
                    found = true;
                    return Category;
                case "RevisionLabels":
                    found = true;
                    // This returns the live list, not a copy, so changes the caller makes to it
                    // change this object.
                    return RevisionLabels;
                case "Domain":
                    found = true;
                    return Domain;
                case "FileType":
                    found = true;
                    return FileType;
                case "IntendedFilename":
                    found = true;
                    return IntendedFilename;
                case "ParentCategory":
                    found = true;
                    return ParentCategory;
                case "ParentShortLabel":
                    found = true;
                    return ParentShortLabel;
                case "ShortLabelPattern":
                    found = true;
                    return ShortLabelPattern;
                case "FileTypePattern":
                    found = true;
                    return FileTypePattern;
                // For an unknown name, found is false and the return value is null.
                default:
                    found = false;
                    return null;
            }
        }

        /// <summary>
        /// Sets the value of a property with the specified name on this Autosar object. 
        /// </summary>
        /// <param name="propertyName">The name of the property.</param>
        /// <param name="value">The value of the property.</param>
        /// <returns>
        /// <c>True</c> if the specified property exists on this object and was set to value successfully, 
        /// <c>false</c> if not.
        /// </returns>
        public override Boolean SetPropertyValue (String propertyName, Object value)
        {
            // The base class gets the first chance to set the value, mirroring the lookup order in
            // GetPropertyValue.
            if (base.SetPropertyValue (propertyName, value))
            {
                return true;
            }
            switch (propertyName)
            {
                case "ShortLabel":
                    // A value that is not a String becomes null here, and the method still reports
                    // success.
                    ShortLabel = (value as String);
                    return true;
                case "Category":
                    Category = (value as String);
                    return true;
                case "RevisionLabels":
                    // The list is cleared first, so the given sequence replaces the current labels
                    // instead of being appended. Passing the object's own RevisionLabels would
                    // therefore empty it before copying.
                    RevisionLabels.Clear ();
                    var revisionLabelsEnumerator = (value as IEnumerable<String>).GetEnumerator ();
                    while (revisionLabelsEnumerator.MoveNext())
                    {
                        var item = revisionLabelsEnumerator.Current;
                        RevisionLabels.Add(item);
                    }
                    return true;
                case "Domain":
                    Domain = (value as String);
                    return true;
                case "FileType":
                    FileType = (value as String);
                    return true;
                case "IntendedFilename":
                    IntendedFilename = (value as String);
                    return true;
                case "ParentCategory":
                    ParentCategory = (value as String);
                    return true;
                case "ParentShortLabel":
                    ParentShortLabel = (value as String);
                    return true;
                case "ShortLabelPattern":
                    ShortLabelPattern = (value as String);
                    return true;
                case "FileTypePattern":
                    FileTypePattern = (value as String);
                    return true;
            }
            return false;
        }

        /// <summary>
        /// Writes the contained elements as XML.
        /// </summary>
        /// <param name="xmlWriter">The XmlWriter that is used.</param>
        public override void WriteElementsAsXml (System.Xml.XmlWriter xmlWriter)
        {
            // Base elements are written first. The reader consumes them in the same order, so the
            // two methods must keep the same element sequence.
            base.WriteElementsAsXml (xmlWriter);
            // Only non-null values are written, so an unset property leaves no element behind.
            if (_shortLabel != null)
            {
                xmlWriter.WriteStartElement ("SHORT-LABEL", XmlFormatHelpers.ArNamespaceUrl);
                xmlWriter.WriteString (ShortLabel);
                xmlWriter.WriteEndElement ();
            }
            if (_category != null)
            {
                xmlWriter.WriteStartElement ("CATEGORY", XmlFormatHelpers.ArNamespaceUrl);
                xmlWriter.WriteString (Category);
                xmlWriter.WriteEndElement ();
            }
            // The wrapper element is written only when at least one label exists, so an empty list
            // and a list never touched both produce no REVISION-LABELS element.
            if (RevisionLabels.Count > 0)
            {
                xmlWriter.WriteStartElement ("REVISION-LABELS", XmlFormatHelpers.ArNamespaceUrl);
                // Labels are written in list order, and each one gets its own REVISION-LABEL
                // child.
                foreach (var item in RevisionLabels)
                {
                    xmlWriter.WriteStartElement ("REVISION-LABEL", XmlFormatHelpers.ArNamespaceUrl);
                    xmlWriter.WriteString (item);
                    xmlWriter.WriteEndElement ();
                }
                xmlWriter.WriteEndElement ();
            }
            if (_domain != null)
            {
                xmlWriter.WriteStartElement ("DOMAIN", XmlFormatHelpers.ArNamespaceUrl);
                xmlWriter.WriteString (Domain);
                xmlWriter.WriteEndElement ();
            }
            if (_fileType != null)
            {
                xmlWriter.WriteStartElement ("FILE-TYPE", XmlFormatHelpers.ArNamespaceUrl);
                xmlWriter.WriteString (FileType);
                xmlWriter.WriteEndElement ();
            }
            if (_intendedFilename != null)
            {
                xmlWriter.WriteStartElement ("INTENDED-FILENAME", XmlFormatHelpers.ArNamespaceUrl);
                xmlWriter.WriteString (IntendedFilename);
                xmlWriter.WriteEndElement ();
            }
            if (_parentCategory != null)
            {
                xmlWriter.WriteStartElement ("PARENT-CATEGORY", XmlFormatHelpers.ArNamespaceUrl);
                xmlWriter.WriteString (ParentCategory);
                xmlWriter.WriteEndElement ();
            }
            if (_parentShortLabel != null)
            {
                xmlWriter.WriteStartElement ("PARENT-SHORT-LABEL", XmlFormatHelpers.ArNamespaceUrl);
                xmlWriter.WriteString (ParentShortLabel);
                xmlWriter.WriteEndElement ();
            }
            if (_shortLabelPattern != null)
            {
                xmlWriter.WriteStartElement ("SHORT-LABEL-PATTERN", XmlFormatHelpers.ArNamespaceUrl);
                xmlWriter.WriteString (ShortLabelPattern);
                xmlWriter.WriteEndElement ();
            }
            if (_fileTypePattern != null)
            {
                xmlWriter.WriteStartElement ("FILE-TYPE-PATTERN", XmlFormatHelpers.ArNamespaceUrl);
                xmlWriter.WriteString (FileTypePattern);
                xmlWriter.WriteEndElement ();
            }
        }

        /// <summary>
        /// Reads the contained elements as XML.
        /// </summary>
        /// <param name="xmlReader">The XmlReader that is used.</param>
        [SuppressMessage("Microsoft.Maintainability", "CA1502", Justification = "Generated code.")]
        [SuppressMessage("Microsoft.Maintainability", "CA1506", Justification = "Generated code.")]
        [SuppressMessage("Microsoft.Maintainability", "CA1501", Justification = "Generated code.")]
        public override void ReadElementsFromXml (System.Xml.XmlReader xmlReader)
        {
            // The base class reads its own elements first and leaves the reader on the first
            // element that belongs to this class. Each block below runs only when the reader is
            // positioned on its element. The blocks are checked in the same fixed order the writer
            // uses, so an element appearing out of that order is not consumed here.
            base.ReadElementsFromXml (xmlReader);
            // This matches on local name only, so the namespace of the element is not checked.
            if (xmlReader.NodeType == System.Xml.XmlNodeType.Element && xmlReader.LocalName == "SHORT-LABEL")
            {
                // For an empty element the property keeps its previous value, which is null on a
                // fresh object.
                if (!xmlReader.IsEmptyElement)
                {
                    // This step moves from the start tag to the text content.
                    xmlReader.Read ();
                    XmlFormatUtilities.CheckTextNode(xmlReader, this, "SHORT-LABEL");
                    // ReadContentAsString leaves the reader on the end tag, and the Read that
                    // follows moves past it. For an empty element that same Read moves past the
                    // self-closing tag.
                    ShortLabel = xmlReader.ReadContentAsString ();
                }
                xmlReader.Read ();
            }
            if (xmlReader.NodeType == System.Xml.XmlNodeType.Element && xmlReader.LocalName == "CATEGORY")
            {
                if (!xmlReader.IsEmptyElement)
                {
                    xmlReader.Read ();
                    XmlFormatUtilities.CheckTextNode(xmlReader, this, "CATEGORY");
                    Category = xmlReader.ReadContentAsString ();
                }
                xmlReader.Read ();
            }
            // Labels read here are appended to the existing list without clearing it first.
            if (xmlReader.NodeType == System.Xml.XmlNodeType.Element && xmlReader.LocalName == "REVISION-LABELS")
            {
                if (!xmlReader.IsEmptyElement)
                {
                    xmlReader.Read ();
                    // The loop runs until the closing REVISION-LABELS tag. Each iteration must
                    // advance the reader, either by consuming a label or through
                    // HandleUnexpectedXmlNode.
                    while (xmlReader.NodeType != System.Xml.XmlNodeType.EndElement || xmlReader.LocalName != "REVISION-LABELS")
                    {
                        if (xmlReader.NodeType == System.Xml.XmlNodeType.Element && xmlReader.LocalName == "REVISION-LABEL")
                        {
                            // This moves from the REVISION-LABEL start tag onto its content. The
                            // trailing Read then steps past the end tag, leaving the reader on the
                            // next sibling.
                            var revisionLabelsItem = String.Empty;
                            if (!xmlReader.IsEmptyElement)
                            {
                                xmlReader.Read ();
                                revisionLabelsItem = xmlReader.ReadContentAsString();
                            }
                            RevisionLabels.Add(revisionLabelsItem);
                            xmlReader.Read ();
                        }
                        else
                        {
                            // Any node other than a REVISION-LABEL element, such as a comment or
                            // whitespace, is handed to the shared handler along with the parent
                            // element name.
                            XmlFormatUtilities.HandleUnexpectedXmlNode(xmlReader, this, "REVISION-LABELS");
                        }
                    }
                }
                // This step moves past the closing REVISION-LABELS tag, or past the self-closing
                // tag when the wrapper is empty.
                xmlReader.Read ();
            }
            if (xmlReader.NodeType == System.Xml.XmlNodeType.Element && xmlReader.LocalName == "DOMAIN")
            {
                if (!xmlReader.IsEmptyElement)
                {
                    xmlReader.Read ();
                    XmlFormatUtilities.CheckTextNode(xmlReader, this, "DOMAIN");
                    Domain = xmlReader.ReadContentAsString ();
                }
                xmlReader.Read ();
            }
            if (xmlReader.NodeType == System.Xml.XmlNodeType.Element && xmlReader.LocalName == "FILE-TYPE")
            {
                if (!xmlReader.IsEmptyElement)
                {
                    xmlReader.Read ();
                    XmlFormatUtilities.CheckTextNode(xmlReader, this, "FILE-TYPE");
                    FileType = xmlReader.ReadContentAsString ();
                }
                xmlReader.Read ();
            }
            if (xmlReader.NodeType == System.Xml.XmlNodeType.Element && xmlReader.LocalName == "INTENDED-FILENAME")
            {
                if (!xmlReader.IsEmptyElement)
                {
                    xmlReader.Read ();
                    XmlFormatUtilities.CheckTextNode(xmlReader, this, "INTENDED-FILENAME");
                    IntendedFilename = xmlReader.ReadContentAsString ();
                }
                xmlReader.Read ();
            }
            if (xmlReader.NodeType == System.Xml.XmlNodeType.Element && xmlReader.LocalName == "PARENT-CATEGORY")
            {
                if (!xmlReader.IsEmptyElement)
                {
                    xmlReader.Read ();
                    XmlFormatUtilities.CheckTextNode(xmlReader, this, "PARENT-CATEGORY");
                    ParentCategory = xmlReader.ReadContentAsString ();
                }
                xmlReader.Read ();
            }
            if (xmlReader.NodeType == System.Xml.XmlNodeType.Element && xmlReader.LocalName == "PARENT-SHORT-LABEL")
            {
                if (!xmlReader.IsEmptyElement)
                {
                    xmlReader.Read ();
                    XmlFormatUtilities.CheckTextNode(xmlReader, this, "PARENT-SHORT-LABEL");
                    ParentShortLabel = xmlReader.ReadContentAsString ();
                }
                xmlReader.Read ();
            }
            if (xmlReader.NodeType == System.Xml.XmlNodeType.Element && xmlReader.LocalName == "SHORT-LABEL-PATTERN")
            {
                if (!xmlReader.IsEmptyElement)
                {
                    xmlReader.Read ();
                    XmlFormatUtilities.CheckTextNode(xmlReader, this, "SHORT-LABEL-PATTERN");
                    ShortLabelPattern = xmlReader.ReadContentAsString ();
                }
                xmlReader.Read ();
            }
            // This is the last element owned by this class. The reader is left on whatever follows
            // it, for the caller to handle.
            if (xmlReader.NodeType == System.Xml.XmlNodeType.Element && xmlReader.LocalName == "FILE-TYPE-PATTERN")
            {
                if (!xmlReader.IsEmptyElement)
                {
                    xmlReader.Read ();
                    XmlFormatUtilities.CheckTextNode(xmlReader, this, "FILE-TYPE-PATTERN");
                    FileTypePattern = xmlReader.ReadContentAsString ();
                }
                xmlReader.Read ();
            }
        }
    }
}

using System;
using System.Collections;
using System.Collections.Generic;
using System.Linq;
using System.Xml;
using torneTec.DomainClasses.Autosar.Foundation;
using torneTec.DomainClasses.Autosar.Foundation.Implementation;

namespace torneTec.DomainClasses.Autosar.V4xx.Implementation
{
    /// <summary>
    /// This meta-class represents the ability to specify the invocation of a task in a build action.
    /// </summary>
    public class BuildActionInvocator : AutosarObject, IBuildActionInvocator
    {
        #region Fields

        private IVerbatimString _command;
        private ISdgCollection _sdgs;
        private static ITypeDescriptor _typeDescriptor;

        #endregion

        #region Construction

        /// <summary>
        /// Initializes a new instance of the <see cref="BuildActionInvocator"/> class.
        /// </summary>
        public BuildActionInvocator()
        {
        }

        /// <summary>
        /// Initializes a new instance of the <see cref="BuildActionInvocator"/> class.
        /// </summary>
        /// <param name="parent">The parent.</param>
        public BuildActionInvocator(IAutosarObjectBase parent) : base(parent)
        {
        }

        #endregion

        #region BuildActionInvocator Members

        /// <summary>
        /// Gets or sets the command.
        /// </summary>
        /// <returns>An IVerbatimString.</returns>
        public IVerbatimString Command
        {
            get
            {
                return _command;
            }
            set
            {
                _command = value;
                // Assigning a command makes this object its parent. Assigning null only drops the
                // reference and leaves the former command's parent as it was.
                if (value != null)
                {
                    value.ParentElement = this;
                }
            }
        }

        /// <summary>
        /// Gets the sdgs.
        /// </summary>
        /// <returns>An ISdgCollection.</returns>
        public ISdgCollection Sdgs
        {
            get
            {
                // The collection is created on first access, so this getter never returns null.
                if (_sdgs == null)
                {
                    _sdgs = new SdgCollection(this);
                }
                return _sdgs;
            }
        }

        /// <summary>
        /// Gets the value with the specified short name in the collection.
        /// </summary>
        /// <param name="shortName">Name or class of the autosar object in the collection to select.</param>
        /// <returns>The selected AutosarObject that can be cast into IAutosarObject.</returns>
        public override IAutosarReferrableObject this[string shortName]
        {
            get
            {
                // Lookup by short name searches Sdgs only, so Command cannot be found this way.
                return Sdgs[shortName];
            }
        }

        /// <summary>
        /// Creates the command.
        /// </summary>
        /// <returns>An IVerbatimString.</returns>
        public IVerbatimString CreateCommand()
        {
            // Replaces any existing command with a fresh one from the factory.
            Command = V4xxMain.Factory.CreateVerbatimString();
            return Command;
        }

        #endregion

        #region IVisitable Members

        /// <summary>
        /// Accept a visitor as defined in the Visitor Pattern.
        /// </summary>
        /// <param name="visitor">The visitor.</param>
        /// <param name="role">The role of this object as an aggregated child element of the visited parent element.</param>
        public override void AcceptVisitor(IVisitor visitor, string role = null)
        {
            //// handle has already been deleted -> exclude from visiting
            if (IsDeleted)
            {
                return;
            }

            //// Invoke Visiting the current Object
            visitor.Visit(this, role);
                // The level is raised before children are visited so MaxLevel limits the depth. It
                // is lowered once at the end, keeping the level balanced for every visit that gets
                // past the deleted check. A deleted object returns before the increment, so it
                // needs no decrement.
                visitor.CurrentLevel++;

                if (visitor.CurrentLevel <= visitor.MaxLevel && Command != null)
                {
                    Command.AcceptVisitor(visitor, "Command");
                }
                // The Sdgs getter creates an empty collection on demand, so this check never sees
                // null.
                if (visitor.CurrentLevel <= visitor.MaxLevel && Sdgs.Count > 0)
                {
                    Sdgs.AcceptVisitor(visitor, "Sdgs");
                }

            visitor.CurrentLevel--;
        }

        #endregion

        #region IAutosarObject Members

        #region ITypedElement Members

        /// <summary>
        /// Gets the type descriptor.
        /// </summary>
        /// <returns>An ITypeDescriptor.</returns>
        public static new ITypeDescriptor TypeDescriptor
        {
            get
            {
                if (_typeDescriptor == null)
                {
                    _typeDescriptor =
                        new TypeDescriptor(
                            typeof(BuildActionInvocator));
                    // XsdName holds the hyphenated XML tag name for this class.
                    _typeDescriptor.XsdName = "BUILD-ACTION-INVOCATOR";
                    _typeDescriptor.QualifiedName = "BuildActionInvocator";
                    _typeDescriptor.Description = @"This meta-class represents the ability to specify the invocation of a task in a build action.";
                    _typeDescriptor.BaseTypeDescriptor = AutosarObject.TypeDescriptor;
                    _typeDescriptor.LifeCycleStatus = "valid";
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(IBuildActionInvocatorHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(IAutosarObjectHelper.TypeDescriptor);
                    _typeDescriptor.PropertyDescriptors.Add(IBuildActionInvocatorHelper.TypeDescriptor.PropertyDescriptors["Command"]);
                    _typeDescriptor.PropertyDescriptors.Add(IBuildActionInvocatorHelper.TypeDescriptor.PropertyDescriptors["Sdgs"]);
                }

                return _typeDescriptor;
            }
        }

        /// <summary>
        /// Gets the type descriptor.
        /// </summary>
        /// <returns>An ITypeDescriptor.</returns>
        public override ITypeDescriptor GetTypeDescriptor()
        {
            return TypeDescriptor;
        }

        /// <summary>
        /// Gets the property value.
        /// </summary>
        /// <param name="propertyName">Name of the property.</param>
        /// <param name="found">If true, found.</param>
        /// <returns>An object.</returns>
        public override object GetPropertyValue(string propertyName, ref bool found)
        {
            object baseValue = base.GetPropertyValue(propertyName, ref found);
            if (found)
            {
                return baseValue;
            }

            switch (propertyName)
            {
                case "Command":
                    found = true;
                    return Command;
                case "Sdgs":
                    found = true;
                    return Sdgs;
                default:
                    found = false;
                    return null;
            }
        }

        /// <summary>
        /// Sets the property value.
        /// </summary>
        /// <param name="propertyName">Name of the property.</param>
        /// <param name="value">The value.</param>
        /// <returns>True if the operation succeeds, false otherwise.</returns>
        public override bool SetPropertyValue(string propertyName, object value)
        {
            if (base.SetPropertyValue(propertyName, value))
            {
                return true;
            }

            switch(propertyName)
            {
                case "Command":
                    Command = value as IVerbatimString;
                    return true;
                case "Sdgs":
                    // Existing groups are removed first, so afterwards the collection holds only
                    // the given items. A value that is not an IEnumerable<ISdg> becomes null, and
                    // GetEnumerator then throws after the clear has already run.
                    Sdgs.Clear();
                    IEnumerator<ISdg> valueEnumerator = (value as IEnumerable<ISdg>).GetEnumerator();
                    while (valueEnumerator.MoveNext())
                    {
                        ISdg child = valueEnumerator.Current;
                        Sdgs.Add(child as ISdg);
                    }
                    return true;
            }

            return false;
        }

        #endregion

        #region IAutosarObjectBase Members

        /// <summary>
        /// Deletes the child.
        /// </summary>
        /// <param name="objectToBeDeleted">The object to be deleted.</param>
        public override void DeleteChild(IAutosarObjectBase objectToBeDeleted)
        {
            if (objectToBeDeleted != null)
            {
                // Passing null asks the child to drop all of its own children before it is marked
                // deleted.
                objectToBeDeleted.DeleteChild(null);
                objectToBeDeleted.IsDeleted = true;
            }
            // A null argument runs both branches, so Command and Sdgs are both cleared.
            if (objectToBeDeleted == null || Command == objectToBeDeleted)
            {
                Command = null;
                if (objectToBeDeleted != null) return;
            }
            if (objectToBeDeleted == null || Sdgs.Contains(objectToBeDeleted as ISdg))
            {
                Sdgs.DeleteChild(objectToBeDeleted);
                return;
            }
            // Reached when the object is neither the command nor in Sdgs. By this point it has
            // already been marked deleted.
            throw new ArgumentOutOfRangeException("The object to be deleted is not a child of the given parent.");
        }

        #endregion

        #endregion

        #region IXmlFormat Members

        /// <summary>
        /// Write all aggregated elements into the XML defined by the given writer.
        /// </summary>
        /// <param name="xmlWriter">XML writer.</param>
        public override void WriteElementsAsXml(XmlWriter xmlWriter)
        {
            base.WriteElementsAsXml(xmlWriter);

            /// create the XML...
            if (Command != null)
            {
                xmlWriter.WriteStartElement("COMMAND", XmlFormatHelpers.ArNamespaceUrl);
                Command.WriteAsXml(xmlWriter);
                xmlWriter.WriteEndElement();
            }
            // The SDGS wrapper is written only when there are groups, so an empty collection
            // produces no element.
            if (Sdgs.Count > 0)
            {
                xmlWriter.WriteStartElement("SDGS", XmlFormatHelpers.ArNamespaceUrl);
                foreach(var value in Sdgs)
                {
                    // The cast throws if an ISdg that is not an Sdg was added to the collection.
                    Sdg unionValue = (Sdg)value;
                    xmlWriter.WriteStartElement("SDG", XmlFormatHelpers.ArNamespaceUrl);
                    unionValue.WriteAsXml(xmlWriter);
                    xmlWriter.WriteEndElement();
                }
                xmlWriter.WriteEndElement();
            }
        }

        /// <summary>
        /// Reads from the XML.
        /// </summary>
        /// <param name="xmlReader">XML reader.</param>
        public override void ReadElementsFromXml(XmlReader xmlReader)
        {
            base.ReadElementsFromXml(xmlReader);

            /// read the XML...
            if ((xmlReader.NodeType == XmlNodeType.Element) && (xmlReader.LocalName == "COMMAND"))
            {
                Command = CreateCommand();
                Command.ReadFromXml(xmlReader);
                // Moves past the end of COMMAND so the next check sees the following sibling.
                xmlReader.Read();
            }
            if ((xmlReader.NodeType == XmlNodeType.Element) && (xmlReader.LocalName == "SDGS"))
            {
                // An empty <SDGS/> has no end tag, so the final Read alone moves past it.
                if (!xmlReader.IsEmptyElement)
                {
                    xmlReader.Read();
                    while (true)
                    {
                        if ((xmlReader.NodeType == XmlNodeType.Element) && (xmlReader.LocalName == "SDG"))
                        {
                            Sdgs.AddNew().ReadFromXml(xmlReader);
                            xmlReader.Read();
                        }
                        else
                        {
                            if (xmlReader.NodeType == XmlNodeType.EndElement &&
                                (xmlReader.LocalName == "SDGS"))
                            {
                                break;
                            }

                            // Any other node inside SDGS goes to the unexpected-node handler. The
                            // loop relies on that handler advancing the reader.
                            XmlFormatUtilities.HandleUnexpectedXmlNode(xmlReader, this, "SDGS");
                        }
                    }
                }

                // Moves past the SDGS end tag, or past the empty element.
                xmlReader.Read();
            }
        }

        #endregion
    }
}

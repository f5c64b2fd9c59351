using System;
using System.Collections.Generic;
using System.Xml;
using System.Runtime.Serialization.Formatters;
using System.Runtime.Serialization.Formatters.Binary;
using System.Security.Permissions;
using torneTec.DomainClasses.Autosar.Foundation;
using torneTec.DomainClasses.Autosar.Foundation.Implementation;

namespace torneTec.DomainClasses.Autosar.V4xx.Implementation
{
    /// <summary>
    /// This meta-class represents the application from which the log and trace message originates.
    /// </summary>
    public class DltApplication : AutosarIdentifiableObject, IDltApplication, IHasVariationPoint
    {
        #region Fields

        private string _applicationDescription;
        private string _applicationId;
        /// <summary>
        /// Created lazily by the Contexts getter. Code inside the class uses the property, so
        /// callers always get a collection and never null.
        /// </summary>
        private IDltContextRefConditionalCollection _contexts;
        private IVariationPoint _variationPoint;
        private static ITypeDescriptor _typeDescriptor;

        #endregion

        #region Constructors

        /// <summary>
        /// Creates a new <see cref="DltApplication"/> instance.
        /// </summary>
        public DltApplication()
        {
        }

        /// <summary>
        /// Creates a new <see cref="DltApplication"/> instance with the given parent.
        /// </summary>
        public DltApplication(IAutosarObjectBase parent)
            : base(parent)
        {
        }

        /// <summary>
        /// Creates a new <see cref="DltApplication"/> instance with the given short name.
        /// </summary>
        public DltApplication(string shortName)
            : base(shortName)
        {
        }

        #endregion

        #region Properties

        #region ApplicationDescription

        /// <summary>
        /// Gets or sets the applicationDescription of this <see cref="DltApplication"/> instance.
        /// </summary>
        public string ApplicationDescription
        {
            get { return _applicationDescription; }
            set { _applicationDescription = value; }
        }

        #endregion

        #region ApplicationId

        /// <summary>
        /// Gets or sets the applicationId of this <see cref="DltApplication"/> instance.
        /// </summary>
        public string ApplicationId
        {
            get { return _applicationId; }
            set { _applicationId = value; }
        }

        #endregion

        #region Contexts

        /// <summary>
        /// Gets the contexts of this <see cref="DltApplication"/> instance.
        /// </summary>
        /// <remarks>
        /// If called for the first time, it will create a new collection object.
        /// </remarks>
        public IDltContextRefConditionalCollection Contexts
        {
            get
            {
                if (_contexts == null)
                {
                    // The collection is given this object as its owner, so the items added to it
                    // belong to this application.
                    _contexts = new DltContextRefConditionalCollection(this);
                }
                return _contexts;
            }
        }

        #endregion

        #region VariationPoint

        /// <summary>
        /// Gets or sets the variationPoint of this <see cref="DltApplication"/> instance.
        /// </summary>
        public IVariationPoint VariationPoint
        {
            get { return _variationPoint; }
            // Assigning a variation point makes this object its parent; assigning null does not
            // detach the previous one.
            set
            {
                _variationPoint = value;
                if (value != null)
                {
                    ((IAutosarObjectBase) value).ParentElement = this;
                }
            }
        }

        #endregion

        #endregion

        #region Operations

        /// <summary>
        /// Gets a referrable instance -- actually a collection -- whose <see cref="IReferrable.ShortName"/> is the same as the passed in <paramref name="shortName"/>. For example, querying the 'whole' collection can look like 'this["myName1"]["myName2"]["CONTAINER"].
        /// </summary>
        public override IAutosarReferrableObject this[string shortName]
        {
            // Searches the children in a fixed order and returns the first match. Single children
            // are checked only when present, and collections are always queried.
            get
            {
                IAutosarReferrableObject value;
                // 'Desc' is a single element
                if (Desc != null)
                {
                    value = ((IAutosarObject) Desc)[shortName];
                    if (value != null)
                    {
                        return value;
                    }
                }
                // 'AdminData' is a single element
                if (AdminData != null)
                {
                    value = ((IAutosarObject) AdminData)[shortName];
                    if (value != null)
                    {
                        return value;
                    }
                }
                // 'Introduction' is a single element
                if (Introduction != null)
                {
                    value = ((IAutosarObject) Introduction)[shortName];
                    if (value != null)
                    {
                        return value;
                    }
                }
                value = (Annotations)[shortName];
                if (value != null)
                {
                    return value;
                }
                value = (Contexts)[shortName];
                if (value != null)
                {
                    return value;
                }
                // 'VariationPoint' is a single element
                if (VariationPoint != null)
                {
                    value = ((IAutosarObject) VariationPoint)[shortName];
                    if (value != null)
                    {
                        return value;
                    }
                }
                return null;
            }
        }

        /// <summary>
        /// Creates a new instance of type <see cref="IVariationPoint"/>, sets the reference to its parent, and assigns it to the <see cref="VariationPoint"/> property of this instance.
        /// </summary>
        public IVariationPoint CreateVariationPoint()
        {
            // Setting this through the property also sets the parent. Calling it again replaces
            // any existing variation point.
            VariationPoint = V4xxMain.Factory.CreateVariationPoint();
            return VariationPoint;
        }

        /// <summary>
        /// Makes the given visitor visit this instance and its children.
        /// </summary>
        /// <param name="visitor">Visitor in search for objects [not null].</param>
        /// <param name="role">Tells the visitor with which role this object is passed to it [optional]. A role may be the name of a property.</param>
        public override void AcceptVisitor(IVisitor visitor, string role = null)
        {
            // Deleted objects and their subtrees are not visited.
            if (IsDeleted)
            {
                return;
            }

            // Visit this instance
            visitor.Visit(this, role);

            // Increase the visitation level.
            visitor.CurrentLevel++;

            // The depth limit is checked again before each child, so MaxLevel can cut off the
            // descent at this level.
            if (visitor.CurrentLevel <= visitor.MaxLevel)
            {
                if (ShortNameFragments.Count > 0)
                {
                    ShortNameFragments.AcceptVisitor(visitor, "ShortNameFragments");
                }
            }
            if (visitor.CurrentLevel <= visitor.MaxLevel)
            {
                if (LongName != null)
                {
                    LongName.AcceptVisitor(visitor, "LongName");
                }
            }
            if (visitor.CurrentLevel <= visitor.MaxLevel)
            {
                if (Desc != null)
                {
                    Desc.AcceptVisitor(visitor, "Desc");
                }
            }
            if (visitor.CurrentLevel <= visitor.MaxLevel)
            {
                if (AdminData != null)
                {
                    AdminData.AcceptVisitor(visitor, "AdminData");
                }
            }
            if (visitor.CurrentLevel <= visitor.MaxLevel)
            {
                if (Introduction != null)
                {
                    Introduction.AcceptVisitor(visitor, "Introduction");
                }
            }
            if (visitor.CurrentLevel <= visitor.MaxLevel)
            {
                if (Annotations.Count > 0)
                {
                    Annotations.AcceptVisitor(visitor, "Annotations");
                }
            }
            if (visitor.CurrentLevel <= visitor.MaxLevel)
            {
                if (Contexts.Count > 0)
                {
                    Contexts.AcceptVisitor(visitor, "Contexts");
                }
            }
            if (visitor.CurrentLevel <= visitor.MaxLevel)
            {
                if (VariationPoint != null)
                {
                    VariationPoint.AcceptVisitor(visitor, "VariationPoint");
                }
            }

            // Decrease the visitation level.
            visitor.CurrentLevel--;
        }

        #endregion

        #region Metamodel

        /// <summary>
        /// Gets the metatype descriptor of this <see cref="DltApplication"/> class.
        /// </summary>
        public static ITypeDescriptor TypeDescriptor
        {
            get
            {
                // create only once
                if (_typeDescriptor == null)
                {
                    // first, initialize class type descriptor
                    _typeDescriptor = new TypeDescriptor(typeof(DltApplication));

                    // set remaining class type descriptor properties
                    _typeDescriptor.XsdName = @"DLT-APPLICATION";
                    _typeDescriptor.QualifiedName = "DltApplication";
                    _typeDescriptor.Description = @"This meta-class represents the application from which the log and trace message originates.";
                    _typeDescriptor.BaseTypeDescriptor = AutosarIdentifiableObject.TypeDescriptor;

                    _typeDescriptor.LifeCycleStatus = "valid";
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(IDltApplicationHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(IIdentifiableHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(IMultilanguageReferrableHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(IReferrableHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(IAutosarReferrableObjectHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(Foundation.Implementation.IAutosarObjectHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(IHasVariationPointHelper.TypeDescriptor);
                    _typeDescriptor.PropertyDescriptors.Add(IDltApplicationHelper.TypeDescriptor.PropertyDescriptors["ApplicationDescription"]);
                    _typeDescriptor.PropertyDescriptors.Add(IDltApplicationHelper.TypeDescriptor.PropertyDescriptors["ApplicationId"]);
                    _typeDescriptor.PropertyDescriptors.Add(IDltApplicationHelper.TypeDescriptor.PropertyDescriptors["Contexts"]);
                    _typeDescriptor.PropertyDescriptors.Add(IHasVariationPointHelper.TypeDescriptor.PropertyDescriptors["VariationPoint"]);
                }
                return _typeDescriptor;
            }
        }

        /// <summary>
        /// See <see cref="IAutosarObjectBase.GetTypeDescriptor"/>.
        /// </summary>
        public override ITypeDescriptor GetTypeDescriptor()
        {
            return TypeDescriptor;
        }

        #region GetPropertyValue
        
        /// <summary>
        /// See <see cref="IAutosarObjectBase.GetPropertyValue"/>.
        /// </summary>
        public override object GetPropertyValue(string propertyName, ref bool found)
        {
            object value = base.GetPropertyValue(propertyName, ref found);
            if (found)
            {
                return value;
            }

            if (propertyName == "ApplicationDescription")
            {
                found = true;
                return ApplicationDescription;
            }
            if (propertyName == "ApplicationId")
            {
                found = true;
                return ApplicationId;
            }
            if (propertyName == "Contexts")
            {
                found = true;
                return Contexts;
            }
            if (propertyName == "VariationPoint")
            {
                found = true;
                return VariationPoint;
            }
            found = false;
            return null;
        }

        #endregion

        #region SetPropertyValue

        /// <summary>
        /// See <see cref="IAutosarObjectBase.SetPropertyValue"/>.
        /// </summary>
        public override bool SetPropertyValue(string propertyName, object value)
        {
            if (base.SetPropertyValue(propertyName, value))
            {
                return true;
            }
            if (propertyName == "ApplicationDescription")
            {
                ApplicationDescription = value as string;
                return true;
            }
            if (propertyName == "ApplicationId")
            {
                ApplicationId = value as string;
                return true;
            }
            if (propertyName == "Contexts")
            {
                // The collection is replaced, not merged. A value that is not a sequence of
                // IDltContextRefConditional causes a null dereference after the clear has already
                // run.
                Contexts.Clear();
                IEnumerator<IDltContextRefConditional> items = (value as IEnumerable<IDltContextRefConditional>).GetEnumerator();
                while (items.MoveNext())
                {
                    IDltContextRefConditional item = items.Current;
                    Contexts.Add(item);
                }
                return true;
            }
            if (propertyName == "VariationPoint")
            {
                // Goes through the property setter, so a new variation point gets this object as
                // its parent.
                VariationPoint = value as IVariationPoint;
                return true;
            }
            return false;
        }

        #endregion
        #region DeleteChild

        /// <summary>
        /// Searches through all child collections of this IAutosarObject for the given objectToBeDeleted and removes it if it exists. For performance, the caller must pass only existing objectToBeDeleted objects. Note, that this method has to set the IsDeleted property of the deleted IAutosarObject to true in order to prevent objects that are still linked from passed to the Visitor.
        /// </summary>
        public override void DeleteChild(IAutosarObjectBase objectToBeDeleted)
        {
            // For performance purposes, this operation relies on that the caller passes only existing child nodes.
            if (objectToBeDeleted != null)
            {
                // Deleting with null first cascades to the grandchildren. Every branch below also
                // matches null, so for a null argument every branch runs.
                objectToBeDeleted.DeleteChild(null);
                // Marked deleted before it is detached, so visitors skip it even while other
                // objects still link to it.
                objectToBeDeleted.IsDeleted = true;
            }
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
                if (objectToBeDeleted != null) return;
            }
            if (objectToBeDeleted == null || Contexts.Contains(objectToBeDeleted as IDltContextRefConditional))
            {
                Contexts.DeleteChild(objectToBeDeleted);
                if (objectToBeDeleted != null) return;
            }
            if (objectToBeDeleted == null || VariationPoint == objectToBeDeleted)
            {
                VariationPoint = null;
            }
            else
            {
                // Reached only for an object that is not a child here; the object has already been
                // marked deleted by this point.
                throw new ArgumentOutOfRangeException("The object to be deleted is not a child of the given parent.");
            }
        }

        #endregion

        #endregion

        #region XML format

        /// <summary>
        /// See <see cref="IAutosarObjectBase.WriteElementsAsXml"/>.
        /// </summary>
        public override void WriteElementsAsXml(XmlWriter xmlWriter)
        {
            base.WriteElementsAsXml(xmlWriter);

            // Optional values are emitted only when set, in the element order that
            // ReadElementsFromXml expects.
            if (_applicationDescription != null)
            {
                xmlWriter.WriteStartElement("APPLICATION-DESCRIPTION", XmlFormatHelpers.ArNamespaceUrl);
                xmlWriter.WriteString(ApplicationDescription);
                xmlWriter.WriteEndElement();
            }
            if (_applicationId != null)
            {
                xmlWriter.WriteStartElement("APPLICATION-ID", XmlFormatHelpers.ArNamespaceUrl);
                xmlWriter.WriteString(ApplicationId);
                xmlWriter.WriteEndElement();
            }
            // element is not empty
            if (Contexts.Count > 0)
            {
                xmlWriter.WriteStartElement("CONTEXTS", XmlFormatHelpers.ArNamespaceUrl);
                // The cast to the concrete class throws if the collection holds any other
                // implementation of the interface.
                foreach (DltContextRefConditional contexts in Contexts)
                {
                    xmlWriter.WriteStartElement("DLT-CONTEXT-REF-CONDITIONAL", XmlFormatHelpers.ArNamespaceUrl);
                    contexts.WriteAsXml(xmlWriter);
                    xmlWriter.WriteEndElement();
                }
                xmlWriter.WriteEndElement();
            }
            if (VariationPoint != null)
            {
                xmlWriter.WriteStartElement("VARIATION-POINT", XmlFormatHelpers.ArNamespaceUrl);
                ((IXmlFormat) VariationPoint).WriteAsXml(xmlWriter);
                xmlWriter.WriteEndElement();
            }
        }

        /// <summary>
        /// See <see cref="IAutosarObjectBase.ReadElementsFromXml"/>.
        /// </summary>
        public override void ReadElementsFromXml(XmlReader xmlReader)
        {
            // Reading is strictly sequential: every block consumes only the element it matches,
            // and an element that appears out of order is not picked up by these checks.
            base.ReadElementsFromXml(xmlReader);

            if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "APPLICATION-DESCRIPTION")
            {
                if (!xmlReader.IsEmptyElement)
                {
                    xmlReader.Read();
                    XmlFormatUtilities.CheckTextNode(xmlReader, this, "APPLICATION-DESCRIPTION");

                    ApplicationDescription = xmlReader.ReadContentAsString();
                }
                xmlReader.Read();
            }
            if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "APPLICATION-ID")
            {
                if (!xmlReader.IsEmptyElement)
                {
                    xmlReader.Read();
                    XmlFormatUtilities.CheckTextNode(xmlReader, this, "APPLICATION-ID");

                    ApplicationId = xmlReader.ReadContentAsString();
                }
                xmlReader.Read();
            }
            if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "CONTEXTS")
            {
                // element is not empty
                if (!xmlReader.IsEmptyElement)
                {
                    xmlReader.Read();
                    // Stops only at the closing CONTEXTS tag. Any other node goes to
                    // HandleUnexpectedXmlNode, which must advance the reader, or the loop never
                    // ends.
                    while (true)
                    {
                        if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "DLT-CONTEXT-REF-CONDITIONAL")
                        {
                            ((IXmlFormat) Contexts.AddNew()).ReadFromXml(xmlReader);
                            // Steps past the end tag of the entry just read, so the loop continues
                            // with the next sibling.
                            xmlReader.Read();
                            continue;
                        }
                        if (xmlReader.NodeType == XmlNodeType.EndElement && xmlReader.LocalName == "CONTEXTS")
                        {
                            break;
                        }
                        XmlFormatUtilities.HandleUnexpectedXmlNode(xmlReader, this, "CONTEXTS");
                    }
                }
                xmlReader.Read();
            }
            if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "VARIATION-POINT")
            {
                // Always replaces any existing variation point with a new one filled from the
                // file.
                VariationPoint = CreateVariationPoint();
                ((IXmlFormat) VariationPoint).ReadFromXml(xmlReader);
                xmlReader.Read();
            }
        }

        #endregion
    }
}

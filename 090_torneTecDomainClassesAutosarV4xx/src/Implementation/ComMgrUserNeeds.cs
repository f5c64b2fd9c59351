using torneTec.DomainClasses.Autosar.Foundation;
using torneTec.DomainClasses.Autosar.Foundation.Implementation;
using System;
using System.Xml;

namespace torneTec.DomainClasses.Autosar.V4xx.Implementation
{
    /// <summary>
    /// The concrete class that implements CYREVIK AUTOSAR meta-class 'ComMgrUserNeeds'.
    /// </summary>
    public class ComMgrUserNeeds : AutosarIdentifiableObject,
        IComMgrUserNeeds
    {
        #region Auto generated code; do not edit
        private MaxCommModeEnum _maxCommMode;
        private bool _hasMaxCommMode;
        #endregion

        // -------------------------------------------------------------------------

        #region Constructors

        /// <summary>
        /// Creates a new instance of class <see cref="ComMgrUserNeeds"/>.
        /// </summary>
        public ComMgrUserNeeds() :
            base()
        {
        }

        /// <summary>
        /// Creates a new instance of class <see cref="ComMgrUserNeeds"/> with specified <paramref name="parent"/>.
        /// </summary>
        /// <param name="parent">The parent <see cref="IAutosarObject"/> of this <see cref="ComMgrUserNeeds"/> instance.</param>
        public ComMgrUserNeeds(IAutosarObjectBase parent) :
            base(parent)
        {
        }

        /// <summary>
        /// Creates a new instance of class <see cref="ComMgrUserNeeds"/> with specified <paramref name="shortName"/>.
        /// </summary>
        /// <param name="shortName">The short name of this <see cref="ComMgrUserNeeds"/> instance.</param>
        public ComMgrUserNeeds(string shortName) :
            base(shortName)
        {
        }
        #endregion

        #region Auto generated code; do not edit

        /// <summary>
        /// Gets or sets the value of property 'MAX-COMM-MODE'.
        /// </summary>
        /// <remarks>This is a required property.</remarks>
        public MaxCommModeEnum MaxCommMode
        {
            get
            {
                if (!HasMaxCommMode)
                {
                    throw new AutosarPropertyValueNotSetException("Getter for optional property 'ComMgrUserNeeds.MaxCommMode' failed. A value must be assigned first.");
                }

                return _maxCommMode;
            }

            set
            {
                _maxCommMode = value;
                HasMaxCommMode = true;
            }
        }

        /// <summary>
        /// Gets or sets the availability of property 'MAX-COMM-MODE'.
        /// </summary>
        public bool HasMaxCommMode
        {
            get { return _hasMaxCommMode; }
            set { _hasMaxCommMode = value; }
        }

        /// <summary>
        /// Gets the object with specified <paramref name="shortName"/> that is contained directly in this object.
        /// </summary>
        /// <param name="shortName">The short name of the contained object.</param>
        /// <returns>An object of type <see cref="IAutosarReferrableObject"/>, if the specified object exist, otherwise <c>null</c>.</returns>
        public override IAutosarReferrableObject this[string shortName]
        {
            get
            {
                IAutosarReferrableObject result = null;

                // search in element 'Desc'
                if (Desc != null)
                {
                    result = ((IAutosarObject)Desc)[shortName];
                    if (result != null)
                    {
                        return result;
                    }
                }

                // search in element 'ADMIN-DATA'
                if (AdminData != null)
                {
                    result = ((IAutosarObject)AdminData)[shortName];
                    if (result != null)
                    {
                        return result;
                    }
                }

                // search in element 'INTRODUCTION'
                if (Introduction != null)
                {
                    result = ((IAutosarObject)Introduction)[shortName];
                    if (result != null)
                    {
                        return result;
                    }
                }

                // search in element 'ANNOTATIONS'
                result = Annotations[shortName];
                if (result != null)
                {
                    return result;
                }


                return null;
            }
        }

        /// <summary>
        /// Visiting a meta-class instance allows for re-use of algorithms without requiring internal knowledge of the classes accessed.
        /// </summary>
        /// <param name="visitor">Visitor instance. This is an implementation of the <em>Visitor pattern</em>.</param>
        /// <param name="role">The meta-role this object plays to its parent.</param>
        public override void AcceptVisitor(IVisitor visitor, string role = null)
        {
            if (IsDeleted)
            {
                return;
            }

            visitor.Visit(this, role);

            visitor.CurrentLevel += 1;
            if (visitor.CurrentLevel <= visitor.MaxLevel)
            {
                // visit element 'SHORT-NAME-FRAGMENT'
                if (ShortNameFragments.Count > 0)
                {
                    ((IAutosarObjectBase)ShortNameFragments).AcceptVisitor(visitor, "ShortNameFragments");
                }
            }

            if (visitor.CurrentLevel <= visitor.MaxLevel)
            {
                // visit element 'LONG-NAME'
                if (LongName != null)
                {
                    ((IAutosarObjectBase)LongName).AcceptVisitor(visitor, "LongName");
                }
            }

            if (visitor.CurrentLevel <= visitor.MaxLevel)
            {
                // visit element 'DESC'
                if (Desc != null)
                {
                    ((IAutosarObjectBase)Desc).AcceptVisitor(visitor, "Desc");
                }
            }

            if (visitor.CurrentLevel <= visitor.MaxLevel)
            {
                // visit element 'ADMIN-DATA'
                if (AdminData != null)
                {
                    ((IAutosarObjectBase)AdminData).AcceptVisitor(visitor, "AdminData");
                }
            }

            if (visitor.CurrentLevel <= visitor.MaxLevel)
            {
                // visit element 'INTRODUCTION'
                if (Introduction != null)
                {
                    ((IAutosarObjectBase)Introduction).AcceptVisitor(visitor, "Introduction");
                }
            }

            if (visitor.CurrentLevel <= visitor.MaxLevel)
            {
                // visit element 'ANNOTATIONS'
                if (Annotations.Count > 0)
                {
                    ((IAutosarObjectBase)Annotations).AcceptVisitor(visitor, "Annotations");
                }
            }


            visitor.CurrentLevel -= 1;
        }

        private static ITypeDescriptor _typeDescriptor;
        /// <summary>
        /// Gets the type descriptor of class <see cref="ComMgrUserNeeds"/>.
        /// </summary>
        /// <returns>The type descriptor of class <see cref="ComMgrUserNeeds"/>.</returns>
        public static ITypeDescriptor TypeDescriptor
        {
            get
            {
                if (_typeDescriptor == null)
                {
                    _typeDescriptor = new TypeDescriptor(typeof(ComMgrUserNeeds));
                    _typeDescriptor.XsdName = "COM-MGR-USER-NEEDS";
                    _typeDescriptor.QualifiedName = "ComMgrUserNeeds";
                    _typeDescriptor.Description = "Specifies the abstract needs on the configuration of the Communication Manager for one \"user\".";
                    _typeDescriptor.BaseTypeDescriptor = AutosarIdentifiableObject.TypeDescriptor;
                    _typeDescriptor.LifeCycleStatus = "valid";
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(IComMgrUserNeedsHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(IServiceNeedsHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(IIdentifiableHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(IMultilanguageReferrableHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(IReferrableHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(IAutosarReferrableObjectHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(torneTec.DomainClasses.Autosar.Foundation.Implementation.IAutosarObjectHelper.TypeDescriptor);
                    _typeDescriptor.PropertyDescriptors.Add(IComMgrUserNeedsHelper.TypeDescriptor.PropertyDescriptors["MaxCommMode"]);
                }

                return _typeDescriptor;
            }
        }

        /// <summary>
        /// Gets a descriptor for the type of this instance.
        /// </summary>
        /// <returns>An <see cref="ITypeDescriptor"/> instance.</returns>
        public override ITypeDescriptor GetTypeDescriptor()
        {
            return TypeDescriptor;
        }

        /// <summary>
        /// Gets the value of property with name <paramref name="propertyName"/> that matches any of the conditions specified by <paramref name="found"/>.
        /// </summary>
        /// <param name="propertyName">The name of the property to get. A single property name or a scalar property can be passed to this function.</param>
        /// <param name="found">Signals that match the conditions specified by <paramref name="found"/> must be found.</param>
        /// <returns>An object; use an <c>Is</c> function to determine the specific type.</returns>
        public override object GetPropertyValue(string propertyName, ref bool found)
        {
            object result = base.GetPropertyValue(propertyName, ref found);
            if (found)
            {
                return result;
            }

            if (propertyName == "MaxCommMode")
            {
                found = true;
                if (!HasMaxCommMode)
                {
                    return null;
                }

                return MaxCommMode;
            }

            found = false;
            return null;
        }

        /// <summary>
        /// Sets the value of property with name <paramref name="propertyName"/> to the specified value.
        /// </summary>
        /// <param name="propertyName">The name of the property to set.</param>
        /// <param name="value">The new property value. If the <paramref name="propertyName"/> is a scalar property then a single value must be passed. Only a collection of values can be passed to multi-valued property.</param>
        /// <returns><c>true</c> if the specified property has been found; <c>false</c> otherwise.</returns>
        public override bool SetPropertyValue(string propertyName, object value)
        {
            if (base.SetPropertyValue(propertyName, value))
            {
                return true;
            }

            if (propertyName == "MaxCommMode")
            {
                if (value == null)
                {
                    HasMaxCommMode = false;
                }
                else
                {
                    MaxCommMode = (MaxCommModeEnum)value;
                }

                return true;
            }

            return false;
        }

        /// <summary>
        /// Removes a contained 'instance object'.
        /// </summary>
        /// <param name="objectToBeDeleted">The instance to be removed</param>
        public override void DeleteChild(IAutosarObjectBase objectToBeDeleted)
        {
            if (objectToBeDeleted != null)
            {
                objectToBeDeleted.DeleteChild((IAutosarObjectBase)null);
                objectToBeDeleted.IsDeleted = true;
            }

            // try to remove from group element 'IDENTIFIABLE'
            if (objectToBeDeleted == null || ShortNameFragments.Contains(objectToBeDeleted as IShortNameFragment))
            {
                ((IAutosarObjectBase)ShortNameFragments).DeleteChild(objectToBeDeleted);
                if (objectToBeDeleted != null) return;
            }

            // try to remove from element 'LONG-NAME'
            if (objectToBeDeleted == null || LongName == objectToBeDeleted)
            {
                LongName = null;
                if (objectToBeDeleted != null) return;
            }

            // try to remove from element 'DESC'
            if (objectToBeDeleted == null || Desc == objectToBeDeleted)
            {
                Desc = null;
                if (objectToBeDeleted != null) return;
            }

            // try to remove from element 'ADMIN-DATA'
            if (objectToBeDeleted == null || AdminData == objectToBeDeleted)
            {
                AdminData = null;
                if (objectToBeDeleted != null) return;
            }

            // try to remove from element 'INTRODUCTION'
            if (objectToBeDeleted == null || Introduction == objectToBeDeleted)
            {
                Introduction = null;
                if (objectToBeDeleted != null) return;
            }

            // try to remove from element 'ANNOTATIONS'
            if (objectToBeDeleted == null || Annotations.Contains(objectToBeDeleted as IAnnotation))
            {
                ((IAutosarObjectBase)Annotations).DeleteChild(objectToBeDeleted);
                return;
            }

            throw new ArgumentOutOfRangeException("The object to be deleted is not a child of the given parent.");
        }

        /// <summary>
        /// Writes the concrete attributes of this object to the specified <paramref name="xmlWriter"/> in AUTOSAR XML format.
        /// </summary>
        /// <param name="xmlWriter">An initialized <see cref="XmlWriter"/> instance.</param>
        public override void WriteElementsAsXml(XmlWriter xmlWriter)
        {
            base.WriteElementsAsXml(xmlWriter);

            // write element 'MAX-COMM-MODE'
            if (HasMaxCommMode)
            {
                xmlWriter.WriteStartElement("MAX-COMM-MODE", XmlFormatHelpers.ArNamespaceUrl);
                xmlWriter.WriteString(MaxCommMode.ToString());
                xmlWriter.WriteEndElement();
            }
        }

        /// <summary>
        /// Reads concrete XML elements of this object from the current position of specified <paramref name="xmlReader"/>.
        /// </summary>
        /// <param name="xmlReader">An initialized <see cref="XmlReader"/> instance.</param>
        public override void ReadElementsFromXml(XmlReader xmlReader)
        {
            base.ReadElementsFromXml(xmlReader);

            // read element 'MAX-COMM-MODE'
            if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "MAX-COMM-MODE")
            {
                if (!xmlReader.IsEmptyElement)
                {
                    xmlReader.Read();
                    XmlFormatUtilities.CheckTextNode(xmlReader, this, "MAX-COMM-MODE");
                    MaxCommModeEnum maxCommMode;
                    if (XmlFormatUtilities.TryParseEnum(xmlReader.ReadContentAsString(), out maxCommMode, this, "MaxCommMode"))
                    {
                        MaxCommMode = maxCommMode;
                    }
                }

                xmlReader.Read();
            }
        }
        #endregion
    }
}

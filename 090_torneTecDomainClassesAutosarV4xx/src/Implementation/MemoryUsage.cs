using System;
using System.Xml;
using torneTec.DomainClasses.Autosar.Foundation;
using torneTec.DomainClasses.Autosar.Foundation.Implementation;

namespace torneTec.DomainClasses.Autosar.V4xx.Implementation
{
    /// <summary>
    /// Represents an AUTOSAR element of type 'MEMORY-USAGE'.
    /// </summary>
    /// <remarks>
    /// This meta-class is used to describe the memory consumption.
    /// </remarks>
    public class MemoryUsage : AutosarIdentifiableObject, IMemoryUsage
    {
        #region | Construction and destruction |

        /// <summary>
        /// Creates a new instance of type <see cref="MemoryUsage"/>.
        /// </summary>
        public MemoryUsage()
            : base()
        {
        }

        /// <summary>
        /// Creates a new instance of type <see cref="MemoryUsage"/> as a child object of the specified parent
        /// object.
        /// </summary>
        /// <param name="parent">The parent object.</param>
        public MemoryUsage(IAutosarObjectBase parent)
            : base(parent)
        {
        }

        /// <summary>
        /// Creates a new instance of type <see cref="MemoryUsage"/>.
        /// </summary>
        /// <param name="shortName">The value for the <see cref="IAutosarReferrableObject.ShortName"/> property.</param>
        public MemoryUsage(string shortName)
            : base(shortName)
        {
        }

        #endregion

        #region | Implementation of IMemoryUsage |

        /// <summary>
        /// Kept as a string so values outside any numeric range and invalid input survive a read
        /// and write unchanged.
        /// </summary>
        private string _memoryConsumption;

        /// <summary>
        /// Gets/sets the value of the 'MemoryConsumption' element.
        /// </summary>
        public string MemoryConsumption
        {
            get
            {
                return _memoryConsumption;
            }
            set
            {
                // Invalid values are reported to the validator but still stored, so loading never
                // fails on a bad number.
                if (!DomainClassHelpers.CheckPositiveIntegerFacets(value))
                {
                    FoundationMain.Validator.SubmitMessage(this, FoundationMain.ValidatorFactory.CreatePatternConstraintFailedEventArgs(ElementPath, "MemoryConsumption", value, null));
                }
                _memoryConsumption = value;
            }
        }

        #endregion

        #region | Overrides of AutosarObject |

        /// <summary>
        /// Gets the child element with the specified name, or null if no matching child element was found.
        /// </summary>
        /// <remarks>
        /// For collections the name of the contained type is always used instead of the name of
        /// the collection type.
        /// </remarks>
        /// <param name="shortName">the short name of the child element</param>
        /// <returns>an <see cref="IAutosarObject"/> instance or null. The static type of the
        /// object returned is always the base type of all potential child element types.
        /// </returns>
        public override IAutosarReferrableObject this[string shortName]
        {
            get
            {
                IAutosarReferrableObject result;
                // Children are searched in element order and the first referrable match wins, so a
                // name in Desc hides the same name in later children.
                if (Desc != null)
                {
                    result = ((IAutosarObject)Desc)[shortName] as IAutosarReferrableObject;
                    if (result != null)
                    {
                        return result;
                    }
                }
                if (AdminData != null)
                {
                    result = ((IAutosarObject)AdminData)[shortName] as IAutosarReferrableObject;
                    if (result != null)
                    {
                        return result;
                    }
                }
                if (Introduction != null)
                {
                    result = ((IAutosarObject)Introduction)[shortName] as IAutosarReferrableObject;
                    if (result != null)
                    {
                        return result;
                    }
                }
                // Annotations is read without a null check, so it must always exist.
                result = Annotations[shortName] as IAutosarReferrableObject;
                if (result != null)
                {
                    return result;
                }
                return null;
            }
        }

        /// <summary>
        /// Accepts a visitor object.
        /// </summary>
        /// <param name="visitor">The visitor object.</param>
        /// <param name="role">
        /// A string describing the role of this <see cref="IAutosarObjectBase"/> object in the parent/child relationship (optional).
        /// </param>
        public override void AcceptVisitor(IVisitor visitor, string role = null)
        {
            if (IsDeleted)
            {
                return;
            }
            visitor.Visit(this, role);
            visitor.CurrentLevel++;
            // The level check repeats before each child but the level itself does not change in
            // between.
            if (visitor.CurrentLevel <= visitor.MaxLevel)
            {
                // Empty collections and null children are not visited, so visitors see no
                // placeholder nodes.
                if (ShortNameFragments.Count > 0)
                {
                    ((IAutosarObjectBase)ShortNameFragments).AcceptVisitor(visitor, "ShortNameFragments");
                }
            }
            if (visitor.CurrentLevel <= visitor.MaxLevel)
            {
                if (LongName != null)
                {
                    ((IAutosarObjectBase)LongName).AcceptVisitor(visitor, "LongName");
                }
            }
            if (visitor.CurrentLevel <= visitor.MaxLevel)
            {
                if (Desc != null)
                {
                    ((IAutosarObjectBase)Desc).AcceptVisitor(visitor, "Desc");
                }
            }
            if (visitor.CurrentLevel <= visitor.MaxLevel)
            {
                if (AdminData != null)
                {
                    ((IAutosarObjectBase)AdminData).AcceptVisitor(visitor, "AdminData");
                }
            }
            if (visitor.CurrentLevel <= visitor.MaxLevel)
            {
                if (Introduction != null)
                {
                    ((IAutosarObjectBase)Introduction).AcceptVisitor(visitor, "Introduction");
                }
            }
            if (visitor.CurrentLevel <= visitor.MaxLevel)
            {
                if (Annotations.Count > 0)
                {
                    ((IAutosarObjectBase)Annotations).AcceptVisitor(visitor, "Annotations");
                }
            }
            visitor.CurrentLevel--;
        }
        private static ITypeDescriptor _typeDescriptor;

        /// <summary>
        /// Gets the type descriptor of this type.
        /// </summary>
        /// <remarks>
        /// The actual type of this instance may be derived from the type which is returned by this property.
        /// </remarks>
        public new static ITypeDescriptor TypeDescriptor
        {
            get
            {
                if (_typeDescriptor == null)
                {
                    _typeDescriptor = new TypeDescriptor(typeof(MemoryUsage));
                    _typeDescriptor.XsdName = "MEMORY-USAGE";
                    _typeDescriptor.QualifiedName = "MemoryUsage";
                    _typeDescriptor.Description = "This meta-class is used to describe the memory consumption.";
                    _typeDescriptor.BaseTypeDescriptor = AutosarIdentifiableObject.TypeDescriptor;
                    _typeDescriptor.LifeCycleStatus = "valid";
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(IMemoryUsageHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(IIdentifiableHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(IMultilanguageReferrableHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(IReferrableHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(IAutosarReferrableObjectHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(IAutosarObjectHelper.TypeDescriptor);
                    _typeDescriptor.PropertyDescriptors.Add(IMemoryUsageHelper.TypeDescriptor.PropertyDescriptors["MemoryConsumption"]);
                }
                return _typeDescriptor;
            }
        }

        /// <summary>
        /// Returns the <see cref="ITypeDescriptor"/> describing the exact type of this instance.
        /// </summary>
        /// <returns>An <see cref="ITypeDescriptor"/> instance.</returns>
        public override ITypeDescriptor GetTypeDescriptor()
        {
            return MemoryUsage.TypeDescriptor;
        }

        /// <summary>
        /// Gets the property value for the given property name.
        /// </summary>
        /// <param name="propertyName">
        /// The name of the property to fetch the value for.
        /// </param>
        /// <param name="found">
        /// Output parameter indicating whether a property with the provided name was found.
        /// </param>
        /// <returns>
        /// The value of the specified property or null.
        /// </returns>
        public override object GetPropertyValue(string propertyName, ref bool found)
        {
            object result = base.GetPropertyValue(propertyName, ref found);
            if (found)
            {
                return result;
            }
            else if (propertyName == "MemoryConsumption")
            {
                found = true;
                return MemoryConsumption;
            }
            else
            {
                found = false;
                return null;
            }
        }

        /// <summary>
        /// Sets the value for the property with given name.
        /// </summary>
        /// <param name="propertyName">
        /// The name of the property to set the value for.
        /// </param>
        /// <param name="value">
        /// The value to set.
        /// </param>
        /// <returns>
        /// True if the property with given name was found and false otherwise.
        /// </returns>
        public override bool SetPropertyValue(string propertyName, object value)
        {
            if (base.SetPropertyValue(propertyName, value))
            {
                return true;
            }
            else if (propertyName == "MemoryConsumption")
            {
                MemoryConsumption = value as string;
                return true;
            }
            else
            {
                return false;
            }
        }

        /// <summary>
        /// Deletes the specified child object and marks it as deleted.
        /// </summary>
        /// <param name="objectToBeDeleted">The child object to be deleted.</param>
        public override void DeleteChild(IAutosarObjectBase objectToBeDeleted)
        {
            // The target first deletes its own children, then is flagged deleted, before being
            // detached from this object.
            if (objectToBeDeleted != null)
            {
                objectToBeDeleted.DeleteChild(null);
                objectToBeDeleted.IsDeleted = true;
            }
            // A null argument deletes every child: each branch below runs for it, and only the last one returns.
            if (objectToBeDeleted == null || ShortNameFragments.Contains(objectToBeDeleted as IShortNameFragment))
            {
                // Collection membership is tested with an as cast, so an object of another type
                // gives null and falls through to the next branch.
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
            }
            else
            {
                // Thrown after the object has already been flagged deleted and its children
                // cleared.
                throw new ArgumentOutOfRangeException("The object to be deleted is not a child of the given parent.");
            }
        }

        /// <summary>
        /// Writes the contained child elements of this element into
        /// the given xml writer.
        /// </summary>
        /// <param name="xmlWriter">The xml writer into which the contents of this element
        /// should be saved.</param>
        public override void WriteElementsAsXml(XmlWriter xmlWriter)
        {
            base.WriteElementsAsXml(xmlWriter);
            // The field is tested instead of the getter; an empty string is still written as an
            // empty element.
            if (_memoryConsumption != null)
            {
                xmlWriter.WriteStartElement("MEMORY-CONSUMPTION", XmlFormatHelpers.ArNamespaceUrl);
                xmlWriter.WriteString(MemoryConsumption);
                xmlWriter.WriteEndElement();
            }
        }

        /// <summary>
        /// Reads the contained child elements of this element from
        /// the given xml reader.
        /// </summary>
        /// <param name="xmlReader">The xml reader from which the contents of this element
        /// should be read.</param>
        public override void ReadElementsFromXml(XmlReader xmlReader)
        {
            base.ReadElementsFromXml(xmlReader);
            if (xmlReader.NodeType == XmlNodeType.Element)
            {
                if (xmlReader.LocalName == "MEMORY-CONSUMPTION")
                {
                    // An empty element leaves the value unchanged rather than setting an empty
                    // string.
                    if (!xmlReader.IsEmptyElement)
                    {
                        xmlReader.Read();
                        // Text is checked before reading so a nested element in place of text is
                        // reported against this object.
                        XmlFormatUtilities.CheckTextNode(xmlReader, this, "MEMORY-CONSUMPTION");
                        MemoryConsumption = xmlReader.ReadContentAsString();
                    }
                    // Moves past the end tag, or past the self-closing tag when the element is
                    // empty, to the next sibling.
                    xmlReader.Read();
                }
            }
        }
        #endregion
    }
}

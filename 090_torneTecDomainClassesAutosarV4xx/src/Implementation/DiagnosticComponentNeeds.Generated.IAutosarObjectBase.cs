/*
 * Adds name-based property access, child deletion and AUTOSAR XML reading and writing for
 * DiagnosticComponentNeeds, on top of what AutosarIdentifiableObject already handles. Every
 * override calls the base class first and only then looks at the three diagnostic properties
 * Audiences, DiagRequirement and SecurityAccessLevel. The XML writer puts these after the base
 * elements in a fixed order. The reader tests for each element only once, in that same order, so a
 * document must list them that way. The static type descriptor lists the same three property names
 * used by GetPropertyValue and SetPropertyValue.
 */
using torneTec.DomainClasses.Autosar.Foundation;
using torneTec.DomainClasses.Autosar.Foundation.Implementation;
using System;
using System.Xml;
using System.Linq;
using System.Collections.Generic;

// ReSharper disable once CheckNamespace
namespace torneTec.DomainClasses.Autosar.V4xx.Implementation
{
    public partial class DiagnosticComponentNeeds
    {
        /// <summary>
        /// Shared by all instances; stays null until the TypeDescriptor getter first runs.
        /// </summary>
        private static ITypeDescriptor _typeDescriptor;

        /// <summary>
        /// TypeDescriptor for meta model type DiagnosticComponentNeeds.
        /// </summary>
        public static ITypeDescriptor TypeDescriptor
        {
            get
            {
                // The descriptor is built on first access and then reused, so every call after
                // that returns the same object with the same collections.
                if (_typeDescriptor == null)
                {
                    _typeDescriptor = new TypeDescriptor(typeof(DiagnosticComponentNeeds));
                    _typeDescriptor.XsdName = "DIAGNOSTIC-COMPONENT-NEEDS";
                    _typeDescriptor.QualifiedName = "DiagnosticComponentNeeds";
                    _typeDescriptor.Description = "This meta-class represents the ability to specify the service needs for the configuration of component events.";
                    // Linking the base descriptor lets code walking the descriptor reach the
                    // properties inherited from AutosarIdentifiableObject.
                    _typeDescriptor.BaseTypeDescriptor = AutosarIdentifiableObject.TypeDescriptor;
                    _typeDescriptor.LifeCycleStatus = "valid";
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(IDiagnosticComponentNeedsHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(IDiagnosticCapabilityElementHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(IServiceNeedsHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(IIdentifiableHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(IMultilanguageReferrableHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(IReferrableHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(IAutosarReferrableObjectHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(IAutosarObjectHelper.TypeDescriptor);
                    // These descriptors are looked up by name in the
                    // IDiagnosticCapabilityElementHelper descriptor, so the key strings must match
                    // the property names that helper registers.
                    _typeDescriptor.PropertyDescriptors.Add(IDiagnosticCapabilityElementHelper.TypeDescriptor.PropertyDescriptors["Audiences"]);
                    _typeDescriptor.PropertyDescriptors.Add(IDiagnosticCapabilityElementHelper.TypeDescriptor.PropertyDescriptors["DiagRequirement"]);
                    _typeDescriptor.PropertyDescriptors.Add(IDiagnosticCapabilityElementHelper.TypeDescriptor.PropertyDescriptors["SecurityAccessLevel"]);
                }
                return _typeDescriptor;
            }
        }

        /// <summary>
        /// Provides the type descriptor of a meta class or interface.
        /// </summary>
        public override ITypeDescriptor GetTypeDescriptor()
        {
            // Goes through the static property so that the lazy build runs if no caller has built
            // the descriptor yet.
            return DiagnosticComponentNeeds.TypeDescriptor;
        }

        /// <summary>
        /// Gets the value of a property by property name.
        /// </summary>
        public override object GetPropertyValue(string propertyName, ref bool found)
        {
            // Base properties are resolved first, so a base property with the same name would take
            // precedence over the three below.
            object value = base.GetPropertyValue(propertyName, ref found);
            if (found)
            {
                return value;
            }
            if (propertyName == "Audiences") { found = true; return Audiences; }
            if (propertyName == "DiagRequirement") { found = true; return DiagRequirement; }
            if (propertyName == "SecurityAccessLevel") { found = true; return SecurityAccessLevel; }
            // An unknown name gives null with found false, which tells the caller apart from a
            // known property whose value is null.
            found = false;
            return null;
        }

        /// <summary>
        /// Sets the value of a property by property name.
        /// </summary>
        public override bool SetPropertyValue(string propertyName, object value)
        {
            // The base class gets the first chance; true from it means the name was handled there.
            if (base.SetPropertyValue(propertyName, value))
            {
                return true;
            }
            if (propertyName == "Audiences")
            {
                // Assignment replaces the list's contents and keeps the list object itself. The
                // value is expected to be an IEnumerable<DiagnosticAudienceEnum>, and its items
                // are copied in order.
                this.Audiences.Clear();
                IEnumerator<DiagnosticAudienceEnum> iterator;
                iterator = (value as System.Collections.Generic.IEnumerable<DiagnosticAudienceEnum>).GetEnumerator();
                while (iterator.MoveNext())
                {
                    var originalItem = iterator.Current;
                    this.Audiences.Add(originalItem);
                }
                return true;
            }
            // The as-cast turns a non-string value into null, and the assignment goes through the
            // property setter, so the facet check and validator message still run.
            if (propertyName == "DiagRequirement") { this.DiagRequirement = value as string; return true; }
            if (propertyName == "SecurityAccessLevel") { this.SecurityAccessLevel = value as string; return true; }
            return false;
        }

        /// <summary>
        /// Sets the parent of the given child object to zero and marks the child object
        /// as deleted. Direct children are removed from the parent's collection or property.
        /// </summary>
        public override void DeleteChild(IAutosarObjectBase objectToBeDeleted)
        {
            if (objectToBeDeleted != null)
            {
                // The child's own children are deleted first by passing null, before the child
                // itself is flagged as deleted.
                objectToBeDeleted.DeleteChild(null);
                objectToBeDeleted.IsDeleted = true;
            }

            // A null argument deletes every child: each branch below runs for it, and only the last one returns.
            if (objectToBeDeleted == null || ShortNameFragments.Contains(objectToBeDeleted as IShortNameFragment))
            {
                ShortNameFragments.DeleteChild(objectToBeDeleted);
                if (objectToBeDeleted != null) return;
            }


            // Single-valued children are matched by reference and then detached by setting the
            // property to null.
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


            // This is the last branch and it returns whether or not an argument was given, so a
            // null call never reaches the exception.
            if (objectToBeDeleted == null || Annotations.Contains(objectToBeDeleted as IAnnotation))
            {
                Annotations.DeleteChild(objectToBeDeleted);
                return;
            }

            // Reached only for a non-null object that is neither in either collection nor held by
            // any of the single-valued properties.
            throw new System.ArgumentOutOfRangeException("The object to be deleted is not a child of the given parent.");
        }

        /// <summary>
        /// Writes all XML elements of this meta-model type to the provided XmlWriter.
        /// </summary>
        public override void WriteElementsAsXml(XmlWriter xmlWriter)
        {
            // Base elements are written first, so this type's elements follow them in the order
            // the reader expects.
            base.WriteElementsAsXml(xmlWriter);
            // An empty list writes no AUDIENCES element at all, not an empty one.
            if (this.Audiences.Count > 0)
            {
                xmlWriter.WriteStartElement("AUDIENCES", XmlFormatHelpers.ArNamespaceUrl);

                foreach (var element in this.Audiences)
                {
                    xmlWriter.WriteStartElement("AUDIENCE", XmlFormatHelpers.ArNamespaceUrl);
                    // Enum names use underscores, while the XML text uses hyphens; for example, a
                    // member named A_B is written as "A-B".
                    xmlWriter.WriteString(element.ToString().Replace("_", "-"));
                    xmlWriter.WriteEndElement();
                }

                xmlWriter.WriteEndElement();
            }
            // The backing field is tested, so a null value leaves out the element entirely.
            if (_diagRequirement != null)
            {
                xmlWriter.WriteStartElement("DIAG-REQUIREMENT", XmlFormatHelpers.ArNamespaceUrl);
                xmlWriter.WriteString(DiagRequirement);
                xmlWriter.WriteEndElement();
            }
            if (_securityAccessLevel != null)
            {
                xmlWriter.WriteStartElement("SECURITY-ACCESS-LEVEL", XmlFormatHelpers.ArNamespaceUrl);
                xmlWriter.WriteString(SecurityAccessLevel);
                xmlWriter.WriteEndElement();
            }
        }

        /// <summary>
        /// Reads all XML elements of this meta-model type  from the provided XmlReader.
        /// </summary>
        public override void ReadElementsFromXml(XmlReader xmlReader)
        {
            // After the base reader returns, the reader is expected to sit on the first element
            // this type owns.
            base.ReadElementsFromXml(xmlReader);
            if ((xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "AUDIENCES"))
            {
                if (!xmlReader.IsEmptyElement)
                {
                    // Moves from the AUDIENCES start tag to its first child node.
                    xmlReader.Read();
                    while (true)
                    {
                        if ((xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "AUDIENCE"))
                        {
                            if (!xmlReader.IsEmptyElement)
                            {
                                xmlReader.Read();

                                // Hyphens are turned back into underscores before parsing. A value
                                // that does not parse is not added, and the list is appended to,
                                // not cleared.
                                if (XmlFormatUtilities.TryParseEnum<DiagnosticAudienceEnum>(xmlReader.ReadContentAsString().Replace("-", "_"), out DiagnosticAudienceEnum audience, this, "Audiences"))
                                {
                                    Audiences.Add(audience);
                                }
                            }

                            // This steps past the AUDIENCE end tag, or past an empty AUDIENCE
                            // element.
                            xmlReader.Read();
                        }
                        else if ((xmlReader.NodeType == XmlNodeType.EndElement && xmlReader.LocalName == "AUDIENCES"))
                        {
                            // Leaves the loop while still on the AUDIENCES end tag; the Read after
                            // the loop steps past it.
                            break;
                        }
                        else
                        {
                            xmlReader.HandleUnexpectedXmlNode(this, "AUDIENCES");
                        }
                    }
                }
                // Steps past the AUDIENCES end tag, or past the element itself when it is empty,
                // so the next check sees the following sibling.
                xmlReader.Read();
            }
            // Checked only after AUDIENCES. An element appearing before AUDIENCES is not picked up
            // here.
            if ((xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "DIAG-REQUIREMENT"))
            {
                if (!xmlReader.IsEmptyElement)
                {
                    xmlReader.Read();
                    xmlReader.CheckTextNode(this, "DIAG-REQUIREMENT");
                    // Assigns through the setter, so a value that fails the facet check is still
                    // stored and reported to the validator.
                    DiagRequirement = xmlReader.ReadContentAsString();
                }
                // Steps past the end tag, or past the empty element.
                xmlReader.Read();
            }
            if ((xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "SECURITY-ACCESS-LEVEL"))
            {
                if (!xmlReader.IsEmptyElement)
                {
                    xmlReader.Read();
                    xmlReader.CheckTextNode(this, "SECURITY-ACCESS-LEVEL");
                    SecurityAccessLevel = xmlReader.ReadContentAsString();
                }
                xmlReader.Read();
            }
        }
    }
}

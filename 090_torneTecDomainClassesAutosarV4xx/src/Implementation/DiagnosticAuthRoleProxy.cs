using System.Collections;
using System.Collections.Generic;
using System.Xml;
using torneTec.DomainClasses.Autosar.Foundation;
using torneTec.DomainClasses.Autosar.Foundation.Implementation;
namespace torneTec.DomainClasses.Autosar.V4xx.Implementation
{
    /// <summary>
    /// The actual implementation of DiagnosticAuthRoleProxy.
    /// </summary>
    public class DiagnosticAuthRoleProxy : AutosarObject, IDiagnosticAuthRoleProxy
    {
        private IDiagnosticAuthRoleObjectRefCollection _authenticationRoleRefs = null;

        /// <summary>
        /// The default constructor of the class DiagnosticAuthRoleProxy.
        /// </summary>
        public DiagnosticAuthRoleProxy()
        {
        } // default constructor
        /// <summary>
        /// The constructor of the class DiagnosticAuthRoleProxy with parent as the parent.
        /// </summary>
        /// <param name="parent">Parent of this object.</param>
        public DiagnosticAuthRoleProxy(IAutosarObjectBase parent): base(parent)
        {
        } // constructor with parent

	#region IDiagnosticAuthRoleProxy Members

// Get accessor for property AuthenticationRoleRefs
public IDiagnosticAuthRoleObjectRefCollection AuthenticationRoleRefs
{
  get
  {
    // Created lazily with this object as owner, so reads, counts and visits never see null and an
    // untouched object allocates no collection.
    if (_authenticationRoleRefs == null)
    {
          _authenticationRoleRefs = new DiagnosticAuthRoleObjectRefCollection(this);
    }
    return _authenticationRoleRefs;
  }
}

	#endregion   

        /// <summary>
        /// Accepts the visitor to walk over the containment hierarchy.
        /// </summary>
        /// <param name="visitor">The visitor which walks over the containment hierarchy.</param>
        /// <param name="role">The containment role.</param>
        public override void AcceptVisitor(IVisitor visitor, string role = null)
        {
            // first do the item itself
            if (!IsDeleted)
            {
                visitor.Visit(this, role);
                // Depth is raised only around the children and restored at line 71, so siblings
                // see the same level; the item itself is visited even when already at MaxLevel.
                visitor.CurrentLevel++;

                if (visitor.CurrentLevel <= visitor.MaxLevel)
                {
                    // The wrapper collection is visited only when it holds items; an empty list
                    // adds nothing to the walk.
                    if (AuthenticationRoleRefs.Count > 0)
                    {
                        ((IAutosarObjectBase)AuthenticationRoleRefs).AcceptVisitor(visitor, "AuthenticationRoleRefs");
                    }
                } // if

                visitor.CurrentLevel--;
            } // if
        } // AcceptVisitor


        static private ITypeDescriptor _typeDescriptor = null;

        /// <summary>
        /// Meta information for the real implementation DiagnosticAuthRoleProxy.
        /// </summary>
        public static ITypeDescriptor TypeDescriptor
        {
            get
            {
                // Lazily built once and cached for all instances; the check is not synchronized,
                // so concurrent first access may build it more than once.
                if (_typeDescriptor == null)
                {
                    _typeDescriptor  = new TypeDescriptor(typeof(DiagnosticAuthRoleProxy));
                    _typeDescriptor.XsdName = "DIAGNOSTIC-AUTH-ROLE-PROXY";
                    _typeDescriptor.QualifiedName = "DiagnosticAuthRoleProxy";
                    _typeDescriptor.Description = "This meta-class indicates that an authentication is generally foreseen. The question whether the authentication is done in general or whether it is done role-specific depends on the existence of references to DiagAuthRole.";
                    _typeDescriptor.BaseTypeDescriptor = AutosarObject.TypeDescriptor;
                    _typeDescriptor.LifeCycleStatus = "valid";
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(IDiagnosticAuthRoleProxyHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(IAutosarObjectHelper.TypeDescriptor);
                    // Reuses the interface's property descriptor so the implementation and
                    // interface share one description of AuthenticationRoleRefs.
                    _typeDescriptor.PropertyDescriptors.Add(IDiagnosticAuthRoleProxyHelper.TypeDescriptor.PropertyDescriptors["AuthenticationRoleRefs"]);
                } // if
                return _typeDescriptor;               
            } // get
        } // TypeDescriptor

        /// <summary>
        /// Gets the meta information for DiagnosticAuthRoleProxy.
        /// </summary>
        /// <returns>Meta information.</returns>
        public override ITypeDescriptor GetTypeDescriptor()
        {
            return TypeDescriptor;
        } // GetTypeDescriptor

        /// <summary>
        /// Gets the property value for the given property name.
        /// </summary>
        /// <param name="propertyName">The name of the property value to get.</param>
        /// <param name="found">Returns whether a property with the given name could be found.</param>
        /// <returns>Value of the property.</returns>
        public override object GetPropertyValue(string propertyName, ref bool found)
        {
            // Base properties take precedence, so a base property with the same name hides this
            // one.
            object value = base.GetPropertyValue(propertyName, ref found);
            if (found)
            {
                return value;
            }

      if (propertyName == "AuthenticationRoleRefs")
      {
        found = true;
        return AuthenticationRoleRefs;
      }
            // Resets found explicitly so a caller never sees a stale true for an unknown name.
            found = false;
            return null;
        } // GetPropertyValue

        /// <summary>Sets the value of the property with the given name.</summary>
        /// <param name="propertyName">The name of the property value to set.</param>
        /// <param name="value">The new value</param>
        /// <returns>True, if the base class handled the property.</returns>
        public override bool SetPropertyValue(string propertyName, object value)
        {
            if (base.SetPropertyValue(propertyName, value))
            {
                return true;
            }

      if (propertyName == "AuthenticationRoleRefs")
      {
        // Replaces the whole list rather than merging. A value that is not an enumerable of
        // IDiagnosticAuthRoleObjectRef makes the foreach run over null and throw, after the list
        // has already been cleared.
        AuthenticationRoleRefs.Clear();
        foreach (IDiagnosticAuthRoleObjectRef item in (value as IEnumerable<IDiagnosticAuthRoleObjectRef>))
        {
          AuthenticationRoleRefs.Add(item);
        }
        return true;
      }

            return false;
        } // SetPropertyValue

        /// <summary>
        /// Writes the element attributes for this object as XML.
        /// </summary>
        /// <param name="xmlWriter">The Xml writer object into which the XML is written.</param>
        public override void WriteElementsAsXml(XmlWriter xmlWriter)
        {
            base.WriteElementsAsXml(xmlWriter);

      // An empty list writes no AUTHENTICATION-ROLE-REFS wrapper at all, so reading back yields
      // the same empty collection.
      if (AuthenticationRoleRefs.Count > 0)
      {
        xmlWriter.WriteStartElement("AUTHENTICATION-ROLE-REFS", XmlFormatHelpers.ArNamespaceUrl);
        foreach (IDiagnosticAuthRoleObjectRef item in AuthenticationRoleRefs)
        {
          xmlWriter.WriteStartElement("AUTHENTICATION-ROLE-REF", XmlFormatHelpers.ArNamespaceUrl);
          ((IXmlFormat)item).WriteAsXml(xmlWriter);
          xmlWriter.WriteEndElement();
        }
        xmlWriter.WriteEndElement();
      }
    } // WriteElementsAsXml

    /// <summary>
    /// Reads own elements from Xml.
    /// </summary>
    /// <param name="xmlReader">The Xml reader object from which Xml will be read.</param>
    public override void ReadElementsFromXml(XmlReader xmlReader)
    {
      base.ReadElementsFromXml(xmlReader);

      if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "AUTHENTICATION-ROLE-REFS")
      {
        if (!xmlReader.IsEmptyElement)
        {
      // Moves past the opening AUTHENTICATION-ROLE-REFS tag onto its first child.
      xmlReader.Read();  // start element
      while (true)
      {
        if (xmlReader.NodeType == XmlNodeType.Element && (xmlReader.LocalName == "AUTHENTICATION-ROLE-REF"))
        {
          ((IXmlFormat)AuthenticationRoleRefs.AddNew()).ReadFromXml(xmlReader);
          // ReadFromXml is expected to leave the reader on the closing AUTHENTICATION-ROLE-REF
          // tag; this moves past it to the next item or to the closing list tag.
          xmlReader.Read();  // end element
        }
        else if (xmlReader.NodeType == XmlNodeType.EndElement && (xmlReader.LocalName == "AUTHENTICATION-ROLE-REFS"))
        {
          break;
        }
        else XmlFormatUtilities.HandleUnexpectedXmlNode(xmlReader, this, "AUTHENTICATION-ROLE-REFS");
      }
        }
        // Runs for both the empty and non-empty forms: it steps past the self-closing element or
        // the closing AUTHENTICATION-ROLE-REFS tag, so the caller resumes at the next sibling.
        xmlReader.Read();  //start or end element
      }
    } // ReadElementsFromXml
  }
}

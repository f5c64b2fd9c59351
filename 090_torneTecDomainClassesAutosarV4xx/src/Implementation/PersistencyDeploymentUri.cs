using System;
using System.ComponentModel;
using torneTec.DomainClasses.Autosar.Foundation;
using torneTec.DomainClasses.Autosar.Foundation.Implementation;
using System.Xml;

namespace torneTec.DomainClasses.Autosar.V4xx.Implementation
{
	/// <summary>
	/// Holds a single URI string for a persistency deployment. Null means no URI element is
	/// written.
	/// </summary>
	public class PersistencyDeploymentUri : AutosarObject, IPersistencyDeploymentUri
	{
		// attributes
		private string _uri;
		private static ITypeDescriptor _typeDescriptor;

		/// <summary>
		/// Constructor
		/// </summary>
		public PersistencyDeploymentUri() : base()
		{
		}

		/// <summary>
		/// Constructor
		/// </summary>
		/// <param name="parent"></param>
		public PersistencyDeploymentUri(IAutosarObjectBase parent) : base(parent)
		{
		}

		/// <summary>
		/// Gets or sets the Uri property.
		/// </summary>
		public string Uri
		{
			get
			{
				return _uri;
			}
			set
			{
				_uri = value;
			}
		}

		// ----------------------- Visitor Pattern Support ----------------------
		/// <summary>
		/// Accepts a visitor.
		/// </summary>
		/// <param name="visitor">The visitor.</param>
		/// <param name="role">Optional string used to describe the parent-child relationship.</param>
		public override void AcceptVisitor(IVisitor visitor, String role = null)
		{
			if (IsDeleted)
			{
				return;
			}
			// There are no child objects, so only this object is visited, and the visitor level is
			// left unchanged.
			visitor.Visit(this, role);
		}

		// ---------------- Begin of the generated code --------------
		/// <summary>
		/// Gets a <see cref="ITypeDescriptor"/> instance for this class.
		/// </summary>
		public new static ITypeDescriptor TypeDescriptor
		{
			get
			{
				if (_typeDescriptor == null)
				{
					_typeDescriptor = new torneTec.DomainClasses.Autosar.Foundation.Implementation.TypeDescriptor(typeof(PersistencyDeploymentUri));
					_typeDescriptor.XsdName = "PERSISTENCY-DEPLOYMENT-URI";
					_typeDescriptor.QualifiedName = "PersistencyDeploymentUri";
					_typeDescriptor.Description = "This meta-class represents the ability to contain URIs relevant for the persistency deployment.";
					_typeDescriptor.BaseTypeDescriptor = Foundation.Implementation.AutosarObject.TypeDescriptor;
					_typeDescriptor.LifeCycleStatus = "valid";
					_typeDescriptor.RealizedInterfaceDescriptors.Add(IPersistencyDeploymentUriHelper.TypeDescriptor);
					_typeDescriptor.RealizedInterfaceDescriptors.Add(IAutosarObjectHelper.TypeDescriptor);
					_typeDescriptor.PropertyDescriptors.Add(IPersistencyDeploymentUriHelper.TypeDescriptor.PropertyDescriptors["Uri"]);
				}
				return _typeDescriptor;
			}
		}

		/// <summary>
		/// The ITypeDescriptor associated to this instance.
		/// </summary>
		/// <returns>The ITypeDescriptor.</returns>
		public override ITypeDescriptor GetTypeDescriptor()
		{
			return TypeDescriptor;
		}

		/// <summary>
		/// Gets the value of the specified property.
		/// </summary>
		/// <param name="propertyName">Name of the property.</param>
		/// <param name="found">Flag, whether the value was found.</param>
		/// <returns>The value, or null if not found.</returns>
		public override Object GetPropertyValue(String propertyName, ref bool found)
		{
			object result = base.GetPropertyValue(propertyName, ref found);
			if (found)
			{
				return result;
			}
			if (propertyName == "Uri")
			{
				found = true;
				return Uri;
			}
			found = false;
			return null;
		}
		/// <summary>
		/// Sets the value of the specified property.
		/// </summary>
		/// <param name="propertyName">Name of the property to set.</param>
		/// <param name="value">The value to set.</param>
		/// <returns><c>true</c>, if the value was successfully set, or else <c>false</c>.</returns>
		public override bool SetPropertyValue(String propertyName, Object value)
		{
			if (base.SetPropertyValue(propertyName, value))
			{
				return true;
			}
			if (propertyName == "Uri")
			{
				// A non-string value sets Uri to null, which omits the element on write, and the
				// method still returns true.
				Uri = value as string;
				return true;
			}
			return false;
		}
		/// <summary>
		/// Writes the non-attribute child content of the current XML element.
		/// </summary>
		/// <param name="xmlWriter">The XML writer.</param>
		public override void WriteElementsAsXml(XmlWriter xmlWriter)
		{
			base.WriteElementsAsXml(xmlWriter);
			// An empty string is still written, as an empty URI element. Only null suppresses the
			// element.
			if (_uri != null)
			{
				xmlWriter.WriteStartElement("URI", XmlFormatHelpers.ArNamespaceUrl);
				xmlWriter.WriteString(Uri);
				xmlWriter.WriteEndElement();
			}
		}
		/// <summary>
		/// Reads the non-attribute child content of the current XML element.
		/// </summary>
		/// <param name="xmlReader">The XML reader.</param>
		public override void ReadElementsFromXml(XmlReader xmlReader)
		{
			base.ReadElementsFromXml(xmlReader);
			if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "URI")
			{
				// For an empty URI element such as <URI/>, Uri is left unchanged and only the
				// element itself is consumed.
				if (!xmlReader.IsEmptyElement)
				{
					xmlReader.Read();
					// This checks that the element contains text before reading it. What happens
					// on failure is decided by XmlFormatUtilities.
					XmlFormatUtilities.CheckTextNode(xmlReader, this, "URI");
					Uri = xmlReader.ReadContentAsString();
				}
				// This moves past the end of the element so the caller continues at the next
				// sibling.
				xmlReader.Read();
			}
		}
		// ---------------- End of the generated code ----------------
	}
}

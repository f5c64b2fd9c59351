/*
 * A model element that holds an optional role string and at most one identifier child, with access
 * to its properties by name, visitor traversal, child deletion and XML reading and writing.
 * Assigning Fragment makes this object the identifier's parent, and CreateFragment builds a fresh
 * identifier through the factory and assigns it that way. Reading and writing both let the base
 * class handle its elements first, then ROLE, then FRAGMENT, so the reader must meet them in that
 * order. TypeDescriptor is built on first access and cached in a static field.
 */
using System;
using System.Xml;
using torneTec.DomainClasses.Autosar.Foundation;
using torneTec.DomainClasses.Autosar.Foundation.Implementation;

namespace torneTec.DomainClasses.Autosar.V4xx.Implementation
{
	public class ShortNameFragment: AutosarObject, IShortNameFragment
	{
		public ShortNameFragment()
		{
		}

		public ShortNameFragment( IAutosarObjectBase parent) 
			:base(parent)
		{
		}

		#region IShortNameFragment Members

		public string Role
		{
			get { return _role; }
			set { _role = value; }
		}
		private string _role;

		public IIdentifier Fragment
		{
			get { return _fragment; }
			set 
			{ 
				// Assigning null only drops the reference; the old identifier keeps whatever
				// ParentElement it had.
				_fragment = value;
				if (value != null)
				{
					((IAutosarObjectBase)value).ParentElement = this;
				}
			}
		}
		private IIdentifier _fragment;

		public IIdentifier CreateFragment()
		{
			// Replaces any existing fragment; the old one is neither marked deleted nor detached
			// from this parent.
			this.Fragment = V4xxMain.Factory.CreateIdentifier();
			return this.Fragment;
		}

		#endregion

		
		public override void AcceptVisitor(IVisitor visitor, String role = null)
		{
			// A deleted object hides its whole subtree: Visit is not called and CurrentLevel is
			// left unchanged.
			if (IsDeleted)
			{
				return;
			}
			
			visitor.Visit(this, role);
			// The level is raised before the children so that MaxLevel limits depth: with
			// CurrentLevel 0 and MaxLevel 0 on entry, this object is visited, the level becomes 1,
			// and Fragment is skipped.
			visitor.CurrentLevel++;

			if ((visitor.CurrentLevel <= visitor.MaxLevel)  && (this.Fragment != null))
			{
				this.Fragment.AcceptVisitor(visitor, "Fragment");
			}

			// Restores the level so the caller's next sibling is visited at the same depth as this
			// one.
			visitor.CurrentLevel--;
		} 

		static ITypeDescriptor _typeDescriptor;

		public static ITypeDescriptor TypeDescriptor
		{
			get
			{
				if (_typeDescriptor == null)
				{
					_typeDescriptor = new TypeDescriptor(typeof(ShortNameFragment));
					_typeDescriptor.XsdName = "SHORT-NAME-FRAGMENT";
					_typeDescriptor.QualifiedName = "ShortNameFragment";
					_typeDescriptor.Description = "This class describes how the Referrable.shortName is composed of several shortNameFragments.";
					_typeDescriptor.BaseTypeDescriptor = AutosarObject.TypeDescriptor;
					_typeDescriptor.LifeCycleStatus = "valid";

					_typeDescriptor.RealizedInterfaceDescriptors.Add(IShortNameFragmentHelper.TypeDescriptor);
					_typeDescriptor.RealizedInterfaceDescriptors.Add(IAutosarObjectHelper.TypeDescriptor);

					// Property descriptors come from the interface helper by name, so these names
					// must match the strings tested in GetPropertyValue and SetPropertyValue.
					_typeDescriptor.PropertyDescriptors.Add(IShortNameFragmentHelper.TypeDescriptor.PropertyDescriptors["Role"]);
					_typeDescriptor.PropertyDescriptors.Add(IShortNameFragmentHelper.TypeDescriptor.PropertyDescriptors["Fragment"]);

				}
				return _typeDescriptor;
			}
		}

		public override ITypeDescriptor GetTypeDescriptor()
		{
			return TypeDescriptor;
		}

		public override object GetPropertyValue(String propertyName, ref bool found)
		{
			// Base properties are resolved first and take precedence; found tells a missing name
			// apart from a property whose value is null.
			object result = base.GetPropertyValue(propertyName, ref found);
			if (found)
			{
				return result;
			}

			if (propertyName == "Role")
			{
				found = true;
				return this.Role;
			}
			if (propertyName == "Fragment")
			{
				found = true;
				return this.Fragment;
			}
			
			found = false;
			return null;
		}

		public override bool SetPropertyValue(String propertyName, object value)
		{
			if (base.SetPropertyValue(propertyName, value))
			{
				return true;
			}
			if (propertyName == "Role")
			{
				// A value that is not a string becomes null through the as cast instead of
				// throwing, and the call still reports success.
				this.Role = value as string;
				return true;
			}
			if (propertyName == "Fragment")
			{
				this.Fragment = value as IIdentifier;
				return true;
			}
			return false;
		}

		public override void DeleteChild(IAutosarObjectBase objectToBeDeleted)
		{
			if (objectToBeDeleted != null)
			{
				// Clears the child's own children before marking it deleted.
				objectToBeDeleted.DeleteChild(null); // remove the children as well
				objectToBeDeleted.IsDeleted = true;
			}

			// A null argument clears Fragment. Any object other than the current fragment reaches
			// the throw, but the lines above have already marked it deleted.
			if (objectToBeDeleted == null || this.Fragment == objectToBeDeleted)
			{
				this.Fragment = null;
				return;
			}
			throw new ArgumentOutOfRangeException("The object to be deleted is not a child of the given parent.");
		}


		public override void WriteElementsAsXml(XmlWriter xmlWriter)
		{

			base.WriteElementsAsXml(xmlWriter);

			// Only null suppresses the element; an empty string is still written as an empty ROLE
			// element.
			if (_role != null)
			{
				xmlWriter.WriteStartElement("ROLE", XmlFormatHelpers.ArNamespaceUrl);
				xmlWriter.WriteString(Role);
				xmlWriter.WriteEndElement();
			}
			if (this.Fragment != null)
			{
				xmlWriter.WriteStartElement("FRAGMENT", XmlFormatHelpers.ArNamespaceUrl);
				Fragment.WriteAsXml(xmlWriter);
				xmlWriter.WriteEndElement();
			}
		}

		public override void ReadElementsFromXml(XmlReader xmlReader)
		{

			base.ReadElementsFromXml(xmlReader);

			if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "ROLE")
			{
				// For an empty <ROLE/>, Role keeps its previous value, and the Read below still
				// steps past the element.
				if (!xmlReader.IsEmptyElement)
				{
					xmlReader.Read();
					XmlFormatUtilities.CheckTextNode(xmlReader, this, "ROLE");
					// ReadContentAsString consumes the text and leaves the reader on the end tag,
					// which the following Read skips.
					this.Role = xmlReader.ReadContentAsString();
				}
				xmlReader.Read();
			}
			if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "FRAGMENT")
			{
				// CreateFragment has already assigned Fragment, so this assignment repeats it.
				this.Fragment = this.CreateFragment();
				Fragment.ReadFromXml(xmlReader);
				xmlReader.Read();
			}
		}
	}
}

/*
 * FramePid holds two integer-like strings, Pid and Index. Each setter checks its value against
 * integer facets and, on failure, submits a pattern-constraint message to the validator, yet still
 * stores the value. Both properties can be reached by name and are written and read as INDEX and
 * PID child elements in the AR namespace, in that order.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Xml;
using torneTec.DomainClasses.Autosar.Foundation;
using torneTec.DomainClasses.Autosar.Foundation.Implementation;

namespace torneTec.DomainClasses.Autosar.V4xx.Implementation
{
	public class FramePid : AutosarObject, IAutosarObject, IAutosarObjectBase, IComparable, IXmlFormat, IFramePid
	{
		private string _index;

		private string _pid;

		private static ITypeDescriptor _typeDescriptor;

		public string Index
		{
			get
			{
				return _index;
			}
			set
			{
				// Index accepts any integer form that CheckIntegerFacets allows, while Pid uses
				// the positive-integer check.
				if (!DomainClassHelpers.CheckIntegerFacets(value))
				{
					// The reported path is the nearest referrable ancestor's ElementPath plus
					// "/.../". With no such ancestor, the null concatenates as empty, giving just
					// "/.../".
					FoundationMain.Validator.SubmitMessage(this, FoundationMain.ValidatorFactory.CreatePatternConstraintFailedEventArgs(GetAncestor<IAutosarReferrableObject>()?.ElementPath + "/.../", "Index", value, null));
				}
				// The value is stored even when the check fails, so invalid input is kept and only
				// reported.
				_index = value;
			}
		}

		public string Pid
		{
			get
			{
				return _pid;
			}
			set
			{
				if (!DomainClassHelpers.CheckPositiveIntegerFacets(value))
				{
					FoundationMain.Validator.SubmitMessage(this, FoundationMain.ValidatorFactory.CreatePatternConstraintFailedEventArgs(GetAncestor<IAutosarReferrableObject>()?.ElementPath + "/.../", "Pid", value, null));
				}
				_pid = value;
			}
		}

		public static ITypeDescriptor TypeDescriptor
		{
			get
			{
				// The descriptor is built once and cached; its Index and Pid property descriptors
				// come from IFramePidHelper.
				if (_typeDescriptor == null)
				{
					_typeDescriptor = new TypeDescriptor(typeof(FramePid));
					_typeDescriptor.XsdName = "FRAME-PID";
					_typeDescriptor.QualifiedName = "FramePid";
					_typeDescriptor.Description = "Frame_PIDs that are included in the request. The \"pid\" attribute describes the value and the \"index\" attribute the position of the frame_PID in the request.";
					_typeDescriptor.BaseTypeDescriptor = AutosarObject.TypeDescriptor;
					_typeDescriptor.LifeCycleStatus = "valid";
					((ICollection<ITypeDescriptor>)_typeDescriptor.RealizedInterfaceDescriptors).Add(IFramePidHelper.TypeDescriptor);
					((ICollection<ITypeDescriptor>)_typeDescriptor.RealizedInterfaceDescriptors).Add(IAutosarObjectHelper.TypeDescriptor);
					((ICollection<IPropertyDescriptor>)_typeDescriptor.PropertyDescriptors).Add(IFramePidHelper.TypeDescriptor.PropertyDescriptors["Index"]);
					((ICollection<IPropertyDescriptor>)_typeDescriptor.PropertyDescriptors).Add(IFramePidHelper.TypeDescriptor.PropertyDescriptors["Pid"]);
				}
				return _typeDescriptor;
			}
		}

		public FramePid()
		{
		}

		public FramePid(IAutosarObjectBase parent)
			: base(parent)
		{
		}

		public override void AcceptVisitor(IVisitor visitor, string role = null)
		{
			// Deleted entries are not visited.
			if (!base.IsDeleted)
			{
				visitor.Visit(this, role);
			}
		}

		public override ITypeDescriptor GetTypeDescriptor()
		{
			return TypeDescriptor;
		}

		public override object GetPropertyValue(string propertyName, ref bool found)
		{
			// The base class is asked first; only names it does not know fall through to Index and
			// Pid.
			object propertyValue = base.GetPropertyValue(propertyName, ref found);
			if (found)
			{
				return propertyValue;
			}
			switch (propertyName)
			{
			case "Index":
				found = true;
				return Index;
			case "Pid":
				found = true;
				return Pid;
			default:
				found = false;
				return null;
			}
		}

		public override bool SetPropertyValue(string propertyName, object value)
		{
			if (base.SetPropertyValue(propertyName, value))
			{
				return true;
			}
			switch (propertyName)
			{
			case "Index":
				// A non-string value becomes null, and it still passes through the setter's facet
				// check.
				Index = value as string;
				return true;
			case "Pid":
				Pid = value as string;
				return true;
			}
			return false;
		}

		public override void WriteElementsAsXml(XmlWriter xmlWriter)
		{
			base.WriteElementsAsXml(xmlWriter);
			// Unset fields produce no element. Otherwise INDEX is always written before PID, which
			// matches the order the reader checks.
			if (_index != null)
			{
				xmlWriter.WriteStartElement("INDEX", XmlFormatHelpers.ArNamespaceUrl);
				xmlWriter.WriteString(Index);
				xmlWriter.WriteEndElement();
			}
			if (_pid != null)
			{
				xmlWriter.WriteStartElement("PID", XmlFormatHelpers.ArNamespaceUrl);
				xmlWriter.WriteString(Pid);
				xmlWriter.WriteEndElement();
			}
		}

		public override void ReadElementsFromXml(XmlReader xmlReader)
		{
			base.ReadElementsFromXml(xmlReader);
			// Each element is read only when the reader sits on it, in INDEX-then-PID order. A PID
			// that comes before INDEX is consumed first, and this call does not look for INDEX
			// again.
			if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "INDEX")
			{
				// An empty element like <INDEX/> leaves Index unchanged. Otherwise the reader
				// steps to the text node, checks it, and reads it, which stops on the end tag.
				if (!xmlReader.IsEmptyElement)
				{
					xmlReader.Read();
					XmlFormatUtilities.CheckTextNode(xmlReader, this, "INDEX");
					Index = xmlReader.ReadContentAsString();
				}
				// Moves past the end tag, or past the empty element, so the next check starts on
				// the following node.
				xmlReader.Read();
			}
			if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "PID")
			{
				if (!xmlReader.IsEmptyElement)
				{
					xmlReader.Read();
					XmlFormatUtilities.CheckTextNode(xmlReader, this, "PID");
					Pid = xmlReader.ReadContentAsString();
				}
				xmlReader.Read();
			}
		}
	}
}

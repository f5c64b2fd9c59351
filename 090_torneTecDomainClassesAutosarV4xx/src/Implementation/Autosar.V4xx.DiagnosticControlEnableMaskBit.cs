/*
 * Models one bit of a diagnostic control enable mask: a bit number held as text and a list of
 * references to controlled data elements. Setters report invalid text to the shared validator but
 * still store it. The static type descriptor names the same two properties that GetPropertyValue
 * and SetPropertyValue switch on. ReadElementsFromXml expects the elements in the order
 * WriteElementsAsXml emits them, after those the base class handles.
 */
using System;
using System.Collections.Generic;
using System.Xml;
using torneTec.DomainClasses.Autosar.Foundation;
using torneTec.DomainClasses.Autosar.Foundation.Implementation;

namespace torneTec.DomainClasses.Autosar.V4xx.Implementation
{
	public class DiagnosticControlEnableMaskBit : AutosarObject, IDiagnosticControlEnableMaskBit
	{
		public DiagnosticControlEnableMaskBit()
			: base()
		{
		}
		public DiagnosticControlEnableMaskBit(IAutosarObjectBase parent)
			: base(parent)
		{
		}
		/// <summary>
		/// A value failing the positive-integer check is only reported; it is stored anyway, so the
		/// getter returns exactly what was last set.
		/// </summary>
		public String BitNumber
		{
			get
			{
				return _bitNumber;
			}
			set
			{
				if (DomainClassHelpers.CheckPositiveIntegerFacets(value) == false)
				{
					// The element path comes from the nearest referrable ancestor because this
					// object has no short name of its own. Without a referrable ancestor the path
					// is just "/.../".
					FoundationMain.Validator.SubmitMessage(this, FoundationMain.ValidatorFactory.CreatePatternConstraintFailedEventArgs(this.GetAncestor<IAutosarReferrableObject>()?.ElementPath + "/.../", "BitNumber", value, null/*the regex for this property is hard coded into the method DomainClassHelpers.CheckPositiveIntegerFacets*/));
				}
				this._bitNumber = value;
			}
		}

		/// <summary>
		/// Created on first read with this object as parent, so the getter never returns null.
		/// </summary>
		public IDiagnosticDataElementObjectRefCollection ControlledDataElementRefs
		{
			get
			{
				if (this._controlledDataElementRefs == null)
				{
					this._controlledDataElementRefs = new DiagnosticDataElementObjectRefCollection(this);
				}
				return this._controlledDataElementRefs;
			}
		}
		private string _bitNumber;

		private IDiagnosticDataElementObjectRefCollection _controlledDataElementRefs;
		/// <summary>
		/// The node itself is visited unless it is deleted; its references are visited only while
		/// the raised level stays within MaxLevel. Example: entering at CurrentLevel 2 with
		/// MaxLevel 2 visits the bit, raises the level to 3, skips the references and restores 2.
		/// </summary>
		public override void AcceptVisitor(IVisitor visitor, String role = null)
		{
			if (IsDeleted)
				return;

			visitor.Visit(this, role);


			visitor.CurrentLevel++;
			if (visitor.CurrentLevel <= visitor.MaxLevel)
			{
				if (this.ControlledDataElementRefs.Count > 0)
				{
					this.ControlledDataElementRefs.AcceptVisitor(visitor, "ControlledDataElementRefs");
				}

			}

			visitor.CurrentLevel--;
		}

		/// <summary>
		/// Built once on first access and cached. The property descriptors come from the interface
		/// helper, keyed by the same names used in GetPropertyValue and SetPropertyValue.
		/// </summary>
		public static ITypeDescriptor TypeDescriptor
		{
			get
			{
				if (null == _typeDescriptor)
				{
					_typeDescriptor = new TypeDescriptor(typeof(DiagnosticControlEnableMaskBit));
					_typeDescriptor.XsdName = "DIAGNOSTIC-CONTROL-ENABLE-MASK-BIT";
					_typeDescriptor.QualifiedName = "DiagnosticControlEnableMaskBit";
					_typeDescriptor.Description = "This meta-class has the ability to represent one bit in the control enable mask record.";
					_typeDescriptor.BaseTypeDescriptor = AutosarObject.TypeDescriptor;
					_typeDescriptor.LifeCycleStatus = "valid";
					_typeDescriptor.RealizedInterfaceDescriptors.Add(IDiagnosticControlEnableMaskBitHelper.TypeDescriptor);
					_typeDescriptor.RealizedInterfaceDescriptors.Add(IAutosarObjectHelper.TypeDescriptor);
					_typeDescriptor.PropertyDescriptors.Add(IDiagnosticControlEnableMaskBitHelper.TypeDescriptor.PropertyDescriptors["BitNumber"]);
					_typeDescriptor.PropertyDescriptors.Add(IDiagnosticControlEnableMaskBitHelper.TypeDescriptor.PropertyDescriptors["ControlledDataElementRefs"]);
				}
				return _typeDescriptor;
			}
		}
		private static ITypeDescriptor _typeDescriptor;
		public override ITypeDescriptor GetTypeDescriptor()
		{
			return TypeDescriptor;
		}
		/// <summary>
		/// Base properties are tried first and win on a name clash; an unknown name sets found to
		/// false and returns null.
		/// </summary>
		public override Object GetPropertyValue(string propertyName, ref bool found)
		{
			Object result = base.GetPropertyValue(propertyName, ref found);
			if (found)
			{
				return result;
			}

			if (propertyName == "BitNumber")
			{
				found = true;
				return this.BitNumber;
			}
			if (propertyName == "ControlledDataElementRefs")
			{
				found = true;
				return this.ControlledDataElementRefs;
			}
			found = false;
			return null;
		}
		/// <summary>
		/// A non-string BitNumber value becomes null through the as-cast. The reference list is
		/// replaced, not merged: it is cleared and refilled in the order given.
		/// </summary>
		public override Boolean SetPropertyValue(String propertyName, Object value)
		{
			if (base.SetPropertyValue(propertyName, value))
			{
				return true;
			}
			if (propertyName == "BitNumber")
			{
				this.BitNumber = value as string;
				return true;
			}
			if (propertyName == "ControlledDataElementRefs")
			{
				(this.ControlledDataElementRefs as ICollection<IDiagnosticDataElementObjectRef>).Clear();
				foreach (IDiagnosticDataElementObjectRef itemToAdd in (value as IEnumerable<IDiagnosticDataElementObjectRef>))
				{
					(this.ControlledDataElementRefs as ICollection<IDiagnosticDataElementObjectRef>).Add(itemToAdd);
				}
				return true;
			}
			return false;
		}

		/// <summary>
		/// A null bit number or an empty reference list writes no element at all, rather than an
		/// empty one.
		/// </summary>
		public override void WriteElementsAsXml(XmlWriter xmlWriter)
		{
			base.WriteElementsAsXml(xmlWriter);
			if (this._bitNumber != null)
			{
				xmlWriter.WriteStartElement("BIT-NUMBER", XmlFormatHelpers.ArNamespaceUrl);
				xmlWriter.WriteString(this.BitNumber);
				xmlWriter.WriteEndElement();
			}
			if (this.ControlledDataElementRefs.Count > 0)
			{
				xmlWriter.WriteStartElement("CONTROLLED-DATA-ELEMENT-REFS", XmlFormatHelpers.ArNamespaceUrl);
				foreach (IDiagnosticDataElementObjectRef item in this.ControlledDataElementRefs)
				{
					xmlWriter.WriteStartElement("CONTROLLED-DATA-ELEMENT-REF", XmlFormatHelpers.ArNamespaceUrl);
					(item as IXmlFormat).WriteAsXml(xmlWriter);
					xmlWriter.WriteEndElement();
				}
				xmlWriter.WriteEndElement();
			}
		}

		/// <summary>
		/// Each block runs only if the reader is on its element, so absent optional elements are
		/// skipped; afterwards the reader sits on the node following the last element consumed.
		/// </summary>
		public override void ReadElementsFromXml(XmlReader xmlReader)
		{
			base.ReadElementsFromXml(xmlReader);
			if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "BIT-NUMBER")
			{
				if (!xmlReader.IsEmptyElement)
				{
					//read text or CDATA node
					xmlReader.Read();
					XmlFormatUtilities.CheckTextNode(xmlReader, this, "BIT-NUMBER");
					// ReadContentAsString leaves the reader on the closing tag, which the next
					// Read steps past; an empty element leaves the bit number unchanged.
					this.BitNumber = xmlReader.ReadContentAsString();
				}
				//jump to next xml node
				xmlReader.Read();
			}
			if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "CONTROLLED-DATA-ELEMENT-REFS")
			{
				if (!xmlReader.IsEmptyElement)
				{
					xmlReader.Read();
					// Each reference element fills a newly added entry, so entries keep document
					// order; the loop ends on the closing wrapper tag.
					while (true)
					{
						if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "CONTROLLED-DATA-ELEMENT-REF")
						{
							(this.ControlledDataElementRefs.AddNew() as IXmlFormat).ReadFromXml(xmlReader);
							xmlReader.Read();
						}
						else if (xmlReader.NodeType == XmlNodeType.EndElement && xmlReader.LocalName == "CONTROLLED-DATA-ELEMENT-REFS")
						{
							break;
						}
						else
						{
							XmlFormatUtilities.HandleUnexpectedXmlNode(xmlReader, this, "CONTROLLED-DATA-ELEMENT-REFS");
						}
					}
				}
				//jump over end element
				xmlReader.Read();
			}
		}




	}
}

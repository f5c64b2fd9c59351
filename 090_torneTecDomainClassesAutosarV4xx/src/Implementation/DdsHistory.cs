using System;
using System.Xml;
using System.ComponentModel;
using torneTec.DomainClasses.Autosar.Foundation;
using torneTec.DomainClasses.Autosar.Foundation.Implementation;

namespace torneTec.DomainClasses.Autosar.V4xx.Implementation
{
	/// <remarks>
	/// Describes the DDS HISTORY QoS policy. [LifeCycleStatus = CANDIDATE!!!]
	/// </remarks>
	public class DdsHistory : AutosarObject, IDdsHistory
	{
		/// <summary>
		/// Holds the last assigned kind; read it only while the presence flag is set, since
		/// clearing the flag leaves the stale value here.
		/// </summary>
		private DdsHistoryKindEnum _historyKind;
		private Boolean _hasHistoryKind;
		/// <summary>
		/// Kept as a string so text that fails the positive-integer check is still stored and
		/// written back unchanged; null means absent.
		/// </summary>
		private string _historyOrderDepth;

		#region C'tors
		public DdsHistory()
		{
		}

		public DdsHistory(IAutosarObjectBase parent) : 
			base(parent)
		{
		}
		#endregion

		#region Properties
		public DdsHistoryKindEnum HistoryKind
		{
			get
			{
				// An unset optional value throws instead of returning the enum default, so callers
				// must test HasHistoryKind first.
				if (!HasHistoryKind)
				{
					throw new AutosarPropertyValueNotSetException("Getter for optional property 'DdsHistory.HistoryKind' failed. A value must be assigned first.");
				}
				return _historyKind;
			}
			set
			{
				_historyKind = value;
				// Assigning any value, including the enum default, marks the property present, so
				// it will be written to XML.
				HasHistoryKind = true;
			}
		}

		public bool HasHistoryKind
		{
			get { return _hasHistoryKind; }
			set { _hasHistoryKind = value; }
		}

		public string HistoryOrderDepth
		{
			get
			{
				return _historyOrderDepth;
			}
			set
			{
				// A failing value is reported to the validator but still stored, so loading a file
				// with bad content does not stop the read.
				if (!DomainClassHelpers.CheckPositiveIntegerFacets(value))
				{
					FoundationMain.Validator.SubmitMessage(this, FoundationMain.ValidatorFactory.CreatePatternConstraintFailedEventArgs(this.GetAncestor<IAutosarReferrableObject>()?.ElementPath + "/.../", "HistoryOrderDepth", value));
				}
				_historyOrderDepth = value;
			}
		}
		#endregion

		#region IVisitableObject Members

		public override void AcceptVisitor(IVisitor visitor, string role = null)
		{
			if (IsDeleted)
			{
				return;
			}
			visitor.Visit(this, role);
		}

		#endregion

		#region Meta-Model Helpers
		private static ITypeDescriptor _typeDescriptor;

		/// <summary>
		///		Get the type descriptor for this class.
		/// </summary>
		/// <remarks>	
		///		This property is always implemented in each concrete class. 
		/// </remarks>
		/// <returns>
		///		The ITypeDescription for this type.
		/// </returns>
		new public static ITypeDescriptor TypeDescriptor
		{
			get
			{
				// Lazily built and cached for the type; built without locking, so concurrent first
				// access may build it more than once.
				if (_typeDescriptor == null)
				{
					_typeDescriptor = new torneTec.DomainClasses.Autosar.Foundation.Implementation.TypeDescriptor(typeof (DdsHistory));
					_typeDescriptor.XsdName = "DDS-HISTORY";
					_typeDescriptor.QualifiedName = "DdsHistory";
					_typeDescriptor.Description = "Describes the DDS HISTORY QoS policy. [LifeCycleStatus = CANDIDATE!!!]";
					_typeDescriptor.BaseTypeDescriptor = AutosarObject.TypeDescriptor;
					_typeDescriptor.LifeCycleStatus = "candidate";

					_typeDescriptor.RealizedInterfaceDescriptors.Add(IDdsHistoryHelper.TypeDescriptor);
					_typeDescriptor.RealizedInterfaceDescriptors.Add(IAutosarObjectHelper.TypeDescriptor);
					_typeDescriptor.PropertyDescriptors.Add(IDdsHistoryHelper.TypeDescriptor.PropertyDescriptors["HistoryKind"]);
					_typeDescriptor.PropertyDescriptors.Add(IDdsHistoryHelper.TypeDescriptor.PropertyDescriptors["HistoryOrderDepth"]);
				}
				return _typeDescriptor;
			}
		}
		/// <summary>
		///		Gets the metamodel type descriptor of this object.
		/// </summary>
		/// <returns>
		///		The ITypeDescription for this type.
		/// </returns>
		/// <remarks>
		///		This method is mainly introduced to circumvent explicit interface 
		///		implementations for derived classes.
		/// </remarks>
		public override ITypeDescriptor GetTypeDescriptor()
		{
			return TypeDescriptor;
		}

		public override object GetPropertyValue(string propertyName, ref bool found)
		{
			object propertyValue = base.GetPropertyValue(propertyName, ref found);
			if (found)
			{
				return propertyValue;
			}
			if (propertyName == "HistoryKind")
			{
				found = true;
				// Unset is reported as null, never as the enum default, so callers can tell absent
				// from set.
				return HasHistoryKind ? (DdsHistoryKindEnum?)HistoryKind : null;
			}
			if (propertyName == "HistoryOrderDepth")
			{
				found = true;
				return HistoryOrderDepth;
			}

			found = false;
			return null;

		}

		public override bool SetPropertyValue(string propertyName, object value)
		{
			if (base.SetPropertyValue(propertyName, value))
			{
				return true;
			}

			if (propertyName == "HistoryKind")
			{
				if (value == null)
				{
					// Null clears only the flag; the stored enum value stays until overwritten.
					HasHistoryKind = false;
				}
				else
				{
					HistoryKind = (DdsHistoryKindEnum)value;
				}
				return true;
			}
			if (propertyName == "HistoryOrderDepth")
			{
				// A value that is not a string becomes null, which removes the element on the next
				// write.
				HistoryOrderDepth = value as string;
				return true;
			}

			return false;
		}

		public override void WriteElementsAsXml(System.Xml.XmlWriter xmlWriter)
		{
			//	Attention: Here is the right place to write elements from base classes!!!
			base.WriteElementsAsXml(xmlWriter);
			if (HasHistoryKind)
			{
				xmlWriter.WriteStartElement("HISTORY-KIND", XmlFormatHelpers.ArNamespaceUrl);
				// Enum member names use underscores while XML uses hyphens, for example a member
				// named A_B is written as A-B.
				xmlWriter.WriteString(HistoryKind.ToString().Replace("_", "-"));
				xmlWriter.WriteEndElement();
			}
			// Presence is a non-null string, not a flag; an empty string is still written as an
			// empty element.
			if(this._historyOrderDepth != null )
			{
				xmlWriter.WriteStartElement("HISTORY-ORDER-DEPTH", XmlFormatHelpers.ArNamespaceUrl);
				xmlWriter.WriteString(HistoryOrderDepth);
				xmlWriter.WriteEndElement();
			}

		}

		public override void ReadElementsFromXml(System.Xml.XmlReader xmlReader)
		{
			//	Attention: Here is the right place to read attributes from base classes!!!
			//	Attention: Assumes an open start tag!
			base.ReadElementsFromXml(xmlReader);
			// process HistoryKind
			if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "HISTORY-KIND")
			{
				// An empty element leaves the kind unset; the following Read then steps past the
				// single self-closing node.
				if (!xmlReader.IsEmptyElement)
				{
					xmlReader.Read();     //NEXT EXPECTED ELEMENT
					XmlFormatUtilities.CheckTextNode(xmlReader, this, "HISTORY-KIND");
					DdsHistoryKindEnum parsedHistoryKind;
					// Hyphens are turned back into underscores to match the enum member names; an
					// unknown literal leaves the kind unset.
					var parsedEnum = XmlFormatUtilities.TryParseEnum(xmlReader.ReadContentAsString().Replace("-", "_"),
						out parsedHistoryKind, this, "HistoryKind");
					if (parsedEnum)
					{
						HistoryKind = parsedHistoryKind;
					}
				}
				// Leaves the reader on the next sibling element so the following check sees it;
				// elements must appear in this order.
				xmlReader.Read(); //throw away "EndElement" of HistoryKind"
			}
			if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "HISTORY-ORDER-DEPTH")
			{
				if (!xmlReader.IsEmptyElement)
				{
					xmlReader.Read();  //NEXT EXPECTED ELEMENT
					XmlFormatUtilities.CheckTextNode(xmlReader, this, "HISTORY-ORDER-DEPTH");
					HistoryOrderDepth = xmlReader.ReadContentAsString();
				}
				xmlReader.Read(); //throw away "EndElement" of HistoryOrderDepth"
			}
		}

		#endregion
	}
}

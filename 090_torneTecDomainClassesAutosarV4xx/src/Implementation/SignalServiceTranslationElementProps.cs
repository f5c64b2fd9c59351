/*
 * Holds the translation properties for one mapped element: a single Element reference of one of
 * two reference kinds, an optional data filter, and a transmission trigger string. Setting Element
 * or Filter sets that child's ParentElement back to this node. The create methods, generic
 * property setting, XML reading and deletion all assign through those setters, so ownership is set
 * in one place. Visiting, deletion and XML writing handle the inherited members first and then
 * Element and Filter. ReadElementsFromXml expects ELEMENT, FILTER and TRANSMISSION-TRIGGER in that
 * order after the base content, which is the order WriteElementsAsXml produces.
 */
using System;
using torneTec.DomainClasses.Autosar.Foundation;
using torneTec.DomainClasses.Autosar.Foundation.Implementation;

namespace torneTec.DomainClasses.Autosar.V4xx.Implementation
{
	/// <summary>
	/// Defined translation properties for individual mapped elements.
	/// </summary>
	public class SignalServiceTranslationElementProps : AutosarIdentifiableObject, ISignalServiceTranslationElementProps
	{
		/// <summary>
		/// Holds either reference kind; the two typed reference properties below are views over
		/// this one field.
		/// </summary>
		private ISignalServiceTranslationElementProps_Element _element;
		private IDataFilter _filter;
		private string _transmissionTrigger;

		#region Constructors
		public SignalServiceTranslationElementProps()
		{
		}

		public SignalServiceTranslationElementProps(IAutosarObjectBase parent)
			: base(parent)
		{
		}

		public SignalServiceTranslationElementProps(string shortName)
			: base(shortName)
		{
		}
		#endregion

		#region ISignalServiceTranslationElementProps implemented members
		public ISignalServiceTranslationElementProps_Element Element
		{
			get
			{
				return _element;
			}
			set
			{
				// Assigning null clears the slot without touching the previous child's
				// ParentElement.
				_element = value;
				if (value != null)
				{
					value.ParentElement = this;
				}
			}
		}

		public IDataPrototypeInPortInterfaceRef DataPrototypeInPortInterfaceRef
		{
			get
			{
				// Yields null when Element holds the other reference kind; after
				// CreateElementAsImplementationDataTypeElementInPortInterfaceRef, for example,
				// this getter returns null and the other one returns the object.
				return Element as IDataPrototypeInPortInterfaceRef;
			}
			set
			{
				// Both typed setters write the same field, so assigning here replaces a reference
				// of the other kind.
				this.Element = value;
			}
		}

		public IImplementationDataTypeElementInPortInterfaceRef ImplementationDataTypeElementInPortInterfaceRef
		{
			get
			{
				return Element as IImplementationDataTypeElementInPortInterfaceRef;
			}
			set
			{
				this.Element = value;
			}
		}

		public IDataFilter Filter
		{
			get
			{
				return _filter;
			}
			set
			{
				_filter = value;
				if (value != null)
				{
					value.ParentElement = this;
				}
			}
		}

		public string TransmissionTrigger
		{
			get
			{
				return _transmissionTrigger;
			}
			set
			{
				// A value that fails the boolean-facet check is still stored; the failure only
				// goes to the validator as a pattern-constraint message, and no exception is
				// thrown.
				if (!DomainClassHelpers.CheckBooleanFacets(value))
				{
					FoundationMain.Validator.SubmitMessage(this, FoundationMain.ValidatorFactory.CreatePatternConstraintFailedEventArgs(ElementPath, "TransmissionTrigger", value, null));
				}

				_transmissionTrigger = value;
			}
		}
		#endregion

		#region IAutosarObjectBase implemented members

		/// <summary>
		/// Searches Desc, AdminData, Introduction and then Annotations, and returns the first
		/// match. Element and Filter are not searched, so their children cannot be found by short
		/// name through this node.
		/// </summary>
		public override IAutosarReferrableObject this[string shortName]
		{
			get
			{
				IAutosarReferrableObject child;

				// Desc
				if (this.Desc != null)
				{
					child = (this.Desc as IAutosarObject)[shortName];
					if (child != null)
					{
						return child;
					}
				}

				// AdminData
				if (this.AdminData != null)
				{
					child = (this.AdminData as IAutosarObject)[shortName];
					if (child != null)
					{
						return child;
					}
				}

				// Introduction
				if (this.Introduction != null)
				{
					child = (this.Introduction as IAutosarObject)[shortName];
					if (child != null)
					{
						return child;
					}
				}

				// Annotations
				child = this.Annotations[shortName];
				if (child != null)
				{
					return child;
				}

				return null;
			}
		}
		#endregion

		#region Create methods
		public IDataPrototypeInPortInterfaceRef CreateElementAsDataPrototypeInPortInterfaceRef()
		{
			// The new reference goes through the Element setter, so it becomes this node's child
			// and replaces any previous element of either kind.
			var _value = V4xxMain.Factory.CreateDataPrototypeInPortInterfaceRef();
			Element = _value;
			return _value;
		}

		public IImplementationDataTypeElementInPortInterfaceRef CreateElementAsImplementationDataTypeElementInPortInterfaceRef()
		{
			var _value = V4xxMain.Factory.CreateImplementationDataTypeElementInPortInterfaceRef();
			Element = _value;
			return _value;
		}

		public IDataFilter CreateFilter()
		{
			// Returning through the getter gives back the instance just stored.
			Filter = V4xxMain.Factory.CreateDataFilter();
			return Filter;
		}
		#endregion

		/// <summary>
		/// A deleted node and its whole subtree are skipped. CurrentLevel is raised after this node
		/// is visited, so children are visited only while the raised level is within MaxLevel; with
		/// MaxLevel 0, for example, only this node is visited. The decrement at the end restores
		/// the level for siblings.
		/// </summary>
		public override void AcceptVisitor(IVisitor visitor, string role = null)
		{
			if (this.IsDeleted)
			{
				return;
			}

			visitor.Visit(this, role);
			visitor.CurrentLevel++;

			if (visitor.CurrentLevel <= visitor.MaxLevel && this.ShortNameFragments.Count > 0)
			{
				this.ShortNameFragments.AcceptVisitor(visitor, "ShortNameFragments");
			}

			if (visitor.CurrentLevel <= visitor.MaxLevel && this.LongName != null)
			{
				this.LongName.AcceptVisitor(visitor, "LongName");
			}

			if (visitor.CurrentLevel <= visitor.MaxLevel && this.Desc != null)
			{
				this.Desc.AcceptVisitor(visitor, "Desc");
			}

			if (visitor.CurrentLevel <= visitor.MaxLevel && this.AdminData != null)
			{
				this.AdminData.AcceptVisitor(visitor, "AdminData");
			}

			if (visitor.CurrentLevel <= visitor.MaxLevel && this.Introduction != null)
			{
				this.Introduction.AcceptVisitor(visitor, "Introduction");
			}

			if (visitor.CurrentLevel <= visitor.MaxLevel && this.Annotations.Count > 0)
			{
				this.Annotations.AcceptVisitor(visitor, "Annotations");
			}

			if (visitor.CurrentLevel <= visitor.MaxLevel && this.Element != null)
			{
				((ISignalServiceTranslationElementProps_Element)this.Element).AcceptVisitor(visitor, "Element");
			}

			if (visitor.CurrentLevel <= visitor.MaxLevel && this.Filter != null)
			{
				this.Filter.AcceptVisitor(visitor, "Filter");
			}

			visitor.CurrentLevel--;
		}

		#region Metadata
		private static ITypeDescriptor _typeDescriptor;
		public static ITypeDescriptor TypeDescriptor
		{
			get
			{
				// Built on first access and cached in a static field that all instances share.
				if (_typeDescriptor == null)
				{
					_typeDescriptor = new TypeDescriptor(typeof(SignalServiceTranslationElementProps));
					_typeDescriptor.XsdName = "SIGNAL-SERVICE-TRANSLATION-ELEMENT-PROPS";
					_typeDescriptor.QualifiedName = "SignalServiceTranslationElementProps";
					_typeDescriptor.Description = "Defined translation properties for individual mapped elements.";
					_typeDescriptor.BaseTypeDescriptor = AutosarIdentifiableObject.TypeDescriptor;
					_typeDescriptor.LifeCycleStatus = "valid";
					_typeDescriptor.RealizedInterfaceDescriptors.Add(ISignalServiceTranslationElementPropsHelper.TypeDescriptor);
					_typeDescriptor.RealizedInterfaceDescriptors.Add(IIdentifiableHelper.TypeDescriptor);
					_typeDescriptor.RealizedInterfaceDescriptors.Add(IMultilanguageReferrableHelper.TypeDescriptor);
					_typeDescriptor.RealizedInterfaceDescriptors.Add(IReferrableHelper.TypeDescriptor);
					_typeDescriptor.RealizedInterfaceDescriptors.Add(IAutosarReferrableObjectHelper.TypeDescriptor);
					_typeDescriptor.RealizedInterfaceDescriptors.Add(IAutosarObjectHelper.TypeDescriptor);
					// Property descriptors are looked up by name in the interface helper's
					// descriptor, so these names must match the names there.
					_typeDescriptor.PropertyDescriptors.Add(ISignalServiceTranslationElementPropsHelper.TypeDescriptor.PropertyDescriptors["Element"]);
					_typeDescriptor.PropertyDescriptors.Add(ISignalServiceTranslationElementPropsHelper.TypeDescriptor.PropertyDescriptors["Filter"]);
					_typeDescriptor.PropertyDescriptors.Add(ISignalServiceTranslationElementPropsHelper.TypeDescriptor.PropertyDescriptors["TransmissionTrigger"]);
				}

				return _typeDescriptor;
			}
		}

		public override ITypeDescriptor GetTypeDescriptor()
		{
			return TypeDescriptor;
		}
		#endregion

		#region  GetPropertyValue / SetPropertyValue
		public override object GetPropertyValue(string propertyName, ref bool found)
		{
			// Inherited properties take precedence; the three own names are checked only when the
			// base reports not found.
			object value = base.GetPropertyValue(propertyName, ref found);
			if (found)
			{
				return value;
			}

			if (propertyName == "Element")
			{
				found = true;
				return Element;
			}

			if (propertyName == "Filter")
			{
				found = true;
				return Filter;
			}

			if (propertyName == "TransmissionTrigger")
			{
				found = true;
				return TransmissionTrigger;
			}

			found = false;
			return null;
		}

		public override bool SetPropertyValue(string propertyName, object value)
		{
			// Because of the as-casts below, a value of the wrong type stores null and still
			// returns true.
			if (base.SetPropertyValue(propertyName, value))
			{
				return true;
			}

			if (propertyName == "Element")
			{
				Element = value as ISignalServiceTranslationElementProps_Element;
				return true;
			}

			if (propertyName == "Filter")
			{
				Filter = value as IDataFilter;
				return true;
			}

			if (propertyName == "TransmissionTrigger")
			{
				TransmissionTrigger = value as System.String;
				return true;
			}

			return false;
		}
		#endregion

		#region Deleting
		/// <summary>
		/// With a non-null argument, the object's own children are cleared and it is flagged
		/// deleted. It is then removed from the first slot that holds it, or an
		/// ArgumentOutOfRangeException is thrown if no slot does. With null, every child slot and
		/// both collections are cleared in turn.
		/// </summary>
		public override void DeleteChild(IAutosarObjectBase objectToBeDeleted)
		{
			// Sanity check
			if (objectToBeDeleted != null)
			{
				// A null argument asks the object to clear all of its own children before it is
				// flagged.
				objectToBeDeleted.DeleteChild(null);
				objectToBeDeleted.IsDeleted = true;
			}

			if (objectToBeDeleted == null || this.ShortNameFragments.Contains(objectToBeDeleted as IShortNameFragment))
			{
				this.ShortNameFragments.DeleteChild(objectToBeDeleted);
				if (objectToBeDeleted != null) return;
			}

			if (objectToBeDeleted == null || this.LongName == objectToBeDeleted)
			{
				this.LongName = null;
				if (objectToBeDeleted != null) return;
			}

			if (objectToBeDeleted == null || this.Desc == objectToBeDeleted)
			{
				this.Desc = null;
				if (objectToBeDeleted != null) return;
			}

			if (objectToBeDeleted == null || this.AdminData == objectToBeDeleted)
			{
				this.AdminData = null;
				if (objectToBeDeleted != null) return;
			}

			if (objectToBeDeleted == null || this.Introduction == objectToBeDeleted)
			{
				this.Introduction = null;
				if (objectToBeDeleted != null) return;
			}

			if (objectToBeDeleted == null || this.Annotations.Contains(objectToBeDeleted as IAnnotation))
			{
				this.Annotations.DeleteChild(objectToBeDeleted);
				if (objectToBeDeleted != null) return;
			}

			if (objectToBeDeleted == null || this.Element == objectToBeDeleted)
			{
				this.Element = null;
				if (objectToBeDeleted != null) return;
			}

			if (objectToBeDeleted == null || this.Filter == objectToBeDeleted)
			{
				// This is the last slot, and it returns unconditionally, so null mode ends here
				// without reaching the throw.
				this.Filter = null;
				return;
			}

			throw new System.ArgumentOutOfRangeException("The object to be deleted is not a child of the given parent.");
		}
		#endregion

		#region Xml format
		public override void WriteElementsAsXml(System.Xml.XmlWriter xmlWriter)
		{
			// Base content comes first, followed by the three own elements in the order
			// ReadElementsFromXml reads them.
			base.WriteElementsAsXml(xmlWriter);

			// ELEMENT
			if (this.Element != null)
			{
				xmlWriter.WriteStartElement("ELEMENT", XmlFormatHelpers.ArNamespaceUrl);
				// The inner tag is chosen by the element's concrete class.
				if ((this.Element as DataPrototypeInPortInterfaceRef) != null)
				{
					xmlWriter.WriteStartElement("DATA-PROTOTYPE-IN-PORT-INTERFACE-REF", XmlFormatHelpers.ArNamespaceUrl);
					this.Element.WriteAsXml(xmlWriter);
					xmlWriter.WriteEndElement();
				}
				if ((this.Element as ImplementationDataTypeElementInPortInterfaceRef) != null)
				{
					xmlWriter.WriteStartElement("IMPLEMENTATION-DATA-TYPE-ELEMENT-IN-PORT-INTERFACE-REF", XmlFormatHelpers.ArNamespaceUrl);
					this.Element.WriteAsXml(xmlWriter);
					xmlWriter.WriteEndElement();
				}
				xmlWriter.WriteEndElement();
			}

			// FILTER
			if (this.Filter != null)
			{
				xmlWriter.WriteStartElement("FILTER", XmlFormatHelpers.ArNamespaceUrl);
				this.Filter.WriteAsXml(xmlWriter);
				xmlWriter.WriteEndElement();
			}

			// TRANSMISSION-TRIGGER
			if (this._transmissionTrigger != null)
			{
				// The field is tested rather than a facet check, so an empty or invalid trigger
				// string is still written.
				xmlWriter.WriteStartElement("TRANSMISSION-TRIGGER", XmlFormatHelpers.ArNamespaceUrl);
				xmlWriter.WriteString(this.TransmissionTrigger);
				xmlWriter.WriteEndElement();
			}
		}

		/// <summary>
		/// Each section is optional, but the sections must appear in order, because each block only
		/// checks the current node and leaves the reader on the following sibling.
		/// </summary>
		public override void ReadElementsFromXml(System.Xml.XmlReader xmlReader)
		{
			base.ReadElementsFromXml(xmlReader);

			// ELEMENT
			if (xmlReader.NodeType == System.Xml.XmlNodeType.Element && xmlReader.LocalName == "ELEMENT")
			{
				if (!xmlReader.IsEmptyElement)
				{
					// Moves onto the inner choice element; at most one of the next two branches
					// matches it.
					xmlReader.Read();
					if (xmlReader.NodeType == System.Xml.XmlNodeType.Element && xmlReader.LocalName == "DATA-PROTOTYPE-IN-PORT-INTERFACE-REF")
					{
						// CreateElementAsDataPrototypeInPortInterfaceRef already assigns Element,
						// so this reassigns the same object through the setter.
						this.Element = CreateElementAsDataPrototypeInPortInterfaceRef();
						this.Element.ReadFromXml(xmlReader);
						xmlReader.Read();
                    }
                    if (xmlReader.NodeType == System.Xml.XmlNodeType.Element && xmlReader.LocalName == "IMPLEMENTATION-DATA-TYPE-ELEMENT-IN-PORT-INTERFACE-REF")
                    {
                        this.Element = CreateElementAsImplementationDataTypeElementInPortInterfaceRef();
                        this.Element.ReadFromXml(xmlReader);
                        xmlReader.Read();
                    }
                    // Anything other than the closing ELEMENT tag here, including an unrecognised
                    // inner tag, is passed to HandleUnexpectedXmlNode.
                    if (!(xmlReader.NodeType == System.Xml.XmlNodeType.EndElement && xmlReader.LocalName == "ELEMENT"))
					{
						XmlFormatUtilities.HandleUnexpectedXmlNode(xmlReader, this, "ELEMENT");
					}
				}
				// Moves past the closing tag, or past the whole element when ELEMENT was written
				// empty.
				xmlReader.Read();
			}

			// FILTER
			if (xmlReader.NodeType == System.Xml.XmlNodeType.Element && xmlReader.LocalName == "FILTER")
			{
				this.Filter = CreateFilter();
				this.Filter.ReadFromXml(xmlReader);
				xmlReader.Read();
			}

			// TRANSMISSION-TRIGGER
			if (xmlReader.NodeType == System.Xml.XmlNodeType.Element && xmlReader.LocalName == "TRANSMISSION-TRIGGER")
			{
				if (!xmlReader.IsEmptyElement)
				{
					xmlReader.Read();
					XmlFormatUtilities.CheckTextNode(xmlReader, this, "TRANSMISSION-TRIGGER");
					// Assigning through the setter means a value that fails the boolean-facet
					// check is reported but kept.
					this.TransmissionTrigger = xmlReader.ReadContentAsString();
				}
				// An empty TRANSMISSION-TRIGGER element leaves TransmissionTrigger unchanged.
				xmlReader.Read();
			}
		}
		#endregion
	}
}

/*
 * Holds one conditional variant of a user-defined communication controller: a
 * wake-up-by-controller flag kept as text, and an optional variation point. Like the controller,
 * it supports short-name lookup, visitor traversal, reflective property access, child deletion and
 * XML round-tripping, but its only child object is the variation point. The flag is checked
 * against the boolean facet on every assignment, including while reading XML. Text that fails the
 * check is still kept and is written back out unchanged.
 */
using System;
using System.Xml;
using torneTec.DomainClasses.Autosar.V4xx;
using torneTec.DomainClasses.Autosar.Foundation.Implementation;
using torneTec.DomainClasses.Autosar.Foundation;

namespace torneTec.DomainClasses.Autosar.V4xx.Implementation
{
	public class UserDefinedCommunicationControllerConditional : AutosarObject, IUserDefinedCommunicationControllerConditional, ICommunicationControllerContent, IUserDefinedCommunicationControllerContent
	{
		/// <summary>
		/// Raw text of the flag; null means the element is absent, and then it is not written.
		/// </summary>
		private string _wakeUpByControllerSupported;
		private IVariationPoint _variationPoint;

		public UserDefinedCommunicationControllerConditional()
		{
		}

		public UserDefinedCommunicationControllerConditional(IAutosarObjectBase parent)
			: base(parent)
		{
		}

		#region Properties

		public string WakeUpByControllerSupported
		{
			get
			{
				return _wakeUpByControllerSupported;
			}
			set
			{
				// Values that fail the boolean facet check are reported to the validator and still
				// stored. Without a referrable ancestor the path is just "/.../".
				if (!DomainClassHelpers.CheckBooleanFacets(value))
				{
					FoundationMain.Validator.SubmitMessage(this, FoundationMain.ValidatorFactory.CreatePatternConstraintFailedEventArgs(GetAncestor<IAutosarReferrableObject>()?.ElementPath + "/.../", "WakeUpByControllerSupported", value));
				}
				_wakeUpByControllerSupported = value;
			}
		}

		public IVariationPoint VariationPoint
		{
			get
			{
				return _variationPoint;
			}
			// Assigning also sets the new variation point's parent to this entry; null just clears
			// the reference.
			set
			{
				_variationPoint = value;
				if (value != null)
				{
					value.ParentElement = this;
				}
			}
		}

		#endregion
		#region IAutosarObject Members


		public override IAutosarReferrableObject this[string shortName]
		{
			// Only the variation point can hold referrable objects here, so its answer, null or
			// not, is returned directly.
			get
			{
				if (VariationPoint != null)
				{
					return VariationPoint[shortName];
				}

				return null;
			}
		}

		#endregion
		#region Methods

		/// <summary>
		/// Replaces any current variation point with a new, attached one; the XML reader uses it
		/// before filling the object.
		/// </summary>
		public IVariationPoint CreateVariationPoint()
		{
			VariationPoint = V4xxMain.Factory.CreateVariationPoint();
			return VariationPoint;
		}

		#endregion
		#region IAutosarObject Members


		/// <summary>
		/// Follows the same depth rule as the controller: the variation point is visited only while
		/// the incremented level is still within MaxLevel.
		/// </summary>
		public override void AcceptVisitor(IVisitor visitor, string role = null)
		{
			if (IsDeleted)
			{
				return;
			}

			visitor.Visit(this, role);
			visitor.CurrentLevel++;
			if (visitor.CurrentLevel <= visitor.MaxLevel)
			{
				if (VariationPoint != null)
				{
					VariationPoint.AcceptVisitor(visitor, "VariationPoint");
				}
			}
			visitor.CurrentLevel--;
		}

		private static ITypeDescriptor _typeDescriptor;

		/// <summary>
		/// Cached descriptor, built on first access; the flag's property descriptor is taken from
		/// the shared communication-controller content helper.
		/// </summary>
		public static ITypeDescriptor TypeDescriptor
		{
			get
			{
				if (_typeDescriptor == null)
				{
					_typeDescriptor = new torneTec.DomainClasses.Autosar.Foundation.Implementation.TypeDescriptor(typeof(UserDefinedCommunicationControllerConditional));
					_typeDescriptor.XsdName = "USER-DEFINED-COMMUNICATION-CONTROLLER-CONDITIONAL";
					_typeDescriptor.QualifiedName = "UserDefinedCommunicationControllerConditional";
					_typeDescriptor.Description = "This element was generated/modified due to an atpVariation stereotype.";
					_typeDescriptor.BaseTypeDescriptor = AutosarObject.TypeDescriptor;
					_typeDescriptor.LifeCycleStatus = "valid";
					_typeDescriptor.RealizedInterfaceDescriptors.Add(IUserDefinedCommunicationControllerContentHelper.TypeDescriptor);
					_typeDescriptor.RealizedInterfaceDescriptors.Add(IUserDefinedCommunicationControllerConditionalHelper.TypeDescriptor);
					_typeDescriptor.RealizedInterfaceDescriptors.Add(ICommunicationControllerContentHelper.TypeDescriptor);
					_typeDescriptor.RealizedInterfaceDescriptors.Add(torneTec.DomainClasses.Autosar.Foundation.Implementation.IAutosarObjectHelper.TypeDescriptor);
					_typeDescriptor.RealizedInterfaceDescriptors.Add(IHasVariationPointHelper.TypeDescriptor);

					_typeDescriptor.PropertyDescriptors.Add(ICommunicationControllerContentHelper.TypeDescriptor.PropertyDescriptors["WakeUpByControllerSupported"]);
					_typeDescriptor.PropertyDescriptors.Add(IHasVariationPointHelper.TypeDescriptor.PropertyDescriptors["VariationPoint"]);
				}
				return _typeDescriptor;
			}
		}


		public override ITypeDescriptor GetTypeDescriptor()
		{
			return TypeDescriptor;
		}


		/// <summary>
		/// Base properties win; the flag is returned exactly as stored, which may be null or text
		/// that failed the boolean check.
		/// </summary>
		public override object GetPropertyValue(string propertyName, ref bool found)
		{
			object result = base.GetPropertyValue(propertyName, ref found);
			if (found)
			{
				return result;
			}
			if (propertyName == "WakeUpByControllerSupported")
			{
				found = true;
				return WakeUpByControllerSupported;
			}
			if (propertyName == "VariationPoint")
			{
				found = true;
				return VariationPoint;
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
			if (propertyName == "WakeUpByControllerSupported")
			{
				// A value that is not a string becomes null through the cast and still passes
				// through the validating setter.
				WakeUpByControllerSupported = value as string;
				return true;
			}
			if (propertyName == "VariationPoint")
			{
				VariationPoint = value as IVariationPoint;
				return true;
			}
			return false;
		}

		public override void DeleteChild(IAutosarObjectBase objectToBeDeleted)
		{
			// The flag is a plain string, not a child, so the variation point is the only slot.
			// Null clears it, and any other non-null object is emptied and flagged as deleted,
			// then raises ArgumentOutOfRangeException.
			if (objectToBeDeleted != null)
			{
				objectToBeDeleted.DeleteChild(null);
				objectToBeDeleted.IsDeleted = true;
			}
			if (objectToBeDeleted == null || VariationPoint == objectToBeDeleted)
			{
				VariationPoint = null;
				return;
			}
			else
			{ 
				throw new ArgumentOutOfRangeException("The object to be deleted is not a child of the given parent.");
			}
		}

		public override void WriteElementsAsXml(XmlWriter xmlWriter)
		{
			base.WriteElementsAsXml(xmlWriter);
			// Tests the field for null rather than for emptiness, so an empty string is written as
			// an empty element.
			if (_wakeUpByControllerSupported != null)
			{
				// write XML element for WakeUpByControllerSupported
				xmlWriter.WriteStartElement("WAKE-UP-BY-CONTROLLER-SUPPORTED", XmlFormatHelpers.ArNamespaceUrl);
				xmlWriter.WriteString(WakeUpByControllerSupported);
				xmlWriter.WriteEndElement();
			}

			if (VariationPoint != null)
			{
				// write XML element for VariationPoint
				xmlWriter.WriteStartElement("VARIATION-POINT", XmlFormatHelpers.ArNamespaceUrl);
				VariationPoint.WriteAsXml(xmlWriter);
				xmlWriter.WriteEndElement();
			}
		}

		public override void ReadElementsFromXml(XmlReader xmlReader)
		{
			base.ReadElementsFromXml(xmlReader);
			if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "WAKE-UP-BY-CONTROLLER-SUPPORTED")
			{
				// A self-closing flag element leaves the property unchanged. Otherwise the reader
				// steps onto the text node, checks it, and ReadContentAsString consumes the text,
				// so the Read below moves past the end tag.
				if (!xmlReader.IsEmptyElement)
				{
					xmlReader.Read();

					XmlFormatUtilities.CheckTextNode(xmlReader, this, "WAKE-UP-BY-CONTROLLER-SUPPORTED");
					WakeUpByControllerSupported = xmlReader.ReadContentAsString();
				}
				xmlReader.Read();
			}

			// Read after the flag so that the element order matches the writer.
			if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "VARIATION-POINT")
			{
				VariationPoint = CreateVariationPoint();
				VariationPoint.ReadFromXml(xmlReader);
				xmlReader.Read();
			}
		}

		#endregion
	}
}

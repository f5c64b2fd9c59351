/*
 * Holds a parameter's minimum, typical and maximum values as strings and checks each value against
 * the numerical value facets when it is set. Generic access by property name goes through
 * GetPropertyValue and SetPropertyValue, which offer the name to the base class before trying Min,
 * Typ and Max. WriteElementsAsXml and ReadElementsFromXml both use the optional elements MIN, TYP
 * and MAX, in that order.
 */
using torneTec.DomainClasses.Autosar.Foundation;
using torneTec.DomainClasses.Autosar.Foundation.Implementation;

namespace torneTec.DomainClasses.Autosar.V4xx.Implementation
{
	#region Class PrmCharMinTypMax

	public class PrmCharMinTypMax : AutosarObject, IPrmCharMinTypMax
	{
		#region Fields

		/// <summary>
		/// Each field stays null until it is set. A null field makes WriteElementsAsXml leave its
		/// element out, but an empty string still writes an empty element.
		/// </summary>
		private string _min;
		private string _typ;
		private string _max;
		
		#endregion

		#region constructors

		public PrmCharMinTypMax() : base()
		{
		}

		public PrmCharMinTypMax(IAutosarObjectBase parent) : base(parent)
		{
		}

		#endregion

		#region Properties

		public string Min
		{
			get { return _min; }
			set
			{
				// A value that fails the facet check is reported to the validator as a pattern
				// constraint failure, with the property name and the value. The setter then stores
				// the value anyway, so a bad value is flagged but never rejected.
				if (!DomainClassHelpers.CheckNumericalValueFacets(value))
				{
					// The message path comes from the nearest referrable ancestor; without one it
					// is just "/.../".
					FoundationMain.Validator.SubmitMessage(this, FoundationMain.ValidatorFactory.CreatePatternConstraintFailedEventArgs(GetAncestor<IAutosarReferrableObject>()?.ElementPath + "/.../", "Min", value));
				}

				_min = value;
			}
		}

		public string Typ
		{
			get { return _typ; }
			set
			{
				if (!DomainClassHelpers.CheckNumericalValueFacets(value))
				{
					FoundationMain.Validator.SubmitMessage(this, FoundationMain.ValidatorFactory.CreatePatternConstraintFailedEventArgs(GetAncestor<IAutosarReferrableObject>()?.ElementPath + "/.../", "Typ", value));
				}

				_typ = value;
			}
		}

		public string Max
		{
			get { return _max; }
			set
			{
				if (!DomainClassHelpers.CheckNumericalValueFacets(value))
				{
					FoundationMain.Validator.SubmitMessage(this, FoundationMain.ValidatorFactory.CreatePatternConstraintFailedEventArgs(GetAncestor<IAutosarReferrableObject>()?.ElementPath + "/.../", "Max", value));
				}

				_max = value;
			}
		}
		
		#endregion

		#region Methods
		
		public override void AcceptVisitor(IVisitor visitor, string role = null)
		{
			// A deleted object is not passed to the visitor. This type has no child objects, so
			// nothing else is visited.
			if (IsDeleted)
				return;

				visitor.Visit(this, role);
		}
		
		#endregion

		#region TypeDescriptor
		
		private static ITypeDescriptor _typeDescriptor = null;
		
		public static ITypeDescriptor TypeDescriptor
		{
			get
			{
				// The descriptor is built on the first access and cached in the static field, so
				// all instances and all later calls share one object.
				if (_typeDescriptor == null)
				{
					_typeDescriptor = new torneTec.DomainClasses.Autosar.Foundation.Implementation.TypeDescriptor(typeof(PrmCharMinTypMax));
					_typeDescriptor.XsdName = "PRM-CHAR-MIN-TYP-MAX";
					_typeDescriptor.QualifiedName = "PrmCharMinTypMax";
					_typeDescriptor.Description = "This metaclass represents the characteristics of a parameter as minimal, typical maximum value.";
					_typeDescriptor.BaseTypeDescriptor = torneTec.DomainClasses.Autosar.Foundation.Implementation.AutosarObject.TypeDescriptor;
					_typeDescriptor.LifeCycleStatus = "valid";
					
					// Interfaces
					_typeDescriptor.RealizedInterfaceDescriptors.Add(IPrmCharMinTypMaxHelper.TypeDescriptor);
					_typeDescriptor.RealizedInterfaceDescriptors.Add(IPrmCharNumericalValueHelper.TypeDescriptor);
					_typeDescriptor.RealizedInterfaceDescriptors.Add(torneTec.DomainClasses.Autosar.Foundation.Implementation.IAutosarObjectHelper.TypeDescriptor);

					// Properties
					_typeDescriptor.PropertyDescriptors.Add(IPrmCharMinTypMaxHelper.TypeDescriptor.PropertyDescriptors["Min"]);
					// Property descriptors are looked up by name in the interface helper's
					// descriptor, so these keys must match the names defined there.
					_typeDescriptor.PropertyDescriptors.Add(IPrmCharMinTypMaxHelper.TypeDescriptor.PropertyDescriptors["Typ"]);
					_typeDescriptor.PropertyDescriptors.Add(IPrmCharMinTypMaxHelper.TypeDescriptor.PropertyDescriptors["Max"]);
				}
				
				return _typeDescriptor;
			}
		}
		
		public override ITypeDescriptor GetTypeDescriptor()
		{
			return TypeDescriptor;
		}
		#endregion

		#region GetPropertyValue
		
		public override object GetPropertyValue(string propertyName, ref bool found)
		{
			
			// The base class gets the name first. Only when it reports not found are this type's
			// three names compared, using ordinal, case-sensitive string equality.
			var value = base.GetPropertyValue(propertyName, ref found);
			if (found)
				return value;
			
			if (propertyName == "Min")
			{
				found = true;
				return Min;
			}
			else if (propertyName == "Typ")
			{
				found = true;
				return Typ;
			}
			else if (propertyName == "Max")
			{
				found = true;
				return Max;
			}

			// An unknown name also returns null, like an unset property, so callers must test
			// found to tell the two apart.
			found = false;
			return null;
		}
		#endregion

		#region SetPropertyValue
		
		public override bool SetPropertyValue(string propertyName, object value)
		{
			if (base.SetPropertyValue(propertyName, value)) return true;
			
			if (propertyName == "Min")
			{
				// A value that is not a string becomes null through the as cast. That clears the
				// field, yet the method still returns true.
				Min = value as string;
				return true;
			}
			else if (propertyName == "Typ")
			{
				Typ = value as string;
				return true;
			}
			else if (propertyName == "Max")
			{
				Max = value as string;
				return true;
			}
			return false;
		}
		#endregion

		#region WriteAsXml
		public override void WriteElementsAsXml(System.Xml.XmlWriter xmlWriter)
		{
			base.WriteElementsAsXml(xmlWriter);

			// MIN
			if (_min != null)
			{
				xmlWriter.WriteStartElement("MIN", XmlFormatHelpers.ArNamespaceUrl);
				xmlWriter.WriteString(Min);
				xmlWriter.WriteEndElement();
			}

			// TYP
			if (_typ != null)
			{
				xmlWriter.WriteStartElement("TYP", XmlFormatHelpers.ArNamespaceUrl);
				xmlWriter.WriteString(Typ);
				xmlWriter.WriteEndElement();
			}

			// MAX
			if (_max != null)
			{
				xmlWriter.WriteStartElement("MAX", XmlFormatHelpers.ArNamespaceUrl);
				xmlWriter.WriteString(Max);
				xmlWriter.WriteEndElement();
			}
		}

		#endregion
		
		#region ReadFromXml
		public override void ReadElementsFromXml(System.Xml.XmlReader xmlReader)
		{
			// Each element is tested once, against the node the reader is on, in MIN, TYP, MAX
			// order. An element that arrives out of that order is not read here.
			base.ReadElementsFromXml(xmlReader);

			// MIN
			if (xmlReader.NodeType == System.Xml.XmlNodeType.Element && xmlReader.LocalName == "MIN") {
				// For an empty element such as <MIN/>, nothing is read and the property keeps its
				// previous value.
				if (!xmlReader.IsEmptyElement) {
					xmlReader.Read();
					XmlFormatUtilities.CheckTextNode(xmlReader, this, "MIN");
					Min = xmlReader.ReadContentAsString();
				}
				// After ReadContentAsString the reader sits on the end tag. This Read moves past
				// the end tag, or past the empty element, onto the next node.
				xmlReader.Read();
			}

			// TYP
			if (xmlReader.NodeType == System.Xml.XmlNodeType.Element && xmlReader.LocalName == "TYP") {
				if (!xmlReader.IsEmptyElement) {
					xmlReader.Read();
					XmlFormatUtilities.CheckTextNode(xmlReader, this, "TYP");
					Typ = xmlReader.ReadContentAsString();
				}
				xmlReader.Read();
			}

			// MAX
			if (xmlReader.NodeType == System.Xml.XmlNodeType.Element && xmlReader.LocalName == "MAX") {
				if (!xmlReader.IsEmptyElement) {
					xmlReader.Read();
					XmlFormatUtilities.CheckTextNode(xmlReader, this, "MAX");
					Max = xmlReader.ReadContentAsString();
				}
				xmlReader.Read();
			}
		}
		#endregion
	}
	#endregion
}

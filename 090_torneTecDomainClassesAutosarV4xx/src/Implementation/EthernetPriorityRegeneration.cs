using torneTec.DomainClasses.Autosar.Foundation.Implementation;
namespace torneTec.DomainClasses.Autosar.V4xx.Implementation
{
	using System;
	using System.Linq;
	using System.Xml;
	using torneTec.DomainClasses.Autosar.Foundation;

	/// <summary>
	/// Defines a priority regeneration where the ingressPriority is replaced by regeneratedPriority. The ethernetPriorityRegeneration is optional in case no priority regeneration shall be performed. In case a ethernetPriorityRegeneration is defined it shall have 8 mappings, one for each priority.
	/// </summary>
	public partial class EthernetPriorityRegeneration
		: AutosarReferrableObject, IEthernetPriorityRegeneration
	{
		#region Fields

		private string _ingressPriority;
		private string _regeneratedPriority;

		#endregion

		#region Constructors

		/// <summary>
		/// Empty constructor.
		/// </summary>
		public EthernetPriorityRegeneration()
			: base()
		{
		}
    
		/// <summary>
		/// Constructor with parent element and given member settings.
		/// </summary>
		/// <param name="parent">The parent element of the object (if any).</param>
		public EthernetPriorityRegeneration(IAutosarObjectBase parent)
			: base(parent)
		{
		}

		/// <summary>
		/// Constructor with the specified short name.
		/// </summary>
		/// <param name="shortName">The ShortName of the object</param>
		public EthernetPriorityRegeneration(string shortName)
			: base(shortName)
		{
		}

		#endregion

		#region IEthernetPriorityRegeneration members

		/// <returns>The value of the EthernetPriorityRegeneration.IngressPriority.</returns>
		public string IngressPriority
		{
			get { return _ingressPriority; }
			set
			{
				// An invalid value only raises a validation message; it is still stored, so the
				// model can hold text that is not a positive integer.
				if (!DomainClassHelpers.CheckPositiveIntegerFacets(value))
					FoundationMain.Validator.SubmitMessage(this, FoundationMain.ValidatorFactory.CreatePatternConstraintFailedEventArgs(ElementPath, "IngressPriority", value, null));
				// Null is stored as well, and a null priority is then left out of the XML.
				_ingressPriority = value;
			}
		}

		/// <returns>The value of the EthernetPriorityRegeneration.RegeneratedPriority.</returns>
		public string RegeneratedPriority
		{
			get { return _regeneratedPriority; }
			set
			{
				if (!DomainClassHelpers.CheckPositiveIntegerFacets(value))
					FoundationMain.Validator.SubmitMessage(this, FoundationMain.ValidatorFactory.CreatePatternConstraintFailedEventArgs(ElementPath, "RegeneratedPriority", value, null));
				_regeneratedPriority = value;
			}
		}

		#endregion

		#region IAutosarObject implementation

		/// <param name="visitor">The visitor object.</param>
		/// <param name="role">The role of the visited object in the visitor pattern.</param>
		public override void AcceptVisitor(IVisitor visitor, string role = null)
		{
			if (IsDeleted) return;
			visitor.Visit(this, role);
			// The level is raised before children are visited and lowered afterwards, so the depth
			// seen by siblings stays the same.
			visitor.CurrentLevel++;
			// When the depth limit is passed, this object is still visited but its short-name
			// fragments are not.
			if (!(visitor.CurrentLevel > visitor.MaxLevel))
			{
				if (ShortNameFragments.Count > 0)
					ShortNameFragments.AcceptVisitor(visitor, "ShortNameFragments");
			}

			visitor.CurrentLevel--;
		}

		#endregion

		#region TypeDescriptor

		private static ITypeDescriptor _typeDescriptor;

		/// <summary>
		/// The type descriptor instance the AutosarDataTypes.AR4xx.NET.EthernetPriorityRegeneration.EthernetPriorityRegeneration.
		/// </summary>
		public static new ITypeDescriptor TypeDescriptor
		{
			get
			{
				if (_typeDescriptor == null)
				{
					_typeDescriptor = new TypeDescriptor(typeof(EthernetPriorityRegeneration));
					_typeDescriptor.XsdName = "ETHERNET-PRIORITY-REGENERATION";
					_typeDescriptor.QualifiedName = "EthernetPriorityRegeneration";
					_typeDescriptor.Description = "Defines a priority regeneration where the ingressPriority is replaced by regeneratedPriority. The ethernetPriorityRegeneration is optional in case no priority regeneration shall be performed. In case a ethernetPriorityRegeneration is defined it shall have 8 mappings, one for each priority.";
					_typeDescriptor.BaseTypeDescriptor = AutosarReferrableObject.TypeDescriptor;

					_typeDescriptor.LifeCycleStatus = "valid";
					_typeDescriptor.RealizedInterfaceDescriptors.Add(IEthernetPriorityRegenerationHelper.TypeDescriptor);
					_typeDescriptor.RealizedInterfaceDescriptors.Add(IReferrableHelper.TypeDescriptor);
					_typeDescriptor.RealizedInterfaceDescriptors.Add(IAutosarReferrableObjectHelper.TypeDescriptor);
					_typeDescriptor.RealizedInterfaceDescriptors.Add(IAutosarObjectHelper.TypeDescriptor);

					_typeDescriptor.PropertyDescriptors.Add(IEthernetPriorityRegenerationHelper.TypeDescriptor.PropertyDescriptors["IngressPriority"]);
					_typeDescriptor.PropertyDescriptors.Add(IEthernetPriorityRegenerationHelper.TypeDescriptor.PropertyDescriptors["RegeneratedPriority"]);
				}
				return _typeDescriptor;
			}
		}

		/// <summary>
		/// Returns the type descriptor of this instance.
		/// </summary>
		/// <returns>The type descriptor.</returns>
		public override ITypeDescriptor GetTypeDescriptor()
		{
			return TypeDescriptor;
		}

		/// <summary>
		/// Reads the value of the member property with the specified name.
		/// </summary>
		/// <param name="propertyName">Name of the property.</param>
		/// <returns>The value of the given member property.</returns>
		public override object GetPropertyValue(string propertyName, ref bool found)
		{
			var result = base.GetPropertyValue(propertyName, ref found);
			if (found) return result;
			switch (propertyName)
			{
				case "IngressPriority":
					found = true;
					return IngressPriority;
				case "RegeneratedPriority":
					found = true;
					return RegeneratedPriority;
			}
			found = false;
			return null;
		}

		/// <summary>
		/// Writes the value of the member property with the specified name.
		/// </summary>
		/// <param name="propertyName">Name of the property.</param>
		/// <param name="value">The new value for the given member property.</param>
		public override bool SetPropertyValue(string propertyName, object value)
		{
			if (base.SetPropertyValue(propertyName, value)) return true;
			switch (propertyName)
			{
				case "IngressPriority":
					IngressPriority = value as string;
					return true;
				case "RegeneratedPriority":
					RegeneratedPriority = value as string;
					return true;
				default:
					return false;
			}
		}

		/// <param name="objectToBeDeleted">The object to be deleted.</param>
		public override void DeleteChild(IAutosarObjectBase objectToBeDeleted)
		{
			// A non-null target first clears its own children, calling DeleteChild with null, and
			// is then marked deleted, before it is detached here.
			if (!ReferenceEquals(objectToBeDeleted, null))
			{
				objectToBeDeleted.DeleteChild(null);
				objectToBeDeleted.IsDeleted = true;
			}
    
			// A null argument goes to the fragment list, so DeleteChild(null) clears the children
			// instead of throwing.
			if (ReferenceEquals(objectToBeDeleted, null) || ShortNameFragments.Contains(objectToBeDeleted as IShortNameFragment))
			{
				ShortNameFragments.DeleteChild(objectToBeDeleted);
				return;
			}

			// Reached only for a non-null object that is not one of the fragments; by then that
			// object has already been marked deleted.
			throw new ArgumentOutOfRangeException("The object to be deleted is not a child of the given parent.");
		}

		#endregion

		#region AutosarObject implementations

		/// <summary>
		/// Writes the object elements of the current element as XML.
		/// </summary>
		/// <param name="xmlWriter">The selected XmlWriter instance to be written to.</param>
		public override void WriteElementsAsXml(XmlWriter xmlWriter)
		{
			base.WriteElementsAsXml(xmlWriter);
			// Checks the fields, not the properties, and writes elements in a fixed order, ingress
			// first and then regenerated, which the reader expects.
			if (_ingressPriority != null)
			{
				xmlWriter.WriteStartElement("INGRESS-PRIORITY", XmlFormatHelpers.ArNamespaceUrl);
				xmlWriter.WriteString(IngressPriority);
				xmlWriter.WriteEndElement();
			}
			if (_regeneratedPriority != null)
			{
				xmlWriter.WriteStartElement("REGENERATED-PRIORITY", XmlFormatHelpers.ArNamespaceUrl);
				xmlWriter.WriteString(RegeneratedPriority);
				xmlWriter.WriteEndElement();
			}
		}

		/// <summary>
		/// Reads the object elements of the current element from XML.
		/// </summary>
		/// <param name="xmlReader">The selected XmlReader instance to be read from.</param>
		public override void ReadElementsFromXml(XmlReader xmlReader)
		{
			base.ReadElementsFromXml(xmlReader);
			// The reader expects INGRESS-PRIORITY before REGENERATED-PRIORITY; if they come in the
			// other order, the ingress element is not taken here.
			if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "INGRESS-PRIORITY")
			{
				// An empty element such as <INGRESS-PRIORITY/> leaves the value unset; the Read
				// below only moves past it.
				if (!xmlReader.IsEmptyElement)
				{
					xmlReader.Read();
					XmlFormatUtilities.CheckTextNode(xmlReader, this, "INGRESS-PRIORITY");
					// Goes through the property setter, so a value read from XML is checked like
					// one set in code.
					IngressPriority = xmlReader.ReadContentAsString();
				}
				// Moves past the end tag, or past the empty element, so the next check starts on
				// the following node.
				xmlReader.Read();
			}
			if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "REGENERATED-PRIORITY")
			{
				if (!xmlReader.IsEmptyElement)
				{
					xmlReader.Read();
					XmlFormatUtilities.CheckTextNode(xmlReader, this, "REGENERATED-PRIORITY");
					RegeneratedPriority = xmlReader.ReadContentAsString();
				}
				xmlReader.Read();
			}
		}

		#endregion
    } // EthernetPriorityRegeneration
} // torneTec.DomainClasses.Autosar.V4xx.Implementation

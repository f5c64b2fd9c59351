using System;
using System.Xml;
using torneTec.DomainClasses.Autosar.Foundation;
using torneTec.DomainClasses.Autosar.Foundation.Implementation;

namespace torneTec.DomainClasses.Autosar.V4xx.Implementation
{
	/// <summary>
	/// The meta-class allows to configure the PLCA (Physical Layer Collision Avoidance) in case 10-BASE-T1S Ethernet is used and PLCA is enabled on the CouplingPort (PHY).
	/// For further information, refer to the IEEE Std 802.3‐2018 as well as the PLCA reconciliation sublayer (clause 148).
	/// </summary>
	[Serializable]
	public class PlcaProps : AutosarObject, IPlcaProps
	{
		#region component fields

		/// <summary>
		/// Used data for implementation of property PlcaLocalNodeId
		/// </summary>
		private string _plcaLocalNodeId;
		/// <summary>
		/// Used data for implementation of property PlcaMaxBurstCount
		/// </summary>
		private string _plcaMaxBurstCount;
		/// <summary>
		/// Used data for implementation of property PlcaMaxBurstTimer
		/// </summary>
		private string _plcaMaxBurstTimer;
		/// <summary>
		/// Built lazily on the first read of TypeDescriptor and shared by every instance.
		/// </summary>
		private static ITypeDescriptor _typeDescriptor;

		#endregion

		#region constructor(s) / destructor

		/// <summary>
		/// Default constructor.
		/// </summary>
		public PlcaProps() : base()
		{
		}

		/// <summary>
		/// Constructor that assigns the object to a parent AUTOSAR element.
		/// </summary>
		public PlcaProps(IAutosarObjectBase parent) : base(parent)
		{
		}

		#endregion

		#region simple component handling

		/// <summary>
		/// This attribute specifies the local node PLCA ID. Note that the naming of the value originates from the general PLCA reconciliation sublayer (refer to (31.2.7.3 of IEEE Std 802.3-2018)).
		/// </summary>
		public string PlcaLocalNodeId
		{
			get
			{
				return this._plcaLocalNodeId;
			}
			set
			{
				// A value that fails the check is reported to the validator and still stored, so
				// invalid text is kept and written back out.
				if (DomainClassHelpers.CheckPositiveIntegerFacets(value) == false)
				{
					// The message path comes from the nearest referrable ancestor; without one
					// it is just "/.../".
					FoundationMain.Validator.SubmitMessage(this, FoundationMain.ValidatorFactory.CreatePatternConstraintFailedEventArgs(GetAncestor<IAutosarReferrableObject>()?.ElementPath + "/.../", "PlcaLocalNodeId", value, null));
				}
				this._plcaLocalNodeId = value;
			}
		}

		/// <summary>
		/// This attribute specifiy the PLCA Max Burst Count value. Hereby, the value can be used for the plcaMaxBstCnt register of the PHY. Note that the naming of the value originates from the general PLCA control terminology (refer to (30.16.1.1.3 of IEEE Std 802.3-2018)).
		/// </summary>
		public string PlcaMaxBurstCount
		{
			get
			{
				return this._plcaMaxBurstCount;
			}
			set
			{
				if (DomainClassHelpers.CheckPositiveIntegerFacets(value) == false)
				{
					FoundationMain.Validator.SubmitMessage(this, FoundationMain.ValidatorFactory.CreatePatternConstraintFailedEventArgs(GetAncestor<IAutosarReferrableObject>()?.ElementPath + "/.../", "PlcaMaxBurstCount", value, null));
				}
				this._plcaMaxBurstCount = value;
			}
		}

		/// <summary>
		/// This attribute specifies the PLCA Max Burst Timer value. This value can be used for the plcaMaxBstTmr register of the PHY. Note that the naming of the value originates from the general PLCA control terminology (refer to (30.16.1.1.5 of IEEE Std 802.3-2018)).
		/// </summary>
		public string PlcaMaxBurstTimer
		{
			get
			{
				return this._plcaMaxBurstTimer;
			}
			set
			{
				if (DomainClassHelpers.CheckPositiveIntegerFacets(value) == false)
				{
					FoundationMain.Validator.SubmitMessage(this, FoundationMain.ValidatorFactory.CreatePatternConstraintFailedEventArgs(GetAncestor<IAutosarReferrableObject>()?.ElementPath + "/.../", "PlcaMaxBurstTimer", value, null));
				}
				this._plcaMaxBurstTimer = value;
			}
		}

		#endregion

		#region accept visitor

		/// <summary>
		/// Invokes visitor.Visit(this) ...
		/// </summary>
		public override void AcceptVisitor(IVisitor visitor, string role = null)
		{
			if (this.IsDeleted)
			{
				return;
			}
			visitor.Visit(this, role);
		}

		#endregion

		public static new ITypeDescriptor TypeDescriptor
		{
			get
			{
				// Not locked; concurrent first reads may build more than one descriptor.
				if (PlcaProps._typeDescriptor == null)
				{
					PlcaProps._typeDescriptor = new TypeDescriptor(typeof(PlcaProps));
					PlcaProps._typeDescriptor.XsdName = "PLCA-PROPS";
					PlcaProps._typeDescriptor.QualifiedName = "PlcaProps";
					PlcaProps._typeDescriptor.Description = "This meta-class allows to configure the PLCA (Physical Layer Collision Avoidance) in case 10-BASE-T1S Ethernet is used and PLCA is enabled on the CouplingPort (PHY).";
					PlcaProps._typeDescriptor.BaseTypeDescriptor = AutosarObject.TypeDescriptor;
					PlcaProps._typeDescriptor.LifeCycleStatus = "valid";
					PlcaProps._typeDescriptor.RealizedInterfaceDescriptors.Add(IPlcaPropsHelper.TypeDescriptor);
					PlcaProps._typeDescriptor.RealizedInterfaceDescriptors.Add(IAutosarObjectHelper.TypeDescriptor);
					PlcaProps._typeDescriptor.PropertyDescriptors.Add(IPlcaPropsHelper.TypeDescriptor.PropertyDescriptors["PlcaLocalNodeId"]);
					PlcaProps._typeDescriptor.PropertyDescriptors.Add(IPlcaPropsHelper.TypeDescriptor.PropertyDescriptors["PlcaMaxBurstCount"]);
					PlcaProps._typeDescriptor.PropertyDescriptors.Add(IPlcaPropsHelper.TypeDescriptor.PropertyDescriptors["PlcaMaxBurstTimer"]);
				}
				return PlcaProps._typeDescriptor;
			}
		}

		#region reflection mechanism

		public override ITypeDescriptor GetTypeDescriptor()
		{
			return TypeDescriptor;
		}

		/// <summary>
		/// Returns the value of the property with the given name.
		/// </summary>
		/// <param name="propertyName">The name of the property.</param>
		/// <param name="found">The flag signals if the property was found.</param>
		/// <returns>The value of the property or null if not found.</returns>
		public override object GetPropertyValue(string propertyName, ref bool found)
		{
			object returnValue = base.GetPropertyValue(propertyName, ref found);
			if (found)
			{
				return returnValue;
			}
			switch (propertyName)
			{
				case "PlcaLocalNodeId":
					found = true;
					return this.PlcaLocalNodeId;
				case "PlcaMaxBurstCount":
					found = true;
					return this.PlcaMaxBurstCount;
				case "PlcaMaxBurstTimer":
					found = true;
					return this.PlcaMaxBurstTimer;
			}
			found = false;
			return null;
		}

		/// <summary>
		/// Sets the value of the property with the given name.
		/// </summary>
		/// <param name="propertyName">The name of the property.</param>
		/// <param name="value">The value to set.</param>
		/// <returns>Value signals if the property was found.</returns>
		public override bool SetPropertyValue(string propertyName, object value)
		{
			if (base.SetPropertyValue(propertyName, value))
			{
				return true;
			}
			switch (propertyName)
			{
				case "PlcaLocalNodeId":
					// A non-string value turns into null, and the setter still runs the integer
					// check on it.
					this.PlcaLocalNodeId = value as String;
					return true;
				case "PlcaMaxBurstCount":
					this.PlcaMaxBurstCount = value as String;
					return true;
				case "PlcaMaxBurstTimer":
					this.PlcaMaxBurstTimer = value as String;
					return true;
			}
			return false;
		}

		#endregion

		#region xml format

		/// <summary>
		/// Writes the elements of the current object to XML.
		/// </summary>
		/// <param name="xmlWriter">The XML writer.</param>
		public override void WriteElementsAsXml(XmlWriter xmlWriter)
		{
			base.WriteElementsAsXml(xmlWriter);
			// The backing field is tested directly, so a property that was never set writes no
			// element at all.
			if (this._plcaLocalNodeId != null)
			{
				xmlWriter.WriteStartElement("PLCA-LOCAL-NODE-ID", XmlFormatHelpers.ArNamespaceUrl);
				xmlWriter.WriteString(this.PlcaLocalNodeId);
				xmlWriter.WriteEndElement();
			}
			if (this._plcaMaxBurstCount != null)
			{
				xmlWriter.WriteStartElement("PLCA-MAX-BURST-COUNT", XmlFormatHelpers.ArNamespaceUrl);
				xmlWriter.WriteString(this.PlcaMaxBurstCount);
				xmlWriter.WriteEndElement();
			}
			if (this._plcaMaxBurstTimer != null)
			{
				xmlWriter.WriteStartElement("PLCA-MAX-BURST-TIMER", XmlFormatHelpers.ArNamespaceUrl);
				xmlWriter.WriteString(this.PlcaMaxBurstTimer);
				xmlWriter.WriteEndElement();
			}
		}

		/// <summary>
		/// Reads the elements of the current object from XML.
		/// </summary>
		/// <param name="xmlReader">The XML reader.</param>
		public override void ReadElementsFromXml(XmlReader xmlReader)
		{
			base.ReadElementsFromXml(xmlReader);
			// The elements are checked in a fixed order, and each test sees the node the previous
			// step left the reader on, so the order must match the order they are written in.
			if ((xmlReader.NodeType == XmlNodeType.Element) && (xmlReader.LocalName == "PLCA-LOCAL-NODE-ID"))
			{
				// An empty element sets no value, so the property keeps what it held before.
				if (!xmlReader.IsEmptyElement)
				{
					xmlReader.Read();
					// The reader is now on the content, and the check confirms that it is a text
					// node before it is read.
					XmlFormatUtilities.CheckTextNode(xmlReader, this, "PLCA-LOCAL-NODE-ID");
					this.PlcaLocalNodeId = xmlReader.ReadContentAsString();
				}
				// Moves past the end tag, or past the self-closing element, so the next test
				// starts on the following sibling.
				xmlReader.Read();
			}
			if ((xmlReader.NodeType == XmlNodeType.Element) && (xmlReader.LocalName == "PLCA-MAX-BURST-COUNT"))
			{
				if (!xmlReader.IsEmptyElement)
				{
					xmlReader.Read();
					XmlFormatUtilities.CheckTextNode(xmlReader, this, "PLCA-MAX-BURST-COUNT");
					this.PlcaMaxBurstCount = xmlReader.ReadContentAsString();
				}
				xmlReader.Read();
			}
			if ((xmlReader.NodeType == XmlNodeType.Element) && (xmlReader.LocalName == "PLCA-MAX-BURST-TIMER"))
			{
				if (!xmlReader.IsEmptyElement)
				{
					xmlReader.Read();
					XmlFormatUtilities.CheckTextNode(xmlReader, this, "PLCA-MAX-BURST-TIMER");
					this.PlcaMaxBurstTimer = xmlReader.ReadContentAsString();
				}
				xmlReader.Read();
			}
		}

		#endregion
	}
}

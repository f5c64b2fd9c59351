using torneTec.DomainClasses.Autosar.Foundation;
using torneTec.DomainClasses.Autosar.Foundation.Implementation;
using System.Xml;

namespace torneTec.DomainClasses.Autosar.V4xx.Implementation
{
	/// <summary>
	/// Holds the IPv6 fragmentation and reassembly settings. The counts and sizes are kept as
	/// strings so that invalid text can be loaded, reported and written back unchanged. The timeout
	/// is an optional double tracked by a separate presence flag.
	/// </summary>
	public class Ipv6FragmentationProps : AutosarObject, IIpv6FragmentationProps
	{
		#region Fields

		/// <summary>
		/// Field for the DomainProperty <see cref="TcpIpIpReassemblyBufferCount"/>
		/// </summary>
		private string _tcpIpIpReassemblyBufferCount;

		/// <summary>
		/// Field for the DomainProperty <see cref="TcpIpIpReassemblyBufferSize"/>
		/// </summary>
		private string _tcpIpIpReassemblyBufferSize;

		/// <summary>
		/// Field for the DomainProperty <see cref="TcpIpIpReassemblySegmentCount"/>
		/// </summary>
		private string _tcpIpIpReassemblySegmentCount;

		/// <summary>
		/// Field for the DomainProperty <see cref="TcpIpIpReassemblyTimeout"/>
		/// </summary>
		private double _tcpIpIpReassemblyTimeout;

		/// <summary>
		/// Field for the backing field of optional DomainProperty <see cref="TcpIpIpReassemblyTimeout"/>
		/// </summary>
		private bool _hasTcpIpIpReassemblyTimeout;

		/// <summary>
		/// Field for the DomainProperty <see cref="TcpIpIpTxFragmentBufferCount"/>
		/// </summary>
		private string _tcpIpIpTxFragmentBufferCount;

		/// <summary>
		/// Field for the DomainProperty <see cref="TcpIpIpTxFragmentBufferSize"/>
		/// </summary>
		private string _tcpIpIpTxFragmentBufferSize;

		/// <summary>
		/// The static meta type descriptor of the domain class
		/// </summary>
		private static ITypeDescriptor _typeDescriptor;

		#endregion // Fields

		#region Construction

		/// <summary>
		/// Public Constructor for class Ipv6FragmentationProps.
		/// </summary>
		public Ipv6FragmentationProps()
			: base()
		{
		}

		/// <summary>
		/// Constructor for the deserialization of objects (e.g. by WCF over Nettcp channel). Assignes the object to its parent.
		/// </summary>
		public Ipv6FragmentationProps(IAutosarObjectBase parent)
			: base(parent)
		{
		}

		#endregion // Construction

		#region Methods of IIpv6FragmentationProps

		#region Methods of IIpv6FragmentationProps DomainProperty TcpIpIpReassemblyBufferCount

		/// <summary>
		/// Get DomainProperty TcpIpIpReassemblyBufferCount <br/>
		/// Lower multiplicity = 1, upper multiplicity = 1 <br/>
		/// Is required: = True <br/>
		/// Is orderable: = False <br/>
		/// Is ordered: = False <br/>
		/// Is read only: = False
		/// </summary>
		/// <remarks>
		/// Specifies number of buffers for IP fragment reassembly
		/// </remarks>
		public string TcpIpIpReassemblyBufferCount
		{
			get
			{
				return _tcpIpIpReassemblyBufferCount;
			}
			set
			{
				// A value that fails the positive-integer check is only reported to the validator
				// and is stored anyway, so callers cannot assume the field holds a valid number. A
				// null value is also handed to the check.
				if (!DomainClassHelpers.CheckPositiveIntegerFacets(value))
				{
					// The message path comes from the nearest referrable ancestor; without one
					// it is just "/.../".
					FoundationMain.Validator.SubmitMessage(this, FoundationMain.ValidatorFactory.CreatePatternConstraintFailedEventArgs(GetAncestor<IAutosarReferrableObject>()?.ElementPath + "/.../", "TcpIpIpReassemblyBufferCount", value));
				}
				_tcpIpIpReassemblyBufferCount = value;
			}
		}

		#endregion // Methods of IIpv6FragmentationProps DomainProperty TcpIpIpReassemblyBufferCount

		#region Methods of IIpv6FragmentationProps DomainProperty TcpIpIpReassemblyBufferSize

		/// <summary>
		/// Get DomainProperty TcpIpIpReassemblyBufferSize <br/>
		/// Lower multiplicity = 1, upper multiplicity = 1 <br/>
		/// Is required: = True <br/>
		/// Is orderable: = False <br/>
		/// Is ordered: = False <br/>
		/// Is read only: = False
		/// </summary>
		/// <remarks>
		/// Specifies size of buffers for IP fragment reassembly
		/// </remarks>
		public string TcpIpIpReassemblyBufferSize
		{
			get
			{
				return _tcpIpIpReassemblyBufferSize;
			}
			set
			{
				if (!DomainClassHelpers.CheckPositiveIntegerFacets(value))
				{
					FoundationMain.Validator.SubmitMessage(this, FoundationMain.ValidatorFactory.CreatePatternConstraintFailedEventArgs(GetAncestor<IAutosarReferrableObject>()?.ElementPath + "/.../", "TcpIpIpReassemblyBufferSize", value));
				}
				_tcpIpIpReassemblyBufferSize = value;
			}
		}

		#endregion // Methods of IIpv6FragmentationProps DomainProperty TcpIpIpReassemblyBufferSize

		#region Methods of IIpv6FragmentationProps DomainProperty TcpIpIpReassemblySegmentCount

		/// <summary>
		/// Get DomainProperty TcpIpIpReassemblySegmentCount <br/>
		/// Lower multiplicity = 1, upper multiplicity = 1 <br/>
		/// Is required: = True <br/>
		/// Is orderable: = False <br/>
		/// Is ordered: = False <br/>
		/// Is read only: = False
		/// </summary>
		public string TcpIpIpReassemblySegmentCount
		{
			get
			{
				return _tcpIpIpReassemblySegmentCount;
			}
			set
			{
				if (!DomainClassHelpers.CheckPositiveIntegerFacets(value))
				{
					FoundationMain.Validator.SubmitMessage(this, FoundationMain.ValidatorFactory.CreatePatternConstraintFailedEventArgs(GetAncestor<IAutosarReferrableObject>()?.ElementPath + "/.../", "TcpIpIpReassemblySegmentCount", value));
				}
				_tcpIpIpReassemblySegmentCount = value;
			}
		}

		#endregion // Methods of IIpv6FragmentationProps DomainProperty TcpIpIpReassemblySegmentCount

		#region Methods of IIpv6FragmentationProps DomainProperty TcpIpIpReassemblyTimeout

		/// <summary>
		/// Get DomainProperty TcpIpIpReassemblyTimeout <br/>
		/// Lower multiplicity = 0, upper multiplicity = 1 <br/>
		/// Is required: = False <br/>
		/// Is orderable: = False <br/>
		/// Is ordered: = False <br/>
		/// Is read only: = False
		/// </summary>
		/// <remarks>
		/// Specifies timeout in seconds for IP fragment reassembly
		/// </remarks>
		public double TcpIpIpReassemblyTimeout
		{
			get
			{
				// The optional timeout has no sentinel value, so reading it before it is set
				// throws instead of returning 0. Callers should test HasTcpIpIpReassemblyTimeout
				// first.
				if (!HasTcpIpIpReassemblyTimeout)
					throw new AutosarPropertyValueNotSetException("Getter for optional property 'Ipv6FragmentationProps.TcpIpIpReassemblyTimeout' failed. A value must be assigned first.");
				return _tcpIpIpReassemblyTimeout;
			}
			set
			{
				_tcpIpIpReassemblyTimeout = value;
				// Assigning any value, including 0 or NaN, marks the timeout as present. Setting
				// HasTcpIpIpReassemblyTimeout to false is the only way to clear it, and the old
				// double stays in the field.
				HasTcpIpIpReassemblyTimeout = true;
			}
		}

		/// <summary>
		/// Get DomainProperty TcpIpIpReassemblyTimeout <br/>
		/// This property indicates if optional DomainProperty <see cref="Ipv6FragmentationProps.TcpIpIpReassemblyTimeout" /> is set. <br/>
		/// </summary>
		public bool HasTcpIpIpReassemblyTimeout
		{
			get
			{
				return _hasTcpIpIpReassemblyTimeout;
			}
			set
			{
				_hasTcpIpIpReassemblyTimeout = value;
			}
		}

		#endregion // Methods of IIpv6FragmentationProps DomainProperty TcpIpIpReassemblyTimeout

		#region Methods of IIpv6FragmentationProps DomainProperty TcpIpIpTxFragmentBufferCount

		/// <summary>
		/// Get DomainProperty TcpIpIpTxFragmentBufferCount <br/>
		/// Lower multiplicity = 1, upper multiplicity = 1 <br/>
		/// Is required: = True <br/>
		/// Is orderable: = False <br/>
		/// Is ordered: = False <br/>
		/// Is read only: = False
		/// </summary>
		/// <remarks>
		/// Specifies number of buffers for packet scheduling
		/// </remarks>
		public string TcpIpIpTxFragmentBufferCount
		{
			get
			{
				return _tcpIpIpTxFragmentBufferCount;
			}
			set
			{
				if (!DomainClassHelpers.CheckPositiveIntegerFacets(value))
				{
					FoundationMain.Validator.SubmitMessage(this, FoundationMain.ValidatorFactory.CreatePatternConstraintFailedEventArgs(GetAncestor<IAutosarReferrableObject>()?.ElementPath + "/.../", "TcpIpIpTxFragmentBufferCount", value));
				}
				_tcpIpIpTxFragmentBufferCount = value;
			}
		}

		#endregion // Methods of IIpv6FragmentationProps DomainProperty TcpIpIpTxFragmentBufferCount

		#region Methods of IIpv6FragmentationProps DomainProperty TcpIpIpTxFragmentBufferSize

		/// <summary>
		/// Get DomainProperty TcpIpIpTxFragmentBufferSize <br/>
		/// Lower multiplicity = 1, upper multiplicity = 1 <br/>
		/// Is required: = True <br/>
		/// Is orderable: = False <br/>
		/// Is ordered: = False <br/>
		/// Is read only: = False
		/// </summary>
		public string TcpIpIpTxFragmentBufferSize
		{
			get
			{
				return _tcpIpIpTxFragmentBufferSize;
			}
			set
			{
				if (!DomainClassHelpers.CheckPositiveIntegerFacets(value))
				{
					FoundationMain.Validator.SubmitMessage(this, FoundationMain.ValidatorFactory.CreatePatternConstraintFailedEventArgs(GetAncestor<IAutosarReferrableObject>()?.ElementPath + "/.../", "TcpIpIpTxFragmentBufferSize", value));
				}
				_tcpIpIpTxFragmentBufferSize = value;
			}
		}

		#endregion // Methods of IIpv6FragmentationProps DomainProperty TcpIpIpTxFragmentBufferSize

		#endregion // Methods of IIpv6FragmentationProps

		#region Methods of AUTOSAR-Visitable metaclasses

		/// <summary>
		/// Accept of the visitor.
		/// </summary>
		/// <param name="visitor">The reference of the visitor which traverses the object graph. </param>
		/// <param name="role">The AUTOSAR name of the passed parent/super object.</param>
		public override void AcceptVisitor(IVisitor visitor, string role = null)
		{
			// Deleted objects are skipped entirely, so visitors never see them or anything they
			// contain.
			if (IsDeleted)
			{
				return;
			}
			visitor.Visit<Ipv6FragmentationProps>(this, role);
		}

		#endregion // Methods of AUTOSAR-Visitable metaclasses

		#region Methods for DomainType

		/// <summary>
		/// Provides access to all DomainProperties specific for the type using Reflection.
		/// </summary>
		public static ITypeDescriptor TypeDescriptor
		{
			get
			{
				// The descriptor is built lazily without locking. Two threads entering at once can
				// each build one, and the last assignment wins. The property descriptors are
				// borrowed from the interface helper's descriptor, so the names used here must
				// match the keys it defines.
				if (_typeDescriptor == null)
				{
					_typeDescriptor = new TypeDescriptor(typeof(Ipv6FragmentationProps));
					_typeDescriptor.XsdName = @"IPV-6-FRAGMENTATION-PROPS";
					_typeDescriptor.QualifiedName = @"Ipv6FragmentationProps";
					_typeDescriptor.Description = @"This meta-class specifies the configuration options for IPv6 packet fragmentation/reassembly.";
					_typeDescriptor.BaseTypeDescriptor = AutosarObject.TypeDescriptor;
					_typeDescriptor.LifeCycleStatus = @"valid";
					_typeDescriptor.RealizedInterfaceDescriptors.Add(IIpv6FragmentationPropsHelper.TypeDescriptor);
					_typeDescriptor.RealizedInterfaceDescriptors.Add(IAutosarObjectHelper.TypeDescriptor);
					_typeDescriptor.PropertyDescriptors.Add(IIpv6FragmentationPropsHelper.TypeDescriptor.PropertyDescriptors["TcpIpIpReassemblyBufferCount"]);
					_typeDescriptor.PropertyDescriptors.Add(IIpv6FragmentationPropsHelper.TypeDescriptor.PropertyDescriptors["TcpIpIpReassemblyBufferSize"]);
					_typeDescriptor.PropertyDescriptors.Add(IIpv6FragmentationPropsHelper.TypeDescriptor.PropertyDescriptors["TcpIpIpReassemblySegmentCount"]);
					_typeDescriptor.PropertyDescriptors.Add(IIpv6FragmentationPropsHelper.TypeDescriptor.PropertyDescriptors["TcpIpIpReassemblyTimeout"]);
					_typeDescriptor.PropertyDescriptors.Add(IIpv6FragmentationPropsHelper.TypeDescriptor.PropertyDescriptors["TcpIpIpTxFragmentBufferCount"]);
					_typeDescriptor.PropertyDescriptors.Add(IIpv6FragmentationPropsHelper.TypeDescriptor.PropertyDescriptors["TcpIpIpTxFragmentBufferSize"]);
				}
				return _typeDescriptor;
			}
		}

		/// <summary>
		/// Returns the meta type descriptor of the domain class.
		/// </summary>
		/// <returns>Returns the meta type descriptor</returns>
		public override ITypeDescriptor GetTypeDescriptor()
		{
			return TypeDescriptor;
		}

		/// <summary>
		/// Gets the value of the property with the specified property name. <br/>
		/// Please note, that the value of attributes have to be boxed.
		/// </summary>
		/// <param name="propertyName">The name of the property which value should be returned.</param>
		/// <param name="found">A reference variable which indicates whether the property with the specified name was found.</param>
		/// <returns>Returns the property value</returns>
		public override object GetPropertyValue(string propertyName, ref bool found)
		{
			// The base lookup runs first, so a base property with the same name would hide one of
			// these. The 'found' flag is overwritten on every path.
			object retValue = base.GetPropertyValue(propertyName, ref found);
			if (found)
			{
				return retValue;
			}
			if (propertyName == "TcpIpIpReassemblyBufferCount")
			{
				found = true;
				return TcpIpIpReassemblyBufferCount;
			}
			if (propertyName == "TcpIpIpReassemblyBufferSize")
			{
				found = true;
				return TcpIpIpReassemblyBufferSize;
			}
			if (propertyName == "TcpIpIpReassemblySegmentCount")
			{
				found = true;
				return TcpIpIpReassemblySegmentCount;
			}
			if (propertyName == "TcpIpIpReassemblyTimeout")
			{
				found = true;
				// The Has flag is checked before the getter, so an unset timeout comes back as
				// null instead of throwing. The value is boxed to match the attribute boxing rule
				// stated above.
				return HasTcpIpIpReassemblyTimeout ? (object)TcpIpIpReassemblyTimeout : null;
			}
			if (propertyName == "TcpIpIpTxFragmentBufferCount")
			{
				found = true;
				return TcpIpIpTxFragmentBufferCount;
			}
			if (propertyName == "TcpIpIpTxFragmentBufferSize")
			{
				found = true;
				return TcpIpIpTxFragmentBufferSize;
			}
			// An unknown name is reported through 'found' rather than an exception, and null is
			// returned.
			found = false;
			return null;
		}

		/// <summary>
		/// Sets the value for the property with the given name. <br/>
		/// Please note, that the value of attributes have to be boxed.
		/// </summary>
		/// <param name="propertyName">The name of the property which value should be set.</param>
		/// <param name="value">The new value for the property.</param>
		/// <returns>Returns <c>True</c> if the Property could be found and set. Otherwiese returns <c>False</c>.</returns>
		public override bool SetPropertyValue(string propertyName, object value)
		{
			// Base properties take precedence: a name the base class accepts never reaches the
			// checks below.
			if (base.SetPropertyValue(propertyName, value))
			{
				return true;
			}
			if (propertyName == "TcpIpIpReassemblyBufferCount")
			{
				// The 'as' cast turns a value that is not a string into null without throwing.
				// That null then goes through the setter's check and clears the field, which drops
				// the element from the XML output.
				TcpIpIpReassemblyBufferCount = value as string;
				return true;
			}
			if (propertyName == "TcpIpIpReassemblyBufferSize")
			{
				TcpIpIpReassemblyBufferSize = value as string;
				return true;
			}
			if (propertyName == "TcpIpIpReassemblySegmentCount")
			{
				TcpIpIpReassemblySegmentCount = value as string;
				return true;
			}
			if (propertyName == "TcpIpIpReassemblyTimeout")
			{
				// A null value unsets the optional timeout. Any non-null value must be a boxed
				// double, because the cast throws InvalidCastException on other types such as an
				// int or a string.
				if (value == null)
				{
					HasTcpIpIpReassemblyTimeout = false;
				}
				else
				{
					TcpIpIpReassemblyTimeout = (double)value;
				}
				return true;
			}
			if (propertyName == "TcpIpIpTxFragmentBufferCount")
			{
				TcpIpIpTxFragmentBufferCount = value as string;
				return true;
			}
			if (propertyName == "TcpIpIpTxFragmentBufferSize")
			{
				TcpIpIpTxFragmentBufferSize = value as string;
				return true;
			}
			return false;
		}

		/// <summary> Writes the object to the passed XmlWriter.
		/// </summary>
		/// <param name="xmlWriter">The XmlWriter to which the XML representation of the object is written.</param>
		public override void WriteElementsAsXml(XmlWriter xmlWriter)
		{
			// The base elements are written first so the output keeps the element order that
			// ReadElementsFromXml expects. A required string property that is still null is simply
			// omitted, and no error is raised here.
			base.WriteElementsAsXml(xmlWriter);
			if (_tcpIpIpReassemblyBufferCount != null)
			{
				xmlWriter.WriteStartElement(@"TCP-IP-IP-REASSEMBLY-BUFFER-COUNT", XmlFormatHelpers.ArNamespaceUrl);
				xmlWriter.WriteString(TcpIpIpReassemblyBufferCount);
				xmlWriter.WriteEndElement();
			}
			if (_tcpIpIpReassemblyBufferSize != null)
			{
				xmlWriter.WriteStartElement(@"TCP-IP-IP-REASSEMBLY-BUFFER-SIZE", XmlFormatHelpers.ArNamespaceUrl);
				xmlWriter.WriteString(TcpIpIpReassemblyBufferSize);
				xmlWriter.WriteEndElement();
			}
			if (_tcpIpIpReassemblySegmentCount != null)
			{
				xmlWriter.WriteStartElement(@"TCP-IP-IP-REASSEMBLY-SEGMENT-COUNT", XmlFormatHelpers.ArNamespaceUrl);
				xmlWriter.WriteString(TcpIpIpReassemblySegmentCount);
				xmlWriter.WriteEndElement();
			}
			// The timeout is written only when it has been assigned, not when its value is
			// nonzero. A timeout of 0.0 that was set explicitly therefore still round-trips.
			if (HasTcpIpIpReassemblyTimeout)
			{
				xmlWriter.WriteStartElement(@"TCP-IP-IP-REASSEMBLY-TIMEOUT", XmlFormatHelpers.ArNamespaceUrl);
				// Float64ToString gives the text form that ReadContentAsDouble parses back on
				// read.
				xmlWriter.WriteString(DomainClassHelpers.Float64ToString(TcpIpIpReassemblyTimeout));
				xmlWriter.WriteEndElement();
			}
			if (_tcpIpIpTxFragmentBufferCount != null)
			{
				xmlWriter.WriteStartElement(@"TCP-IP-IP-TX-FRAGMENT-BUFFER-COUNT", XmlFormatHelpers.ArNamespaceUrl);
				xmlWriter.WriteString(TcpIpIpTxFragmentBufferCount);
				xmlWriter.WriteEndElement();
			}
			if (_tcpIpIpTxFragmentBufferSize != null)
			{
				xmlWriter.WriteStartElement(@"TCP-IP-IP-TX-FRAGMENT-BUFFER-SIZE", XmlFormatHelpers.ArNamespaceUrl);
				xmlWriter.WriteString(TcpIpIpTxFragmentBufferSize);
				xmlWriter.WriteEndElement();
			}
		}

		/// <summary>
		/// Read the contents of composite references as Xml.
		/// The reader must be on the element of this composite object.
		/// </summary>
		/// <param name="xmlReader">The Xml reader to be used.</param>
		public override void ReadElementsFromXml(XmlReader xmlReader)
		{
			// The base class reads its own elements first and must leave the reader on the first
			// element of this type. Moving this call would make every LocalName check below see
			// the wrong node.
			base.ReadElementsFromXml(xmlReader);
			// Elements are read strictly in the order WriteElementsAsXml emits them, one pass with
			// no loop. A known element that appears out of order is not matched here and is left
			// for the caller to handle. Each block expects the reader to sit on that element's
			// start tag.
			if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == @"TCP-IP-IP-REASSEMBLY-BUFFER-COUNT")
			{
				if (!xmlReader.IsEmptyElement)
				{
					xmlReader.Read();
					XmlFormatUtilities.CheckTextNode(xmlReader, this, @"TCP-IP-IP-REASSEMBLY-BUFFER-COUNT");
					// ReadContentAsString leaves the reader on the end tag, and the Read below
					// steps past it. For an empty element that same Read skips the self-closing
					// tag, so the property stays unset and keeps its null.
					TcpIpIpReassemblyBufferCount = xmlReader.ReadContentAsString();
				}
				xmlReader.Read();
			}
			if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == @"TCP-IP-IP-REASSEMBLY-BUFFER-SIZE")
			{
				if (!xmlReader.IsEmptyElement)
				{
					xmlReader.Read();
					XmlFormatUtilities.CheckTextNode(xmlReader, this, @"TCP-IP-IP-REASSEMBLY-BUFFER-SIZE");
					TcpIpIpReassemblyBufferSize = xmlReader.ReadContentAsString();
				}
				xmlReader.Read();
			}
			if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == @"TCP-IP-IP-REASSEMBLY-SEGMENT-COUNT")
			{
				if (!xmlReader.IsEmptyElement)
				{
					xmlReader.Read();
					XmlFormatUtilities.CheckTextNode(xmlReader, this, @"TCP-IP-IP-REASSEMBLY-SEGMENT-COUNT");
					TcpIpIpReassemblySegmentCount = xmlReader.ReadContentAsString();
				}
				xmlReader.Read();
			}
			if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == @"TCP-IP-IP-REASSEMBLY-TIMEOUT")
			{
				if (!xmlReader.IsEmptyElement)
				{
					xmlReader.Read();
					XmlFormatUtilities.CheckTextNode(xmlReader, this, @"TCP-IP-IP-REASSEMBLY-TIMEOUT");
					// ReadContentAsDouble throws on text that is not a valid xs:double, so a
					// malformed timeout aborts the read. The string properties instead take any
					// text and only report it through the validator. Going through the property
					// setter here also sets HasTcpIpIpReassemblyTimeout.
					TcpIpIpReassemblyTimeout = xmlReader.ReadContentAsDouble();
				}
				xmlReader.Read();
			}
			if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == @"TCP-IP-IP-TX-FRAGMENT-BUFFER-COUNT")
			{
				if (!xmlReader.IsEmptyElement)
				{
					xmlReader.Read();
					XmlFormatUtilities.CheckTextNode(xmlReader, this, @"TCP-IP-IP-TX-FRAGMENT-BUFFER-COUNT");
					TcpIpIpTxFragmentBufferCount = xmlReader.ReadContentAsString();
				}
				xmlReader.Read();
			}
			if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == @"TCP-IP-IP-TX-FRAGMENT-BUFFER-SIZE")
			{
				if (!xmlReader.IsEmptyElement)
				{
					xmlReader.Read();
					XmlFormatUtilities.CheckTextNode(xmlReader, this, @"TCP-IP-IP-TX-FRAGMENT-BUFFER-SIZE");
					TcpIpIpTxFragmentBufferSize = xmlReader.ReadContentAsString();
				}
				xmlReader.Read();
			}
		}

		#endregion // Methods for DomainType
	}
}

// ReSharper disable All
using System;
using System.Xml;
using torneTec.DomainClasses.Autosar.Foundation;
using torneTec.DomainClasses.Autosar.Foundation.Implementation;
namespace torneTec.DomainClasses.Autosar.V4xx.Implementation
{
	#region Main class EthGlobalTimeManagedCouplingPort
	/// <summary>
	/// <para>Specifies a CouplingPort which is managed by an Ethernet Global Time Domain.</para>
	/// <tags>atp.Status=valid</tags>
	/// </summary>
	public class EthGlobalTimeManagedCouplingPort :
	AutosarObject,
		IEthGlobalTimeManagedCouplingPort
	{
	#region Constructors
		/// <summary>
		/// Creates a port with no parent given; the other constructor hands a parent to the base
		/// class.
		/// </summary>
		public EthGlobalTimeManagedCouplingPort()
		{
		}

		public EthGlobalTimeManagedCouplingPort(IAutosarObjectBase parent)
			: base(parent)
		{
		}
    #endregion Constructors

		#region Property couplingPortRef
		/// <summary>
		/// Created on first read with this object as owner, so it is never null once read and the
		/// null checks in AcceptVisitor and WriteElementsAsXml always pass; merely reading it, as
		/// those methods do, creates it. There is no setter, and SetPropertyValue refuses this
		/// name.
		/// </summary>
		public ICouplingPortObjectRef CouplingPortRef
		{
			get
			{
				if (_couplingPortRef == null)
				{
					_couplingPortRef = new CouplingPortObjectRef(this);
				}
				return _couplingPortRef;
			}
		}

        private ICouplingPortObjectRef _couplingPortRef;
		#endregion

		#region Property globalTimePortRole
		/// <summary>
		/// Optional value: the getter throws AutosarPropertyValueNotSetException until a value is
		/// assigned, and assigning also sets HasGlobalTimePortRole. Callers that may meet an unset
		/// value should test the flag first or use GetPropertyValue, which returns null instead of
		/// throwing.
		/// </summary>
		public GlobalTimePortRoleEnum GlobalTimePortRole
		{
			get
			{
				if (!HasGlobalTimePortRole)
				{
					throw new AutosarPropertyValueNotSetException("Getter for optional property 'EthGlobalTimeManagedCouplingPort.GlobalTimePortRole' failed. A value must be assigned first.");
				}
				return _globalTimePortRole;
			}
			set
			{
			    _globalTimePortRole = value;
				HasGlobalTimePortRole = true;
			}
		}

		/// <summary>
		/// Setting this to false marks the role unset without clearing the stored value, so the
		/// getter throws again and WriteElementsAsXml omits the element. Setting it to true by hand
		/// exposes whatever was stored, which is the enum default if nothing was ever assigned.
		/// </summary>
		public bool HasGlobalTimePortRole
		{
			get
			{
				return _hasGlobalTimePortRole;
			}
			set
			{
				_hasGlobalTimePortRole = value;
			}
		}

        private GlobalTimePortRoleEnum _globalTimePortRole;
        private bool _hasGlobalTimePortRole;

		#endregion

		#region Property globalTimeTxPeriod
		/// <summary>
		/// Follows the same optional pattern as GlobalTimePortRole, guarded by
		/// HasGlobalTimeTxPeriod; no range is checked, so zero or negative values are kept and
		/// written.
		/// </summary>
		public double GlobalTimeTxPeriod
		{
			get
			{
				if (!HasGlobalTimeTxPeriod)
				{
					throw new AutosarPropertyValueNotSetException("Getter for optional property 'EthGlobalTimeManagedCouplingPort.GlobalTimeTxPeriod' failed. A value must be assigned first.");
				}
				return _globalTimeTxPeriod;
			}
			set
			{
			    _globalTimeTxPeriod = value;
				HasGlobalTimeTxPeriod = true;
			}
		}

		public bool HasGlobalTimeTxPeriod
		{
			get
			{
				return _hasGlobalTimeTxPeriod;
			}
			set
			{
				_hasGlobalTimeTxPeriod = value;
			}
		}

        private double _globalTimeTxPeriod;
        private bool _hasGlobalTimeTxPeriod;

		#endregion

		#region Property pdelayLatencyThreshold
		/// <summary>
		/// Same optional pattern: the getter throws until a value is set, and the setter raises
		/// HasPdelayLatencyThreshold.
		/// </summary>
		public double PdelayLatencyThreshold
		{
			get
			{
				if (!HasPdelayLatencyThreshold)
				{
					throw new AutosarPropertyValueNotSetException("Getter for optional property 'EthGlobalTimeManagedCouplingPort.PdelayLatencyThreshold' failed. A value must be assigned first.");
				}
				return _pdelayLatencyThreshold;
			}
			set
			{
			    _pdelayLatencyThreshold = value;
				HasPdelayLatencyThreshold = true;
			}
		}

		public bool HasPdelayLatencyThreshold
		{
			get
			{
				return _hasPdelayLatencyThreshold;
			}
			set
			{
				_hasPdelayLatencyThreshold = value;
			}
		}

        private double _pdelayLatencyThreshold;
        private bool _hasPdelayLatencyThreshold;

		#endregion

		#region Property pdelayRequestPeriod
		/// <summary>
		/// Same optional pattern, guarded by HasPdelayRequestPeriod.
		/// </summary>
		public double PdelayRequestPeriod
		{
			get
			{
				if (!HasPdelayRequestPeriod)
				{
					throw new AutosarPropertyValueNotSetException("Getter for optional property 'EthGlobalTimeManagedCouplingPort.PdelayRequestPeriod' failed. A value must be assigned first.");
				}
				return _pdelayRequestPeriod;
			}
			set
			{
			    _pdelayRequestPeriod = value;
				HasPdelayRequestPeriod = true;
			}
		}

		public bool HasPdelayRequestPeriod
		{
			get
			{
				return _hasPdelayRequestPeriod;
			}
			set
			{
				_hasPdelayRequestPeriod = value;
			}
		}

        private double _pdelayRequestPeriod;
        private bool _hasPdelayRequestPeriod;

		#endregion

		#region Property pdelayRespAndRespFollowUpTimeout
		/// <summary>
		/// Same optional pattern, guarded by HasPdelayRespAndRespFollowUpTimeout.
		/// </summary>
		public double PdelayRespAndRespFollowUpTimeout
		{
			get
			{
				if (!HasPdelayRespAndRespFollowUpTimeout)
				{
					throw new AutosarPropertyValueNotSetException("Getter for optional property 'EthGlobalTimeManagedCouplingPort.PdelayRespAndRespFollowUpTimeout' failed. A value must be assigned first.");
				}
				return _pdelayRespAndRespFollowUpTimeout;
			}
			set
			{
			    _pdelayRespAndRespFollowUpTimeout = value;
				HasPdelayRespAndRespFollowUpTimeout = true;
			}
		}

		public bool HasPdelayRespAndRespFollowUpTimeout
		{
			get
			{
				return _hasPdelayRespAndRespFollowUpTimeout;
			}
			set
			{
				_hasPdelayRespAndRespFollowUpTimeout = value;
			}
		}

        private double _pdelayRespAndRespFollowUpTimeout;
        private bool _hasPdelayRespAndRespFollowUpTimeout;

		#endregion

		#region Property pdelayResponseEnabled
		/// <summary>
		/// Unlike the other values this is a plain string, with null meaning unset. The setter
		/// checks it against the boolean facets and, on failure, submits a pattern-constraint
		/// message to the validator but stores the value anyway, so a bad value is reported rather
		/// than rejected and is still written to XML.
		/// </summary>
		public string PdelayResponseEnabled
		{
			get
			{
				return _pdelayResponseEnabled;
			}
			set
			{
			    if (!DomainClassHelpers.CheckBooleanFacets(value))
			    {
			        // The location reported is the element path of the nearest referrable ancestor
			        // followed by /.../; with no such ancestor the ?. yields null and the text is
			        // just /.../.
			        FoundationMain.Validator.SubmitMessage(this, FoundationMain.ValidatorFactory.CreatePatternConstraintFailedEventArgs((GetAncestor<IAutosarReferrableObject>())?.ElementPath + "/.../", "PdelayResponseEnabled", value));
			    }
                _pdelayResponseEnabled = value;
			}
		}

        private string _pdelayResponseEnabled;

		#endregion

		#region AcceptVisitor
		/// <summary>
		/// Deleted objects are skipped entirely, children included. Otherwise the visitor sees this
		/// object first, then the level is raised and the reference is visited with role
		/// CouplingPortRef only while the level stays within MaxLevel. The level is lowered again
		/// afterwards so siblings are visited at the same depth. Example: with CurrentLevel 0 and
		/// MaxLevel 0, this port is visited, the level becomes 1, the reference is skipped and the
		/// level returns to 0.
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
				if (CouplingPortRef != null)
				{
					((IAutosarObjectBase)CouplingPortRef).AcceptVisitor(visitor, "CouplingPortRef");
				}
			}
			visitor.CurrentLevel--;
		}
		#endregion

		#region Meta-Type
		/// <summary>
		/// Built once on the first read of TypeDescriptor and then shared by every instance.
		/// </summary>
		private static ITypeDescriptor _typeDescriptor;

		public static ITypeDescriptor TypeDescriptor
		{
			get
			{
				if (_typeDescriptor == null)
				{
					_typeDescriptor = new TypeDescriptor(typeof( EthGlobalTimeManagedCouplingPort));
					_typeDescriptor.XsdName = @"ETH-GLOBAL-TIME-MANAGED-COUPLING-PORT";
					_typeDescriptor.QualifiedName = @"EthGlobalTimeManagedCouplingPort";
					_typeDescriptor.Description = @"Specifies a CouplingPort which is managed by an Ethernet Global Time Domain.";
					_typeDescriptor.BaseTypeDescriptor =  AutosarObject.TypeDescriptor;
					_typeDescriptor.LifeCycleStatus = @"valid";
					_typeDescriptor.RealizedInterfaceDescriptors.Add(IEthGlobalTimeManagedCouplingPortHelper.TypeDescriptor);
					_typeDescriptor.RealizedInterfaceDescriptors.Add(IAutosarObjectHelper.TypeDescriptor);
					// Property descriptors are taken by name from the interface's descriptor, so
					// each name here must match one registered there; they are added in the same
					// order as the XML elements.
					_typeDescriptor.PropertyDescriptors.Add(IEthGlobalTimeManagedCouplingPortHelper.TypeDescriptor.PropertyDescriptors["CouplingPortRef"]);
					_typeDescriptor.PropertyDescriptors.Add(IEthGlobalTimeManagedCouplingPortHelper.TypeDescriptor.PropertyDescriptors["GlobalTimePortRole"]);
					_typeDescriptor.PropertyDescriptors.Add(IEthGlobalTimeManagedCouplingPortHelper.TypeDescriptor.PropertyDescriptors["GlobalTimeTxPeriod"]);
					_typeDescriptor.PropertyDescriptors.Add(IEthGlobalTimeManagedCouplingPortHelper.TypeDescriptor.PropertyDescriptors["PdelayLatencyThreshold"]);
					_typeDescriptor.PropertyDescriptors.Add(IEthGlobalTimeManagedCouplingPortHelper.TypeDescriptor.PropertyDescriptors["PdelayRequestPeriod"]);
					_typeDescriptor.PropertyDescriptors.Add(IEthGlobalTimeManagedCouplingPortHelper.TypeDescriptor.PropertyDescriptors["PdelayRespAndRespFollowUpTimeout"]);
					_typeDescriptor.PropertyDescriptors.Add(IEthGlobalTimeManagedCouplingPortHelper.TypeDescriptor.PropertyDescriptors["PdelayResponseEnabled"]);
				}
				return _typeDescriptor;
			}
		}

		public override ITypeDescriptor GetTypeDescriptor()
		{
			return TypeDescriptor;
		}
		#endregion

		#region Property access methods
		/// <summary>
		/// The base class is asked first and wins on a shared name. For optional values an unset
		/// property yields null with found set to true, instead of the getter's exception, so null
		/// with found true means present but unset. Set values come back boxed. An unknown name
		/// yields null with found false.
		/// </summary>
		public override object GetPropertyValue(string propertyName, ref bool found)
		{
			object value = base.GetPropertyValue(propertyName, ref found);
			if (found)
			{
				return value;
			}
			if (propertyName == "CouplingPortRef")
			{
				found = true;
				return CouplingPortRef;
			}
			if (propertyName == "GlobalTimePortRole")
			{
				found = true;
				if (HasGlobalTimePortRole)
				{
					return GlobalTimePortRole;
				}
				return null;
			}
			if (propertyName == "GlobalTimeTxPeriod")
			{
				found = true;
				if (HasGlobalTimeTxPeriod)
				{
					return GlobalTimeTxPeriod;
				}
				return null;
			}
			if (propertyName == "PdelayLatencyThreshold")
			{
				found = true;
				if (HasPdelayLatencyThreshold)
				{
					return PdelayLatencyThreshold;
				}
				return null;
			}
			if (propertyName == "PdelayRequestPeriod")
			{
				found = true;
				if (HasPdelayRequestPeriod)
				{
					return PdelayRequestPeriod;
				}
				return null;
			}
			if (propertyName == "PdelayRespAndRespFollowUpTimeout")
			{
				found = true;
				if (HasPdelayRespAndRespFollowUpTimeout)
				{
					return PdelayRespAndRespFollowUpTimeout;
				}
				return null;
			}
			if (propertyName == "PdelayResponseEnabled")
			{
				found = true;
				return PdelayResponseEnabled;
			}
			found = false;
			return null;
		}

		/// <summary>
		/// Returns true when the name was handled, by the base class first. A null value clears the
		/// presence flag of an optional value without touching the stored number. Other values are
		/// unboxed, so the boxed type must match: passing 5 (an int) for GlobalTimeTxPeriod throws
		/// InvalidCastException, while 5.0 works.
		/// </summary>
		public override bool SetPropertyValue(string propertyName, object value)
		{
			if (base.SetPropertyValue(propertyName, value))
			{
				return true;
			}
			if (propertyName == "CouplingPortRef")
			{
				// The reference object cannot be replaced by name; attempting it throws.
				throw new AutosarArgumentOutOfRangeException("Object reference property 'EthGlobalTimeManagedCouplingPort.CouplingPortRef' is readonly.");
			}
			if (propertyName == "GlobalTimePortRole")
			{
				if (value == null)
				{
					HasGlobalTimePortRole = false;
					return true;
				} 
				GlobalTimePortRole = (GlobalTimePortRoleEnum) value;
				return true;
			}
			if (propertyName == "GlobalTimeTxPeriod")
			{
				if (value == null)
				{
					HasGlobalTimeTxPeriod = false;
					return true;
				} 
				GlobalTimeTxPeriod = (double) value;
				return true;
			}
			if (propertyName == "PdelayLatencyThreshold")
			{
				if (value == null)
				{
					HasPdelayLatencyThreshold = false;
					return true;
				} 
				PdelayLatencyThreshold = (double) value;
				return true;
			}
			if (propertyName == "PdelayRequestPeriod")
			{
				if (value == null)
				{
					HasPdelayRequestPeriod = false;
					return true;
				} 
				PdelayRequestPeriod = (double) value;
				return true;
			}
			if (propertyName == "PdelayRespAndRespFollowUpTimeout")
			{
				if (value == null)
				{
					HasPdelayRespAndRespFollowUpTimeout = false;
					return true;
				} 
				PdelayRespAndRespFollowUpTimeout = (double) value;
				return true;
			}
			if (propertyName == "PdelayResponseEnabled")
			{
				// A value that is not a string becomes null through as, and that null still passes
				// through the setter's check.
				PdelayResponseEnabled = value as string;
				return true;
			}
			return false;
		}
		#endregion

		#region Write
  		/// <summary>
  		/// Base elements are written first, then these in a fixed order that ReadElementsFromXml
  		/// expects when reading them back.
  		/// </summary>
  		public override void WriteElementsAsXml(XmlWriter xmlWriter)
  		{
  			base.WriteElementsAsXml(xmlWriter);
			// The reference is written only when it has a non-empty target path, so a reference
			// with no target produces no element.
			if (CouplingPortRef != null && !string.IsNullOrEmpty(CouplingPortRef.TargetPath) )
			{
				xmlWriter.WriteStartElement(@"COUPLING-PORT-REF", XmlFormatHelpers.ArNamespaceUrl);
				((IXmlFormat)CouplingPortRef).WriteAsXml(xmlWriter);
				xmlWriter.WriteEndElement();
			}
			if (HasGlobalTimePortRole)
			{
				xmlWriter.WriteStartElement(@"GLOBAL-TIME-PORT-ROLE", XmlFormatHelpers.ArNamespaceUrl);
				// Underscores in the enum member name become hyphens in the XML text; the reader
				// does the reverse before parsing.
				xmlWriter.WriteString(GlobalTimePortRole.ToString().Replace(@"_",@"-"));
				xmlWriter.WriteEndElement();
			}
			if (HasGlobalTimeTxPeriod)
			{
				xmlWriter.WriteStartElement(@"GLOBAL-TIME-TX-PERIOD", XmlFormatHelpers.ArNamespaceUrl);
				// Numbers get their text form from Float64ToString, and the reader turns them back
				// with ReadContentAsDouble.
				xmlWriter.WriteString(DomainClassHelpers.Float64ToString(GlobalTimeTxPeriod));
				xmlWriter.WriteEndElement();
			}
			if (HasPdelayLatencyThreshold)
			{
				xmlWriter.WriteStartElement(@"PDELAY-LATENCY-THRESHOLD", XmlFormatHelpers.ArNamespaceUrl);
				xmlWriter.WriteString(DomainClassHelpers.Float64ToString(PdelayLatencyThreshold));
				xmlWriter.WriteEndElement();
			}
			if (HasPdelayRequestPeriod)
			{
				xmlWriter.WriteStartElement(@"PDELAY-REQUEST-PERIOD", XmlFormatHelpers.ArNamespaceUrl);
				xmlWriter.WriteString(DomainClassHelpers.Float64ToString(PdelayRequestPeriod));
				xmlWriter.WriteEndElement();
			}
			if (HasPdelayRespAndRespFollowUpTimeout)
			{
				xmlWriter.WriteStartElement(@"PDELAY-RESP-AND-RESP-FOLLOW-UP-TIMEOUT", XmlFormatHelpers.ArNamespaceUrl);
				xmlWriter.WriteString(DomainClassHelpers.Float64ToString(PdelayRespAndRespFollowUpTimeout));
				xmlWriter.WriteEndElement();
			}
			// Tests the field for null, so an empty string is still written as an empty element.
			if (_pdelayResponseEnabled != null)
			{
				xmlWriter.WriteStartElement(@"PDELAY-RESPONSE-ENABLED", XmlFormatHelpers.ArNamespaceUrl);
				xmlWriter.WriteString(PdelayResponseEnabled);
				xmlWriter.WriteEndElement();
			}
		}
		#endregion

		#region Read
 		/// <summary>
 		/// Reads the optional child elements one after another, each only if the reader currently
 		/// stands on it. An element out of order is not consumed here, and any elements after it
 		/// then fail these checks as well. Each branch ends with a Read that moves past the
 		/// element, whether it was empty or held text.
 		/// </summary>
 		public override void ReadElementsFromXml(XmlReader xmlReader)
 		{
 			 base.ReadElementsFromXml(xmlReader);
			if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == @"COUPLING-PORT-REF")
			{
				((IXmlFormat)CouplingPortRef).ReadFromXml(xmlReader);
				xmlReader.Read();
			}
			if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == @"GLOBAL-TIME-PORT-ROLE")
			{
				// An empty element leaves the value unset; only the step past it happens.
				if (!xmlReader.IsEmptyElement)
				{
					xmlReader.Read();
					XmlFormatUtilities.CheckTextNode(xmlReader, this, @"GLOBAL-TIME-PORT-ROLE");
			       	GlobalTimePortRoleEnum restrictedValue;
			        // If parsing fails, the role stays unset, and reporting is left to
			        // TryParseEnum, which is given this object and the property name.
			        if (XmlFormatUtilities.TryParseEnum<GlobalTimePortRoleEnum>(xmlReader.ReadContentAsString( ).Replace( @"-",@"_"), out restrictedValue,this,"GlobalTimePortRole"))
			        {
			        	GlobalTimePortRole = restrictedValue;
			        }
				}
				xmlReader.Read();
			}
			if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == @"GLOBAL-TIME-TX-PERIOD")
			{
				if (!xmlReader.IsEmptyElement)
				{
					xmlReader.Read();
					XmlFormatUtilities.CheckTextNode(xmlReader, this, @"GLOBAL-TIME-TX-PERIOD");
					// Text that is not a valid XML double makes the reader throw instead of
					// leaving the value unset.
					GlobalTimeTxPeriod = xmlReader.ReadContentAsDouble();
				}
				xmlReader.Read();
			}
			if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == @"PDELAY-LATENCY-THRESHOLD")
			{
				if (!xmlReader.IsEmptyElement)
				{
					xmlReader.Read();
					XmlFormatUtilities.CheckTextNode(xmlReader, this, @"PDELAY-LATENCY-THRESHOLD");
					PdelayLatencyThreshold = xmlReader.ReadContentAsDouble();
				}
				xmlReader.Read();
			}
			if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == @"PDELAY-REQUEST-PERIOD")
			{
				if (!xmlReader.IsEmptyElement)
				{
					xmlReader.Read();
					XmlFormatUtilities.CheckTextNode(xmlReader, this, @"PDELAY-REQUEST-PERIOD");
					PdelayRequestPeriod = xmlReader.ReadContentAsDouble();
				}
				xmlReader.Read();
			}
			if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == @"PDELAY-RESP-AND-RESP-FOLLOW-UP-TIMEOUT")
			{
				if (!xmlReader.IsEmptyElement)
				{
					xmlReader.Read();
					XmlFormatUtilities.CheckTextNode(xmlReader, this, @"PDELAY-RESP-AND-RESP-FOLLOW-UP-TIMEOUT");
					PdelayRespAndRespFollowUpTimeout = xmlReader.ReadContentAsDouble();
				}
				xmlReader.Read();
			}
			if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == @"PDELAY-RESPONSE-ENABLED")
			{
				if (!xmlReader.IsEmptyElement)
				{
					xmlReader.Read();
					XmlFormatUtilities.CheckTextNode(xmlReader, this, @"PDELAY-RESPONSE-ENABLED");
					// The text goes through the setter, so a non-boolean value is reported to the
					// validator but kept.
					PdelayResponseEnabled = xmlReader.ReadContentAsString( );
				}
				xmlReader.Read();
			}
		}
		#endregion
	}
	#endregion
}

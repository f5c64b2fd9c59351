using System;
using torneTec.DomainClasses.Autosar.Foundation;
using torneTec.DomainClasses.Autosar.Foundation.Implementation;

namespace torneTec.DomainClasses.Autosar.V4xx.Implementation
{
	/// <summary>
	/// Describes the DDS RELIABILITY QoS policy. [LifeCycleStatus = CANDIDATE!!!]
	/// </summary>
	public class DdsReliability : AutosarObject, IDdsReliability
	{
		/// <summary>
		/// Each value field is paired with a Has flag; the field is meaningful only while its flag
		/// is true, and clearing the flag leaves the old value in the field.
		/// </summary>
		private DdsReliabilityKindEnum _reliabilityKind;
		private bool _hasReliabilityKind;
		private double _reliabilityMaxBlockingTime;
		private bool _hasReliabilityMaxBlockingTime;

		/// <summary>
		/// Constructor.
		/// </summary>
		public DdsReliability() : base()
		{
		}
		
		/// <summary>
		/// Constructor.
		/// </summary>
		/// <param name="parent">The parent of the new element.</param>
		public DdsReliability(IAutosarObjectBase parent) : base(parent)
		{
		}
		
		/// <summary>
		/// Provides access (get/set) to the property ReliabilityKind.
		/// </summary>
		/// <exception cref="AutosarPropertyValueNotSetException">If property can't be accessed because it has no value.</exception>
		public DdsReliabilityKindEnum ReliabilityKind 
		{ 
			get
			{ 
				// An unset optional value throws rather than returning the field's default, so
				// callers must check HasReliabilityKind first.
				if (!HasReliabilityKind)
				{
					throw new AutosarPropertyValueNotSetException("Getter for optional property 'DdsReliability.ReliabilityKind' failed. A value must be assigned first.");
				}
				return _reliabilityKind; 
			}
			set
			{ 
				_reliabilityKind = value; 
				// Assigning any value, including the enum default, marks the property as present.
				HasReliabilityKind = true;
			}
		}
		/// <summary>
		/// Provides access (get/set) to the indicator whether a value has been assigned to the
		/// property ReliabilityKind or not.
		/// </summary>
		public bool HasReliabilityKind
		{
			get { return _hasReliabilityKind; }
			set { _hasReliabilityKind = value; }
		}
		
		/// <summary>
		/// Provides access (get/set) to the property ReliabilityMaxBlockingTime.
		/// </summary>
		/// <exception cref="AutosarPropertyValueNotSetException">If property can't be accessed because it has no value.</exception>
		public double ReliabilityMaxBlockingTime 
		{ 
			get
			{ 
				// Unset means absent, not zero; check HasReliabilityMaxBlockingTime before
				// reading.
				if (!HasReliabilityMaxBlockingTime)
				{
					throw new AutosarPropertyValueNotSetException("Getter for optional property 'DdsReliability.ReliabilityMaxBlockingTime' failed. A value must be assigned first.");
				}
				return _reliabilityMaxBlockingTime; 
			}
			set
			{ 
				_reliabilityMaxBlockingTime = value; 
				HasReliabilityMaxBlockingTime = true;
			}
		}
		/// <summary>
		/// Provides access (get/set) to the indicator whether a value has been assigned to the
		/// property ReliabilityMaxBlockingTime or not.
		/// </summary>
		public bool HasReliabilityMaxBlockingTime
		{
			get { return _hasReliabilityMaxBlockingTime; }
			set { _hasReliabilityMaxBlockingTime = value; }
		}
		
		/// <summary>
		/// Visitor support.
		/// </summary>
		/// <param name="visitor">A reference to a visitor.</param>
		/// <param name="role">The role of this element in this visit process (optional).</param>
		public override void AcceptVisitor(IVisitor visitor, string role = null)
		{
			// Deleted elements are skipped, so visitors never see them.
			if (IsDeleted)
			{
				return;
			}
			visitor.Visit(this, role);
		}
		
		#region Type descriptor

		private static ITypeDescriptor _typeDescriptor;
		
		/// <summary>
		/// Provides type information about this element type.
		/// </summary>
		public new static ITypeDescriptor TypeDescriptor
		{
			get
			{
				// Built lazily on first access; without a lock, concurrent first calls may each
				// build a descriptor and the last one written is kept.
				if (_typeDescriptor == null)
				{
			        _typeDescriptor = new TypeDescriptor(typeof(DdsReliability));
			        _typeDescriptor.XsdName = "DDS-RELIABILITY";
			        _typeDescriptor.QualifiedName = "DdsReliability";
			        _typeDescriptor.Description = "Describes the DDS RELIABILITY QoS policy. [LifeCycleStatus = CANDIDATE!!!]";
			        _typeDescriptor.BaseTypeDescriptor = AutosarObject.TypeDescriptor;
					_typeDescriptor.LifeCycleStatus = "candidate";
					
					// Init interface references collection.
					_typeDescriptor.RealizedInterfaceDescriptors.Add(IDdsReliabilityHelper.TypeDescriptor);
					_typeDescriptor.RealizedInterfaceDescriptors.Add(IAutosarObjectHelper.TypeDescriptor);
					
					// Init property collection.
					_typeDescriptor.PropertyDescriptors.Add(IDdsReliabilityHelper.TypeDescriptor.PropertyDescriptors["ReliabilityKind"]);
					_typeDescriptor.PropertyDescriptors.Add(IDdsReliabilityHelper.TypeDescriptor.PropertyDescriptors["ReliabilityMaxBlockingTime"]);
				}
				return _typeDescriptor;
			}
		}
		
		/// <summary>
		/// Provides access to an element's type descriptor.
		/// </summary>
		/// <returns>The element's type descriptor.</returns>
		public override ITypeDescriptor GetTypeDescriptor()
		{
			return TypeDescriptor;
		}

		#endregion
		#region Property accessors

		/// <summary>
		/// Provides access to scalar and associated properties.
		/// </summary>
		/// <param name="propertyName">Property name.</param>
		/// <param name="found">true ... accessed property found; false ... accessed property not found.</param>
		/// <returns>Value of the accessed property if found.</returns>
		public override object GetPropertyValue(string propertyName, ref bool found)
		{
			// Base properties are resolved first, so a base property with the same name takes
			// precedence over these.
			object value = base.GetPropertyValue(propertyName, ref found);
			if (found)
			{
				return value;
			}
			
			if (propertyName == "ReliabilityKind")
			{
				found = true;
				// An unset value is reported as found with a null result, which differs from an
				// unknown name, where found is false.
				if (HasReliabilityKind) return ReliabilityKind; else return null;
			}
			
			if (propertyName == "ReliabilityMaxBlockingTime")
			{
				found = true;
				if (HasReliabilityMaxBlockingTime) return ReliabilityMaxBlockingTime; else return null;
			}
			
			found = false;
			return null;
		}
		
		/// <summary>
		/// Provides access to scalar and associated properties.
		/// </summary>
		/// <param name="propertyName">Property name.</param>
		/// <param name="value">Value to be set .</param>
		/// <returns>If set succeeded, true, else false.</returns>
		public override bool SetPropertyValue(string propertyName, object value)
		{
			if (base.SetPropertyValue(propertyName, value))
			{
				return true;
			}
			
			if (propertyName == "ReliabilityKind")  // Property is Optional
			{
				// Passing null clears the optional value instead of failing, matching
				// GetPropertyValue returning null for an unset value.
				if (value == null) 
				{
					HasReliabilityKind = false; 
					return true;
				}
				// The value must already be a DdsReliabilityKindEnum; the cast throws
				// InvalidCastException for other types.
				this.ReliabilityKind = (DdsReliabilityKindEnum)value; 
			return true; 
			}
			
			if (propertyName == "ReliabilityMaxBlockingTime")  // Property is Optional
			{
				if (value == null) 
				{
					HasReliabilityMaxBlockingTime = false; 
					return true;
				}
				// An unboxing cast: the value must be a boxed double, and a boxed int or float
				// throws InvalidCastException.
				this.ReliabilityMaxBlockingTime = (double)value; 
			return true; 
			}
			
			return false;
		}

		#endregion
		#region XML format related methods

		/// <summary>
		/// Writes all 'property' elements into the Xml file, using the standard Xml writing interface.
		/// </summary>
		/// <param name="xmlWriter">The Xml writer that does the writing.</param>
		public override void WriteElementsAsXml(System.Xml.XmlWriter xmlWriter)
		{
			base.WriteElementsAsXml(xmlWriter);
		
            if (HasReliabilityKind)
            {
			    xmlWriter.WriteStartElement("RELIABILITY-KIND", XmlFormatHelpers.ArNamespaceUrl);
			    // Enum member names use underscores where the XML text uses hyphens, so the name
			    // is rewritten here; ReadElementsFromXml reverses it with Replace("-", "_") before
			    // parsing, and both must stay in step.
			    xmlWriter.WriteString(ReliabilityKind.ToString().Replace("_", "-"));
			    xmlWriter.WriteEndElement();        
            }
            if (HasReliabilityMaxBlockingTime)
            {
			    xmlWriter.WriteStartElement("RELIABILITY-MAX-BLOCKING-TIME", XmlFormatHelpers.ArNamespaceUrl);
			    // Written through the shared Float64 helper so that the text form matches what
			    // ReadContentAsDouble reads back.
			    xmlWriter.WriteString(DomainClassHelpers.Float64ToString(ReliabilityMaxBlockingTime));
			    xmlWriter.WriteEndElement();        
            }
		}

		/// <summary>
		/// Reads all 'property' elements from the Xml file, using the standard Xml parser interface.
		/// </summary>
		/// <param name="xmlReader">The Xml reader that does the reading.</param>
		public override void ReadElementsFromXml(System.Xml.XmlReader xmlReader)
		{
			base.ReadElementsFromXml(xmlReader);
		    // Elements are matched in schema order, one attempt each: RELIABILITY-KIND must come
		    // before RELIABILITY-MAX-BLOCKING-TIME, or the kind is not read by this method.
		    if (xmlReader.NodeType == System.Xml.XmlNodeType.Element && xmlReader.LocalName == "RELIABILITY-KIND")
		    {
				// An empty element such as <RELIABILITY-KIND/> carries no value, so the property
				// stays unset; the final Read below still steps past it.
				if (!xmlReader.IsEmptyElement)
				{
				    xmlReader.Read();
				    XmlFormatUtilities.CheckTextNode(xmlReader, this, "RELIABILITY-KIND");
					DdsReliabilityKindEnum readValue;
				    // The value is assigned only when parsing succeeds, so an unrecognised kind
				    // leaves HasReliabilityKind unchanged instead of setting a default enum value.
				    if (XmlFormatUtilities.TryParseEnum<DdsReliabilityKindEnum>(xmlReader.ReadContentAsString().Replace("-", "_"), out readValue, this, "ReliabilityKind"))
				    {
				        ReliabilityKind = readValue;
				    }
				}
			    // else we do not have to read anything, because optional value is not provided
			    xmlReader.Read(); // move on to the next element
		    }
		
		    if (xmlReader.NodeType == System.Xml.XmlNodeType.Element && xmlReader.LocalName == "RELIABILITY-MAX-BLOCKING-TIME")
		    {
				if (!xmlReader.IsEmptyElement)
				{
				    xmlReader.Read();
				    XmlFormatUtilities.CheckTextNode(xmlReader, this, "RELIABILITY-MAX-BLOCKING-TIME");
				    // The setter also marks the value as present.
				    ReliabilityMaxBlockingTime = xmlReader.ReadContentAsDouble();
				}
			    // else we do not have to read anything, because optional value is not provided
			    xmlReader.Read(); // move on to the next element
		    }
		}

		#endregion
	}
}

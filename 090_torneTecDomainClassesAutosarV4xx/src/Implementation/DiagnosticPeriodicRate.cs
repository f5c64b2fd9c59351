/*
 * Stores an optional period and an optional rate category, each paired with a Has flag that
 * records whether a value was assigned. The getters throw AutosarPropertyValueNotSetException
 * while their flag is false, so callers check HasPeriod or HasPeriodicRateCategory first.
 * GetPropertyValue returns null for an unset value instead of throwing, and SetPropertyValue
 * clears the flag when given null. XML output writes PERIOD and then PERIODIC-RATE-CATEGORY, only
 * for values that are set, and reading can consume both in that same order within one call.
 */
namespace torneTec.DomainClasses.Autosar.V4xx.Implementation
{
	using System;
	using System.Xml;

	using torneTec.DomainClasses.Autosar.Foundation;
	using torneTec.DomainClasses.Autosar.Foundation.Implementation;
	using torneTec.DomainClasses.Autosar.V4xx.Implementation;

	/// <summary>
	/// This represents the ability to define a periodic rate for the specification of the "read data by periodic ID" diagnostic service.
	/// </summary>
	public class DiagnosticPeriodicRate : AutosarObject, IDiagnosticPeriodicRate
	{
		
		/// <summary>
		/// Meaningful only while _hasPeriod is true; clearing the flag leaves the old number here.
		/// </summary>
		private double _period;
		
		private bool _hasPeriod;
		
		private DiagnosticPeriodicRateCategoryEnum _periodicRateCategory;
		
		private bool _hasPeriodicRateCategory;
		
		public DiagnosticPeriodicRate()
			: base()
		{
		}
		
		public DiagnosticPeriodicRate(IAutosarObjectBase parent) : base (parent) 
		{
			
		}
		
		public double Period
		{
			get
			{
				// Example: on a new object HasPeriod is false, so reading Period throws even
				// though _period holds 0.
				if (!HasPeriod)
				{
					throw new AutosarPropertyValueNotSetException("Getter for optional property 'DiagnosticPeriodicRate.Period' failed. A value must be assigned first.");
				}
				return this._period;
			}
			set
			{
				this._period = value;
				// Assigning any value, including 0, marks the period as present.
				HasPeriod = true;
			}
		}
		
		public bool HasPeriod
		{
			get
			{
				return _hasPeriod;
			}
			// Setting this to true without assigning Period exposes whatever _period holds, which
			// is 0 on a new object.
			set
			{
				this._hasPeriod = value;
			}
		}
		
		/// <summary>
		/// This specifies the category of the periodic rate.
		/// </summary>
		public DiagnosticPeriodicRateCategoryEnum PeriodicRateCategory
		{
			get
			{
				if (!HasPeriodicRateCategory)
				{
					throw new AutosarPropertyValueNotSetException("Getter for optional property 'DiagnosticPeriodicRate.PeriodicRateCategory' failed. A value must be assigned first.");
				}
				return this._periodicRateCategory;
			}
			set
			{
				this._periodicRateCategory = value;
				HasPeriodicRateCategory = true;
			}
		}
		
		public bool HasPeriodicRateCategory
		{
			get
			{
				return _hasPeriodicRateCategory;
			}
			set
			{
				this._hasPeriodicRateCategory = value;
			}
		}
		
		public override void AcceptVisitor(IVisitor visitor, string role = null)
		{
			if (this.IsDeleted)
			{
				return;
			}
			visitor.Visit<DiagnosticPeriodicRate>(this, role);
		}
		
		private static ITypeDescriptor _typeDescriptor;
		
		public static new ITypeDescriptor TypeDescriptor
		{
			get
			{
				if (_typeDescriptor == null)
				{
					_typeDescriptor = new TypeDescriptor(typeof(DiagnosticPeriodicRate));
					_typeDescriptor.XsdName = "DIAGNOSTIC-PERIODIC-RATE";
					_typeDescriptor.QualifiedName = "DiagnosticPeriodicRate";
					_typeDescriptor.Description = @"This represents the ability to define a periodic rate for the specification of the ""read data by periodic ID"" diagnostic service.";
					_typeDescriptor.BaseTypeDescriptor = AutosarObject.TypeDescriptor;
					_typeDescriptor.LifeCycleStatus = "valid";
					_typeDescriptor.RealizedInterfaceDescriptors.Add(IDiagnosticPeriodicRateHelper.TypeDescriptor);
					_typeDescriptor.RealizedInterfaceDescriptors.Add(IAutosarObjectHelper.TypeDescriptor);
					_typeDescriptor.PropertyDescriptors.Add(IDiagnosticPeriodicRateHelper.TypeDescriptor.PropertyDescriptors["Period"]);
					_typeDescriptor.PropertyDescriptors.Add(IDiagnosticPeriodicRateHelper.TypeDescriptor.PropertyDescriptors["PeriodicRateCategory"]);
				}
				return _typeDescriptor;
			}
		}
		
		public override ITypeDescriptor GetTypeDescriptor()
		{
			return TypeDescriptor;
		}
		
		
		public override object GetPropertyValue(string propertyName, ref bool found)
		{
			object result = base.GetPropertyValue(propertyName, ref found);
			if (found)
			{
				return result;
			}
			switch (propertyName)
			{
				case "Period":
					found = true;
					// An unset value comes back as null here instead of throwing, and found stays
					// true because the name is recognized.
					if (HasPeriod)
					{
						return Period;
					}
					else
					{
						return null;
					}
				case "PeriodicRateCategory":
					found = true;
					if (HasPeriodicRateCategory)
					{
						return PeriodicRateCategory;
					}
					else
					{
						return null;
					}
				default:
					found = false;
					return null;
			}
		}
		
		 public override bool SetPropertyValue(string propertyName, object value)
		{
			if (base.SetPropertyValue(propertyName, value))
			{
				return true;
			}
			switch (propertyName)
			{
				case "Period":
					// Null means unset: only the flag is cleared, and the stored number stays in
					// the field.
					if (value == null)
					{
						this.HasPeriod = false;
						break;
					}
					// Unboxing cast, so value must be a boxed double; a boxed int would not
					// convert.
					this.Period = (double)(value);
					break;
				case "PeriodicRateCategory":
					if (value == null)
					{
						this.HasPeriodicRateCategory = false;
						break;
					}
					this.PeriodicRateCategory = (DiagnosticPeriodicRateCategoryEnum)(value);
					break;
				default:
					return false;
			}
			return true;
		}
		
		public override void WriteElementsAsXml(XmlWriter xmlWriter)
		{
			base.WriteElementsAsXml(xmlWriter);
			
			if (this.HasPeriod)
			{
				xmlWriter.WriteStartElement("PERIOD", XmlFormatHelpers.ArNamespaceUrl);
				// Float64ToString turns the double into the XML text, and ReadElementsFromXml
				// parses it back with ReadContentAsDouble.
				xmlWriter.WriteString(DomainClassHelpers.Float64ToString(this.Period));
				xmlWriter.WriteEndElement();
			}
			if (this.HasPeriodicRateCategory)
			{
				xmlWriter.WriteStartElement("PERIODIC-RATE-CATEGORY", XmlFormatHelpers.ArNamespaceUrl);
				// Underscores in the enum name become hyphens, the reverse of the replacement done
				// when reading.
				xmlWriter.WriteString(this.PeriodicRateCategory.ToString().Replace ("_", "-"));
				xmlWriter.WriteEndElement();
			}
		}
		
		public override void ReadElementsFromXml(XmlReader xmlReader)
		{
			base.ReadElementsFromXml(xmlReader);
			
			// The two checks run one after the other. After PERIOD is consumed, the reader may
			// already sit on PERIODIC-RATE-CATEGORY, so both are read in one call. If the category
			// came first, only the second check would match in this call.
			if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "PERIOD")
			{
				if (!xmlReader.IsEmptyElement)
				{
					xmlReader.Read();
					XmlFormatUtilities.CheckTextNode(xmlReader, this, "PERIOD");
					this.Period = xmlReader.ReadContentAsDouble();
				}
				// Moves past the end tag, or past an empty element, in which case Period and its
				// flag stay as they were.
				xmlReader.Read();
			}
			if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "PERIODIC-RATE-CATEGORY")
			{
				if (!xmlReader.IsEmptyElement)
				{
					xmlReader.Read();
					XmlFormatUtilities.CheckTextNode(xmlReader, this, "PERIODIC-RATE-CATEGORY");
					DiagnosticPeriodicRateCategoryEnum _tmp;
					// A category that does not parse leaves both the previous value and its flag
					// unchanged.
					if ( XmlFormatUtilities.TryParseEnum<DiagnosticPeriodicRateCategoryEnum>(xmlReader.ReadContentAsString().Replace ("-", "_"), out _tmp, this, "PeriodicRateCategory"))
					{
						this.PeriodicRateCategory = _tmp;
					}
				}
				xmlReader.Read();
			}
		}
		
	}
}

using System;
using System.Xml;
using torneTec.DomainClasses.Autosar.Foundation;
using torneTec.DomainClasses.Autosar.Foundation.Implementation;

namespace torneTec.DomainClasses.Autosar.V4xx.Implementation
{
	/// <summary>
	/// [CONCRETE] This meta-class represents the attributes used for the correction of time synchronization.
	/// </summary>
	public class TimeSyncCorrection : AutosarObject, ITimeSyncCorrection
	{
		// ----------------------------------------------------------------------------

		#region Attributes

		private string _allowProviderRateCorrection;
		/// <summary>
		/// Each double is paired with a Has flag that records whether the optional value is
		/// present; the string properties use null for absent.
		/// </summary>
		private double _offsetCorrectionAdaptionInterval;
		private Boolean _hasOffsetCorrectionAdaptionInterval;
		private double _offsetCorrectionJumpThreshold;
		private Boolean _hasOffsetCorrectionJumpThreshold;
		private string _providerRateDeviationMax;
		private string _rateCorrectionsPerMeasurementDuration;
		private double _rateDeviationMeasurementDuration;
		private Boolean _hasRateDeviationMeasurementDuration;
		private static ITypeDescriptor _typeDescriptor;

		// ----------------------------------------------------------------------------

		#endregion

		#region Constructors

		/// <summary>
		/// Standard constructor. The parent will be set to null.
		/// </summary>
		public TimeSyncCorrection()
		{
		}

		/// <summary>
		/// Standard constructor.
		/// </summary>
		/// <param name="parent">The parent object of this object.</param>
		public TimeSyncCorrection(IAutosarObjectBase parent) : base(parent)
		{
		}

		// ----------------------------------------------------------------------------

		#endregion

		#region Properties

		/// <summary>
		/// Defines whether a rate correction of the time provider is allowed.
		/// </summary>
		public String AllowProviderRateCorrection
		{
			get
			{
				return _allowProviderRateCorrection;
			}
			set
			{
				// A value that fails the boolean check is reported to the validator but still
				// stored, so invalid text read from a file is kept and written back unchanged.
				if (!DomainClassHelpers.CheckBooleanFacets(value))
				{
					// The message path is built from the nearest referrable ancestor, so that
					// ancestor is looked up on every failed assignment.
					FoundationMain.Validator.SubmitMessage(this, FoundationMain.ValidatorFactory.CreatePatternConstraintFailedEventArgs(GetAncestor<IAutosarReferrableObject>()?.ElementPath + "/.../", "AllowProviderRateCorrection", value));
				}
				_allowProviderRateCorrection = value;
			}
		}

		/// <summary>
		/// Offset correction is adapted by taking the next master offset correction in an interval of.
		/// </summary>
		public Double OffsetCorrectionAdaptionInterval
		{
			get
			{
				// Reading an unset optional value throws; check
				// HasOffsetCorrectionAdaptionInterval first, or read it through GetPropertyValue,
				// which gives null.
				if (!HasOffsetCorrectionAdaptionInterval)
				{
					throw new AutosarPropertyValueNotSetException("Getter for optional property 'TimeSyncCorrection.OffsetCorrectionAdaptionInterval' failed. A value must be assigned first.");
				}

				return _offsetCorrectionAdaptionInterval;
			}
			set
			{
				_offsetCorrectionAdaptionInterval = value;
				// Any assignment, including 0, marks the value as present.
				HasOffsetCorrectionAdaptionInterval = true;
			}
		}

		/// <summary>
		/// True, if the optional property OffsetCorrectionAdaptionInterval contains a value.
		/// </summary>
		public Boolean HasOffsetCorrectionAdaptionInterval
		{
			get
			{
				return _hasOffsetCorrectionAdaptionInterval;
			}

			set
			{
				_hasOffsetCorrectionAdaptionInterval = value;
			}
		}

		/// <summary>
		/// If the deviation between two consecutive master offset corrections exceeds this, then instead of adapting the current offset correction, the master offset correction is taken as it is.
		/// </summary>
		public Double OffsetCorrectionJumpThreshold
		{
			get
			{
				if (!HasOffsetCorrectionJumpThreshold)
				{
					throw new AutosarPropertyValueNotSetException("Getter for optional property 'TimeSyncCorrection.OffsetCorrectionJumpThreshold' failed. A value must be assigned first.");
				}

				return _offsetCorrectionJumpThreshold;
			}
			set
			{
				_offsetCorrectionJumpThreshold = value;
				HasOffsetCorrectionJumpThreshold = true;
			}
		}

		/// <summary>
		/// True, if the optional property OffsetCorrectionJumpThreshold contains a value.
		/// </summary>
		public Boolean HasOffsetCorrectionJumpThreshold
		{
			get
			{
				return _hasOffsetCorrectionJumpThreshold;
			}

			set
			{
				_hasOffsetCorrectionJumpThreshold = value;
			}
		}

		/// <summary>
		/// This defines the maximum clock deviation in PPM that a provider may have, to be used for rate correction. If a provider exceeds this, then it is regarded defect and may be excluded from computed master rate corrections.
		/// </summary>
		public String ProviderRateDeviationMax
		{
			get
			{
				return _providerRateDeviationMax;
			}
			set
			{
				// Failing the positive-integer check only sends a validator message; the text is
				// stored anyway.
				if (!DomainClassHelpers.CheckPositiveIntegerFacets(value))
				{
					FoundationMain.Validator.SubmitMessage(this, FoundationMain.ValidatorFactory.CreatePatternConstraintFailedEventArgs(GetAncestor<IAutosarReferrableObject>()?.ElementPath + "/.../", "ProviderRateDeviationMax", value));
				}
				_providerRateDeviationMax = value;
			}
		}

		/// <summary>
		/// Determines the number of master rate deviation measurements contributing to a rate correction. The rate correction is performed after this amount of measurements has been done.
		/// </summary>
		public String RateCorrectionsPerMeasurementDuration
		{
			get
			{
				return _rateCorrectionsPerMeasurementDuration;
			}
			set
			{
				// The count is kept as text so that values failing validation still round-trip
				// unchanged; the check here only reports them.
				if (!DomainClassHelpers.CheckPositiveIntegerFacets(value))
				{
					FoundationMain.Validator.SubmitMessage(this, FoundationMain.ValidatorFactory.CreatePatternConstraintFailedEventArgs(GetAncestor<IAutosarReferrableObject>()?.ElementPath + "/.../", "RateCorrectionsPerMeasurementDuration", value));
				}
				_rateCorrectionsPerMeasurementDuration = value;
			}
		}

		/// <summary>
		/// This defines the time span for one master rate deviation measurement. After the measurement duration has passed, the clock deviation is computed and a new measurement is started. If this time interval is zero, no rate correction is performed.
		/// </summary>
		public Double RateDeviationMeasurementDuration
		{
			get
			{
				if (!HasRateDeviationMeasurementDuration)
				{
					throw new AutosarPropertyValueNotSetException("Getter for optional property 'TimeSyncCorrection.RateDeviationMeasurementDuration' failed. A value must be assigned first.");
				}

				return _rateDeviationMeasurementDuration;
			}
			set
			{
				_rateDeviationMeasurementDuration = value;
				// Zero is kept as a set value, distinct from unset, and is written to XML.
				HasRateDeviationMeasurementDuration = true;
			}
		}

		/// <summary>
		/// True, if the optional property RateDeviationMeasurementDuration contains a value.
		/// </summary>
		public Boolean HasRateDeviationMeasurementDuration
		{
			get
			{
				return _hasRateDeviationMeasurementDuration;
			}

			set
			{
				_hasRateDeviationMeasurementDuration = value;
			}
		}

		// ----------------------------------------------------------------------------

		#endregion

		#region Overrides/Overloads of AutosarObject

		/// <summary>
		/// Generic visitor function to avoid type casts in client code.
		/// </summary>
		/// <param name="visitor">The visitor object.</param>
		/// <param name="role">The role name of this object in the parent context.</param>
		public override void AcceptVisitor(IVisitor visitor, String role = null)
		{
			if (IsDeleted)
			{
				return;
			}

			// There are no child objects to visit, so the visitor level is left unchanged.
			visitor.Visit(this, role);
		}

		/// <summary>
		/// Type descriptor to get runtime meta-information abount this type.
		/// </summary>
		public static new ITypeDescriptor TypeDescriptor
		{
			get
			{
				if (_typeDescriptor == null)
				{
					// Built lazily once and shared by all instances; property descriptors are
					// taken from the interface helper.
					_typeDescriptor = new TypeDescriptor(typeof(TimeSyncCorrection));
					_typeDescriptor.XsdName = "TIME-SYNC-CORRECTION";
					_typeDescriptor.QualifiedName = "TimeSyncCorrection";
					_typeDescriptor.Description = "This meta-class represents the attributes used for the correction of time synchronization.";
					_typeDescriptor.BaseTypeDescriptor = AutosarObject.TypeDescriptor;
					_typeDescriptor.LifeCycleStatus = "valid";
					_typeDescriptor.RealizedInterfaceDescriptors.Add(ITimeSyncCorrectionHelper.TypeDescriptor);
					_typeDescriptor.RealizedInterfaceDescriptors.Add(IAutosarObjectHelper.TypeDescriptor);
					_typeDescriptor.PropertyDescriptors.Add(ITimeSyncCorrectionHelper.TypeDescriptor.PropertyDescriptors["AllowProviderRateCorrection"]);
					_typeDescriptor.PropertyDescriptors.Add(ITimeSyncCorrectionHelper.TypeDescriptor.PropertyDescriptors["OffsetCorrectionAdaptionInterval"]);
					_typeDescriptor.PropertyDescriptors.Add(ITimeSyncCorrectionHelper.TypeDescriptor.PropertyDescriptors["OffsetCorrectionJumpThreshold"]);
					_typeDescriptor.PropertyDescriptors.Add(ITimeSyncCorrectionHelper.TypeDescriptor.PropertyDescriptors["ProviderRateDeviationMax"]);
					_typeDescriptor.PropertyDescriptors.Add(ITimeSyncCorrectionHelper.TypeDescriptor.PropertyDescriptors["RateCorrectionsPerMeasurementDuration"]);
					_typeDescriptor.PropertyDescriptors.Add(ITimeSyncCorrectionHelper.TypeDescriptor.PropertyDescriptors["RateDeviationMeasurementDuration"]);
				}

				return _typeDescriptor;
			}
		}

		/// <summary>
		/// Gets the type descriptor of this instance.
		/// </summary>
		/// <returns></returns>
		public override ITypeDescriptor GetTypeDescriptor()
		{
			return TypeDescriptor;
		}

		/// <summary>
		/// Serves the generic getting of properties (with reflection).
		/// </summary>
		/// <param name="propertyName">Name of the property.</param>
		/// <param name="found">Set to true, if the property was found.</param>
		/// <returns>The value of the property.</returns>
		public override object GetPropertyValue(String propertyName, ref Boolean found)
		{
			object result = base.GetPropertyValue(propertyName, ref found);
			if (found)
			{
				return result;
			}

			if (propertyName == "AllowProviderRateCorrection")
			{
				found = true;
				return AllowProviderRateCorrection;
			}
			if (propertyName == "OffsetCorrectionAdaptionInterval")
			{
				found = true;
				// Unset doubles are returned as a null double?, not as 0.
				return HasOffsetCorrectionAdaptionInterval ? OffsetCorrectionAdaptionInterval : (double?)null;
			}
			if (propertyName == "OffsetCorrectionJumpThreshold")
			{
				found = true;
				return HasOffsetCorrectionJumpThreshold ? OffsetCorrectionJumpThreshold : (double?)null;
			}
			if (propertyName == "ProviderRateDeviationMax")
			{
				found = true;
				return ProviderRateDeviationMax;
			}
			if (propertyName == "RateCorrectionsPerMeasurementDuration")
			{
				found = true;
				return RateCorrectionsPerMeasurementDuration;
			}
			if (propertyName == "RateDeviationMeasurementDuration")
			{
				found = true;
				return HasRateDeviationMeasurementDuration ? RateDeviationMeasurementDuration : (double?)null;
			}
			found = false;
			return null;
		}

		/// <summary>
		/// Serves the generic setting of properties (with reflection).
		/// </summary>
		/// <param name="propertyName">Name of the property.</param>
		/// <param name="value">New value to set.</param>
		/// <returns>True, if the property was found and has been set.</returns>
		public override Boolean SetPropertyValue(String propertyName, object value)
		{
			if (base.SetPropertyValue(propertyName, value))
			{
				return true;
			}

			if (propertyName == "AllowProviderRateCorrection")
			{
				// A non-string value becomes null through the cast and clears the property without
				// an exception.
				AllowProviderRateCorrection = value as string;
				return true;
			}
			if (propertyName == "OffsetCorrectionAdaptionInterval")
			{
				if (value == null)
				{
					HasOffsetCorrectionAdaptionInterval = false;
				}
				else
				{
					// The value must already be a boxed double; another numeric type, such as a
					// boxed int, makes the unboxing cast throw.
					OffsetCorrectionAdaptionInterval = (double)value;
				}
				return true;
			}
			if (propertyName == "OffsetCorrectionJumpThreshold")
			{
				if (value == null)
				{
					HasOffsetCorrectionJumpThreshold = false;
				}
				else
				{
					OffsetCorrectionJumpThreshold = (double)value;
				}
				return true;
			}
			if (propertyName == "ProviderRateDeviationMax")
			{
				ProviderRateDeviationMax = value as string;
				return true;
			}
			if (propertyName == "RateCorrectionsPerMeasurementDuration")
			{
				RateCorrectionsPerMeasurementDuration = value as string;
				return true;
			}
			if (propertyName == "RateDeviationMeasurementDuration")
			{
				if (value == null)
				{
					// A null value clears the optional property.
					HasRateDeviationMeasurementDuration = false;
				}
				else
				{
					RateDeviationMeasurementDuration = (double)value;
				}
				return true;
			}
			return false;
		}

		/// <summary>
		/// Writes the contained elements of this object to XML.
		/// </summary>
		/// <param name="xmlWriter">The XML writer.</param>
		public override void WriteElementsAsXml(XmlWriter xmlWriter)
		{
			base.WriteElementsAsXml(xmlWriter);

			// The backing field is tested directly because a null string means the property was
			// never set.
			if (_allowProviderRateCorrection != null)
			{
				xmlWriter.WriteStartElement("ALLOW-PROVIDER-RATE-CORRECTION", XmlFormatHelpers.ArNamespaceUrl);
				xmlWriter.WriteString(AllowProviderRateCorrection);
				xmlWriter.WriteEndElement();
			}
			if (HasOffsetCorrectionAdaptionInterval)
			{
				xmlWriter.WriteStartElement("OFFSET-CORRECTION-ADAPTION-INTERVAL", XmlFormatHelpers.ArNamespaceUrl);
				// Doubles are formatted by the shared helper so output stays consistent across
				// classes.
				xmlWriter.WriteString(DomainClassHelpers.Float64ToString(OffsetCorrectionAdaptionInterval));
				xmlWriter.WriteEndElement();
			}
			if (HasOffsetCorrectionJumpThreshold)
			{
				xmlWriter.WriteStartElement("OFFSET-CORRECTION-JUMP-THRESHOLD", XmlFormatHelpers.ArNamespaceUrl);
				xmlWriter.WriteString(DomainClassHelpers.Float64ToString(OffsetCorrectionJumpThreshold));
				xmlWriter.WriteEndElement();
			}
			if (_providerRateDeviationMax != null)
			{
				xmlWriter.WriteStartElement("PROVIDER-RATE-DEVIATION-MAX", XmlFormatHelpers.ArNamespaceUrl);
				xmlWriter.WriteString(ProviderRateDeviationMax);
				xmlWriter.WriteEndElement();
			}
			if (_rateCorrectionsPerMeasurementDuration != null)
			{
				xmlWriter.WriteStartElement("RATE-CORRECTIONS-PER-MEASUREMENT-DURATION", XmlFormatHelpers.ArNamespaceUrl);
				xmlWriter.WriteString(RateCorrectionsPerMeasurementDuration);
				xmlWriter.WriteEndElement();
			}
			if (HasRateDeviationMeasurementDuration)
			{
				xmlWriter.WriteStartElement("RATE-DEVIATION-MEASUREMENT-DURATION", XmlFormatHelpers.ArNamespaceUrl);
				xmlWriter.WriteString(DomainClassHelpers.Float64ToString(RateDeviationMeasurementDuration));
				xmlWriter.WriteEndElement();
			}
		}

		/// <summary>
		/// Reads the contained elements from XML.
		/// </summary>
		/// <param name="xmlReader">The XML reader.</param>
		public override void ReadElementsFromXml(XmlReader xmlReader)
		{
			base.ReadElementsFromXml(xmlReader);

			// These blocks must stay in schema order; each one reads an element only if it is the
			// current node, so a reordered file skips the values that come too early.
			if ((xmlReader.NodeType == XmlNodeType.Element) && (xmlReader.LocalName == "ALLOW-PROVIDER-RATE-CORRECTION"))
			{
				// An empty element leaves the property untouched, and only the final Read moves
				// past it.
				if (!xmlReader.IsEmptyElement)
				{
					xmlReader.Read();
					XmlFormatUtilities.CheckTextNode(xmlReader, this, "ALLOW-PROVIDER-RATE-CORRECTION");
					AllowProviderRateCorrection = xmlReader.ReadContentAsString();
				}
				xmlReader.Read();
			}
			if ((xmlReader.NodeType == XmlNodeType.Element) && (xmlReader.LocalName == "OFFSET-CORRECTION-ADAPTION-INTERVAL"))
			{
				if (!xmlReader.IsEmptyElement)
				{
					xmlReader.Read();
					XmlFormatUtilities.CheckTextNode(xmlReader, this, "OFFSET-CORRECTION-ADAPTION-INTERVAL");
					// Text that is not a number makes the reader throw instead of going to the
					// validator.
					OffsetCorrectionAdaptionInterval = xmlReader.ReadContentAsDouble();
				}
				xmlReader.Read();
			}
			if ((xmlReader.NodeType == XmlNodeType.Element) && (xmlReader.LocalName == "OFFSET-CORRECTION-JUMP-THRESHOLD"))
			{
				if (!xmlReader.IsEmptyElement)
				{
					xmlReader.Read();
					XmlFormatUtilities.CheckTextNode(xmlReader, this, "OFFSET-CORRECTION-JUMP-THRESHOLD");
					OffsetCorrectionJumpThreshold = xmlReader.ReadContentAsDouble();
				}
				xmlReader.Read();
			}
			if ((xmlReader.NodeType == XmlNodeType.Element) && (xmlReader.LocalName == "PROVIDER-RATE-DEVIATION-MAX"))
			{
				if (!xmlReader.IsEmptyElement)
				{
					xmlReader.Read();
					XmlFormatUtilities.CheckTextNode(xmlReader, this, "PROVIDER-RATE-DEVIATION-MAX");
					ProviderRateDeviationMax = xmlReader.ReadContentAsString();
				}
				xmlReader.Read();
			}
			if ((xmlReader.NodeType == XmlNodeType.Element) && (xmlReader.LocalName == "RATE-CORRECTIONS-PER-MEASUREMENT-DURATION"))
			{
				if (!xmlReader.IsEmptyElement)
				{
					xmlReader.Read();
					XmlFormatUtilities.CheckTextNode(xmlReader, this, "RATE-CORRECTIONS-PER-MEASUREMENT-DURATION");
					RateCorrectionsPerMeasurementDuration = xmlReader.ReadContentAsString();
				}
				xmlReader.Read();
			}
			if ((xmlReader.NodeType == XmlNodeType.Element) && (xmlReader.LocalName == "RATE-DEVIATION-MEASUREMENT-DURATION"))
			{
				if (!xmlReader.IsEmptyElement)
				{
					xmlReader.Read();
					XmlFormatUtilities.CheckTextNode(xmlReader, this, "RATE-DEVIATION-MEASUREMENT-DURATION");
					RateDeviationMeasurementDuration = xmlReader.ReadContentAsDouble();
				}
				// Leaves the reader past this element's end tag, ready for the caller.
				xmlReader.Read();
			}
		}

		#endregion
	}
}

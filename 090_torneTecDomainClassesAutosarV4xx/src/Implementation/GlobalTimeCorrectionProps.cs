using System.Diagnostics;
using System.Xml;
using torneTec.DomainClasses.Autosar.Foundation;
using torneTec.DomainClasses.Autosar.Foundation.Implementation;

namespace torneTec.DomainClasses.Autosar.V4xx.Implementation
{
	/// <summary>
	/// Autosar 4.x domain class implementation for '<c>GlobalTimeCorrectionProps</c>'.
	/// </summary>
	public class GlobalTimeCorrectionProps : AutosarObject, IGlobalTimeCorrectionProps
	{
		#region Member Variables

		/// <summary>
		/// Each double property pairs with a Has flag because a double cannot be null; the flag
		/// alone decides whether the value counts as assigned and whether it is written to XML.
		/// </summary>
		private double _offsetCorrectionAdaptionInterval;
		private bool _hasOffsetCorrectionAdaptionInterval;
		private double _offsetCorrectionJumpThreshold;
		private bool _hasOffsetCorrectionJumpThreshold;
		private double _rateCorrectionMeasurementDuration;
		private bool _hasRateCorrectionMeasurementDuration;
		/// <summary>
		/// Kept as a string instead of a number so a value that fails the positive integer check is
		/// still stored and written back unchanged.
		/// </summary>
		private string _rateCorrectionsPerMeasurementDuration;
		private static ITypeDescriptor _typeDescriptor;

		#endregion

		#region Constructors

		/// <summary>
		/// This constructor creates a new <c>GlobalTimeCorrectionProps</c> instance.
		/// The property values may be set afterwards.
		/// </summary>
		public GlobalTimeCorrectionProps()
		{
		}

		/// <summary>
		/// This constructor creates a new <c>GlobalTimeCorrectionProps</c> instance.
		/// The property values may be set afterwards.
		/// </summary>
		/// <param name="parent">
		/// The parent object the new created object should be added to.
		/// </param>
		public GlobalTimeCorrectionProps(IAutosarObjectBase parent)
			: base(parent)
		{
		}

		#endregion

		#region Properties

		/// <summary>
		/// Implements the property 'OffsetCorrectionAdaptionInterval'. Please note, that a
		/// value must be assigned to this value before the getter can be called. Use the
		/// HasOffsetCorrectionAdaptionInterval property to check whether this
		/// value is assigned or not.
		/// </summary>
		/// <exception cref="AutosarPropertyValueNotSetException">Thrown if a value is retrieved,
		/// without a value being set before. Use the 'HasOffsetCorrectionAdaptionInterval'
		/// property to check wheter a value is assigned already or not.</exception>
		public double OffsetCorrectionAdaptionInterval
		{
			get
			{
				if (!HasOffsetCorrectionAdaptionInterval)
				{
					throw new AutosarPropertyValueNotSetException("Getter for optional property '" +
						"GlobalTimeCorrectionProps.OffsetCorrectionAdaptionInterval" +
						"' failed. A value must be assigned first.");
				}
				return _offsetCorrectionAdaptionInterval;
			}
			set
			{
				_offsetCorrectionAdaptionInterval = value;
				// Setting any value, including 0, marks the property as assigned; only clearing
				// the Has flag makes it unassigned again.
				HasOffsetCorrectionAdaptionInterval = true;
			}
		}

		/// <summary>
		/// Indicates, whether a value is assigned to the 'OffsetCorrectionAdaptionInterval'
		/// property or not.
		/// </summary>
		public bool HasOffsetCorrectionAdaptionInterval
		{
			get
			{
				return _hasOffsetCorrectionAdaptionInterval;
			}
			set
			{
				// Clearing this flag leaves the old double in the field, but the getter will throw
				// and the writer will skip the element until a new value is set.
				_hasOffsetCorrectionAdaptionInterval = value;
			}
		}

		/// <summary>
		/// Implements the property 'OffsetCorrectionJumpThreshold'. Please note, that a
		/// value must be assigned to this value before the getter can be called. Use the
		/// HasOffsetCorrectionJumpThreshold property to check whether this
		/// value is assigned or not.
		/// </summary>
		/// <exception cref="AutosarPropertyValueNotSetException">Thrown if a value is retrieved,
		/// without a value being set before. Use the 'HasOffsetCorrectionJumpThreshold'
		/// property to check wheter a value is assigned already or not.</exception>
		public double OffsetCorrectionJumpThreshold
		{
			get
			{
				if (!HasOffsetCorrectionJumpThreshold)
				{
					throw new AutosarPropertyValueNotSetException("Getter for optional property '" +
						"GlobalTimeCorrectionProps.OffsetCorrectionJumpThreshold" +
						"' failed. A value must be assigned first.");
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
		/// Indicates, whether a value is assigned to the 'OffsetCorrectionJumpThreshold'
		/// property or not.
		/// </summary>
		public bool HasOffsetCorrectionJumpThreshold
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
		/// Implements the property 'RateCorrectionMeasurementDuration'. Please note, that a
		/// value must be assigned to this value before the getter can be called. Use the
		/// HasRateCorrectionMeasurementDuration property to check whether this
		/// value is assigned or not.
		/// </summary>
		/// <exception cref="AutosarPropertyValueNotSetException">Thrown if a value is retrieved,
		/// without a value being set before. Use the 'HasRateCorrectionMeasurementDuration'
		/// property to check wheter a value is assigned already or not.</exception>
		public double RateCorrectionMeasurementDuration
		{
			get
			{
				if (!HasRateCorrectionMeasurementDuration)
				{
					throw new AutosarPropertyValueNotSetException("Getter for optional property '" +
						"GlobalTimeCorrectionProps.RateCorrectionMeasurementDuration" +
						"' failed. A value must be assigned first.");
				}
				return _rateCorrectionMeasurementDuration;
			}
			set
			{
				_rateCorrectionMeasurementDuration = value;
				HasRateCorrectionMeasurementDuration = true;
			}
		}

		/// <summary>
		/// Indicates, whether a value is assigned to the 'RateCorrectionMeasurementDuration'
		/// property or not.
		/// </summary>
		public bool HasRateCorrectionMeasurementDuration
		{
			get
			{
				return _hasRateCorrectionMeasurementDuration;
			}
			set
			{
				_hasRateCorrectionMeasurementDuration = value;
			}
		}

		/// <summary>
		/// Implements the property 'RateCorrectionsPerMeasurementDuration'. This property is
		/// an optional property. Thus it is not required to assign a value to it before the
		/// getter can be called. If no value is assigned to the
		/// property, the property getter will return <c>null</c>.
		/// </summary>
		public string RateCorrectionsPerMeasurementDuration
		{
			get
			{
				return _rateCorrectionsPerMeasurementDuration;
			}
			set
			{
				// An invalid value is reported to the validator but never rejected; the assignment
				// below still runs, so reading from a file keeps what the file held.
				if (!DomainClassHelpers.CheckPositiveIntegerFacets(value))
				{
					// Will submit as validation message in case of invalid facets if set.
					FoundationMain.Validator.SubmitMessage(this,
						FoundationMain.ValidatorFactory.CreatePatternConstraintFailedEventArgs(
							GetAncestor<IAutosarReferrableObject>()?.ElementPath + "/.../", 
							"RateCorrectionsPerMeasurementDuration", value, null));
				}
				// Null is accepted and means unassigned; the writer then emits no element for this
				// property.
				_rateCorrectionsPerMeasurementDuration = value;
			}
		}
		#endregion

		#region Member Functions

		#region Visitor
		/// <summary>
		/// Called to provide the visit method a visitor object visits.
		/// </summary>
		/// <param name="visitor">
		/// The visitor object that visits.
		/// </param>
		/// <param name="role">
		/// The role object to be visited within the object.
		/// </param>
		public override void AcceptVisitor(IVisitor visitor, string role = null)
		{
			// Deleted objects are skipped so visitors never see them, even though they may still
			// be reachable from the tree.
			if (IsDeleted)
			{
				return;
			}

			// Let the visitor visit 
			visitor.Visit(this, role);
		}
		#endregion

		#region TypeDescriptor
		/// <summary>
		/// Static property to retrieve this class' type descriptor.
		/// </summary>
		public static ITypeDescriptor TypeDescriptor
		{
			get
			{
				// Built lazily on first access and cached for every instance; there is no lock, so
				// two threads arriving first may each build one and the last write wins.
				if (_typeDescriptor == null)
				{
					// Create the type descriptor.
					_typeDescriptor = new TypeDescriptor(typeof(GlobalTimeCorrectionProps));
					_typeDescriptor.XsdName = "GLOBAL-TIME-CORRECTION-PROPS";
					_typeDescriptor.QualifiedName = "GlobalTimeCorrectionProps";
					_typeDescriptor.Description = "This meta-class defines the attributes for rate and offset correction.";
					_typeDescriptor.BaseTypeDescriptor = AutosarObject.TypeDescriptor;
					_typeDescriptor.LifeCycleStatus = "valid";
					_typeDescriptor.RealizedInterfaceDescriptors.Add(IGlobalTimeCorrectionPropsHelper.TypeDescriptor);
					_typeDescriptor.RealizedInterfaceDescriptors.Add(IAutosarObjectHelper.TypeDescriptor);
					// The property descriptors are taken from the interface descriptor by name, so
					// these strings must match the names registered there or the indexer lookup
					// fails.
					_typeDescriptor.PropertyDescriptors.Add(IGlobalTimeCorrectionPropsHelper.TypeDescriptor.PropertyDescriptors["OffsetCorrectionAdaptionInterval"]);
					_typeDescriptor.PropertyDescriptors.Add(IGlobalTimeCorrectionPropsHelper.TypeDescriptor.PropertyDescriptors["OffsetCorrectionJumpThreshold"]);
					_typeDescriptor.PropertyDescriptors.Add(IGlobalTimeCorrectionPropsHelper.TypeDescriptor.PropertyDescriptors["RateCorrectionMeasurementDuration"]);
					_typeDescriptor.PropertyDescriptors.Add(IGlobalTimeCorrectionPropsHelper.TypeDescriptor.PropertyDescriptors["RateCorrectionsPerMeasurementDuration"]);
				}
				return _typeDescriptor;
			}
		}

		/// <summary>
		/// Overridden from base class.
		/// </summary>
		/// <returns>
		/// This object's type descriptor.
		/// </returns>
		public override ITypeDescriptor GetTypeDescriptor()
		{
			return TypeDescriptor;
		}
		#endregion

		#region GetPropertyValue
		/// <summary>
		/// Overridden from base class.
		/// </summary>
		/// <param name="propertyName">
		/// The name of the property whose value is to be retrieved.
		/// </param>
		/// <param name="found">
		/// This due to performance reasons: We don't want to throw and catch exceptions,
		/// because of poor runtime performance impacts. If we set this parameter to
		/// <c>false</c>, the client caller can catch these impacts, nevertheless.
		/// </param>
		/// <returns>
		/// The property's value.
		/// </returns>
		public override object GetPropertyValue(string propertyName, ref bool found)
		{
			object value;
			// The base class is asked first, so a base property with the same name takes
			// precedence over the cases below.
			value = base.GetPropertyValue(propertyName, ref found);
			if (found)
			{
				return value;
			}

			switch (propertyName)
			{
				case "OffsetCorrectionAdaptionInterval":
					found = true;
					// An unassigned double is reported as null instead of calling the getter,
					// which would throw.
					return HasOffsetCorrectionAdaptionInterval ? (object)OffsetCorrectionAdaptionInterval : null;
				case "OffsetCorrectionJumpThreshold":
					found = true;
					return HasOffsetCorrectionJumpThreshold ? (object)OffsetCorrectionJumpThreshold : null;
				case "RateCorrectionMeasurementDuration":
					found = true;
					return HasRateCorrectionMeasurementDuration ? (object)RateCorrectionMeasurementDuration : null;
				case "RateCorrectionsPerMeasurementDuration":
					found = true;
					return RateCorrectionsPerMeasurementDuration;
			}

			// Leaves found false so the caller can tell an unknown name from a known property
			// whose value is null.
			found = false;
			return null;
		}
		#endregion

		#region SetPropertyValue
		/// <summary>
		/// Overridden from base class.
		/// </summary>
		/// <param name="propertyName">
		/// The name of the property whose value is to be set.
		/// </param>
		/// <param name="value">
		/// The value to be set
		/// </param>
		/// <returns>
		/// <c>True</c>, if property found, <c>false</c> otherwise.
		/// </returns>
		public override bool SetPropertyValue(string propertyName, object value)
		{
			// Base properties are tried first; if the base accepts the name, none of the cases
			// below run.
			if (base.SetPropertyValue(propertyName, value))
			{
				return true;
			}

			switch (propertyName)
			{
				case "OffsetCorrectionAdaptionInterval":
					// Null clears the Has flag instead of storing a value, mirroring how
					// GetPropertyValue reports an unassigned property.
					if (value == null)
					{
						HasOffsetCorrectionAdaptionInterval = false;
						return true;
					}
					// A direct unboxing cast: a boxed int or float, or any non-double, throws
					// InvalidCastException instead of being converted.
					OffsetCorrectionAdaptionInterval = (double)value;
					return true;
				case "OffsetCorrectionJumpThreshold":
					if (value == null)
					{
						HasOffsetCorrectionJumpThreshold = false;
						return true;
					}
					OffsetCorrectionJumpThreshold = (double)value;
					return true;
				case "RateCorrectionMeasurementDuration":
					if (value == null)
					{
						HasRateCorrectionMeasurementDuration = false;
						return true;
					}
					RateCorrectionMeasurementDuration = (double)value;
					return true;
				case "RateCorrectionsPerMeasurementDuration":
					// A non-string value turns into null through the as cast and thus silently
					// clears the property.
					RateCorrectionsPerMeasurementDuration = value as string;
					return true;
			}

			return false;
		}
		#endregion

		#region Xml I/O
		/// <summary>
		/// Overridden from base class. Writes the xml to the specified
		/// <see cref="System.Xml.XmlWriter"/>.
		/// </summary>
		/// <param name="xmlWriter">
		/// The xml writer the xml fragment has to be written to.
		/// </param>
		public override void WriteElementsAsXml(XmlWriter xmlWriter)
		{
			// First, call our base class to write the xml fragment 
			// for tag interpreted by the class itself.
			base.WriteElementsAsXml(xmlWriter);

			// Elements are written in a fixed order that ReadElementsFromXml expects; the reader
			// checks each element once, in the same order, and does not look back.
			if (HasOffsetCorrectionAdaptionInterval)
			{
				// Write xml element.
				xmlWriter.WriteStartElement("OFFSET-CORRECTION-ADAPTION-INTERVAL", XmlFormatHelpers.ArNamespaceUrl);
				xmlWriter.WriteString(DomainClassHelpers.Float64ToString(OffsetCorrectionAdaptionInterval));
				xmlWriter.WriteEndElement();
			}
			if (HasOffsetCorrectionJumpThreshold)
			{
				// Write xml element.
				xmlWriter.WriteStartElement("OFFSET-CORRECTION-JUMP-THRESHOLD", XmlFormatHelpers.ArNamespaceUrl);
				xmlWriter.WriteString(DomainClassHelpers.Float64ToString(OffsetCorrectionJumpThreshold));
				xmlWriter.WriteEndElement();
			}
			if (HasRateCorrectionMeasurementDuration)
			{
				// Write xml element.
				xmlWriter.WriteStartElement("RATE-CORRECTION-MEASUREMENT-DURATION", XmlFormatHelpers.ArNamespaceUrl);
				xmlWriter.WriteString(DomainClassHelpers.Float64ToString(RateCorrectionMeasurementDuration));
				xmlWriter.WriteEndElement();
			}
			// Checks the field, not a Has flag, since for this string property null is what marks
			// it unassigned.
			if (_rateCorrectionsPerMeasurementDuration != null)
			{
				// Write xml element.
				xmlWriter.WriteStartElement("RATE-CORRECTIONS-PER-MEASUREMENT-DURATION", XmlFormatHelpers.ArNamespaceUrl);
				xmlWriter.WriteString(RateCorrectionsPerMeasurementDuration);
				xmlWriter.WriteEndElement();
			}
		}

		/// <summary>
		/// Overridden from the base class.
		/// </summary>
		/// <param name="xmlReader">
		/// The xml reader used as input.
		/// </param>
		public override void ReadElementsFromXml(XmlReader xmlReader)
		{
			// First, call our base class to read the xml fragment 
			// for tag interpreted by the class itself.
			base.ReadElementsFromXml(xmlReader);

			// Process co-namespaced child element 'OFFSET-CORRECTION-ADAPTION-INTERVAL'.
			if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "OFFSET-CORRECTION-ADAPTION-INTERVAL")
			{
				// Skip empty elements.
				if (!xmlReader.IsEmptyElement)
				{
					// Read into the element.
					xmlReader.Read();

					// The element must not be empty.
					XmlFormatUtilities.CheckTextNode(xmlReader, this, "OFFSET-CORRECTION-ADAPTION-INTERVAL");

					// Set property 'OffsetCorrectionAdaptionInterval'.
					OffsetCorrectionAdaptionInterval = xmlReader.ReadContentAsDouble();
				}
				// Read over current element's end tag.
				xmlReader.Read();
			}
			// Process co-namespaced child element 'OFFSET-CORRECTION-JUMP-THRESHOLD'.
			if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "OFFSET-CORRECTION-JUMP-THRESHOLD")
			{
				// Skip empty elements.
				if (!xmlReader.IsEmptyElement)
				{
					// Read into the element.
					xmlReader.Read();

					// The element must not be empty.
					XmlFormatUtilities.CheckTextNode(xmlReader, this, "OFFSET-CORRECTION-JUMP-THRESHOLD");

					// Set property 'OffsetCorrectionJumpThreshold'.
					OffsetCorrectionJumpThreshold = xmlReader.ReadContentAsDouble();
				}
				// Read over current element's end tag.
				xmlReader.Read();
			}
			// Process co-namespaced child element 'RATE-CORRECTION-MEASUREMENT-DURATION'.
			if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "RATE-CORRECTION-MEASUREMENT-DURATION")
			{
				// Skip empty elements.
				if (!xmlReader.IsEmptyElement)
				{
					// Read into the element.
					xmlReader.Read();

					// The element must not be empty.
					XmlFormatUtilities.CheckTextNode(xmlReader, this, "RATE-CORRECTION-MEASUREMENT-DURATION");

					// Set property 'RateCorrectionMeasurementDuration'.
					RateCorrectionMeasurementDuration = xmlReader.ReadContentAsDouble();
				}
				// Read over current element's end tag.
				xmlReader.Read();
			}
			// Process co-namespaced child element 'RATE-CORRECTIONS-PER-MEASUREMENT-DURATION'.
			if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "RATE-CORRECTIONS-PER-MEASUREMENT-DURATION")
			{
				// Skip empty elements.
				if (!xmlReader.IsEmptyElement)
				{
					// Read into the element.
					xmlReader.Read();

					// The element must not be empty.
					XmlFormatUtilities.CheckTextNode(xmlReader, this, "RATE-CORRECTIONS-PER-MEASUREMENT-DURATION");

					// Set property 'RateCorrectionsPerMeasurementDuration'.
					RateCorrectionsPerMeasurementDuration = xmlReader.ReadContentAsString();
				}
				// Read over current element's end tag.
				xmlReader.Read();
			}
		}
		#endregion

		#endregion
	}
}

using System;
using System.Xml;

namespace torneTec.DomainClasses.Autosar.V4xx.Implementation
{
	/// <summary>
	/// This meta-class represents the ability to indicate that the time-based pre-debounce algorithm shall be used by the Dem for this diagnostic monitor. This is related to set the EcuC choice container DemDebounceAlgorithmClass to DemDebounceTimeBase.
	/// </summary>
	public class DiagEventDebounceTimeBased : AutosarIdentifiableObject, IDiagEventDebounceTimeBased
    {
		#region - private members -
		private torneTec.DomainClasses.Autosar.V4xx.ITimeValueValueVariationPoint _timeBasedFdcThresholdStorageValue;
		private torneTec.DomainClasses.Autosar.V4xx.ITimeValueValueVariationPoint _timeFailedThreshold;
		private torneTec.DomainClasses.Autosar.V4xx.ITimeValueValueVariationPoint _timePassedThreshold;
		#endregion
		
		#region - Construction and Initialization -
		
		/// <summary>
		/// Default constructor.
		/// </summary>
		public DiagEventDebounceTimeBased()
		{
		}

		/// <summary>
		/// Constructor with parent object parameter.
		/// </summary>
		/// <param name="parent">This object's parent.</param>
		public DiagEventDebounceTimeBased(torneTec.DomainClasses.Autosar.Foundation.IAutosarObjectBase parent)
			: base(parent)
		{
		}

		/// <summary>
		/// Constructor with short name parameter.
		/// </summary>
		/// <param name="shortName">Short name of the object.</param>
		public DiagEventDebounceTimeBased(string shortName)
			: base(shortName)
		{
		}
		#endregion

		/// <summary>
		/// The FDC threshold value above which the time-based pre-debounce algorithm may consider a fault to be present. It is recommended that this value is stored in NvM. This value needs to be below the value of DemFailedTimeThresholds. It is failure if the value is the same. FDC Threshold stored will be passed over to the RTE and forwarded by the RTE to the Dem. The FDC threshold ID is used as key to interact with the NvBlock. 
		/// </summary>
		public torneTec.DomainClasses.Autosar.V4xx.ITimeValueValueVariationPoint TimeBasedFdcThresholdStorageValue
		{
			get
			{
				return _timeBasedFdcThresholdStorageValue;
			}
			set
			{
				_timeBasedFdcThresholdStorageValue = value;
                // A null value detaches the slot without touching the previous child's
                // ParentElement, which keeps pointing here.
                if (value != null)
                {
                    // Setting the parent on assignment keeps ownership consistent for objects
                    // attached through the setter, SetPropertyValue or the Create methods.
                    value.ParentElement = this;
                }
			}
		}

		/// <summary>
		/// cycle lenght when the system shall be considered as failed. This is the time in seconds that a failure must persist before it is reported as a failure and a confirmed DTC is created This parameter unit is seconds as float type.
		/// </summary>
		public torneTec.DomainClasses.Autosar.V4xx.ITimeValueValueVariationPoint TimeFailedThreshold
		{
			get
			{
				return _timeFailedThreshold;
			}
			set
			{
				_timeFailedThreshold = value;
                if (value != null)
                {
                    value.ParentElement = this;
                }
			}
		}

		/// <summary>
		/// cycle lenght when the system can be considered as passed. This is the time in seconds that a failure-free period is required before a confirmed DTC can be healed. This parameter unit is seconds as float type.
		/// </summary>
		public torneTec.DomainClasses.Autosar.V4xx.ITimeValueValueVariationPoint TimePassedThreshold
		{
			get
			{
				return _timePassedThreshold;
			}
			set
			{
				_timePassedThreshold = value;
                if (value != null)
                {
                    value.ParentElement = this;
                }
			}
		}

		/// <summary>
		/// Returns the AUTOSAR referrable object denoted by the shortName.
		/// </summary>
		public override torneTec.DomainClasses.Autosar.Foundation.IAutosarReferrableObject this[string shortName]
		{
			// Same lookup order as the base content: Desc, AdminData, Introduction, then
			// Annotations. The three threshold children are not searched.
			get
			{
				torneTec.DomainClasses.Autosar.Foundation.IAutosarReferrableObject obj;

				if (this.Desc != null)
				{
					obj = this.Desc[shortName];
					if (obj != null)
						return obj;
				}

				if (this.AdminData != null)
				{
					obj = this.AdminData[shortName];
					if (obj != null)
						return obj;
				}

				if (this.Introduction != null)
				{
					obj = this.Introduction[shortName];
					if (obj != null)
						return obj;
				}

				return this.Annotations[shortName];
			}
		}
		
		#region - API methods for containment references -

		/// <summary>
		/// Creates a new TimeValueValueVariationPoint instance. The reference to the created instance is saved in TimeBasedFdcThresholdStorageValue of this DiagEventDebounceTimeBased.
		/// </summary>
		/// <returns>The created TimeValueValueVariationPoint instance.</returns>
		public torneTec.DomainClasses.Autosar.V4xx.ITimeValueValueVariationPoint CreateTimeBasedFdcThresholdStorageValue()
		{
            // The new instance replaces any existing value; the earlier object is neither deleted
            // nor flagged.
            this.TimeBasedFdcThresholdStorageValue = torneTec.DomainClasses.Autosar.V4xx.V4xxMain.Factory.CreateTimeValueValueVariationPoint();
		    return this.TimeBasedFdcThresholdStorageValue;
		}

		/// <summary>
		/// Creates a new TimeValueValueVariationPoint instance. The reference to the created instance is saved in TimeFailedThreshold of this DiagEventDebounceTimeBased.
		/// </summary>
		/// <returns>The created TimeValueValueVariationPoint instance.</returns>
		public torneTec.DomainClasses.Autosar.V4xx.ITimeValueValueVariationPoint CreateTimeFailedThreshold()
		{
            this.TimeFailedThreshold = torneTec.DomainClasses.Autosar.V4xx.V4xxMain.Factory.CreateTimeValueValueVariationPoint();
		    return this.TimeFailedThreshold;
		}

		/// <summary>
		/// Creates a new TimeValueValueVariationPoint instance. The reference to the created instance is saved in TimePassedThreshold of this DiagEventDebounceTimeBased.
		/// </summary>
		/// <returns>The created TimeValueValueVariationPoint instance.</returns>
		public torneTec.DomainClasses.Autosar.V4xx.ITimeValueValueVariationPoint CreateTimePassedThreshold()
		{
            this.TimePassedThreshold = torneTec.DomainClasses.Autosar.V4xx.V4xxMain.Factory.CreateTimeValueValueVariationPoint();
		    return this.TimePassedThreshold;
		}
		#endregion
		
		/// <summary>
		/// Calls the Visit method of the visitor object and supplies the current object as parameter.
		/// </summary>
		/// <param name="visitor">Reference to a visitor object.</param>
		/// <param name="role">The role of this object in its relation to its parent.</param>
		public override void AcceptVisitor(torneTec.DomainClasses.Autosar.Foundation.IVisitor visitor, string role = null)
		{
			if (this.IsDeleted)
				return;

			visitor.Visit(this, role);
			visitor.CurrentLevel++;

			if (visitor.CurrentLevel <= visitor.MaxLevel)
				if (this.ShortNameFragments.Count > 0)
					this.ShortNameFragments.AcceptVisitor(visitor, "ShortNameFragments");

			if (visitor.CurrentLevel <= visitor.MaxLevel)
				if (this.LongName != null)
					this.LongName.AcceptVisitor(visitor, "LongName");

			if (visitor.CurrentLevel <= visitor.MaxLevel)
				if (this.Desc != null)
					this.Desc.AcceptVisitor(visitor, "Desc");

			if (visitor.CurrentLevel <= visitor.MaxLevel)
				if (this.AdminData != null)
					this.AdminData.AcceptVisitor(visitor, "AdminData");

			if (visitor.CurrentLevel <= visitor.MaxLevel)
				if (this.Introduction != null)
					this.Introduction.AcceptVisitor(visitor, "Introduction");

			if (visitor.CurrentLevel <= visitor.MaxLevel)
				if (this.Annotations.Count > 0)
					this.Annotations.AcceptVisitor(visitor, "Annotations");

			// The threshold children are visited after the inherited content, in the same order as
			// they are written to XML.
			if (visitor.CurrentLevel <= visitor.MaxLevel)
				if (this.TimeBasedFdcThresholdStorageValue != null)
					this.TimeBasedFdcThresholdStorageValue.AcceptVisitor(visitor, "TimeBasedFdcThresholdStorageValue");

			if (visitor.CurrentLevel <= visitor.MaxLevel)
				if (this.TimeFailedThreshold != null)
					this.TimeFailedThreshold.AcceptVisitor(visitor, "TimeFailedThreshold");

			if (visitor.CurrentLevel <= visitor.MaxLevel)
				if (this.TimePassedThreshold != null)
					this.TimePassedThreshold.AcceptVisitor(visitor, "TimePassedThreshold");

			// Restores the depth for the caller; an exception thrown by a child visit skips this
			// line.
			visitor.CurrentLevel--;
		}

		#region - Type Descriptor and Services -
		private static torneTec.DomainClasses.Autosar.Foundation.ITypeDescriptor _typeDescriptor;

        /// <summary>
        /// This property returns the static descriptor for the related type.
        /// </summary>
		public static torneTec.DomainClasses.Autosar.Foundation.ITypeDescriptor TypeDescriptor
		{
			get
			{
				if (_typeDescriptor == null)
				{
					_typeDescriptor = new torneTec.DomainClasses.Autosar.Foundation.Implementation.TypeDescriptor(typeof(torneTec.DomainClasses.Autosar.V4xx.Implementation.DiagEventDebounceTimeBased));
					_typeDescriptor.XsdName = "DIAG-EVENT-DEBOUNCE-TIME-BASED";
					_typeDescriptor.QualifiedName = "DiagEventDebounceTimeBased";
					_typeDescriptor.Description = "This meta-class represents the ability to indicate that the time-based pre-debounce algorithm shall be used by the Dem for this diagnostic monitor. This is related to set the EcuC choice container DemDebounceAlgorithmClass to DemDebounceTimeBase.";
					_typeDescriptor.BaseTypeDescriptor = AutosarIdentifiableObject.TypeDescriptor;
					_typeDescriptor.LifeCycleStatus = "valid";
					_typeDescriptor.RealizedInterfaceDescriptors.Add(IDiagEventDebounceTimeBasedHelper.TypeDescriptor);
					_typeDescriptor.RealizedInterfaceDescriptors.Add(IDiagEventDebounceAlgorithmHelper.TypeDescriptor);
					_typeDescriptor.RealizedInterfaceDescriptors.Add(IIdentifiableHelper.TypeDescriptor);
					_typeDescriptor.RealizedInterfaceDescriptors.Add(IMultilanguageReferrableHelper.TypeDescriptor);
					_typeDescriptor.RealizedInterfaceDescriptors.Add(IReferrableHelper.TypeDescriptor);
					_typeDescriptor.RealizedInterfaceDescriptors.Add(IAutosarReferrableObjectHelper.TypeDescriptor);
					_typeDescriptor.RealizedInterfaceDescriptors.Add(torneTec.DomainClasses.Autosar.Foundation.Implementation.IAutosarObjectHelper.TypeDescriptor);
					// Property descriptors are shared with the interface helper's descriptor
					// rather than built here, so both see the same instances; the indexer keys
					// must match the property names exactly.
					_typeDescriptor.PropertyDescriptors.Add(IDiagEventDebounceTimeBasedHelper.TypeDescriptor.PropertyDescriptors["TimeBasedFdcThresholdStorageValue"]);
					_typeDescriptor.PropertyDescriptors.Add(IDiagEventDebounceTimeBasedHelper.TypeDescriptor.PropertyDescriptors["TimeFailedThreshold"]);
					_typeDescriptor.PropertyDescriptors.Add(IDiagEventDebounceTimeBasedHelper.TypeDescriptor.PropertyDescriptors["TimePassedThreshold"]);
				}
				return _typeDescriptor;
			}
		}

		/// <summary>
		/// Returns the static descriptor of this object.
		/// </summary>
		public override torneTec.DomainClasses.Autosar.Foundation.ITypeDescriptor GetTypeDescriptor()
		{
			return TypeDescriptor;
		}

		/// <summary>
		/// Gets the property called 'propertyName'.
		/// </summary>
		/// <param name="propertyName">Name of the property to get.</param>
		/// <param name="found">Set to <b>true</b> if property detected.</param>
		/// <returns>
		/// The property value or <b>null</b> if 'propertyName' is unknown.
		/// </returns>
		public override object GetPropertyValue(string propertyName, ref bool found)
		{
			object value = base.GetPropertyValue(propertyName, ref found);
			if (found)
				return value;
			// Names are compared case-sensitively and only after the base class has declined the
			// name, so a base property with the same name would win.
			if (propertyName == "TimeBasedFdcThresholdStorageValue")
			{
				found = true;
				return this.TimeBasedFdcThresholdStorageValue;
			}
			if (propertyName == "TimeFailedThreshold")
			{
				found = true;
				return this.TimeFailedThreshold;
			}
			if (propertyName == "TimePassedThreshold")
			{
				found = true;
				return this.TimePassedThreshold;
			}
			found = false;
			return null;
		}

		/// <summary>
		/// Sets the property called 'propertyName' to value 'value'.
		/// </summary>
		/// <param name="propertyName">Name of the property to set.</param>
		/// <param name="value">Property's new value.</param>
		/// <returns>
		/// <b>true</b> if property detected, otherwise <b>false</b>.
		/// </returns>
		public override bool SetPropertyValue(string propertyName, object value)
		{
			if (base.SetPropertyValue(propertyName, value))
				return true;

			if (propertyName == "TimeBasedFdcThresholdStorageValue")
			{
				// The "as" cast turns a value of the wrong type into null, which clears the slot
				// and still reports true.
				this.TimeBasedFdcThresholdStorageValue = value as torneTec.DomainClasses.Autosar.V4xx.ITimeValueValueVariationPoint;
				return true;
			}
			if (propertyName == "TimeFailedThreshold")
			{
				this.TimeFailedThreshold = value as torneTec.DomainClasses.Autosar.V4xx.ITimeValueValueVariationPoint;
				return true;
			}
			if (propertyName == "TimePassedThreshold")
			{
				this.TimePassedThreshold = value as torneTec.DomainClasses.Autosar.V4xx.ITimeValueValueVariationPoint;
				return true;
			}
			return false;
		}

		/// <summary>
		/// Deletes an object, which has this instance as parent.
		/// </summary>
		/// <param name="objectToBeDeleted">Object to be deleted from the data structure.</param>
		public override void DeleteChild(torneTec.DomainClasses.Autosar.Foundation.IAutosarObjectBase objectToBeDeleted)
		{
			if (objectToBeDeleted != null)
			{
				objectToBeDeleted.DeleteChild(null);
				objectToBeDeleted.IsDeleted = true;
			}

			// A null argument deletes every child: each branch below runs for it, and only the last one returns.
			if ((objectToBeDeleted == null) || this.ShortNameFragments.Contains(objectToBeDeleted as torneTec.DomainClasses.Autosar.V4xx.IShortNameFragment))
			{
				this.ShortNameFragments.DeleteChild(objectToBeDeleted);
				if (objectToBeDeleted != null) return;
			}

			if ((objectToBeDeleted == null) || ReferenceEquals(this.LongName, objectToBeDeleted))
			{
				this.LongName = null;
				if (objectToBeDeleted != null) return;
			}

			if ((objectToBeDeleted == null) || ReferenceEquals(this.Desc, objectToBeDeleted))
			{
				this.Desc = null;
				if (objectToBeDeleted != null) return;
			}

			if ((objectToBeDeleted == null) || ReferenceEquals(this.AdminData, objectToBeDeleted))
			{
				this.AdminData = null;
				if (objectToBeDeleted != null) return;
			}

			if ((objectToBeDeleted == null) || ReferenceEquals(this.Introduction, objectToBeDeleted))
			{
				this.Introduction = null;
				if (objectToBeDeleted != null) return;
			}

			// The inherited slots are tested before the thresholds; an object held in both places
			// would only be removed from the first match.
			if ((objectToBeDeleted == null) || this.Annotations.Contains(objectToBeDeleted as torneTec.DomainClasses.Autosar.V4xx.IAnnotation))
			{
				this.Annotations.DeleteChild(objectToBeDeleted);
				if (objectToBeDeleted != null) return;
			}			
			// Match by reference identity, not by equality, so an equal but distinct object falls
			// through to the exception.
			if ((objectToBeDeleted == null) || ReferenceEquals(this.TimeBasedFdcThresholdStorageValue, objectToBeDeleted))
			{
				this.TimeBasedFdcThresholdStorageValue = null;
				if (objectToBeDeleted != null) return;
			}
			if ((objectToBeDeleted == null) || ReferenceEquals(this.TimeFailedThreshold, objectToBeDeleted))
			{
				this.TimeFailedThreshold = null;
				if (objectToBeDeleted != null) return;
			}
			if ((objectToBeDeleted == null) || ReferenceEquals(this.TimePassedThreshold, objectToBeDeleted))
			{
				this.TimePassedThreshold = null;
				return;
			}
			// Reached only for a non-null object that is no child; it has already been cascaded
			// and flagged as deleted by then.
			throw (new System.ArgumentOutOfRangeException("The object to be deleted is not a child of the given parent."));
		}
		#endregion

		#region - Overrides for XmlFormat interface -

		/// <summary>
		/// Writes the child elements of this instance into the corresponding XML element, which must be opened already.
		/// </summary>
		/// <param name="xmlWriter">Reference to an XmlWriter that points to the correct position.</param>
		public override void WriteElementsAsXml(System.Xml.XmlWriter xmlWriter)
		{
			// The base elements are written first; the thresholds follow in fixed order because
			// ReadElementsFromXml expects exactly this sequence.
			base.WriteElementsAsXml(xmlWriter);

			if (this.TimeBasedFdcThresholdStorageValue != null)
			{
				// Each element is written only when its value is present, so an absent threshold
				// leaves no empty tag behind.
				xmlWriter.WriteStartElement("TIME-BASED-FDC-THRESHOLD-STORAGE-VALUE", XmlFormatHelpers.ArNamespaceUrl);
				this.TimeBasedFdcThresholdStorageValue.WriteAsXml(xmlWriter);
				xmlWriter.WriteEndElement();
			}
			if (this.TimeFailedThreshold != null)
			{
				xmlWriter.WriteStartElement("TIME-FAILED-THRESHOLD", XmlFormatHelpers.ArNamespaceUrl);
				this.TimeFailedThreshold.WriteAsXml(xmlWriter);
				xmlWriter.WriteEndElement();
			}
			if (this.TimePassedThreshold != null)
			{
				xmlWriter.WriteStartElement("TIME-PASSED-THRESHOLD", XmlFormatHelpers.ArNamespaceUrl);
				this.TimePassedThreshold.WriteAsXml(xmlWriter);
				xmlWriter.WriteEndElement();
			}
		}

		/// <summary>
		/// Reads the child elements of this instance from the corresponding XML element, which points to the first child element and which is closed afterwards.
		/// </summary>
		/// <param name="xmlReader">Reference to an XmlReader that points to the first child element.</param>
		public override void ReadElementsFromXml(System.Xml.XmlReader xmlReader)
		{
			// The base reader is expected to leave the reader on the first element it did not
			// consume, which is where the threshold checks begin.
			base.ReadElementsFromXml(xmlReader);

			// Each optional element is accepted only at its place in the sequence; one that
			// appears out of order fails its check and is not read.
			if ((xmlReader.NodeType == System.Xml.XmlNodeType.Element) && (xmlReader.LocalName == "TIME-BASED-FDC-THRESHOLD-STORAGE-VALUE"))
			{
				// The Create method already assigns the property; the reassignment here sets the
				// same instance again.
				this.TimeBasedFdcThresholdStorageValue = CreateTimeBasedFdcThresholdStorageValue();
				this.TimeBasedFdcThresholdStorageValue.ReadFromXml(xmlReader);
				// Moves past the child's end tag so that the next check sees the following
				// sibling; this relies on ReadFromXml leaving the reader on that end tag.
				xmlReader.Read();
			}
			if ((xmlReader.NodeType == System.Xml.XmlNodeType.Element) && (xmlReader.LocalName == "TIME-FAILED-THRESHOLD"))
			{
				this.TimeFailedThreshold = CreateTimeFailedThreshold();
				this.TimeFailedThreshold.ReadFromXml(xmlReader);
				xmlReader.Read();
			}
			if ((xmlReader.NodeType == System.Xml.XmlNodeType.Element) && (xmlReader.LocalName == "TIME-PASSED-THRESHOLD"))
			{
				this.TimePassedThreshold = CreateTimePassedThreshold();
				this.TimePassedThreshold.ReadFromXml(xmlReader);
				xmlReader.Read();
			}
		}
		#endregion
	}
}

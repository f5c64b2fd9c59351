using torneTec.DomainClasses.Autosar.Foundation;
using torneTec.DomainClasses.Autosar.Foundation.Implementation;
using System;
using System.Collections.Generic;
using System.Xml;

namespace torneTec.DomainClasses.Autosar.V4xx.Implementation
{
	/// <summary>
	/// This represents the specialization of the GlobalTimeSlave for
	/// Ethernet communication.
	/// </summary>
	public class GlobalTimeEthSlave : AutosarIdentifiableObject, IGlobalTimeEthSlave
	{
		/// <summary>
		/// Describes the connector that is referenced for the underlying communication network.
		/// </summary>
		public ICommunicationConnectorObjectRef CommunicationConnectorRef
		{
			// Created on first access and never null afterwards, so callers may use the reference
			// without a check; the setter is absent and SetPropertyValue rejects assignment.
			get
			{
				if (_communicationConnectorRef == null)
				{
					_communicationConnectorRef = new CommunicationConnectorObjectRef(this);
				}
				return _communicationConnectorRef;
			}
		}

		/// <summary>
		/// Maximum time expected for the the arrival of a FollowUp
		/// message. When the timeout is exceeded a timeout detection
		/// is raised to the Controller Application.
		/// 
		/// Corresponding P-Port data element: E2EStatus_GlobalTimeFollowUp
		/// </summary>
		public double FollowUpTimeoutValue
		{
			// Reading an unset optional value throws instead of returning 0, so 0 stays
			// distinguishable from "not assigned"; test HasFollowUpTimeoutValue first.
			get
			{
				if (!HasFollowUpTimeoutValue)
				{
					throw new AutosarPropertyValueNotSetException("Getter for optional property 'GlobalTimeEthSlave.FollowUpTimeoutValue' failed. A value must be assigned first.");
				}
				return _followUpTimeoutValue;
			}
			set
			{
				_followUpTimeoutValue = value;
				HasFollowUpTimeoutValue = true;
			}
		}

		/// <summary>
		/// Gets or sets whether a value has been assigned to this
		/// property or not.
		/// </summary>
		public bool HasFollowUpTimeoutValue
		{
			get
			{
				return _hasFollowUpTimeoutValue;
			}
			// Setting this to false marks the value as unassigned without clearing the stored
			// number; a later set to true exposes the old value again.
			set
			{
				_hasFollowUpTimeoutValue = value;
			}
		}

		/// <summary>
		/// Configures if the ICV verification shall be performed when a
		/// Sync message is received.
		/// </summary>
		public GlobalTimeIcvVerificationEnum IcvVerification
		{
			get
			{
				if (!HasIcvVerification)
				{
					throw new AutosarPropertyValueNotSetException("Getter for optional property 'GlobalTimeEthSlave.IcvVerification' failed. A value must be assigned first.");
				}
				return _icvVerification;
			}
			set
			{
				_icvVerification = value;
				HasIcvVerification = true;
			}
		}

		/// <summary>
		/// Gets or sets whether a value has been assigned to this
		/// property or not.
		/// </summary>
		public bool HasIcvVerification
		{
			get
			{
				return _hasIcvVerification;
			}
			set
			{
				_hasIcvVerification = value;
			}
		}

		/// <summary>
		/// Configures the time leap threshold for detection of time
		/// leaps in future.
		/// 
		/// Corresponding P-port data element:
		/// NoDist_GlobalTimeBaseUpdate_inc
		/// NoDist_GlobalTimeBaseUpdate_dec
		/// </summary>
		public double TimeLeapFutureThreshold
		{
			get
			{
				if (!HasTimeLeapFutureThreshold)
				{
					throw new AutosarPropertyValueNotSetException("Getter for optional property 'GlobalTimeEthSlave.TimeLeapFutureThreshold' failed. A value must be assigned first.");
				}
				return _timeLeapFutureThreshold;
			}
			set
			{
				_timeLeapFutureThreshold = value;
				HasTimeLeapFutureThreshold = true;
			}
		}

		/// <summary>
		/// Gets or sets whether a value has been assigned to this
		/// property or not.
		/// </summary>
		public bool HasTimeLeapFutureThreshold
		{
			get
			{
				return _hasTimeLeapFutureThreshold;
			}
			set
			{
				_hasTimeLeapFutureThreshold = value;
			}
		}

		/// <summary>
		/// Configures the consecutive table entries for an integrated
		/// time synchronization which are needed for healing an
		/// overflow counter.
		/// </summary>
		public string TimeLeapHealingCounter
		{
			get
			{
				return _timeLeapHealingCounter;
			}
			// Invalid text is reported to the validator but is still stored, so the object may
			// hold a value that fails the positive integer check; null is passed to the check as
			// well.
			set
			{
				if (!DomainClassHelpers.CheckPositiveIntegerFacets(value))
				{
					FoundationMain.Validator.SubmitMessage(this, FoundationMain.ValidatorFactory.CreatePatternConstraintFailedEventArgs(ElementPath, "TimeLeapHealingCounter", value, null));
				}
				_timeLeapHealingCounter = value;
			}
		}

		/// <summary>
		/// Configures the time leap threshold for detection of time
		/// leaps in past.
		/// 
		/// Corresponding P-port data element:
		/// NoDist_GlobalTimeBaseUpdate_inc
		/// NoDist_GlobalTimeBaseUpdate_dec
		/// </summary>
		public double TimeLeapPastThreshold
		{
			get
			{
				if (!HasTimeLeapPastThreshold)
				{
					throw new AutosarPropertyValueNotSetException("Getter for optional property 'GlobalTimeEthSlave.TimeLeapPastThreshold' failed. A value must be assigned first.");
				}
				return _timeLeapPastThreshold;
			}
			set
			{
				_timeLeapPastThreshold = value;
				HasTimeLeapPastThreshold = true;
			}
		}

		/// <summary>
		/// Gets or sets whether a value has been assigned to this
		/// property or not.
		/// </summary>
		public bool HasTimeLeapPastThreshold
		{
			get
			{
				return _hasTimeLeapPastThreshold;
			}
			set
			{
				_hasTimeLeapPastThreshold = value;
			}
		}

		/// <summary>
		/// Contains VariationPoint information of the element it belongs
		/// to.
		/// </summary>
		public IVariationPoint VariationPoint
		{
			get
			{
				return _variationPoint;
			}
			set
			{
				// Assigning a variation point makes this element its parent; assigning null
				// detaches nothing from the previous one.
				_variationPoint = value;
				if (value != null)
				{
					value.ParentElement = this;
				}
			}
		}

		/// <summary>
		/// Defines how the content of all AUTOSAR E2E headers of Sync
		/// and FollowUp messages will be verified.
		/// 
		/// Note that the value of attribute GlobalTimeCrcValidated of
		/// GlobalTimeCap defines the verification enablement the master
		/// expects. The more restrictive one will be used.
		/// </summary>
		public GlobalTimeCrcValidationEnum CrcValidated
		{
			get
			{
				if (!HasCrcValidated)
				{
					throw new AutosarPropertyValueNotSetException("Getter for optional property 'GlobalTimeEthSlave.CrcValidated' failed. A value must be assigned first.");
				}
				return _crcValidated;
			}
			set
			{
				_crcValidated = value;
				HasCrcValidated = true;
			}
		}

		/// <summary>
		/// Gets or sets whether a value has been assigned to this
		/// property or not.
		/// </summary>
		public bool HasCrcValidated
		{
			get
			{
				return _hasCrcValidated;
			}
			set
			{
				_hasCrcValidated = value;
			}
		}

		/// <summary>
		/// Defines the threshold for hardware correction of the time
		/// base.
		/// 
		/// Hardware correction means the controller adjusts it's local
		/// clock via a HIS API.
		/// </summary>
		public double TimeHardwareCorrectionThreshold
		{
			get
			{
				if (!HasTimeHardwareCorrectionThreshold)
				{
					throw new AutosarPropertyValueNotSetException("Getter for optional property 'GlobalTimeEthSlave.TimeHardwareCorrectionThreshold' failed. A value must be assigned first.");
				}
				return _timeHardwareCorrectionThreshold;
			}
			set
			{
				_timeHardwareCorrectionThreshold = value;
				HasTimeHardwareCorrectionThreshold = true;
			}
		}

		/// <summary>
		/// Gets or sets whether a value has been assigned to this
		/// property or not.
		/// </summary>
		public bool HasTimeHardwareCorrectionThreshold
		{
			get
			{
				return _hasTimeHardwareCorrectionThreshold;
			}
			set
			{
				_hasTimeHardwareCorrectionThreshold = value;
			}
		}

		/// <summary>
		/// Provides indexed access based on a short name path to elements that are
		/// associated with this object. If more than one element is associated with this
		/// instance, the search goes through each element until a matching element is found.
		/// </summary>
		/// <remarks>
		/// If you are not looking for an element with a specific type in a certain
		/// hierarchy level, this searcher provides the easiest access opportunity.
		/// 
		/// Example:
		/// Let's say you are looking for the component torneTec_ASC that is a child of a
		/// composition torneTec_AE2. All elements in the Data Dictionary have the composition
		/// AUTOSAR as a parent element, so a common call like
		/// System["/torneTec/torneTec_AE2/torneTec_ASC"] would have no success whereas
		/// this searcher returns as expected - System["torneTec_AE2/torneTec_ASC"].
		/// </remarks>
		/// <param name="shortName">Short name path as a string, using '/' as path separator</param>
		/// <returns>Element with specified short name path if successful, otherwise null</returns>
		public override IAutosarReferrableObject this[string shortName]
		{
			// Children are searched in a fixed order and the first non-null hit wins, so a short
			// name present in both Desc and Annotations resolves to the Desc match.
			get
			{
				IAutosarReferrableObject potentialResult = null;

				if (Desc != null)
				{
					potentialResult = Desc[shortName];
					if (potentialResult != null)
					{
						return potentialResult;
					}
				}
				if (AdminData != null)
				{
					potentialResult = AdminData[shortName];
					if (potentialResult != null)
					{
						return potentialResult;
					}
				}
				if (Introduction != null)
				{
					potentialResult = Introduction[shortName];
					if (potentialResult != null)
					{
						return potentialResult;
					}
				}
				// Annotations is used without a null check, so it is expected to be always
				// present.
				potentialResult = Annotations[shortName];
				if (potentialResult != null)
				{
					return potentialResult;
				}
				if (VariationPoint != null)
				{
					potentialResult = VariationPoint[shortName];
					if (potentialResult != null)
					{
						return potentialResult;
					}
				}
				return null;
			}
		}

		/// <summary>
		/// Returns this element after creating all dependent elements
		/// and assigning the needed references
		/// 
		/// This method is used for simplified element tree creation
		/// </summary>
		/// <returns>A reference to this</returns>
		public IVariationPoint CreateVariationPoint()
		{
			VariationPoint = V4xxMain.Factory.CreateVariationPoint();
			return VariationPoint;
		}

		/// <summary>
		/// Accepts the visitor and passes it on to the child elements of this object.
		/// </summary>
		public override void AcceptVisitor(IVisitor visitor, string role = null)
		{
			// Deleted elements and their subtrees are skipped entirely by visitors.
			if (IsDeleted)
			{
				return;
			}
			
			visitor.Visit(this, role);
			// The level is raised before children are visited and lowered at the end, so MaxLevel
			// 0 visits only this element; every path through must reach the decrement to keep the
			// visitor level balanced.
			visitor.CurrentLevel++;
			if (visitor.CurrentLevel <= visitor.MaxLevel)
			{
				if (((ICollection<IShortNameFragment>)ShortNameFragments).Count > 0)
				{
					ShortNameFragments.AcceptVisitor(visitor, "ShortNameFragments");
				}
			}
			if (visitor.CurrentLevel <= visitor.MaxLevel)
			{
				if (LongName != null)
				{
					LongName.AcceptVisitor(visitor, "LongName");
				}
			}
			if (visitor.CurrentLevel <= visitor.MaxLevel)
			{
				if (Desc != null)
				{
					Desc.AcceptVisitor(visitor, "Desc");
				}
			}
			if (visitor.CurrentLevel <= visitor.MaxLevel)
			{
				if (AdminData != null)
				{
					AdminData.AcceptVisitor(visitor, "AdminData");
				}
			}
			if (visitor.CurrentLevel <= visitor.MaxLevel)
			{
				if (Introduction != null)
				{
					Introduction.AcceptVisitor(visitor, "Introduction");
				}
			}
			if (visitor.CurrentLevel <= visitor.MaxLevel)
			{
				if (((ICollection<IAnnotation>)Annotations).Count > 0)
				{
					Annotations.AcceptVisitor(visitor, "Annotations");
				}
			}
			if (visitor.CurrentLevel <= visitor.MaxLevel)
			{
				if (CommunicationConnectorRef != null)
				{
					CommunicationConnectorRef.AcceptVisitor(visitor, "CommunicationConnectorRef");
				}
			}
			if (visitor.CurrentLevel <= visitor.MaxLevel)
			{
				if (VariationPoint != null)
				{
					VariationPoint.AcceptVisitor(visitor, "VariationPoint");
				}
			}
			visitor.CurrentLevel--;
		}

		/// <summary>
		/// Gets type descriptor for this class.
		/// </summary>
		public static ITypeDescriptor TypeDescriptor
		{
			get
			{
				// Built lazily once and shared by all instances; the check is unsynchronised, so
				// concurrent first calls may each build a descriptor.
				if (_typeDescriptor == null)
				{
					_typeDescriptor = new TypeDescriptor(typeof(GlobalTimeEthSlave));
					_typeDescriptor.XsdName = "GLOBAL-TIME-ETH-SLAVE";
					_typeDescriptor.QualifiedName = "GlobalTimeEthSlave";
					_typeDescriptor.Description = "This represents the specialization of the GlobalTimeSlave for Ethernet communication.";
					_typeDescriptor.BaseTypeDescriptor = AutosarIdentifiableObject.TypeDescriptor;
					_typeDescriptor.LifeCycleStatus = "valid";
					_typeDescriptor.RealizedInterfaceDescriptors.Add(IGlobalTimeEthSlaveHelper.TypeDescriptor);
					_typeDescriptor.RealizedInterfaceDescriptors.Add(IGlobalTimeSlaveHelper.TypeDescriptor);
					_typeDescriptor.RealizedInterfaceDescriptors.Add(IIdentifiableHelper.TypeDescriptor);
					_typeDescriptor.RealizedInterfaceDescriptors.Add(IMultilanguageReferrableHelper.TypeDescriptor);
					_typeDescriptor.RealizedInterfaceDescriptors.Add(IReferrableHelper.TypeDescriptor);
					_typeDescriptor.RealizedInterfaceDescriptors.Add(IAutosarReferrableObjectHelper.TypeDescriptor);
					_typeDescriptor.RealizedInterfaceDescriptors.Add(IAutosarObjectHelper.TypeDescriptor);
					_typeDescriptor.RealizedInterfaceDescriptors.Add(IHasVariationPointHelper.TypeDescriptor);
					// Property descriptors are taken from the interface helpers so the names must
					// match those used in GetPropertyValue and SetPropertyValue.
					_typeDescriptor.PropertyDescriptors.Add(IGlobalTimeSlaveHelper.TypeDescriptor.PropertyDescriptors["CommunicationConnectorRef"]);
					_typeDescriptor.PropertyDescriptors.Add(IGlobalTimeSlaveHelper.TypeDescriptor.PropertyDescriptors["FollowUpTimeoutValue"]);
					_typeDescriptor.PropertyDescriptors.Add(IGlobalTimeSlaveHelper.TypeDescriptor.PropertyDescriptors["IcvVerification"]);
					_typeDescriptor.PropertyDescriptors.Add(IGlobalTimeSlaveHelper.TypeDescriptor.PropertyDescriptors["TimeLeapFutureThreshold"]);
					_typeDescriptor.PropertyDescriptors.Add(IGlobalTimeSlaveHelper.TypeDescriptor.PropertyDescriptors["TimeLeapHealingCounter"]);
					_typeDescriptor.PropertyDescriptors.Add(IGlobalTimeSlaveHelper.TypeDescriptor.PropertyDescriptors["TimeLeapPastThreshold"]);
					_typeDescriptor.PropertyDescriptors.Add(IHasVariationPointHelper.TypeDescriptor.PropertyDescriptors["VariationPoint"]);
					_typeDescriptor.PropertyDescriptors.Add(IGlobalTimeEthSlaveHelper.TypeDescriptor.PropertyDescriptors["CrcValidated"]);
					_typeDescriptor.PropertyDescriptors.Add(IGlobalTimeEthSlaveHelper.TypeDescriptor.PropertyDescriptors["TimeHardwareCorrectionThreshold"]);
				}
				return _typeDescriptor;
			}
		}

		/// <summary>
		/// Retrieves the type descriptor for this instance. Properties like meta-class, 
		/// supported interfaces, properties and restrictions are returned.
		/// </summary>
		/// <remarks>
		/// This override is used for performance improvements. A static property is used instead 
		/// of requesting the type descriptor from the factory.
		/// </remarks>
		/// <returns>object representing the meta information</returns>
		public override ITypeDescriptor GetTypeDescriptor()
		{
			return TypeDescriptor;
		}

		/// <summary>
		/// Gets the value of the specified property as an object. The property is specified by its name. 
		/// The object has to be converted to its real data type according to the meta model.
		/// </summary>
		/// <param name="propertyName">Name of the property the value shall be retrieved for</param>
		/// <param name="found">True if the specified property was found, false if not</param>
		/// <returns>Property value</returns>
		public override object GetPropertyValue(string propertyName, ref bool found)
		{
			// Base-class properties are resolved first, so a name known to the base is never
			// handled here.
			object baseValue = base.GetPropertyValue(propertyName, ref found);
			if (found) {return baseValue;}

			if (propertyName == "CommunicationConnectorRef")
			{
				found = true;
				return CommunicationConnectorRef;
			}

			if (propertyName == "FollowUpTimeoutValue")
			{
				found = true;
				// Unset optional values come back as null rather than throwing, unlike the typed
				// getters.
				if (HasFollowUpTimeoutValue)
				{
					return FollowUpTimeoutValue;
				}
				return null;
			}

			if (propertyName == "IcvVerification")
			{
				found = true;
				if (HasIcvVerification)
				{
					return IcvVerification;
				}
				return null;
			}

			if (propertyName == "TimeLeapFutureThreshold")
			{
				found = true;
				if (HasTimeLeapFutureThreshold)
				{
					return TimeLeapFutureThreshold;
				}
				return null;
			}

			if (propertyName == "TimeLeapHealingCounter")
			{
				found = true;
				return TimeLeapHealingCounter;
			}

			if (propertyName == "TimeLeapPastThreshold")
			{
				found = true;
				if (HasTimeLeapPastThreshold)
				{
					return TimeLeapPastThreshold;
				}
				return null;
			}

			if (propertyName == "VariationPoint")
			{
				found = true;
				return VariationPoint;
			}

			if (propertyName == "CrcValidated")
			{
				found = true;
				if (HasCrcValidated)
				{
					return CrcValidated;
				}
				return null;
			}

			if (propertyName == "TimeHardwareCorrectionThreshold")
			{
				found = true;
				if (HasTimeHardwareCorrectionThreshold)
				{
					return TimeHardwareCorrectionThreshold;
				}
				return null;
			}

			// An unknown name reports found as false and returns null, which callers must not read
			// as an unset value.
			found = false;
			return null;
		}

		/// <summary>
		/// Sets the value of the specified property by its name. The method expects an object as value parameter,
		/// which has to be converted to its real data type according to the metamodel.
		/// </summary>
		/// <param name="propertyName">Name of the property to set the value to</param>
		/// <param name="value">Value to be set, given as object</param>
		/// <returns>True if property was found and could be set, false if not</returns>
		public override bool SetPropertyValue(string propertyName, object value)
		{
			// Returns true once a base-class property has taken the value; later names are only
			// tried when the base declines.
			if (base.SetPropertyValue(propertyName, value)) {return true;}

			if (propertyName == "CommunicationConnectorRef")
			{
				// The connector reference is fixed to this element; its target is changed through
				// the reference object instead.
				throw new AutosarArgumentOutOfRangeException("Object reference property 'GlobalTimeEthSlave.CommunicationConnectorRef' is readonly.");
			}

			if (propertyName == "FollowUpTimeoutValue")
			{
				// Null clears the optional value; any other value must already be a boxed double,
				// since the cast throws InvalidCastException for e.g. a boxed int or float.
				if (value == null)
				{
					HasFollowUpTimeoutValue = false;
				}
				else
				{
					FollowUpTimeoutValue = (double)value;
				}
				return true;
			}

			if (propertyName == "IcvVerification")
			{
				if (value == null)
				{
					HasIcvVerification = false;
				}
				else
				{
					IcvVerification = (GlobalTimeIcvVerificationEnum)value;
				}
				return true;
			}

			if (propertyName == "TimeLeapFutureThreshold")
			{
				if (value == null)
				{
					HasTimeLeapFutureThreshold = false;
				}
				else
				{
					TimeLeapFutureThreshold = (double)value;
				}
				return true;
			}

			if (propertyName == "TimeLeapHealingCounter")
			{
				// A value that is not a string is stored as null, which also omits the element on
				// write.
				TimeLeapHealingCounter = value as string;
				return true;
			}

			if (propertyName == "TimeLeapPastThreshold")
			{
				if (value == null)
				{
					HasTimeLeapPastThreshold = false;
				}
				else
				{
					TimeLeapPastThreshold = (double)value;
				}
				return true;
			}

			if (propertyName == "VariationPoint")
			{
				VariationPoint = value as IVariationPoint;
				return true;
			}

			if (propertyName == "CrcValidated")
			{
				if (value == null)
				{
					HasCrcValidated = false;
				}
				else
				{
					CrcValidated = (GlobalTimeCrcValidationEnum)value;
				}
				return true;
			}

			if (propertyName == "TimeHardwareCorrectionThreshold")
			{
				if (value == null)
				{
					HasTimeHardwareCorrectionThreshold = false;
				}
				else
				{
					TimeHardwareCorrectionThreshold = (double)value;
				}
				return true;
			}

			return false;
		}

		/// <summary>
		/// Deletes a child of this class.
		/// </summary>
		/// <remarks>When a child is deleted then everything that is owned by the deleted element will be deleted as well, for
		/// example if for given element an unused type definition was put into the Data Dictionary, then that unused
		/// type definition is deleted too.</remarks>
		/// <param name="objectToBeDeleted">Element that shall be deleted</param>
		public override void DeleteChild(IAutosarObjectBase objectToBeDeleted)
		{
			// The child's own children are deleted first and the child is flagged deleted before
			// it is detached here.
			if (objectToBeDeleted != null)
			{
				objectToBeDeleted.DeleteChild(null);
				objectToBeDeleted.IsDeleted = true;
			}
			// A null argument deletes every child: each branch below runs for it, and only the last one returns.
			if (objectToBeDeleted == null || (ShortNameFragments.Contains(objectToBeDeleted as IShortNameFragment)))
			{
				ShortNameFragments.DeleteChild(objectToBeDeleted);
				if (objectToBeDeleted != null) return;
			}
			if (objectToBeDeleted == null || (LongName == objectToBeDeleted))
			{
				LongName = null;
				if (objectToBeDeleted != null) return;
			}
			if (objectToBeDeleted == null || (Desc == objectToBeDeleted))
			{
				Desc = null;
				if (objectToBeDeleted != null) return;
			}
			if (objectToBeDeleted == null || (AdminData == objectToBeDeleted))
			{
				AdminData = null;
				if (objectToBeDeleted != null) return;
			}
			if (objectToBeDeleted == null || (Introduction == objectToBeDeleted))
			{
				Introduction = null;
				if (objectToBeDeleted != null) return;
			}
			if (objectToBeDeleted == null || (Annotations.Contains(objectToBeDeleted as IAnnotation)))
			{
				Annotations.DeleteChild(objectToBeDeleted);
				if (objectToBeDeleted != null) return;
			}
			if (objectToBeDeleted == null || (VariationPoint == objectToBeDeleted))
			{
				VariationPoint = null;
				return;
			}

			// Reached only when the object belongs to none of the child slots; it has already been
			// flagged deleted at this point.
			throw new ArgumentOutOfRangeException("The object to be deleted is not a child of the given parent.");
		}

		/// <summary>
		/// Writes the child elements and properties of an object to
		/// Xml.
		/// </summary>
		/// <param name="xmlWriter">The XmlWriter to be used for writing</param>
		public override void WriteElementsAsXml(XmlWriter xmlWriter)
		{
			base.WriteElementsAsXml(xmlWriter);

			// The getter always creates a reference object, so the null test never fails; the real
			// condition is that a target path has been set, otherwise no element is written.
			if ((CommunicationConnectorRef != null) && (!String.IsNullOrEmpty(((IAutosarObjectRef)CommunicationConnectorRef).TargetPath)))
			{
				xmlWriter.WriteStartElement("COMMUNICATION-CONNECTOR-REF", XmlFormatHelpers.ArNamespaceUrl);
				(CommunicationConnectorRef as IXmlFormat).WriteAsXml(xmlWriter);
				xmlWriter.WriteEndElement();
			}
			if (HasFollowUpTimeoutValue)
			{
				xmlWriter.WriteStartElement("FOLLOW-UP-TIMEOUT-VALUE", XmlFormatHelpers.ArNamespaceUrl);
				xmlWriter.WriteString(DomainClassHelpers.Float64ToString(FollowUpTimeoutValue));
				xmlWriter.WriteEndElement();
			}
			if (HasIcvVerification)
			{
				xmlWriter.WriteStartElement("ICV-VERIFICATION", XmlFormatHelpers.ArNamespaceUrl);
				// Underscores in enum member names become hyphens in the file, e.g. a member A_B
				// is written as A-B; the reader reverses this.
				xmlWriter.WriteString(IcvVerification.ToString().Replace("_", "-"));
				xmlWriter.WriteEndElement();
			}
			if (HasTimeLeapFutureThreshold)
			{
				xmlWriter.WriteStartElement("TIME-LEAP-FUTURE-THRESHOLD", XmlFormatHelpers.ArNamespaceUrl);
				xmlWriter.WriteString(DomainClassHelpers.Float64ToString(TimeLeapFutureThreshold));
				xmlWriter.WriteEndElement();
			}
			// The backing field is tested so that an unset counter writes nothing, while an empty
			// string still writes an empty element.
			if (_timeLeapHealingCounter != null)
			{
				xmlWriter.WriteStartElement("TIME-LEAP-HEALING-COUNTER", XmlFormatHelpers.ArNamespaceUrl);
				xmlWriter.WriteString(TimeLeapHealingCounter);
				xmlWriter.WriteEndElement();
			}
			if (HasTimeLeapPastThreshold)
			{
				xmlWriter.WriteStartElement("TIME-LEAP-PAST-THRESHOLD", XmlFormatHelpers.ArNamespaceUrl);
				xmlWriter.WriteString(DomainClassHelpers.Float64ToString(TimeLeapPastThreshold));
				xmlWriter.WriteEndElement();
			}
			if (VariationPoint != null)
			{
				xmlWriter.WriteStartElement("VARIATION-POINT", XmlFormatHelpers.ArNamespaceUrl);
				(VariationPoint as IXmlFormat).WriteAsXml(xmlWriter);
				xmlWriter.WriteEndElement();
			}
			if (HasCrcValidated)
			{
				xmlWriter.WriteStartElement("CRC-VALIDATED", XmlFormatHelpers.ArNamespaceUrl);
				xmlWriter.WriteString(CrcValidated.ToString().Replace("_", "-"));
				xmlWriter.WriteEndElement();
			}
			if (HasTimeHardwareCorrectionThreshold)
			{
				xmlWriter.WriteStartElement("TIME-HARDWARE-CORRECTION-THRESHOLD", XmlFormatHelpers.ArNamespaceUrl);
				xmlWriter.WriteString(DomainClassHelpers.Float64ToString(TimeHardwareCorrectionThreshold));
				xmlWriter.WriteEndElement();
			}
		}

		/// <summary>
		/// Reads the child elements and attributes of an object from Xml.
		/// </summary>
		/// <param name="xmlReader">The XmlReader to be used for reading</param>
		public override void ReadElementsFromXml(XmlReader xmlReader)
		{
			base.ReadElementsFromXml(xmlReader);

			if ((xmlReader.NodeType == XmlNodeType.Element) && (xmlReader.LocalName == "COMMUNICATION-CONNECTOR-REF"))
			{
				(CommunicationConnectorRef as IXmlFormat).ReadFromXml(xmlReader);
				xmlReader.Read();
			}

			if ((xmlReader.NodeType == XmlNodeType.Element) && (xmlReader.LocalName == "FOLLOW-UP-TIMEOUT-VALUE"))
			{
				// An empty element such as <FOLLOW-UP-TIMEOUT-VALUE/> leaves the property unset,
				// so HasFollowUpTimeoutValue stays false; the trailing Read still advances past
				// it.
				if (!(xmlReader.IsEmptyElement))
				{
					xmlReader.Read();
					XmlFormatUtilities.CheckTextNode(xmlReader, this, "FOLLOW-UP-TIMEOUT-VALUE");
					// ReadContentAsDouble throws on text that is not a valid xs:double, so a
					// malformed value aborts the whole read rather than being reported and
					// skipped.
					FollowUpTimeoutValue = xmlReader.ReadContentAsDouble();
				}
				xmlReader.Read();
			}

			if ((xmlReader.NodeType == XmlNodeType.Element) && (xmlReader.LocalName == "ICV-VERIFICATION"))
			{
				if (!(xmlReader.IsEmptyElement))
				{
					xmlReader.Read();
					XmlFormatUtilities.CheckTextNode(xmlReader, this, "ICV-VERIFICATION");
					// The exchange format uses hyphens where the enum member names use
					// underscores, so they are swapped before parsing; on a failed parse the
					// property is left unset.
					if (XmlFormatUtilities.TryParseEnum(xmlReader.ReadContentAsString().Replace("-", "_"), out GlobalTimeIcvVerificationEnum enumVal, this, "IcvVerification"))
					{
						IcvVerification = enumVal;
					}
				}
				xmlReader.Read();
			}

			if ((xmlReader.NodeType == XmlNodeType.Element) && (xmlReader.LocalName == "TIME-LEAP-FUTURE-THRESHOLD"))
			{
				if (!(xmlReader.IsEmptyElement))
				{
					xmlReader.Read();
					XmlFormatUtilities.CheckTextNode(xmlReader, this, "TIME-LEAP-FUTURE-THRESHOLD");
					TimeLeapFutureThreshold = xmlReader.ReadContentAsDouble();
				}
				xmlReader.Read();
			}

			if ((xmlReader.NodeType == XmlNodeType.Element) && (xmlReader.LocalName == "TIME-LEAP-HEALING-COUNTER"))
			{
				if (!(xmlReader.IsEmptyElement))
				{
					xmlReader.Read();
					XmlFormatUtilities.CheckTextNode(xmlReader, this, "TIME-LEAP-HEALING-COUNTER");
					// No conversion is done here; the setter reports a non-positive-integer value
					// to the validator but still stores it.
					TimeLeapHealingCounter = xmlReader.ReadContentAsString();
				}
				xmlReader.Read();
			}

			if ((xmlReader.NodeType == XmlNodeType.Element) && (xmlReader.LocalName == "TIME-LEAP-PAST-THRESHOLD"))
			{
				if (!(xmlReader.IsEmptyElement))
				{
					xmlReader.Read();
					XmlFormatUtilities.CheckTextNode(xmlReader, this, "TIME-LEAP-PAST-THRESHOLD");
					TimeLeapPastThreshold = xmlReader.ReadContentAsDouble();
				}
				xmlReader.Read();
			}

			if ((xmlReader.NodeType == XmlNodeType.Element) && (xmlReader.LocalName == "VARIATION-POINT"))
			{
				// A fresh variation point is created and parented to this element before its
				// content is read, replacing any earlier one.
				VariationPoint = CreateVariationPoint();
				(VariationPoint as IXmlFormat).ReadFromXml(xmlReader);
				xmlReader.Read();
			}

			if ((xmlReader.NodeType == XmlNodeType.Element) && (xmlReader.LocalName == "CRC-VALIDATED"))
			{
				if (!(xmlReader.IsEmptyElement))
				{
					xmlReader.Read();
					XmlFormatUtilities.CheckTextNode(xmlReader, this, "CRC-VALIDATED");
					if (XmlFormatUtilities.TryParseEnum(xmlReader.ReadContentAsString().Replace("-", "_"), out GlobalTimeCrcValidationEnum enumVal, this, "CrcValidated"))
					{
						CrcValidated = enumVal;
					}
				}
				xmlReader.Read();
			}

			if ((xmlReader.NodeType == XmlNodeType.Element) && (xmlReader.LocalName == "TIME-HARDWARE-CORRECTION-THRESHOLD"))
			{
				if (!(xmlReader.IsEmptyElement))
				{
					xmlReader.Read();
					XmlFormatUtilities.CheckTextNode(xmlReader, this, "TIME-HARDWARE-CORRECTION-THRESHOLD");
					TimeHardwareCorrectionThreshold = xmlReader.ReadContentAsDouble();
				}
				xmlReader.Read();
			}
		}

		private ICommunicationConnectorObjectRef _communicationConnectorRef;
		private double _followUpTimeoutValue;
		private bool _hasFollowUpTimeoutValue;
		private GlobalTimeIcvVerificationEnum _icvVerification;
		private bool _hasIcvVerification;
		private double _timeLeapFutureThreshold;
		private bool _hasTimeLeapFutureThreshold;
		private string _timeLeapHealingCounter;
		private double _timeLeapPastThreshold;
		private bool _hasTimeLeapPastThreshold;
		private IVariationPoint _variationPoint;
		private GlobalTimeCrcValidationEnum _crcValidated;
		private bool _hasCrcValidated;
		private double _timeHardwareCorrectionThreshold;
		private bool _hasTimeHardwareCorrectionThreshold;
		private static ITypeDescriptor _typeDescriptor;

		/// <summary>
		/// Parameterless constructor for class GlobalTimeEthSlave.
		/// </summary>
		public GlobalTimeEthSlave() {}

		/// <summary>
		/// Constructor with parent.
		/// </summary>
		/// <param name="parent">Parent element</param>
		public GlobalTimeEthSlave(IAutosarObjectBase parent) : base(parent) {}
		
		/// <summary>
		/// Constructor, initializes class with given short name.
		/// </summary>
		/// <param name="shortName">Short name for the element</param>
		public GlobalTimeEthSlave(string shortName) : base(shortName) {}

	}
}

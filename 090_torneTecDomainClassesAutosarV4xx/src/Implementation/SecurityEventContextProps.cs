/*
 * Holds one mapping's security-event properties as an AUTOSAR model object and moves them between
 * memory, the generic property API, a visitor walk and AUTOSAR XML. Scalar values are stored as
 * raw strings, or as an enum plus a presence flag, and the string setters report facet failures to
 * the shared validator without rejecting the value. The two child collections are created lazily
 * on first access, so any code that reads ContextDatas or SecurityEvents also creates them.
 * WriteElementsAsXml and ReadElementsFromXml emit and expect the child elements in the same fixed
 * order, after the base class has handled its own elements. DeleteChild, the name indexer and
 * AcceptVisitor each go through the inherited members first and then this class's children in the
 * same order.
 */
using torneTec.DomainClasses.Autosar.Foundation;
using torneTec.DomainClasses.Autosar.Foundation.Implementation;
using System;
using System.Collections.Generic;
using System.Xml;

namespace torneTec.DomainClasses.Autosar.V4xx.Implementation
{
	public class SecurityEventContextProps : AutosarIdentifiableObject, ISecurityEventContextProps
	{
		/// <summary>
		/// Stays null until ContextDatas is first read, which creates it with this object as the
		/// collection's parent.
		/// </summary>
		private ISecurityEventContextDataCollection _contextDatas;

		/// <summary>
		/// Meaningful only while _hasDefaultReportingMode is true; clearing the flag leaves the old
		/// enum value here, but the getter no longer returns it.
		/// </summary>
		private SecurityEventReportingModeEnum _defaultReportingMode;

		/// <summary>
		/// Presence flag for the enum, which has no null state; the XML writer and GetPropertyValue
		/// test this flag instead of the enum.
		/// </summary>
		private bool _hasDefaultReportingMode;

		/// <summary>
		/// Keeps the raw text from XML or from callers, even when that text fails the boolean facet
		/// check.
		/// </summary>
		private string _persistentStorage;

		private ISecurityEventDefinitionRefConditionalCollection _securityEvents;

		/// <summary>
		/// Raw text that is checked against the positive-integer facets on set but stored either
		/// way.
		/// </summary>
		private string _sensorInstanceId;

		private string _severity;

		private IVariationPoint _variationPoint;

		/// <summary>
		/// Shared by all instances; the TypeDescriptor getter builds it once and then reuses it.
		/// </summary>
		private static ITypeDescriptor _typeDescriptor;

		public ISecurityEventContextDataCollection ContextDatas
		{
			get
			{
				if (_contextDatas == null)
				{
					_contextDatas = new SecurityEventContextDataCollection(this);
				}
				return _contextDatas;
			}
		}

		public SecurityEventReportingModeEnum DefaultReportingMode
		{
			get
			{
				// Reading before any assignment throws instead of returning the enum's default
				// value, so callers test HasDefaultReportingMode first.
				if (!HasDefaultReportingMode)
				{
					throw new AutosarPropertyValueNotSetException("Getter for optional property 'SecurityEventContextProps.DefaultReportingMode' failed. A value must be assigned first.");
				}
				return _defaultReportingMode;
			}
			set
			{
				_defaultReportingMode = value;
				// Any assignment, including the enum's default value, marks the property as
				// present.
				HasDefaultReportingMode = true;
			}
		}

		/// <summary>
		/// Setting this to false is how the value is unset; SetPropertyValue does so when it is
		/// given null.
		/// </summary>
		public bool HasDefaultReportingMode
		{
			get
			{
				return _hasDefaultReportingMode;
			}
			set
			{
				_hasDefaultReportingMode = value;
			}
		}

		public string PersistentStorage
		{
			get
			{
				return _persistentStorage;
			}
			set
			{
				// A failing value is reported to the validator with the element path and property
				// name and is then stored anyway, so the object can hold text that does not meet
				// the facet.
				if (!DomainClassHelpers.CheckBooleanFacets(value))
				{
					FoundationMain.Validator.SubmitMessage(this, FoundationMain.ValidatorFactory.CreatePatternConstraintFailedEventArgs(ElementPath, "PersistentStorage", value));
				}
				_persistentStorage = value;
			}
		}

		public ISecurityEventDefinitionRefConditionalCollection SecurityEvents
		{
			get
			{
				if (_securityEvents == null)
				{
					_securityEvents = new SecurityEventDefinitionRefConditionalCollection(this);
				}
				return _securityEvents;
			}
		}

		public string SensorInstanceId
		{
			get
			{
				return _sensorInstanceId;
			}
			set
			{
				// Follows the same report-then-store rule as PersistentStorage, but with the
				// positive-integer facet; the Severity setter repeats it.
				if (!DomainClassHelpers.CheckPositiveIntegerFacets(value))
				{
					FoundationMain.Validator.SubmitMessage(this, FoundationMain.ValidatorFactory.CreatePatternConstraintFailedEventArgs(ElementPath, "SensorInstanceId", value));
				}
				_sensorInstanceId = value;
			}
		}

		public string Severity
		{
			get
			{
				return _severity;
			}
			set
			{
				if (!DomainClassHelpers.CheckPositiveIntegerFacets(value))
				{
					FoundationMain.Validator.SubmitMessage(this, FoundationMain.ValidatorFactory.CreatePatternConstraintFailedEventArgs(ElementPath, "Severity", value));
				}
				_severity = value;
			}
		}

		public IVariationPoint VariationPoint
		{
			get
			{
				return _variationPoint;
			}
			set
			{
				_variationPoint = value;
				// The new variation point gets this object as its parent; null only empties the
				// slot.
				if (value != null)
				{
					value.ParentElement = this;
				}
			}
		}

		/// <summary>
		/// Returns the first referrable object named shortName among the children. The search order
		/// is description, admin data, introduction, annotations, context data, security events and
		/// finally the variation point, and null is returned if nothing matches. A name that occurs
		/// in two places resolves to the earlier one in that order.
		/// </summary>
		public override IAutosarReferrableObject this[string shortName]
		{
			get
			{
				if (Desc != null)
				{
					IAutosarReferrableObject autosarReferrableObject = Desc[shortName];
					if (autosarReferrableObject != null)
					{
						return autosarReferrableObject;
					}
				}
				if (AdminData != null)
				{
					IAutosarReferrableObject autosarReferrableObject2 = AdminData[shortName];
					if (autosarReferrableObject2 != null)
					{
						return autosarReferrableObject2;
					}
				}
				if (Introduction != null)
				{
					IAutosarReferrableObject autosarReferrableObject3 = Introduction[shortName];
					if (autosarReferrableObject3 != null)
					{
						return autosarReferrableObject3;
					}
				}
				// From here on the collections are queried without a null test; reading
				// ContextDatas and SecurityEvents creates them if they do not exist yet.
				IAutosarReferrableObject autosarReferrableObject4 = Annotations[shortName];
				if (autosarReferrableObject4 != null)
				{
					return autosarReferrableObject4;
				}
				IAutosarReferrableObject autosarReferrableObject5 = ContextDatas[shortName];
				if (autosarReferrableObject5 != null)
				{
					return autosarReferrableObject5;
				}
				IAutosarReferrableObject autosarReferrableObject6 = SecurityEvents[shortName];
				if (autosarReferrableObject6 != null)
				{
					return autosarReferrableObject6;
				}
				if (VariationPoint != null)
				{
					IAutosarReferrableObject autosarReferrableObject7 = VariationPoint[shortName];
					if (autosarReferrableObject7 != null)
					{
						return autosarReferrableObject7;
					}
				}
				return null;
			}
		}

		/// <summary>
		/// Built on first access and cached in the static field. It links the base descriptor,
		/// lists the realized interfaces, and reuses the property descriptors declared on
		/// ISecurityEventContextPropsHelper and IHasVariationPointHelper instead of defining new
		/// ones.
		/// </summary>
		public static ITypeDescriptor TypeDescriptor
		{
			get
			{
				if (_typeDescriptor == null)
				{
					_typeDescriptor = new TypeDescriptor(typeof(SecurityEventContextProps));
					_typeDescriptor.XsdName = "SECURITY-EVENT-CONTEXT-PROPS";
					_typeDescriptor.QualifiedName = "SecurityEventContextProps";
					_typeDescriptor.Description = "This meta-class specifies the SecurityEventDefinition to be mapped to an IdsmInstance and adds mapping-dependent properties of this security event valid only for this specific mapping. [LifeCycleStatus = CANDIDATE!!!]";
					_typeDescriptor.BaseTypeDescriptor = AutosarIdentifiableObject.TypeDescriptor;
					_typeDescriptor.LifeCycleStatus = "candidate";
					_typeDescriptor.RealizedInterfaceDescriptors.Add(ISecurityEventContextPropsHelper.TypeDescriptor);
					_typeDescriptor.RealizedInterfaceDescriptors.Add(IIdentifiableHelper.TypeDescriptor);
					_typeDescriptor.RealizedInterfaceDescriptors.Add(IMultilanguageReferrableHelper.TypeDescriptor);
					_typeDescriptor.RealizedInterfaceDescriptors.Add(IReferrableHelper.TypeDescriptor);
					_typeDescriptor.RealizedInterfaceDescriptors.Add(IAutosarReferrableObjectHelper.TypeDescriptor);
					_typeDescriptor.RealizedInterfaceDescriptors.Add(IAutosarObjectHelper.TypeDescriptor);
					_typeDescriptor.RealizedInterfaceDescriptors.Add(IHasVariationPointHelper.TypeDescriptor);
					// Descriptors are looked up by property name, so these strings must match the
					// names the helper registers.
					_typeDescriptor.PropertyDescriptors.Add(ISecurityEventContextPropsHelper.TypeDescriptor.PropertyDescriptors["ContextDatas"]);
					_typeDescriptor.PropertyDescriptors.Add(ISecurityEventContextPropsHelper.TypeDescriptor.PropertyDescriptors["DefaultReportingMode"]);
					_typeDescriptor.PropertyDescriptors.Add(ISecurityEventContextPropsHelper.TypeDescriptor.PropertyDescriptors["PersistentStorage"]);
					_typeDescriptor.PropertyDescriptors.Add(ISecurityEventContextPropsHelper.TypeDescriptor.PropertyDescriptors["SecurityEvents"]);
					_typeDescriptor.PropertyDescriptors.Add(ISecurityEventContextPropsHelper.TypeDescriptor.PropertyDescriptors["SensorInstanceId"]);
					_typeDescriptor.PropertyDescriptors.Add(ISecurityEventContextPropsHelper.TypeDescriptor.PropertyDescriptors["Severity"]);
					_typeDescriptor.PropertyDescriptors.Add(IHasVariationPointHelper.TypeDescriptor.PropertyDescriptors["VariationPoint"]);
				}
				return _typeDescriptor;
			}
		}

		public SecurityEventContextProps()
		{
		}

		public SecurityEventContextProps(IAutosarObjectBase parent)
			: base(parent)
		{
		}

		public SecurityEventContextProps(string shortName)
			: base(shortName)
		{
		}

		/// <summary>
		/// Replaces any existing variation point with a new factory-made one and returns it; the
		/// setter makes this object its parent.
		/// </summary>
		public IVariationPoint CreateVariationPoint()
		{
			VariationPoint = V4xxMain.Factory.CreateVariationPoint();
			return VariationPoint;
		}

		/// <summary>
		/// Visits this object and then its children, one level deeper, in field order; a deleted
		/// object and its whole subtree are skipped. A child is visited only while the incremented
		/// level stays within MaxLevel: with CurrentLevel 0 and MaxLevel 0 the counter becomes 1
		/// and no child is visited, while MaxLevel 1 lets the children be visited. The counter is
		/// restored at the end, so sibling walks see the original level.
		/// </summary>
		public override void AcceptVisitor(IVisitor visitor, string role = null)
		{
			if (base.IsDeleted)
			{
				return;
			}
			visitor.Visit(this, role);
			visitor.CurrentLevel++;
			if (visitor.CurrentLevel <= visitor.MaxLevel && ShortNameFragments.Count > 0)
			{
				ShortNameFragments.AcceptVisitor(visitor, "ShortNameFragments");
			}
			if (visitor.CurrentLevel <= visitor.MaxLevel && LongName != null)
			{
				LongName.AcceptVisitor(visitor, "LongName");
			}
			if (visitor.CurrentLevel <= visitor.MaxLevel && Desc != null)
			{
				Desc.AcceptVisitor(visitor, "Desc");
			}
			if (visitor.CurrentLevel <= visitor.MaxLevel && AdminData != null)
			{
				AdminData.AcceptVisitor(visitor, "AdminData");
			}
			if (visitor.CurrentLevel <= visitor.MaxLevel && Introduction != null)
			{
				Introduction.AcceptVisitor(visitor, "Introduction");
			}
			if (visitor.CurrentLevel <= visitor.MaxLevel && Annotations.Count > 0)
			{
				Annotations.AcceptVisitor(visitor, "Annotations");
			}
			if (visitor.CurrentLevel <= visitor.MaxLevel && ContextDatas.Count > 0)
			{
				ContextDatas.AcceptVisitor(visitor, "ContextDatas");
			}
			if (visitor.CurrentLevel <= visitor.MaxLevel && SecurityEvents.Count > 0)
			{
				SecurityEvents.AcceptVisitor(visitor, "SecurityEvents");
			}
			if (visitor.CurrentLevel <= visitor.MaxLevel && VariationPoint != null)
			{
				VariationPoint.AcceptVisitor(visitor, "VariationPoint");
			}
			visitor.CurrentLevel--;
		}

		public override ITypeDescriptor GetTypeDescriptor()
		{
			return TypeDescriptor;
		}

		/// <summary>
		/// Asks the base class first, so inherited names are answered there; for unknown names
		/// found ends false and null is returned.
		/// </summary>
		public override object GetPropertyValue(string propertyName, ref bool found)
		{
			object propertyValue = base.GetPropertyValue(propertyName, ref found);
			if (found)
			{
				return propertyValue;
			}
			if (propertyName == "ContextDatas")
			{
				found = true;
				return ContextDatas;
			}
			if (propertyName == "DefaultReportingMode")
			{
				found = true;
				// Returns null when the value is unset instead of calling the getter, which would
				// throw.
				if (HasDefaultReportingMode)
				{
					return DefaultReportingMode;
				}
				return null;
			}
			if (propertyName == "PersistentStorage")
			{
				found = true;
				return PersistentStorage;
			}
			if (propertyName == "SecurityEvents")
			{
				found = true;
				return SecurityEvents;
			}
			if (propertyName == "SensorInstanceId")
			{
				found = true;
				return SensorInstanceId;
			}
			if (propertyName == "Severity")
			{
				found = true;
				return Severity;
			}
			if (propertyName == "VariationPoint")
			{
				found = true;
				return VariationPoint;
			}
			found = false;
			return null;
		}

		/// <summary>
		/// Tries the base class first and returns false for names that neither class handles.
		/// Collection properties are replaced as a whole: the collection is cleared and each item
		/// of the given sequence is added, so value must be a sequence of the matching item type.
		/// </summary>
		public override bool SetPropertyValue(string propertyName, object value)
		{
			if (base.SetPropertyValue(propertyName, value))
			{
				return true;
			}
			if (propertyName == "ContextDatas")
			{
				ContextDatas.Clear();
				foreach (ISecurityEventContextData item in (IEnumerable<ISecurityEventContextData>)value)
				{
					ContextDatas.Add(item);
				}
				return true;
			}
			if (propertyName == "DefaultReportingMode")
			{
				// Null unsets the value by clearing the flag; any other value must be of the enum
				// type, or the cast throws.
				if (value == null)
				{
					HasDefaultReportingMode = false;
				}
				else
				{
					DefaultReportingMode = (SecurityEventReportingModeEnum)value;
				}
				return true;
			}
			if (propertyName == "PersistentStorage")
			{
				// The as cast turns a non-string value into null, which the XML writer then omits;
				// the setter's facet check still runs on the result.
				PersistentStorage = (value as string);
				return true;
			}
			if (propertyName == "SecurityEvents")
			{
				SecurityEvents.Clear();
				foreach (ISecurityEventDefinitionRefConditional item2 in (IEnumerable<ISecurityEventDefinitionRefConditional>)value)
				{
					SecurityEvents.Add(item2);
				}
				return true;
			}
			if (propertyName == "SensorInstanceId")
			{
				SensorInstanceId = (value as string);
				return true;
			}
			if (propertyName == "Severity")
			{
				Severity = (value as string);
				return true;
			}
			if (propertyName == "VariationPoint")
			{
				VariationPoint = (value as IVariationPoint);
				return true;
			}
			return false;
		}

		/// <summary>
		/// A null argument marks nothing itself but runs every branch, so every child is cleared.
		/// A non-null argument has its own children cleared
		/// and is flagged deleted before it is detached. An object that is not a child is flagged
		/// deleted before the exception is thrown.
		/// </summary>
		public override void DeleteChild(IAutosarObjectBase objectToBeDeleted)
		{
			if (objectToBeDeleted != null)
			{
				objectToBeDeleted.DeleteChild(null);
				objectToBeDeleted.IsDeleted = true;
			}
			// With a null argument every branch below runs, so every child member is cleared. With
			// a specific object, the first branch that owns it detaches it and returns.
			if (objectToBeDeleted == null || ShortNameFragments.Contains(objectToBeDeleted as IShortNameFragment))
			{
				ShortNameFragments.DeleteChild(objectToBeDeleted);
				if (objectToBeDeleted != null) return;
			}
			if (objectToBeDeleted == null || LongName == objectToBeDeleted)
			{
				LongName = null;
				if (objectToBeDeleted != null) return;
			}
			if (objectToBeDeleted == null || Desc == objectToBeDeleted)
			{
				Desc = null;
				if (objectToBeDeleted != null) return;
			}
			if (objectToBeDeleted == null || AdminData == objectToBeDeleted)
			{
				AdminData = null;
				if (objectToBeDeleted != null) return;
			}
			if (objectToBeDeleted == null || Introduction == objectToBeDeleted)
			{
				Introduction = null;
				if (objectToBeDeleted != null) return;
			}
			if (objectToBeDeleted == null || Annotations.Contains(objectToBeDeleted as IAnnotation))
			{
				Annotations.DeleteChild(objectToBeDeleted);
				if (objectToBeDeleted != null) return;
			}
			if (objectToBeDeleted == null || ContextDatas.Contains(objectToBeDeleted as ISecurityEventContextData))
			{
				ContextDatas.DeleteChild(objectToBeDeleted);
				if (objectToBeDeleted != null) return;
			}
			if (objectToBeDeleted == null || SecurityEvents.Contains(objectToBeDeleted as ISecurityEventDefinitionRefConditional))
			{
				SecurityEvents.DeleteChild(objectToBeDeleted);
				if (objectToBeDeleted != null) return;
			}
			{
				// Reached with a null argument after all other members have been cleared, or with
				// an object that no earlier branch owned.
				if (objectToBeDeleted != null && VariationPoint != objectToBeDeleted)
				{
					throw new ArgumentOutOfRangeException("The object to be deleted is not a child of the given parent.");
				}
				VariationPoint = null;
			}
		}

		/// <summary>
		/// Writes the elements after the base elements, in the order ReadElementsFromXml expects
		/// them; absent values and empty collections produce no element. Each collection item is
		/// wrapped in its own element around the item's WriteAsXml, and items are cast to their
		/// concrete classes, so only those classes can be written.
		/// </summary>
		public override void WriteElementsAsXml(XmlWriter xmlWriter)
		{
			base.WriteElementsAsXml(xmlWriter);
			if (ContextDatas.Count > 0)
			{
				xmlWriter.WriteStartElement("CONTEXT-DATAS", XmlFormatHelpers.ArNamespaceUrl);
				foreach (SecurityEventContextData item in (IEnumerable<ISecurityEventContextData>)ContextDatas)
				{
					xmlWriter.WriteStartElement("SECURITY-EVENT-CONTEXT-DATA", XmlFormatHelpers.ArNamespaceUrl);
					item.WriteAsXml(xmlWriter);
					xmlWriter.WriteEndElement();
				}
				xmlWriter.WriteEndElement();
			}
			if (HasDefaultReportingMode)
			{
				xmlWriter.WriteStartElement("DEFAULT-REPORTING-MODE", XmlFormatHelpers.ArNamespaceUrl);
				// Underscores in the enum name become hyphens, so a member named X_Y is written as
				// X-Y; the reader reverses this.
				xmlWriter.WriteString(DefaultReportingMode.ToString().Replace("_", "-"));
				xmlWriter.WriteEndElement();
			}
			// Tests the field rather than the property, so an empty string still writes an empty
			// element.
			if (_persistentStorage != null)
			{
				xmlWriter.WriteStartElement("PERSISTENT-STORAGE", XmlFormatHelpers.ArNamespaceUrl);
				xmlWriter.WriteString(PersistentStorage);
				xmlWriter.WriteEndElement();
			}
			if (SecurityEvents.Count > 0)
			{
				xmlWriter.WriteStartElement("SECURITY-EVENTS", XmlFormatHelpers.ArNamespaceUrl);
				foreach (SecurityEventDefinitionRefConditional item in (IEnumerable<ISecurityEventDefinitionRefConditional>)SecurityEvents)
				{
					xmlWriter.WriteStartElement("SECURITY-EVENT-DEFINITION-REF-CONDITIONAL", XmlFormatHelpers.ArNamespaceUrl);
					item.WriteAsXml(xmlWriter);
					xmlWriter.WriteEndElement();
				}
				xmlWriter.WriteEndElement();
			}
			if (_sensorInstanceId != null)
			{
				xmlWriter.WriteStartElement("SENSOR-INSTANCE-ID", XmlFormatHelpers.ArNamespaceUrl);
				xmlWriter.WriteString(SensorInstanceId);
				xmlWriter.WriteEndElement();
			}
			if (_severity != null)
			{
				xmlWriter.WriteStartElement("SEVERITY", XmlFormatHelpers.ArNamespaceUrl);
				xmlWriter.WriteString(Severity);
				xmlWriter.WriteEndElement();
			}
			if (VariationPoint != null)
			{
				xmlWriter.WriteStartElement("VARIATION-POINT", XmlFormatHelpers.ArNamespaceUrl);
				VariationPoint.WriteAsXml(xmlWriter);
				xmlWriter.WriteEndElement();
			}
		}

		/// <summary>
		/// Reads after the base elements and takes each optional element only if it is the current
		/// node, in the same fixed order the writer uses, so an element out of that order is not
		/// consumed here. Each branch leaves the reader on the node after the element it read.
		/// </summary>
		public override void ReadElementsFromXml(XmlReader xmlReader)
		{
			base.ReadElementsFromXml(xmlReader);
			if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "CONTEXT-DATAS")
			{
				// An empty element such as <CONTEXT-DATAS/> skips the loop, and only the final
				// Read moves past it.
				if (!xmlReader.IsEmptyElement)
				{
					xmlReader.Read();
					while (true)
					{
						// Each item gets a fresh collection entry that reads its own subtree; the
						// following Read advances to the next node.
						if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "SECURITY-EVENT-CONTEXT-DATA")
						{
							(ContextDatas.AddNew() as IXmlFormat).ReadFromXml(xmlReader);
							xmlReader.Read();
							continue;
						}
						// The loop ends only at the closing CONTEXT-DATAS tag; any other node is
						// handed to HandleUnexpectedXmlNode.
						if (xmlReader.NodeType == XmlNodeType.EndElement && !(xmlReader.LocalName != "CONTEXT-DATAS"))
						{
							break;
						}
						XmlFormatUtilities.HandleUnexpectedXmlNode(xmlReader, this, "CONTEXT-DATAS");
					}
				}
				xmlReader.Read();
			}
			if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "DEFAULT-REPORTING-MODE")
			{
				if (!xmlReader.IsEmptyElement)
				{
					xmlReader.Read();
					XmlFormatUtilities.CheckTextNode(xmlReader, this, "DEFAULT-REPORTING-MODE");
					SecurityEventReportingModeEnum result;
					// Hyphens are turned back into underscores before parsing, and the value is
					// assigned only when parsing succeeds, so text that does not parse leaves the
					// property as it was.
					if (XmlFormatUtilities.TryParseEnum(xmlReader.ReadContentAsString().Replace("-", "_"), out result, this, "DefaultReportingMode"))
					{
						DefaultReportingMode = result;
					}
				}
				xmlReader.Read();
			}
			if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "PERSISTENT-STORAGE")
			{
				// An empty element leaves PersistentStorage unchanged; text goes through the
				// setter, so it is facet-checked like any other assignment.
				if (!xmlReader.IsEmptyElement)
				{
					xmlReader.Read();
					XmlFormatUtilities.CheckTextNode(xmlReader, this, "PERSISTENT-STORAGE");
					PersistentStorage = xmlReader.ReadContentAsString();
				}
				xmlReader.Read();
			}
			if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "SECURITY-EVENTS")
			{
				if (!xmlReader.IsEmptyElement)
				{
					xmlReader.Read();
					while (true)
					{
						if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "SECURITY-EVENT-DEFINITION-REF-CONDITIONAL")
						{
							(SecurityEvents.AddNew() as IXmlFormat).ReadFromXml(xmlReader);
							xmlReader.Read();
							continue;
						}
						if (xmlReader.NodeType == XmlNodeType.EndElement && !(xmlReader.LocalName != "SECURITY-EVENTS"))
						{
							break;
						}
						XmlFormatUtilities.HandleUnexpectedXmlNode(xmlReader, this, "SECURITY-EVENTS");
					}
				}
				xmlReader.Read();
			}
			if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "SENSOR-INSTANCE-ID")
			{
				if (!xmlReader.IsEmptyElement)
				{
					xmlReader.Read();
					XmlFormatUtilities.CheckTextNode(xmlReader, this, "SENSOR-INSTANCE-ID");
					SensorInstanceId = xmlReader.ReadContentAsString();
				}
				xmlReader.Read();
			}
			if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "SEVERITY")
			{
				if (!xmlReader.IsEmptyElement)
				{
					xmlReader.Read();
					XmlFormatUtilities.CheckTextNode(xmlReader, this, "SEVERITY");
					Severity = xmlReader.ReadContentAsString();
				}
				xmlReader.Read();
			}
			if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "VARIATION-POINT")
			{
				// CreateVariationPoint already stores the new object, so this assignment sets the
				// same instance again before it reads its subtree.
				VariationPoint = CreateVariationPoint();
				(VariationPoint as IXmlFormat).ReadFromXml(xmlReader);
				xmlReader.Read();
			}
		}
	}
}

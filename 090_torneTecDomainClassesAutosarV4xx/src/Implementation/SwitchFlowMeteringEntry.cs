/*
 * Holds one switch flow metering entry. It has an optional color mode enum and five string-valued
 * settings on top of the identifiable base members: four settings are checked as positive integers
 * and one as a boolean. Setters report values that fail their facet check to the shared validator
 * but still store them. GetPropertyValue and SetPropertyValue let the base class answer first and
 * then match the six property names. The XML writer and reader handle the same six elements in one
 * fixed order after the base elements, so the reader only picks up elements that appear in that
 * order.
 */
using torneTec.DomainClasses.Autosar.Foundation;
using torneTec.DomainClasses.Autosar.Foundation.Implementation;

namespace torneTec.DomainClasses.Autosar.V4xx.Implementation
{
	public class SwitchFlowMeteringEntry : AutosarIdentifiableObject, ISwitchFlowMeteringEntry
	{
		public SwitchFlowMeteringEntry()
		{
		}
		public SwitchFlowMeteringEntry(IAutosarObjectBase parent)
			: base(parent)
		{
		}
		public SwitchFlowMeteringEntry(string shortName)
			: base(shortName)
		{
		}

		/// <summary>
		/// ColorMode is optional: reading it before any assignment throws
		/// AutosarPropertyValueNotSetException, so callers test HasColorMode first. Assigning any
		/// value, including the enum's default, also raises HasColorMode.
		/// </summary>
		public FlowMeteringColorModeEnum ColorMode
		{
			get
			{
				if (!HasColorMode)
				{
					throw new AutosarPropertyValueNotSetException("Getter for optional property 'SwitchFlowMeteringEntry.ColorMode' failed. A value must be assigned first.");
				}

				return _colorMode;
			}
			set
			{
				_colorMode = value;
				HasColorMode = true;
			}
		}
		/// <summary>
		/// Presence flag for ColorMode. Setting it to false is how a value is cleared, as
		/// SetPropertyValue does for null; _colorMode keeps its old contents.
		/// </summary>
		public bool HasColorMode
		{
			get
			{
				return _hasColorMode;
			}
			set
			{
				_hasColorMode = value;
			}
		}
		/// <summary>
		/// The size and rate properties are held as strings. A value failing
		/// CheckPositiveIntegerFacets is reported to FoundationMain.Validator with the element path
		/// and property name, yet it is stored anyway, so a later XML write emits it unchanged.
		/// </summary>
		public string CommittedBurstSize
		{
			get
			{
				return _committedBurstSize;
			}
			set
			{
				if (!DomainClassHelpers.CheckPositiveIntegerFacets(value))
				{
					FoundationMain.Validator.SubmitMessage(this, FoundationMain.ValidatorFactory.CreatePatternConstraintFailedEventArgs(ElementPath, "CommittedBurstSize", value));
				}

				_committedBurstSize = value;
			}
		}
		public string CommittedInformationRate
		{
			get
			{
				return _committedInformationRate;
			}
			set
			{
				if (!DomainClassHelpers.CheckPositiveIntegerFacets(value))
				{
					FoundationMain.Validator.SubmitMessage(this, FoundationMain.ValidatorFactory.CreatePatternConstraintFailedEventArgs(ElementPath, "CommittedInformationRate", value));
				}

				_committedInformationRate = value;
			}
		}
		public string CouplingFlag
		{
			get
			{
				return _couplingFlag;
			}
			set
			{
				// Same report-then-store pattern as the size and rate setters, but checked against
				// the boolean facets.
				if (!DomainClassHelpers.CheckBooleanFacets(value))
				{
					FoundationMain.Validator.SubmitMessage(this, FoundationMain.ValidatorFactory.CreatePatternConstraintFailedEventArgs(ElementPath, "CouplingFlag", value));
				}

				_couplingFlag = value;
			}
		}
		public string ExcessBurstSize
		{
			get
			{
				return _excessBurstSize;
			}
			set
			{
				if (!DomainClassHelpers.CheckPositiveIntegerFacets(value))
				{
					FoundationMain.Validator.SubmitMessage(this, FoundationMain.ValidatorFactory.CreatePatternConstraintFailedEventArgs(ElementPath, "ExcessBurstSize", value));
				}

				_excessBurstSize = value;
			}
		}
		public string ExcessInformationRate
		{
			get
			{
				return _excessInformationRate;
			}
			set
			{
				if (!DomainClassHelpers.CheckPositiveIntegerFacets(value))
				{
					FoundationMain.Validator.SubmitMessage(this, FoundationMain.ValidatorFactory.CreatePatternConstraintFailedEventArgs(ElementPath, "ExcessInformationRate", value));
				}

				_excessInformationRate = value;
			}
		}
		/// <summary>
		/// Finds a referrable descendant by short name. It asks Desc, AdminData, Introduction and
		/// Annotations in that order and returns the first non-null hit, or null when none matches.
		/// ShortNameFragments and LongName are not searched.
		/// </summary>
		public override IAutosarReferrableObject this[string shortName]
		{
			get
			{
				IAutosarReferrableObject result;
				if (Desc != null)
				{
					result = Desc[shortName];
					if (result != null)
					{
						return result;
					}
				}
				if (AdminData != null)
				{
					result = AdminData[shortName];
					if (result != null)
					{
						return result;
					}
				}
				if (Introduction != null)
				{
					result = Introduction[shortName];
					if (result != null)
					{
						return result;
					}
				}
				result = Annotations[shortName];
				if (result != null)
				{
					return result;
				}

				return null;
			}
		}
		/// <summary>
		/// Visits this entry with the given role, then descends one level. Each child is visited
		/// only while the raised CurrentLevel is within MaxLevel. For example, with CurrentLevel 0
		/// on entry and MaxLevel 0, the entry itself is visited, CurrentLevel becomes 1, and every
		/// child is skipped. A deleted entry is skipped entirely.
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
				if (ShortNameFragments.Count > 0)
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
				if (Annotations.Count > 0)
				{
					Annotations.AcceptVisitor(visitor, "Annotations");
				}
			}
			// Restores the level, so siblings visited after this entry are compared against the
			// same depth.
			visitor.CurrentLevel--;
		}
		/// <summary>
		/// Built once on first access and cached in the static field. It uses new to hide the base
		/// TypeDescriptor, so this class reports its own metadata. The six property descriptors are
		/// taken by name from the interface helper's descriptor, so these names must match the ones
		/// registered there.
		/// </summary>
		public new static ITypeDescriptor TypeDescriptor
		{
			get
			{
				if (_typeDescriptor == null)
				{
					_typeDescriptor = new Foundation.Implementation.TypeDescriptor(typeof(SwitchFlowMeteringEntry));
					_typeDescriptor.XsdName = "SWITCH-FLOW-METERING-ENTRY";
					_typeDescriptor.QualifiedName = "SwitchFlowMeteringEntry";
					_typeDescriptor.Description = "Defines a Flow Metering Entry for a switch. [LifeCycleStatus = CANDIDATE!!!]";
					_typeDescriptor.BaseTypeDescriptor = AutosarIdentifiableObject.TypeDescriptor;
					_typeDescriptor.LifeCycleStatus = "candidate";
					_typeDescriptor.RealizedInterfaceDescriptors.Add(ISwitchFlowMeteringEntryHelper.TypeDescriptor);
					_typeDescriptor.RealizedInterfaceDescriptors.Add(IIdentifiableHelper.TypeDescriptor);
					_typeDescriptor.RealizedInterfaceDescriptors.Add(IMultilanguageReferrableHelper.TypeDescriptor);
					_typeDescriptor.RealizedInterfaceDescriptors.Add(IReferrableHelper.TypeDescriptor);
					_typeDescriptor.RealizedInterfaceDescriptors.Add(IAutosarReferrableObjectHelper.TypeDescriptor);
					_typeDescriptor.RealizedInterfaceDescriptors.Add(Foundation.Implementation.IAutosarObjectHelper.TypeDescriptor);
					_typeDescriptor.PropertyDescriptors.Add(ISwitchFlowMeteringEntryHelper.TypeDescriptor.PropertyDescriptors["ColorMode"]);
					_typeDescriptor.PropertyDescriptors.Add(ISwitchFlowMeteringEntryHelper.TypeDescriptor.PropertyDescriptors["CommittedBurstSize"]);
					_typeDescriptor.PropertyDescriptors.Add(ISwitchFlowMeteringEntryHelper.TypeDescriptor.PropertyDescriptors["CommittedInformationRate"]);
					_typeDescriptor.PropertyDescriptors.Add(ISwitchFlowMeteringEntryHelper.TypeDescriptor.PropertyDescriptors["CouplingFlag"]);
					_typeDescriptor.PropertyDescriptors.Add(ISwitchFlowMeteringEntryHelper.TypeDescriptor.PropertyDescriptors["ExcessBurstSize"]);
					_typeDescriptor.PropertyDescriptors.Add(ISwitchFlowMeteringEntryHelper.TypeDescriptor.PropertyDescriptors["ExcessInformationRate"]);
				}

				return _typeDescriptor;
			}
		}
		/// <summary>
		/// Returns the static descriptor, so callers holding an instance get this type's metadata
		/// rather than the base's.
		/// </summary>
		public override ITypeDescriptor GetTypeDescriptor()
		{
			return TypeDescriptor;
		}

		/// <summary>
		/// The base class answers inherited names first; only when it reports not found are this
		/// type's six names tried. found is set to false for any other name, so a caller can tell
		/// an unknown name from a null value.
		/// </summary>
		public override object GetPropertyValue(string propertyName, ref bool found)
		{
			object result = base.GetPropertyValue(propertyName, ref found);
			if (found)
			{
				return result;
			}

			if (propertyName == "ColorMode")
			{
				found = true;
				// An unset ColorMode yields null here instead of going through the throwing
				// getter.
				if (HasColorMode)
				{
					return ColorMode;
				}
				else
				{
					return null;
				}
			}
			if (propertyName == "CommittedBurstSize")
			{
				found = true;
				return CommittedBurstSize;
			}
			if (propertyName == "CommittedInformationRate")
			{
				found = true;
				return CommittedInformationRate;
			}
			if (propertyName == "CouplingFlag")
			{
				found = true;
				return CouplingFlag;
			}
			if (propertyName == "ExcessBurstSize")
			{
				found = true;
				return ExcessBurstSize;
			}
			if (propertyName == "ExcessInformationRate")
			{
				found = true;
				return ExcessInformationRate;
			}

			found = false;
			return null;
		}

		/// <summary>
		/// Base names take precedence. Returns false only when neither the base nor this type knows
		/// the name.
		/// </summary>
		public override bool SetPropertyValue(string propertyName, object value)
		{
			if (base.SetPropertyValue(propertyName, value))
			{
				return true;
			}

			if (propertyName == "ColorMode")
			{
				// Null clears the optional color mode by lowering its flag. Any other value is
				// unboxed as the enum, so a value of an unrelated type, such as a string, throws
				// InvalidCastException.
				if (value == null)
				{
					HasColorMode = false;
					return true;
				}
				ColorMode = (FlowMeteringColorModeEnum)value;
				return true;
			}
			if (propertyName == "CommittedBurstSize")
			{
				// The as cast turns a non-string value into null before it reaches the validating
				// setter.
				CommittedBurstSize = value as string;
				return true;
			}
			if (propertyName == "CommittedInformationRate")
			{
				CommittedInformationRate = value as string;
				return true;
			}
			if (propertyName == "CouplingFlag")
			{
				CouplingFlag = value as string;
				return true;
			}
			if (propertyName == "ExcessBurstSize")
			{
				ExcessBurstSize = value as string;
				return true;
			}
			if (propertyName == "ExcessInformationRate")
			{
				ExcessInformationRate = value as string;
				return true;
			}

			return false;
		}
		/// <summary>
		/// A null argument deletes every child. A non-null object is deleted from the member that holds it.
		/// </summary>
		public override void DeleteChild(IAutosarObjectBase objectToBeDeleted)
		{
			// The target's own children are deleted first, recursively through its
			// DeleteChild(null). The target is then flagged IsDeleted, so visitors skip it.
			if (objectToBeDeleted != null)
			{
				objectToBeDeleted.DeleteChild(null);
				objectToBeDeleted.IsDeleted = true;
			}
			// Members are checked in a fixed order. A specific object stops at the first member
			// that holds it, while null falls through every branch, clearing each member and
			// ending at Annotations.
			if ((objectToBeDeleted == null) || (ShortNameFragments.Contains(objectToBeDeleted as IShortNameFragment)))
			{
				ShortNameFragments.DeleteChild(objectToBeDeleted);
				if (objectToBeDeleted != null) return;
			}
			if ((objectToBeDeleted == null) || (LongName == objectToBeDeleted))
			{
				LongName = null;
				if (objectToBeDeleted != null) return;
			}
			if ((objectToBeDeleted == null) || (Desc == objectToBeDeleted))
			{
				Desc = null;
				if (objectToBeDeleted != null) return;
			}
			if ((objectToBeDeleted == null) || (AdminData == objectToBeDeleted))
			{
				AdminData = null;
				if (objectToBeDeleted != null) return;
			}
			if ((objectToBeDeleted == null) || (Introduction == objectToBeDeleted))
			{
				Introduction = null;
				if (objectToBeDeleted != null) return;
			}
			if ((objectToBeDeleted == null) || (Annotations.Contains(objectToBeDeleted as IAnnotation)))
			{
				Annotations.DeleteChild(objectToBeDeleted);
				return;
			}

			// Reached only for a non-null object that none of the members holds.
			throw new System.ArgumentOutOfRangeException("The object to be deleted is not a child of the given parent.");
		}
		/// <summary>
		/// Writes this type's elements after the base ones, in the order the reader expects, and
		/// only for values that are set. The string fields are tested directly, so unset values
		/// produce no empty element. Enum names have underscores turned into hyphens, so a member
		/// named A_B is written as A-B.
		/// </summary>
		public override void WriteElementsAsXml(System.Xml.XmlWriter xmlWriter)
		{
			base.WriteElementsAsXml(xmlWriter);
			if (HasColorMode)
			{
				xmlWriter.WriteStartElement("COLOR-MODE", XmlFormatHelpers.ArNamespaceUrl);
				xmlWriter.WriteString(ColorMode.ToString().Replace("_", "-"));
				xmlWriter.WriteEndElement();
			}
			if (_committedBurstSize != null)
			{
				xmlWriter.WriteStartElement("COMMITTED-BURST-SIZE", XmlFormatHelpers.ArNamespaceUrl);
				xmlWriter.WriteString(CommittedBurstSize);
				xmlWriter.WriteEndElement();
			}
			if (_committedInformationRate != null)
			{
				xmlWriter.WriteStartElement("COMMITTED-INFORMATION-RATE", XmlFormatHelpers.ArNamespaceUrl);
				xmlWriter.WriteString(CommittedInformationRate);
				xmlWriter.WriteEndElement();
			}
			if (_couplingFlag != null)
			{
				xmlWriter.WriteStartElement("COUPLING-FLAG", XmlFormatHelpers.ArNamespaceUrl);
				xmlWriter.WriteString(CouplingFlag);
				xmlWriter.WriteEndElement();
			}
			if (_excessBurstSize != null)
			{
				xmlWriter.WriteStartElement("EXCESS-BURST-SIZE", XmlFormatHelpers.ArNamespaceUrl);
				xmlWriter.WriteString(ExcessBurstSize);
				xmlWriter.WriteEndElement();
			}
			if (_excessInformationRate != null)
			{
				xmlWriter.WriteStartElement("EXCESS-INFORMATION-RATE", XmlFormatHelpers.ArNamespaceUrl);
				xmlWriter.WriteString(ExcessInformationRate);
				xmlWriter.WriteEndElement();
			}
		}
		/// <summary>
		/// Reads the optional elements that follow the base elements, each only if the reader is
		/// positioned on it. For a non-empty element it moves to the text, checks it with
		/// CheckTextNode and reads the content. The closing Read then moves past the end tag, or
		/// past the whole element when it is empty.
		/// </summary>
		public override void ReadElementsFromXml(System.Xml.XmlReader xmlReader)
		{
			base.ReadElementsFromXml(xmlReader);
			if (xmlReader.NodeType == System.Xml.XmlNodeType.Element && xmlReader.LocalName == "COLOR-MODE")
			{
				if (!xmlReader.IsEmptyElement)
				{
					xmlReader.Read();
					Foundation.XmlFormatUtilities.CheckTextNode(xmlReader, this, "COLOR-MODE");
					// Hyphens go back to underscores before parsing. If TryParseEnum fails,
					// ColorMode is not assigned and HasColorMode keeps its previous state.
					if (Foundation.XmlFormatUtilities.TryParseEnum(xmlReader.ReadContentAsString().Replace("-", "_"), out FlowMeteringColorModeEnum colorModeValue, this, "ColorMode"))
					{
						ColorMode = colorModeValue;
					}
				}
				xmlReader.Read();
			}
			if (xmlReader.NodeType == System.Xml.XmlNodeType.Element && xmlReader.LocalName == "COMMITTED-BURST-SIZE")
			{
				if (!xmlReader.IsEmptyElement)
				{
					xmlReader.Read();
					Foundation.XmlFormatUtilities.CheckTextNode(xmlReader, this, "COMMITTED-BURST-SIZE");
					CommittedBurstSize = xmlReader.ReadContentAsString();
				}
				xmlReader.Read();
			}
			if (xmlReader.NodeType == System.Xml.XmlNodeType.Element && xmlReader.LocalName == "COMMITTED-INFORMATION-RATE")
			{
				if (!xmlReader.IsEmptyElement)
				{
					xmlReader.Read();
					Foundation.XmlFormatUtilities.CheckTextNode(xmlReader, this, "COMMITTED-INFORMATION-RATE");
					CommittedInformationRate = xmlReader.ReadContentAsString();
				}
				xmlReader.Read();
			}
			if (xmlReader.NodeType == System.Xml.XmlNodeType.Element && xmlReader.LocalName == "COUPLING-FLAG")
			{
				if (!xmlReader.IsEmptyElement)
				{
					xmlReader.Read();
					Foundation.XmlFormatUtilities.CheckTextNode(xmlReader, this, "COUPLING-FLAG");
					CouplingFlag = xmlReader.ReadContentAsString();
				}
				xmlReader.Read();
			}
			if (xmlReader.NodeType == System.Xml.XmlNodeType.Element && xmlReader.LocalName == "EXCESS-BURST-SIZE")
			{
				if (!xmlReader.IsEmptyElement)
				{
					xmlReader.Read();
					Foundation.XmlFormatUtilities.CheckTextNode(xmlReader, this, "EXCESS-BURST-SIZE");
					ExcessBurstSize = xmlReader.ReadContentAsString();
				}
				xmlReader.Read();
			}
			if (xmlReader.NodeType == System.Xml.XmlNodeType.Element && xmlReader.LocalName == "EXCESS-INFORMATION-RATE")
			{
				if (!xmlReader.IsEmptyElement)
				{
					xmlReader.Read();
					Foundation.XmlFormatUtilities.CheckTextNode(xmlReader, this, "EXCESS-INFORMATION-RATE");
					ExcessInformationRate = xmlReader.ReadContentAsString();
				}
				xmlReader.Read();
			}
		}
		private FlowMeteringColorModeEnum _colorMode;
		/// <summary>
		/// Backs HasColorMode and stays false until a color mode is assigned.
		/// </summary>
		private bool _hasColorMode;
		private string _committedBurstSize;
		private string _committedInformationRate;
		private string _couplingFlag;
		private string _excessBurstSize;
		private string _excessInformationRate;
		/// <summary>
		/// Shared by all instances and filled lazily by the TypeDescriptor getter.
		/// </summary>
		private static ITypeDescriptor _typeDescriptor;
	}
}

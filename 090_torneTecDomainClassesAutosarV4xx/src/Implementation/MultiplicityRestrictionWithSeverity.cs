using System;
using System.Xml;
using DomainClassHelpers = torneTec.DomainClasses.Autosar.V4xx.DomainClassHelpers;

namespace torneTec.DomainClasses.Autosar.V4xx.Implementation
{
	/// <summary>
	/// Restriction that specifies the valid number of occurrences of an element in the current context.
	/// </summary>
	public class MultiplicityRestrictionWithSeverity : torneTec.DomainClasses.Autosar.Foundation.Implementation.AutosarObject, torneTec.DomainClasses.Autosar.Foundation.IAutosarObject, torneTec.DomainClasses.Autosar.Foundation.IAutosarObjectBase, System.IComparable, torneTec.DomainClasses.Autosar.Foundation.IXmlFormat, torneTec.DomainClasses.Autosar.V4xx.IRestrictionWithSeverity, torneTec.DomainClasses.Autosar.V4xx.IAbstractMultiplicityRestriction, torneTec.DomainClasses.Autosar.V4xx.IMultiplicityRestrictionWithSeverity
	{
		#region Fields

		SeverityEnum _severity;
		bool _hasSeverity;
		string _lowerMultiplicity;
		string _upperMultiplicity;
		string _upperMultiplicityInfinite;

		#endregion // Fields

		#region Properties

		/// <summary>
		/// Display form of the multiplicity. Examples: lower "0", upper "1" gives "0 .. 1"; lower
		/// "1" with infinite "true" gives "1 .. *"; nothing set gives an empty string. The getter
		/// reads the text through int.Parse, so it throws if a stored bound is not an integer.
		/// </summary>
		public string MultiplicityAsString
		{
			get
			{
				// -1 marks an unset bound. Valid values are non-negative, so -1 never collides
				// with a real bound.
				int lower = -1;
				if (!string.IsNullOrWhiteSpace(LowerMultiplicity))
				{
					lower = int.Parse(LowerMultiplicity);
				}

				int upper = -1;
				if (!string.IsNullOrWhiteSpace(UpperMultiplicity))
				{
					upper = int.Parse(UpperMultiplicity);
				}
				bool infinite = false;
				// Infinite takes precedence over a numeric upper bound. If both are set, the
				// string shows "*" and hides the number.
				if (DomainClassHelpers.StringToBoolean(UpperMultiplicityInfinite))
				{
					infinite = true;
				}

				string tmpString = string.Empty;
				if (lower >= 0)
				{
					tmpString = lower.ToString() + " ";
				}

				tmpString += "..";

				if (infinite)
				{
					tmpString += " *";
				}
				else if (upper >= 0)
				{
					tmpString = tmpString + " " + upper.ToString();
				}

				// With no lower bound and no upper bound only ".." remains. That case is reported
				// as empty so that it round-trips through the setter as "no multiplicity".
				if (tmpString == "..")
				{
					return string.Empty;
				}
				return tmpString;
			}

			// Accepts either a range with ".." ("0 .. 1", "1..*", "..5") or a single token ("3" or
			// "*"). A single number sets both bounds, so "3" means exactly three. Null or empty
			// clears all three backing properties.
			set
			{
				if (string.IsNullOrEmpty(value))
				{
					this.LowerMultiplicity = null;
					this.UpperMultiplicity = null;
					this.UpperMultiplicityInfinite = null;
					return;
				}

				string lower;
				string upper;
				// Only the first ".." splits the value. Anything after it, including further dots,
				// becomes the upper text unchanged.
				int currentIndex = value.IndexOf("..");
				if (currentIndex >= 0)
				{
					// XML.
					lower = value.Substring(0, currentIndex).TrimStart().TrimEnd();
					upper = value.Substring(currentIndex + 2).TrimStart().TrimEnd();
				}
				else
				{
					// M2
					lower = value.TrimStart().TrimEnd();
					// A lone "*" has no lower bound. Only the upper side becomes infinite.
					if (lower == "*") lower = null;
					upper = value.TrimStart().TrimEnd();
				}

				// Whitespace-only parts clear the bound instead of storing blanks. The property
				// setters would otherwise report them as pattern violations.
				if (!string.IsNullOrWhiteSpace(lower))
				{
					this.LowerMultiplicity = lower;
				}
				else
				{
					this.LowerMultiplicity = null;
				}

				if (!string.IsNullOrWhiteSpace(upper))
				{
					// "*" is stored as the infinite flag with the numeric upper cleared, so the
					// two never hold values at the same time through this setter.
					if (upper == "*")
					{
						this.UpperMultiplicity = null;
						this.UpperMultiplicityInfinite = "true";
					}
					else
					{
						this.UpperMultiplicity = upper;
						this.UpperMultiplicityInfinite = null;
					}
				}
				else
				{
					this.UpperMultiplicity = null;
					this.UpperMultiplicityInfinite = null;
				}
			}
		}

		/// <summary>
		/// Text form of the optional severity. It is empty when unset, so the strict Severity
		/// getter is never reached.
		/// </summary>
		public string SeverityAsString
		{
			get
			{
				if (this.HasSeverity)
				{
					return Severity.ToString();
				}
				return string.Empty;
			}

			set
			{
				if (string.IsNullOrWhiteSpace(value))
				{
					this.HasSeverity = false;
					return;
				}
				// Enum.Parse is case-sensitive here and throws on unknown names. A failed parse
				// leaves the previous severity in place.
				Severity = (SeverityEnum)Enum.Parse(typeof(SeverityEnum), value);
			}
		}

		#endregion // Properties

		#region Ctors

		/// <summary>
		/// Default Constructor.
		/// </summary>
		public MultiplicityRestrictionWithSeverity()
		{
		}

		/// <summary>
		/// Constructor.
		/// </summary>
		/// <param name="parent">Parent that is used.</param>
		public MultiplicityRestrictionWithSeverity(torneTec.DomainClasses.Autosar.Foundation.IAutosarObjectBase parent)
			: base(parent)
		{
		}

		#endregion // Ctors

		#region Accessors
		/// <summary>
		/// Optional property. The getter throws until a value has been assigned. Assigning any
		/// value also sets HasSeverity.
		/// </summary>
		public SeverityEnum Severity
		{
			get
			{
				if (!this.HasSeverity)
				{
					throw new torneTec.DomainClasses.Autosar.Foundation.AutosarPropertyValueNotSetException("Getter for optional property 'MultiplicityRestrictionWithSeverity.Severity' failed. A value must be assigned first.");
				}
				return _severity;
			}

			set
			{
				this._severity = value;
				this.HasSeverity = true;
			}
		}

		/// <summary>
		/// Clearing the flag keeps the old _severity value. Because it is hidden, setting the flag
		/// back to true would expose that stale value.
		/// </summary>
		public bool HasSeverity
		{
			get
			{
				return _hasSeverity;
			}

			set
			{
				_hasSeverity = value;
			}
		}

		public string LowerMultiplicity
		{
			get
			{
				return _lowerMultiplicity;
			}

			// Invalid text is reported to the validator but still stored, so later parsing, such
			// as in MultiplicityAsString, may throw. The message path comes from the nearest
			// referrable ancestor; without one it is just "/.../".
			set
			{
				if (!DomainClassHelpers.CheckPositiveIntegerFacets(value))
				{
					torneTec.DomainClasses.Autosar.Foundation.FoundationMain.Validator.SubmitMessage(this, torneTec.DomainClasses.Autosar.Foundation.FoundationMain.ValidatorFactory.CreatePatternConstraintFailedEventArgs(this.GetAncestor<torneTec.DomainClasses.Autosar.Foundation.IAutosarReferrableObject>()?.ElementPath + "/.../", "LowerMultiplicity", value));
				}
				_lowerMultiplicity = value;
			}
		}

		public string UpperMultiplicity
		{
			get
			{
				return _upperMultiplicity;
			}

			set
			{
				if (!DomainClassHelpers.CheckPositiveIntegerFacets(value))
				{
					torneTec.DomainClasses.Autosar.Foundation.FoundationMain.Validator.SubmitMessage(this, torneTec.DomainClasses.Autosar.Foundation.FoundationMain.ValidatorFactory.CreatePatternConstraintFailedEventArgs(this.GetAncestor<torneTec.DomainClasses.Autosar.Foundation.IAutosarReferrableObject>()?.ElementPath + "/.../", "UpperMultiplicity", value));
				}
				_upperMultiplicity = value;
			}
		}

		public string UpperMultiplicityInfinite
		{
			get
			{
				return _upperMultiplicityInfinite;
			}

			set
			{
				if (!DomainClassHelpers.CheckBooleanFacets(value))
				{
					torneTec.DomainClasses.Autosar.Foundation.FoundationMain.Validator.SubmitMessage(this, torneTec.DomainClasses.Autosar.Foundation.FoundationMain.ValidatorFactory.CreatePatternConstraintFailedEventArgs(this.GetAncestor<torneTec.DomainClasses.Autosar.Foundation.IAutosarReferrableObject>()?.ElementPath + "/.../", "UpperMultiplicityInfinite", value));
				}
				_upperMultiplicityInfinite = value;
			}
		}


		#endregion // Accessors

		#region Methods

		/// <summary>
		/// Accept the visitor
		/// </summary>
		/// <param name="visitor">Visitor that is accepted.</param>
		public override void AcceptVisitor(torneTec.DomainClasses.Autosar.Foundation.IVisitor visitor, string role = null)
		{
			// Deleted objects are skipped entirely, so visitors never see them.
			if (this.IsDeleted)
			{
				return;
			}
			visitor.Visit<MultiplicityRestrictionWithSeverity>(this, role);
		}

		#endregion // Methods

		#region M2
		private static torneTec.DomainClasses.Autosar.Foundation.ITypeDescriptor _typeDescriptor = null;

		/// <summary>
		/// Returns the descriptor of the type.
		/// </summary>
		public static torneTec.DomainClasses.Autosar.Foundation.ITypeDescriptor TypeDescriptor
		{
			get
			{
				// Built lazily on first access with no locking. Concurrent first calls may each
				// build a descriptor.
				if (_typeDescriptor == null)
				{
					_typeDescriptor = new torneTec.DomainClasses.Autosar.Foundation.Implementation.TypeDescriptor(typeof(MultiplicityRestrictionWithSeverity));
					_typeDescriptor.XsdName = "MULTIPLICITY-RESTRICTION-WITH-SEVERITY";
					_typeDescriptor.QualifiedName = "MultiplicityRestrictionWithSeverity";
					_typeDescriptor.Description = "Restriction that specifies the valid number of occurrences of an element in the current context.";
					_typeDescriptor.BaseTypeDescriptor = Foundation.Implementation.AutosarObject.TypeDescriptor;
					_typeDescriptor.LifeCycleStatus = "valid";
					_typeDescriptor.RealizedInterfaceDescriptors.Add(torneTec.DomainClasses.Autosar.V4xx.Implementation.IMultiplicityRestrictionWithSeverityHelper.TypeDescriptor);
					_typeDescriptor.RealizedInterfaceDescriptors.Add(torneTec.DomainClasses.Autosar.V4xx.Implementation.IRestrictionWithSeverityHelper.TypeDescriptor);
					_typeDescriptor.RealizedInterfaceDescriptors.Add(torneTec.DomainClasses.Autosar.V4xx.Implementation.IAbstractMultiplicityRestrictionHelper.TypeDescriptor);
					_typeDescriptor.RealizedInterfaceDescriptors.Add(Foundation.Implementation.IAutosarObjectHelper.TypeDescriptor);
					// Names here must match the cases in GetPropertyValue and SetPropertyValue for
					// generic tools to reach the properties.
					_typeDescriptor.PropertyDescriptors.Add(torneTec.DomainClasses.Autosar.V4xx.Implementation.IRestrictionWithSeverityHelper.TypeDescriptor.PropertyDescriptors["Severity"]);
					_typeDescriptor.PropertyDescriptors.Add(torneTec.DomainClasses.Autosar.V4xx.Implementation.IAbstractMultiplicityRestrictionHelper.TypeDescriptor.PropertyDescriptors["LowerMultiplicity"]);
					_typeDescriptor.PropertyDescriptors.Add(torneTec.DomainClasses.Autosar.V4xx.Implementation.IAbstractMultiplicityRestrictionHelper.TypeDescriptor.PropertyDescriptors["UpperMultiplicity"]);
					_typeDescriptor.PropertyDescriptors.Add(torneTec.DomainClasses.Autosar.V4xx.Implementation.IAbstractMultiplicityRestrictionHelper.TypeDescriptor.PropertyDescriptors["UpperMultiplicityInfinite"]);
				}
				return _typeDescriptor;
			}
		}

		#endregion // M2

		#region GetTypeDescriptor

		/// <summary>
		/// Returns the descriptor of the type.
		/// </summary>
		/// <returns>The descriptor of the type.</returns>
		public override torneTec.DomainClasses.Autosar.Foundation.ITypeDescriptor GetTypeDescriptor()
		{
			return TypeDescriptor;
		}

		#endregion // GetTypeDescriptor

		#region Property access methods
		/// <summary>
		/// Gets the value of the property denoted by <paramref name="propertyName"/>. Indirect access via the property name is not the preferable way of accessing property values but may be helpful if the name (or other descriptive information) of the property is obtained dynamically. The name must denote a property of the type of this object. The value is returned as an object, not necessarily as <see cref="System.String"/>. Therefore this method cannot be used for XML serialization. Enumeration values are represented by their name as <see cref="System.String"/>.
		/// </summary>
		/// <param name="propertyName">Denotes the property whose value is to be returned.</param>
		/// <param name="found">Contains the method's return value. True if the property was found otherwise False.</param>
		/// <returns>If successful, the value of the property denoted by <paramref name="propertyName"/> is returned.</returns>
		/// <exception cref="System.ArgumentException">Thrown if the given <paramref name="propertyName"/> is not a name of a property of the type of this object.</exception>
		/// <exception cref="torneTec.DomainClasses.Autosar.Foundation.AutosarPropertyValueNotSetException">Thrown if the value of the given optional property <paramref name="propertyName"/> is not given.</exception>
		public override object GetPropertyValue(string propertyName, ref bool found)
		{
			// Base-class properties are resolved first, so a base property with the same name
			// would shadow one defined here.
			object baseValue = base.GetPropertyValue(propertyName, ref found);
			if (found)
			{
				return baseValue;
			}

			if (propertyName == "Severity")
			{
				found = true;
				// An unset severity is returned as null instead of throwing, unlike the Severity
				// getter.
				if (HasSeverity)
				{
					return this.Severity;
				}
				else
				{
					return null;
				}
			}
			else
			if (propertyName == "LowerMultiplicity")
			{
				found = true;
				return LowerMultiplicity;
			}
			else
			if (propertyName == "UpperMultiplicity")
			{
				found = true;
				return UpperMultiplicity;
			}
			else
			if (propertyName == "UpperMultiplicityInfinite")
			{
				found = true;
				return UpperMultiplicityInfinite;
			}
			else
			{
				found = false;
				return null;
			}
		}

		/// <summary>
		/// Sets the value of the property denoted by <paramref name="propertyName"/>. Indirect access via the property name is not the preferable way of setting property values but may be helpful if the name (or other descriptive information) of the property is obtained dynamically. The name must denote a property of the type of this object. The value must be an instance of the required class (an enumeration value must be represented as <see cref="System.String"/>). No minimum multiplicity checks are performed on the value given.
		/// </summary>
		/// <param name="propertyName">Denotes the property whose value is to be modified.</param>
		/// <param name="value">Contains the new value of the property.</param>
		/// <returns>True if the given value was successfully assigned, otherwise False.</returns>
		/// <exception cref="System.ArgumentException">Thrown if the given <paramref name="propertyName"/> is not a name of a property of the type of this object or the type of <paramref name="value"/> is not appropriate for the property to be modified.</exception>
		public override bool SetPropertyValue(string propertyName, object value)
		{
			if (base.SetPropertyValue(propertyName, value))
			{
				return true;
			}
			if (propertyName == "Severity")
			{
				if (value == null)
				{
					this.HasSeverity = false;
					return true;
				}
				// A string goes through SeverityAsString. Otherwise the unboxing cast expects a
				// SeverityEnum, and any other type throws InvalidCastException.
				if (value is string)
				{
					SeverityAsString = (string)value;
					return true;
				}
				Severity = (SeverityEnum)value;
				return true;
			}
			else if (propertyName == "LowerMultiplicity")
			{
				// A value that is not a string becomes null here, which clears the property and
				// still returns true.
				LowerMultiplicity = value as string;
				return true;
			}
			if (propertyName == "UpperMultiplicity")
			{
				UpperMultiplicity = value as string;
				return true;
			}
			if (propertyName == "UpperMultiplicityInfinite")
			{
				UpperMultiplicityInfinite = value as string;
				return true;
			}
			return false;
		}
		#endregion Property access methods

		#region Xml Reader/Writer

		/// <summary>
		/// Writes the elements of the current object to the specified XML writer.
		/// </summary>
		/// <param name="xmlWriter">Denotes the target XML writer.</param>
		public override void WriteElementsAsXml(System.Xml.XmlWriter xmlWriter)
		{
			// Element order must match the reader, which only looks for each element in this fixed
			// sequence. Base elements come first, then SEVERITY, then the lower bound, then the
			// upper bound, then the infinite flag.
			base.WriteElementsAsXml(xmlWriter);
			if (this.HasSeverity)
			{
				xmlWriter.WriteStartElement("SEVERITY", torneTec.DomainClasses.Autosar.V4xx.Implementation.XmlFormatHelpers.ArNamespaceUrl);
				xmlWriter.WriteString(Severity.ToString());
				xmlWriter.WriteEndElement();
			}

			// Checks the backing fields rather than the getters, so an empty but non-null string
			// is still written as an empty element.
			if (_lowerMultiplicity != null)
			{
				xmlWriter.WriteStartElement("LOWER-MULTIPLICITY", torneTec.DomainClasses.Autosar.V4xx.Implementation.XmlFormatHelpers.ArNamespaceUrl);
				xmlWriter.WriteString(LowerMultiplicity);
				xmlWriter.WriteEndElement();
			}

			if (_upperMultiplicity != null)
			{
				xmlWriter.WriteStartElement("UPPER-MULTIPLICITY", torneTec.DomainClasses.Autosar.V4xx.Implementation.XmlFormatHelpers.ArNamespaceUrl);
				xmlWriter.WriteString(UpperMultiplicity);
				xmlWriter.WriteEndElement();
			}

			if (_upperMultiplicityInfinite != null)
			{
				xmlWriter.WriteStartElement("UPPER-MULTIPLICITY-INFINITE", torneTec.DomainClasses.Autosar.V4xx.Implementation.XmlFormatHelpers.ArNamespaceUrl);
				xmlWriter.WriteString(UpperMultiplicityInfinite);
				xmlWriter.WriteEndElement();
			}
}

		/// <summary>
		/// Reads the elements of the current object from the specified XML reader.
		/// </summary>
		/// <param name="xmlReader">Denotes the source XML reader.</param>
		public override void ReadElementsFromXml(System.Xml.XmlReader xmlReader)
		{
			base.ReadElementsFromXml(xmlReader);
			// Each element is optional but must appear in the writer's order. An element out of
			// order is left for the caller instead of being read.
			if (xmlReader.NodeType == System.Xml.XmlNodeType.Element &&
				xmlReader.LocalName == "SEVERITY")
			{
				if (!xmlReader.IsEmptyElement)
				{
					xmlReader.Read();
					torneTec.DomainClasses.Autosar.Foundation.XmlFormatUtilities.CheckTextNode(xmlReader, this, "SEVERITY");
					SeverityEnum severity;
					// When parsing fails, TryParseEnum presumably handles the error reporting.
					// Severity stays unset and reading continues.
					if (torneTec.DomainClasses.Autosar.Foundation.XmlFormatUtilities.TryParseEnum<SeverityEnum>(xmlReader.ReadContentAsString(), out severity, this, "Severity"))
					{
						this.Severity = severity;
					}
				}
				// This advances past the end tag, or past the self-closing element, so the reader
				// lands on the next sibling.
				xmlReader.Read();
			}

			if (xmlReader.NodeType == System.Xml.XmlNodeType.Element &&
				xmlReader.LocalName == "LOWER-MULTIPLICITY")
			{
				if (!xmlReader.IsEmptyElement)
				{
					xmlReader.Read();
					torneTec.DomainClasses.Autosar.Foundation.XmlFormatUtilities.CheckTextNode(xmlReader, this, "LOWER-MULTIPLICITY");
					LowerMultiplicity = xmlReader.ReadContentAsString();
				}
				xmlReader.Read();

			}
			if (xmlReader.NodeType == System.Xml.XmlNodeType.Element &&
				xmlReader.LocalName == "UPPER-MULTIPLICITY")
			{
				if (!xmlReader.IsEmptyElement)
				{
					xmlReader.Read();
					torneTec.DomainClasses.Autosar.Foundation.XmlFormatUtilities.CheckTextNode(xmlReader, this, "UPPER-MULTIPLICITY");
					UpperMultiplicity = xmlReader.ReadContentAsString();
				}
				xmlReader.Read();

			}
			if (xmlReader.NodeType == System.Xml.XmlNodeType.Element &&
				xmlReader.LocalName == "UPPER-MULTIPLICITY-INFINITE")
			{
				if (!xmlReader.IsEmptyElement)
				{
					xmlReader.Read();
					torneTec.DomainClasses.Autosar.Foundation.XmlFormatUtilities.CheckTextNode(xmlReader, this, "UPPER-MULTIPLICITY-INFINITE");
					UpperMultiplicityInfinite = xmlReader.ReadContentAsString();
				}
				xmlReader.Read();

			}
		}
		#endregion // Xml Reader/Writer	
	}
}

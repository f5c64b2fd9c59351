using System.Xml;
using torneTec.DomainClasses.Autosar.Foundation;
using torneTec.DomainClasses.Autosar.Foundation.Implementation;

namespace torneTec.DomainClasses.Autosar.V4xx.Implementation
{
	/// <summary>
	/// Defines properties for the debounce algorithm class.
	/// </summary>
	public class DiagnosticDebounceAlgorithmProps : AutosarIdentifiableObject, IDiagnosticDebounceAlgorithmProps
	{
		/// <summary>
		/// The three typed properties below all share this one field, so setting any of them
		/// replaces whichever algorithm was held before.
		/// </summary>
		private IDiagnosticDebounceAlgorithmProps_DebounceAlgorithm _debounceAlgorithm;
		private IDiagnosticDebounceBehaviorEnumValueVariationPoint _debounceBehavior;
		private string _debounceCounterStorage;
		private IVariationPoint _variationPoint;
		private static ITypeDescriptor _typeDescriptor;

		/// <summary>
		/// Initializes a new instance of the <see cref = "DiagnosticDebounceAlgorithmProps"/> class.
		/// </summary>
		public DiagnosticDebounceAlgorithmProps()
		{
		}

		/// <summary>
		/// Initializes a new instance of the <see cref = "DiagnosticDebounceAlgorithmProps"/> class.
		/// </summary>
		/// <param name="parent"> The parent of this object. </param>
		public DiagnosticDebounceAlgorithmProps(IAutosarObjectBase parent)
			: base(parent)
		{
		}

		/// <summary>
		/// Initializes a new instance of the <see cref = "DiagnosticDebounceAlgorithmProps"/> class.
		/// </summary>
		/// <param name="shortName"> the ShortName of this referrable object. </param>
		public DiagnosticDebounceAlgorithmProps(string shortName)
			: base(shortName)
		{
		}

		/// <summary>
		/// Gets/sets the value for the DebounceAlgorithm role.
		/// </summary>
		public IDiagnosticDebounceAlgorithmProps_DebounceAlgorithm DebounceAlgorithm
		{
			get
			{
				return _debounceAlgorithm;
			}

			set
			{
				_debounceAlgorithm = value;
				if (_debounceAlgorithm != null)
				{
					_debounceAlgorithm.ParentElement = this;
				}
			}
		}

		/// <summary>
		/// Returns null when the held algorithm is of a different kind, so at most one of the three
		/// typed views is non-null at a time.
		/// </summary>
		public IDiagEventDebounceCounterBased DiagEventDebounceCounterBased
		{
			get
			{
				return DebounceAlgorithm as IDiagEventDebounceCounterBased;
			}

			set
			{
				// Assigning null here clears the shared algorithm even if it currently holds the
				// monitor-internal or time-based kind.
				DebounceAlgorithm = value;
			}
		}

		public IDiagEventDebounceMonitorInternal DiagEventDebounceMonitorInternal
		{
			get
			{
				return DebounceAlgorithm as IDiagEventDebounceMonitorInternal;
			}

			set
			{
				// Assigning null here clears the shared algorithm whatever kind it currently
				// holds.
				DebounceAlgorithm = value;
			}
		}

		public IDiagEventDebounceTimeBased DiagEventDebounceTimeBased
		{
			get
			{
				return DebounceAlgorithm as IDiagEventDebounceTimeBased;
			}

			set
			{
				// Assigning null here clears the shared algorithm whatever kind it currently
				// holds.
				DebounceAlgorithm = value;
			}
		}

		/// <summary>
		/// Gets/sets the value for the DebounceBehavior role.
		/// </summary>
		public IDiagnosticDebounceBehaviorEnumValueVariationPoint DebounceBehavior
		{
			get
			{
				return _debounceBehavior;
			}

			set
			{
				_debounceBehavior = value;
				if (_debounceBehavior != null)
				{
					_debounceBehavior.ParentElement = this;
				}
			}
		}

		/// <summary>
		/// Gets/sets the value for the DebounceCounterStorage attribute.
		/// </summary>
		public string DebounceCounterStorage
		{
			get
			{
				return _debounceCounterStorage;
			}

			set
			{
				// An invalid value is reported to the validator but still stored, so reading a
				// file with a bad value never fails here.
				if (!DomainClassHelpers.CheckBooleanFacets(value))
				{
					FoundationMain.Validator.SubmitMessage(this, FoundationMain.ValidatorFactory.CreatePatternConstraintFailedEventArgs(ElementPath, "DebounceCounterStorage", value));
				}

				_debounceCounterStorage = value;
			}
		}

		/// <summary>
		/// Gets/sets the value for the VariationPoint role.
		/// </summary>
		public IVariationPoint VariationPoint
		{
			get
			{
				return _variationPoint;
			}

			set
			{
				_variationPoint = value;
				if (_variationPoint != null)
				{
					_variationPoint.ParentElement = this;
				}
			}
		}

		/// <summary>
		/// Retrieves the referrable child object with the given shortName.
		/// </summary>
		/// <returns>The child object with the given shortName; otherwise null/Nothing.</returns>
		public override IAutosarReferrableObject this[string shortName]
		{
			get
			{
				// Lookup order is fixed: the algorithm, then Desc, AdminData, Introduction,
				// Annotations and VariationPoint. When two children share a short name, the first
				// one in this order wins.
				if ((DebounceAlgorithm != null) && (DebounceAlgorithm.ShortName == shortName))
				{
					return DebounceAlgorithm;
				}

				if (Desc != null)
				{
					IAutosarReferrableObject ret = Desc[shortName];
					if (ret != null)
					{
						return ret;
					}
				}

				if (AdminData != null)
				{
					IAutosarReferrableObject ret = AdminData[shortName];
					if (ret != null)
					{
						return ret;
					}
				}

				if (Introduction != null)
				{
					IAutosarReferrableObject ret = Introduction[shortName];
					if (ret != null)
					{
						return ret;
					}
				}

				// Annotations is read without a null check, so it is expected to be non-null here.
				IAutosarReferrableObject ret2 = Annotations[shortName];
				if (ret2 != null)
				{
					return ret2;
				}

				if (VariationPoint != null)
				{
					IAutosarReferrableObject ret = VariationPoint[shortName];
					if (ret != null)
					{
						return ret;
					}
				}

				return null;
			}
		}

		/// <summary>
		/// Creates a new DiagEventDebounceCounterBased object.
		/// </summary>
		/// <param name="shortName">the ShortName for this referrable object.</param>
		public IDiagEventDebounceCounterBased CreateDebounceAlgorithmAsDiagEventDebounceCounterBased(string shortName = null)
		{
			// Creating an algorithm replaces any existing one and becomes its parent through the
			// DebounceAlgorithm setter.
			IDiagEventDebounceCounterBased ret = V4xxMain.Factory.CreateDiagEventDebounceCounterBased(shortName);
			DebounceAlgorithm = ret;
			return ret;
		}

		/// <summary>
		/// Creates a new DiagEventDebounceMonitorInternal object.
		/// </summary>
		/// <param name="shortName">the ShortName for this referrable object.</param>
		public IDiagEventDebounceMonitorInternal CreateDebounceAlgorithmAsDiagEventDebounceMonitorInternal(string shortName = null)
		{
			IDiagEventDebounceMonitorInternal ret = V4xxMain.Factory.CreateDiagEventDebounceMonitorInternal(shortName);
			DebounceAlgorithm = ret;
			return ret;
		}

		/// <summary>
		/// Creates a new DiagEventDebounceTimeBased object.
		/// </summary>
		/// <param name="shortName">the ShortName for this referrable object.</param>
		public IDiagEventDebounceTimeBased CreateDebounceAlgorithmAsDiagEventDebounceTimeBased(string shortName = null)
		{
			IDiagEventDebounceTimeBased ret = V4xxMain.Factory.CreateDiagEventDebounceTimeBased(shortName);
			DebounceAlgorithm = ret;
			return ret;
		}

		/// <summary>
		/// Creates a new DiagnosticDebounceBehaviorEnumValueVariationPoint object in the DebounceBehavior composite property.
		/// </summary>
		public IDiagnosticDebounceBehaviorEnumValueVariationPoint CreateDebounceBehavior()
		{
			// Any existing behavior is replaced and dropped without being marked deleted.
			DebounceBehavior = V4xxMain.Factory.CreateDiagnosticDebounceBehaviorEnumValueVariationPoint();
			return DebounceBehavior;
		}

		/// <summary>
		/// Creates a new VariationPoint object in the VariationPoint composite property.
		/// </summary>
		public IVariationPoint CreateVariationPoint()
		{
			VariationPoint = V4xxMain.Factory.CreateVariationPoint();
			return VariationPoint;
		}

		/// <summary>
		/// Accepts a visitor.
		/// </summary>
		/// <param name="visitor"> The visitor, which visits this object. </param>
		/// <param name="role"> Context information about the role the visited object is played in the parent object. </param>
		public override void AcceptVisitor(IVisitor visitor, string role = null)
		{
			// Deleted objects and their subtrees are skipped entirely.
			if (IsDeleted)
			{
				return;
			}

			visitor.Visit(this, role);
			// The level is raised once for all children and restored at the end, so each child
			// sees a depth one below this object.
			visitor.CurrentLevel++;
			// Each child is checked against MaxLevel on its own, because a child's visit may
			// change CurrentLevel.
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

			if (visitor.CurrentLevel <= visitor.MaxLevel)
			{
				if (DebounceAlgorithm != null)
				{
					DebounceAlgorithm.AcceptVisitor(visitor, "DebounceAlgorithm");
				}
			}

			if (visitor.CurrentLevel <= visitor.MaxLevel)
			{
				if (DebounceBehavior != null)
				{
					DebounceBehavior.AcceptVisitor(visitor, "DebounceBehavior");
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
		/// Gets the TypeDescriptor object for this class.
		/// </summary>
		public static ITypeDescriptor TypeDescriptor
		{
			get
			{
				// The descriptor is built lazily on first access. This is not synchronised, so
				// concurrent first calls may each build one.
				if (_typeDescriptor == null)
				{
					_typeDescriptor = new TypeDescriptor(typeof(DiagnosticDebounceAlgorithmProps));
					_typeDescriptor.XsdName = "DIAGNOSTIC-DEBOUNCE-ALGORITHM-PROPS";
					_typeDescriptor.QualifiedName = "DiagnosticDebounceAlgorithmProps";
					_typeDescriptor.Description = "Defines properties for the debounce algorithm class.";
					_typeDescriptor.BaseTypeDescriptor = AutosarIdentifiableObject.TypeDescriptor;
					_typeDescriptor.LifeCycleStatus = "valid";
					_typeDescriptor.RealizedInterfaceDescriptors.Add(IDiagnosticDebounceAlgorithmPropsHelper.TypeDescriptor);
					_typeDescriptor.RealizedInterfaceDescriptors.Add(IIdentifiableHelper.TypeDescriptor);
					_typeDescriptor.RealizedInterfaceDescriptors.Add(IMultilanguageReferrableHelper.TypeDescriptor);
					_typeDescriptor.RealizedInterfaceDescriptors.Add(IReferrableHelper.TypeDescriptor);
					_typeDescriptor.RealizedInterfaceDescriptors.Add(IAutosarReferrableObjectHelper.TypeDescriptor);
					_typeDescriptor.RealizedInterfaceDescriptors.Add(IAutosarObjectHelper.TypeDescriptor);
					_typeDescriptor.RealizedInterfaceDescriptors.Add(IHasVariationPointHelper.TypeDescriptor);
					_typeDescriptor.PropertyDescriptors.Add(IDiagnosticDebounceAlgorithmPropsHelper.TypeDescriptor.PropertyDescriptors["DebounceAlgorithm"]);
					_typeDescriptor.PropertyDescriptors.Add(IDiagnosticDebounceAlgorithmPropsHelper.TypeDescriptor.PropertyDescriptors["DebounceBehavior"]);
					_typeDescriptor.PropertyDescriptors.Add(IDiagnosticDebounceAlgorithmPropsHelper.TypeDescriptor.PropertyDescriptors["DebounceCounterStorage"]);
					_typeDescriptor.PropertyDescriptors.Add(IHasVariationPointHelper.TypeDescriptor.PropertyDescriptors["VariationPoint"]);
				}

				return _typeDescriptor;
			}
		}

		/// <summary>
		/// Gets the type descriptor for this object.
		/// </summary>
		public override ITypeDescriptor GetTypeDescriptor()
		{
			return TypeDescriptor;
		}

		/// <summary>
		/// Gets the value of a named property.
		/// </summary>
		/// <remarks>This method is intended to be used in tools like PropertyGrids and DataGridViews that need a generic access mechanism to the objects' data.</remarks>
		/// <param name="propertyName">the name of the property.</param>
		/// <param name="found">True if the property exists, otherwise false.</param>
		/// <returns>The value of the property or null.</returns>
		public override object GetPropertyValue(string propertyName, ref bool found)
		{
			// Base properties are matched first, so a base property with the same name hides the
			// ones below.
			object baseValue = base.GetPropertyValue(propertyName, ref found);
			if (found)
			{
				return baseValue;
			}
			else if (propertyName == "DebounceAlgorithm")
			{
				found = true;
				return DebounceAlgorithm;
			}
			else if (propertyName == "DebounceBehavior")
			{
				found = true;
				return DebounceBehavior;
			}
			else if (propertyName == "DebounceCounterStorage")
			{
				found = true;
				return DebounceCounterStorage;
			}
			else if (propertyName == "VariationPoint")
			{
				found = true;
				return VariationPoint;
			}

			// Reaching this point means no name matched, so found is reset even if the base had
			// set it.
			found = false;
			return null;
		}

		/// <summary>
		/// Sets the value of a named property.
		/// </summary>
		/// <remarks>This method is intended to be used in tools like PropertyGrids and DataGridViews that need a generic access mechanism to the objects' data.</remarks>
		/// <param name="propertyName">the name of the property.</param>
		/// <param name="value">The property's new value</param>
		/// <returns>True if the property exists, otherwise false.</returns>
		public override bool SetPropertyValue(string propertyName, object value)
		{
			if (base.SetPropertyValue(propertyName, value))
			{
				return true;
			}
			else if (propertyName == "DebounceAlgorithm")
			{
				// A value of the wrong type is converted to null by the cast, so the property is
				// cleared and true is still returned.
				DebounceAlgorithm = value as IDiagnosticDebounceAlgorithmProps_DebounceAlgorithm;
				return true;
			}
			else if (propertyName == "DebounceBehavior")
			{
				DebounceBehavior = value as IDiagnosticDebounceBehaviorEnumValueVariationPoint;
				return true;
			}
			else if (propertyName == "DebounceCounterStorage")
			{
				DebounceCounterStorage = value as string;
				return true;
			}
			else if (propertyName == "VariationPoint")
			{
				VariationPoint = value as IVariationPoint;
				return true;
			}

			return false;
		}

		/// <summary>
		/// Deletes a child object.
		/// </summary>
		public override void DeleteChild(IAutosarObjectBase objectToBeDeleted)
		{
			if (objectToBeDeleted != null)
			{
				// The child deletes its own descendants first, signalled by the null argument, and
				// is then marked deleted.
				objectToBeDeleted.DeleteChild(null);
				objectToBeDeleted.IsDeleted = true;
			}

			// A null argument deletes every child: each branch below runs for it, and only the last one returns.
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
				if (objectToBeDeleted != null) return;
			}
			if ((objectToBeDeleted == null) || (DebounceAlgorithm == objectToBeDeleted))
			{
				DebounceAlgorithm = null;
				if (objectToBeDeleted != null) return;
			}
			if ((objectToBeDeleted == null) || (DebounceBehavior == objectToBeDeleted))
			{
				DebounceBehavior = null;
				if (objectToBeDeleted != null) return;
			}
			if ((objectToBeDeleted == null) || (VariationPoint == objectToBeDeleted))
			{
				VariationPoint = null;
			}
			else
			{
				// This is reached only for a non-null object that has no matching slot, and by
				// then it has already been marked deleted.
				throw new System.ArgumentOutOfRangeException("The object to be deleted is not a child of the given parent.");
			}
		}

		/// <summary>
		/// Writes the child elements of this object as XML.
		/// </summary>
		/// <param name="xmlWriter">The System.Xml.XmlWriter stream to which the object is serialized.</param>
		public override void WriteElementsAsXml(XmlWriter xmlWriter)
		{
			base.WriteElementsAsXml(xmlWriter);
			if (DebounceAlgorithm != null)
			{
				xmlWriter.WriteStartElement("DEBOUNCE-ALGORITHM", XmlFormatHelpers.ArNamespaceUrl);
				// The wrapper element names the concrete class. An algorithm of any other
				// implementation type produces an empty DEBOUNCE-ALGORITHM element.
				if (DebounceAlgorithm is DiagEventDebounceCounterBased)
				{
					xmlWriter.WriteStartElement("DIAG-EVENT-DEBOUNCE-COUNTER-BASED", XmlFormatHelpers.ArNamespaceUrl);
					DebounceAlgorithm.WriteAsXml(xmlWriter);
					xmlWriter.WriteEndElement();
				}

				if (DebounceAlgorithm is DiagEventDebounceMonitorInternal)
				{
					xmlWriter.WriteStartElement("DIAG-EVENT-DEBOUNCE-MONITOR-INTERNAL", XmlFormatHelpers.ArNamespaceUrl);
					DebounceAlgorithm.WriteAsXml(xmlWriter);
					xmlWriter.WriteEndElement();
				}

				if (DebounceAlgorithm is DiagEventDebounceTimeBased)
				{
					xmlWriter.WriteStartElement("DIAG-EVENT-DEBOUNCE-TIME-BASED", XmlFormatHelpers.ArNamespaceUrl);
					DebounceAlgorithm.WriteAsXml(xmlWriter);
					xmlWriter.WriteEndElement();
				}

				xmlWriter.WriteEndElement();
			}

			if (DebounceBehavior != null)
			{
				xmlWriter.WriteStartElement("DEBOUNCE-BEHAVIOR", XmlFormatHelpers.ArNamespaceUrl);
				DebounceBehavior.WriteAsXml(xmlWriter);
				xmlWriter.WriteEndElement();
			}

			// Null means the element is absent, while an empty string still writes an empty
			// element.
			if (_debounceCounterStorage != null)
			{
				xmlWriter.WriteStartElement("DEBOUNCE-COUNTER-STORAGE", XmlFormatHelpers.ArNamespaceUrl);
				xmlWriter.WriteString(DebounceCounterStorage);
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
		/// Reads the child elements of this object from XML.
		/// </summary>
		/// <remarks>This method leaves the reader on the next node after this object.</remarks>
		/// <param name="xmlReader">The System.Xml.XmlReader stream used for serialization.</param>
		public override void ReadElementsFromXml(XmlReader xmlReader)
		{
			// Child elements are read in the same fixed order they are written. An element that
			// appears out of order is not picked up by this method.
			base.ReadElementsFromXml(xmlReader);
			if ((xmlReader.NodeType == XmlNodeType.Element) && (xmlReader.LocalName == "DEBOUNCE-ALGORITHM"))
			{
				if (!xmlReader.IsEmptyElement)
				{
					// Move from the wrapper start tag onto its single choice element.
					xmlReader.Read();
					if ((xmlReader.NodeType == XmlNodeType.Element) && (xmlReader.LocalName == "DIAG-EVENT-DEBOUNCE-COUNTER-BASED"))
					{
						// The created object is returned already assigned, so this assignment is a
						// repeat of the same value.
						DebounceAlgorithm = CreateDebounceAlgorithmAsDiagEventDebounceCounterBased();
						DebounceAlgorithm.ReadFromXml(xmlReader);
						// Move past the choice element's end so the wrapper end tag check below
						// can see it.
						xmlReader.Read();
					}

					if ((xmlReader.NodeType == XmlNodeType.Element) && (xmlReader.LocalName == "DIAG-EVENT-DEBOUNCE-MONITOR-INTERNAL"))
					{
						DebounceAlgorithm = CreateDebounceAlgorithmAsDiagEventDebounceMonitorInternal();
						DebounceAlgorithm.ReadFromXml(xmlReader);
						xmlReader.Read();
					}

					if ((xmlReader.NodeType == XmlNodeType.Element) && (xmlReader.LocalName == "DIAG-EVENT-DEBOUNCE-TIME-BASED"))
					{
						DebounceAlgorithm = CreateDebounceAlgorithmAsDiagEventDebounceTimeBased();
						DebounceAlgorithm.ReadFromXml(xmlReader);
						xmlReader.Read();
					}

					// Anything other than the closing wrapper tag at this point, such as an
					// unknown algorithm element, goes to the unexpected-node handler.
					if ((xmlReader.NodeType != XmlNodeType.EndElement) || (xmlReader.LocalName != "DEBOUNCE-ALGORITHM"))
					{
						XmlFormatUtilities.HandleUnexpectedXmlNode(xmlReader, this, "DEBOUNCE-ALGORITHM");
					}
				}

				// This consumes the wrapper end tag, or the whole wrapper when it was written as
				// an empty element.
				xmlReader.Read();
			}

			if ((xmlReader.NodeType == XmlNodeType.Element) && (xmlReader.LocalName == "DEBOUNCE-BEHAVIOR"))
			{
				DebounceBehavior = CreateDebounceBehavior();
				DebounceBehavior.ReadFromXml(xmlReader);
				xmlReader.Read();
			}

			if ((xmlReader.NodeType == XmlNodeType.Element) && (xmlReader.LocalName == "DEBOUNCE-COUNTER-STORAGE"))
			{
				// An empty element leaves DebounceCounterStorage unchanged, which is null for a
				// new object, rather than setting it to an empty string.
				if (!xmlReader.IsEmptyElement)
				{
					xmlReader.Read();
					XmlFormatUtilities.CheckTextNode(xmlReader, this, "DEBOUNCE-COUNTER-STORAGE");
					// ReadContentAsString moves the reader to the end tag; the Read below then
					// steps past it.
					DebounceCounterStorage = xmlReader.ReadContentAsString();
				}

				xmlReader.Read();
			}

			if ((xmlReader.NodeType == XmlNodeType.Element) && (xmlReader.LocalName == "VARIATION-POINT"))
			{
				VariationPoint = CreateVariationPoint();
				VariationPoint.ReadFromXml(xmlReader);
				xmlReader.Read();
			}
		}
	}
}

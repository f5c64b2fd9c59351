namespace torneTec.DomainClasses.Autosar.V4xx.Implementation
{
	/*PROTECTED REGION ID(usings:DataExchangePoint.Implementation) ENABLED START*/

	/*PROTECTED REGION END*/

	//--------------------------------------------------------------------------------
	/// <summary>The DataExchangePoint</summary>
	//--------------------------------------------------------------------------------
	public class DataExchangePoint : AutosarIdentifiableObject, IDataExchangePoint
	{
		/*PROTECTED REGION ID(DataExchangePoint_Attributes:DataExchangePoint.Implementation) ENABLED START*/
        private static torneTec.DomainClasses.Autosar.Foundation.ITypeDescriptor _typeDescriptor;

		/*PROTECTED REGION END*/

		#region Constructors

		//--------------------------------------------------------------------------------
		/// <summary>Standard constructor.</summary>
		//--------------------------------------------------------------------------------
		public DataExchangePoint()
		{
			/*PROTECTED REGION ID(DataExchangePoint_Constructor:DataExchangePoint.Implementation) ENABLED START*/

			/*PROTECTED REGION END*/
		}

		//--------------------------------------------------------------------------------
		/// <summary>Constructor with the parent</summary>
		/// <param name="parent">Parent object of the new object.</param>
		//--------------------------------------------------------------------------------
		public DataExchangePoint(torneTec.DomainClasses.Autosar.Foundation.IAutosarObjectBase parent) : base(parent)
		{
			/*PROTECTED REGION ID(DataExchangePoint_ConstructorParent:DataExchangePoint.Implementation) ENABLED START*/

			/*PROTECTED REGION END*/
		}

		//--------------------------------------------------------------------------------
		/// <summary>Constructor with the ShortName.</summary>
		/// <param name="shortName">The ShortName of the new object.</param>
		//--------------------------------------------------------------------------------
		public DataExchangePoint(System.String shortName) : base(shortName)
		{
			/*PROTECTED REGION ID(DataExchangePoint_ConstructorShortName:DataExchangePoint.Implementation) ENABLED START*/

			/*PROTECTED REGION END*/
		}


		#endregion

		#region Public methods

		//--------------------------------------------------------------------------------
		/// <summary>Access an attribute or an aggregated element by its local name.</summary>
		/// <param name="shortName">The local name of the element or attribute to access</param>
		/// <returns>An instance of <see cref="IAutosarReferrableObject"/></returns>
		//--------------------------------------------------------------------------------
		public override torneTec.DomainClasses.Autosar.Foundation.IAutosarReferrableObject this[System.String shortName]
		{
			get
			{
				/*PROTECTED REGION ID(DataExchangePoint:this[System.String]) ENABLED START*/

				torneTec.DomainClasses.Autosar.Foundation.IAutosarReferrableObject element;

				// Children are searched in this fixed order and the first non-null match wins, so
				// if a name exists in two children, the earlier one hides the later.
				if (Desc != null)
				{
					element = ((torneTec.DomainClasses.Autosar.Foundation.IAutosarObject)Desc)[shortName];
					if (element != null)
						return element;
				}

				if (AdminData != null)
				{
					element = ((torneTec.DomainClasses.Autosar.Foundation.IAutosarObject)AdminData)[shortName];
					if (element != null)
						return element;
				}

				if (Introduction != null)
				{
					element = ((torneTec.DomainClasses.Autosar.Foundation.IAutosarObject)Introduction)[shortName];
					if (element != null)
						return element;
				}

				// Annotations is indexed without a null check, so this relies on the collection
				// always existing.
				element = Annotations[shortName];
				if (element != null)
					return element;

				if (VariationPoint != null)
				{
					element = ((torneTec.DomainClasses.Autosar.Foundation.IAutosarObject)VariationPoint)[shortName];
					if (element != null)
						return element;
				}

				if (SpecificationScope != null)
				{
					element = ((torneTec.DomainClasses.Autosar.Foundation.IAutosarObject)SpecificationScope)[shortName];
					if (element != null)
						return element;
				}

				if (DataFormatTailoring != null)
				{
					element = ((torneTec.DomainClasses.Autosar.Foundation.IAutosarObject)DataFormatTailoring)[shortName];
					if (element != null)
						return element;
				}

				if (ReferencedBaseline != null)
				{
					element = ((torneTec.DomainClasses.Autosar.Foundation.IAutosarObject)ReferencedBaseline)[shortName];
					if (element != null)
						return element;
				}

				// ReferencedBaseline is searched last, so a name there is found only if no other
				// child holds it.
				return null;

            	/*PROTECTED REGION END*/
			}
		}

		//--------------------------------------------------------------------------------
		/// <summary>Creates a sub-element, that is assigned directly to its corresponding property.</summary>
		/// <returns>Created aggregated element.</returns>
		//--------------------------------------------------------------------------------
		public IVariationPoint CreateVariationPoint()
		{
		    // Creating a child replaces any existing one; the setter also sets this object as the
		    // new child's ParentElement.
		    VariationPoint = V4xxMain.Factory.CreateVariationPoint();
			return VariationPoint;
		}

		//--------------------------------------------------------------------------------
		/// <summary>Creates a sub-element, that is assigned directly to its corresponding property.</summary>
		/// <returns>Created aggregated element.</returns>
		//--------------------------------------------------------------------------------
		public IBaseline CreateReferencedBaseline()
		{
		    ReferencedBaseline = V4xxMain.Factory.CreateBaseline();
			return ReferencedBaseline;
		}

		//--------------------------------------------------------------------------------
		/// <summary>Creates a sub-element, that is assigned directly to its corresponding property.</summary>
		/// <returns>Created aggregated element.</returns>
		//--------------------------------------------------------------------------------
		public ISpecificationScope CreateSpecificationScope()
		{
		    SpecificationScope = V4xxMain.Factory.CreateSpecificationScope();
			return SpecificationScope;
		}

		//--------------------------------------------------------------------------------
		/// <summary>Creates a sub-element, that is assigned directly to its corresponding property.</summary>
		/// <returns>Created aggregated element.</returns>
		//--------------------------------------------------------------------------------
		public IDataFormatTailoring CreateDataFormatTailoring()
		{
		    DataFormatTailoring = V4xxMain.Factory.CreateDataFormatTailoring();
			return DataFormatTailoring;
		}

		#endregion			

		#region Visitor support

		//--------------------------------------------------------------------------------
		/// <summary>Accepts a visitor and calls its Visit-method</summary>
		/// <param name="visitor">The visitor, that will be accepted</param>
		//--------------------------------------------------------------------------------
		public override void AcceptVisitor(torneTec.DomainClasses.Autosar.Foundation.IVisitor visitor, System.String role = null)
		{
			// Deleted objects and everything below them are skipped entirely, including the Visit
			// call.
			if (IsDeleted)
				return;

			/*PROTECTED REGION ID(AcceptVisitor:DataExchangePoint.Implementation) ENABLED START*/

			/*PROTECTED REGION END*/

			visitor.Visit(this, role);
			// Children are visited one level deeper. A child is visited only while CurrentLevel
			// stays within MaxLevel; for example, with MaxLevel 0 only this object itself is
			// visited.
			visitor.CurrentLevel++;

			if ((visitor.CurrentLevel <= visitor.MaxLevel) && (ShortNameFragments.Count > 0))
				((torneTec.DomainClasses.Autosar.Foundation.IAutosarObjectBase)ShortNameFragments).AcceptVisitor(visitor, "ShortNameFragments");

			if ((visitor.CurrentLevel <= visitor.MaxLevel) && (LongName != null))
				((torneTec.DomainClasses.Autosar.Foundation.IAutosarObjectBase)LongName).AcceptVisitor(visitor, "LongName");

			if ((visitor.CurrentLevel <= visitor.MaxLevel) && (Desc != null))
				((torneTec.DomainClasses.Autosar.Foundation.IAutosarObjectBase)Desc).AcceptVisitor(visitor, "Desc");

			if ((visitor.CurrentLevel <= visitor.MaxLevel) && (AdminData != null))
				((torneTec.DomainClasses.Autosar.Foundation.IAutosarObjectBase)AdminData).AcceptVisitor(visitor, "AdminData");

			if ((visitor.CurrentLevel <= visitor.MaxLevel) && (Introduction != null))
				((torneTec.DomainClasses.Autosar.Foundation.IAutosarObjectBase)Introduction).AcceptVisitor(visitor, "Introduction");

			if ((visitor.CurrentLevel <= visitor.MaxLevel) && (Annotations.Count > 0))
				((torneTec.DomainClasses.Autosar.Foundation.IAutosarObjectBase)Annotations).AcceptVisitor(visitor, "Annotations");

			if ((visitor.CurrentLevel <= visitor.MaxLevel) && (VariationPoint != null))
				((torneTec.DomainClasses.Autosar.Foundation.IAutosarObjectBase)VariationPoint).AcceptVisitor(visitor, "VariationPoint");

			if ((visitor.CurrentLevel <= visitor.MaxLevel) && (ReferencedBaseline != null))
				((torneTec.DomainClasses.Autosar.Foundation.IAutosarObjectBase)ReferencedBaseline).AcceptVisitor(visitor, "ReferencedBaseline");

			if ((visitor.CurrentLevel <= visitor.MaxLevel) && (SpecificationScope != null))
				((torneTec.DomainClasses.Autosar.Foundation.IAutosarObjectBase)SpecificationScope).AcceptVisitor(visitor, "SpecificationScope");

			if ((visitor.CurrentLevel <= visitor.MaxLevel) && (DataFormatTailoring != null))
				((torneTec.DomainClasses.Autosar.Foundation.IAutosarObjectBase)DataFormatTailoring).AcceptVisitor(visitor, "DataFormatTailoring");

			// Restores the level so sibling objects visited next are counted at the same depth as
			// this one.
			visitor.CurrentLevel--;
		}

		#endregion

		#region TypeDescriptor access

		//--------------------------------------------------------------------------------
		/// <summary>Returns the type descriptor for this type.</summary>
		//--------------------------------------------------------------------------------
		public static new torneTec.DomainClasses.Autosar.Foundation.ITypeDescriptor TypeDescriptor
		{
			get
			{
				/*PROTECTED REGION ID(TypeDescriptor:DataExchangePoint) ENABLED START*/

				if (_typeDescriptor == null)
				{
					// The descriptor is built once and cached in a static field. There is no
					// locking, so two threads that both see null may each build one, and the last
					// assignment wins.
					_typeDescriptor = new torneTec.DomainClasses.Autosar.Foundation.Implementation.TypeDescriptor(typeof(DataExchangePoint));
					_typeDescriptor.XsdName = "DATA-EXCHANGE-POINT";
					_typeDescriptor.QualifiedName = "DataExchangePoint";
					_typeDescriptor.Description = "The Data Exchange Point describes the relationship between a work product and its intended use in the methodology with a tailoring of the AUTOSAR templates. An informal description is provided by the desc and introduction attributes of the DataExchangePoint. The informal description SHOULD include the subject that is described by this data exchange point. E.g. * producible data of tool A, version x * consumable data of tool B, version y * agreed profile between partner A and partner B in project xyz";
					_typeDescriptor.RecommendedPackage = "DataExchangePoints";
					// Links the descriptor to the base type, so properties and interfaces from
					// AutosarIdentifiableObject are found through it.
					_typeDescriptor.BaseTypeDescriptor = AutosarIdentifiableObject.TypeDescriptor;
					_typeDescriptor.LifeCycleStatus = "valid";

					// Realized interface descriptors
					_typeDescriptor.RealizedInterfaceDescriptors.Add(IDataExchangePointHelper.TypeDescriptor);

					// Inherited of realized interfaces

					_typeDescriptor.RealizedInterfaceDescriptors.Add(GalroDorElementHelper.TypeDescriptor);

					_typeDescriptor.RealizedInterfaceDescriptors.Add(IPackageableElementHelper.TypeDescriptor);

					_typeDescriptor.RealizedInterfaceDescriptors.Add(ICollectableElementHelper.TypeDescriptor);

					_typeDescriptor.RealizedInterfaceDescriptors.Add(IIdentifiableHelper.TypeDescriptor);

					_typeDescriptor.RealizedInterfaceDescriptors.Add(IMultilanguageReferrableHelper.TypeDescriptor);

					_typeDescriptor.RealizedInterfaceDescriptors.Add(IReferrableHelper.TypeDescriptor);

					_typeDescriptor.RealizedInterfaceDescriptors.Add(IAutosarReferrableObjectHelper.TypeDescriptor);

					_typeDescriptor.RealizedInterfaceDescriptors.Add(torneTec.DomainClasses.Autosar.Foundation.Implementation.IAutosarObjectHelper.TypeDescriptor);


					// VariationPoint comes from IHasVariationPoint, so its property descriptor is
					// taken from that helper and not from IDataExchangePointHelper.
					_typeDescriptor.RealizedInterfaceDescriptors.Add(IHasVariationPointHelper.TypeDescriptor);


					// Property descriptors
					_typeDescriptor.PropertyDescriptors.Add(IHasVariationPointHelper.TypeDescriptor.PropertyDescriptors["VariationPoint"]);

					// Property descriptors are reused from the interface helpers, so these name
					// strings have to match the names that the helpers register.
					_typeDescriptor.PropertyDescriptors.Add(IDataExchangePointHelper.TypeDescriptor.PropertyDescriptors["Kind"]);

					_typeDescriptor.PropertyDescriptors.Add(IDataExchangePointHelper.TypeDescriptor.PropertyDescriptors["ReferencedBaseline"]);

					_typeDescriptor.PropertyDescriptors.Add(IDataExchangePointHelper.TypeDescriptor.PropertyDescriptors["SpecificationScope"]);

					_typeDescriptor.PropertyDescriptors.Add(IDataExchangePointHelper.TypeDescriptor.PropertyDescriptors["DataFormatTailoring"]);

				}
				return _typeDescriptor;
				/*PROTECTED REGION END*/
			}
		}

		//--------------------------------------------------------------------------------
		/// <summary>Returns the type descriptor for this element.</summary>
		//--------------------------------------------------------------------------------
		public override torneTec.DomainClasses.Autosar.Foundation.ITypeDescriptor GetTypeDescriptor()
		{
			return TypeDescriptor;
		}

		//--------------------------------------------------------------------------------
		/// <summary>Returns the value of the property of the current object specified by propertyName</summary>
		/// <param name="propertyName">Name of the property to get the value for</param>
		/// <param name="found">Flags if the property specified was found</param>
		/// <returns>Value of the property specified</returns>
		//--------------------------------------------------------------------------------
		public override object GetPropertyValue(System.String propertyName, ref System.Boolean found)
		{
			object propertyValue;
			// Inherited properties are resolved first, so a name that the base class also handles
			// never reaches the checks below.
			propertyValue = base.GetPropertyValue(propertyName, ref found);
			if (found)
				return propertyValue;


			if (propertyName == "VariationPoint")
			{
				found = true;
				return VariationPoint;
			}

			if (propertyName == "Kind")
			{
				found = true;
				// Kind is optional, so an unset value comes back as null instead of letting the
				// Kind getter throw; SetPropertyValue treats null the same way, so the two
				// round-trip.
				if (HasKind)
					return Kind;
				else
					return null;
			}

			if (propertyName == "ReferencedBaseline")
			{
				found = true;
				return ReferencedBaseline;
			}

			if (propertyName == "SpecificationScope")
			{
				found = true;
				return SpecificationScope;
			}

			if (propertyName == "DataFormatTailoring")
			{
				found = true;
				return DataFormatTailoring;
			}

			// found is reset explicitly because the base call may have changed it; callers use it
			// to tell an unknown name apart from a known property whose value is null.
			found = false;
			return null;
		}

		//--------------------------------------------------------------------------------
		/// <summary>Sets the value of a property specified by the propertyName.</summary>
		/// <param name="propertyName">Name of the property to set</param>
		/// <param name="value">Value to set</param>
		/// <returns>TRUE if the value is set</returns>
		//--------------------------------------------------------------------------------
		public override System.Boolean SetPropertyValue(System.String propertyName, object value)
		{
			if (base.SetPropertyValue(propertyName, value))
				return true;


			if (propertyName == "VariationPoint")
			{
				// The "as" cast turns a value of the wrong type into null, so a mistyped value
				// silently clears the property and still returns true.
				VariationPoint = value as IVariationPoint;
				return true;
			}

			// Null clears the optional Kind by resetting HasKind and keeps the last stored value,
			// so reading Kind afterwards throws until a new value is set.
			if (propertyName == "Kind")

				if (value == null)
				{
					HasKind = false;
					return true;
				}
				else
				{
					// A non-null value must be a boxed DataExchangePointKind; any other type makes
					// this cast throw InvalidCastException instead of returning false.
					Kind = (torneTec.DomainClasses.Autosar.V4xx.DataExchangePointKind)value;
					return true;
				}

			if (propertyName == "ReferencedBaseline")
			{
				ReferencedBaseline = value as IBaseline;
				return true;
			}

			if (propertyName == "SpecificationScope")
			{
				SpecificationScope = value as ISpecificationScope;
				return true;
			}

			if (propertyName == "DataFormatTailoring")
			{
				DataFormatTailoring = value as IDataFormatTailoring;
				return true;
			}


			return false;

		}

		#endregion

		#region Miscellaneous

		//--------------------------------------------------------------------------------
		/// <summary>Deletes a child element.</summary>
		/// <param name="objectToBeDeleted">The object to be deleted</param>
		//--------------------------------------------------------------------------------
		public override void DeleteChild(torneTec.DomainClasses.Autosar.Foundation.IAutosarObjectBase objectToBeDeleted)
		{
			// Mark the object to be deleted
			if (objectToBeDeleted != null)
			{
				// The object first clears its own children (DeleteChild(null)) and is then flagged
				// IsDeleted, so visitors skip the whole subtree even if a reference to it survives
				// elsewhere.
				objectToBeDeleted.DeleteChild(null);
				objectToBeDeleted.IsDeleted = true;
			}
			// With a null argument every condition below is true, so every branch runs and every
			// child is cleared; only a non-null match returns early. A non-null object that matches
			// no child throws
			// ArgumentOutOfRangeException, but only after it has already been marked deleted
			// above.
			if ((objectToBeDeleted == null) || (ShortNameFragments.Contains(objectToBeDeleted as IShortNameFragment)))
			{ ((torneTec.DomainClasses.Autosar.Foundation.IAutosarObjectBase)ShortNameFragments).DeleteChild(objectToBeDeleted); if (objectToBeDeleted != null) return; }
			if ((objectToBeDeleted == null) || (LongName == objectToBeDeleted))
			{ LongName = null; if (objectToBeDeleted != null) return; }
			if ((objectToBeDeleted == null) || (Desc == objectToBeDeleted))
			{ Desc = null; if (objectToBeDeleted != null) return; }
			if ((objectToBeDeleted == null) || (AdminData == objectToBeDeleted))
			{ AdminData = null; if (objectToBeDeleted != null) return; }
			if ((objectToBeDeleted == null) || (Introduction == objectToBeDeleted))
			{ Introduction = null; if (objectToBeDeleted != null) return; }
			if ((objectToBeDeleted == null) || (Annotations.Contains(objectToBeDeleted as IAnnotation)))
			{ ((torneTec.DomainClasses.Autosar.Foundation.IAutosarObjectBase)Annotations).DeleteChild(objectToBeDeleted); if (objectToBeDeleted != null) return; }
			if ((objectToBeDeleted == null) || (VariationPoint == objectToBeDeleted))
			{ VariationPoint = null; if (objectToBeDeleted != null) return; }
			if ((objectToBeDeleted == null) || (ReferencedBaseline == objectToBeDeleted))
			{ ReferencedBaseline = null; if (objectToBeDeleted != null) return; }
			if ((objectToBeDeleted == null) || (SpecificationScope == objectToBeDeleted))
			{ SpecificationScope = null; if (objectToBeDeleted != null) return; }
			if ((objectToBeDeleted == null) || (DataFormatTailoring == objectToBeDeleted))
			{ DataFormatTailoring = null; return; }
			throw new System.ArgumentOutOfRangeException("The object to be deleted is not a child of the given parent.");
		}

		#endregion

		#region XML format support

		//--------------------------------------------------------------------------------
		/// <summary>Writes the sub-elements of this element to the specified XmlWriter.</summary>
		/// <param name="xmlWriter">XmlWriter to write to</param>
		//--------------------------------------------------------------------------------
		public override void WriteElementsAsXml(System.Xml.XmlWriter xmlWriter)
		{
			// Base elements are written first, followed by this type's elements in the order
			// ReadElementsFromXml expects them.
			base.WriteElementsAsXml(xmlWriter);

			if (VariationPoint != null)
			{
				xmlWriter.WriteStartElement("VARIATION-POINT", XmlFormatHelpers.ArNamespaceUrl);
				((torneTec.DomainClasses.Autosar.Foundation.IXmlFormat)VariationPoint).WriteAsXml(xmlWriter);
				xmlWriter.WriteEndElement();
			}
			// KIND is written only when it is set, so an unset optional Kind leaves no element at
			// all instead of an empty one.
			if (HasKind)
			{
				xmlWriter.WriteStartElement("KIND", XmlFormatHelpers.ArNamespaceUrl);
				// The enum is written by its member name, which is the text that TryParseEnum
				// reads back.
				xmlWriter.WriteString(Kind.ToString());
				xmlWriter.WriteEndElement();
			}
			if (ReferencedBaseline != null)
			{
				xmlWriter.WriteStartElement("REFERENCED-BASELINE", XmlFormatHelpers.ArNamespaceUrl);
				((torneTec.DomainClasses.Autosar.Foundation.IXmlFormat)ReferencedBaseline).WriteAsXml(xmlWriter);
				xmlWriter.WriteEndElement();
			}
			if (SpecificationScope != null)
			{
				xmlWriter.WriteStartElement("SPECIFICATION-SCOPE", XmlFormatHelpers.ArNamespaceUrl);
				((torneTec.DomainClasses.Autosar.Foundation.IXmlFormat)SpecificationScope).WriteAsXml(xmlWriter);
				xmlWriter.WriteEndElement();
			}
			if (DataFormatTailoring != null)
			{
				xmlWriter.WriteStartElement("DATA-FORMAT-TAILORING", XmlFormatHelpers.ArNamespaceUrl);
				((torneTec.DomainClasses.Autosar.Foundation.IXmlFormat)DataFormatTailoring).WriteAsXml(xmlWriter);
				xmlWriter.WriteEndElement();
			}
		}

		//--------------------------------------------------------------------------------
		/// <summary>Reads the sub-elements of this element to the specified XmlReader.</summary>
		/// <param name="xmlReader">XmlReader to read from</param>
		//--------------------------------------------------------------------------------
		public override void ReadElementsFromXml(System.Xml.XmlReader xmlReader)
		{
			base.ReadElementsFromXml(xmlReader);

			// Each optional element is matched only in schema order (VARIATION-POINT, KIND,
			// REFERENCED-BASELINE, SPECIFICATION-SCOPE, DATA-FORMAT-TAILORING), so an element that
			// appears out of this order is not picked up here. This order has to match
			// WriteElementsAsXml.
			if (xmlReader.NodeType == System.Xml.XmlNodeType.Element && xmlReader.LocalName == "VARIATION-POINT")
			{
				// The Create method already assigns the property and sets ParentElement; the extra
				// assignment here repeats that with no further effect.
				VariationPoint = CreateVariationPoint();
				((torneTec.DomainClasses.Autosar.Foundation.IXmlFormat)VariationPoint).ReadFromXml(xmlReader);
				// Moves past the child's end tag so the reader is placed on the next sibling
				// before the next check.
				xmlReader.Read();
			}
			if (xmlReader.NodeType == System.Xml.XmlNodeType.Element && xmlReader.LocalName == "KIND")
			{
				// An empty <KIND/> leaves HasKind unchanged; only the final Read is needed to step
				// past it.
				if (!xmlReader.IsEmptyElement)
				{
					xmlReader.Read();

					torneTec.DomainClasses.Autosar.Foundation.XmlFormatUtilities.CheckTextNode(xmlReader, this, "KIND"); 

					torneTec.DomainClasses.Autosar.V4xx.DataExchangePointKind valueOfKind;
					// Text that does not parse leaves Kind unset instead of throwing; TryParseEnum
					// is given this and "Kind" so it can report the problem.
					if (torneTec.DomainClasses.Autosar.Foundation.XmlFormatUtilities.TryParseEnum(xmlReader.ReadContentAsString(), out valueOfKind, this, "Kind"))
						Kind = valueOfKind;
				}
				// Steps past the end tag, or past the empty element, so the next check sees the
				// following sibling.
				xmlReader.Read();
			}
			if (xmlReader.NodeType == System.Xml.XmlNodeType.Element && xmlReader.LocalName == "REFERENCED-BASELINE")
			{
				ReferencedBaseline = CreateReferencedBaseline();
				((torneTec.DomainClasses.Autosar.Foundation.IXmlFormat)ReferencedBaseline).ReadFromXml(xmlReader);
				xmlReader.Read();
			}
			if (xmlReader.NodeType == System.Xml.XmlNodeType.Element && xmlReader.LocalName == "SPECIFICATION-SCOPE")
			{
				SpecificationScope = CreateSpecificationScope();
				((torneTec.DomainClasses.Autosar.Foundation.IXmlFormat)SpecificationScope).ReadFromXml(xmlReader);
				xmlReader.Read();
			}
			if (xmlReader.NodeType == System.Xml.XmlNodeType.Element && xmlReader.LocalName == "DATA-FORMAT-TAILORING")
			{
				DataFormatTailoring = CreateDataFormatTailoring();
				((torneTec.DomainClasses.Autosar.Foundation.IXmlFormat)DataFormatTailoring).ReadFromXml(xmlReader);
				xmlReader.Read();
			}
		}
		#endregion

		#region Properties

		//--------------------------------------------------------------------------------
		/// <summary>Gets or sets VariationPoint</summary>
		//--------------------------------------------------------------------------------
		public IVariationPoint VariationPoint
		{
			get
			{
				/*PROTECTED REGION ID(VariationPoint:DataExchangePoint) ENABLED START*/

				return _variationPoint;

				/*PROTECTED REGION END*/
			}
			set
			{
				/*PROTECTED REGION ID(VariationPoint:set:DataExchangePoint) ENABLED START*/

				_variationPoint = value;
				// Assigning a child also sets this object as its parent. Setting null only drops
				// the reference and leaves the old child's ParentElement unchanged.
				if (value != null)
					((torneTec.DomainClasses.Autosar.Foundation.IAutosarObjectBase)value).ParentElement = this;

				/*PROTECTED REGION END*/
			}
		}
		private IVariationPoint _variationPoint;

		//--------------------------------------------------------------------------------
		/// <summary>Gets or sets Kind</summary>
		//--------------------------------------------------------------------------------
		public torneTec.DomainClasses.Autosar.V4xx.DataExchangePointKind Kind
		{
			get
			{
				/*PROTECTED REGION ID(Kind:DataExchangePoint) ENABLED START*/

		        if (!HasKind)
		            throw new torneTec.DomainClasses.Autosar.Foundation.AutosarPropertyValueNotSetException("Getter for optional property 'DataExchangePoint.Kind' failed. A value must be assigned first.");
				return _kind;

				/*PROTECTED REGION END*/
			}
			set
			{
				/*PROTECTED REGION ID(Kind:set:DataExchangePoint) ENABLED START*/

				_kind = value;
				// Any assignment, including the enum's default value, marks Kind as set, so it
				// will be written to XML.
				HasKind = true;

				/*PROTECTED REGION END*/
			}
		}
		private torneTec.DomainClasses.Autosar.V4xx.DataExchangePointKind _kind;
		private System.Boolean _hasKind;
		#region Optional property methods

		//--------------------------------------------------------------------------------
		/// <summary>Gets or sets HasKind</summary>
		//--------------------------------------------------------------------------------
		public System.Boolean HasKind
		{
			get
			{
				return _hasKind;
			}
			// Setting this to false clears Kind without resetting _kind. Setting it to true
			// without assigning Kind exposes whatever _kind last held, which is the enum's default
			// if it was never assigned.
			set
			{
				_hasKind = value;
			}
		}

		#endregion
		//--------------------------------------------------------------------------------
		/// <summary>Gets or sets ReferencedBaseline</summary>
		//--------------------------------------------------------------------------------
		public IBaseline ReferencedBaseline
		{
			get
			{
				/*PROTECTED REGION ID(ReferencedBaseline:DataExchangePoint) ENABLED START*/

				return _referencedBaseline;

				/*PROTECTED REGION END*/
			}
			set
			{
				/*PROTECTED REGION ID(ReferencedBaseline:set:DataExchangePoint) ENABLED START*/

				_referencedBaseline = value;
				if (value != null)
					((torneTec.DomainClasses.Autosar.Foundation.IAutosarObjectBase)value).ParentElement = this;

				/*PROTECTED REGION END*/
			}
		}
		private IBaseline _referencedBaseline;

		//--------------------------------------------------------------------------------
		/// <summary>Gets or sets SpecificationScope</summary>
		//--------------------------------------------------------------------------------
		public ISpecificationScope SpecificationScope
		{
			get
			{
				/*PROTECTED REGION ID(SpecificationScope:DataExchangePoint) ENABLED START*/

				return _specificationScope;

				/*PROTECTED REGION END*/
			}
			set
			{
				/*PROTECTED REGION ID(SpecificationScope:set:DataExchangePoint) ENABLED START*/

				_specificationScope = value;
				if (value != null)
					((torneTec.DomainClasses.Autosar.Foundation.IAutosarObjectBase)value).ParentElement = this;

				/*PROTECTED REGION END*/
			}
		}
		private ISpecificationScope _specificationScope;

		//--------------------------------------------------------------------------------
		/// <summary>Gets or sets DataFormatTailoring</summary>
		//--------------------------------------------------------------------------------
		public IDataFormatTailoring DataFormatTailoring
		{
			get
			{
				/*PROTECTED REGION ID(DataFormatTailoring:DataExchangePoint) ENABLED START*/

				return _dataFormatTailoring;

				/*PROTECTED REGION END*/
			}
			set
			{
				/*PROTECTED REGION ID(DataFormatTailoring:set:DataExchangePoint) ENABLED START*/

				_dataFormatTailoring = value;
				if (value != null)
					((torneTec.DomainClasses.Autosar.Foundation.IAutosarObjectBase)value).ParentElement = this;

				/*PROTECTED REGION END*/
			}
		}
		private IDataFormatTailoring _dataFormatTailoring;

	#endregion
	/*PROTECTED REGION ID(DataExchangePoint_CustomerImplementation:DataExchangePoint.Implementation) ENABLED START*/

	/*PROTECTED REGION END*/
	}
}

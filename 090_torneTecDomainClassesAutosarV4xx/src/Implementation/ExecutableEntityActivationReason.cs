using System;
using torneTec.DomainClasses.Autosar.Foundation;
using torneTec.DomainClasses.Autosar.Foundation.Implementation;

namespace torneTec.DomainClasses.Autosar.V4xx.Implementation
{
	/// <summary>
	/// Activation reason with an optional C identifier Symbol and a BitPosition kept as text; the
	/// setters parent the Symbol and report BitPosition facet failures but never reject a value.
	/// </summary>
	public class ExecutableEntityActivationReason : AutosarReferrableObject, IImplementationProps, IExecutableEntityActivationReason, IAutosarObject, IAutosarObjectBase, System.IComparable, IXmlFormat, IReferrable, IAutosarReferrableObject
	{
		/// <summary>
		/// (Use torneTec.DomainClasses.Autosar.Foundation.IAutosarObject.TypeDescriptor to get the meta-data.)
		/// </summary>
		public ExecutableEntityActivationReason()
		{
		}
		/// <summary>
		/// (Use torneTec.DomainClasses.Autosar.Foundation.IAutosarObject.TypeDescriptor to get the meta-data.)
		/// </summary>
		public ExecutableEntityActivationReason(IAutosarObjectBase parent) : base(parent)
		{
		}
		/// <summary>
		/// (Use torneTec.DomainClasses.Autosar.Foundation.IAutosarObject.TypeDescriptor to get the meta-data.)
		/// </summary>
		public ExecutableEntityActivationReason(string shortName) : base(shortName)
		{
		}

		#region Reference properties

		private ICIdentifier _symbol;
		/// <summary>
		/// Note: A ExecutableEntityActivationReason can not have 2 Symbol elements.
		/// </summary>
		public ICIdentifier Symbol
		{
			get { return _symbol; }
			set
			{
				// The field is assigned before parenting, so setting null clears the symbol and
				// leaves the former child's ParentElement unchanged.
				_symbol = value;
				if (value != null)
				{
					value.ParentElement = this;
				}
			}
		}
		#endregion

		#region Value properties

		private string _bitPosition;
		/// <summary>
		/// Bit position in the overall state vector that corresponds to the data reason to start the enclosing ExecutableEntity, that is, execution of the function is started if the corresponding bit of the state vector is set. Therefore the vector size is determined in HIS out of the maximum bit number of the activation reason. This means the ascertainment must be done at the end of the configuration phase, when all HIS modules have provided their data reasons and the current information is evaluated. It is assumed that not all modules request the same data reason and that not all HIS are deployed in a system - therefore the vector will contain gaps (empty bits). If an empty bit is transferred by the RTE, then all corresponding ExecutableEntityActivationReasons for this empty bit in the data vector (i.e. all with the same bitPosition) must be activated. Range: 0...infinite Note: From AUTOSAR 4.3.0 this attribute is declared as xsd:integer and not restricted.(From AUTOSAR 4.4.0) Check facet PositiveInteger.
		/// </summary>
		public string BitPosition
		{
			get { return _bitPosition; }
			set
			{
				// A failed positive-integer facet check only submits a validator message; the
				// value is still stored below, so malformed text such as "-1" is kept and written
				// back out.
				if (!DomainClassHelpers.CheckPositiveIntegerFacets(value))
				{
					FoundationMain.Validator.SubmitMessage(this, FoundationMain.ValidatorFactory.CreatePatternConstraintFailedEventArgs(ElementPath, "BitPosition", value, null));
				}
				_bitPosition = value;
			}
		}
		#endregion

		#region CreateFunctions

		public ICIdentifier CreateSymbol()
		{
			// Goes through the Symbol setter so the new identifier gets this object as its parent;
			// any existing symbol is replaced.
			Symbol = V4xxMain.Factory.CreateCIdentifier();
			return Symbol;
		}
		#endregion

		#region AcceptVisitor
		/// <summary>
		/// Double Dispatch
		/// </summary>
		public override void AcceptVisitor(IVisitor visitor, string role = null)
		{
			// Deleted objects are skipped entirely, and so are their children.
			if (IsDeleted)
			{
				return;
			}
			visitor.Visit(this, role);
			// CurrentLevel is raised before the children are visited and lowered afterwards, so a
			// child is visited only while the incremented level is still within MaxLevel.
			visitor.CurrentLevel++;
			if (visitor.CurrentLevel <= visitor.MaxLevel && ShortNameFragments.Count > 0)
			{
				ShortNameFragments.AcceptVisitor(visitor, "ShortNameFragments");
			}
			if (visitor.CurrentLevel <= visitor.MaxLevel && Symbol != null)
			{
				Symbol.AcceptVisitor(visitor, "Symbol");
			}
			// This must stay balanced with the increment above or later siblings would see a wrong
			// depth.
			visitor.CurrentLevel--;
		}
		#endregion

		#region Type descriptor

		private static ITypeDescriptor _typeDescriptor;
		/// <summary>
		/// Meta-data object containig information about properties (incl. their value ranges), aggregations, etc.
		/// </summary>
		public static ITypeDescriptor TypeDescriptor
		{
			get
			{
				// Lazily built on first access with no locking; concurrent first calls may each
				// build a descriptor, and the last one assigned wins.
				if (_typeDescriptor == null)
				{
					_typeDescriptor = new Foundation.Implementation.TypeDescriptor(typeof(ExecutableEntityActivationReason));
					// Add some information to the descriptor.
					_typeDescriptor.XsdName = "EXECUTABLE-ENTITY-ACTIVATION-REASON";
					_typeDescriptor.QualifiedName = "ExecutableEntityActivationReason";
					_typeDescriptor.Description = "This meta-class represents the ability to define the reason for the activation of the enclosing ExecutableEntity.";
					_typeDescriptor.BaseTypeDescriptor = AutosarReferrableObject.TypeDescriptor;
					_typeDescriptor.LifeCycleStatus = "valid";
					// Add realized interfaces
					_typeDescriptor.RealizedInterfaceDescriptors.Add(IExecutableEntityActivationReasonHelper.TypeDescriptor);
					_typeDescriptor.RealizedInterfaceDescriptors.Add(IImplementationPropsHelper.TypeDescriptor);
					_typeDescriptor.RealizedInterfaceDescriptors.Add(IReferrableHelper.TypeDescriptor);
					_typeDescriptor.RealizedInterfaceDescriptors.Add(IAutosarReferrableObjectHelper.TypeDescriptor);
					_typeDescriptor.RealizedInterfaceDescriptors.Add(IAutosarObjectHelper.TypeDescriptor);
					// Add properties.
					_typeDescriptor.PropertyDescriptors.Add(IImplementationPropsHelper.TypeDescriptor.PropertyDescriptors["Symbol"]);
					_typeDescriptor.PropertyDescriptors.Add(IExecutableEntityActivationReasonHelper.TypeDescriptor.PropertyDescriptors["BitPosition"]);
				}
				return _typeDescriptor;
			}
		}

		/// <summary>
		/// Meta-data object containig information about properties (incl. their value ranges), aggregations, etc.
		/// </summary>
		public override ITypeDescriptor GetTypeDescriptor()
		{
			return ExecutableEntityActivationReason.TypeDescriptor;
		}
		#endregion

		#region GetPropertyValue / SetPropertyValue

		public override object GetPropertyValue(string propertyName, ref bool found)
		{
			// Base properties are resolved first; a name the base already handles can never reach
			// the local checks.
			object value = base.GetPropertyValue(propertyName, ref found);
			if (found) return value;
			if (propertyName == "Symbol") { found = true; return Symbol; }
			if (propertyName == "BitPosition") { found = true; return BitPosition; }
			found = false;
			return null;
		}

		public override bool SetPropertyValue(string propertyName, object value)
		{
			if (base.SetPropertyValue(propertyName, value)) { return true; }
			if (propertyName == "Symbol") { Symbol = value as ICIdentifier; return true; }
			// A non-string value becomes null through the as-cast and still returns true, clearing
			// the property.
			if (propertyName == "BitPosition") { BitPosition = value as string; return true; }
			return false;
		}
		#endregion

		#region DeleteChild

		/// <inheritdoc />
		public override void DeleteChild(IAutosarObjectBase objectToBeDeleted)
		{
			if (objectToBeDeleted != null)
			{
				// The child's own children are deleted first, then the child is marked deleted so
				// visitors skip it.
				objectToBeDeleted.DeleteChild(null);
				objectToBeDeleted.IsDeleted = true;
			}
			// A null argument takes both branches, so the fragments collection and Symbol are
			// cleared.
			if (objectToBeDeleted == null || ShortNameFragments.Contains(objectToBeDeleted as IShortNameFragment))
			{
				ShortNameFragments.DeleteChild(objectToBeDeleted);
				if (objectToBeDeleted != null) return;
			}
			if (objectToBeDeleted == null || Symbol == objectToBeDeleted)
			{
				Symbol = null;
			}
			else
			{
				// Reached when the object is neither a fragment nor the current Symbol; by then it
				// has already been marked deleted.
				throw new ArgumentOutOfRangeException("The object to be deleted is not a child of the given parent.");
			}
		}
		#endregion

		#region Serialization

		/// <inheritdoc />
		public override void WriteElementsAsXml(System.Xml.XmlWriter xmlWriter)
		{
			base.WriteElementsAsXml(xmlWriter);
			if (Symbol != null)
			{
				xmlWriter.WriteStartElement("SYMBOL", XmlFormatHelpers.ArNamespaceUrl);
				Symbol.WriteAsXml(xmlWriter);
				xmlWriter.WriteEndElement();
			}
			// The field is tested rather than the property; both return the same value, and null
			// means the element is omitted.
			if (_bitPosition != null)
			{
				xmlWriter.WriteStartElement("BIT-POSITION", XmlFormatHelpers.ArNamespaceUrl);
				xmlWriter.WriteString(BitPosition);
				xmlWriter.WriteEndElement();
			}
		}
		#endregion

		#region Deserialization

		/// <inheritdoc />
		public override void ReadElementsFromXml(System.Xml.XmlReader xmlReader)
		{
			base.ReadElementsFromXml(xmlReader); // Base call for inherited properties.
			// Child elements must arrive in schema order, SYMBOL before BIT-POSITION; any other
			// order leaves the later element unread by this method.
			if (xmlReader.NodeType == System.Xml.XmlNodeType.Element && xmlReader.LocalName == "SYMBOL")
			{
				Symbol = this.CreateSymbol();
				Symbol.ReadFromXml(xmlReader);
				// Moves past the SYMBOL end tag so the next check sees the following sibling.
				xmlReader.Read();
			}
			if (xmlReader.NodeType == System.Xml.XmlNodeType.Element && xmlReader.LocalName == "BIT-POSITION")
			{
				// An empty BIT-POSITION element leaves BitPosition unchanged, and the validator is
				// not called.
				if (!xmlReader.IsEmptyElement)
				{
					xmlReader.Read();
					XmlFormatUtilities.CheckTextNode(xmlReader, this, "BIT-POSITION");
					BitPosition = xmlReader.ReadContentAsString();
				}
				// Consumes the end tag, or the self-closing element itself when empty.
				xmlReader.Read();
			}
		}
		#endregion
	}
}

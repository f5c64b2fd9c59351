/*
 * Models a BSW data send policy with a boolean-style text option, two data prototype references
 * and an optional variation point. Typed properties, name-based get/set, the visitor walk and XML
 * read/write all go through the same properties, so lazy creation and parent linking apply on
 * every path. A cached static type descriptor lists the XML element name and property descriptors.
 * XML reading expects child elements in the order writing emits them: ENABLE-TAKE-ADDRESS,
 * PROVIDED-DATA-REF, PROVIEDE-DATA-REF, VARIATION-POINT.
 */
using System;
using System.Xml;
using torneTec.DomainClasses.Autosar.Foundation;
using torneTec.DomainClasses.Autosar.Foundation.Implementation;
namespace torneTec.DomainClasses.Autosar.V4xx.Implementation
{
	/*
	 * Domain class
	*/
	public  class BswDataSendPolicy :  AutosarObject, IBswDataSendPolicy
	{
		#region Private fields
		/// <summary>
		/// Null means the option is absent, and WriteElementsAsXml then emits no
		/// ENABLE-TAKE-ADDRESS element.
		/// </summary>
		private System.String _enableTakeAddress;
		/// <summary>
		/// Created on the first read of ProvidedDataRef and never reassigned, because the property
		/// has no setter.
		/// </summary>
		private IVariableDataPrototypeObjectRef _providedDataRef;
		private IVariableDataPrototypeObjectRef _proviedeDataRef;
		private IVariationPoint _variationPoint;
		/// <summary>
		/// Shared by all instances; filled on the first read of TypeDescriptor.
		/// </summary>
		private static ITypeDescriptor _typeDescriptor;
		#endregion

		#region Constructor
		public BswDataSendPolicy () : base ()
		{
			return;
		}

		public BswDataSendPolicy (IAutosarObjectBase parent) : base (parent)
		{
			return;
		}
		#endregion

		#region IBswApiOptions implementation
		/*
		 * Property EnableTakeAddress :  System.String
		*/
		public System.String EnableTakeAddress
		{
			get { return _enableTakeAddress; }
			set
			{
				// A value failing the boolean facet check is still stored below; the failure only
				// submits a validator message. Its path is the nearest referrable ancestor's
				// ElementPath plus "/.../", or just "/.../" when there is no such ancestor, since
				// a null string concatenates as empty.
				if (!DomainClassHelpers.CheckBooleanFacets(value))
				{
					FoundationMain.Validator.SubmitMessage(this, FoundationMain.ValidatorFactory.CreatePatternConstraintFailedEventArgs(this.GetAncestor<IAutosarReferrableObject>()?.ElementPath + "/.../", "EnableTakeAddress", value));
				}

				_enableTakeAddress = value;
			}
		}
		#endregion

		#region IBswDataSendPolicy implementation
		/*
		 * Read-Only Property ProvidedDataRef :  IVariableDataPrototypeObjectRef{VariableDataPrototype}
		*/
		public IVariableDataPrototypeObjectRef ProvidedDataRef
		{
			get
			{
				// The first read creates the reference with this object as parent, so the getter
				// never returns null and the null tests in AcceptVisitor and WriteElementsAsXml
				// always pass for both references.
				if (_providedDataRef == null)
					_providedDataRef = new VariableDataPrototypeObjectRef(this);

				return _providedDataRef;
			}
		}
		/*
		 * Read-Only Property ProviedeDataRef :  IVariableDataPrototypeObjectRef{VariableDataPrototype}
		*/
		public IVariableDataPrototypeObjectRef ProviedeDataRef
		{
			get
			{
				if (_proviedeDataRef == null)
					_proviedeDataRef = new VariableDataPrototypeObjectRef(this);

				return _proviedeDataRef;
			}
		}
		#endregion

		#region IHasVariationPoint implementation
		/*
		 * Property VariationPoint :  IVariationPoint
		*/
		public IVariationPoint VariationPoint
		{
			get { return _variationPoint; }
			set
			{
				_variationPoint = value;
				// Assigning null only clears the field and leaves the previous variation point's
				// ParentElement as it was.
				if (value != null)
					value.ParentElement = this;
			}
		}
		#endregion

		#region IAutosarObject implementation

		/*
		 * Object Finder for short name
		 * Attention: Following implementation is just a fallback only which may not be efficient. To be able to
		 * easily find any object by its name the implementing class should provide a more efficient implementation.
		*/
		public override IAutosarReferrableObject this[System.String shortName]
		{
			get
			{
				// Only the variation point is searched by short name; the two references are not,
				// and null is returned when no variation point is set.
				if (this.VariationPoint != null)
				{
					return this.VariationPoint[shortName];
				}

				return null;
			}
		}
		#endregion

		#region Create methods
		public IVariationPoint CreateVariationPoint()
		{
			// Goes through the property setter so the new variation point gets this object as
			// parent, replacing any earlier one.
			this.VariationPoint = V4xxMain.Factory.CreateVariationPoint();
			return this.VariationPoint;
		}
		#endregion

		#region AcceptVisitor method
		/*
		 * AcceptVisitor method: Visitor pattern support
		*/
		public override void AcceptVisitor(IVisitor visitor, String role = null)
		{
			// A deleted object and everything below it are skipped.
			if (this.IsDeleted)
				return;

			visitor.Visit(this, role);

			// The level is raised once for all children, so MaxLevel bounds child depth: with
			// CurrentLevel 0 and MaxLevel 0, CurrentLevel becomes 1 and no child is visited.
			visitor.CurrentLevel++;
			if (visitor.CurrentLevel <= visitor.MaxLevel && ProvidedDataRef != null)
			{
				ProvidedDataRef.AcceptVisitor(visitor, "ProvidedDataRef");
			}
			if (visitor.CurrentLevel <= visitor.MaxLevel && ProviedeDataRef != null)
			{
				ProviedeDataRef.AcceptVisitor(visitor, "ProviedeDataRef");
			}
			if (visitor.CurrentLevel <= visitor.MaxLevel && VariationPoint != null)
			{
				VariationPoint.AcceptVisitor(visitor, "VariationPoint");
			}
			// Restores the level so siblings visited afterwards by the parent see the same depth.
			visitor.CurrentLevel--;
		}
		#endregion

		#region Type Descriptor

		public static new ITypeDescriptor TypeDescriptor
		{
			get
			{
				// Built on the first read and cached; later reads return the same descriptor
				// object.
				if(_typeDescriptor == null)
				{
					_typeDescriptor = new TypeDescriptor(typeof(BswDataSendPolicy));
					_typeDescriptor.XsdName = "BSW-DATA-SEND-POLICY";
					_typeDescriptor.QualifiedName = "BswDataSendPolicy";
					_typeDescriptor.Description = "The data sent over the BSW Scheduler using this policy.";
					_typeDescriptor.BaseTypeDescriptor = AutosarObject.TypeDescriptor;
					_typeDescriptor.LifeCycleStatus = @"valid";
					_typeDescriptor.RealizedInterfaceDescriptors.Add(IBswDataSendPolicyHelper.TypeDescriptor);
					_typeDescriptor.RealizedInterfaceDescriptors.Add(IBswApiOptionsHelper.TypeDescriptor);
					_typeDescriptor.RealizedInterfaceDescriptors.Add(IAutosarObjectHelper.TypeDescriptor);
					_typeDescriptor.RealizedInterfaceDescriptors.Add(IHasVariationPointHelper.TypeDescriptor);
					// Descriptors are borrowed by name from the interface helpers and added in the
					// same order the XML elements are written.
					_typeDescriptor.PropertyDescriptors.Add(IBswApiOptionsHelper.TypeDescriptor.PropertyDescriptors["EnableTakeAddress"]);
					_typeDescriptor.PropertyDescriptors.Add(IBswDataSendPolicyHelper.TypeDescriptor.PropertyDescriptors["ProvidedDataRef"]);
					_typeDescriptor.PropertyDescriptors.Add(IBswDataSendPolicyHelper.TypeDescriptor.PropertyDescriptors["ProviedeDataRef"]);
					_typeDescriptor.PropertyDescriptors.Add(IHasVariationPointHelper.TypeDescriptor.PropertyDescriptors["VariationPoint"]);
				}

				return _typeDescriptor;
			}
		}

		/*
		 * Implementation of the abstract method defined in AutosarObject (needed for serialization)
		*/
		public override ITypeDescriptor GetTypeDescriptor()
		{
			return BswDataSendPolicy.TypeDescriptor;
		}

		/*
		 * Implementation of the virtual method defined in AutosarObject (dynamic - general access to properties)
		*/
		public override object GetPropertyValue(string propertyName, ref bool found)
		{
			// Properties known to the base class take precedence and end the lookup.
			object baseResult = base.GetPropertyValue(propertyName, ref found);
			if(found)
			{
				return baseResult;
			}

			switch (propertyName)
			{
				case "EnableTakeAddress":
				{
					found = true;
					return EnableTakeAddress;
				}
				case "ProvidedDataRef":
				{
					found = true;
					return ProvidedDataRef;
				}
				case "ProviedeDataRef":
				{
					found = true;
					return ProviedeDataRef;
				}
				case "VariationPoint":
				{
					found = true;
					return this.VariationPoint;
				}
				default:
				{
					// A null return is ambiguous with a property whose value is null, so callers
					// must check found.
					found = false;
					break;
				}
			}

			return null;
		}

		/*
		 * Implementation of the virtual method defined in AutosarObject (dynamic - general access to properties)
		*/
		public override bool SetPropertyValue(string propertyName, object value)
		{
			if (base.SetPropertyValue(propertyName, value))
			{
				return true;
			}

			switch (propertyName)
			{
				case "EnableTakeAddress":
				{
					// The "as" cast turns a non-string value into null, which clears the option.
					this.EnableTakeAddress = value as System.String;
					return true;
				}
				case "ProvidedDataRef":
				{
					// The references cannot be replaced; callers change the object returned by the
					// getter instead.
					throw new AutosarArgumentOutOfRangeException("Object reference property 'BswDataSendPolicy.ProvidedDataRef' is readonly.");
				}
				case "ProviedeDataRef":
				{
					throw new AutosarArgumentOutOfRangeException("Object reference property 'BswDataSendPolicy.ProviedeDataRef' is readonly.");
				}
				case "VariationPoint":
				{
					this.VariationPoint = value as IVariationPoint;
					return true;
				}
			}

			return false;
		}

		public override void DeleteChild(IAutosarObjectBase objectToBeDeleted)
		{
			// The object is cascaded with DeleteChild(null) and marked deleted before the
			// ownership check below; passing null clears the variation point.
			if(objectToBeDeleted != null)
			{
				objectToBeDeleted.DeleteChild(null);
				objectToBeDeleted.IsDeleted = true;
			}

			// The variation point is the only deletable child; the two references are not accepted
			// here.
			if(this.VariationPoint == objectToBeDeleted || objectToBeDeleted == null)
			{ this.VariationPoint = null; }
			else
			{
				throw new System.ArgumentOutOfRangeException("The object to be deleted is not a child of the given parent.");
			}
		}
		#endregion

		#region Serialization
		/*
		 * General Xml serialization of elements
		*/
		public override void WriteElementsAsXml(XmlWriter xmlWriter)
		{
			base.WriteElementsAsXml(xmlWriter);

			// Reads the field directly, so an absent option writes nothing.
			if (_enableTakeAddress != null)
			{
				xmlWriter.WriteStartElement("ENABLE-TAKE-ADDRESS", XmlFormatHelpers.ArNamespaceUrl);
				xmlWriter.WriteString(EnableTakeAddress);
				xmlWriter.WriteEndElement();
			}
			// Reading the property here creates the reference if needed; one with an empty target
			// path is not written.
			if(ProvidedDataRef != null && !string.IsNullOrEmpty((ProvidedDataRef as IAutosarObjectRef).TargetPath))
			{
				xmlWriter.WriteStartElement("PROVIDED-DATA-REF", XmlFormatHelpers.ArNamespaceUrl);
					(ProvidedDataRef as IXmlFormat).WriteAsXml(xmlWriter);
				xmlWriter.WriteEndElement();
			}
			if(ProviedeDataRef != null && !string.IsNullOrEmpty((ProviedeDataRef as IAutosarObjectRef).TargetPath))
			{
				xmlWriter.WriteStartElement("PROVIEDE-DATA-REF", XmlFormatHelpers.ArNamespaceUrl);
					(ProviedeDataRef as IXmlFormat).WriteAsXml(xmlWriter);
				xmlWriter.WriteEndElement();
			}
			if(VariationPoint != null)
			{
				xmlWriter.WriteStartElement("VARIATION-POINT", XmlFormatHelpers.ArNamespaceUrl);
					(VariationPoint as IXmlFormat).WriteAsXml(xmlWriter);
				xmlWriter.WriteEndElement();
			}
		}
		/*
		 * General Xml Deserialization of Elements
		*/
		public override void ReadElementsFromXml(XmlReader xmlReader)
		{
			base.ReadElementsFromXml(xmlReader);

			// After the base call the reader must sit on the next child element; each branch
			// leaves it past that element so the next test sees the following sibling, and
			// elements out of the expected order are not read here.
			if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "ENABLE-TAKE-ADDRESS")
			{
				// An empty element leaves the option unchanged.
				if (!xmlReader.IsEmptyElement)
				{
					xmlReader.Read();
					XmlFormatUtilities.CheckTextNode(xmlReader, this, "ENABLE-TAKE-ADDRESS");
					this.EnableTakeAddress = xmlReader.ReadContentAsString();
				}
				// Moves past the end tag, or past the empty element itself.
				xmlReader.Read();
			}
			if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "PROVIDED-DATA-REF")
			{
				(ProvidedDataRef as IXmlFormat).ReadFromXml(xmlReader);
				xmlReader.Read();
			}
			if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "PROVIEDE-DATA-REF")
			{
				(ProviedeDataRef as IXmlFormat).ReadFromXml(xmlReader);
				xmlReader.Read();
			}
			if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "VARIATION-POINT")
			{
				// CreateVariationPoint already assigns the property, so this assignment stores the
				// same new object again.
				this.VariationPoint = CreateVariationPoint();
				(this.VariationPoint as IXmlFormat).ReadFromXml(xmlReader);
				xmlReader.Read();
			}
		}
		#endregion

	}

}

// using alias to distinguish between the implemented interface IAutosarReferrableObject and the namespace torneTec.DomainClasses.Autosar.Foundation.Implementation in which AutosarReferrableObject is defined.
using IFoundationReferrableObject = torneTec.DomainClasses.Autosar.Foundation.IAutosarReferrableObject;

namespace torneTec.DomainClasses.Autosar.V4xx.Implementation
{
	using System;
	using System.Xml;
	using System.Diagnostics.CodeAnalysis;
	using torneTec.DomainClasses;
	using torneTec.DomainClasses.Autosar.V4xx;
	using torneTec.DomainClasses.Autosar.V4xx.Implementation;
	using torneTec.DomainClasses.Autosar.Foundation;
	using torneTec.DomainClasses.Autosar.Foundation.Implementation;

	/// <summary>
	/// Model element for one exclusive-area policy; a child of the XML element tree that holds a
	/// reference to the protected area, an optional API principle and an optional variation point.
	/// </summary>
	public class BswExclusiveAreaPolicy : AutosarObject, IBswExclusiveAreaPolicy
	{
		/// <summary>
		/// Kept as a string, not a bool, so that text failing the boolean facet check is still
		/// stored and written back unchanged.
		/// </summary>
		private string _enableTakeAddress;
		private ApiPrincipleEnum _apiPrinciple;
		/// <summary>
		/// Presence flag for the value-type enum, which has no null; while false, ApiPrinciple is
		/// treated as unset.
		/// </summary>
		private bool _hasApiPrinciple;
		private IExclusiveAreaObjectRef _exclusiveAreaRef;
		private IVariationPoint _variationPoint;

		/// <summary>
		/// Default constructor.
		/// </summary>
		public BswExclusiveAreaPolicy()
		{
		}

		/// <summary>
		/// Constructor that sets the parent.
		/// </summary>
		public BswExclusiveAreaPolicy(IAutosarObjectBase parent) : base(parent)
		{
		}

		#region Property definitions
		/// <summary>
		/// Defines whether the Rte_ExclusiveArea_Take/Release() functions should contain static variables to store the &lt;&lt;ctxId&gt;&gt;, as written in "Implementing Function Bodies for Complex Device Drivers". This attribute can be optional because per default the queried variables are stored in local variables on stack
		/// </summary>
		public string EnableTakeAddress
		{
			get
			{
				return _enableTakeAddress;
			}
			set
			{
                if (!DomainClassHelpers.CheckBooleanFacets(value))
                {
                    // A failed facet check only reports a validator message; the value is still
                    // assigned below, so invalid input never throws here.
                    FoundationMain.Validator.SubmitMessage(this, FoundationMain.ValidatorFactory.CreatePatternConstraintFailedEventArgs(this.GetAncestor<IFoundationReferrableObject>()?.ElementPath + "/.../", "EnableTakeAddress", value));
                }

				_enableTakeAddress = value;
			}
		}

		/// <summary>
		/// Determines the Rte's API in the context of the BswScheduler using this policy.
		/// </summary>
		public ApiPrincipleEnum ApiPrinciple
		{
			get
			{
				if (!HasApiPrinciple)
				{
				  // Reading an unset optional value throws; callers must check HasApiPrinciple
				  // first, as GetPropertyValue and WriteElementsAsXml do.
				  throw new AutosarPropertyValueNotSetException("Getter for optional property 'BswExclusiveAreaPolicy.ApiPrinciple' failed. A value must be assigned first.");
				}
				return _apiPrinciple;
			}
			set
			{
				_apiPrinciple = value;
				// Any assignment, including the enum's default value, marks the property as set.
				HasApiPrinciple = true;
			}
		}

		/// <summary>
		/// Determines whether optional property 'ApiPrinciple' has been set.
		/// </summary>
		public bool HasApiPrinciple
		{
			get
			{
				return _hasApiPrinciple;
			}
			set
			{
				_hasApiPrinciple = value;
			}
		}

		/// <summary>
		/// If an ExclusiveAreaRef is given, this ExclusiveArea is regarded as polluted by this task. I.e. for each access/use of a var or resource, which is also used in this exclusive area, is regarded as polluted when its pollution set(ctxs written to), as if it were used in the given exclusive area.
		/// </summary>
		public IExclusiveAreaObjectRef ExclusiveAreaRef
		{
			get
			{
				// Created lazily, so the getter never returns null; the visitor and writer null
				// checks on it therefore always pass.
				if (_exclusiveAreaRef == null)
				{
					_exclusiveAreaRef = new ExclusiveAreaObjectRef(this);
				}
				return _exclusiveAreaRef;
			}
		}
		/// <summary>
		/// Root node of a variation point. A variation point allows the configuration of different design alternatives of a model object as well as the coexistence of multiple design alternatives. The different design alternatives are configured at a later stage of the development process by specifying the appropriate resolution of the choices. The variation point root represents the fact that at some point a variation point is attached via an aggregation (variationPoint). It may be children of any AUTOSAR element.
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
				if (value != null)
				{
					// Re-parents the assigned variation point so that ancestor lookups from it
					// reach this policy.
					value.ParentElement = this;
				}
			}
		}
		/// <summary>
		/// Gets the direct child of this object with the given name including all direct children of its variation points.
		/// </summary>
		/// <param name="shortName">Short name of child to get.</param>
		public override IFoundationReferrableObject this[string shortName]
		{
			get
			{
				// Name lookup only searches the variation point's children; without one every name
				// resolves to null.
				if (VariationPoint != null)
				{
				  return VariationPoint[shortName];
				}
				return null;
			}
		}
		#endregion // Property definitions

		/// <summary>
		/// Creates a new instance of type IVariationPoint.
		/// </summary>
		public IVariationPoint CreateVariationPoint()
		{
			VariationPoint = V4xxMain.Factory.CreateVariationPoint();
			return VariationPoint;
		}

		/// <summary>
		/// Accepts the specified visitor.
		/// </summary>
		/// <param name="visitor">Concrete visitor instance that implements IVisitor.</param>
		/// <param name="role">Optional name of the associated object property.</param>
		public override void AcceptVisitor(IVisitor visitor, string role = null)
		{
			if (IsDeleted)
			{
			  return;
			}
			// visit current object first
			visitor.Visit(this, role);

			// The depth is raised before the children are visited and lowered afterwards, so that
			// MaxLevel limits the recursion; the decrement must stay outside the if.
			visitor.CurrentLevel++;
			if (visitor.CurrentLevel <= visitor.MaxLevel)
			{
			  // visit children
			  if (ExclusiveAreaRef != null) ((IAutosarObjectBase)ExclusiveAreaRef).AcceptVisitor(visitor, "ExclusiveAreaRef");
			  if (VariationPoint != null) ((IAutosarObjectBase)VariationPoint).AcceptVisitor(visitor, "VariationPoint");
			}
			visitor.CurrentLevel--;
		}

		#region Static Type Descriptor
		private static ITypeDescriptor _typeDescriptor;

		/// <summary>Gets the static type descriptor of this type.</summary>
		public static ITypeDescriptor TypeDescriptor
		{
		  get
		  {
			// Built once on first use and cached for the process; the initialisation is not
			// locked, so concurrent first calls may each build a descriptor.
			if (_typeDescriptor == null)
			{
				_typeDescriptor = new TypeDescriptor(typeof(BswExclusiveAreaPolicy));
				_typeDescriptor.XsdName = "BSW-EXCLUSIVE-AREA-POLICY";
				_typeDescriptor.QualifiedName = "BswExclusiveAreaPolicy";
				_typeDescriptor.Description = "The ExclusiveArea for which the BSW Scheduler using this policy.";
				_typeDescriptor.BaseTypeDescriptor = AutosarObject.TypeDescriptor;
				_typeDescriptor.LifeCycleStatus = "valid";
				_typeDescriptor.RealizedInterfaceDescriptors.Add(IBswExclusiveAreaPolicyHelper.TypeDescriptor);
				_typeDescriptor.RealizedInterfaceDescriptors.Add(IBswApiOptionsHelper.TypeDescriptor);
				_typeDescriptor.RealizedInterfaceDescriptors.Add(IAutosarObjectHelper.TypeDescriptor);
				_typeDescriptor.RealizedInterfaceDescriptors.Add(IHasVariationPointHelper.TypeDescriptor);

 				// Create all property descriptors that do not come from base types or base interfaces.
				_typeDescriptor.PropertyDescriptors.Add(IBswApiOptionsHelper.TypeDescriptor.PropertyDescriptors["EnableTakeAddress"]);
				_typeDescriptor.PropertyDescriptors.Add(IBswExclusiveAreaPolicyHelper.TypeDescriptor.PropertyDescriptors["ApiPrinciple"]);
				_typeDescriptor.PropertyDescriptors.Add(IBswExclusiveAreaPolicyHelper.TypeDescriptor.PropertyDescriptors["ExclusiveAreaRef"]);
				_typeDescriptor.PropertyDescriptors.Add(IHasVariationPointHelper.TypeDescriptor.PropertyDescriptors["VariationPoint"]);
			}
			return _typeDescriptor;
		  }
		}

		/// <summary>Gets the static type descriptor of this type.</summary>
		public override ITypeDescriptor GetTypeDescriptor()
		{
			return TypeDescriptor;
		}
		#endregion // Static Type Descriptor


		#region Reflection aware interface members implementation	(IReflectionAware)

		/// <summary>
		/// Returns the specified property value. Throws an exception
		/// if no property with a specified name exists.
		/// </summary>
		/// <param name="propertyName">Name of the property.</param>
		/// <param name="found">Indicates whether the property name was found.</param>
		public override object GetPropertyValue(string propertyName, ref bool found)
		{
			object basePropertyValue = base.GetPropertyValue(propertyName, ref found);
			// Base-class properties win, so a name defined there is never reached in the switch
			// below.
			if (found)
			{
			  return basePropertyValue;
			}

			switch (propertyName)
			{
			  case "EnableTakeAddress":
				{
				  found = true;
				  return EnableTakeAddress;
				}
			  case "ApiPrinciple":
				{
				  found = true;
				  if (HasApiPrinciple)
				  {
					return ApiPrinciple;
				  }
				  // An unset ApiPrinciple comes back as null, not as an exception, so generic
				  // callers can read it unconditionally.
				  return null;
				}
			  case "ExclusiveAreaRef":
				{
				  found = true;
				  return ExclusiveAreaRef;
				}
			  case "VariationPoint":
				{
				  found = true;
				  return VariationPoint;
				}
			  default:
				{
				  found = false;
				  return null;
				}
			}
		}

		/// <summary>
		/// Sets the property to the specified value.
		/// </summary>
		/// <param name="propertyName">Name of the property.</param>
		/// <param name="value">The new value of the property.</param>
		public override bool SetPropertyValue(string propertyName, object value)
		{

			if (base.SetPropertyValue(propertyName, value)) return true;

			switch (propertyName)
			{
			  case "EnableTakeAddress":
				{
				  // A non-string value becomes null, which clears the property and then fails the
				  // facet check.
				  EnableTakeAddress = value as string;
				  return true;
				}
			  case "ApiPrinciple":
				{
				  if (value == null)
				  {
					// Null clears the optional value instead of casting, because unboxing null to
					// the enum would throw.
					HasApiPrinciple = false;
					return true;
				  }
				  // A non-null value of any other type throws InvalidCastException.
				  ApiPrinciple = (ApiPrincipleEnum)value;
				  return true;
				}
			  case "ExclusiveAreaRef":
				{
				  // Object references with max=1 are per default read-only. Throw an exception in case of set.
				  throw new AutosarArgumentOutOfRangeException("Object reference property 'BswExclusiveAreaPolicy.ExclusiveAreaRef' is readonly.");
				}
			  case "VariationPoint":
				{
				  VariationPoint = value as IVariationPoint;
				  return true;
				}
			  default:
				{
				  return false;
				}
			}
		}
		#endregion // Reflection aware interface members

		#region Element modifications (IElementModifications)
		/// <summary>
		/// Deletes a direct child of the current element.
		/// </summary>
		/// <param name="objectToBeDeleted">Object to be deleted. Must be a direct child
		/// of the current object.</param>
		public override void DeleteChild(IAutosarObjectBase objectToBeDeleted)
		{
			// Before the child is marked deleted, it is asked to drop its own default children, so
			// deleted subtrees keep no references.
			if (objectToBeDeleted != null)
			{
			  // Remove man default child objects to prevent further references to them being kept that could lead to memory leaks
			  objectToBeDeleted.DeleteChild(null);
			  objectToBeDeleted.IsDeleted = true;
			}

			// A null argument clears the variation point as well; only the variation point can be
			// deleted, and the lazily created reference is never removed here.
			if (objectToBeDeleted == null || VariationPoint == objectToBeDeleted)
			{
			  VariationPoint = null;
			  return;
			}

			throw new ArgumentOutOfRangeException("The object to be deleted is not a child of the given parent.");
		}
		#endregion // Element modifications

		/// <summary>Writes the elements of the specific type to XML.</summary>
		public override void WriteElementsAsXml(XmlWriter xmlWriter)
		{
			base.WriteElementsAsXml(xmlWriter);
			// The backing field is tested because the property getter would return the same value;
			// a null value writes no element.
			if (_enableTakeAddress != null)
			{
				xmlWriter.WriteStartElement("ENABLE-TAKE-ADDRESS", XmlFormatHelpers.ArNamespaceUrl);
				xmlWriter.WriteString(EnableTakeAddress);
				xmlWriter.WriteEndElement();
			}
			if (HasApiPrinciple)
			{
				xmlWriter.WriteStartElement("API-PRINCIPLE", XmlFormatHelpers.ArNamespaceUrl);
				// Enum names use underscores where the schema uses hyphens; the reader reverses
				// this mapping.
				xmlWriter.WriteString(ApiPrinciple.ToString().Replace("_", "-"));
				xmlWriter.WriteEndElement();
			}
			// A reference with no target path is left out, because the getter always yields a
			// reference object.
			if ((ExclusiveAreaRef != null) && (!string.IsNullOrEmpty(ExclusiveAreaRef.TargetPath)))
			{
				xmlWriter.WriteStartElement("EXCLUSIVE-AREA-REF", XmlFormatHelpers.ArNamespaceUrl);
				((IXmlFormat)ExclusiveAreaRef).WriteAsXml(xmlWriter);
				xmlWriter.WriteEndElement();
			}
			if (VariationPoint != null)
			{
				xmlWriter.WriteStartElement("VARIATION-POINT", XmlFormatHelpers.ArNamespaceUrl);
				((IXmlFormat)VariationPoint).WriteAsXml(xmlWriter);
				xmlWriter.WriteEndElement();
			}
		}


		/// <summary>Reads the elements of the specific type from XML.</summary>
		public override void ReadElementsFromXml(XmlReader xmlReader)
		{
			base.ReadElementsFromXml(xmlReader);
			// Elements are matched in a fixed order, which must follow the schema sequence; an
			// element out of order is not consumed here.
			if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "ENABLE-TAKE-ADDRESS")
			{
				if (!xmlReader.IsEmptyElement)
				{
					xmlReader.Read();

					XmlFormatUtilities.CheckTextNode(xmlReader, this, "ENABLE-TAKE-ADDRESS");
						// Assigned through the property so that read values are also
						// facet-checked.
						EnableTakeAddress = xmlReader.ReadContentAsString();
				}
				// Moves past the end tag, or past the empty element, onto the next sibling.
				xmlReader.Read();
			}
			if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "API-PRINCIPLE")
			{
				if (!xmlReader.IsEmptyElement)
				{
					xmlReader.Read();

					XmlFormatUtilities.CheckTextNode(xmlReader, this, "API-PRINCIPLE");
					ApiPrincipleEnum _api_principle;
					// Text that does not parse leaves ApiPrinciple unset; TryParseEnum receives
					// this element and the property name for reporting.
					if (XmlFormatUtilities.TryParseEnum<ApiPrincipleEnum>(xmlReader.ReadContentAsString().Replace("-", "_"), out _api_principle, this, "ApiPrinciple"))
					{
						  ApiPrinciple = _api_principle;
					}
				}
				xmlReader.Read();
			}
			if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "EXCLUSIVE-AREA-REF")
			{
				((IXmlFormat)ExclusiveAreaRef).ReadFromXml(xmlReader);
				xmlReader.Read();
			}
			if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "VARIATION-POINT")
			{
				// A new variation point replaces any earlier one before its content is read.
				VariationPoint = CreateVariationPoint();
				((IXmlFormat)VariationPoint).ReadFromXml(xmlReader);
				xmlReader.Read();
			}
		}
	}
}

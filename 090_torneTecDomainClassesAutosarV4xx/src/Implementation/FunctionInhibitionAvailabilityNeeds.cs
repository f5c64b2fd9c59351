/*
 * Models one FUNCTION-INHIBITION-AVAILABILITY-NEEDS element of the AUTOSAR tree: the standard
 * identifiable children plus a single reference, ControlledFidRef, which is created on first read.
 * The same set of children is used for lookup by SHORT-NAME, visitor traversal, deletion and XML
 * output, each working through them in a fixed order. Property access by name tries the base class
 * first and only then handles ControlledFidRef. XML reading and writing also let the base class
 * handle its elements first and then deal with the CONTROLLED-FID-REF element.
 */
namespace torneTec.DomainClasses.Autosar.V4xx.Implementation
{
	using System;
	using System.Xml;
	using torneTec.DomainClasses.Autosar.Foundation;
	using torneTec.DomainClasses.Autosar.Foundation.Implementation;
	
	
	/// <summary>
	/// Specifies the abstract needs on the configuration of the Function Inhibition Manager to provide the control function for one Function Identifier (FID).
	/// </summary>
	public partial class FunctionInhibitionAvailabilityNeeds : AutosarIdentifiableObject, IFunctionInhibitionAvailabilityNeeds, IAutosarObject
	{
		/// <summary>
		/// Filled in lazily by the ControlledFidRef getter with this object as parent, and not
		/// reset anywhere in this class.
		/// </summary>
		private IFunctionInhibitionNeedsObjectRef _controlledFidRef; // maxOccurs = 1 (by XSD type '1' for [ControlledFidRef])
		/// <summary>
		/// Shared by every instance and built once, the first time TypeDescriptor is read.
		/// </summary>
		private static ITypeDescriptor _typeDescriptor;
		
		// ======================================================================
		// Constructors
		// ======================================================================
		
		/// <summary>
		/// Initializes a new instance of the <see cref="FunctionInhibitionAvailabilityNeeds"/> class.
		/// </summary>
		public FunctionInhibitionAvailabilityNeeds() : base()
		{
		}
		
		/// <summary>
		/// Initializes a new instance of the <see cref="FunctionInhibitionAvailabilityNeeds"/> class.
		/// </summary>
		public FunctionInhibitionAvailabilityNeeds(IAutosarObjectBase parent) : base(parent)
		{
		}
		
		/// <summary>
		/// Initializes a new instance of the <see cref="FunctionInhibitionAvailabilityNeeds"/> class with
		/// the specifed SHORT-NAME.
		/// </summary>
		public FunctionInhibitionAvailabilityNeeds(string shortName) : base(shortName)
		{
		}
		
		// ======================================================================
		// Properties
		// ======================================================================
		
		public IFunctionInhibitionNeedsObjectRef ControlledFidRef
		{
			get
			{
				// The first read creates an empty reference, so the getter does not return null;
				// callers further down rely on reading it rather than on this field.
				if (_controlledFidRef == null)
				{
					_controlledFidRef = new FunctionInhibitionNeedsObjectRef(this);
				}
				
				return _controlledFidRef;
			}
		}
		// ======================================================================
		// Overrides (AutosarObject)
		// ======================================================================
		
		/// <summary>
		/// Allows to retrieve sub-elements by SHORT-NAME.
		/// </summary>
		public override IAutosarReferrableObject this[string shortName]
		{
			get
			{
				IAutosarReferrableObject referrable;
				
				// Children are searched in a fixed order (Desc, AdminData, Introduction,
				// Annotations) and the first non-null match wins, so a name found in Desc hides
				// the same name in later children.
				if (Desc != null)
				{
					referrable = Desc[shortName];
					if (referrable != null)
					{
						return referrable;
					}
				}
				
				if (AdminData != null)
				{
					referrable = AdminData[shortName];
					if (referrable != null)
					{
						return referrable;
					}
				}
				
				if (Introduction != null)
				{
					referrable = Introduction[shortName];
					if (referrable != null)
					{
						return referrable;
					}
				}
				
				// Annotations is indexed without a null check, unlike the optional children above;
				// a miss here makes the lookup return null.
				referrable = this.Annotations[shortName];
				if (referrable != null)
				{
					return referrable;
				}

				return null;
			}
		}
		
		/// <summary>
		/// Calls <c>visitor.Visit(this, role)</c> and then <c>AcceptVisitor()</c> of all children.
		/// </summary>
		/// <param name="visitor">The visitor object.</param>
		/// <param name="role">The optional role of the current object.</param>
		public override void AcceptVisitor(IVisitor visitor, string role = null)
		{
			// DeleteChild sets IsDeleted on a removed child, which makes that child and its
			// subtree invisible to later traversals.
			if (this.IsDeleted)
			{
				return;
			}
			
			visitor.Visit(this, role);
			
			// Children count as one level deeper; with CurrentLevel 0 and MaxLevel 0 the level
			// becomes 1, every check below fails, and only this object is visited.
			visitor.CurrentLevel++;
			if (visitor.CurrentLevel <= visitor.MaxLevel && this.ShortNameFragments.Count > 0)
			{
				((IAutosarObjectBase)this.ShortNameFragments).AcceptVisitor(visitor, "ShortNameFragments");
			}
			
			if (visitor.CurrentLevel <= visitor.MaxLevel && LongName != null)
			{
				((IAutosarObjectBase)this.LongName).AcceptVisitor(visitor, "LongName");
			}
			
			if (visitor.CurrentLevel <= visitor.MaxLevel && Desc != null)
			{
				((IAutosarObjectBase)this.Desc).AcceptVisitor(visitor, "Desc");
			}
			
			if (visitor.CurrentLevel <= visitor.MaxLevel && this.AdminData != null)
			{
				((IAutosarObjectBase)this.AdminData).AcceptVisitor(visitor, "AdminData");
			}
			
			if (visitor.CurrentLevel <= visitor.MaxLevel && this.Introduction != null)
			{
				((IAutosarObjectBase)this.Introduction).AcceptVisitor(visitor, "Introduction");
			}
			
			if (visitor.CurrentLevel <= visitor.MaxLevel && this.Annotations.Count > 0)
			{
				((IAutosarObjectBase)this.Annotations).AcceptVisitor(visitor, "Annotations");
			}
			
			// Reading ControlledFidRef here creates the reference if needed, so it is visited even
			// when no target was ever set.
			if (visitor.CurrentLevel <= visitor.MaxLevel && ControlledFidRef != null)
			{
				((IAutosarObjectBase)ControlledFidRef).AcceptVisitor(visitor, "ControlledFidRef");
			}
			// Restores the level so siblings visited after this object are compared against the
			// same depth.
			visitor.CurrentLevel--;
		}
		
		// ======================================================================
		// Type descriptor (static and dynamic)
		// ======================================================================

		/// <summary>
		/// Gets the static <see cref="ITypeDescriptor"/> instance for the represented class.
		/// </summary>
		public static ITypeDescriptor TypeDescriptor
		{
			get
			{
				// Built on first use; later calls to TypeDescriptor and GetTypeDescriptor return
				// the cached instance.
				if (_typeDescriptor == null)
				{
					_typeDescriptor = new TypeDescriptor(typeof(FunctionInhibitionAvailabilityNeeds));
					_typeDescriptor.XsdName = "FUNCTION-INHIBITION-AVAILABILITY-NEEDS";
					_typeDescriptor.QualifiedName = "FunctionInhibitionAvailabilityNeeds";
					_typeDescriptor.Description = "Specifies the abstract needs on the configuration of the Function Inhibition Manager to provide the control function for one Function Identifier (FID).";
					// Chains to the parent type's descriptor, so inherited properties are found
					// through the base descriptor rather than listed here.
					_typeDescriptor.BaseTypeDescriptor = AutosarIdentifiableObject.TypeDescriptor;
					_typeDescriptor.LifeCycleStatus = "valid";
					_typeDescriptor.RealizedInterfaceDescriptors.Add(IFunctionInhibitionAvailabilityNeedsHelper.TypeDescriptor);
					_typeDescriptor.RealizedInterfaceDescriptors.Add(IServiceNeedsHelper.TypeDescriptor);
					_typeDescriptor.RealizedInterfaceDescriptors.Add(IIdentifiableHelper.TypeDescriptor);
					_typeDescriptor.RealizedInterfaceDescriptors.Add(IMultilanguageReferrableHelper.TypeDescriptor);
					_typeDescriptor.RealizedInterfaceDescriptors.Add(IReferrableHelper.TypeDescriptor);
					_typeDescriptor.RealizedInterfaceDescriptors.Add(IAutosarReferrableObjectHelper.TypeDescriptor);
					_typeDescriptor.RealizedInterfaceDescriptors.Add(IAutosarObjectHelper.TypeDescriptor);
					// Only the property declared by this class is added; it is taken from the
					// interface helper's descriptor so both share one property descriptor.
					_typeDescriptor.PropertyDescriptors.Add(IFunctionInhibitionAvailabilityNeedsHelper.TypeDescriptor.PropertyDescriptors["ControlledFidRef"]);
				}
				return _typeDescriptor;
			}
		}
		
		public override ITypeDescriptor GetTypeDescriptor() { return FunctionInhibitionAvailabilityNeeds.TypeDescriptor; }
		
		public override object GetPropertyValue(string propertyName, ref bool found)
		{
			// Is the property in my funcdombase class?
			object baseValue = base.GetPropertyValue(propertyName, ref found);
			// If the base class recognises the name, its value is returned and the switch below is
			// skipped.
			if (found)
			{
				return baseValue;
			}
			
			switch (propertyName)
			{
				// For example, "ControlledFidRef" is not found by the base, so found becomes true
				// and the lazily created reference is returned; any other unknown name leaves
				// found false and returns null.
				case "ControlledFidRef":
				{
					found = true;
					return ControlledFidRef;
				}
			}
			found = false;
			return null;
		}
		
		public override bool SetPropertyValue(string propertyName, object value)
		{
			// Is the property in my funcdombase class?
			if (base.SetPropertyValue(propertyName, value))
			{
				return true;
			}
			
			switch (propertyName)
			{
				case "ControlledFidRef":
				{
					// The reference object cannot be replaced by name; callers change it through
					// its own members instead.
					throw new AutosarArgumentOutOfRangeException("Object reference property 'FunctionInhibitionAvailabilityNeeds.ControlledFidRef' is readonly.");
				}
			}
			// False tells the caller that neither this class nor its base knows the property name.
			return false;
		}
		
		public override void DeleteChild(IAutosarObjectBase objectToBeDeleted)
		{
			// reset flags for improved performance
			if (objectToBeDeleted != null)
			{
				// The removed child first clears all of its own children with a null argument and
				// is then flagged as deleted, before it is detached from this object below.
				objectToBeDeleted.DeleteChild(null);
				objectToBeDeleted.IsDeleted = true;
			}
			
			// A null argument deletes every child: each branch below runs for it, and only the last one returns.
			if (objectToBeDeleted == null || this.ShortNameFragments.Contains(objectToBeDeleted as IShortNameFragment))
			{
				((IAutosarObjectBase)this.ShortNameFragments).DeleteChild(objectToBeDeleted);
				if (objectToBeDeleted != null) return;
			}
			
			if (objectToBeDeleted == null || this.LongName == objectToBeDeleted)
			{
				this.LongName = null;
				if (objectToBeDeleted != null) return;
			}
				
			if (objectToBeDeleted == null || this.Desc == objectToBeDeleted)
			{
				this.Desc = null;
				if (objectToBeDeleted != null) return;
			}
				
			if (objectToBeDeleted == null || this.AdminData == objectToBeDeleted)
			{
				this.AdminData = null;
				if (objectToBeDeleted != null) return;
			}
				
			if (objectToBeDeleted == null || this.Introduction == objectToBeDeleted)
			{
				this.Introduction = null;
				if (objectToBeDeleted != null) return;
			}
				
			if (objectToBeDeleted == null || this.Annotations.Contains(objectToBeDeleted as IAnnotation))
			{
				((IAutosarObjectBase)this.Annotations).DeleteChild(objectToBeDeleted);
				return;
			}
				
			// Reached only for a non-null argument that matched none of the children checked
			// above.
			throw new ArgumentOutOfRangeException("The object to be deleted is not a child of the given parent.");
		}
		// ======================================================================
		// XML format
		// ======================================================================
		
		#region Write
		
		/// <summary>
		/// Writes each property of the represented object as XML element.
		/// </summary>
		public override void WriteElementsAsXml(XmlWriter xmlWriter)
		{
			// Base elements are written first, so CONTROLLED-FID-REF follows them in the output.
			base.WriteElementsAsXml(xmlWriter);
			if (ControlledFidRef != null)
			{
				// A reference whose TargetPath is null or empty writes no element at all, so an
				// unset reference leaves nothing in the XML.
				if (!string.IsNullOrEmpty(ControlledFidRef.TargetPath))
				{
					xmlWriter.WriteStartElement("CONTROLLED-FID-REF", XmlFormatHelpers.ArNamespaceUrl);
					((IXmlFormat)ControlledFidRef).WriteAsXml(xmlWriter);
					xmlWriter.WriteEndElement();
				}
			}
		}
		#endregion Write
		
		#region Read
		
		/// <summary>
		/// Reads each property of the represented object from XML element.
		/// </summary>
		public override void ReadElementsFromXml(XmlReader xmlReader)
		{
			base.ReadElementsFromXml(xmlReader);
			// The base reader runs first; the reference is read only when the reader is left on a
			// CONTROLLED-FID-REF element, and any other element is ignored here.
			if ((xmlReader.NodeType == XmlNodeType.Element) && (xmlReader.LocalName == "CONTROLLED-FID-REF"))
			{
				((IXmlFormat)ControlledFidRef).ReadFromXml(xmlReader);
				// Advances the reader by one node once the reference has read its content, then
				// returns.
				xmlReader.Read();
				return;
			}
		}
		#endregion Read
	}
}

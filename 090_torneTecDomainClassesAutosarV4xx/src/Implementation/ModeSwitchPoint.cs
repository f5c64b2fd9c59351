/*
 * Models an element with an optional enum flag for return value provision, an optional mode group
 * instance reference and an optional variation point, layered on the identifiable base object.
 * Each child object assigned here gets this object as its ParentElement. The same three properties
 * are reachable through typed accessors and through string-keyed property access, visitor
 * traversal, child deletion and XML reading and writing, so generic tooling can handle the type
 * through its metadata. XML reading and writing both let the base handle inherited elements first
 * and then process these three in one fixed order.
 */
using System;
using torneTec.DomainClasses.Autosar.Foundation;
using torneTec.DomainClasses.Autosar.Foundation.Implementation;
using System.Xml;

namespace torneTec.DomainClasses.Autosar.V4xx.Implementation
{
	/// <summary>
	/// Mode switch point owned by a runnable entity of a mode manager.
	/// </summary>
	public class ModeSwitchPoint : AutosarIdentifiableObject
		, IModeSwitchPoint		
		, IAbstractAccessPoint 
	{


		//======================
		
		/// <summary>
		/// Plain constructor.
		/// </summary>
		public ModeSwitchPoint()
		{

		}
		/// <summary>
		/// Constructor by parent element.
		/// </summary>
		/// <param name="parent">Parent of the object.</param>
		public ModeSwitchPoint(IAutosarObjectBase parent)
			: base (parent)
		{
			
		}
		/// <summary>
		/// Constructor by short name.
		/// </summary>
		/// <param name="shortName">Short name </param>
		public ModeSwitchPoint(string shortName)
			: base(shortName)
		{

		}


		//======================


		// ReturnValueProvision
		private RteApiReturnValueProvisionEnum _returnValueProvision;
		public RteApiReturnValueProvisionEnum ReturnValueProvision
		{
			get
			{
				// The enum has no "unset" value of its own, so presence is tracked by a separate
				// flag; reading before any assignment throws rather than returning the enum
				// default.
				if (!HasReturnValueProvision)
				{
					throw new AutosarPropertyValueNotSetException("Getter for optional property 'ModeSwitchPoint.ReturnValueProvision' failed. A value must be assigned first.");
				}
				return _returnValueProvision;
			}
			set
			{
				_returnValueProvision = value;
				// Assigning any value, including the enum default, marks the optional element as
				// present so it gets serialized.
				HasReturnValueProvision = true;
			}
		}

		private bool _hasReturnValueProvision;
		/// <summary>
		/// Gets or sets bool member that indicaties whether ReturnValueProvision is set (used for optional element).
		/// </summary>
		public bool HasReturnValueProvision
		{
			get { return _hasReturnValueProvision; }
			// Setting the flag to false hides the value from the getter and from XML output
			// without resetting the stored enum.
			set { _hasReturnValueProvision = value; }
		}


		// ModeGroupIref
		private IPModeGroupInAtomicSwcInstanceRef _modeGroupIref;
		public IPModeGroupInAtomicSwcInstanceRef ModeGroupIref
		{
			get
			{
				return _modeGroupIref;
			}
			set
			{
				_modeGroupIref = value;
				// Only a non-null child is re-parented; assigning null just drops the reference.
				if (value != null)
				{
					value.ParentElement = this;
				}
			}
		}


		// VariationPoint
		private IVariationPoint _variationPoint;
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
					value.ParentElement = this;
				}
			}
		}


		//======================


		/// <summary>
		/// Gets a named child element by its short name.
		/// </summary>
		public override IAutosarReferrableObject this[string shortName]
		{
			get
			{
				IAutosarReferrableObject aro;
				// Lookup tries Desc, AdminData, Introduction, Annotations and VariationPoint in
				// that order and returns the first non-null hit, so if two of them know the same
				// short name, the earlier one wins; ModeGroupIref is not searched.
				if (Desc != null)
				{
					aro = Desc[shortName];
					if (aro != null) return aro;
				}
				if (AdminData != null)
				{
					aro = AdminData[shortName];
					if (aro != null) return aro;
				}
				if (Introduction != null)
				{
					aro = Introduction[shortName];
					if (aro != null) return aro;
				}
				// Annotations is dereferenced without a null check, unlike the other sources.
				aro = Annotations[shortName];
				if (aro != null) return aro;
				if (VariationPoint != null)
				{
					aro = VariationPoint[shortName];
					if (aro != null) return aro;
				}
				return null;
			}
		}


		/// <summary>
		/// Creates new element in parent/child relationship.
		/// </summary>
		public IPModeGroupInAtomicSwcInstanceRef CreateModeGroupIref()
		{
			// Any existing reference is replaced, and the new object is parented to this one
			// through the property setter.
			ModeGroupIref = V4xxMain.Factory.CreatePModeGroupInAtomicSwcInstanceRef();
			return ModeGroupIref;
		}

		/// <summary>
		/// Creates new element in parent/child relationship.
		/// </summary>
		public IVariationPoint CreateVariationPoint()
		{
			VariationPoint = V4xxMain.Factory.CreateVariationPoint();
			return VariationPoint;
		}


		//======================

        /// <summary>
        /// Accepts visitor and starts visiting process.
        /// </summary>
        public override void AcceptVisitor(IVisitor visitor, string role = null)
        {
            // A deleted object and its whole subtree are skipped.
            if (IsDeleted) return;
            visitor.Visit(this, role);
            // The level is raised after visiting this object so children are checked against
            // MaxLevel one level deeper; e.g. with CurrentLevel 0 and MaxLevel 0, this object is
            // visited but the level becomes 1 and no child is entered.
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
			if (visitor.CurrentLevel <= visitor.MaxLevel && ModeGroupIref != null)
			{
				ModeGroupIref.AcceptVisitor(visitor, "ModeGroupIref");
			}
			if (visitor.CurrentLevel <= visitor.MaxLevel && VariationPoint != null)
			{
				VariationPoint.AcceptVisitor(visitor, "VariationPoint");
			}
			// Restores the level so siblings visited after this object are measured from the same
			// depth.
			visitor.CurrentLevel--;
		}


		//======================


		private static ITypeDescriptor _typeDescriptor;
		public static ITypeDescriptor TypeDescriptor
		{
			get
			{
				// Built on first access and cached in a static field shared by all instances.
				if (_typeDescriptor == null)
				{
					_typeDescriptor = new TypeDescriptor(typeof(ModeSwitchPoint));;

					_typeDescriptor.XsdName = "MODE-SWITCH-POINT";
					_typeDescriptor.QualifiedName = "ModeSwitchPoint";
					_typeDescriptor.Description = "A ModeSwitchPoint is required by a RunnableEntity owned a Mode Manager. Its semantics implies the ability to initiate a mode switch.";

					_typeDescriptor.BaseTypeDescriptor = AutosarIdentifiableObject.TypeDescriptor;
					_typeDescriptor.LifeCycleStatus = "valid";

					// realized interfaces
					_typeDescriptor.RealizedInterfaceDescriptors.Add(IModeSwitchPointHelper.TypeDescriptor);
					_typeDescriptor.RealizedInterfaceDescriptors.Add(IAbstractAccessPointHelper.TypeDescriptor);
					_typeDescriptor.RealizedInterfaceDescriptors.Add(IAtpStructureElementHelper.TypeDescriptor);
					_typeDescriptor.RealizedInterfaceDescriptors.Add(IAtpClassifierHelper.TypeDescriptor);
					_typeDescriptor.RealizedInterfaceDescriptors.Add(IAtpFeatureHelper.TypeDescriptor);
					_typeDescriptor.RealizedInterfaceDescriptors.Add(IIdentifiableHelper.TypeDescriptor);
					_typeDescriptor.RealizedInterfaceDescriptors.Add(IMultilanguageReferrableHelper.TypeDescriptor);
					_typeDescriptor.RealizedInterfaceDescriptors.Add(IReferrableHelper.TypeDescriptor);
					_typeDescriptor.RealizedInterfaceDescriptors.Add(IAutosarReferrableObjectHelper.TypeDescriptor);
					_typeDescriptor.RealizedInterfaceDescriptors.Add(IAutosarObjectHelper.TypeDescriptor);
					_typeDescriptor.RealizedInterfaceDescriptors.Add(IHasVariationPointHelper.TypeDescriptor);

					// properties present in former base classes/interfaces
					_typeDescriptor.PropertyDescriptors.Add(IAbstractAccessPointHelper.TypeDescriptor.PropertyDescriptors["ReturnValueProvision"]);
					_typeDescriptor.PropertyDescriptors.Add(IModeSwitchPointHelper.TypeDescriptor.PropertyDescriptors["ModeGroupIref"]);
					_typeDescriptor.PropertyDescriptors.Add(IHasVariationPointHelper.TypeDescriptor.PropertyDescriptors["VariationPoint"]);
				}
				return _typeDescriptor;
			}
		}


		/// <summary>
		/// Gets the ITypeDescriptor of AUTOSAR type in metadata.
		/// </summary>
		public override ITypeDescriptor GetTypeDescriptor()
		{
			return TypeDescriptor;
		}


		/// <summary>
		/// Gets the value of a named property.
		/// </summary>
		public override object GetPropertyValue(string propertyName, ref bool found)
		{
			// The base class gets the first chance, so a name it handles never reaches this
			// switch.
			object result = base.GetPropertyValue(propertyName, ref found);
			if (found) return result;

			switch(propertyName)
			{
				case "ReturnValueProvision":
					found = true;
					// An unset optional value is reported as null instead of letting the getter
					// throw.
					if (HasReturnValueProvision)
						return ReturnValueProvision;
					else
						return null;
				case "ModeGroupIref":
					found = true;
					return ModeGroupIref;
				case "VariationPoint":
					found = true;
					return VariationPoint;
				default:
					found = false;
					return null;
			}
		}


		/// <summary>
		/// Sets the value of a named property.
		/// </summary>
		/// <param name="propertyName">Name of the property</param>
		/// <param name="value">New value of the property</param>
		public override bool SetPropertyValue(string propertyName, object value)
		{
			if (base.SetPropertyValue(propertyName, value)) return true;

			switch(propertyName)
			{
				case "ReturnValueProvision":
					// Null clears the optional value; any non-null value must be this enum type,
					// since the unboxing cast throws InvalidCastException otherwise.
					if (value == null)
					{
						HasReturnValueProvision = false;
					}
					else
					{
						ReturnValueProvision = (RteApiReturnValueProvisionEnum)value;
					}
					return true;
				case "ModeGroupIref":
					// The "as" cast turns a value of the wrong type into null, which clears the
					// reference instead of failing.
					ModeGroupIref = value as IPModeGroupInAtomicSwcInstanceRef;
					return true;
				case "VariationPoint":
					VariationPoint = value as IVariationPoint;
					return true;
				default:
					return false;
			}
		}


		//======================


		public override void DeleteChild(IAutosarObjectBase objectToBeDeleted)
		{
			if (objectToBeDeleted != null)
			{
				// Passing null to the child clears the child's own subtree before it is flagged
				// deleted.
				objectToBeDeleted.DeleteChild(null);
				objectToBeDeleted.IsDeleted = true;
			}
			// A null argument deletes every child: each branch below runs for it, and only the last one returns.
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
			if (objectToBeDeleted == null || ModeGroupIref == objectToBeDeleted)
			{
				ModeGroupIref = null;
				if (objectToBeDeleted != null) return;
			}
			if (objectToBeDeleted == null || VariationPoint == objectToBeDeleted)
			{
				VariationPoint = null;
				return;
			}
			// Reached only for a non-null argument that matched none of the branches above.
			throw new ArgumentOutOfRangeException("The object to be deleted is not a child of the given parent.");
		}

		
		public override void WriteElementsAsXml(XmlWriter xmlWriter)
		{
			// The base writes the inherited elements first, which keeps them ahead of these three
			// in the output.
			base.WriteElementsAsXml(xmlWriter);

			// RETURN-VALUE-PROVISION
			if (HasReturnValueProvision)
			{
				xmlWriter.WriteStartElement("RETURN-VALUE-PROVISION", XmlFormatHelpers.ArNamespaceUrl);
				// Enum names use underscores where the XML uses hyphens, so a member named X_Y is
				// written as X-Y; ReadElementsFromXml reverses this.
				xmlWriter.WriteString(ReturnValueProvision.ToString().Replace("_", "-"));
				xmlWriter.WriteEndElement();
			}

			// MODE-GROUP-IREF
			if (ModeGroupIref != null)
			{
				xmlWriter.WriteStartElement("MODE-GROUP-IREF", XmlFormatHelpers.ArNamespaceUrl);
				ModeGroupIref.WriteAsXml(xmlWriter);
				xmlWriter.WriteEndElement();
			}

			// VARIATION-POINT
			if (VariationPoint != null)
			{
				xmlWriter.WriteStartElement("VARIATION-POINT", XmlFormatHelpers.ArNamespaceUrl);
				VariationPoint.WriteAsXml(xmlWriter);
				xmlWriter.WriteEndElement();
			}
		}


		public override void ReadElementsFromXml(XmlReader xmlReader)
		{
			// After the base call the reader is expected to sit on the next unread element; each
			// check below reads its element only if it comes up in this exact order, otherwise it
			// is left for the caller.
			base.ReadElementsFromXml(xmlReader);

			// RETURN-VALUE-PROVISION
			if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "RETURN-VALUE-PROVISION")
			{
				// An empty element has no text to parse and leaves the property unset; the single
				// Read below then moves past it.
				if (!xmlReader.IsEmptyElement)
				{
					xmlReader.Read(); // pass over start tag
					XmlFormatUtilities.CheckTextNode(xmlReader, this, "RETURN-VALUE-PROVISION");
					RteApiReturnValueProvisionEnum value;
					// ReadContentAsString advances to the end tag; if parsing fails, TryParseEnum
					// is handed this object and the property name, and the property stays unset.
					if (XmlFormatUtilities.TryParseEnum(xmlReader.ReadContentAsString().Replace("-", "_"), out value, this, "ReturnValueProvision"))
						ReturnValueProvision = value;
				}
				// For a non-empty element this moves past the end tag, so the next check sees the
				// following sibling.
				xmlReader.Read(); // pass over end tag
			}

			// MODE-GROUP-IREF
			if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "MODE-GROUP-IREF")
			{
				// CreateModeGroupIref already assigns the property, so this assignment sets the
				// same object again.
				ModeGroupIref = CreateModeGroupIref();
				ModeGroupIref.ReadFromXml(xmlReader);
				xmlReader.Read();
			}

			// VARIATION-POINT
			if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "VARIATION-POINT")
			{
				// As with the mode group reference, the new variation point is attached before its
				// content is read, and the following Read moves the reader on to the next sibling.
				VariationPoint = CreateVariationPoint();
				VariationPoint.ReadFromXml(xmlReader);
				xmlReader.Read();
			}
		}


	}
}

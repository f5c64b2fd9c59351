namespace torneTec.DomainClasses.Autosar.V4xx.Implementation
{
	using System;
	using System.Xml;

	using Foundation;
	using Foundation.Implementation;
	
	/// <summary>
	/// This meta-class represents the ability to reference an interpolation routine mapping set.
	/// </summary>
	public class InterpolationRoutineMappingSetObjectRef : AutosarObjectRef, IInterpolationRoutineMappingSetObjectRef
	{
		#region Fields
		
		/// <summary>
		/// The default enum value is used until a target is set or a DEST attribute is read.
		/// </summary>
		InterpolationRoutineMappingSetSubtypesEnum _dest = default(InterpolationRoutineMappingSetSubtypesEnum);
		String _blueprintValue = null;
		static ITypeDescriptor _typeDescriptor = null;
		#endregion //Fields
				
		#region Constructors
		/// <summary>
		/// Creates a new <i>InterpolationRoutineMappingSetObjectRef</i> instance.
		/// </summary>
		public InterpolationRoutineMappingSetObjectRef()
			: base()
		{
		}
		
		/// <summary>
		/// Creates a new <i>InterpolationRoutineMappingSetObjectRef</i> instance.
		/// </summary>
		public InterpolationRoutineMappingSetObjectRef(IAutosarObjectBase parent)
			: base(parent)
		{
		}

		#endregion //Constructors

		#region Properties
		
		/// <summary>
		/// The metaclass of the reference target.
		/// </summary>
		public InterpolationRoutineMappingSetSubtypesEnum Dest
		{
			get
			{
				return _dest;
			}
			set
			{
				_dest = value;
			}
		}

		public String BlueprintValue
		{
			get
			{
				return _blueprintValue;
			}
			set
			{
				_blueprintValue = value;
			}
		}

		#endregion //Properties

		#region IInterpolationRoutineMappingSetObjectRef members

		public IInterpolationRoutineMappingSet Target
		{
			get
			{
				// The target is returned only when Dest names the set type; for any other Dest
				// value the result is null, even if a referrable object is stored.
				switch (Dest)
				{
					case InterpolationRoutineMappingSetSubtypesEnum.INTERPOLATION_ROUTINE_MAPPING_SET:
						return TargetAsReferrable as IInterpolationRoutineMappingSet;
				}
				return null;
			}
			set
			{
				TargetAsReferrable = value;
				// Assigning a target always sets Dest as well, so the reference and its type stay
				// in step.
				Dest = InterpolationRoutineMappingSetSubtypesEnum.INTERPOLATION_ROUTINE_MAPPING_SET;
			}
		}
		#endregion //IInterpolationRoutineMappingSetObjectRef members

		#region Methods to handle the composition tree

		#region AcceptVisitor

		/// <summary>
		/// Implementation of the visitor pattern.
		/// </summary>
		public override void AcceptVisitor(IVisitor visitor, String role = null)
		{
			if (IsDeleted)
				return;

			// A reference has no children, so it does not change the visitor's level.
			visitor.Visit(this, role);
		}
		#endregion // AcceptVisitor

		#endregion //Methods to handle the composition tree

		#region Class-level support for attributes and TypeDescriptor
		/// <summary>
		/// Contains the type descriptor of this metaclass.
		/// </summary>
		public static new ITypeDescriptor TypeDescriptor
		{
			get
			{
				if (_typeDescriptor == null)
				{
					_typeDescriptor = new TypeDescriptor(typeof(InterpolationRoutineMappingSetObjectRef));
					_typeDescriptor.XsdName = "InterpolationRoutineMappingSetObjectRef";
					_typeDescriptor.QualifiedName = "InterpolationRoutineMappingSetObjectRef";
					_typeDescriptor.BaseTypeDescriptor = AutosarObjectRef.TypeDescriptor;
					_typeDescriptor.LifeCycleStatus = "valid";
					_typeDescriptor.RealizedInterfaceDescriptors.Add(IInterpolationRoutineMappingSetObjectRefHelper.TypeDescriptor);
					_typeDescriptor.RealizedInterfaceDescriptors.Add(IAutosarObjectRefHelper.TypeDescriptor);
					_typeDescriptor.RealizedInterfaceDescriptors.Add(IRefHelper.TypeDescriptor);
					_typeDescriptor.RealizedInterfaceDescriptors.Add(IAutosarObjectHelper.TypeDescriptor);
					_typeDescriptor.PropertyDescriptors.Add(IInterpolationRoutineMappingSetObjectRefHelper.TypeDescriptor.PropertyDescriptors["Dest"]);
					_typeDescriptor.PropertyDescriptors.Add(IRefHelper.TypeDescriptor.PropertyDescriptors["BlueprintValue"]);
				}
				return _typeDescriptor;
			}
		}

		/// <summary>
		/// Provides access the type descriptor of the object's metaclass.
		/// </summary>
		public override ITypeDescriptor GetTypeDescriptor()
		{
			return TypeDescriptor;
		}
		#endregion

		#region TypeDescriptor-based property access methods

		/// <summary>
		/// Gets the value of the property denoted by the given name.
		/// </summary>
		/// <param name="propertyName">The name of the property to query (this is NOT the XML tag name).</param>
		/// <param name="found">this is set to <i>true</i> if this metaclass or one of its compositions or references
		/// has a property with the given name, otherwise it is set to <i>false</i>.</param>
		/// <returns>the value of the queried property</returns>
		public override Object GetPropertyValue(String propertyName, ref bool found)
		{
			Object result = base.GetPropertyValue(propertyName, ref found);
			if (found)

				return result;

			if (propertyName == "Dest")
			{
				found = true;
				return Dest;
			}
			if (propertyName == "BlueprintValue")
			{
				found = true;
				return BlueprintValue;
			}
			found = false;
			return null;
		}

		/// <summary>
		/// Sets the value of the property denoted by the given name.
		/// </summary>
		/// <param name="propertyName">The name of the property to set (this is NOT the XML tag name).</param>
		/// <param name="value">The value to assign.</param>
		/// <returns><i>true</i> if this metaclass or one of its compositions or references
		/// has a property with the given name, otherwise <i>false</i>.</returns>
		public override bool SetPropertyValue(String propertyName, Object value)
		{
			if (base.SetPropertyValue(propertyName, value))

				return true;

			if (propertyName == "Dest")
			{
				// The direct cast throws when the value is null or not of this enum type.
				Dest = (InterpolationRoutineMappingSetSubtypesEnum)value;
				return true;
			}
			if (propertyName == "BlueprintValue")
			{
				BlueprintValue = value as String;
				return true;
			}
			return false;
		}
		#endregion

		#region Methods related to AutosarOperationMode
		/// <summary>
		/// Writes this object's content - and only this content (no XML start or end tag) - as XML.
		/// </summary>
		public override void WriteAttributesAsXml(XmlWriter xmlWriter)
		{
			base.WriteAttributesAsXml(xmlWriter);

			xmlWriter.WriteStartAttribute("DEST");
			// Enum names use underscores, while the XML values use hyphens; for example
			// INTERPOLATION_ROUTINE_MAPPING_SET is written as INTERPOLATION-ROUTINE-MAPPING-SET.
			xmlWriter.WriteString(Dest.ToString().Replace("_", "-"));
			xmlWriter.WriteEndAttribute();
			// DEST is always written, while BLUEPRINT-VALUE is omitted when it is null.
			if (BlueprintValue != null)
			{
				xmlWriter.WriteStartAttribute("BLUEPRINT-VALUE");
				xmlWriter.WriteString(BlueprintValue);
				xmlWriter.WriteEndAttribute();
			}
		}

		/// <summary>
		/// Reads this object's content from the current XML element.
		/// </summary>
		public override void ReadAttributesFromXml(XmlReader xmlReader)
		{
			base.ReadAttributesFromXml(xmlReader);
			
			// This is called once per attribute with the reader positioned on it; any other
			// attribute name is left to the base class.
			switch (xmlReader.LocalName)
			{
				case "DEST":
					InterpolationRoutineMappingSetSubtypesEnum targetDest;
					// This reverses the hyphen conversion used on write; if parsing fails, the
					// previous Dest value is kept.
					if (XmlFormatUtilities.TryParseEnum<InterpolationRoutineMappingSetSubtypesEnum>(xmlReader.ReadContentAsString().Replace("-", "_"), out targetDest, this, "Dest"))
						Dest = targetDest;
					return;
				case "BLUEPRINT-VALUE":
					BlueprintValue = xmlReader.ReadContentAsString();
					return;
			}
		}
		#endregion
	}
}

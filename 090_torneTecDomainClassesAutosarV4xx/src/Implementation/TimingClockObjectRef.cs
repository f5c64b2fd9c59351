using System;
using torneTec.DomainClasses.Autosar.Foundation;
using torneTec.DomainClasses.Autosar.Foundation.Implementation;
namespace torneTec.DomainClasses.Autosar.V4xx.Implementation
{
	/// <summary>
	/// TimingClockObjectRef (package: M2::AUTOSARTemplates::BswModuleTemplate::BswCommon)
	/// </summary>
	public class TimingClockObjectRef : AutosarObjectRef, ITimingClockObjectRef
	{
		#region ----- Constructors -----

		/// <summary>
		/// Default constructor.
		/// </summary>
		public TimingClockObjectRef()
		: base()
		{
		}


		/// <summary>
		/// Constructor for cloning objects and restore the parent object.
		/// </summary>
		/// <param name="parent">The parent object.</param>
		public TimingClockObjectRef(IAutosarObjectBase parent)
		: base(parent)
		{
		}

		#endregion

		#region ----- Public Properties -----

		#region ----- Dest -----

		/// <summary>
		/// Destination type for the AR package reference.
		/// (Type: <see cref="torneTec.DomainClasses.Autosar.V4xx.TimingClockSubtypesEnum"/>, initial: (not set))
		/// </summary>
		public TimingClockSubtypesEnum Dest
		{
			get
			{
				return this._dest;
			}
			set
			{
				this._dest = value;
			}
		}

		#endregion

		#region ----- BlueprintValue -----

		/// <summary>
		/// Optional attribute defining the blueprint value for a container, sub container or parameter that
		/// overwrites the blueprint value of the corresponding container, sub container or parameter defined in
		/// container
		/// EcucModuleDef.containerDef, EcucParamConfContainerDef.subContainerDef or EcucAbstractParamDef.
		/// The values shall be of the type which is specific for the parameter referenced from
		/// subContainerDef or EcucAbstractParamDef.
		/// (Type: <see cref="System.String"/>, initial: (not set))
		/// </summary>
		public string BlueprintValue
		{
			get
			{
				return this._blueprintValue;
			}
			set
			{
				this._blueprintValue = value;
			}
		}

		#endregion

		#region Alternative object

		#region concrete element of IReferrable

		/// <summary>
		/// (Type: <see cref="ITimingClock"/>, initial: unset)
		/// </summary>
		public ITimingClock Target
		{
			get
			{
				// Target is only returned when Dest names one of the two clock kinds. For any
				// other Dest value, the getter yields null even if an object is stored.
				if (this.Dest==TimingClockSubtypesEnum.TDLET_ZONE_CLOCK)
				{
					return this.TargetAsReferrable as ITimingClock;
				}
				if (this.Dest==TimingClockSubtypesEnum.TIMING_CLOCK)
				{
					return this.TargetAsReferrable as ITimingClock;
				}
				return null;
			}
			set
			{
				// The stored object is assigned before its type is checked. The more specific zone
				// clock type is tested first, so that it is not recorded as a plain timing clock.
				this.TargetAsReferrable = value;
				if (value is ITdletZoneClock)
					this.Dest = TimingClockSubtypesEnum.TDLET_ZONE_CLOCK;
				else if (value != null)
					this.Dest = TimingClockSubtypesEnum.TIMING_CLOCK;
				else
					if (value != null) throw new AutosarArgumentOutOfRangeException("Invalid type of target object: "+ value.GetType().Name);
			}
		}

		#endregion
		#endregion

		#endregion

		#region ----- Public Methods -----

		#region Visitor Pattern

		/// <summary>
		/// Accepts a visitor and let it visit this object.
		/// </summary>
		/// <param name="visitor">The visitor which visits this object.</param>
		/// <param name="role">Current role.</param>
		public override void AcceptVisitor(IVisitor visitor, string role = null)
		{
			// A reference has no child objects, so visiting stops at the reference itself.
			if (IsDeleted)
				return;
			visitor.Visit(this, role);
		}

		#endregion

		#region Reflection

		#region Type Descriptor

		/// <summary>
		/// Gets the meta-data TypeDescriptor&lt;T> of the concrete type.
		/// </summary>
		public static ITypeDescriptor TypeDescriptor
		{
			get
			{
				if (_typeDescriptor == null)
				{
					// The descriptor is built once and cached. XsdName here is the class name, not
					// a hyphenated element name.
					_typeDescriptor = new TypeDescriptor(typeof(TimingClockObjectRef));
					_typeDescriptor.XsdName = "TimingClockObjectRef";
					_typeDescriptor.QualifiedName = "TimingClockObjectRef";
					_typeDescriptor.BaseTypeDescriptor = AutosarObjectRef.TypeDescriptor;
					_typeDescriptor.LifeCycleStatus = "valid";
					_typeDescriptor.RealizedInterfaceDescriptors.Add(ITimingClockObjectRefHelper.TypeDescriptor);
					_typeDescriptor.RealizedInterfaceDescriptors.Add(IAutosarObjectRefHelper.TypeDescriptor);
					_typeDescriptor.RealizedInterfaceDescriptors.Add(IRefHelper.TypeDescriptor);
					_typeDescriptor.RealizedInterfaceDescriptors.Add(IAutosarObjectHelper.TypeDescriptor);
					_typeDescriptor.PropertyDescriptors.Add(ITimingClockObjectRefHelper.TypeDescriptor.PropertyDescriptors["Dest"]); // ITimingClockObjectRef, Bsw.BswCommon
					_typeDescriptor.PropertyDescriptors.Add(IRefHelper.TypeDescriptor.PropertyDescriptors["BlueprintValue"]); // IRef, Identification
				}
				return _typeDescriptor;
			}
		}

		/// <summary>
		/// Gets the TypeDescriptor&lt;T> of the actual type.
		/// </summary>
		/// <returns>Returns the TypeDescriptor&lt;T>.</returns>
		public override ITypeDescriptor GetTypeDescriptor()
		{
			return TypeDescriptor;
		}

		#endregion


		/// <summary>
		/// Gets an optional property value.
		/// </summary>
		/// <param name="propertyName">Name of the property.</param>
		/// <param name="found">
		/// True, if a property with the specified name was found, otherwise false.
		/// Thus, false indicates that the current object has no property with
		/// the specified name.
		/// </param>
		/// <returns>The property's value and "found=true", if property was found,
		/// otherwise "null" and "found=false".</returns>
		public override object GetPropertyValue(string propertyName, ref bool found)
		{
			// The base class is consulted first, so its properties take precedence over Dest and
			// BlueprintValue.
			object basePropertyValue = base.GetPropertyValue(propertyName, ref found);
			if (found)
			{
				return basePropertyValue;
			}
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
		/// Sets a property's value. Note: For property collections use the collections add and remove methods.
		/// </summary>
		/// <param name="propertyName">Name of the property.</param>
		/// <param name="value">Value of the property.</param>
		/// <returns>True, if a property with the specified name was found, otherwise false.
		/// False indicates that the current object has no property with the specified name.
		/// </returns>
		public override bool SetPropertyValue(string propertyName, object value)
		{
			if (base.SetPropertyValue(propertyName, value))
			{
				return true;
			}
			if (propertyName == "Dest")
			{
				// This cast requires a boxed TimingClockSubtypesEnum. A null value or a value of
				// another type throws instead of clearing Dest.
				this.Dest = (TimingClockSubtypesEnum)value;
				return true;
			}
			if (propertyName == "BlueprintValue")
			{
				// A non-string value becomes null through the as cast, which clears
				// BlueprintValue.
				this.BlueprintValue = (value as string);
				return true;
			}
			return false;
		}

		#endregion

		#region XML Import and Export

		/// <summary>
		/// Writes the attributes of the current object as XML.
		/// </summary>
		/// <param name="xmlWriter">The writer used to write the XML.</param>
		public override void WriteAttributesAsXml(System.Xml.XmlWriter xmlWriter)
		{
			#region Attributes
			base.WriteAttributesAsXml(xmlWriter);
			// DEST is always written, since Dest has no unset state. An enum default appears in
			// the output as well.
			xmlWriter.WriteStartAttribute("DEST");
			// Underscores in the member name become hyphens in the file value. The reader reverses
			// this mapping.
			xmlWriter.WriteString(this.Dest.ToString().Replace("_", "-"));
			xmlWriter.WriteEndAttribute();
			// A null string means not set, and no attribute is written for it.
			if (this.BlueprintValue != null)
			{
				xmlWriter.WriteStartAttribute("BLUEPRINT-VALUE");
				xmlWriter.WriteString(this.BlueprintValue);
				xmlWriter.WriteEndAttribute();
			}
			#endregion
		}

		/// <summary>
		/// Reads the attributes of the current object from XML.
		/// Reads until the end of the attribute section and
		/// positions the reader at the next element.
		/// </summary>
		/// <param name="xmlReader">The reader used to read the XML.</param>
		public override void ReadAttributesFromXml(System.Xml.XmlReader xmlReader)
		{
			#region Attributes
			base.ReadAttributesFromXml(xmlReader);
			if (xmlReader.LocalName == "DEST")
			{
				TimingClockSubtypesEnum destValue;
				// Hyphens are mapped back to underscores before parsing. If parsing fails, the
				// current Dest value is left unchanged.
				if (XmlFormatUtilities.TryParseEnum(xmlReader.ReadContentAsString().Replace("-", "_"), out destValue, this, "Dest"))
				{
					this.Dest = destValue;
				}
				// Each call handles the single attribute the reader is positioned on, so the
				// method returns once DEST has been matched.
				return;
			}
			if (xmlReader.LocalName == "BLUEPRINT-VALUE")
			{
				this.BlueprintValue = xmlReader.ReadContentAsString();
				return;
			}
			#endregion
		}

		#endregion

		#endregion

		#region ----- Private members -----

		#region ----- Fields -----

		private       TimingClockSubtypesEnum                  _dest;
		private       string                                   _blueprintValue;
		private static ITypeDescriptor _typeDescriptor;

		#endregion

		#endregion
	}
}

using System;
using System.Xml;
using torneTec.DomainClasses.Autosar.Foundation;
using torneTec.DomainClasses.Autosar.Foundation.Implementation;

namespace torneTec.DomainClasses.Autosar.V4xx.Implementation
{
	#region Class DiagnosticTestRoutineIdentifierObjectRef
	/// <summary>
	/// This represents a reference to an element of subtype DiagnosticTestRoutineIdentifier.
	/// </summary>
	public class DiagnosticTestRoutineIdentifierObjectRef : AutosarObjectRef, IDiagnosticTestRoutineIdentifierObjectRef
	{
		#region Private Fields
		/// <summary>
		/// Defaults to the enum's zero value when no DEST attribute has been read or set.
		/// </summary>
		private DiagnosticTestRoutineIdentifierSubtypesEnum _dest;

		private string _blueprintValue;

		private static ITypeDescriptor _typeDescriptor;
		#endregion

		#region Constructors
		/// <summary>
		/// Creates a new <see cref="DiagnosticTestRoutineIdentifierObjectRef"/> instance.
		/// </summary>
		public DiagnosticTestRoutineIdentifierObjectRef() : base()
		{
		}

		/// <summary>
		/// Creates a new <see cref="DiagnosticTestRoutineIdentifierObjectRef"/> instance.
		/// </summary>
		/// <param name="parent"></param>
		public DiagnosticTestRoutineIdentifierObjectRef( global::torneTec.DomainClasses.Autosar.Foundation.IAutosarObjectBase parent ) : base(parent)
		{
		}
		#endregion

		#region Properties
		#region DiagnosticTestRoutineIdentifierObjectRef
		/// <summary>
		/// Represents the attribute Dest. 
		/// </summary>
		public DiagnosticTestRoutineIdentifierSubtypesEnum Dest
		{
			get { return _dest; }
			set
			{
				_dest = value;
			}
		}
		
		/// <summary>
		/// Represents the attribute BlueprintValue. 
		/// </summary>
		public string BlueprintValue
		{
			get { return _blueprintValue; }
			set
			{
				_blueprintValue = value;
			}
		}
		#endregion
		/// <summary>
		/// Represents the DiagnosticTestRoutineIdentifier target.
		/// </summary>
		public IDiagnosticTestRoutineIdentifier Target
		{
			get
			{
				// The target is returned only when Dest names this type; any other Dest gives
				// null, even when a referrable target is set.
				if (Dest == DiagnosticTestRoutineIdentifierSubtypesEnum.DIAGNOSTIC_TEST_ROUTINE_IDENTIFIER)
				{
					return base.TargetAsReferrable as IDiagnosticTestRoutineIdentifier;
				}
				return null;
			}
			set
			{
				// Assigning a target also sets Dest to this type, so the getter returns it again.
				base.TargetAsReferrable = value;
				Dest = DiagnosticTestRoutineIdentifierSubtypesEnum.DIAGNOSTIC_TEST_ROUTINE_IDENTIFIER;
			}
		}
		#endregion

		#region AcceptVisitor
		/// <summary>
		/// Allows a visitor to visit all child elements of the current element.
		/// </summary>
		/// <param name="visitor">The visitor to be accepted.</param>
		/// <param name="role">The role or list which references the visited element should provide.</param>
		/// <remarks> Please find additional information in the Model API Help. Section: The Visitor Object</remarks>
		public override void AcceptVisitor(global::torneTec.DomainClasses.Autosar.Foundation.IVisitor visitor, string role = null)
		{
			if (this.IsDeleted)
			{
				return;
			}
			// A reference has no child elements, so the level counter is left unchanged.
			visitor.Visit( this, role );
		}
		#endregion // AcceptVisitor

		#region TypeDescriptor support
		/// <summary>
		/// Provides access to type information and reflection-like features.
		/// </summary>
		public new static ITypeDescriptor TypeDescriptor
		{
			get
			{
				if (_typeDescriptor == null)
				{
					_typeDescriptor = new TypeDescriptor( typeof(DiagnosticTestRoutineIdentifierObjectRef) );
					_typeDescriptor.XsdName = "DiagnosticTestRoutineIdentifierObjectRef";
					_typeDescriptor.QualifiedName = "DiagnosticTestRoutineIdentifierObjectRef";
					_typeDescriptor.BaseTypeDescriptor = global::torneTec.DomainClasses.Autosar.Foundation.Implementation.AutosarObjectRef.TypeDescriptor;
					_typeDescriptor.LifeCycleStatus = @"valid";
					
					_typeDescriptor.RealizedInterfaceDescriptors.Add(global::torneTec.DomainClasses.Autosar.V4xx.Implementation.IDiagnosticTestRoutineIdentifierObjectRefHelper.TypeDescriptor);
					_typeDescriptor.RealizedInterfaceDescriptors.Add(global::torneTec.DomainClasses.Autosar.Foundation.Implementation.IAutosarObjectRefHelper.TypeDescriptor);
					_typeDescriptor.RealizedInterfaceDescriptors.Add(global::torneTec.DomainClasses.Autosar.V4xx.Implementation.IRefHelper.TypeDescriptor);
					_typeDescriptor.RealizedInterfaceDescriptors.Add(global::torneTec.DomainClasses.Autosar.Foundation.Implementation.IAutosarObjectHelper.TypeDescriptor);

					_typeDescriptor.PropertyDescriptors.Add( global::torneTec.DomainClasses.Autosar.V4xx.Implementation.IDiagnosticTestRoutineIdentifierObjectRefHelper.TypeDescriptor.PropertyDescriptors["Dest"] );
					_typeDescriptor.PropertyDescriptors.Add( global::torneTec.DomainClasses.Autosar.V4xx.Implementation.IRefHelper.TypeDescriptor.PropertyDescriptors["BlueprintValue"] );
				}
				return _typeDescriptor;
			}
		}

		/// <summary>
		/// Returns the ITypeDescriptor for this IDomainObject instance.
		/// </summary>
		/// <returns>ITypeDescriptor for this instance.</returns>
		public override ITypeDescriptor GetTypeDescriptor()
		{
			return TypeDescriptor;
		}

		/// <summary>
		/// Provides access to an element property.
		/// </summary>
		/// <param name="propertyName">The name of the property to access.</param>
		/// <param name="found"><c>true</c> if property was found, otherwise <c>false</c>.</param>
		/// <returns>The property's value.</returns>
		public override object GetPropertyValue(string propertyName, ref bool found)
		{
			object result = base.GetPropertyValue( propertyName, ref found );
			if (found)
			{
				return result;
			}

			if (propertyName == @"Dest")
			{
				found = true;
				return Dest;
			}
			if (propertyName == @"BlueprintValue")
			{
				found = true;
				return BlueprintValue;
			}
			found = false;
			return null;
		}

		/// <summary>
		/// Sets an element property.
		/// </summary>
		/// <param name="propertyName">The name of the property to set.</param>
		/// <param name="value">The property value.</param>
		/// <returns><c>true</c> if property was found, otherwise <c>false</c>.</returns>
		public override bool SetPropertyValue( string propertyName, object value )
		{
			if (base.SetPropertyValue( propertyName, value ))
			{
				return true;
			}

			if (propertyName == @"Dest")
			{
				// The direct cast throws for null or any type other than this enum, unlike the
				// 'as' casts used for the string properties.
				Dest = (DiagnosticTestRoutineIdentifierSubtypesEnum)value;
				return true;
			}
			if (propertyName == @"BlueprintValue")
			{
				BlueprintValue = value as string;
				return true;
			}
			return false;
		}
		#endregion TypeDescriptor support

		#region Serialization

		/// <summary>
		/// Writes attributes in AUTOSAR XML format.
		/// </summary>
		/// <param name="xmlWriter">XML writer to which AUTOSAR XML is written.</param>
		public override void WriteAttributesAsXml(XmlWriter xmlWriter)
		{
			base.WriteAttributesAsXml(xmlWriter);
			// DEST is always written, even when it still holds the default value.
			xmlWriter.WriteStartAttribute("DEST");
			// Enum names use underscores where the XML uses hyphens; for example
			// DIAGNOSTIC_TEST_ROUTINE_IDENTIFIER is written as DIAGNOSTIC-TEST-ROUTINE-IDENTIFIER.
			xmlWriter.WriteString( this.Dest.ToString().Replace("_", "-") );
			xmlWriter.WriteEndAttribute();
			if (BlueprintValue != null)
			{
				xmlWriter.WriteStartAttribute("BLUEPRINT-VALUE");
				xmlWriter.WriteString(this.BlueprintValue);
				xmlWriter.WriteEndAttribute();
			}
		}

		/// <summary>
		/// Reads attributes in AUTOSAR XML format.
		/// </summary>
		/// <param name="xmlReader">XML reader from which AUTOSAR XML is read.</param>
		public override void ReadAttributesFromXml(XmlReader xmlReader)
		{
			// This is called once per attribute, with the reader positioned on that attribute, and
			// attributes it does not recognise are ignored.
			base.ReadAttributesFromXml(xmlReader);
			if (xmlReader.LocalName == "DEST")
			{
				DiagnosticTestRoutineIdentifierSubtypesEnum enumValue;
				// The reverse mapping turns hyphens back into underscores; if parsing fails, Dest
				// keeps its previous value and TryParseEnum handles the report.
				if (XmlFormatUtilities.TryParseEnum( xmlReader.ReadContentAsString().Replace("-", "_"), out enumValue, this, "Dest" ))
				{
					this.Dest = enumValue;
				}
				return;
			}
			if (xmlReader.LocalName == "BLUEPRINT-VALUE")
			{
				this.BlueprintValue = xmlReader.ReadContentAsString();
				return;
			}
		}
		#endregion // Serialization
	}
	#endregion // Class DiagnosticTestRoutineIdentifierObjectRef
}

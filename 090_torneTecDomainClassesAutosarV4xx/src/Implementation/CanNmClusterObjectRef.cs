using System;
using System.Xml;
using System.Xml.XPath;

using Autosar = torneTec.DomainClasses.Autosar;
using Foundation = torneTec.DomainClasses.Autosar.Foundation;
using FoundationImpl = torneTec.DomainClasses.Autosar.Foundation.Implementation;

namespace torneTec.DomainClasses.Autosar.V4xx.Implementation
{
	/// <summary>
	/// Provides a description for the CanNmClusterObjectRef class.
	/// </summary>
	/// <!-- This documentation has been created based on meta information. -->
	public class CanNmClusterObjectRef: FoundationImpl.AutosarObjectRef, ICanNmClusterObjectRef
	{
		#region -------- Attributes -----------------------------------------

		/// <summary>
		/// Dest defaults to the enum's zero member until it is set or read from XML.
		/// </summary>
		private CanNmClusterSubtypesEnum _dest;
		private string _blueprintValue;

		#endregion Attributes

		#region ---------- Constructors & Destructor ------------------------

		/// <summary>
		/// Initializes a new instance of the <see cref="CanNmClusterObjectRef"/> class.
		/// </summary>
		public CanNmClusterObjectRef() : base()
		{

		}

		/// <summary>
		/// Initializes a new instance of the <see cref="CanNmClusterObjectRef"/> class with the given parent.
		/// </summary>
		/// <param name="parent">The parent of the CanNmClusterObjectRef.</param>
		public CanNmClusterObjectRef( Foundation.IAutosarObjectBase parent ) 
			: base( parent )
		{

		}

		#endregion ---------- Constructors & Destructor ------------------------

		#region ---------- IRef implementation --------------------------------

		/// <summary>
		/// Specifies the type (i.e. XML element name) of the referenced object.
		/// </summary>
		public CanNmClusterSubtypesEnum Dest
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

		/// <summary>
		/// This is an optional property to reference values in a &lt;DEFINITION-REF&gt; or &lt;IMPLEMENTATION-REF-INSTANCE&gt;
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

		/// <summary>
		/// Gets or sets the target of the reference or <code>null</code> when the reference has no target.
		/// </summary>
		public ICanNmCluster Target
		{
		    get
			{
				// Target is returned only when Dest names a CAN NM cluster. Any other Dest hides a
				// resolved target and gives null.
				if ( this.Dest == CanNmClusterSubtypesEnum.CAN_NM_CLUSTER )
				{
					return this.TargetAsReferrable as ICanNmCluster;
				}
				return null;
			}
			set
			{
				// Assigning a target always forces Dest to CAN_NM_CLUSTER, even when the value is
				// null.
				this.TargetAsReferrable = value;
				this.Dest = CanNmClusterSubtypesEnum.CAN_NM_CLUSTER; 
			}
		}

		#endregion

		#region ---------- Helper methods -------------------------------------

		/// <summary>
		/// Accept method used for visitor patter.
		/// </summary>
		/// <param name="visitor">The visitor instance.</param>
		/// <param name="role">Object's role in parent.</param>
		public override void AcceptVisitor( Foundation.IVisitor visitor, string role = null )
		{
			if ( this.IsDeleted )
			{
				return;
			}

			// References are leaves. The visitor's level is left unchanged, so there are no
			// children to bound.
			visitor.Visit( this, role );
			// References shouldn't have leaf elements - hence no increment of current level 
  
		}

   
		#endregion Helper methods

		#region ---------- Descriptor -----------------------------------------

		private static Foundation.ITypeDescriptor _typeDescriptor;

		/// <summary>
		/// Gets the descriptor for the meta type.
		/// </summary>
		public static Foundation.ITypeDescriptor TypeDescriptor
		{
			get
			{
				if (_typeDescriptor == null)
				{
					_typeDescriptor = new FoundationImpl.TypeDescriptor( typeof( CanNmClusterObjectRef ) );
					_typeDescriptor.XsdName = "CanNmClusterObjectRef";
					_typeDescriptor.QualifiedName = "CanNmClusterObjectRef";
					_typeDescriptor.BaseTypeDescriptor = FoundationImpl.AutosarObjectRef.TypeDescriptor;
					_typeDescriptor.LifeCycleStatus = "valid";
					_typeDescriptor.RealizedInterfaceDescriptors.Add(ICanNmClusterObjectRefHelper.TypeDescriptor);
					_typeDescriptor.RealizedInterfaceDescriptors.Add(FoundationImpl.IAutosarObjectRefHelper.TypeDescriptor);
					_typeDescriptor.RealizedInterfaceDescriptors.Add(IRefHelper.TypeDescriptor);
					_typeDescriptor.RealizedInterfaceDescriptors.Add(FoundationImpl.IAutosarObjectHelper.TypeDescriptor);
					_typeDescriptor.PropertyDescriptors.Add( ICanNmClusterObjectRefHelper.TypeDescriptor.PropertyDescriptors["Dest"]);
					_typeDescriptor.PropertyDescriptors.Add( IRefHelper.TypeDescriptor.PropertyDescriptors["BlueprintValue"]);
				}

				return _typeDescriptor;
			}
		}

		/// <summary>
		/// Gets the <see cref="torneTec.DomainClasses.Autosar.Foundation.ITypeDescriptor"/> instance that describes 
		/// the meta type of the current object.
		/// </summary>
		/// <returns>The requested <see cref="torneTec.DomainClasses.Autosar.Foundation.ITypeDescriptor"/> instance.</returns>
		public override Foundation.ITypeDescriptor GetTypeDescriptor()
		{
			return TypeDescriptor;
		}
		
		/// <summary>
		/// Gets the value of a property on the current object.
		/// </summary>
		/// <param name="propertyName">The localName of the property.</param>
		/// <param name="found">Flag that indicates if a property with the given name has been found.</param>
		/// <returns>Requested property, <c>null</c> if not found.</returns>
		public override object GetPropertyValue( string propertyName, ref bool found )
		{
			object result  = base.GetPropertyValue( propertyName, ref found ); 
			
			if (found)
			{ 
				return result;
			}
			
			if (propertyName == "Dest")
			{
				found = true;
				return this.Dest;
			}

			if (propertyName == "BlueprintValue")
			{
				found = true;
				return this.BlueprintValue;
			}
			
			found = false;
			return null;
		}
		
 
		/// <summary>
		/// Sets the value of a property on the current object.
		/// </summary>
		/// <param name="propertyName">The localName of the property.</param>
		/// <param name="value">The new value for the property.</param>
		/// <returns><c>True</c> if assignment successful, {<c>false</c> if given property is unknown.</returns>
		public override bool SetPropertyValue( string propertyName, object value )
		{
			if (base.SetPropertyValue( propertyName, value ))
			{ 
				return true;
			}
			
			if (propertyName == "Dest")
			{
				// This is an unboxing cast: a null or a value of another type throws instead of
				// returning false.
				this.Dest = (CanNmClusterSubtypesEnum) value;
				return true;
			}

			if (propertyName == "BlueprintValue")
			{
				this.BlueprintValue = value as string;
				return true;
			}
			
			return false;
		}
		 
		#endregion ---------- Descriptor -----------------------------------------

		#region ---------- Xml-Format -----------------------------------------

		/// <summary>
		/// Writes all attributes of the current object as XML.
		/// </summary>
		/// <param name="xmlWriter">The XmlWriter instance that shall be used to write the XML representation.</param>
		public override void WriteAttributesAsXml( XmlWriter xmlWriter )
		{
			base.WriteAttributesAsXml( xmlWriter ); 

			// DEST is always written, since it is a value type. Underscores in the enum name
			// become hyphens, so CAN_NM_CLUSTER is written as CAN-NM-CLUSTER, and
			// ReadAttributesFromXml reverses this.
			xmlWriter.WriteStartAttribute( "DEST" );
			xmlWriter.WriteString( this.Dest.ToString().Replace("_", "-"));
			xmlWriter.WriteEndAttribute();

			if (this._blueprintValue != null)
			{
 	  			xmlWriter.WriteStartAttribute( "BLUEPRINT-VALUE" );
				xmlWriter.WriteString( this.BlueprintValue);
				xmlWriter.WriteEndAttribute();
			}

		}

		/// <summary>
		/// Reads the XML representation of the attribute of this instance.
		/// </summary>
		/// <param name="xmlReader">The XmlReader instance that shall be used to read the XML representation.</param>
		public override void ReadAttributesFromXml( XmlReader xmlReader )
		{
			base.ReadAttributesFromXml( xmlReader ); 

			if ( xmlReader.LocalName == "DEST")
			{ 
				CanNmClusterSubtypesEnum newValue;
				// If parsing fails, Dest keeps its previous value. Reporting the failure is left
				// to TryParseEnum.
				if (Foundation.XmlFormatUtilities.TryParseEnum<CanNmClusterSubtypesEnum>( xmlReader.ReadContentAsString().Replace("-",  "_" ), out newValue, this, "Dest") ) 
				{
			  		this.Dest = newValue;
				}
					
				// Each call handles one attribute, the one at the reader's current position, so it
				// returns once that attribute is matched.
				return;  
			}

			if ( xmlReader.LocalName == "BLUEPRINT-VALUE")
			{
				this.BlueprintValue = xmlReader.ReadContentAsString();
				return;  
			}

		}
		
		#endregion

	} 
}

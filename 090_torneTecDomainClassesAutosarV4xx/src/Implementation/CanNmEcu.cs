using System;
using System.Xml;
using System.Xml.XPath;

using Autosar = torneTec.DomainClasses.Autosar;
using Foundation = torneTec.DomainClasses.Autosar.Foundation;
using FoundationImpl = torneTec.DomainClasses.Autosar.Foundation.Implementation;

namespace torneTec.DomainClasses.Autosar.V4xx.Implementation
{
	/// <summary>
	/// Provides a description for the CanNmEcu class.
	/// </summary>
	/// <!-- This documentation has been created based on meta information. -->
	public class CanNmEcu: FoundationImpl.AutosarObject, ICanNmEcu
	{
		#region -------- Attributes -----------------------------------------

		private string _nmRepeatMsgIndicationEnabled;

		#endregion Attributes

		#region ---------- Constructors & Destructor ------------------------

		/// <summary>
		/// Initializes a new instance of the <see cref="CanNmEcu"/> class.
		/// </summary>
		public CanNmEcu() : base()
		{

		}

		/// <summary>
		/// Initializes a new instance of the <see cref="CanNmEcu"/> class with the given parent.
		/// </summary>
		/// <param name="parent">The parent of the CanNmEcu.</param>
		public CanNmEcu( Foundation.IAutosarObjectBase parent ) 
			: base( parent )
		{

		}

		#endregion ---------- Constructors & Destructor ------------------------

		#region ---------- ICanNmEcu implementation ---------------------------

		/// <summary>
		/// Specifies whether Nm message indication bitvector shall be enabled for the NM message.
		/// </summary>
		public string NmRepeatMsgIndicationEnabled
		{
			get
			{
				return this._nmRepeatMsgIndicationEnabled;
			}
			set
			{
				// An invalid flag is reported to the validator and still stored, so reading never
				// loses the text as written.
				if ( !DomainClassHelpers.CheckBooleanFacets( value ) )
				{
					Foundation.FoundationMain.Validator.SubmitMessage( this, Foundation.FoundationMain.ValidatorFactory.CreatePatternConstraintFailedEventArgs( GetAncestor<Foundation.IAutosarReferrableObject>()?.ElementPath + "/.../", "NmRepeatMsgIndicationEnabled", value ) );
				}

				this._nmRepeatMsgIndicationEnabled = value;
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

			// There are no children, so the visitor level is neither raised nor lowered.
			visitor.Visit( this, role );
			// No child elements to visit 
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
					_typeDescriptor = new FoundationImpl.TypeDescriptor( typeof( CanNmEcu ) );
					_typeDescriptor.XsdName = "CAN-NM-ECU";
					_typeDescriptor.QualifiedName = "CanNmEcu";
					_typeDescriptor.Description = "CAN specific attributes."; 
					_typeDescriptor.BaseTypeDescriptor = FoundationImpl.AutosarObject.TypeDescriptor;
					_typeDescriptor.LifeCycleStatus = "valid";
					_typeDescriptor.RealizedInterfaceDescriptors.Add(ICanNmEcuHelper.TypeDescriptor);
					_typeDescriptor.RealizedInterfaceDescriptors.Add(IBusspecificNmEcuHelper.TypeDescriptor);
					_typeDescriptor.RealizedInterfaceDescriptors.Add(FoundationImpl.IAutosarObjectHelper.TypeDescriptor);
					_typeDescriptor.PropertyDescriptors.Add( ICanNmEcuHelper.TypeDescriptor.PropertyDescriptors["NmRepeatMsgIndicationEnabled"]);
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
			
			if (propertyName == "NmRepeatMsgIndicationEnabled")
			{
				found = true;
				return this.NmRepeatMsgIndicationEnabled; 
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
			
			if (propertyName == "NmRepeatMsgIndicationEnabled")
			{
				this.NmRepeatMsgIndicationEnabled = value as string;
				return true;
			}
			
			return false;
		}
		 
		#endregion

		#region ---------- Xml-Format -----------------------------------------

		/// <summary>
		/// Writes all elements of the current object as XML.
		/// </summary>
		/// <param name="xmlWriter">The XmlWriter instance that shall be used to write the XML representation.</param>
		public override void WriteElementsAsXml( XmlWriter xmlWriter )
		{
			base.WriteElementsAsXml( xmlWriter );
 
			// The backing field is tested, so the element is left out only when the flag was never
			// set.
			if (this._nmRepeatMsgIndicationEnabled != null)
			{
	  			xmlWriter.WriteStartElement( "NM-REPEAT-MSG-INDICATION-ENABLED", XmlFormatHelpers.ArNamespaceUrl );
				xmlWriter.WriteString( this.NmRepeatMsgIndicationEnabled );
				xmlWriter.WriteEndElement();
			}
		}
 
		/// <summary>
		/// Reads the XML representations of all elements belonging to the 
		/// current object and sets the corresponding properties.
		/// </summary>
		/// <param name="xmlReader">The XmlReader instance that shall be used to read the XML representation.</param>
		public override void ReadElementsFromXml( XmlReader xmlReader )
		{
			base.ReadElementsFromXml( xmlReader );
 
			// This element is consumed only if it is the current node after the base elements have
			// been read.
			if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "NM-REPEAT-MSG-INDICATION-ENABLED" )
			{
				if (!xmlReader.IsEmptyElement)
				{
					xmlReader.Read();
					Foundation.XmlFormatUtilities.CheckTextNode( xmlReader, this, "NM-REPEAT-MSG-INDICATION-ENABLED" );
					
					this.NmRepeatMsgIndicationEnabled = xmlReader.ReadContentAsString();
				}
				// This skips past the empty element or the end tag, so the caller's reader sits on
				// the next sibling.
				xmlReader.Read();
			}
		}
		
		#endregion

	} 
}

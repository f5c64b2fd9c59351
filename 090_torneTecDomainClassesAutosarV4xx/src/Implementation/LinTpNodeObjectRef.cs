/*
 * Holds a typed reference whose destination kind is kept in Dest, and hands out the referenced
 * object through Target only when that kind is LIN_TP_NODE. Dest and BlueprintValue can also be
 * read and written by name through GetPropertyValue and SetPropertyValue, which always give the
 * base class the first chance. They are serialized as the XML attributes DEST and BLUEPRINT-VALUE.
 * A static type descriptor, built on first use, describes the base type, interfaces and properties
 * for this name-based access.
 */
using System;
using System.Xml;
using torneTec.DomainClasses.Autosar.Foundation;
using torneTec.DomainClasses.Autosar.Foundation.Implementation;

namespace torneTec.DomainClasses.Autosar.V4xx.Implementation
{
	public class LinTpNodeObjectRef : AutosarObjectRef , ILinTpNodeObjectRef , IComparable , IAutosarObjectRef , IAutosarObject , IAutosarObjectBase , IXmlFormat , IRef 
	{
		private LinTpNodeSubtypesEnum _dest;
		private string _blueprintValue;


		#region Constructors

		public LinTpNodeObjectRef() {} 

		public LinTpNodeObjectRef( IAutosarObjectBase parent): base(parent) {}

		#endregion

		#region Properties

		public LinTpNodeSubtypesEnum Dest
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

		public string BlueprintValue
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

		public ILinTpNode Target
		{ 
			get
			{ 
				// The stored target is returned only when Dest marks it as a LIN TP node;
				// otherwise, or when the stored object is not an ILinTpNode, the getter yields
				// null.
				if( Dest == LinTpNodeSubtypesEnum.LIN_TP_NODE)
				{
					return TargetAsReferrable as ILinTpNode ;
				}
				return null;
			}
			set
			{ 
				// The cast throws InvalidCastException for an object that is not an
				// IAutosarReferrableObject, while null passes through; Dest is set afterwards in
				// either case, so even assigning null marks the reference as LIN_TP_NODE.
				TargetAsReferrable = (IAutosarReferrableObject) value;
				Dest = LinTpNodeSubtypesEnum.LIN_TP_NODE;
			}
		}
		#endregion

		// Part of the visitor pattern.
		public override void AcceptVisitor( IVisitor visitor, string role = null)
		{
			// A deleted reference returns at once, so the visitor is never called for it.
			if( this.IsDeleted)
			{
				return;
			}

			visitor.Visit( this, role);

		}
	

		#region IXmlFormat interface

		private static ITypeDescriptor _typeDescriptor;

		public static ITypeDescriptor TypeDescriptor
		{
			get
			{
				// Built on first access and then cached in the static field, so every instance
				// shares one descriptor.
				if( _typeDescriptor == null)
				{
#pragma warning disable 612,618
					// Create new TypeDescriptor.
					_typeDescriptor = new TypeDescriptor( typeof (LinTpNodeObjectRef));
					_typeDescriptor.XsdName = "LinTpNodeObjectRef";
					_typeDescriptor.QualifiedName = "LinTpNodeObjectRef";

					// Add relevant parts of TypeDescriptor.
					_typeDescriptor.BaseTypeDescriptor = AutosarObjectRef.TypeDescriptor;
					_typeDescriptor.LifeCycleStatus = "valid";
					_typeDescriptor.RealizedInterfaceDescriptors.Add( ILinTpNodeObjectRefHelper.TypeDescriptor);
					_typeDescriptor.RealizedInterfaceDescriptors.Add( IAutosarObjectRefHelper.TypeDescriptor);
					_typeDescriptor.RealizedInterfaceDescriptors.Add( IRefHelper.TypeDescriptor);
					_typeDescriptor.RealizedInterfaceDescriptors.Add( IAutosarObjectHelper.TypeDescriptor);

					// Attributes.
					_typeDescriptor.PropertyDescriptors.Add( ILinTpNodeObjectRefHelper.TypeDescriptor.PropertyDescriptors["Dest"]);

					// Elements.
					_typeDescriptor.PropertyDescriptors.Add( IRefHelper.TypeDescriptor.PropertyDescriptors["BlueprintValue"]);
#pragma warning restore 612,618
				}
				return _typeDescriptor;
			}
		}

		public override ITypeDescriptor GetTypeDescriptor()
		{
			return LinTpNodeObjectRef.TypeDescriptor;
		}

		public override object GetPropertyValue( string propertyName, ref bool found)
		{
			// Names the base class recognises are answered there and never reach the switch below.
			object baseValue = base.GetPropertyValue(propertyName, ref found);
			if (found)
			{
				return baseValue;
			}

			switch (propertyName)
			{
				case "Dest":
					found = true;
					return Dest;
				case "BlueprintValue":
					found = true;
					return BlueprintValue;
				default:
					found = false;
					return null;
			}
		}

		public override bool SetPropertyValue( string propertyName, object value)
		{
			// The base class may handle this property...
			if( base.SetPropertyValue(propertyName, value)) 
			{
				return true;
			}

			switch( propertyName)
			{
				case "Dest":
					// Unboxing needs a boxed LinTpNodeSubtypesEnum; a value of any other type, or
					// null, makes this line throw.
					Dest = ((LinTpNodeSubtypesEnum) value);
					return true;
				case "BlueprintValue":
					// A value that is not a string stores null.
					BlueprintValue = value as string;
					return true;
				default:
					return false;
			}
		}
		public override void WriteAttributesAsXml( XmlWriter xmlWriter)
		{
			base.WriteAttributesAsXml( xmlWriter);

			// Property "Dest".
			xmlWriter.WriteStartAttribute( "DEST");
			// Enum names use underscores while the XML text uses hyphens, so LIN_TP_NODE is
			// written as LIN-TP-NODE.
			xmlWriter.WriteString( Dest.ToString().Replace("_", "-"));
			xmlWriter.WriteEndAttribute();

			// The attribute is left out entirely when there is no value.
			if( this.BlueprintValue != null)
			{
				xmlWriter.WriteStartAttribute( "BLUEPRINT-VALUE");
				xmlWriter.WriteString( this.BlueprintValue);
				xmlWriter.WriteEndAttribute();
			}
		}

		public override void ReadAttributesFromXml( XmlReader xmlReader)
		{
			base.ReadAttributesFromXml( xmlReader);

			// Property "Dest".
			if( xmlReader.LocalName == "DEST")
			{
				LinTpNodeSubtypesEnum dest;
				// Hyphens are turned back into underscores before parsing, which reverses the
				// write step; if parsing fails, Dest keeps its previous value.
				if( XmlFormatUtilities.TryParseEnum<LinTpNodeSubtypesEnum>( xmlReader.ReadContentAsString().Replace("-", "_"), out dest, this, "Dest"))
				{
					Dest = dest;
				}
				return;	
			}

			if( xmlReader.LocalName == "BLUEPRINT-VALUE")
			{
				BlueprintValue = xmlReader.ReadContentAsString();
				return;						
			}



		}


		#endregion
	}
}

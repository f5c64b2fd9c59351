/*
 * Models a reference to a DoIP functional cluster design: Dest records the kind of target,
 * BlueprintValue holds optional text, and Target reads or writes the referenced object through the
 * base class's TargetAsReferrable. Dest and BlueprintValue are exposed by name through
 * GetPropertyValue and SetPropertyValue and serialized as the DEST and BLUEPRINT-VALUE XML
 * attributes. The type descriptor is built on first use and shared by every instance.
 */
using System;
using System.Runtime.CompilerServices;
using System.Xml;
using torneTec.DomainClasses.Autosar.Foundation;
using torneTec.DomainClasses.Autosar.Foundation.Implementation;

namespace torneTec.DomainClasses.Autosar.V4xx.Implementation
{
	public class DoIpFunctionalClusterDesignObjectRef : AutosarObjectRef, IDoIpFunctionalClusterDesignObjectRef
	{
		#region selected 

		#region construction

		public DoIpFunctionalClusterDesignObjectRef()
		{
		}

		public DoIpFunctionalClusterDesignObjectRef( IAutosarObjectBase parent )
			: base( parent )
		{
		}

		#endregion construction


		#region IDoIpFunctionalClusterDesignObjectRef (abstract) members

		private DoIpFunctionalClusterDesignSubtypesEnum _dest;
		public DoIpFunctionalClusterDesignSubtypesEnum Dest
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

		private string _blueprintValue;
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
		/// Yields the stored target only while Dest is DO_IP_FUNCTIONAL_CLUSTER_DESIGN; it yields
		/// null for any other Dest, or when the stored object does not implement
		/// IAbstractFunctionalClusterDesign.
		/// </summary>
		public IAbstractFunctionalClusterDesign Target
		{
			get
			{
				switch ( Dest )
				{
					case DoIpFunctionalClusterDesignSubtypesEnum.DO_IP_FUNCTIONAL_CLUSTER_DESIGN:
						return TargetAsReferrable as IAbstractFunctionalClusterDesign;
				}
				return null;
			}
			// Setting also forces Dest to the one supported kind, so a value read back afterwards
			// passes the getter's check; this happens even when null is assigned.
			set
			{
				TargetAsReferrable = value;
				Dest = DoIpFunctionalClusterDesignSubtypesEnum.DO_IP_FUNCTIONAL_CLUSTER_DESIGN;
			}
		}

		#endregion


		#region AutosarObject members

		/// <summary>
		/// A reference has no children to walk, so only the reference itself is visited, and
		/// nothing at all once it is deleted.
		/// </summary>
		public override void AcceptVisitor( IVisitor visitor, string role = null )
		{
			if ( IsDeleted )
			{
				return;
			}

			visitor.Visit( this, role );
		}

		#endregion


		#region ITypeDescriptor

		private static ITypeDescriptor _typeDescriptor;
		public static ITypeDescriptor TypeDescriptor
		{
			get
			{
				if ( _typeDescriptor == null )
				{
					_typeDescriptor = new TypeDescriptor( typeof( DoIpFunctionalClusterDesignObjectRef ) );

					_typeDescriptor.XsdName = "DoIpFunctionalClusterDesignObjectRef";
					_typeDescriptor.QualifiedName = "DoIpFunctionalClusterDesignObjectRef";
					_typeDescriptor.BaseTypeDescriptor = AutosarObjectRef.TypeDescriptor;
					_typeDescriptor.LifeCycleStatus = "valid";

					_typeDescriptor.RealizedInterfaceDescriptors.Add( IDoIpFunctionalClusterDesignObjectRefHelper.TypeDescriptor );
					_typeDescriptor.RealizedInterfaceDescriptors.Add( IAutosarObjectRefHelper.TypeDescriptor );
					_typeDescriptor.RealizedInterfaceDescriptors.Add( IRefHelper.TypeDescriptor );
					_typeDescriptor.RealizedInterfaceDescriptors.Add( IAutosarObjectHelper.TypeDescriptor );

					_typeDescriptor.PropertyDescriptors.Add( IDoIpFunctionalClusterDesignObjectRefHelper.TypeDescriptor.PropertyDescriptors[ "Dest" ] );
					_typeDescriptor.PropertyDescriptors.Add( IRefHelper.TypeDescriptor.PropertyDescriptors[ "BlueprintValue" ] );
				}
				return _typeDescriptor;
			}
		}

		public override ITypeDescriptor GetTypeDescriptor()
		{
			return TypeDescriptor;
		}

		#endregion ITypeDescriptor

		#region IPropertyContainer members

		/// <summary>
		/// Base-class properties take precedence; only names the base does not know fall through to
		/// Dest and BlueprintValue, and any other name reports found as false.
		/// </summary>
		public override object GetPropertyValue( string propertyName, ref bool found)
		{
			object value = base.GetPropertyValue( propertyName, ref found );
			if ( found )
			{
				return value;
			}

			switch ( propertyName )
			{
				
				case "Dest":
					found = true;
					return this.Dest;
				
				case "BlueprintValue":
					found = true;
					return this.BlueprintValue;
			}
			found = false;
			return null;
		}

		public override bool SetPropertyValue( string propertyName, object value )
		{
			if ( base.SetPropertyValue( propertyName, value ) )
			{
				return true;
			}

			switch ( propertyName )
			{
				
				case "Dest":
					// The value must be a boxed DoIpFunctionalClusterDesignSubtypesEnum; any other
					// type makes this unboxing cast throw.
					this.Dest = ( DoIpFunctionalClusterDesignSubtypesEnum )value;
					return true;
				
				case "BlueprintValue":
					// A non-string value is stored as null rather than rejected.
					this.BlueprintValue = value as string;
					return true;
			}
			return false;
		}

		#endregion IPropertyContainer members


		#region IXmlFormat members

		public override void WriteAttributesAsXml(XmlWriter xmlWriter)
		{
			base.WriteAttributesAsXml( xmlWriter );
			// DEST is always written, with underscores in the enum name turned into hyphens, e.g.
			// DO_IP_FUNCTIONAL_CLUSTER_DESIGN becomes DO-IP-FUNCTIONAL-CLUSTER-DESIGN.
			xmlWriter.WriteStartAttribute("DEST");
			xmlWriter.WriteString(Dest.ToString().Replace("_", "-"));
			xmlWriter.WriteEndAttribute();
			if (BlueprintValue != null)
			{
				xmlWriter.WriteStartAttribute("BLUEPRINT-VALUE");
				xmlWriter.WriteString(BlueprintValue);
				xmlWriter.WriteEndAttribute();
			}
		}

		public override void ReadAttributesFromXml(XmlReader xmlReader)
		{
			base.ReadAttributesFromXml(xmlReader);
			// Dispatches on the local name of the reader's current attribute; names other than
			// DEST and BLUEPRINT-VALUE are ignored here.
			switch (xmlReader.LocalName)
			{
				case "DEST":
					DoIpFunctionalClusterDesignSubtypesEnum valueOf_DEST;
					// Hyphens are mapped back to underscores before parsing, which reverses the
					// write step; if parsing fails, Dest keeps its previous value.
					if(XmlFormatUtilities.TryParseEnum<DoIpFunctionalClusterDesignSubtypesEnum>(xmlReader.ReadContentAsString().Replace("-", "_"), out valueOf_DEST, this, "Dest"))
					{
						Dest = valueOf_DEST;
					}
					break;
				case "BLUEPRINT-VALUE":
					BlueprintValue = xmlReader.ReadContentAsString();
					break;
			}
		}

		#endregion IXmlFormat members

		#endregion selected 
	}
}

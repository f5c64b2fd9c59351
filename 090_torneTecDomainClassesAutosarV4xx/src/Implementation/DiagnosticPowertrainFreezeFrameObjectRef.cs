/*
 * Holds a typed reference to a powertrain freeze frame, stored as the inherited referrable target
 * plus a Dest value naming the expected target subtype and an optional blueprint value. Target
 * yields the object only while Dest equals the single freeze-frame member checked there; setting
 * Target stores the object and sets Dest to that member. Reflective property access defers to the
 * base class before handling Dest and BlueprintValue. In XML both are attributes: the enum name is
 * written with underscores turned into hyphens and read back with the reverse swap.
 */
namespace torneTec.DomainClasses.Autosar.V4xx.Implementation
{
	using System;
	using System.ComponentModel;
	using System.Xml;
	using torneTec.DomainClasses.Autosar.Foundation;
	using torneTec.DomainClasses.Autosar.Foundation.Implementation;

	public class DiagnosticPowertrainFreezeFrameObjectRef : AutosarObjectRef, IDiagnosticPowertrainFreezeFrameObjectRef
	{
		#region Constructors

		public DiagnosticPowertrainFreezeFrameObjectRef()
		: base()
		{
		}

		public DiagnosticPowertrainFreezeFrameObjectRef(IAutosarObjectBase parent)
		: base(parent)
		{
		}
		#endregion Constructors

		#region IDiagnosticPowertrainFreezeFrameObjectRef

		public DiagnosticPowertrainFreezeFrameSubtypesEnum Dest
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
		
		private DiagnosticPowertrainFreezeFrameSubtypesEnum _dest;

		public IDiagnosticPowertrainFreezeFrame Target 
		{
 			get
			{ 
				// Any other Dest, or a stored target that is not a freeze frame, gives null.
				if (Dest == DiagnosticPowertrainFreezeFrameSubtypesEnum.DIAGNOSTIC_POWERTRAIN_FREEZE_FRAME )
					return TargetAsReferrable as IDiagnosticPowertrainFreezeFrame;
				return null;
			}

			set 
			{
				TargetAsReferrable = value;
				// Dest is set even when value is null.
				Dest = DiagnosticPowertrainFreezeFrameSubtypesEnum.DIAGNOSTIC_POWERTRAIN_FREEZE_FRAME;
			}

 		}
 					
		#endregion IDiagnosticPowertrainFreezeFrameObjectRef

		#region IRef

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
		
		private string _blueprintValue;

		#endregion IRef

		#region IVisitableAR

		public override void AcceptVisitor( IVisitor visitor, string role = null )
		{
			if ( IsDeleted )
			{
				return;
			}
			
			// A reference has no child elements, so no level change is needed and only this object
			// is visited.
			visitor.Visit( this, role );
		}

		#endregion IVisitableAR

		#region ITypeDescriptorContext

		private static ITypeDescriptor _typeDescriptor;

		public new static ITypeDescriptor TypeDescriptor
		{
			get
			{
				if ( _typeDescriptor == null )
				{
					// The descriptor is built on first access and cached statically; it lists Dest
					// and BlueprintValue as its own properties on top of the AutosarObjectRef
					// base.
					_typeDescriptor = new global::torneTec.DomainClasses.Autosar.Foundation.Implementation.TypeDescriptor(typeof(DiagnosticPowertrainFreezeFrameObjectRef));
					_typeDescriptor.XsdName = @"DiagnosticPowertrainFreezeFrameObjectRef";
					_typeDescriptor.QualifiedName = @"DiagnosticPowertrainFreezeFrameObjectRef";
					_typeDescriptor.BaseTypeDescriptor = AutosarObjectRef.TypeDescriptor;
					_typeDescriptor.LifeCycleStatus = @"valid";
					_typeDescriptor.RealizedInterfaceDescriptors.Add(IDiagnosticPowertrainFreezeFrameObjectRefHelper.TypeDescriptor);
					_typeDescriptor.RealizedInterfaceDescriptors.Add(IAutosarObjectRefHelper.TypeDescriptor);
					_typeDescriptor.RealizedInterfaceDescriptors.Add(IRefHelper.TypeDescriptor);
					_typeDescriptor.RealizedInterfaceDescriptors.Add(IAutosarObjectHelper.TypeDescriptor);
					_typeDescriptor.PropertyDescriptors.Add(IDiagnosticPowertrainFreezeFrameObjectRefHelper.TypeDescriptor.PropertyDescriptors[@"Dest"]);
					_typeDescriptor.PropertyDescriptors.Add(IRefHelper.TypeDescriptor.PropertyDescriptors[@"BlueprintValue"]);
				}
				
				return _typeDescriptor;
			}
		}

		public override ITypeDescriptor GetTypeDescriptor()
		{
			return TypeDescriptor;
		}

		#endregion ITypeDescriptorContext

		#region IAutosarObject

		public override object GetPropertyValue( string propertyName, ref bool found  )
		{
			object value = base.GetPropertyValue( propertyName, ref found );
			if ( found )
			{
				return value;
			}
			
			if ( propertyName == "Dest" )
			{
				found = true;
				return this.Dest;
			}

			if ( propertyName == "BlueprintValue" )
			{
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
				return true ;
			}

			if ( propertyName == "Dest" )
			{
				// The unboxing cast needs a boxed DiagnosticPowertrainFreezeFrameSubtypesEnum; any
				// other type throws InvalidCastException, and null throws NullReferenceException.
				this.Dest = (DiagnosticPowertrainFreezeFrameSubtypesEnum) value;
				return true ;
			}
			if ( propertyName == "BlueprintValue" )
			{
				// A non-string value becomes null through the as cast.
				this.BlueprintValue = value as string;
				return true ;
			}
			return false ;
		}

		#endregion IAutosarObject

		#region IXmlFormat

		public override void WriteAttributesAsXml(XmlWriter xmlWriter)
		{
			base.WriteAttributesAsXml(xmlWriter);

			// DEST is always written, even when Dest holds its default; for example, a member
			// named X_Y is written as X-Y. BLUEPRINT-VALUE is omitted when it is null.
			xmlWriter.WriteStartAttribute(@"DEST");
			xmlWriter.WriteString(this.Dest.ToString().Replace("_", "-"));
			xmlWriter.WriteEndAttribute();
			if ( this.BlueprintValue != null )
			{
				xmlWriter.WriteStartAttribute(@"BLUEPRINT-VALUE");
				xmlWriter.WriteString(this.BlueprintValue);
				xmlWriter.WriteEndAttribute();
			}
		}

		public override void ReadAttributesFromXml(XmlReader xmlReader)
		{
			base.ReadAttributesFromXml(xmlReader);

			// This handles the single attribute the reader is positioned on and ignores names it
			// does not know. If TryParseEnum rejects the text, Dest keeps its previous value.
			if ( xmlReader.LocalName == @"DEST" )
			{
				DiagnosticPowertrainFreezeFrameSubtypesEnum value;
				if ( XmlFormatUtilities.TryParseEnum<DiagnosticPowertrainFreezeFrameSubtypesEnum>( xmlReader.ReadContentAsString().Replace("-", "_"), out value, this, @"Dest" ) )
				{
					this.Dest = value;
				}
				return;
			}

			if ( xmlReader.LocalName == @"BLUEPRINT-VALUE" )
			{
				this.BlueprintValue = xmlReader.ReadContentAsString();
				return;
			}
		}
		#endregion IXmlFormat
	}
}

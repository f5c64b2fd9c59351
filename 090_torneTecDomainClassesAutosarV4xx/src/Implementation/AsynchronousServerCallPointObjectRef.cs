/*
 * Holds a reference to an asynchronous server call point. The target object is kept by the base
 * class as TargetAsReferrable. Dest records the kind of target and is always written as the DEST
 * attribute; BlueprintValue is an optional attribute. Target gives back an object only while Dest
 * holds the ASYNCHRONOUS_SERVER_CALL_POINT value.
 */
using System;
using System.Xml;
using torneTec.DomainClasses.Autosar.Foundation;
using torneTec.DomainClasses.Autosar.Foundation.Implementation;

namespace torneTec.DomainClasses.Autosar.V4xx.Implementation
{
	public class AsynchronousServerCallPointObjectRef : AutosarObjectRef, IAsynchronousServerCallPointObjectRef
	{
		/// <summary>
		/// Holds default(AsynchronousServerCallPointSubtypesEnum) until it is assigned or read from
		/// XML.
		/// </summary>
		private AsynchronousServerCallPointSubtypesEnum _dest;
		private string _blueprintValue;
		
		#region Constructors
		public AsynchronousServerCallPointObjectRef() {}
		public AsynchronousServerCallPointObjectRef(IAutosarObjectBase parent)
			: base(parent){}
		#endregion
		
		#region Properties
		public AsynchronousServerCallPointSubtypesEnum Dest 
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
		#endregion

		/// <summary>
		/// The getter returns null when Dest holds another value, and also when the referenced
		/// object is not an IAsynchronousServerCallPoint. The setter sets Dest even when the new
		/// target is null.
		/// </summary>
		public IAsynchronousServerCallPoint Target
		{
			get
			{
				if (this.Dest == AsynchronousServerCallPointSubtypesEnum.ASYNCHRONOUS_SERVER_CALL_POINT) return this.TargetAsReferrable as IAsynchronousServerCallPoint;
				else return null;
			}
			set
			{
				this.TargetAsReferrable = value;
				this.Dest = AsynchronousServerCallPointSubtypesEnum.ASYNCHRONOUS_SERVER_CALL_POINT;
			}
		}
		/// <summary>
		/// A reference has no children, so only this object is visited and CurrentLevel stays
		/// unchanged.
		/// </summary>
		public override void AcceptVisitor(IVisitor visitor, string role = null)
		{
			if (this.IsDeleted) return;
			visitor.Visit(this, role);
		}

		#region ITypeDescriptorAccessor implementation

		/// <summary>
		/// ITypeDescriptor describing this class.
		/// </summary>
		static private ITypeDescriptor _typeDescriptor;
		static public ITypeDescriptor TypeDescriptor
		{
			get
			{
				if (_typeDescriptor == null)
				{
					_typeDescriptor = new TypeDescriptor(typeof(AsynchronousServerCallPointObjectRef));
					_typeDescriptor.XsdName = "AsynchronousServerCallPointObjectRef";
					_typeDescriptor.QualifiedName = "AsynchronousServerCallPointObjectRef";
					_typeDescriptor.BaseTypeDescriptor = AutosarObjectRef.TypeDescriptor;
					_typeDescriptor.LifeCycleStatus = "valid";
					
					// implemented interfaces
					_typeDescriptor.RealizedInterfaceDescriptors.Add(IAsynchronousServerCallPointObjectRefHelper.TypeDescriptor);
					_typeDescriptor.RealizedInterfaceDescriptors.Add(IAutosarObjectRefHelper.TypeDescriptor);
					_typeDescriptor.RealizedInterfaceDescriptors.Add(IRefHelper.TypeDescriptor);
					_typeDescriptor.RealizedInterfaceDescriptors.Add(IAutosarObjectHelper.TypeDescriptor);					
					#region implemented properties
					_typeDescriptor.PropertyDescriptors.Add(IAsynchronousServerCallPointObjectRefHelper.TypeDescriptor.PropertyDescriptors["Dest"]);
					_typeDescriptor.PropertyDescriptors.Add(IRefHelper.TypeDescriptor.PropertyDescriptors["BlueprintValue"]);
					#endregion
				}
				return _typeDescriptor;
			}
		}
		public override ITypeDescriptor GetTypeDescriptor()
		{
			return TypeDescriptor;
		}
		#endregion

		#region IObjectAccessor implementation
		public override Object GetPropertyValue(string propertyName, ref bool found)
		{
			Object obj = base.GetPropertyValue(propertyName, ref found);
			if (found) return obj;

			// Dest has no unset state and is always reported as found; BlueprintValue may be null.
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
		/// Dest is unboxed: a value of another type throws InvalidCastException, and null throws
		/// NullReferenceException. BlueprintValue uses "as", so a non-string value stores null.
		/// </summary>
		public override bool SetPropertyValue(string propertyName, Object value)
		{
			if (base.SetPropertyValue(propertyName, value)) return true;

			if (propertyName == "Dest")
			{
				this.Dest = (AsynchronousServerCallPointSubtypesEnum) value;
				return true;
			}
			if (propertyName == "BlueprintValue")
			{
				this.BlueprintValue = value as string;
				return true;
			}

			return false;
		}
		#endregion

		#region IXmlFormatable implementation
		/// <summary>
		/// DEST is always written, even if it was never assigned, with underscores turned into
		/// hyphens. BLUEPRINT-VALUE is written only when it is non-null.
		/// </summary>
		public override void WriteAttributesAsXml(XmlWriter xmlWriter)
		{
			base.WriteAttributesAsXml(xmlWriter);
			xmlWriter.WriteStartAttribute("DEST");
			xmlWriter.WriteString(this.Dest.ToString().Replace("_", "-"));
			xmlWriter.WriteEndAttribute();
			if (this.BlueprintValue != null)
			{
				xmlWriter.WriteStartAttribute("BLUEPRINT-VALUE");
				xmlWriter.WriteString(this.BlueprintValue);
				xmlWriter.WriteEndAttribute();
			}
		}
		/// <summary>
		/// Called with the reader on one attribute. It is matched by local name, and names this
		/// class does not handle are left to the base class.
		/// </summary>
		public override void ReadAttributesFromXml(XmlReader xmlReader)
		{
			base.ReadAttributesFromXml(xmlReader);
			if (xmlReader.LocalName == "DEST") 
			{
				AsynchronousServerCallPointSubtypesEnum value;
				// Hyphens turn back into underscores before parsing; if parsing fails, Dest keeps
				// its previous value.
				if (XmlFormatUtilities.TryParseEnum(xmlReader.ReadContentAsString().Replace("-", "_"), out value, this, "Dest"))
				{
					this.Dest = value;
				}
				return;
			}
			if (xmlReader.LocalName == "BLUEPRINT-VALUE") 
			{
				this.BlueprintValue = xmlReader.ReadContentAsString();
				return;
			}
		}
		#endregion
	}
}

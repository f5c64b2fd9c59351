using torneTec.DomainClasses.Autosar.Foundation;
using torneTec.DomainClasses.Autosar.Foundation.Implementation;
using torneTec.DomainClasses.Autosar.V4xx;

#region using

using System;
using System.Xml;

#endregion 

namespace torneTec.DomainClasses.Autosar.V4xx.Implementation {
	/// <summary>
	/// Implementation for the <see cref="IPerInstanceMemoryObjectRef">IPerInstanceMemoryObjectRef</see>.
	/// </summary>
	public class PerInstanceMemoryObjectRef : AutosarObjectRef, IPerInstanceMemoryObjectRef {
		
				/// <summary>
		/// Creates an instance of the <see cref="PerInstanceMemoryObjectRef">PerInstanceMemoryObjectRef</see> class.
		/// </summary>
		public PerInstanceMemoryObjectRef() : base() {
		}
		
		
		/// <summary>
		/// Creates an instance of the <see cref="PerInstanceMemoryObjectRef">PerInstanceMemoryObjectRef</see> class.
		/// </summary>
		/// <param name="parent">The object that owns this object in its properties. The IsIn relation is used to manage the life-time of objects, so the parent has to be of &lt; Object type.</param>
		public PerInstanceMemoryObjectRef(IAutosarObjectBase parent) : base(parent) {
		}
		
		
		private static ITypeDescriptor _typeDescriptor;
		private PerInstanceMemorySubtypesEnum _dest;
		private string _blueprintValue;

		/// <summary>
		///	Attribute Dest.
		/// </summary>
		public PerInstanceMemorySubtypesEnum Dest {
			get {
				return _dest;
			}
			set {
				_dest = value;
			} 
		}
		
		/// <summary>
		///	Attribute BlueprintValue.
		/// </summary>
		public string BlueprintValue {
			get {
				return _blueprintValue;
			}
			set {
				_blueprintValue = value;
			} 
		}
		
		/// <summary>
		/// IRef: Returns the target with the <see cref="T: torneTec.DomainClasses.Autosar.V4xx.IPerInstanceMemory">IPerInstanceMemory</see> type from this object reference.
		/// </summary>
		public IPerInstanceMemory Target {
			get {
				// The target is exposed only when Dest names this subtype. For any other Dest it
				// returns null, even if a referrable target is stored.
				if (Dest == PerInstanceMemorySubtypesEnum.PER_INSTANCE_MEMORY) {
					return TargetAsReferrable as IPerInstanceMemory;
				}
				else {
					return null;
				}
			}
			set {
				// Setting the target also sets Dest, so a reference built through this property
				// always reads back.
				TargetAsReferrable = value;
				Dest = PerInstanceMemorySubtypesEnum.PER_INSTANCE_MEMORY;
			}
		}
		
		/// <summary>
		/// Visitor handling function.
		/// </summary>
		/// <param name="visitor">The visitor.</param>
		/// <param name="role">An aggregation role name.</param>
		public override void AcceptVisitor(IVisitor visitor, string role = null) {
			// A reference is a leaf, so the visitor does not go into the target and CurrentLevel
			// is not changed.
			if (IsDeleted) return;
			visitor.Visit(this, role);
		}
		
		#region AutosarObject methods
		
		/// <summary>
		/// Gets the type descriptor for this type.<br/>
		/// Type descriptors define the metadata of a type in an AUTOSAR model and are intended to be used when programming generic algorithms.
		/// </summary>
		public static ITypeDescriptor TypeDescriptor {
			get {
				if (_typeDescriptor == null) {
					_typeDescriptor = new TypeDescriptor(typeof(PerInstanceMemoryObjectRef));
					_typeDescriptor.XsdName = "PerInstanceMemoryObjectRef";
					_typeDescriptor.QualifiedName = "PerInstanceMemoryObjectRef";
					_typeDescriptor.BaseTypeDescriptor = AutosarObjectRef.TypeDescriptor;
					_typeDescriptor.LifeCycleStatus = "valid";
					_typeDescriptor.RealizedInterfaceDescriptors.Add(IPerInstanceMemoryObjectRefHelper.TypeDescriptor);
					_typeDescriptor.RealizedInterfaceDescriptors.Add(IAutosarObjectRefHelper.TypeDescriptor);
					_typeDescriptor.RealizedInterfaceDescriptors.Add(IRefHelper.TypeDescriptor);
					_typeDescriptor.RealizedInterfaceDescriptors.Add(IAutosarObjectHelper.TypeDescriptor);
					_typeDescriptor.PropertyDescriptors.Add(IPerInstanceMemoryObjectRefHelper.TypeDescriptor.PropertyDescriptors["Dest"]);
					_typeDescriptor.PropertyDescriptors.Add(IRefHelper.TypeDescriptor.PropertyDescriptors["BlueprintValue"]);
				}
				return _typeDescriptor;
			}
		}
		/// <summary>
		/// Gets the type descriptor that was used for creating this object model.<br/>
		/// The object model supports wrapping of other DomainClasses implementations and polymorphism by returning the type descriptor for the inner most type of the implementation.
		/// </summary>
		/// <returns>Returns an ITypeDescriptor with information about this type.</returns>
		public override ITypeDescriptor GetTypeDescriptor() {
			return TypeDescriptor;
		}
		/// <summary>
		/// Gets the value for a property specified with the property name.
		/// </summary>
		/// <param name="propertyName">The name of the property.</param>
		/// <param name="found">True if a property with this name exists, false otherwise. If this is false, the return value should be disregarded.</param>
		public override object GetPropertyValue(string propertyName, ref bool found) {
			object retObject = base.GetPropertyValue(propertyName, ref found);
			if (found) {
				return retObject;
			}
			if (propertyName == "Dest") {
				found = true;
				return Dest;
			}
			else if (propertyName == "BlueprintValue") {
				found = true;
				return BlueprintValue;
			}
			found = false;
			return null;
		}
		/// <summary>
		/// Sets the value for a property specified with the property name.
		/// </summary>
		/// <param name="propertyName">The name of the property.</param>
		/// <param name="value">The value of the property</param>
		/// <returns>True in case the value was set successfully, false otherwise.</returns>
		public override bool SetPropertyValue(string propertyName, object value) {
			if (base.SetPropertyValue(propertyName, value)) {
				return true;
			}
			if (propertyName == "Dest") {
				// A direct cast, so unlike the string properties, a null or mistyped value throws
				// instead of being ignored.
				Dest = (PerInstanceMemorySubtypesEnum)value;
				return true;
			}
			else if (propertyName == "BlueprintValue") {
				BlueprintValue = value as string; 
				return true;
			}
			return false;
		}
		
		#endregion 

		#region xml format methods
		
		public override void WriteAttributesAsXml(XmlWriter xmlWriter) {
			base.WriteAttributesAsXml(xmlWriter);
			// DEST is always written, even when Dest still has its default value. Underscores
			// become hyphens, so PER_INSTANCE_MEMORY is written as PER-INSTANCE-MEMORY.
			xmlWriter.WriteStartAttribute("DEST");
			xmlWriter.WriteString(Dest.ToString().Replace("_", "-"));
			xmlWriter.WriteEndAttribute();
			if (BlueprintValue != null) {
				xmlWriter.WriteStartAttribute("BLUEPRINT-VALUE");
				xmlWriter.WriteString(BlueprintValue);
				xmlWriter.WriteEndAttribute();
			}
		}
		
		public override void ReadAttributesFromXml(XmlReader xmlReader) {
			base.ReadAttributesFromXml(xmlReader);
			// Handles only the attribute the reader is on now; the base reader is expected to call
			// this once for each attribute.
			if (xmlReader.LocalName == "DEST") {
				PerInstanceMemorySubtypesEnum enumValue;
				// Hyphens are turned back into underscores to match the enum names. An unparsable
				// value leaves Dest unchanged and is reported through TryParseEnum.
				if (XmlFormatUtilities.TryParseEnum(xmlReader.ReadContentAsString().Replace("-", "_"), out enumValue, this, "Dest")) {
					Dest = enumValue;
				}
				return;
			}
			if (xmlReader.LocalName == "BLUEPRINT-VALUE") {
				BlueprintValue = xmlReader.ReadContentAsString();
				return;
			}
		}
		#endregion 
	}
}

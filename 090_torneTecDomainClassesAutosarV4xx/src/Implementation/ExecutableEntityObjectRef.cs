using System;
using torneTec.DomainClasses.Autosar.Foundation;
using torneTec.DomainClasses.Autosar.Foundation.Implementation;

namespace torneTec.DomainClasses.Autosar.V4xx.Implementation
{
	
	/// <summary>
	/// Typed reference to an executable entity; setting Target derives Dest from the runtime type
	/// of the object assigned.
	/// </summary>
	public class ExecutableEntityObjectRef : AutosarObjectRef, IRef, IExecutableEntityObjectRef, IAutosarObjectRef, IAutosarObject, IAutosarObjectBase, System.IComparable, IXmlFormat
	{
		/// <summary>
		/// (Use torneTec.DomainClasses.Autosar.Foundation.IAutosarObject.TypeDescriptor to get the meta-data.)
		/// </summary>
		public ExecutableEntityObjectRef()
		{
		}
		/// <summary>
		/// (Use torneTec.DomainClasses.Autosar.Foundation.IAutosarObject.TypeDescriptor to get the meta-data.)
		/// </summary>
		public ExecutableEntityObjectRef(IAutosarObjectBase parent) : base(parent)
		{
		}
		#region Value properties

		private ExecutableEntitySubtypesEnum _dest;
		/// <summary>
		/// Corresponds to the destination role of the reference property Target with reference semantics "atpSplitable". It contains the dynamic type of the target of the reference property. In case of non splitable references it contains the root type of the target. List of always valid types: BswCalledEntity BswInterruptEntity BswSchedulableEntity ExecutableEntity RunnableEntity Note: From AUTOSAR 4.3.0 this attribute is optional.
		/// </summary>
		public ExecutableEntitySubtypesEnum Dest
		{
			get { return _dest; }
			set { _dest = value;}
		}

		private string _blueprintValue;
		/// <summary>
		/// Corresponds to the role "blueprintValue" of the reference property Target with reference semantics "atpSplitable".
		/// </summary>
		public string BlueprintValue
		{
			get { return _blueprintValue; }
			set { _blueprintValue = value;}
		}
		/// <summary>
		/// This property is type specific accessor (with casting) to the base class property TargetAsIAutosarObject or TargetAsIReferrable.
		/// </summary>
		public IExecutableEntity Target
		{
			get
			{ 
				// Every known Dest returns the same cast, so Dest only gates whether a target is
				// returned; an unknown value yields null.
				switch (Dest)
				{
				case ExecutableEntitySubtypesEnum.BSW_CALLED_ENTITY:
					return TargetAsReferrable as IExecutableEntity;
				case ExecutableEntitySubtypesEnum.BSW_INTERRUPT_ENTITY:
					return TargetAsReferrable as IExecutableEntity;
				case ExecutableEntitySubtypesEnum.BSW_SCHEDULABLE_ENTITY:
					return TargetAsReferrable as IExecutableEntity;
				case ExecutableEntitySubtypesEnum.RUNNABLE_ENTITY:
					return TargetAsReferrable as IExecutableEntity;
				case ExecutableEntitySubtypesEnum.BSW_MODULE_ENTITY:
					return TargetAsReferrable as IExecutableEntity;
				case ExecutableEntitySubtypesEnum.EXECUTABLE_ENTITY:
					return TargetAsReferrable as IExecutableEntity;
				default:
					return null;
				}
			}
			set
			{
				TargetAsReferrable = value;
				// Order matters: the specific entity types are tested before the general fallback.
				// An object matching several interfaces takes the first match.
				if (value is IBswCalledEntity)
				{
					Dest = ExecutableEntitySubtypesEnum.BSW_CALLED_ENTITY;
				}
				else if (value is IBswInterruptEntity)
				{
					Dest = ExecutableEntitySubtypesEnum.BSW_INTERRUPT_ENTITY;
				}
				else if (value is IBswSchedulableEntity)
				{
					Dest = ExecutableEntitySubtypesEnum.BSW_SCHEDULABLE_ENTITY;
				}
				else if (value is IRunnableEntity)
				{
					Dest = ExecutableEntitySubtypesEnum.RUNNABLE_ENTITY;
				}
				else if (value is IBswModuleEntity)
				{
					Dest = ExecutableEntitySubtypesEnum.BSW_MODULE_ENTITY;
				}
				else if (value != null)
				{
					// Any other non-null entity falls back to the general EXECUTABLE_ENTITY kind.
					Dest = ExecutableEntitySubtypesEnum.EXECUTABLE_ENTITY;
				}
				else
				{
					// A null value only clears the target and leaves Dest as it was.
					if (value != null) throw new AutosarArgumentOutOfRangeException("Invalid type of target object: " + value.GetType().Name);
				}
			}
		}

		/// <summary>
		/// This property is type specific accessor (with casting) to the base class property TargetAsIAutosarObject or TargetAsIReferrable.
		/// </summary>
		public IBswCalledEntity TargetAsBswCalledEntity
		{
			// Null when the target is of a different kind.
			get { return Target as IBswCalledEntity; }
			set { Target = value; }
		}

		/// <summary>
		/// This property is type specific accessor (with casting) to the base class property TargetAsIAutosarObject or TargetAsIReferrable.
		/// </summary>
		public IBswInterruptEntity TargetAsBswInterruptEntity
		{
			get { return Target as IBswInterruptEntity; }
			set { Target = value; }
		}

		/// <summary>
		/// This property is type specific accessor (with casting) to the base class property TargetAsIAutosarObject or TargetAsIReferrable.
		/// </summary>
		public IBswSchedulableEntity TargetAsBswSchedulableEntity
		{
			get { return Target as IBswSchedulableEntity; }
			set { Target = value; }
		}

		/// <summary>
		/// This property is type specific accessor (with casting) to the base class property TargetAsIAutosarObject or TargetAsIReferrable.
		/// </summary>
		public IRunnableEntity TargetAsRunnableEntity
		{
			get { return Target as IRunnableEntity; }
			set { Target = value; }
		}
		#endregion

		#region AcceptVisitor
		/// <summary>
		/// Double Dispatch
		/// </summary>
		public override void AcceptVisitor(IVisitor visitor, string role = null)
		{
			if (IsDeleted)
			{
				return;
			}
			visitor.Visit(this, role);
		}
		#endregion

		#region Type descriptor

		private static ITypeDescriptor _typeDescriptor;
		/// <summary>
		/// Meta-data object containig information about properties (incl. their value ranges), aggregations, etc.
		/// </summary>
		public static ITypeDescriptor TypeDescriptor
		{
			get
			{
				if (_typeDescriptor == null)
				{
					_typeDescriptor = new Foundation.Implementation.TypeDescriptor(typeof(ExecutableEntityObjectRef));
					// Add some information to the descriptor.
					_typeDescriptor.XsdName = "ExecutableEntityObjectRef";
					_typeDescriptor.QualifiedName = "ExecutableEntityObjectRef";
					_typeDescriptor.Description = "Object reference class. Valid target types are:     BswCalledEntity     BswInterruptEntity     BswSchedulableEntity     RunnableEntity";
					_typeDescriptor.BaseTypeDescriptor = AutosarObjectRef.TypeDescriptor;
					_typeDescriptor.LifeCycleStatus = "valid";
					// Add realized interfaces
					_typeDescriptor.RealizedInterfaceDescriptors.Add(IExecutableEntityObjectRefHelper.TypeDescriptor);
					_typeDescriptor.RealizedInterfaceDescriptors.Add(IAutosarObjectRefHelper.TypeDescriptor);
					_typeDescriptor.RealizedInterfaceDescriptors.Add(IRefHelper.TypeDescriptor);
					_typeDescriptor.RealizedInterfaceDescriptors.Add(IAutosarObjectHelper.TypeDescriptor);
					// Add properties.
					_typeDescriptor.PropertyDescriptors.Add(IExecutableEntityObjectRefHelper.TypeDescriptor.PropertyDescriptors["Dest"]);
					_typeDescriptor.PropertyDescriptors.Add(IRefHelper.TypeDescriptor.PropertyDescriptors["BlueprintValue"]);
				}
				return _typeDescriptor;
			}
		}

		/// <summary>
		/// Meta-data object containig information about properties (incl. their value ranges), aggregations, etc.
		/// </summary>
		public override ITypeDescriptor GetTypeDescriptor()
		{
			return ExecutableEntityObjectRef.TypeDescriptor;
		}
		#endregion

		#region GetPropertyValue / SetPropertyValue

		public override object GetPropertyValue(string propertyName, ref bool found)
		{
			object value = base.GetPropertyValue(propertyName, ref found);
			if (found) return value;
			if (propertyName == "Dest") { found = true; return Dest; }
			if (propertyName == "BlueprintValue") { found = true; return BlueprintValue; }
			found = false;
			return null;
		}

		public override bool SetPropertyValue(string propertyName, object value)
		{
			if (base.SetPropertyValue(propertyName, value)) { return true; }
			// A direct cast, so a null or wrongly typed value throws.
			if (propertyName == "Dest") { Dest = (ExecutableEntitySubtypesEnum)value; return true; }
			if (propertyName == "BlueprintValue") { BlueprintValue = value as string; return true; }
			return false;
		}
		#endregion

		#region Serialization

		/// <inheritdoc />
		public override void WriteAttributesAsXml(System.Xml.XmlWriter xmlWriter)
		{
			base.WriteAttributesAsXml(xmlWriter);
			xmlWriter.WriteStartAttribute("DEST");
			// For example BSW_SCHEDULABLE_ENTITY is written as BSW-SCHEDULABLE-ENTITY; reading
			// reverses this mapping.
			xmlWriter.WriteString(Dest.ToString().Replace("_", "-"));
			xmlWriter.WriteEndAttribute();
			if (BlueprintValue != null)
			{
				xmlWriter.WriteStartAttribute("BLUEPRINT-VALUE");
				xmlWriter.WriteString(BlueprintValue);
				xmlWriter.WriteEndAttribute();
			}
		}
		#endregion

		#region Deserialization

		/// <inheritdoc />
		public override void ReadAttributesFromXml(System.Xml.XmlReader xmlReader)
		{
			base.ReadAttributesFromXml(xmlReader); // Base call for inherited properties.
			if (xmlReader.LocalName == "DEST")
			{
				ExecutableEntitySubtypesEnum val;
				// An unknown DEST keeps the current Dest value.
				if (XmlFormatUtilities.TryParseEnum(xmlReader.ReadContentAsString().Replace("-", "_"), out val, this, "Dest")) Dest = val;
				return;
			}
			if (xmlReader.LocalName == "BLUEPRINT-VALUE")
			{
				BlueprintValue = xmlReader.ReadContentAsString();
				return;
			}
		}
		#endregion
	}
}

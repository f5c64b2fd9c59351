/*
 * Holds a typed reference to an implementation data type and records the target's subtype in Dest,
 * next to the object kept by the base reference. The Target setter stores the object through
 * TargetAsReferrable and then tests the subtype interfaces in a fixed order to choose the Dest
 * tag. The Target getter returns the stored object only while Dest holds one of the five known
 * tags. Name-keyed property access and XML attribute reading and writing cover Dest and
 * BlueprintValue after the base class has handled its own names. The DEST attribute maps
 * underscores to hyphens on write and back on read.
 */
using System;
using System.Xml;
using torneTec.DomainClasses.Autosar.Foundation;
using torneTec.DomainClasses.Autosar.Foundation.Implementation;

namespace torneTec.DomainClasses.Autosar.V4xx.Implementation
{
	/// <summary>
	/// Object reference class. Valid target types are:
	/// 	CustomCppImplementationDataType
	/// 	ImplementationDataType
	/// 	StdCppImplementationDataType
	/// </summary>
	public class AbstractImplementationDataTypeObjectRef : AutosarObjectRef, IAbstractImplementationDataTypeObjectRef
	{
		/// <summary>
		/// Subtype tag of the target, set by the Target setter or parsed from DEST; it is not
		/// checked against the stored object, so setting Dest directly can make the two disagree.
		/// </summary>
		private AbstractImplementationDataTypeSubtypesEnum _dest;

		public AbstractImplementationDataTypeObjectRef()
		{
		}

		public AbstractImplementationDataTypeObjectRef(IAutosarObjectBase parent)
			:
			base(parent)
		{
		}

		#region IAbstractImplementationDataTypeObjectRef Members

		public AbstractImplementationDataTypeSubtypesEnum Dest
		{
			get { return _dest; }
			set { _dest = value; }
		}

        private string _blueprintValue;

        /// <summary>
        /// Optional text that is written as BLUEPRINT-VALUE only when it is not null.
        /// </summary>
        public string BlueprintValue
        {
            get { return _blueprintValue; }
            set { _blueprintValue = value; }
        }

        public IAbstractImplementationDataType Target
		{
			get
			{
				// Each of the five tags returns the same cast of the stored object, so Dest only
				// decides between that cast and null; any other Dest value gives null.
				switch (Dest)
				{
					case AbstractImplementationDataTypeSubtypesEnum.CUSTOM_CPP_IMPLEMENTATION_DATA_TYPE:
						{
							return TargetAsReferrable as IAbstractImplementationDataType;
						}
					case AbstractImplementationDataTypeSubtypesEnum.IMPLEMENTATION_DATA_TYPE:
						{
							return TargetAsReferrable as IAbstractImplementationDataType;
						}
					case AbstractImplementationDataTypeSubtypesEnum.STD_CPP_IMPLEMENTATION_DATA_TYPE:
						{
							return TargetAsReferrable as IAbstractImplementationDataType;
						}
					case AbstractImplementationDataTypeSubtypesEnum.CPP_IMPLEMENTATION_DATA_TYPE:
						{
							return TargetAsReferrable as IAbstractImplementationDataType;
						}
					case AbstractImplementationDataTypeSubtypesEnum.ABSTRACT_IMPLEMENTATION_DATA_TYPE:
						{
							return TargetAsReferrable as IAbstractImplementationDataType;
						}
				}
				return null;
			}

			set
			{
				// The object is stored first, so null still reaches TargetAsReferrable and Dest
				// keeps its previous tag.
				TargetAsReferrable = value;

				// The first interface that matches sets Dest, tested in this order: custom C++,
				// plain, standard C++, then C++.
				ICustomCppImplementationDataType customCppImplementationDataType = value as ICustomCppImplementationDataType;

				if (customCppImplementationDataType != null)
				{
					Dest = AbstractImplementationDataTypeSubtypesEnum.CUSTOM_CPP_IMPLEMENTATION_DATA_TYPE;
					return;
				}

				IImplementationDataType implementationDataType = value as IImplementationDataType;

				if (implementationDataType != null)
				{
					Dest = AbstractImplementationDataTypeSubtypesEnum.IMPLEMENTATION_DATA_TYPE;
					return;
				}

				IStdCppImplementationDataType stdCppImplementationDataType = value as IStdCppImplementationDataType;

				if (stdCppImplementationDataType != null)
				{
					Dest = AbstractImplementationDataTypeSubtypesEnum.STD_CPP_IMPLEMENTATION_DATA_TYPE;
					return;
				}

				// ICppImplementationDataType is tested only after the other three, so an object
				// that also implements one of those gets that tag instead of
				// CPP_IMPLEMENTATION_DATA_TYPE.
				ICppImplementationDataType cppImplementationDataType = value as ICppImplementationDataType;

				if (cppImplementationDataType != null)
				{
					Dest = AbstractImplementationDataTypeSubtypesEnum.CPP_IMPLEMENTATION_DATA_TYPE;
					return;
				}

				// Any other non-null data type falls back to the abstract tag.
				if (value != null)
				{
					Dest = AbstractImplementationDataTypeSubtypesEnum.ABSTRACT_IMPLEMENTATION_DATA_TYPE;
					return;
				}

				if (value == null)
				{
					return;
				}

				throw new AutosarArgumentOutOfRangeException("Invalid type of target object: " + value.GetType().Name);
			}
		}

		/// <summary>
		/// Typed views return null when the target is absent or of another subtype, and their
		/// setters route through Target so Dest is updated; no such view exists for the
		/// CPP_IMPLEMENTATION_DATA_TYPE tag, so those targets are read through Target.
		/// </summary>
		public ICustomCppImplementationDataType TargetAsCustomCppImplementationDataType
		{
			get { return Target as ICustomCppImplementationDataType; }
			set { Target = value; }
		}


		public IImplementationDataType TargetAsImplementationDataType
		{
			get { return Target as IImplementationDataType; }
			set { Target = value; }
		}


		public IStdCppImplementationDataType TargetAsStdCppImplementationDataType
		{
			get { return Target as IStdCppImplementationDataType; }
			set { Target = value; }
		}


		#endregion

		public override void AcceptVisitor(IVisitor visitor, string role = null)
		{
			// Deleted references are not passed to the visitor.
			if (IsDeleted)
			{
				return;
			}
			visitor.Visit(this, role);
		}

		#region IAutosarObjectBase Members

		private static ITypeDescriptor _typeDescriptor;

		/// <summary>
		/// Created on first access and cached in the static field; it lists Dest and
		/// BlueprintValue, the same names handled by GetPropertyValue and SetPropertyValue.
		/// </summary>
		public static ITypeDescriptor TypeDescriptor =>
			_typeDescriptor ?? (_typeDescriptor = new TypeDescriptor(typeof(AbstractImplementationDataTypeObjectRef))
			{
				XsdName = "AbstractImplementationDataTypeObjectRef",
				QualifiedName = "AbstractImplementationDataTypeObjectRef",
				Description = "Object reference class. Valid target types are:     CustomCppImplementationDataType     ImplementationDataType     StdCppImplementationDataType",
				BaseTypeDescriptor = AutosarObjectRef.TypeDescriptor,
				LifeCycleStatus = "valid",
				RealizedInterfaceDescriptors =
				{
					IAbstractImplementationDataTypeObjectRefHelper.TypeDescriptor,
					IAutosarObjectRefHelper.TypeDescriptor,
					IRefHelper.TypeDescriptor,
					IAutosarObjectHelper.TypeDescriptor
                },
				PropertyDescriptors =
				{
					IAbstractImplementationDataTypeObjectRefHelper.TypeDescriptor.PropertyDescriptors["Dest"],
					IRefHelper.TypeDescriptor.PropertyDescriptors["BlueprintValue"]
				}
			});

		public override ITypeDescriptor GetTypeDescriptor()
		{
			return TypeDescriptor;
		}


		public override object GetPropertyValue(string propertyName, ref bool found)
		{
			// The base class answers the names it knows before the switch below is reached.
			object temp = base.GetPropertyValue(propertyName, ref found);
			if (found)
			{
				return temp;
			}
			switch (propertyName)
			{
				case "Dest":
					{
						found = true;
						return Dest;
					}
                case "BlueprintValue":
                    {
                        found = true;
                        return BlueprintValue;
                    }
            }
			// An unknown name gives found as false with null, which differs from a BlueprintValue
			// that is found but null.
			found = false;
			return null;
		}

		public override bool SetPropertyValue(string propertyName, object value)
		{
			if (base.SetPropertyValue(propertyName, value))
			{
				return true;
			}
			switch (propertyName)
			{
				case "Dest":
					{
						// Unboxing null throws NullReferenceException, and a boxed value of an
						// unrelated type throws InvalidCastException.
						Dest = (AbstractImplementationDataTypeSubtypesEnum)value;
						return true;
					}
                case "BlueprintValue":
                    {
                        // A non-string value is stored as null, and the call still returns true.
                        BlueprintValue = value as string;
                        return true;
                    }
            }
			return false;
		}

		public override void WriteAttributesAsXml(XmlWriter xmlWriter)
		{
			base.WriteAttributesAsXml(xmlWriter);

			xmlWriter.WriteStartAttribute("DEST");
			// DEST is always written; for example, STD_CPP_IMPLEMENTATION_DATA_TYPE becomes
			// STD-CPP-IMPLEMENTATION-DATA-TYPE.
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

			// Called with the reader on one attribute, whose local name selects which property to
			// fill.
			switch (xmlReader.LocalName)
			{
				case "DEST":
					{
						AbstractImplementationDataTypeSubtypesEnum destResult;

						// Hyphens are turned back into underscores so the written form parses back
						// to the same tag; if parsing fails, Dest stays unchanged.
						if (XmlFormatUtilities.TryParseEnum(xmlReader.ReadContentAsString().Replace("-", "_"),
							out destResult, this, "Dest"))
						{
							Dest = destResult;
						}

                        break;
					}
                case "BLUEPRINT-VALUE":
                    {
                        BlueprintValue = xmlReader.ReadContentAsString();

                        break;
                    }
            }
        }
		#endregion
	}
}

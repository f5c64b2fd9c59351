/*
 * Holds a typed reference to an implementation data type element and records which subtype the
 * target is in Dest, while the target object itself is kept by the base reference. The Target
 * setter stores the object through TargetAsReferrable and then picks the Dest tag from the
 * interfaces it implements. The Target getter returns the stored object only while Dest holds one
 * of the known tags. Name-keyed property access and XML attribute reading and writing cover Dest
 * and BlueprintValue after the base class has handled its own names.
 */
using System;
using System.Xml;
using torneTec.DomainClasses.Autosar.Foundation;
using torneTec.DomainClasses.Autosar.Foundation.Implementation;

namespace torneTec.DomainClasses.Autosar.V4xx.Implementation
{
	/// <summary>
	/// Object reference class. Valid target types are:
	/// 	CppImplementationDataTypeElement
	/// 	ImplementationDataTypeElement
	/// </summary>
	public class AbstractImplementationDataTypeElementObjectRef : AutosarObjectRef, IAbstractImplementationDataTypeElementObjectRef
	{
		/// <summary>
		/// Subtype tag of the target, written by the Target setter or parsed from the DEST
		/// attribute; it is not checked against the stored object, so setting Dest directly can
		/// make the two disagree.
		/// </summary>
		private AbstractImplementationDataTypeElementSubtypesEnum _dest;

		public AbstractImplementationDataTypeElementObjectRef()
		{
		}

		public AbstractImplementationDataTypeElementObjectRef(IAutosarObjectBase parent)
			:
			base(parent)
		{
		}

		#region IAbstractImplementationDataTypeElementObjectRef Members

		public AbstractImplementationDataTypeElementSubtypesEnum Dest
		{
			get { return _dest; }
			set { _dest = value; }
		}

        private string _blueprintValue;

        /// <summary>
        /// Optional text that is emitted as BLUEPRINT-VALUE only when it is not null.
        /// </summary>
        public string BlueprintValue
        {
            get { return _blueprintValue; }
            set { _blueprintValue = value; }
        }

        public IAbstractImplementationDataTypeElement Target
		{
			get
			{
				// All three tags return the same cast of the stored object, so Dest only decides
				// between that cast and null; an unlisted Dest value gives null.
				switch (Dest)
				{
					case AbstractImplementationDataTypeElementSubtypesEnum.CPP_IMPLEMENTATION_DATA_TYPE_ELEMENT:
						{
							return TargetAsReferrable as IAbstractImplementationDataTypeElement;
						}
					case AbstractImplementationDataTypeElementSubtypesEnum.IMPLEMENTATION_DATA_TYPE_ELEMENT:
						{
							return TargetAsReferrable as IAbstractImplementationDataTypeElement;
						}
					case AbstractImplementationDataTypeElementSubtypesEnum.ABSTRACT_IMPLEMENTATION_DATA_TYPE_ELEMENT:
						{
							return TargetAsReferrable as IAbstractImplementationDataTypeElement;
						}
				}
				return null;
			}

			set
			{
				// The object is stored before it is classified, so passing null still reaches
				// TargetAsReferrable but leaves Dest as it was.
				TargetAsReferrable = value;

				// ICppImplementationDataTypeElement is tested before
				// IImplementationDataTypeElement, so an object implementing both is tagged
				// CPP_IMPLEMENTATION_DATA_TYPE_ELEMENT.
				ICppImplementationDataTypeElement cppImplementationDataTypeElement = value as ICppImplementationDataTypeElement;

				if (cppImplementationDataTypeElement != null)
				{
					Dest = AbstractImplementationDataTypeElementSubtypesEnum.CPP_IMPLEMENTATION_DATA_TYPE_ELEMENT;
					return;
				}

				IImplementationDataTypeElement implementationDataTypeElement = value as IImplementationDataTypeElement;

				if (implementationDataTypeElement != null)
				{
					Dest = AbstractImplementationDataTypeElementSubtypesEnum.IMPLEMENTATION_DATA_TYPE_ELEMENT;
					return;
				}

				// Other non-null elements fall back to the abstract tag.
				if (value != null)
				{
					Dest = AbstractImplementationDataTypeElementSubtypesEnum.ABSTRACT_IMPLEMENTATION_DATA_TYPE_ELEMENT;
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
		/// Typed views return null when the target is missing or of the other subtype; their
		/// setters go through Target so that Dest follows.
		/// </summary>
		public ICppImplementationDataTypeElement TargetAsCppImplementationDataTypeElement
		{
			get { return Target as ICppImplementationDataTypeElement; }
			set { Target = value; }
		}


		public IImplementationDataTypeElement TargetAsImplementationDataTypeElement
		{
			get { return Target as IImplementationDataTypeElement; }
			set { Target = value; }
		}


		#endregion

		public override void AcceptVisitor(IVisitor visitor, string role = null)
		{
			// A deleted reference is not visited.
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
		/// BlueprintValue, matching the names handled by the property accessors below.
		/// </summary>
		public static ITypeDescriptor TypeDescriptor =>
			_typeDescriptor ?? (_typeDescriptor = new TypeDescriptor(typeof(AbstractImplementationDataTypeElementObjectRef))
			{
				XsdName = "AbstractImplementationDataTypeElementObjectRef",
				QualifiedName = "AbstractImplementationDataTypeElementObjectRef",
				Description = "Object reference class. Valid target types are:     CppImplementationDataTypeElement     ImplementationDataTypeElement",
				BaseTypeDescriptor = AutosarObjectRef.TypeDescriptor,
				LifeCycleStatus = "valid",
				RealizedInterfaceDescriptors =
				{
					IAbstractImplementationDataTypeElementObjectRefHelper.TypeDescriptor,
					IAutosarObjectRefHelper.TypeDescriptor,
					IRefHelper.TypeDescriptor,
					IAutosarObjectHelper.TypeDescriptor
                },
				PropertyDescriptors =
				{
					IAbstractImplementationDataTypeElementObjectRefHelper.TypeDescriptor.PropertyDescriptors["Dest"],
					IRefHelper.TypeDescriptor.PropertyDescriptors["BlueprintValue"]
				}
			});

		public override ITypeDescriptor GetTypeDescriptor()
		{
			return TypeDescriptor;
		}


		public override object GetPropertyValue(string propertyName, ref bool found)
		{
			// Names known to the base class are answered there and never reach the switch.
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
			// An unknown name gives found as false with a null result, which differs from a
			// BlueprintValue that is found but null.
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
						Dest = (AbstractImplementationDataTypeElementSubtypesEnum)value;
						return true;
					}
                case "BlueprintValue":
                    {
                        // Non-string values become null here, and success is still reported.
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
			// DEST is always written with hyphens for underscores, e.g.
			// CPP_IMPLEMENTATION_DATA_TYPE_ELEMENT becomes CPP-IMPLEMENTATION-DATA-TYPE-ELEMENT.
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

			// The reader is positioned on a single attribute, and its local name selects the
			// property to fill.
			switch (xmlReader.LocalName)
			{
				case "DEST":
					{
						AbstractImplementationDataTypeElementSubtypesEnum destResult;

						// Hyphens are turned back into underscores to mirror the writer; a failed
						// parse leaves Dest unchanged.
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

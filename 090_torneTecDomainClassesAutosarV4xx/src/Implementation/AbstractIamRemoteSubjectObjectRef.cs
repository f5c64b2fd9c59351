/*
 * Holds a typed reference from a model element to an IAM remote subject target, and records which
 * concrete subtype that target is in Dest. The target object itself is kept by the base reference.
 * Setting Target stores the object through TargetAsReferrable and then derives Dest from the
 * interfaces it implements. Reading Target checks Dest before returning the stored object. The
 * name-keyed property accessors and the XML attribute reader and writer handle Dest and
 * BlueprintValue only after the base class has had its turn, so base properties and attributes
 * take precedence.
 */
using System;
using System.Xml;
using torneTec.DomainClasses.Autosar.Foundation;
using torneTec.DomainClasses.Autosar.Foundation.Implementation;

namespace torneTec.DomainClasses.Autosar.V4xx.Implementation
{
	/// <summary>
	/// Object reference class. Valid target types are:
	/// 	IpIamRemoteSubject
	/// 	IpSecIamRemoteSubject
	/// 	TlsIamRemoteSubject
	/// </summary>
	public class AbstractIamRemoteSubjectObjectRef : AutosarObjectRef, IAbstractIamRemoteSubjectObjectRef
	{
		/// <summary>
		/// Subtype tag of the target, set either by the Target setter or from the DEST attribute;
		/// nothing checks it against the stored object, so setting Dest directly can make the two
		/// disagree.
		/// </summary>
		private AbstractIamRemoteSubjectSubtypesEnum _dest;

		public AbstractIamRemoteSubjectObjectRef()
		{
		}

		public AbstractIamRemoteSubjectObjectRef(IAutosarObjectBase parent)
			:
			base(parent)
		{
		}

		#region IAbstractIamRemoteSubjectObjectRef Members

		public AbstractIamRemoteSubjectSubtypesEnum Dest
		{
			get { return _dest; }
			set { _dest = value; }
		}

        private string _blueprintValue;

        /// <summary>
        /// Optional text that is written as the BLUEPRINT-VALUE attribute only when it is not null.
        /// </summary>
        public string BlueprintValue
        {
            get { return _blueprintValue; }
            set { _blueprintValue = value; }
        }

        public IAbstractIamRemoteSubject Target
		{
			get
			{
				// Every listed subtype returns the same cast of the stored target, so Dest only
				// decides between that cast and null; a Dest value outside these cases yields null
				// even when a target is stored.
				switch (Dest)
				{
					case AbstractIamRemoteSubjectSubtypesEnum.IP_IAM_REMOTE_SUBJECT:
						{
							return TargetAsReferrable as IAbstractIamRemoteSubject;
						}
					case AbstractIamRemoteSubjectSubtypesEnum.IP_SEC_IAM_REMOTE_SUBJECT:
						{
							return TargetAsReferrable as IAbstractIamRemoteSubject;
						}
					case AbstractIamRemoteSubjectSubtypesEnum.TLS_IAM_REMOTE_SUBJECT:
						{
							return TargetAsReferrable as IAbstractIamRemoteSubject;
						}
					case AbstractIamRemoteSubjectSubtypesEnum.ABSTRACT_IAM_REMOTE_SUBJECT:
						{
							return TargetAsReferrable as IAbstractIamRemoteSubject;
						}
				}
				return null;
			}

			set
			{
				// The object is stored before it is classified, so a null value still reaches
				// TargetAsReferrable while Dest keeps its previous tag.
				TargetAsReferrable = value;

				// Interfaces are tested in this order and the first match sets Dest; for example,
				// an object that implements IIpSecIamRemoteSubject but not IIpIamRemoteSubject
				// gets IP_SEC_IAM_REMOTE_SUBJECT.
				IIpIamRemoteSubject ipIamRemoteSubject = value as IIpIamRemoteSubject;

				if (ipIamRemoteSubject != null)
				{
					Dest = AbstractIamRemoteSubjectSubtypesEnum.IP_IAM_REMOTE_SUBJECT;
					return;
				}

				IIpSecIamRemoteSubject ipSecIamRemoteSubject = value as IIpSecIamRemoteSubject;

				if (ipSecIamRemoteSubject != null)
				{
					Dest = AbstractIamRemoteSubjectSubtypesEnum.IP_SEC_IAM_REMOTE_SUBJECT;
					return;
				}

				ITlsIamRemoteSubject tlsIamRemoteSubject = value as ITlsIamRemoteSubject;

				if (tlsIamRemoteSubject != null)
				{
					Dest = AbstractIamRemoteSubjectSubtypesEnum.TLS_IAM_REMOTE_SUBJECT;
					return;
				}

				// Any other non-null subject falls back to the abstract tag.
				if (value != null)
				{
					Dest = AbstractIamRemoteSubjectSubtypesEnum.ABSTRACT_IAM_REMOTE_SUBJECT;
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
		/// Typed view that returns null when there is no target or the target is another subtype;
		/// its setter goes through Target, so Dest is updated as well.
		/// </summary>
		public IIpIamRemoteSubject TargetAsIpIamRemoteSubject
		{
			get { return Target as IIpIamRemoteSubject; }
			set { Target = value; }
		}


		public IIpSecIamRemoteSubject TargetAsIpSecIamRemoteSubject
		{
			get { return Target as IIpSecIamRemoteSubject; }
			set { Target = value; }
		}


		public ITlsIamRemoteSubject TargetAsTlsIamRemoteSubject
		{
			get { return Target as ITlsIamRemoteSubject; }
			set { Target = value; }
		}


		#endregion

		public override void AcceptVisitor(IVisitor visitor, string role = null)
		{
			// Deleted references are not handed to the visitor, so traversals skip them.
			if (IsDeleted)
			{
				return;
			}
			visitor.Visit(this, role);
		}

		#region IAutosarObjectBase Members

		private static ITypeDescriptor _typeDescriptor;

		/// <summary>
		/// Built on first access and kept in the static field for later calls; its property list
		/// names Dest and BlueprintValue, the same names handled by GetPropertyValue and
		/// SetPropertyValue.
		/// </summary>
		public static ITypeDescriptor TypeDescriptor =>
			_typeDescriptor ?? (_typeDescriptor = new TypeDescriptor(typeof(AbstractIamRemoteSubjectObjectRef))
			{
				XsdName = "AbstractIamRemoteSubjectObjectRef",
				QualifiedName = "AbstractIamRemoteSubjectObjectRef",
				Description = "Object reference class. Valid target types are:     IpIamRemoteSubject     IpSecIamRemoteSubject     TlsIamRemoteSubject",
				BaseTypeDescriptor = AutosarObjectRef.TypeDescriptor,
				LifeCycleStatus = "valid",
				RealizedInterfaceDescriptors =
				{
					IAbstractIamRemoteSubjectObjectRefHelper.TypeDescriptor,
					IAutosarObjectRefHelper.TypeDescriptor,
					IRefHelper.TypeDescriptor,
					IAutosarObjectHelper.TypeDescriptor
                },
				PropertyDescriptors =
				{
					IAbstractIamRemoteSubjectObjectRefHelper.TypeDescriptor.PropertyDescriptors["Dest"],
					IRefHelper.TypeDescriptor.PropertyDescriptors["BlueprintValue"]
				}
			});

		public override ITypeDescriptor GetTypeDescriptor()
		{
			return TypeDescriptor;
		}


		public override object GetPropertyValue(string propertyName, ref bool found)
		{
			// The base class is asked first, so a name it knows never reaches the switch below.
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
			// Unknown names report found as false with a null result, which callers must tell
			// apart from a BlueprintValue that is found but null.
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
						// Unboxing a null value here throws NullReferenceException, and a boxed
						// value of an unrelated type throws InvalidCastException.
						Dest = (AbstractIamRemoteSubjectSubtypesEnum)value;
						return true;
					}
                case "BlueprintValue":
                    {
                        // A value that is not a string is stored as null, and the call still
                        // reports success.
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
			// DEST is always written, with underscores turned into hyphens; for example,
			// IP_SEC_IAM_REMOTE_SUBJECT becomes IP-SEC-IAM-REMOTE-SUBJECT.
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

			// The reader sits on one attribute; its local name picks the property, and names not
			// listed here are left to the base call above.
			switch (xmlReader.LocalName)
			{
				case "DEST":
					{
						AbstractIamRemoteSubjectSubtypesEnum destResult;

						// Hyphens are turned back into underscores to reverse the writer's
						// mapping; if parsing fails, Dest keeps its current value.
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

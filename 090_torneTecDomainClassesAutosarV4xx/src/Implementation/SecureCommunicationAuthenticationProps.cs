/*
 * Models an identifiable element that holds two strings, an authentication algorithm and a
 * transmitted authentication length, and wires it into the framework's generic machinery. Access
 * by property name goes through GetPropertyValue and SetPropertyValue, which ask the base class
 * first and only then match the two local names. Writing emits the base elements, then
 * AUTH-ALGORITHM, then AUTH-INFO-TX-LENGTH, and reading checks each element once in that same
 * order. The static TypeDescriptor is built on first access and then reused.
 */
using System;
using System.Xml;
using torneTec.DomainClasses.Autosar.Foundation;
using torneTec.DomainClasses.Autosar.Foundation.Implementation;

namespace torneTec.DomainClasses.Autosar.V4xx.Implementation
{
	public class SecureCommunicationAuthenticationProps: AutosarIdentifiableObject, ISecureCommunicationAuthenticationProps
	{
		#region construction 
		public SecureCommunicationAuthenticationProps() { }
		public SecureCommunicationAuthenticationProps(IAutosarObjectBase parent) : base(parent) { }
		public SecureCommunicationAuthenticationProps(String shortName) : base(shortName) { }
		#endregion
 
		#region members 
		/// <summary>
		/// Both fields stay null until set, and a null field means its XML element is left out when
		/// writing.
		/// </summary>
		private string _authAlgorithm;
		private string _authInfoTxLength;
		#endregion
 
		#region properties 
		public string AuthAlgorithm
		{
			get
			{
				return _authAlgorithm;
			}

			set
			{
				_authAlgorithm = value;
			}
		}

		public string AuthInfoTxLength
		{
			get
			{
				return _authInfoTxLength;
			}

			set
			{
				// A value that fails the positive-integer check is reported to the validator but
				// is still stored on the next line, so an invalid text is kept and later written
				// back unchanged.
				if(DomainClassHelpers.CheckPositiveIntegerFacets(value) == false) 
				{
					FoundationMain.Validator.SubmitMessage(this, FoundationMain.ValidatorFactory.CreatePatternConstraintFailedEventArgs(ElementPath, "AuthInfoTxLength", value, null));
				}
				_authInfoTxLength = value;
			}
		}


		/// <summary>
		/// Searches Desc, AdminData, Introduction and then Annotations for the short name and
		/// returns the first non-null hit. Annotations is used without a null check.
		/// </summary>
		public override IAutosarReferrableObject this[string shortName]
		{
			get
			{
				IAutosarReferrableObject result;
				if (Desc != null)
				{
					result = Desc[shortName];
					if(result != null)
						return result;
				}

				if (AdminData != null)
				{
					result = AdminData[shortName];
					if(result != null)
						return result;
				}

				if (Introduction != null)
				{
					result = Introduction[shortName];
					if(result != null)
						return result;
				}

				result = Annotations[shortName];
				if(result != null)
					return result;

				return null;
			}
		}

		#endregion
 
		#region Visitor 
		public override void AcceptVisitor(IVisitor visitor, string role = null)
		{
			// A deleted element is skipped together with its whole subtree.
			if (this.IsDeleted) return;
			visitor.Visit(this, role);
			// The level is raised before children are checked against MaxLevel and lowered at the
			// end for the caller's siblings. For example, with CurrentLevel 0 and MaxLevel 0 on
			// entry, this element is visited, the level becomes 1, and no child is visited.
			visitor.CurrentLevel++;
			if (visitor.CurrentLevel <= visitor.MaxLevel && this.ShortNameFragments.Count > 0)
				this.ShortNameFragments.AcceptVisitor(visitor, "ShortNameFragments");
			if (visitor.CurrentLevel <= visitor.MaxLevel && this.LongName != null)
				this.LongName.AcceptVisitor(visitor, "LongName");
			if (visitor.CurrentLevel <= visitor.MaxLevel && this.Desc != null)
				this.Desc.AcceptVisitor(visitor, "Desc");
			if (visitor.CurrentLevel <= visitor.MaxLevel && this.AdminData != null)
				this.AdminData.AcceptVisitor(visitor, "AdminData");
			if (visitor.CurrentLevel <= visitor.MaxLevel && this.Introduction != null)
				this.Introduction.AcceptVisitor(visitor, "Introduction");
			if (visitor.CurrentLevel <= visitor.MaxLevel && this.Annotations.Count > 0)
				this.Annotations.AcceptVisitor(visitor, "Annotations");
			visitor.CurrentLevel--;
		}
		#endregion
 
		#region TypeDescriptor 
		private static ITypeDescriptor _typeDescriptor;
		public static ITypeDescriptor TypeDescriptor
		{
			get 
			{
				// Built only while the field is still null, so later calls return the same
				// descriptor instance.
				if(_typeDescriptor == null)
				{
					_typeDescriptor = new TypeDescriptor(typeof(SecureCommunicationAuthenticationProps));
					_typeDescriptor.XsdName = "SECURE-COMMUNICATION-AUTHENTICATION-PROPS";
					_typeDescriptor.QualifiedName = "SecureCommunicationAuthenticationProps";
					_typeDescriptor.Description = "Authentication properties used to configure SecuredIPdus.";
					_typeDescriptor.BaseTypeDescriptor = AutosarIdentifiableObject.TypeDescriptor;
					_typeDescriptor.LifeCycleStatus = "valid";

					// Interface list
					_typeDescriptor.RealizedInterfaceDescriptors.Add(ISecureCommunicationAuthenticationPropsHelper.TypeDescriptor);
					_typeDescriptor.RealizedInterfaceDescriptors.Add(IIdentifiableHelper.TypeDescriptor);
					_typeDescriptor.RealizedInterfaceDescriptors.Add(IMultilanguageReferrableHelper.TypeDescriptor);
					_typeDescriptor.RealizedInterfaceDescriptors.Add(IReferrableHelper.TypeDescriptor);
					_typeDescriptor.RealizedInterfaceDescriptors.Add(IAutosarReferrableObjectHelper.TypeDescriptor);
					_typeDescriptor.RealizedInterfaceDescriptors.Add(torneTec.DomainClasses.Autosar.Foundation.Implementation.IAutosarObjectHelper.TypeDescriptor);

					// Property list
					_typeDescriptor.PropertyDescriptors.Add(ISecureCommunicationAuthenticationPropsHelper.TypeDescriptor.PropertyDescriptors["AuthAlgorithm"]);
					_typeDescriptor.PropertyDescriptors.Add(ISecureCommunicationAuthenticationPropsHelper.TypeDescriptor.PropertyDescriptors["AuthInfoTxLength"]);

				}
				return _typeDescriptor;
			} 
		}
		public override ITypeDescriptor GetTypeDescriptor()
		{
			return SecureCommunicationAuthenticationProps.TypeDescriptor;
		}
		#endregion
 
		#region method's overrides 
		public override object GetPropertyValue(string propertyName, ref bool found)
		{
			// The base class is consulted first, so a name it knows shadows the local ones. found
			// ends up false only when no level matches.
			object result = base.GetPropertyValue(propertyName, ref found);
			if(found)
				return result;

			if(propertyName == "AuthAlgorithm")
			{
				found = true;
				return AuthAlgorithm;
			}

			if(propertyName == "AuthInfoTxLength")
			{
				found = true;
				return AuthInfoTxLength;
			}

			found = false;
			return null;
		}

		/// <summary>
		/// Returns true when either the base class or this class handled the name, so callers can
		/// tell unknown names apart.
		/// </summary>
		public override bool SetPropertyValue(string propertyName, object value)
		{
			if(base.SetPropertyValue(propertyName, value))
				return true;

			if(propertyName == "AuthAlgorithm")
			{
				// The as cast turns a non-string value into null instead of throwing, which clears
				// the property.
				AuthAlgorithm = value as string;
				return true;
			}

			if(propertyName == "AuthInfoTxLength")
			{
				AuthInfoTxLength = value as string;
				return true;
			}

			return false;
		}

		/// <summary>
		/// A null argument deletes every child. A non-null object is deleted from the member that holds it.
		/// </summary>
		public override void DeleteChild(IAutosarObjectBase objectToBeDeleted)
		{
			// The target's own children are cleared and it is flagged deleted before any lookup,
			// so visitors skip it from then on.
			if(objectToBeDeleted != null)
			{
				objectToBeDeleted.DeleteChild(null);
				objectToBeDeleted.IsDeleted = true;
			}

			// With a null argument, every branch runs and clears each member in turn. With an
			// object, the first member that holds it is cleared and the method returns.
			if(objectToBeDeleted == null || this.ShortNameFragments.Contains(objectToBeDeleted as IShortNameFragment))
			{
				ShortNameFragments.DeleteChild(objectToBeDeleted);
				if(objectToBeDeleted != null) return ;
			}

			if(objectToBeDeleted == null || this.LongName == objectToBeDeleted)
			{
				LongName = null;
				if(objectToBeDeleted != null) return ;
			}

			if(objectToBeDeleted == null || this.Desc == objectToBeDeleted)
			{
				Desc = null;
				if(objectToBeDeleted != null) return ;
			}

			if(objectToBeDeleted == null || this.AdminData == objectToBeDeleted)
			{
				AdminData = null;
				if(objectToBeDeleted != null) return ;
			}

			if(objectToBeDeleted == null || this.Introduction == objectToBeDeleted)
			{
				Introduction = null;
				if(objectToBeDeleted != null) return ;
			}

			if(objectToBeDeleted == null || this.Annotations.Contains(objectToBeDeleted as IAnnotation))
			{
				Annotations.DeleteChild(objectToBeDeleted);
				return ;
			}
			// Reached only for a non-null object that no member holds. By this point that object
			// has already been emptied and flagged deleted.
			throw new ArgumentOutOfRangeException("The object to be deleted is not a child of the given parent.");
		}

		public override void WriteElementsAsXml(XmlWriter xmlWriter)
		{
			base.WriteElementsAsXml(xmlWriter);

			// The backing fields are tested, so an unset property writes nothing, while an empty
			// string still writes an empty element.
			if(_authAlgorithm != null)
			{
				xmlWriter.WriteStartElement ("AUTH-ALGORITHM", XmlFormatHelpers.ArNamespaceUrl);
				xmlWriter.WriteString(AuthAlgorithm);
				xmlWriter.WriteEndElement();
			}

			if(_authInfoTxLength != null)
			{
				xmlWriter.WriteStartElement ("AUTH-INFO-TX-LENGTH", XmlFormatHelpers.ArNamespaceUrl);
				xmlWriter.WriteString(AuthInfoTxLength);
				xmlWriter.WriteEndElement();
			}

		}

		public override void ReadElementsFromXml(XmlReader xmlReader)
		{
			base.ReadElementsFromXml(xmlReader);
			// Both elements are optional. Each check leaves the reader on the following node,
			// which is why the second check must come after the first.
			if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "AUTH-ALGORITHM")
			{
				// A self-closing element leaves the property unchanged, and only the trailing Read
				// is needed to step past it.
				if (!xmlReader.IsEmptyElement)
				{
					// Moves onto the text node for CheckTextNode. ReadContentAsString then stops
					// on the end tag, which the Read after the block consumes.
					xmlReader.Read();
					XmlFormatUtilities.CheckTextNode(xmlReader, this,"AUTH-ALGORITHM");
					AuthAlgorithm = xmlReader.ReadContentAsString();
				}
				xmlReader.Read();
			}

			if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "AUTH-INFO-TX-LENGTH")
			{
				if (!xmlReader.IsEmptyElement)
				{
					xmlReader.Read();
					XmlFormatUtilities.CheckTextNode(xmlReader, this,"AUTH-INFO-TX-LENGTH");
					// Assigning through the property runs the positive-integer check, so invalid
					// file content is reported while loading.
					AuthInfoTxLength = xmlReader.ReadContentAsString();
				}
				xmlReader.Read();
			}

		}
		#endregion
 
	}
}

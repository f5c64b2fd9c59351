using System;
using System.Linq;
using System.Xml;
using torneTec.DomainClasses.Autosar.Foundation;
using torneTec.DomainClasses.Autosar.Foundation.Implementation;

namespace torneTec.DomainClasses.Autosar.V4xx.Implementation
{
	/// <summary>
	/// Description of an EcucDestinationUriDef that is used as target of EcucUriReferenceDefs.
	/// </summary>
	public class EcucDestinationUriDef : AutosarIdentifiableObject, IEcucDestinationUriDef
	{

		#region Constructors

		/// <summary>
		/// Initializes a new instance of the EcucDestinationUriDef class.
		/// </summary>
		public EcucDestinationUriDef()
		{
		}

		/// <summary>
		/// Initializes a new instance of the EcucDestinationUriDef class.
		/// </summary>
		/// <param name="parent">Parent object (or null).</param>
		public EcucDestinationUriDef(IAutosarObjectBase parent) : 
				base(parent)
		{
		}

		/// <summary>
		/// Initializes a new instance of the EcucDestinationUriDef class.
		/// </summary>
		/// <param name="shortName">Short name of this object.</param>
		public EcucDestinationUriDef(String shortName) : 
				base(shortName)
		{
		}

		#endregion

		#region Properties

		/// <summary>
		/// Gets or sets the DestinationUriPolicy property.
		/// </summary>
		public IEcucDestinationUriPolicy DestinationUriPolicy
		{
			get { return _destinationUriPolicy; }
			// Setting a value re-parents it to this object, while setting null only clears the
			// field and leaves the old policy's parent link as it was.
			set { _destinationUriPolicy = value; if (value != null) value.ParentElement = this; }
		}

		/// <summary>
		/// Gets an element by its short name.
		/// </summary>
		/// <value>The element or null if there is no element with the specified short name.</value>
		public override IAutosarReferrableObject this[string shortName]
		{
			get 
			{
				IAutosarReferrableObject child;
				// The search order is Desc, AdminData, Introduction, Annotations, then the policy,
				// and the first match wins. ShortNameFragments and LongName are never searched.
				if (this.Desc != null)
				{
					child = this.Desc[shortName];
					if (child != null) return child;
				}
				if (this.AdminData != null)
				{
					child = this.AdminData[shortName];
					if (child != null) return child;
				}
				if (this.Introduction != null)
				{
					child = this.Introduction[shortName];
					if (child != null) return child;
				}
				// Annotations needs no null check because, unlike the optional children, it is
				// used as an always-present collection here.
				child = this.Annotations[shortName];
				if (child != null) return child;
				if (this.DestinationUriPolicy != null)
				{
					child = this.DestinationUriPolicy[shortName];
					if (child != null) return child;
				}
				return null;
			}
		}

		#endregion

		#region Methods

		/// <summary>
		/// Creates a new DestinationUriPolicy object.
		/// </summary>
		public IEcucDestinationUriPolicy CreateDestinationUriPolicy()
		{
			this.DestinationUriPolicy = V4xxMain.Factory.CreateEcucDestinationUriPolicy();
			return this.DestinationUriPolicy;
		}

		/// <summary>
		/// Accepts an IVisitor implementation.
		/// </summary>
		/// <param name="visitor">IVisitor implementation (not null). </param>
		/// <param name="role">The role that this element plays (or null). </param>
		public override void AcceptVisitor(IVisitor visitor, string role = null)
		{
			if (IsDeleted)
			{
				return;
			}

			visitor.Visit(this, role);

			visitor.CurrentLevel++;
			// Children are visited in schema order at one level deeper, and each one is skipped
			// once CurrentLevel exceeds MaxLevel.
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
			if (visitor.CurrentLevel <= visitor.MaxLevel && this.DestinationUriPolicy != null)
				this.DestinationUriPolicy.AcceptVisitor(visitor, "DestinationUriPolicy");
			// The decrement restores the level for the caller's siblings, so it must stay paired
			// with the increment above.
			visitor.CurrentLevel--;
		}

		#endregion

		#region TypeDescriptor

		private static ITypeDescriptor _typeDescriptor;
		/// <summary>
		/// Gets the descriptor for this type.
		/// </summary>
		public static ITypeDescriptor TypeDescriptor
		{
			get
			{
				// The descriptor is built once and cached; the null check is not synchronized.
				if (_typeDescriptor == null)
				{
					_typeDescriptor = new TypeDescriptor(typeof(EcucDestinationUriDef));
					_typeDescriptor.XsdName = "ECUC-DESTINATION-URI-DEF";
					_typeDescriptor.QualifiedName = "EcucDestinationUriDef";
					_typeDescriptor.Description = "Description of an EcucDestinationUriDef that is used as target of EcucUriReferenceDefs.";
					_typeDescriptor.BaseTypeDescriptor = AutosarIdentifiableObject.TypeDescriptor;
					_typeDescriptor.LifeCycleStatus = "valid";

					_typeDescriptor.RealizedInterfaceDescriptors.Add(IEcucDestinationUriDefHelper.TypeDescriptor);
					_typeDescriptor.RealizedInterfaceDescriptors.Add(IIdentifiableHelper.TypeDescriptor);
					_typeDescriptor.RealizedInterfaceDescriptors.Add(IMultilanguageReferrableHelper.TypeDescriptor);
					_typeDescriptor.RealizedInterfaceDescriptors.Add(IReferrableHelper.TypeDescriptor);
					_typeDescriptor.RealizedInterfaceDescriptors.Add(IAutosarReferrableObjectHelper.TypeDescriptor);
					_typeDescriptor.RealizedInterfaceDescriptors.Add(IAutosarObjectHelper.TypeDescriptor);

					_typeDescriptor.PropertyDescriptors.Add(IEcucDestinationUriDefHelper.TypeDescriptor.PropertyDescriptors["DestinationUriPolicy"]);

				}
				return _typeDescriptor;
			}
		}

		#endregion

		#region GetTypeDescriptor

		/// <summary>
		/// Gets the TypeDescriptor object for this type.
		/// </summary>
		public override ITypeDescriptor GetTypeDescriptor()
		{
			return TypeDescriptor;
		}

		#endregion

		#region GetPropertyValue

		/// <summary>
		/// Gets the value of a property specified by name.
		/// </summary>
		/// <param name="propertyName">Name of the property.</param>
		/// <param name="found">If the property exists this is set to true, otherwise
		/// it is set to false.</param>
		public override object GetPropertyValue(String propertyName, ref bool found)
		{
			// The base properties are resolved first, so only DestinationUriPolicy is handled
			// here.
			object val = base.GetPropertyValue(propertyName, ref found);
			if (found)
			{
				return val;
			}

			if (propertyName == "DestinationUriPolicy" )
			{
				found = true;
				return this.DestinationUriPolicy;
			}
			found = false;
			return null;
		}

		#endregion

		#region SetPropertyValue

		/// <summary>
		/// Sets the value of a property.
		/// </summary>
		/// <param name="propertyName">Name of the property to set.</param>
		/// <param name="value">New property value.</param>
		public override bool SetPropertyValue(String propertyName, object value)
		{
			if (base.SetPropertyValue(propertyName, value)) return true;
			if (propertyName == "DestinationUriPolicy")
			{
				// A value of the wrong type becomes null through "as", which clears the policy,
				// and true is still returned.
				this.DestinationUriPolicy = value as IEcucDestinationUriPolicy;
				return true;
			}
			return false;
		}

		#endregion

		#region DeleteChild

		public override void DeleteChild(IAutosarObjectBase objectToBeDeleted)
		{
			// The child is emptied and marked deleted before it is unlinked from this object.
			if (objectToBeDeleted != null)
			{
				objectToBeDeleted.DeleteChild(null);
				objectToBeDeleted.IsDeleted = true;
			}

			// A null argument deletes every child: each branch below runs for it, and only the last one returns.
			if (objectToBeDeleted == null || this.ShortNameFragments.Contains(objectToBeDeleted as IShortNameFragment))
			{
				this.ShortNameFragments.DeleteChild(objectToBeDeleted);
				if (objectToBeDeleted != null) return;
			}

			if (objectToBeDeleted == null || this.LongName == objectToBeDeleted)
			{
				this.LongName = null;
				if (objectToBeDeleted != null) return;
			}

			if (objectToBeDeleted == null || this.Desc == objectToBeDeleted)
			{
				this.Desc = null;
				if (objectToBeDeleted != null) return;
			}

			if (objectToBeDeleted == null || this.AdminData == objectToBeDeleted)
			{
				this.AdminData = null;
				if (objectToBeDeleted != null) return;
			}

			if (objectToBeDeleted == null || this.Introduction == objectToBeDeleted)
			{
				this.Introduction = null;
				if (objectToBeDeleted != null) return;
			}

			if (objectToBeDeleted == null || this.Annotations.Contains(objectToBeDeleted as IAnnotation))
			{
				this.Annotations.DeleteChild(objectToBeDeleted);
				if (objectToBeDeleted != null) return;
			}

			if (objectToBeDeleted == null || this.DestinationUriPolicy == objectToBeDeleted)
			{
				this.DestinationUriPolicy = null;
				return;
			}

			// Reached only for a non-null object that is not a child here; it has already been
			// marked deleted.
			throw new ArgumentOutOfRangeException("The object to be deleted is not a child of the given parent.");
		}

		#endregion

		#region WriteXml

		/// <summary>
		/// Writes XML representations of sub elements (elements, element collections or references).
		/// </summary>
		/// <param name="xmlWriter">XML writer.</param>
		public override void WriteElementsAsXml(XmlWriter xmlWriter)
		{
			base.WriteElementsAsXml(xmlWriter);
			if (this.DestinationUriPolicy != null)
			{
				xmlWriter.WriteStartElement("DESTINATION-URI-POLICY", XmlFormatHelpers.ArNamespaceUrl);
				this.DestinationUriPolicy.WriteAsXml(xmlWriter);
				xmlWriter.WriteEndElement();
			}
		}

		#endregion

		#region ReadXml

		/// <summary>
		/// Reads XML representations of sub elements (elements, element collections or references).
		/// </summary>
		/// <param name="xmlReader">XML reader.</param>
		public override void ReadElementsFromXml(XmlReader xmlReader)
		{
			base.ReadElementsFromXml(xmlReader);
			// The policy is optional and is read only when the base reader has left the reader
			// positioned on it.
			if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "DESTINATION-URI-POLICY")
			{
				this.DestinationUriPolicy = CreateDestinationUriPolicy();
				this.DestinationUriPolicy.ReadFromXml(xmlReader);
				xmlReader.Read();
			}
		}

		#endregion

		#region Members

		private IEcucDestinationUriPolicy _destinationUriPolicy;

		#endregion

	} // class EcucDestinationUriDef
}

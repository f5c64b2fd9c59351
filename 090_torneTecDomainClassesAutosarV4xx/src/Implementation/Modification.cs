using System;
using System.Xml;
using torneTec.DomainClasses.Autosar.Foundation.Implementation;
using torneTec.DomainClasses.Autosar.Foundation;

namespace torneTec.DomainClasses.Autosar.V4xx.Implementation
{
	/// <summary>
	/// Class representing the AUTOSAR meta-class Modification.
	/// </summary>
	public class Modification: AutosarObject, IModification
	{
		#region Fields

		private IMultiLanguageOverviewParagraph _change;
		private IMultiLanguageOverviewParagraph _reason;
		private static ITypeDescriptor _typeDescriptor;

		#endregion

		#region Constructors

		/// <summary>
		/// Creates a new instance of the <see cref="Modification"/> class.
		/// </summary>
		public Modification()
		{
		}

		/// <summary>
		/// Creates a new instance of the <see cref="Modification"/> class with
		/// the given <paramref name="parent"/>.
		/// </summary>
		public Modification(IAutosarObjectBase parent)
			: base(parent)
		{
		}

		#endregion

		#region IModification Members

		/// <summary>
		/// <see cref="MultiLanguageOverviewParagraph"/> for the Change.
		/// </summary>
		public IMultiLanguageOverviewParagraph Change
		{
			get 
			{
				return this._change;
			}
			// Assigning a value makes this object its parent. A null value just clears the slot.
			set 
			{
				this._change = value;
				if (value != null) value.ParentElement = this;
			}
		}

		/// <summary>
		/// <see cref="MultiLanguageOverviewParagraph"/> for the Reason.
		/// </summary>
		public IMultiLanguageOverviewParagraph Reason
		{
			get 
			{
				return this._reason;
			}
			set 
			{
				this._reason = value;
				if (value != null) value.ParentElement = this;
			}
		}

		#endregion

		#region IAutosarObject Members

		/// <summary>
		/// Gets the property with the defined short name.
		/// </summary>
		/// <param name="shortName"></param>
		/// <returns></returns>
		public override IAutosarReferrableObject this[String shortName]
		{
			get
			{
				// Change is searched before Reason, and the first non-null match is returned.
				IAutosarReferrableObject tmp;
				if(this.Change != null)
				{
					tmp = this.Change[shortName];
					if(tmp != null)
					{
						return tmp;
					}
				}
				if(this.Reason != null)
				{
					tmp = this.Reason[shortName];
					if(tmp != null)
					{
						return tmp;
					}
				}
				return null;
			}
		}

		/// <summary>
		/// Creates a new <i>Change</i> and sets it as the current child.
		/// </summary>
		/// <returns>The created object.</returns>
		public IMultiLanguageOverviewParagraph CreateChange()
		{
			// This replaces any existing Change with a fresh paragraph whose parent is this
			// object.
			Change = V4xxMain.Factory.CreateMultiLanguageOverviewParagraph(); return Change;
		}

		/// <summary>
		/// Creates a new <i>Reason</i> and sets it as the current child.
		/// </summary>
		/// <returns>The created object.</returns>
		public IMultiLanguageOverviewParagraph CreateReason()
		{
			// This replaces any existing Reason with a fresh paragraph whose parent is this
			// object.
			Reason = V4xxMain.Factory.CreateMultiLanguageOverviewParagraph(); return Reason;
		}

		#endregion

		#region IAutosarObjectBase Members

		/// <summary>
		/// Called by a visitor.
		/// </summary>
		/// <param name="visitor">A visitor. If <i>visitor</i> is <see langword="null"/>, an <see cref="ArgumentNullException"/> is thrown.</param>
		/// <param name="role">Indicates the role which is played in the context of another. Can be <see langword="null"/>.</param>
		public override void AcceptVisitor(IVisitor visitor, String role = null)
		{
            if (base.IsDeleted)
            {
                return;
            }
			// A deleted Modification is not visited. MaxLevel limits how deep children go, as in
			// the other visitable types.
			visitor.Visit(this, role);
			visitor.CurrentLevel++;
			if(visitor.CurrentLevel <= visitor.MaxLevel)
			{
				if(this.Change != null)
				{
					this.Change.AcceptVisitor(visitor, "Change");
				}
			}
			if(visitor.CurrentLevel <= visitor.MaxLevel)
			{
				if(this.Reason != null)
				{
					this.Reason.AcceptVisitor(visitor, "Reason");
				}
			}
			// Restores the depth raised before the children were visited; it must stay paired with
			// that increment.
			visitor.CurrentLevel--;
		}
		#endregion

		#region  ISerializeBase<IModification> Members

		/// <summary>
		/// Gets the <see cref="ITypeDescriptor"/> of this class.
		/// </summary>
		public static ITypeDescriptor TypeDescriptor
		{
			get
			{
				if(_typeDescriptor == null)
				{
					_typeDescriptor = new TypeDescriptor(typeof (Modification));
					_typeDescriptor.XsdName = @"MODIFICATION";
					_typeDescriptor.QualifiedName = @"Modification";
					_typeDescriptor.Description = @"This meta-class represents the ability to record what has changed in a document in comparison to its predecessor.";
					_typeDescriptor.BaseTypeDescriptor = AutosarObject.TypeDescriptor;
					_typeDescriptor.LifeCycleStatus = @"valid";

					// Add interfaces
					_typeDescriptor.RealizedInterfaceDescriptors.Add(IModificationHelper.TypeDescriptor);
					_typeDescriptor.RealizedInterfaceDescriptors.Add(IAutosarObjectHelper.TypeDescriptor);

					// Add properties
					_typeDescriptor.PropertyDescriptors.Add(IModificationHelper.TypeDescriptor.PropertyDescriptors["Change"]);
					_typeDescriptor.PropertyDescriptors.Add(IModificationHelper.TypeDescriptor.PropertyDescriptors["Reason"]);
				}
				return _typeDescriptor;
			}
		}

		/// <summary>
		/// Gets the <see cref="ITypeDescriptor"/> of the implementing class <see cref="IAutosarObject"/>.
		/// </summary>
		/// <returns>A <see cref="ITypeDescriptor"/>.</returns>
		public override ITypeDescriptor GetTypeDescriptor()
		{
			return TypeDescriptor;
		}

		#endregion

		#region Autosar Member Operations

		/// <summary>
		/// Gets the value of a property.
		/// </summary>
		/// <param name="propertyName">Name of the property, defined in the associated <see cref="PropertyDescriptor"/>. Must not be <see langword="null"/>.</param>
		/// <param name="found">Indicates, if the property was found. If <i>found</i> is set to <see langword="false"/> a default value is returned.</param>
		/// <returns>A value.</returns>
		public override Object GetPropertyValue(String propertyName, ref Boolean found)
		{
			Object tmp = base.GetPropertyValue (propertyName, ref found);
			if(found)
			{
				return tmp;
			}

			switch(propertyName)
			{
				case @"Change":
					found = true;
					return this.Change;
				case @"Reason":
					found = true;
					return this.Reason;
			}
			found = false;
			return null;
		}

		/// <summary>
		/// Sets the value of a property.
		/// </summary>
		/// <param name="propertyName">Name of the property, defined in the associated <see cref="PropertyDescriptor"/>. Must not be <see langword="null"/>.</param>
		/// <param name="value">The value, that should be set.</param>
        /// <returns>True if the property was set, false otherwise.</returns>
        public override Boolean SetPropertyValue(String propertyName, Object value)
		{
			if(base.SetPropertyValue(propertyName, value))
			{
				return true;
			}

			switch(propertyName)
			{
				case @"Change":
					// The `as` cast turns a value of the wrong type into null, which clears
					// Change, and the method still returns true.
					this.Change = value as IMultiLanguageOverviewParagraph;
					return true;
				case @"Reason":
					// Same rule as Change: a value of the wrong type clears Reason and still
					// returns true.
					this.Reason = value as IMultiLanguageOverviewParagraph;
					return true;
			}
			return false;
		}

		/// <summary>
		/// Deletes the specified child object.
		/// </summary>
		/// <param name="objectToBeDeleted">The object to be deleted. If <i>child</i> is not a direct child of the object, <see cref="ArgumentNullException"/> is thrown.</param>
		public override void DeleteChild(IAutosarObjectBase objectToBeDeleted)
		{
            // The child's descendants are deleted and the child is marked deleted before its slot
            // is cleared.
            if (objectToBeDeleted != null)
            {
                objectToBeDeleted.DeleteChild(null);
                objectToBeDeleted.IsDeleted = true;
            }
            if (objectToBeDeleted == null || this.Change == objectToBeDeleted)
            {
                this.Change = null;
                if (objectToBeDeleted != null) return;
            }
            if (objectToBeDeleted == null || this.Reason == objectToBeDeleted)
            {
                this.Reason = null;
                return;
            }
			throw new ArgumentOutOfRangeException(@"The object to be deleted is not a child of the given parent.");
		}

		/// <summary>
		/// Writes the sub-elements of the serialized object as XML.
		/// </summary>
		/// <param name="xmlWriter"><see cref="XmlWriter"/> used for serialization.</param>
		public override void WriteElementsAsXml(XmlWriter xmlWriter)
		{
			base.WriteElementsAsXml(xmlWriter);
			// CHANGE is written before REASON. The reader expects this same order.
			if(this.Change != null)
			{
				xmlWriter.WriteStartElement (@"CHANGE", XmlFormatHelpers.ArNamespaceUrl);
				this.Change.WriteAsXml(xmlWriter);
				xmlWriter.WriteEndElement();
			}
			if(this.Reason != null)
			{
				xmlWriter.WriteStartElement (@"REASON", XmlFormatHelpers.ArNamespaceUrl);
				this.Reason.WriteAsXml(xmlWriter);
				xmlWriter.WriteEndElement();
			}
		}

		/// <summary>
		/// Reads the sub-elements of the serialized object from XML.
		/// </summary>
		/// <param name="xmlReader"><see cref="XmlReader"/> used for deserialization.</param>
		public override void ReadElementsFromXml(XmlReader xmlReader)
		{
			base.ReadElementsFromXml(xmlReader);
			// Elements are matched in schema order, CHANGE before REASON. A REASON element placed
			// before CHANGE leaves the CHANGE element unread.
			if(xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == @"CHANGE")
			{
				this.Change = this.CreateChange();
				this.Change.ReadFromXml(xmlReader);
				// Moves the reader past the element, so the next check sees the following sibling.
				xmlReader.Read();
			}
			if(xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == @"REASON")
			{
				this.Reason = this.CreateReason();
				this.Reason.ReadFromXml(xmlReader);
				xmlReader.Read();
			}
		}

		#endregion
	}
}

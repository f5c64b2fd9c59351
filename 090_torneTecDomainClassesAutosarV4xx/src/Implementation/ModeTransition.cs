using System;
using System.Xml;
using torneTec.DomainClasses.Autosar.Foundation.Implementation;
using torneTec.DomainClasses.Autosar.Foundation;

namespace torneTec.DomainClasses.Autosar.V4xx.Implementation
{
	/// <summary>
	/// Class representing the AUTOSAR meta-class ModeTransition.
	/// </summary>
	public class ModeTransition: AutosarIdentifiableObject, IModeTransition
	{
		#region Fields

		/// <summary>
		/// Both mode references are created on first read and never set to null, so their getters
		/// never return null.
		/// </summary>
		private IModeDeclarationObjectRef _enteredModeRef;
		private IModeDeclarationObjectRef _exitedModeRef;
		private static ITypeDescriptor _typeDescriptor;

		#endregion

		#region Constructors

		/// <summary>
		/// Creates a new instance of the <see cref="ModeTransition"/> class.
		/// </summary>
		public ModeTransition()
		{
		}

		/// <summary>
		/// Creates a new instance of the <see cref="ModeTransition"/> class with
		/// the given <paramref name="parent"/>.
		/// </summary>
		public ModeTransition(IAutosarObjectBase parent)
			: base(parent)
		{
		}

		/// <summary>
		/// Creates a new instance of the <see cref="ModeTransition"/> class with
		/// the given <paramref name="shortName"/>.
		/// </summary>
		public ModeTransition(String shortName)
			: base(shortName)
		{
		}

		#endregion

		#region IModeTransition Members

		/// <summary>
		/// Property representing the association EnteredModeRef.
		/// </summary>
		public IModeDeclarationObjectRef EnteredModeRef
		{
			get
			{
				// Created on first access. The null checks on EnteredModeRef in the visitor and
				// the writer therefore always pass, and reading the property allocates the
				// reference.
				if(this._enteredModeRef == null)
				{
					this._enteredModeRef = new ModeDeclarationObjectRef(this);
				}
				return this._enteredModeRef;
			}
		}

		/// <summary>
		/// Property representing the association ExitedModeRef.
		/// </summary>
		public IModeDeclarationObjectRef ExitedModeRef
		{
			get
			{
				// Created on first access, like EnteredModeRef, so ExitedModeRef is never null
				// once read.
				if(this._exitedModeRef == null)
				{
					this._exitedModeRef = new ModeDeclarationObjectRef(this);
				}
				return this._exitedModeRef;
			}
		}

		#endregion

		#region IReferrableBase Members

		/// <summary>
		/// Gets the property with the defined short name.
		/// </summary>
		/// <param name="shortName"></param>
		/// <returns></returns>
		public override IAutosarReferrableObject this[String shortName]
		{
			get
			{
				// Children are searched in this fixed order: Desc, AdminData, Introduction,
				// Annotations. The first non-null match wins, so a name found in Desc hides the
				// same name further down. ShortNameFragments, LongName and the two mode references
				// are not searched.
				IAutosarReferrableObject tmp;
				if(this.Desc != null)
				{
					tmp = this.Desc[shortName];
					if(tmp != null)
					{
						return tmp;
					}
				}
				if(this.AdminData != null)
				{
					tmp = this.AdminData[shortName];
					if(tmp != null)
					{
						return tmp;
					}
				}
				if(this.Introduction != null)
				{
					tmp = this.Introduction[shortName];
					if(tmp != null)
					{
						return tmp;
					}
				}
				// Annotations is used without a null check, unlike the optional children above.
				tmp = this.Annotations[shortName];
				if(tmp != null)
				{
					return tmp;
				}
				return null;
			}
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
            // A deleted object is not visited, and neither are its children.
            if (base.IsDeleted)
            {
                return;
            }
			visitor.Visit(this, role);
			// The depth is raised before the children are visited, so MaxLevel limits how deep
			// children go. With MaxLevel 0 this object is visited but none of its children are.
			visitor.CurrentLevel++;
			if(visitor.CurrentLevel <= visitor.MaxLevel)
			{
				if(this.ShortNameFragments.Count > 0)
				{
					this.ShortNameFragments.AcceptVisitor(visitor, "ShortNameFragments");
				}
			}
			if(visitor.CurrentLevel <= visitor.MaxLevel)
			{
				if(this.LongName != null)
				{
					this.LongName.AcceptVisitor(visitor, "LongName");
				}
			}
			if(visitor.CurrentLevel <= visitor.MaxLevel)
			{
				if(this.Desc != null)
				{
					this.Desc.AcceptVisitor(visitor, "Desc");
				}
			}
			if(visitor.CurrentLevel <= visitor.MaxLevel)
			{
				if(this.AdminData != null)
				{
					this.AdminData.AcceptVisitor(visitor, "AdminData");
				}
			}
			if(visitor.CurrentLevel <= visitor.MaxLevel)
			{
				if(this.Introduction != null)
				{
					this.Introduction.AcceptVisitor(visitor, "Introduction");
				}
			}
			if(visitor.CurrentLevel <= visitor.MaxLevel)
			{
				if(this.Annotations.Count > 0)
				{
					this.Annotations.AcceptVisitor(visitor, "Annotations");
				}
			}
			if(visitor.CurrentLevel <= visitor.MaxLevel)
			{
				// Reading EnteredModeRef creates it, so within the depth limit this branch always
				// runs, even when the reference has no target.
				if(this.EnteredModeRef != null)
				{
					this.EnteredModeRef.AcceptVisitor(visitor, "EnteredModeRef");
				}
			}
			if(visitor.CurrentLevel <= visitor.MaxLevel)
			{
				if(this.ExitedModeRef != null)
				{
					this.ExitedModeRef.AcceptVisitor(visitor, "ExitedModeRef");
				}
			}
			// Restores the depth raised above, so sibling objects are visited at the same level.
			// This must stay paired with the increment.
			visitor.CurrentLevel--;
		}

		#endregion

		#region  IAutosarOperations<IModeTransition> Members

		/// <summary>
		/// Gets the <see cref="ITypeDescriptor"/> of this class.
		/// </summary>
		public static ITypeDescriptor TypeDescriptor
		{
			get
			{
				if(_typeDescriptor == null)
				{
					_typeDescriptor = new TypeDescriptor(typeof (ModeTransition));
					_typeDescriptor.XsdName = @"MODE-TRANSITION";
					_typeDescriptor.QualifiedName = @"ModeTransition";
					_typeDescriptor.Description = @"This meta-class represents the ability to describe possible ModeTransitions in the context of a ModeDeclarationGroup.";
					// Linking the base descriptor ties this type into the inherited type
					// hierarchy.
					_typeDescriptor.BaseTypeDescriptor = AutosarIdentifiableObject.TypeDescriptor;
					_typeDescriptor.LifeCycleStatus = @"valid";

					// Add interfaces
					_typeDescriptor.RealizedInterfaceDescriptors.Add(IModeTransitionHelper.TypeDescriptor);
					// The realized interfaces are listed from the most specific to the most
					// general.
					_typeDescriptor.RealizedInterfaceDescriptors.Add(IAtpStructureElementHelper.TypeDescriptor);
					_typeDescriptor.RealizedInterfaceDescriptors.Add(IAtpClassifierHelper.TypeDescriptor);
					_typeDescriptor.RealizedInterfaceDescriptors.Add(IAtpFeatureHelper.TypeDescriptor);
					_typeDescriptor.RealizedInterfaceDescriptors.Add(IIdentifiableHelper.TypeDescriptor);
					_typeDescriptor.RealizedInterfaceDescriptors.Add(IMultilanguageReferrableHelper.TypeDescriptor);
					_typeDescriptor.RealizedInterfaceDescriptors.Add(IReferrableHelper.TypeDescriptor);
					_typeDescriptor.RealizedInterfaceDescriptors.Add(IAutosarReferrableObjectHelper.TypeDescriptor);
					_typeDescriptor.RealizedInterfaceDescriptors.Add(IAutosarObjectHelper.TypeDescriptor);

					// Add properties
					_typeDescriptor.PropertyDescriptors.Add(IModeTransitionHelper.TypeDescriptor.PropertyDescriptors["EnteredModeRef"]);
					_typeDescriptor.PropertyDescriptors.Add(IModeTransitionHelper.TypeDescriptor.PropertyDescriptors["ExitedModeRef"]);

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
			// The base class gets the first chance at the name. An inherited property is answered
			// there and never reaches the switch below.
			Object tmp = base.GetPropertyValue (propertyName, ref found);
			if(found)
			{
				return tmp;
			}

			switch(propertyName)
			{
				case @"EnteredModeRef":
					found = true;
					// Because the getter creates the reference, this never returns null.
					return this.EnteredModeRef;
				case @"ExitedModeRef":
					found = true;
					return this.ExitedModeRef;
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

			// The references cannot be replaced as a whole. A caller changes the returned
			// reference object instead, so asking to set them throws rather than returning false.
			switch(propertyName)
			{
				case @"EnteredModeRef":
					throw new AutosarArgumentOutOfRangeException(@"Object reference property 'ModeTransition.EnteredModeRef' is readonly.");
				case @"ExitedModeRef":
					throw new AutosarArgumentOutOfRangeException(@"Object reference property 'ModeTransition.ExitedModeRef' is readonly.");
			}
			return false;
		}

		/// <summary>
		/// Deletes the specified child object.
		/// </summary>
		/// <param name="objectToBeDeleted">The object to be deleted. If <i>child</i> is not a direct child of the object, <see cref="ArgumentNullException"/> is thrown.</param>
		public override void DeleteChild(IAutosarObjectBase objectToBeDeleted)
		{
            if (objectToBeDeleted != null)
            {
                // The child's own descendants are deleted first, then the child is marked deleted,
                // so visitors skip it from then on.
                objectToBeDeleted.DeleteChild(null);
                objectToBeDeleted.IsDeleted = true;
            }
            // Slots are checked in a fixed order. A null argument clears every slot; otherwise only the
            // first matching slot is cleared.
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
                return;
            }
			// Reached when the object is none of the slots checked above.
			throw new ArgumentOutOfRangeException(@"The object to be deleted is not a child of the given parent.");
		}

		/// <summary>
		/// Writes the sub-elements of the serialized object as XML.
		/// </summary>
		/// <param name="xmlWriter"><see cref="XmlWriter"/> used for serialization.</param>
		public override void WriteElementsAsXml(XmlWriter xmlWriter)
		{
			base.WriteElementsAsXml(xmlWriter);
			// Because the reference always exists, only an empty or null TargetPath leaves the
			// element out of the output.
			if(this.EnteredModeRef != null && !string.IsNullOrEmpty(this.EnteredModeRef.TargetPath))
			{
				xmlWriter.WriteStartElement (@"ENTERED-MODE-REF", XmlFormatHelpers.ArNamespaceUrl);
				this.EnteredModeRef.WriteAsXml(xmlWriter);
				xmlWriter.WriteEndElement();
			}
			if(this.ExitedModeRef != null && !string.IsNullOrEmpty(this.ExitedModeRef.TargetPath))
			{
				xmlWriter.WriteStartElement (@"EXITED-MODE-REF", XmlFormatHelpers.ArNamespaceUrl);
				this.ExitedModeRef.WriteAsXml(xmlWriter);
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
			// Elements are matched in schema order, ENTERED-MODE-REF before EXITED-MODE-REF. If
			// the input has them the other way round, EXITED-MODE-REF is handled and
			// ENTERED-MODE-REF is left unread.
			if(xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == @"ENTERED-MODE-REF")
			{
				this.EnteredModeRef.ReadFromXml(xmlReader);
				// Moves the reader past the element, so the next check sees the following sibling.
				xmlReader.Read();
			}
			if(xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == @"EXITED-MODE-REF")
			{
				this.ExitedModeRef.ReadFromXml(xmlReader);
				xmlReader.Read();
			}
		}

		#endregion
	}
}

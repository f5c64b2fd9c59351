using torneTec.DomainClasses.Autosar.Foundation;
using torneTec.DomainClasses.Autosar.Foundation.Implementation;
using System;
using System.Xml;

namespace torneTec.DomainClasses.Autosar.V4xx.Implementation
{
	/// <summary>
	/// AUTOSAR 4.0.0:
	/// <br></br>
	/// This meta-class represents a state management action item to set a specific state in a specific function group.
	/// <br></br>
	/// <b>Package scope:</b> Dcf::Definitions::Dcf::Elements::StateManagement::StateManagementSetFunctionGroupStateActionItem<br></br>
	/// <br></br>
	/// <b>XML schema:</b> dcf.xsd<br></br>
	/// <br></br>
	/// <b>XML element name:</b> STATE-MANAGEMENT-SET-FUNCTION-GROUP-STATE-ACTION-ITEM<br></br>
	/// <b>XML element order:</b> <br></br>
	/// - SHORT-NAME-FRAGMENTS<br></br>
	/// - LONG-NAME<br></br>
	/// - DESC<br></br>
	/// - ADMIN-DATA<br></br>
	/// - INTRODUCTION<br></br>
	/// - ANNOTATIONS<br></br>
	/// - R-PORT-PROTOTYPE-IREF<br></br>
	/// - SET-FUNCTION-GROUP-STATE-IREF<br></br>
	/// <br></br>
	/// <b>Status = DRAFT!!!</b><br></br>
	/// </summary>
	public class StateManagementSetFunctionGroupStateActionItem : AutosarIdentifiableObject, IStateManagementSetFunctionGroupStateActionItem, IStateManagementActionItem, IStateManagementActionList_ActionItem
	{
		/// <summary>
		/// Both references are owned by this item; assign them through the properties so the parent
		/// link is set.
		/// </summary>
		private IRPortPrototypeInExecutableInstanceRef _rPortPrototypeIref;
		private IFunctionGroupStateInFunctionGroupSetInstanceRef _setFunctionGroupStateIref;

		/// <summary>
		/// Creates a new instance of class <see cref="StateManagementSetFunctionGroupStateActionItem"></see>.
		/// </summary>
		public StateManagementSetFunctionGroupStateActionItem()
		{
		}

		/// <summary>
		/// Creates a new instance of class <see cref="StateManagementSetFunctionGroupStateActionItem"></see>.
		/// </summary>
		public StateManagementSetFunctionGroupStateActionItem(IAutosarObjectBase parent)
			: base(parent)
		{
		}

		/// <summary>
		/// Creates a new instance of class <see cref="StateManagementSetFunctionGroupStateActionItem"></see>.
		/// </summary>
		public StateManagementSetFunctionGroupStateActionItem(string shortName)
			: base(shortName)
		{
		}

		/// <summary>
		/// AUTOSAR 4.0.0:
		/// <br></br>
		/// The attribute is used to reference the providing port (port prototype, port group etc.) which is connected to the state management (e.g. sender, sender-receiver port etc.).
		/// </summary>
		public IRPortPrototypeInExecutableInstanceRef RPortPrototypeIref
		{
			get { return _rPortPrototypeIref; }
			set
			{
				// A new reference gets this item as its parent. Assigning null leaves the previous
				// child's parent unchanged.
				_rPortPrototypeIref = value;
				if (value != null)
				{
					((IAutosarObjectBase)value).ParentElement = this;
				}
			}
		}

		/// <summary>
		/// AUTOSAR 4.0.0:
		/// <br></br>
		/// The attribute is used to reference the function group state inside the function group set.
		/// </summary>
		public IFunctionGroupStateInFunctionGroupSetInstanceRef SetFunctionGroupStateIref
		{
			get { return _setFunctionGroupStateIref; }
			set
			{
				// Same parent rule as RPortPrototypeIref: only a non-null value is reparented.
				_setFunctionGroupStateIref = value;
				if (value != null)
				{
					((IAutosarObjectBase)value).ParentElement = this;
				}
			}
		}


		/// <summary>
		/// Returns the &lt;specified&gt; child with the specified <list type="bullet"><item>Short name</item></list> or null if no such AUTOSAR object exists.
		/// </summary>
		/// <param name="shortName">The Short name of the AUTOSAR object.</param>
		/// <returns>
		/// The &lt;specified&gt; object with the specified <b>Short name</b> (<paramref name="shortName"/>) or null if no such AUTOSAR object exists.<br></br>
		/// </returns>
		public override IAutosarReferrableObject this[string shortName]
		{
			get
			{
				// Lookup order is Desc, AdminData, Introduction, then Annotations, and the first
				// match wins. The two instance references are not searched by short name.
				IAutosarReferrableObject element;

				if (Desc != null)
				{
					element = Desc[shortName];
					if (element != null)
					{
						return element;
					}
				}

				if (AdminData != null)
				{
					element = AdminData[shortName];
					if (element != null)
					{
						return element;
					}
				}

				if (Introduction != null)
				{
					element = Introduction[shortName];
					if (element != null)
					{
						return element;
					}
				}

				element = Annotations[shortName];
				if (element != null)
				{
					return element;
				}

				return null;
			}
		}

		/// <summary>
		/// Creates a new instance of <see cref="RPortPrototypeIref"></see>.
		/// </summary>
		public IRPortPrototypeInExecutableInstanceRef CreateRPortPrototypeIref()
		{
			// Goes through the setter so the new reference gets this item as its parent. Any
			// earlier reference is replaced.
			this.RPortPrototypeIref = V4xxMain.Factory.CreateRPortPrototypeInExecutableInstanceRef();
			return this.RPortPrototypeIref;
		}

		/// <summary>
		/// Creates a new instance of <see cref="SetFunctionGroupStateIref"></see>.
		/// </summary>
		public IFunctionGroupStateInFunctionGroupSetInstanceRef CreateSetFunctionGroupStateIref()
		{
			// Goes through the setter so the new reference is parented here. Any earlier reference
			// is replaced.
			this.SetFunctionGroupStateIref = V4xxMain.Factory.CreateFunctionGroupStateInFunctionGroupSetInstanceRef();
			return this.SetFunctionGroupStateIref;
		}

		/// <summary>
		/// Accepts a <b>visitor</b> (i.e. uses double dispatch).
		/// </summary>
		/// <param name="visitor">The visitor to be accepted (referenced, not cloned).</param>
		/// <param name="role">The name of the reference by which this object is referenced from the parent object.</param>
		public override void AcceptVisitor(IVisitor visitor, string role = null)
		{
			// A deleted item is skipped together with all its children.
			if (this.IsDeleted)
			{
				return;
			}

			visitor.Visit(this, role: role);

			// Children are compared against MaxLevel one level deeper. Example: with CurrentLevel
			// 2 and MaxLevel 2, this item is visited but none of its children are.
			visitor.CurrentLevel++;


			// Children are visited in the documented XML element order.
			if (visitor.CurrentLevel <= visitor.MaxLevel && this.ShortNameFragments.Count > 0)
			{
				((IAutosarObjectBase)ShortNameFragments).AcceptVisitor(visitor, role: "ShortNameFragments");
			}

			if (visitor.CurrentLevel <= visitor.MaxLevel && this.LongName != null)
			{
				((IAutosarObjectBase)LongName).AcceptVisitor(visitor, role: "LongName");
			}

			if (visitor.CurrentLevel <= visitor.MaxLevel && this.Desc != null)
			{
				((IAutosarObjectBase)Desc).AcceptVisitor(visitor, role: "Desc");
			}

			if (visitor.CurrentLevel <= visitor.MaxLevel && this.AdminData != null)
			{
				((IAutosarObjectBase)AdminData).AcceptVisitor(visitor, role: "AdminData");
			}

			if (visitor.CurrentLevel <= visitor.MaxLevel && this.Introduction != null)
			{
				((IAutosarObjectBase)Introduction).AcceptVisitor(visitor, role: "Introduction");
			}

			if (visitor.CurrentLevel <= visitor.MaxLevel && this.Annotations.Count > 0)
			{
				((IAutosarObjectBase)this.Annotations).AcceptVisitor(visitor, role: "Annotations");
			}

			if (visitor.CurrentLevel <= visitor.MaxLevel && this.RPortPrototypeIref != null)
			{
				((IAutosarObjectBase)RPortPrototypeIref).AcceptVisitor(visitor, role: "RPortPrototypeIref");
			}

			if (visitor.CurrentLevel <= visitor.MaxLevel && this.SetFunctionGroupStateIref != null)
			{
				((IAutosarObjectBase)SetFunctionGroupStateIref).AcceptVisitor(visitor, role: "SetFunctionGroupStateIref");
			}

			// Restores the level for the next sibling visited by the caller.
			visitor.CurrentLevel--;
		}


		private static ITypeDescriptor _typeDescriptor = null;
		/// <summary>
		/// Returns the type descriptor that uniquely describes this type.
		/// </summary>
		/// <value>The type descriptor that uniquely describes this type of object.</value>
		public static ITypeDescriptor TypeDescriptor
		{
			get
			{
				// Built on first access and then reused for every later call.
				if (_typeDescriptor == null)
				{
					_typeDescriptor = new TypeDescriptor(typeof(StateManagementSetFunctionGroupStateActionItem));

					_typeDescriptor.XsdName = "STATE-MANAGEMENT-SET-FUNCTION-GROUP-STATE-ACTION-ITEM";
					_typeDescriptor.QualifiedName = "StateManagementSetFunctionGroupStateActionItem";
					_typeDescriptor.Description = "This meta-class represents a state management action item to set a specific state in a specific function group. [LifeCycleStatus = DRAFT!!!]";
					_typeDescriptor.BaseTypeDescriptor = AutosarIdentifiableObject.TypeDescriptor;
					_typeDescriptor.LifeCycleStatus = "draft";

					_typeDescriptor.RealizedInterfaceDescriptors.Add(IStateManagementSetFunctionGroupStateActionItemHelper.TypeDescriptor);
					_typeDescriptor.RealizedInterfaceDescriptors.Add(IStateManagementActionItemHelper.TypeDescriptor);
					_typeDescriptor.RealizedInterfaceDescriptors.Add(IIdentifiableHelper.TypeDescriptor);
					_typeDescriptor.RealizedInterfaceDescriptors.Add(IMultilanguageReferrableHelper.TypeDescriptor);
					_typeDescriptor.RealizedInterfaceDescriptors.Add(IReferrableHelper.TypeDescriptor);
					_typeDescriptor.RealizedInterfaceDescriptors.Add(IAutosarReferrableObjectHelper.TypeDescriptor);
					_typeDescriptor.RealizedInterfaceDescriptors.Add(IAutosarObjectHelper.TypeDescriptor);

					// Both property descriptors come from the same interface helper, which lists
					// these two properties.
					_typeDescriptor.PropertyDescriptors.Add(IStateManagementSetFunctionGroupStateActionItemHelper.TypeDescriptor.PropertyDescriptors["RPortPrototypeIref"]);
					_typeDescriptor.PropertyDescriptors.Add(IStateManagementSetFunctionGroupStateActionItemHelper.TypeDescriptor.PropertyDescriptors["SetFunctionGroupStateIref"]);
				}

				return _typeDescriptor;
			}
		}

		/// <summary>
		/// Returns the type descriptor that uniquely describes this type.
		/// </summary>
		/// <value>The type descriptor that uniquely describes this type of object.</value>
		public override ITypeDescriptor GetTypeDescriptor()
		{
			return TypeDescriptor;
		}


		/// <summary>
		/// Gets the value of the specified property of this instance.
		/// </summary>
		/// <param name="propertyName">The name of the property.</param>
		/// <param name="found">Set to <c>True</c>, if the property is found (i.e. propertyName is the name of a property); otherwise it is set to <c>False</c>.</param>
		/// <returns>The value of the property (if found is <c>True</c>) or nothing (if found is <c>False</c>).</returns>
		public override object GetPropertyValue(string propertyName, ref bool found)
		{
			object value;
			// Base properties are resolved first, so inherited names take precedence over the
			// names below.
			value = base.GetPropertyValue(propertyName, ref found);
			if (found)
			{
				return value;
			}

			if (propertyName == "RPortPrototypeIref")
			{
				found = true;
				return this.RPortPrototypeIref;
			}

			if (propertyName == "SetFunctionGroupStateIref")
			{
				found = true;
				return this.SetFunctionGroupStateIref;
			}

			found = false;
			return null;
		}

		/// <summary>
		/// Sets the value of the specified property of this instance.
		/// </summary>
		/// <param name="propertyName">The name of the property.</param>
		/// <param name="value">The new value of the property.</param>
		/// <returns><c>True</c>, if the specified property was found (i.e. propertyName is the name of a property and value is of correct type); otherwise <c>False</c>.</returns>
		public override bool SetPropertyValue(string propertyName, object value)
		{
			if (base.SetPropertyValue(propertyName, value))
			{
				return true;
			}
			else if (propertyName == "RPortPrototypeIref")
			{
				// A value of the wrong type is turned into null by "as", which clears the
				// reference, and true is still returned.
				this.RPortPrototypeIref = value as IRPortPrototypeInExecutableInstanceRef;
				return true;
			}
			else if (propertyName == "SetFunctionGroupStateIref")
			{
				// Same as above: a value of the wrong type clears the reference while still
				// reporting success.
				this.SetFunctionGroupStateIref = value as IFunctionGroupStateInFunctionGroupSetInstanceRef;
				return true;
			}

			return false;
		}

		/// <summary>
		/// Deletes a child.
		/// </summary>
		/// <param name="objectToBeDeleted">The child to be deleted (child of this object) or null to delete the object itself (which is a child of another object).</param>
		/// <remarks>
		/// If deleted, the parent of the child is also set to null.
		/// Additionally, the corresponding navigation property of the child is set to null.
		/// If the <paramref name="objectToBeDeleted">child to be removed</paramref> is null, the parent of <b>this</b> gets removed
		/// (i.e. the <b>this</b> object gets removed and the navigation property of the parent object is set to null).
		/// </remarks>
		public override void DeleteChild(IAutosarObjectBase objectToBeDeleted)
		{
			if (objectToBeDeleted != null)
			{
				// The child deletes its own subtree before it is flagged as deleted.
				objectToBeDeleted.DeleteChild(null);
				objectToBeDeleted.IsDeleted = true;
			}

			// Branches are tested in order and only the first matching property is cleared.
			if (objectToBeDeleted == null || this.ShortNameFragments.Contains(objectToBeDeleted as IShortNameFragment))
			{
				this.ShortNameFragments.DeleteChild(objectToBeDeleted);
				if (objectToBeDeleted != null) return;
			}
			if (objectToBeDeleted == null || LongName == objectToBeDeleted)
			{
				LongName = null;
				if (objectToBeDeleted != null) return;
			}
			if (objectToBeDeleted == null || Desc == objectToBeDeleted)
			{
				Desc = null;
				if (objectToBeDeleted != null) return;
			}
			if (objectToBeDeleted == null || AdminData == objectToBeDeleted)
			{
				AdminData = null;
				if (objectToBeDeleted != null) return;
			}
			if (objectToBeDeleted == null || Introduction == objectToBeDeleted)
			{
				Introduction = null;
				if (objectToBeDeleted != null) return;
			}
			if (objectToBeDeleted == null || Annotations.Contains(objectToBeDeleted as IAnnotation))
			{
				this.Annotations.DeleteChild(objectToBeDeleted);
				if (objectToBeDeleted != null) return;
			}
			if (objectToBeDeleted == null || this.RPortPrototypeIref == objectToBeDeleted)
			{
				RPortPrototypeIref = null;
				if (objectToBeDeleted != null) return;
			}
			if (objectToBeDeleted == null || this.SetFunctionGroupStateIref == objectToBeDeleted)
			{
				SetFunctionGroupStateIref = null;
			}
			else
			{
				// Thrown when the object is not held by any property of this item.
				throw new ArgumentOutOfRangeException("The object to be deleted is not a child of the given parent.");
			}
		}

		/// <summary>
		/// Writes the properties of this instance to xml.
		/// </summary>
		/// <param name="xmlWriter">The xml writer to be used.</param>
		public override void WriteElementsAsXml(XmlWriter xmlWriter)
		{
			// Inherited elements are written first so the output follows the documented element
			// order.
			base.WriteElementsAsXml(xmlWriter);

			// A null reference is omitted entirely rather than written as an empty element.
			if (this.RPortPrototypeIref != null)
			{
				xmlWriter.WriteStartElement("R-PORT-PROTOTYPE-IREF", XmlFormatHelpers.ArNamespaceUrl);
				RPortPrototypeIref.WriteAsXml(xmlWriter);
				xmlWriter.WriteEndElement();
			}

			if (this.SetFunctionGroupStateIref != null)
			{
				xmlWriter.WriteStartElement("SET-FUNCTION-GROUP-STATE-IREF", XmlFormatHelpers.ArNamespaceUrl);
				SetFunctionGroupStateIref.WriteAsXml(xmlWriter);
				xmlWriter.WriteEndElement();
			}
		}

		/// <summary>
		/// Reads the elements of this instance from xml.
		/// </summary>
		/// <param name="xmlReader">The xml reader to be used.</param>
		public override void ReadElementsFromXml(XmlReader xmlReader)
		{
			base.ReadElementsFromXml(xmlReader);

			// The reader must be on the element that follows the inherited ones. The two
			// references are read only in schema order, R-PORT-PROTOTYPE-IREF before
			// SET-FUNCTION-GROUP-STATE-IREF.
			if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "R-PORT-PROTOTYPE-IREF")
			{
				this.RPortPrototypeIref = this.CreateRPortPrototypeIref();
				RPortPrototypeIref.ReadFromXml(xmlReader);
				// Advances past the end of the reference so the next check sees the following
				// sibling.
				xmlReader.Read();
			}

			if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "SET-FUNCTION-GROUP-STATE-IREF")
			{
				this.SetFunctionGroupStateIref = this.CreateSetFunctionGroupStateIref();
				SetFunctionGroupStateIref.ReadFromXml(xmlReader);
				// Leaves the reader on the node after this element for the caller.
				xmlReader.Read();
			}
		}
	}
}

using System;
using System.Xml;
using torneTec.DomainClasses.Autosar.Foundation;
using torneTec.DomainClasses.Autosar.Foundation.Implementation;

namespace torneTec.DomainClasses.Autosar.V4xx.Implementation
{
  /// <summary>
  /// A named query whose only own child is one optional query expression; all other children come
  /// from the identifiable base.
  /// </summary>
  public class EcucQuery : AutosarIdentifiableObject, IEcucQuery
  {
    #region Fields

    private IEcucQueryExpression _ecucQueryExpression;

    #endregion

    #region Constructors

    public EcucQuery() : base()
    {
    }

    public EcucQuery(IAutosarObjectBase parent) : base(parent)
    {
    }

		public EcucQuery(string shortName) : base(shortName)
		{
		}

		#endregion

		#region IEcucQuery members

		public IEcucQueryExpression EcucQueryExpression
		{
			get
			{
				return _ecucQueryExpression;
			}
			set
			{
				// The field is set before the parent link, so assigning null simply drops the
				// child and touches no parent.
				_ecucQueryExpression = value;
				// make sure the child's parent is always this object
			if (value != null)
				{
					value.ParentElement = this;
				}
			}
		}

		/// <summary>
		/// Looks up a referrable child by short name, trying Desc, AdminData, Introduction, then
		/// Annotations, and returns the first match. The query expression is never searched.
		/// </summary>
		public override IAutosarReferrableObject this[string shortName]
		{
			get
			{
				IAutosarReferrableObject result;

				if (Desc != null)
				{
					result = Desc[shortName];
					if (result != null)
						return result;
				}

				if (AdminData != null)
				{
					result = AdminData[shortName];
					if (result != null)
						return result;
				}

				if (Introduction != null)
				{
					result = Introduction[shortName];
					if (result != null)
						return result;
				}

				result = Annotations[shortName];
				if (result != null)
					return result;

				return null;
			}
		}

		#endregion IEcucQuery members

		#region More public functions

		/// <summary>
		/// Creates a new sub-element.
		/// </summary>
		/// <returns>The newly created element.</returns>
		public IEcucQueryExpression CreateEcucQueryExpression()
		{
			// Replaces any existing expression, since this assigns through the property rather
			// than adding.
			EcucQueryExpression = V4xxMain.Factory.CreateEcucQueryExpression();
			return EcucQueryExpression;
		}

		#endregion

		#region IAutosarObject members

		/// <summary>
		/// Accepts the specified visitor.
		/// </summary>
		/// <param name="visitor">The visitor to accept.</param>
		/// <param name="role">
		/// The role name of the child object or <c>null</c> if the current object is the top level object
		/// that has been passed as start parameter of the visitor algorithm.
    /// </param>
    public override void AcceptVisitor(IVisitor visitor, string role = null)
    {
      // A deleted object and its whole subtree are skipped by visitors.
      if (IsDeleted)
      {
        return;
      }
      visitor.Visit(this, role);
      // The level is raised before the children and lowered at the end, so MaxLevel 0 visits only
      // this object. The check is repeated before each child because a child visit may leave the
      // level changed.
      visitor.CurrentLevel++;

      if (visitor.CurrentLevel <= visitor.MaxLevel)
      {
        if (this.ShortNameFragments.Count > 0)
          this.ShortNameFragments.AcceptVisitor(visitor, "ShortNameFragments");
      }

      if (visitor.CurrentLevel <= visitor.MaxLevel)
      {
        if (this.LongName != null)
          this.LongName.AcceptVisitor(visitor, "LongName");
      }

      if (visitor.CurrentLevel <= visitor.MaxLevel)
      {
        if (this.Desc != null)
          this.Desc.AcceptVisitor(visitor, "Desc");
      }

      if (visitor.CurrentLevel <= visitor.MaxLevel)
      {
        if (this.AdminData != null)
          this.AdminData.AcceptVisitor(visitor, "AdminData");
			}

			if (visitor.CurrentLevel <= visitor.MaxLevel)
			{
				if (this.Introduction != null)
					this.Introduction.AcceptVisitor(visitor, "Introduction");
			}

			if (visitor.CurrentLevel <= visitor.MaxLevel)
			{
				if (this.Annotations.Count > 0)
					this.Annotations.AcceptVisitor(visitor, "Annotations");
			}

			if (visitor.CurrentLevel <= visitor.MaxLevel)
			{
				if (this.EcucQueryExpression != null)
					this.EcucQueryExpression.AcceptVisitor(visitor, "EcucQueryExpression");
			}

			// Must balance the increment above even when every child was skipped.
			visitor.CurrentLevel--;
		}

		#endregion IAutosarObject members

		#region type descriptor

		static ITypeDescriptor _typeDescriptor = null;

		/// <summary>
		/// Gets the meta-model type descriptor for this class.
		/// </summary>
		public static ITypeDescriptor TypeDescriptor
		{
			get
			{
				// Built lazily on first access, without locking.
				if (_typeDescriptor == null)
				{
					_typeDescriptor = new TypeDescriptor(typeof(EcucQuery));
					_typeDescriptor.XsdName = "ECUC-QUERY";
					_typeDescriptor.QualifiedName = "EcucQuery";
					_typeDescriptor.Description = @"Defines a query to the ECUC Description.";
					_typeDescriptor.BaseTypeDescriptor = AutosarIdentifiableObject.TypeDescriptor;
					_typeDescriptor.LifeCycleStatus = "valid";

					_typeDescriptor.RealizedInterfaceDescriptors.Add(IEcucQueryHelper.TypeDescriptor);
					_typeDescriptor.RealizedInterfaceDescriptors.Add(IIdentifiableHelper.TypeDescriptor);
					_typeDescriptor.RealizedInterfaceDescriptors.Add(IMultilanguageReferrableHelper.TypeDescriptor);
					_typeDescriptor.RealizedInterfaceDescriptors.Add(IReferrableHelper.TypeDescriptor);
					_typeDescriptor.RealizedInterfaceDescriptors.Add(IAutosarReferrableObjectHelper.TypeDescriptor);
					_typeDescriptor.RealizedInterfaceDescriptors.Add(Foundation.Implementation.IAutosarObjectHelper.TypeDescriptor);
					// Only the property introduced here is listed; inherited properties come from
					// the base type descriptor.
					_typeDescriptor.PropertyDescriptors.Add(IEcucQueryHelper.TypeDescriptor.PropertyDescriptors["EcucQueryExpression"]);
				}

				return _typeDescriptor;
			}
		}

		/// <summary>
		/// Gets the meta-model type descriptor for this class.
		/// </summary>
		/// <returns>The type descriptor.</returns>
		/// <remarks>This method is like <see cref="TypeDescriptor"/> but can be called
		/// on an instance only, i.e. to use it you need a reference to an object.</remarks>
		public override ITypeDescriptor GetTypeDescriptor()
		{
			return TypeDescriptor;
		}

		public override object GetPropertyValue(string propertyName, ref bool found)
		{
			object result = base.GetPropertyValue(propertyName, ref found);
			// Base properties take precedence, so a base property with the same name would hide
			// the one here.
			if (found)
				return result;

			if (propertyName == "EcucQueryExpression")
			{
				found = true;
				return EcucQueryExpression;
			}

			// Reset explicitly so the caller never sees a stale true.
			found = false;
			return null;
		}

		public override bool SetPropertyValue(string propertyName, object value)
		{
			if (base.SetPropertyValue(propertyName, value))
				return true;

			if (propertyName == "EcucQueryExpression")
			{
				// A value of any other type is stored as null, which clears the expression, yet
				// true is still returned.
				EcucQueryExpression = value as IEcucQueryExpression;
				return true;
			}

			return false;
		}

		#endregion type descriptor

		/// <summary>
		/// Deletes the direct child object specified or all its direct children if no object is specified.
		/// </summary>
		/// <param name="objectToBeDeleted">The direct child to be deleted or <c>null</c>.</param>
		/// <remarks>If the specified object is found its <see cref="IAutosarObjectBase.IsDeleted"/>
		/// property will be set, otherwise an exception will be thrown. If no object is specified
		/// (i.e. argument is null), all children will be deleted.</remarks>
		public override void DeleteChild(IAutosarObjectBase objectToBeDeleted)
		{
			// The target's own children are deleted first, then the target is flagged, before it
			// is unlinked here.
			if (objectToBeDeleted != null)
			{
				objectToBeDeleted.DeleteChild((IAutosarObjectBase)null);
				objectToBeDeleted.IsDeleted = true;
			}

			// A null argument deletes every child: each branch below runs for it, and only the last one returns.
			if ((objectToBeDeleted == null) || ShortNameFragments.Contains(objectToBeDeleted as IShortNameFragment))
			{
				ShortNameFragments.DeleteChild(objectToBeDeleted);
				if (objectToBeDeleted != null) return;
			}

			if ((objectToBeDeleted == null) || (LongName == objectToBeDeleted))
			{
				LongName = null;
				if (objectToBeDeleted != null) return;
			}

			if ((objectToBeDeleted == null) || (Desc == objectToBeDeleted))
			{
				Desc = null;
				if (objectToBeDeleted != null) return;
			}

			if ((objectToBeDeleted == null) || (AdminData == objectToBeDeleted))
			{
				AdminData = null;
				if (objectToBeDeleted != null) return;
			}

			if ((objectToBeDeleted == null) || (Introduction == objectToBeDeleted))
			{
				Introduction = null;
				if (objectToBeDeleted != null) return;
			}

			if ((objectToBeDeleted == null) || Annotations.Contains(objectToBeDeleted as IAnnotation))
			{
				Annotations.DeleteChild(objectToBeDeleted);
				if (objectToBeDeleted != null) return;
			}

			if ((objectToBeDeleted == null) || (EcucQueryExpression == objectToBeDeleted))
			{
				EcucQueryExpression = null;
				return;
			}
			// Also reached when the object was flagged as deleted above but belongs to no slot
			// checked here.
			throw new ArgumentOutOfRangeException("The object to be deleted is not a child of the given parent.");
		}

		public override void WriteElementsAsXml(XmlWriter xmlWriter)
		{
			base.WriteElementsAsXml(xmlWriter);

			if (EcucQueryExpression != null)
			{
				xmlWriter.WriteStartElement("ECUC-QUERY-EXPRESSION", XmlFormatHelpers.ArNamespaceUrl);
				EcucQueryExpression.WriteAsXml(xmlWriter);
				xmlWriter.WriteEndElement();
			}
		}

		public override void ReadElementsFromXml(XmlReader xmlReader)
		{
			base.ReadElementsFromXml(xmlReader);

			// The base reader must leave the cursor on the next element; the expression is
			// optional and is read only when its tag comes next.
			if ((xmlReader.NodeType == XmlNodeType.Element) && (xmlReader.LocalName == "ECUC-QUERY-EXPRESSION"))
			{
				EcucQueryExpression = CreateEcucQueryExpression();
				EcucQueryExpression.ReadFromXml(xmlReader);
				// Moves past the end tag of the expression.
				xmlReader.Read();
			}
		}

	} // class EcucQuery
} // namespace torneTec.DomainClasses.Autosar.V4xx.Implementation

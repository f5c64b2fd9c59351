/*
 * Models a diagnostic service class element of the AUTOSAR V4xx schema, with three members of its
 * own: an optional variation point, an access-permission reference and an optional validity enum
 * guarded by a has-flag. Generic access by name goes through GetPropertyValue and
 * SetPropertyValue, which ask the base class first and then handle only these three names,
 * matching the three property descriptors in the static TypeDescriptor. AcceptVisitor, DeleteChild
 * and the XML writer handle the inherited children or elements before the own members. The XML
 * reader expects VARIATION-POINT, ACCESS-PERMISSION-REF and ACCESS-PERMISSION-VALIDITY in that
 * order after the base elements.
 */
using System.Xml;
using torneTec.DomainClasses.Autosar.Foundation.Implementation;
using torneTec.DomainClasses.Autosar.Foundation;
using System.Linq;

namespace torneTec.DomainClasses.Autosar.V4xx.Implementation
{
	public class DiagnosticRequestOnBoardMonitoringTestResultsClass : AutosarIdentifiableObject, IDiagnosticRequestOnBoardMonitoringTestResultsClass
	{
		/// <summary>
		/// Owned child; the VariationPoint setter makes this object its parent element.
		/// </summary>
		private IVariationPoint _variationPoint;
		/// <summary>
		/// Stays null until AccessPermissionRef is first read, which creates it with this object as
		/// parent.
		/// </summary>
		private IDiagnosticAccessPermissionObjectRef _accessPermissionRef;
		/// <summary>
		/// Holds a meaningful value only while _hasAccessPermissionValidity is true; otherwise it
		/// keeps the enum default or a stale earlier value.
		/// </summary>
		private DiagnosticAccessPermissionValidityEnum _accessPermissionValidity;
		private bool _hasAccessPermissionValidity;
		/// <summary>
		/// Shared by all instances; built on the first read of TypeDescriptor and cached
		/// afterwards.
		/// </summary>
		private static ITypeDescriptor _typeDescriptor;

		public DiagnosticRequestOnBoardMonitoringTestResultsClass()
			: base()
		{
		}


		public DiagnosticRequestOnBoardMonitoringTestResultsClass(IAutosarObjectBase parent)
			: base(parent)
		{
		}


		public DiagnosticRequestOnBoardMonitoringTestResultsClass(string shortName)
			: base(shortName)
		{
		}


		#region IDiagnosticRequestOnBoardMonitoringTestResultsClass Members

		public IVariationPoint VariationPoint
		{
			get
			{
				return this._variationPoint;
			}
			set
			{
				// The new point is stored before it is parented, and assigning null only clears
				// the field without detaching the old point.
				this._variationPoint = value;
				if (value != null)
				{
					((IAutosarObjectBase)value).ParentElement = this;
				}
			}
		}
		public IDiagnosticAccessPermissionObjectRef AccessPermissionRef
		{
			get
			{
				// Lazy creation means this getter never returns null, so the null checks in
				// AcceptVisitor and WriteElementsAsXml always pass, and visiting or writing
				// creates the reference.
				if (this._accessPermissionRef == null)
				{
					this._accessPermissionRef = new DiagnosticAccessPermissionObjectRef(this);
				}
				return this._accessPermissionRef;
			}
		}
		public DiagnosticAccessPermissionValidityEnum AccessPermissionValidity
		{
			get
			{
				// Reading an unset optional value throws, so callers check
				// HasAccessPermissionValidity first, as GetPropertyValue and WriteElementsAsXml
				// do.
				if (!this.HasAccessPermissionValidity)
				{
					throw new AutosarPropertyValueNotSetException("Getter for optional property 'DiagnosticRequestOnBoardMonitoringTestResultsClass.AccessPermissionValidity' failed. A value must be assigned first.");
				}
				return this._accessPermissionValidity;
			}
			set
			{
				this._accessPermissionValidity = value;
				// Any assignment marks the value as present; the only way to unset it is to set
				// HasAccessPermissionValidity to false, which leaves the old value in the field.
				this.HasAccessPermissionValidity = true;
			}
		}
		public bool HasAccessPermissionValidity
		{
			get { return this._hasAccessPermissionValidity; }
			set { this._hasAccessPermissionValidity = value; }
		}

		#endregion
		#region IHasVariationPoint Members

		/// <summary>
		/// Searches Desc, AdminData, Introduction, Annotations and then VariationPoint, and returns
		/// the first non-null match; LongName, ShortNameFragments and AccessPermissionRef are not
		/// searched.
		/// </summary>
		public override IAutosarReferrableObject this[string shortName]
		{
			get
			{
				IAutosarReferrableObject ret;

				if (Desc != null)
				{
					ret = Desc[shortName];
					if (ret != null)
					{
						return ret;
					}
				}
				if (AdminData != null)
				{
					ret = AdminData[shortName];
					if (ret != null)
					{
						return ret;
					}
				}
				if (Introduction != null)
				{
					ret = Introduction[shortName];
					if (ret != null)
					{
						return ret;
					}
				}
				ret = Annotations[shortName];
				if (ret != null)
				{
					return ret;
				}
				if (VariationPoint != null)
				{
					ret = VariationPoint[shortName];
					if (ret != null)
					{
						return ret;
					}
				}

				return null;
			}
		}

		/// <summary>
		/// Replaces any existing variation point with a new factory instance, which the setter
		/// parents to this object.
		/// </summary>
		public IVariationPoint CreateVariationPoint()
		{
			this.VariationPoint = V4xxMain.Factory.CreateVariationPoint();
			return this.VariationPoint;
		}

		#endregion
		/// <summary>
		/// Deleted objects and their subtrees are skipped. Children are visited one level deeper
		/// and only while CurrentLevel &lt;= MaxLevel; for example, with MaxLevel 0 the level
		/// becomes 1 after this object's Visit, so no child is visited.
		/// </summary>
		public override void AcceptVisitor(IVisitor visitor, string role = null)
		{
			if (IsDeleted)
			{
				return;
			}

			visitor.Visit(this, role);

			visitor.CurrentLevel++;
			
			
			if (visitor.CurrentLevel <= visitor.MaxLevel)
			{
				if (ShortNameFragments.Count > 0)
				{
					ShortNameFragments.AcceptVisitor(visitor, "ShortNameFragments");
				}
			}
			
			if (visitor.CurrentLevel <= visitor.MaxLevel)
			{
				if (this.LongName != null)
				{
					this.LongName.AcceptVisitor(visitor, "LongName");
				}
			}
			
			if (visitor.CurrentLevel <= visitor.MaxLevel)
			{
				if (this.Desc != null)
				{
					this.Desc.AcceptVisitor(visitor, "Desc");
				}
			}
			
			if (visitor.CurrentLevel <= visitor.MaxLevel)
			{
				if (this.AdminData != null)
				{
					this.AdminData.AcceptVisitor(visitor, "AdminData");
				}
			}
			
			if (visitor.CurrentLevel <= visitor.MaxLevel)
			{
				if (this.Introduction != null)
				{
					this.Introduction.AcceptVisitor(visitor, "Introduction");
				}
			}
			
			if (visitor.CurrentLevel <= visitor.MaxLevel)
			{
				if (Annotations.Count > 0)
				{
					Annotations.AcceptVisitor(visitor, "Annotations");
				}
			}
			
			if (visitor.CurrentLevel <= visitor.MaxLevel)
			{
				if (this.VariationPoint != null)
				{
					this.VariationPoint.AcceptVisitor(visitor, "VariationPoint");
				}
			}
			
			// Because the getter creates the reference on demand, this branch runs whenever the
			// depth limit allows it.
			if (visitor.CurrentLevel <= visitor.MaxLevel)
			{
				if (this.AccessPermissionRef != null)
				{
					this.AccessPermissionRef.AcceptVisitor(visitor, "AccessPermissionRef");
				}
			}
			// Restores the depth so sibling objects are visited at the caller's level.
			visitor.CurrentLevel--;
		}



		#region IAutosarObject Members

		public new static ITypeDescriptor TypeDescriptor
		{
			get
			{
				if (_typeDescriptor == null)
				{
					_typeDescriptor = new TypeDescriptor(typeof(DiagnosticRequestOnBoardMonitoringTestResultsClass));
					_typeDescriptor.XsdName = "DIAGNOSTIC-REQUEST-ON-BOARD-MONITORING-TEST-RESULTS-CLASS";
					_typeDescriptor.QualifiedName = "DiagnosticRequestOnBoardMonitoringTestResultsClass";
					_typeDescriptor.Description = "This meta-class represents the ability to define common properties for all instances of the \"Request On-Board Monitoring Test Results\" OBD diagnostic service.";
					_typeDescriptor.RecommendedPackage = "DiagnosticRequestOnBoardMonitoringTestResultss";
					_typeDescriptor.BaseTypeDescriptor = AutosarIdentifiableObject.TypeDescriptor;
					_typeDescriptor.LifeCycleStatus = "valid";
					_typeDescriptor.RealizedInterfaceDescriptors.Add(IDiagnosticRequestOnBoardMonitoringTestResultsClassHelper.TypeDescriptor);
					_typeDescriptor.RealizedInterfaceDescriptors.Add(IDiagnosticServiceClassHelper.TypeDescriptor);
					_typeDescriptor.RealizedInterfaceDescriptors.Add(IDiagnosticCommonElementHelper.TypeDescriptor);
					_typeDescriptor.RealizedInterfaceDescriptors.Add(GalroDorElementHelper.TypeDescriptor);
					_typeDescriptor.RealizedInterfaceDescriptors.Add(IPackageableElementHelper.TypeDescriptor);
					_typeDescriptor.RealizedInterfaceDescriptors.Add(ICollectableElementHelper.TypeDescriptor);
					_typeDescriptor.RealizedInterfaceDescriptors.Add(IIdentifiableHelper.TypeDescriptor);
					_typeDescriptor.RealizedInterfaceDescriptors.Add(IMultilanguageReferrableHelper.TypeDescriptor);
					_typeDescriptor.RealizedInterfaceDescriptors.Add(IReferrableHelper.TypeDescriptor);
					_typeDescriptor.RealizedInterfaceDescriptors.Add(IAutosarReferrableObjectHelper.TypeDescriptor);
					_typeDescriptor.RealizedInterfaceDescriptors.Add(Foundation.Implementation.IAutosarObjectHelper.TypeDescriptor);
					_typeDescriptor.RealizedInterfaceDescriptors.Add(IHasVariationPointHelper.TypeDescriptor);
					// These three descriptors come from the interface helpers and cover the same
					// names that GetPropertyValue and SetPropertyValue handle.
					_typeDescriptor.PropertyDescriptors.Add(IHasVariationPointHelper.TypeDescriptor.PropertyDescriptors["VariationPoint"]);
					_typeDescriptor.PropertyDescriptors.Add(IDiagnosticServiceClassHelper.TypeDescriptor.PropertyDescriptors["AccessPermissionRef"]);
					_typeDescriptor.PropertyDescriptors.Add(IDiagnosticServiceClassHelper.TypeDescriptor.PropertyDescriptors["AccessPermissionValidity"]);
				}
				return _typeDescriptor;

			}
		}

		public override ITypeDescriptor GetTypeDescriptor()
		{
			return TypeDescriptor;
		}

		/// <summary>
		/// Inherited properties take precedence; found stays false and null is returned for a name
		/// neither level knows.
		/// </summary>
		public override object GetPropertyValue(string propertyName, ref bool found)
		{
			object ret = base.GetPropertyValue(propertyName, ref found);
			if (found)
			{
				return ret;
			}
			if (propertyName == "VariationPoint")
			{
				found = true;
				return this.VariationPoint;
			}
			if (propertyName == "AccessPermissionRef")
			{
				found = true;
				return AccessPermissionRef;
			}
			if (propertyName == "AccessPermissionValidity")
			{
				found = true;
				// An unset validity is reported as null instead of raising the getter's exception.
				if (HasAccessPermissionValidity)
				{
					return AccessPermissionValidity;
				}
				else
				{
					return null;
				}
			}
			found = false;
			return null;
		}

		public override bool SetPropertyValue(string propertyName, object value)
		{
			if (base.SetPropertyValue(propertyName, value))
			{
				return true;
			}
			if (propertyName == "VariationPoint")
			{
				this.VariationPoint = value as IVariationPoint;
				return true;
			}
			if (propertyName == "AccessPermissionRef")
			{
				// The reference object can be changed but not replaced, so setting it by name
				// throws instead of returning false.
				throw new AutosarArgumentOutOfRangeException("Object reference property 'DiagnosticRequestOnBoardMonitoringTestResultsClass.AccessPermissionRef' is readonly.");
			}
			if (propertyName == "AccessPermissionValidity")
			{
				// Null clears the has-flag; any other value goes through the property setter,
				// which also sets the flag.
				if (value == null)
				{
					this.HasAccessPermissionValidity = false;
				}
				else
				{
					AccessPermissionValidity = (DiagnosticAccessPermissionValidityEnum)value;
				}
				return true;
			}

			return false;
		}

		/// <summary>
		/// A null argument deletes every child. A non-null object is deleted from the member that holds it.
		/// </summary>
		public override void DeleteChild(IAutosarObjectBase objectToBeDeleted)
		{
			// The object's own children are deleted first, then it is marked deleted, before it is
			// detached from the member that holds it below.
			if (objectToBeDeleted != null)
			{
				objectToBeDeleted.DeleteChild(null);
				objectToBeDeleted.IsDeleted = true;
			}
			
			// With null every branch runs in turn and clears all members; with an object, the
			// first member that holds it is cleared and the method returns.
			if (objectToBeDeleted == null || ShortNameFragments.Contains(objectToBeDeleted as IShortNameFragment))
			{
				ShortNameFragments.DeleteChild(objectToBeDeleted);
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
			if (objectToBeDeleted == null || this.AdminData == objectToBeDeleted)
			{
				this.AdminData = null;
				if (objectToBeDeleted != null) return;
			}
			if (objectToBeDeleted == null || Introduction == objectToBeDeleted)
			{
				Introduction = null;
				if (objectToBeDeleted != null) return;
			}
			if (objectToBeDeleted == null || Annotations.Contains(objectToBeDeleted as IAnnotation))
			{
				Annotations.DeleteChild(objectToBeDeleted);
				if (objectToBeDeleted != null) return;
			}
			if (objectToBeDeleted == null || this.VariationPoint == objectToBeDeleted)
			{
				this.VariationPoint = null;
				return;
			}
			// Reached only for a non-null object that none of the checked members holds.
			throw new System.ArgumentOutOfRangeException("The object to be deleted is not a child of the given parent.");
		}

		#endregion

		#region IXmlFormat Members

		public override void WriteElementsAsXml(XmlWriter xmlWriter)
		{
			base.WriteElementsAsXml(xmlWriter);

			if (this.VariationPoint != null)
			{
				xmlWriter.WriteStartElement("VARIATION-POINT", XmlFormatHelpers.ArNamespaceUrl);
				((IXmlFormat)this.VariationPoint).WriteAsXml(xmlWriter);
				xmlWriter.WriteEndElement();
			}

			// An empty or missing target path means no element is written.
			if (AccessPermissionRef != null && !string.IsNullOrEmpty(AccessPermissionRef.TargetPath))
			{
				xmlWriter.WriteStartElement("ACCESS-PERMISSION-REF", XmlFormatHelpers.ArNamespaceUrl);
				((IXmlFormat)AccessPermissionRef).WriteAsXml(xmlWriter);
				xmlWriter.WriteEndElement();
			}

			if (this.HasAccessPermissionValidity)
			{
				xmlWriter.WriteStartElement("ACCESS-PERMISSION-VALIDITY", XmlFormatHelpers.ArNamespaceUrl);
				string str;
				// Enum names use underscores where XML uses hyphens; a member named A_B is written
				// as A-B.
				str = AccessPermissionValidity.ToString().Replace('_', '-');
				xmlWriter.WriteString(str);
				xmlWriter.WriteEndElement();
			}
		}

		public override void ReadElementsFromXml(XmlReader xmlReader)
		{
			base.ReadElementsFromXml(xmlReader);

			// Each branch starts on its element and its final Read leaves the reader on the next
			// node, so the checks depend on this fixed element order.
			if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "VARIATION-POINT")
			{
				// CreateVariationPoint already assigns the new point, so any existing point is
				// replaced before its content is read.
				VariationPoint = CreateVariationPoint();
				((IXmlFormat)VariationPoint).ReadFromXml(xmlReader);
				xmlReader.Read();
			}

			if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "ACCESS-PERMISSION-REF")
			{
				((IXmlFormat)this.AccessPermissionRef).ReadFromXml(xmlReader);
				xmlReader.Read();
			}

			if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "ACCESS-PERMISSION-VALIDITY")
			{
				// An empty element leaves the validity unset and only the single Read below is
				// needed.
				if (!xmlReader.IsEmptyElement)
				{
					xmlReader.Read();
					XmlFormatUtilities.CheckTextNode(xmlReader, this, "ACCESS-PERMISSION-VALIDITY");
					DiagnosticAccessPermissionValidityEnum ev;
					// Hyphens are turned back into underscores before parsing; if parsing fails,
					// the value and its has-flag stay unchanged.
					if (XmlFormatUtilities.TryParseEnum<DiagnosticAccessPermissionValidityEnum>(xmlReader.ReadContentAsString().Replace('-', '_'), out ev, this, "AccessPermissionValidity"))
					{
						AccessPermissionValidity = ev;
					}
				}
				// Moves past the end tag, or past the empty element, onto the next sibling.
				xmlReader.Read();
			}

		}

		#endregion

	}
}

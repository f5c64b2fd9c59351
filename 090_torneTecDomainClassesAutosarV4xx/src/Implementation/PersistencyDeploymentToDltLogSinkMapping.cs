using System;
using System.ComponentModel;
using torneTec.DomainClasses.Autosar.Foundation;
using torneTec.DomainClasses.Autosar.Foundation.Implementation;
using System.Xml;

namespace torneTec.DomainClasses.Autosar.V4xx.Implementation
{
	/// <summary>
	/// Mapping element that ties one persistency deployment to a DLT log sink and DLT context. The
	/// three references are created on first access and are never null afterwards, so callers never
	/// need a null check on them.
	/// </summary>
	public class PersistencyDeploymentToDltLogSinkMapping : AutosarIdentifiableObject, IPersistencyDeploymentToDltLogSinkMapping
	{
		// attributes
		private IVariationPoint _variationPoint;
		// references
		private IDltContextObjectRef _dltContextRef;
		private IDltLogSinkObjectRef _logSinkRef;
		private IPersistencyDeploymentObjectRef _persistencyDeploymentRef;
		/// <summary>
		/// Built once on first access to TypeDescriptor and shared by every instance.
		/// </summary>
		private static ITypeDescriptor _typeDescriptor;

		/// <summary>
		/// Constructor
		/// </summary>
		public PersistencyDeploymentToDltLogSinkMapping() : base()
		{
		}

		/// <summary>
		/// Constructor
		/// </summary>
		/// <param name="parent"></param>
		public PersistencyDeploymentToDltLogSinkMapping(IAutosarObjectBase parent) : base(parent)
		{
		}

		/// <summary>
		/// Constructor
		/// </summary>
		/// <param name="shortName"></param>
		public PersistencyDeploymentToDltLogSinkMapping(string shortName) : base(shortName)
		{
		}

		/// <summary>
		/// Gets or sets the VariationPoint property.
		/// </summary>
		public IVariationPoint VariationPoint
		{
			get
			{
				return _variationPoint;
			}
			// Assigning a variation point makes this object its parent. The previous value keeps
			// its ParentElement, and null only clears the field.
			set
			{
				_variationPoint = value;
				if (value != null)
				{
					value.ParentElement = this;
				}
			}
		}

		/// <summary>
		/// Gets the DltContextRef property.
		/// </summary>
		public IDltContextObjectRef DltContextRef
		{
			// The reference is created on demand with this object as parent. Reading it, including
			// through GetPropertyValue or a visitor, always leaves a non-null object behind.
			get
			{
				if (_dltContextRef == null)
				{
					_dltContextRef = new DltContextObjectRef(this);
				}
				return _dltContextRef;
			}
		}

		/// <summary>
		/// Gets the LogSinkRef property.
		/// </summary>
		public IDltLogSinkObjectRef LogSinkRef
		{
			get
			{
				if (_logSinkRef == null)
				{
					_logSinkRef = new DltLogSinkObjectRef(this);
				}
				return _logSinkRef;
			}
		}

		/// <summary>
		/// Gets the PersistencyDeploymentRef property.
		/// </summary>
		public IPersistencyDeploymentObjectRef PersistencyDeploymentRef
		{
			get
			{
				if (_persistencyDeploymentRef == null)
				{
					_persistencyDeploymentRef = new PersistencyDeploymentObjectRef(this);
				}
				return _persistencyDeploymentRef;
			}
		}

		/// <summary>
		/// Provides index access to the <see cref="IAutosarObject"/> contained in the container object, that
		/// is referrable by short name.
		/// </summary>
		/// <param name="shortName">The short name of the contained object to retrieve.</param>
		/// <returns>An <see cref="IAutosarObject"/> or <c>null</c> if there is
		/// no object with that short name.</returns>
		public override IAutosarReferrableObject this[string shortName]
		{
			// Searches only the optional children in a fixed order and returns the first non-null
			// match. Duplicate short names therefore resolve to Desc first and VariationPoint
			// last. The three references are not searched.
			get
			{
				IAutosarReferrableObject result;
				if (Desc != null)
				{
					result = Desc[shortName];
					if (result != null)
					{
						return result;
					}
				}
				if (AdminData != null)
				{
					result = AdminData[shortName];
					if (result != null)
					{
						return result;
					}
				}
				if (Introduction != null)
				{
					result = Introduction[shortName];
					if (result != null)
					{
						return result;
					}
				}
				// Annotations is used without a null check, unlike the other members searched
				// here.
				result = Annotations[shortName];
				if (result != null)
				{
					return result;
				}
				if (VariationPoint != null)
				{
					result = VariationPoint[shortName];
					if (result != null)
					{
						return result;
					}
				}
				return null;
			}
		}

		/// <summary>
		///  Creates a new instance of <see cref="IVariationPoint"/>.
		/// </summary>
		/// <returns>The newly created instance.</returns>
		public IVariationPoint CreateVariationPoint()
		{
			// Replaces any existing variation point with a fresh factory instance and makes this
			// object its parent through the setter.
			VariationPoint = V4xxMain.Factory.CreateVariationPoint();
			return VariationPoint;
		}
		// ----------------------- Visitor Pattern Support ----------------------
		/// <summary>
		/// Accepts a visitor.
		/// </summary>
		/// <param name="visitor">The visitor.</param>
		/// <param name="role">Optional string used to describe the parent-child relationship.</param>
		public override void AcceptVisitor(IVisitor visitor, String role = null)
		{
			// A deleted object is skipped entirely, so neither it nor its children reach the
			// visitor.
			if (IsDeleted)
			{
				return;
			}
			visitor.Visit(this, role);
			// The level is raised before the children are visited and lowered at the end, so each
			// child sees its depth. With MaxLevel 0, only this object is visited.
			visitor.CurrentLevel++;
			// visit children when level is within range
			if ((visitor.CurrentLevel <= visitor.MaxLevel) && (ShortNameFragments.Count > 0))
			{
				ShortNameFragments.AcceptVisitor(visitor, "ShortNameFragments");
			}
			if ((visitor.CurrentLevel <= visitor.MaxLevel) && (LongName != null))
			{
				LongName.AcceptVisitor(visitor, "LongName");
			}
			if ((visitor.CurrentLevel <= visitor.MaxLevel) && (Desc != null))
			{
				Desc.AcceptVisitor(visitor, "Desc");
			}
			if ((visitor.CurrentLevel <= visitor.MaxLevel) && (AdminData != null))
			{
				AdminData.AcceptVisitor(visitor, "AdminData");
			}
			if ((visitor.CurrentLevel <= visitor.MaxLevel) && (Introduction != null))
			{
				Introduction.AcceptVisitor(visitor, "Introduction");
			}
			if ((visitor.CurrentLevel <= visitor.MaxLevel) && (Annotations.Count > 0))
			{
				Annotations.AcceptVisitor(visitor, "Annotations");
			}
			if ((visitor.CurrentLevel <= visitor.MaxLevel) && (VariationPoint != null))
			{
				VariationPoint.AcceptVisitor(visitor, "VariationPoint");
			}
			// These checks are always true because the getters create the references. Visiting
			// also creates any reference that was not yet accessed.
			if ((visitor.CurrentLevel <= visitor.MaxLevel) && (DltContextRef != null))
			{
				DltContextRef.AcceptVisitor(visitor, "DltContextRef");
			}
			if ((visitor.CurrentLevel <= visitor.MaxLevel) && (LogSinkRef != null))
			{
				LogSinkRef.AcceptVisitor(visitor, "LogSinkRef");
			}
			if ((visitor.CurrentLevel <= visitor.MaxLevel) && (PersistencyDeploymentRef != null))
			{
				PersistencyDeploymentRef.AcceptVisitor(visitor, "PersistencyDeploymentRef");
			}
			// Restoring the level keeps sibling traversal at the correct depth for the caller.
			visitor.CurrentLevel--;
		}

		// ---------------- Begin of the generated code --------------
		/// <summary>
		/// Gets a <see cref="ITypeDescriptor"/> instance for this class.
		/// </summary>
		public new static ITypeDescriptor TypeDescriptor
		{
			get
			{
				if (_typeDescriptor == null)
				{
					// The descriptor lists the interfaces and properties used by name-based
					// property access. VariationPoint comes from IHasVariationPoint, and the three
					// references come from this type's own interface.
					_typeDescriptor = new torneTec.DomainClasses.Autosar.Foundation.Implementation.TypeDescriptor(typeof(PersistencyDeploymentToDltLogSinkMapping));
					_typeDescriptor.XsdName = "PERSISTENCY-DEPLOYMENT-TO-DLT-LOG-SINK-MAPPING";
					_typeDescriptor.QualifiedName = "PersistencyDeploymentToDltLogSinkMapping";
					_typeDescriptor.Description = "This meta-class represents the ability to define a mapping between the PersistencyDeployment and a DltLogSink.";
					_typeDescriptor.RecommendedPackage = "FCInteractions";
					_typeDescriptor.BaseTypeDescriptor = AutosarIdentifiableObject.TypeDescriptor;
					_typeDescriptor.LifeCycleStatus = "valid";
					_typeDescriptor.RealizedInterfaceDescriptors.Add(IPersistencyDeploymentToDltLogSinkMappingHelper.TypeDescriptor);
					_typeDescriptor.RealizedInterfaceDescriptors.Add(IFunctionalClusterInteractsWithFunctionalClusterMappingHelper.TypeDescriptor);
					_typeDescriptor.RealizedInterfaceDescriptors.Add(IUploadableDeploymentElementHelper.TypeDescriptor);
					_typeDescriptor.RealizedInterfaceDescriptors.Add(IUploadablePackageElementHelper.TypeDescriptor);
					_typeDescriptor.RealizedInterfaceDescriptors.Add(GalroDorElementHelper.TypeDescriptor);
					_typeDescriptor.RealizedInterfaceDescriptors.Add(IPackageableElementHelper.TypeDescriptor);
					_typeDescriptor.RealizedInterfaceDescriptors.Add(ICollectableElementHelper.TypeDescriptor);
					_typeDescriptor.RealizedInterfaceDescriptors.Add(IIdentifiableHelper.TypeDescriptor);
					_typeDescriptor.RealizedInterfaceDescriptors.Add(IMultilanguageReferrableHelper.TypeDescriptor);
					_typeDescriptor.RealizedInterfaceDescriptors.Add(IReferrableHelper.TypeDescriptor);
					_typeDescriptor.RealizedInterfaceDescriptors.Add(IAutosarReferrableObjectHelper.TypeDescriptor);
					_typeDescriptor.RealizedInterfaceDescriptors.Add(IAutosarObjectHelper.TypeDescriptor);
					_typeDescriptor.RealizedInterfaceDescriptors.Add(IHasVariationPointHelper.TypeDescriptor);
					_typeDescriptor.PropertyDescriptors.Add(IHasVariationPointHelper.TypeDescriptor.PropertyDescriptors["VariationPoint"]);
					_typeDescriptor.PropertyDescriptors.Add(IPersistencyDeploymentToDltLogSinkMappingHelper.TypeDescriptor.PropertyDescriptors["DltContextRef"]);
					_typeDescriptor.PropertyDescriptors.Add(IPersistencyDeploymentToDltLogSinkMappingHelper.TypeDescriptor.PropertyDescriptors["LogSinkRef"]);
					_typeDescriptor.PropertyDescriptors.Add(IPersistencyDeploymentToDltLogSinkMappingHelper.TypeDescriptor.PropertyDescriptors["PersistencyDeploymentRef"]);
				}
				return _typeDescriptor;
			}
		}

		/// <summary>
		/// The ITypeDescriptor associated to this instance.
		/// </summary>
		/// <returns>The ITypeDescriptor.</returns>
		public override ITypeDescriptor GetTypeDescriptor()
		{
			return TypeDescriptor;
		}

		/// <summary>
		/// Gets the value of the specified property.
		/// </summary>
		/// <param name="propertyName">Name of the property.</param>
		/// <param name="found">Flag, whether the value was found.</param>
		/// <returns>The value, or null if not found.</returns>
		public override Object GetPropertyValue(String propertyName, ref bool found)
		{
			// Inherited properties take precedence, so a base property with the same name would
			// hide the ones below.
			object result = base.GetPropertyValue(propertyName, ref found);
			if (found)
			{
				return result;
			}
			if (propertyName == "VariationPoint")
			{
				found = true;
				return VariationPoint;
			}
			if (propertyName == "DltContextRef")
			{
				found = true;
				return DltContextRef;
			}
			if (propertyName == "LogSinkRef")
			{
				found = true;
				return LogSinkRef;
			}
			if (propertyName == "PersistencyDeploymentRef")
			{
				found = true;
				return PersistencyDeploymentRef;
			}
			// An unknown name sets found to false and returns null, which is distinguishable from
			// a known property whose value is null.
			found = false;
			return null;
		}
		/// <summary>
		/// Sets the value of the specified property.
		/// </summary>
		/// <param name="propertyName">Name of the property to set.</param>
		/// <param name="value">The value to set.</param>
		/// <returns><c>true</c>, if the value was successfully set, or else <c>false</c>.</returns>
		public override bool SetPropertyValue(String propertyName, Object value)
		{
			// Inherited properties are tried first, and true is returned as soon as the base
			// handles the name.
			if (base.SetPropertyValue(propertyName, value))
			{
				return true;
			}
			if (propertyName == "VariationPoint")
			{
				// A value of a type other than IVariationPoint clears the variation point instead
				// of failing, and the method still returns true.
				VariationPoint = value as IVariationPoint;
				return true;
			}
			// The references cannot be replaced through this method, and setting them throws.
			// Their targets are changed on the reference objects themselves.
			if (propertyName == "DltContextRef")
			{
				throw new AutosarArgumentOutOfRangeException(@"Object reference property 'PersistencyDeploymentToDltLogSinkMapping.DltContextRef' is readonly.");
			}
			if (propertyName == "LogSinkRef")
			{
				throw new AutosarArgumentOutOfRangeException(@"Object reference property 'PersistencyDeploymentToDltLogSinkMapping.LogSinkRef' is readonly.");
			}
			if (propertyName == "PersistencyDeploymentRef")
			{
				throw new AutosarArgumentOutOfRangeException(@"Object reference property 'PersistencyDeploymentToDltLogSinkMapping.PersistencyDeploymentRef' is readonly.");
			}
			// False means the name is unknown here, and the caller can report it.
			return false;
		}
		/// <summary>
		/// Deletes the given object, if it is contained as (direct or indirect) child object.
		/// </summary>
		/// <param name="objectToBeDeleted">object to be deleted.</param>
		/// <exception cref="ArgumentOutOfRangeException">if given object is not a child object of <c>this</c> instance.</exception>
		public override void DeleteChild(IAutosarObjectBase objectToBeDeleted)
		{
			// The object is deleted recursively: a null argument tells the child to clear its own
			// children. After that it is marked deleted, which makes visitors skip it.
			if (objectToBeDeleted != null)
			{
				objectToBeDeleted.DeleteChild(null);
				objectToBeDeleted.IsDeleted = true;
			}
			// A null argument deletes every child: each branch below runs for it, and only the last one returns.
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
				Annotations.DeleteChild(objectToBeDeleted);
				if (objectToBeDeleted != null) return;
			}
			// The references are not deletable children here, so passing one reaches the
			// exception. That happens after it has already been marked deleted.
			if (objectToBeDeleted == null || VariationPoint == objectToBeDeleted)
			{
				VariationPoint = null;
				return;
			}
			throw new ArgumentOutOfRangeException("The object to be deleted is not a child of the given parent.");
		}
		/// <summary>
		/// Writes the non-attribute child content of the current XML element.
		/// </summary>
		/// <param name="xmlWriter">The XML writer.</param>
		public override void WriteElementsAsXml(XmlWriter xmlWriter)
		{
			// The element order must match the order ReadElementsFromXml expects: base content,
			// VARIATION-POINT, DLT-CONTEXT-REF, LOG-SINK-REF, then PERSISTENCY-DEPLOYMENT-REF.
			base.WriteElementsAsXml(xmlWriter);
			if (VariationPoint != null)
			{
				xmlWriter.WriteStartElement("VARIATION-POINT", XmlFormatHelpers.ArNamespaceUrl);
				VariationPoint.WriteAsXml(xmlWriter);
				xmlWriter.WriteEndElement();
			}
			// A reference is written only when its TargetPath is non-empty. The null test is
			// always true because the getter creates the object.
			if ((DltContextRef != null) && (!String.IsNullOrEmpty(DltContextRef.TargetPath)))
			{
				xmlWriter.WriteStartElement("DLT-CONTEXT-REF", XmlFormatHelpers.ArNamespaceUrl);
				DltContextRef.WriteAsXml(xmlWriter);
				xmlWriter.WriteEndElement();
			}
			if ((LogSinkRef != null) && (!String.IsNullOrEmpty(LogSinkRef.TargetPath)))
			{
				xmlWriter.WriteStartElement("LOG-SINK-REF", XmlFormatHelpers.ArNamespaceUrl);
				LogSinkRef.WriteAsXml(xmlWriter);
				xmlWriter.WriteEndElement();
			}
			if ((PersistencyDeploymentRef != null) && (!String.IsNullOrEmpty(PersistencyDeploymentRef.TargetPath)))
			{
				xmlWriter.WriteStartElement("PERSISTENCY-DEPLOYMENT-REF", XmlFormatHelpers.ArNamespaceUrl);
				PersistencyDeploymentRef.WriteAsXml(xmlWriter);
				xmlWriter.WriteEndElement();
			}
		}
		/// <summary>
		/// Reads the non-attribute child content of the current XML element.
		/// </summary>
		/// <param name="xmlReader">The XML reader.</param>
		public override void ReadElementsFromXml(XmlReader xmlReader)
		{
			base.ReadElementsFromXml(xmlReader);
			// Each optional element is read only when the reader is positioned on it. An element
			// out of this order is left unread for the caller.
			if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "VARIATION-POINT")
			{
				// CreateVariationPoint already assigns the property, so this assignment is
				// redundant but harmless.
				VariationPoint = CreateVariationPoint();
				VariationPoint.ReadFromXml(xmlReader);
				// This moves past the end of the child element so that the next check sees the
				// following sibling.
				xmlReader.Read();
			}
			if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "DLT-CONTEXT-REF")
			{
				DltContextRef.ReadFromXml(xmlReader);
				xmlReader.Read();
			}
			if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "LOG-SINK-REF")
			{
				LogSinkRef.ReadFromXml(xmlReader);
				xmlReader.Read();
			}
			if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "PERSISTENCY-DEPLOYMENT-REF")
			{
				PersistencyDeploymentRef.ReadFromXml(xmlReader);
				xmlReader.Read();
			}
		}
		// ---------------- End of the generated code ----------------
	}
}

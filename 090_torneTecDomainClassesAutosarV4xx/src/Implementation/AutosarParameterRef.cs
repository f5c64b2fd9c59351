using System;
using System.Xml;
using torneTec.DomainClasses.Autosar.Foundation;
using torneTec.DomainClasses.Autosar.Foundation.Implementation;
namespace torneTec.DomainClasses.Autosar.V4xx.Implementation
{
	/// <summary>
	/// This class represents a reference to a parameter within AUTOSAR which can be
	/// one of the following use cases:
	/// localParameter:
	///  * localParameter which is used as whole (e.g. sharedAxis for curve)
	/// autosarVariable:
	///  * a parameter provided via PortPrototype which is used as whole (e.g. parameterAccess)
	///  * an element inside of a composite local parameter typed by ApplicationDatatype (e.g. sharedAxis for a curve)
	///  * an element inside of a composite parameter provided via Port and typed by ApplicationDatatype (e.g. sharedAxis for a curve)
	/// autosarParameterInImplDatatype:
	///  * an element inside of a composite local parameter typed by ImplementationDatatype
	///  * an element inside of a composite parameter provided via PortPrototype and typed by ImplementationDatatype
	/// </summary>
	public class AutosarParameterRef :
		AutosarObject,
		IAutosarParameterRef,
		ISwDataDependencyArgs_ChoiceItem
	{
		/// <inheritdoc/>
		public override int CompareTo(object obj)
		{
			// Any object that does not implement IAutosarParameterRef, including null, is handled
			// before the properties are compared; null always sorts before this object.
			IAutosarParameterRef otherObj = obj as IAutosarParameterRef;
			if (otherObj == null)
			{
				if (obj == null)
				{
					return 1;
				}
				// a derived object has to implement it own CompareTo method
				return base.CompareTo(obj);
			}
			int result;
			// property 'LocalParameterRef'
			result = LocalParameterRef.CompareTo(otherObj.LocalParameterRef);
			if (result != 0)
			{
				return result;
			}
			// property 'AutosarParameterIref'
			if (AutosarParameterIref != null)
			{
				// Only the case where this side is null is guarded; what happens when only the
				// other side is null depends on the child's CompareTo.
				result = AutosarParameterIref.CompareTo(otherObj.AutosarParameterIref);
				if (result != 0)
				{
					return result;
				}
			}
			else
			{
				// in this case: other != null (see above otherobj == null check) => return -1
				if (otherObj.AutosarParameterIref != null)
				{
					return -1;
				}
			}
			// a derived object has to implement it own CompareTo method
			return base.CompareTo(obj);
		}

		#region constructor
		/// <summary>
		/// Initializes a new instance of <see cref="AutosarParameterRef"/> class.
		/// </summary>
		public AutosarParameterRef()
		{
		}
	
		/// <summary>
		/// Initializes a new instance of <see cref="AutosarParameterRef"/> class.
		/// </summary>
		/// <param name="parent">The parent object.</param>
		public AutosarParameterRef(IAutosarObjectBase parent)
			: base(parent)
		{
		}
		#endregion

		#region Implementation of IAutosarParameterRef
		#region properties

		/// <summary>
		/// Gets or sets the value of the <see cref="IAutosarParameterRef.AutosarParameterIref"/> property.
		/// </summary>
		public IParameterInAtomicSwcTypeInstanceRef AutosarParameterIref
		{
			// Assigning null only clears the field and leaves the old child's ParentElement as it
			// was.
			get { return _autosarParameterIref; }
			set
			{
				_autosarParameterIref = value;
				if (value != null)
				{
					// The setter takes ownership by making this object the child's parent, so a
					// child moved here from elsewhere gets this object as its new parent.
					value.ParentElement = this;
				}
			}
		}
		private IParameterInAtomicSwcTypeInstanceRef _autosarParameterIref;

		/// <summary>
		/// Gets the value of the <see cref="IAutosarParameterRef.LocalParameterRef"/> property.
		/// </summary>
		public IDataPrototypeObjectRef LocalParameterRef
		{
			get
			{
				// Created on first access, which means reading this property always yields a
				// non-null reference owned by this object, even when no path has been set.
				if (_localParameterRef == null)
				{
					_localParameterRef = new DataPrototypeObjectRef(this);
				}
				return _localParameterRef;
			}
		}
		private IDataPrototypeObjectRef _localParameterRef;

		#endregion

		/// <summary>Creates the value for the <see cref="AutosarParameterIref"/> property.</summary>
		public IParameterInAtomicSwcTypeInstanceRef CreateAutosarParameterIref()
		{
			// The new instance replaces any existing child; the previous one is neither marked
			// deleted nor detached from this object.
			AutosarParameterIref = V4xxMain.Factory.CreateParameterInAtomicSwcTypeInstanceRef();
			return AutosarParameterIref;
		}
		#endregion

		/// <inheritdoc/>
		public override void AcceptVisitor(IVisitor visitor, string role = null)
		{
			// Deleted objects and their whole subtree are skipped, so a deleted child is never
			// reported to the visitor.
			if (IsDeleted) return;
			visitor.Visit(this, role);
			// The level is raised once for all children and lowered once at the end, so siblings
			// share one depth and MaxLevel limits how deep the walk goes.
			visitor.CurrentLevel++;
			if (visitor.CurrentLevel <= visitor.MaxLevel)
			{
				if (AutosarParameterIref != null)
				{
					((IAutosarObjectBase)AutosarParameterIref).AcceptVisitor(visitor, "AutosarParameterIref");
				}
			}
			if (visitor.CurrentLevel <= visitor.MaxLevel)
			{
				// This read creates an empty LocalParameterRef if none exists yet, so visiting
				// always reaches it.
				if (LocalParameterRef != null)
				{
					((IAutosarObjectBase)LocalParameterRef).AcceptVisitor(visitor, "LocalParameterRef");
				}
			}
			visitor.CurrentLevel--;
		}

		#region meta-model access

		private static ITypeDescriptor _typeDescriptor;
	
		/// <summary>
		/// Holds information about this type of AUTOSAR classes.
		/// </summary>
		public static ITypeDescriptor TypeDescriptor
		{
			get
			{
				// Lazy initialisation is not locked; two threads may each build a descriptor, and
				// the last write to the field wins.
				ITypeDescriptor theTypeDescriptor = _typeDescriptor;
				if (theTypeDescriptor == null)
				{
					theTypeDescriptor = new TypeDescriptor(typeof(AutosarParameterRef));
					// The field is set before the descriptor is filled, so a call that reaches
					// this getter again while it is being built gets the same instance instead of
					// starting again.
					_typeDescriptor = theTypeDescriptor;
					theTypeDescriptor.XsdName = "AUTOSAR-PARAMETER-REF";
					theTypeDescriptor.QualifiedName = "AutosarParameterRef";
					theTypeDescriptor.Description = "This class represents a reference to a parameter within AUTOSAR which can be one of the following use cases: localParameter: * localParameter which is used as whole (e.g. sharedAxis for curve) autosarVariable: * a parameter provided via PortPrototype which is used as whole (e.g. parameterAccess) * an element inside of a composite local parameter typed by ApplicationDatatype (e.g. sharedAxis for a curve) * an element inside of a composite parameter provided via Port and typed by ApplicationDatatype (e.g. sharedAxis for a curve) autosarParameterInImplDatatype: * an element inside of a composite local parameter typed by ImplementationDatatype * an element inside of a composite parameter provided via PortPrototype and typed by ImplementationDatatype";
					theTypeDescriptor.BaseTypeDescriptor = AutosarObject.TypeDescriptor;
					theTypeDescriptor.LifeCycleStatus = "valid";
					theTypeDescriptor.RealizedInterfaceDescriptors.Add(IAutosarParameterRefHelper.TypeDescriptor);
					theTypeDescriptor.RealizedInterfaceDescriptors.Add(IAutosarObjectHelper.TypeDescriptor);
					theTypeDescriptor.PropertyDescriptors.Add(IAutosarParameterRefHelper.TypeDescriptor.PropertyDescriptors["AutosarParameterIref"]);
					theTypeDescriptor.PropertyDescriptors.Add(IAutosarParameterRefHelper.TypeDescriptor.PropertyDescriptors["LocalParameterRef"]);
				}
				return theTypeDescriptor;
			}
		}
	
		/// <inheritdoc/>
		public override ITypeDescriptor GetTypeDescriptor()
		{
			return TypeDescriptor;
		}
	
		#endregion

		#region property access

		/// <inheritdoc/>
		public override object GetPropertyValue(string propertyName, ref bool found)
		{
			// Base-class properties take precedence over the names handled below.
			object result = base.GetPropertyValue(propertyName, ref found);
			if (found)
			{
				return result;
			}
			switch (propertyName)
			{
				case "AutosarParameterIref":
					found = true;
					return AutosarParameterIref;
				case "LocalParameterRef":
					found = true;
					return LocalParameterRef;
				default:
					// Unknown names report found = false and return null, so a caller must check
					// found to tell a missing property from a null value.
					found = false;
					break;
			}
			return null;
		}

		/// <inheritdoc/>
		public override bool SetPropertyValue(string propertyName, object value)
		{
			if (base.SetPropertyValue(propertyName, value))
			{
				return true;
			}
			switch (propertyName)
			{
				case "AutosarParameterIref":
					// A value of the wrong type becomes null through 'as', which clears the
					// property instead of throwing.
					AutosarParameterIref = value as IParameterInAtomicSwcTypeInstanceRef;
					return true;
				case "LocalParameterRef":
					// The reference object is fixed for the lifetime of this instance; only its
					// contents can change.
					throw new AutosarArgumentOutOfRangeException("Object reference property 'AutosarParameterRef.LocalParameterRef' is readonly.");
				default:
					return false;
			}
		}
#endregion

		#region delete child

		/// <inheritdoc/>
		public override void DeleteChild(IAutosarObjectBase objectToBeDeleted)
		{
			// first clean up
			if (objectToBeDeleted != null)
			{
				// Passing null asks the child to drop all of its own children before it is marked
				// deleted.
				objectToBeDeleted.DeleteChild(null);
				objectToBeDeleted.IsDeleted = true;
			}
			// then remove relation to entity
			if (objectToBeDeleted == null || (AutosarParameterIref == objectToBeDeleted))
			{
				// A null argument also lands here and clears AutosarParameterIref after nothing
				// else was cleaned up.
				AutosarParameterIref = null;
				return;
			}
			// The child has already been marked deleted when this is thrown for an object that is
			// not a child here.
			throw new ArgumentOutOfRangeException("The object to be deleted is not a child of the given parent.");
		}

		#endregion
		#region XML

		/// <inheritdoc/>
		public override void WriteElementsAsXml(XmlWriter xmlWriter)
		{
			base.WriteElementsAsXml(xmlWriter);
			if (AutosarParameterIref != null)
			{
				xmlWriter.WriteStartElement("AUTOSAR-PARAMETER-IREF", XmlFormatHelpers.ArNamespaceUrl);
				((IXmlFormat)AutosarParameterIref).WriteAsXml(xmlWriter);
				xmlWriter.WriteEndElement();
			}
			// An unset local reference is left out, so a fresh object writes no
			// LOCAL-PARAMETER-REF element.
			if ((LocalParameterRef != null) && (!string.IsNullOrEmpty(LocalParameterRef.TargetPath)))
			{
				xmlWriter.WriteStartElement("LOCAL-PARAMETER-REF", XmlFormatHelpers.ArNamespaceUrl);
				((IXmlFormat)LocalParameterRef).WriteAsXml(xmlWriter);
				xmlWriter.WriteEndElement();
			}
		}

		/// <inheritdoc/>
		public override void ReadElementsFromXml(XmlReader xmlReader)
		{
			base.ReadElementsFromXml(xmlReader);
			// Elements must come in the order written above; an element out of order is not
			// consumed here and is left on the reader for the caller.
			if ((xmlReader.NodeType == XmlNodeType.Element) && (xmlReader.LocalName == "AUTOSAR-PARAMETER-IREF"))
			{
				AutosarParameterIref = CreateAutosarParameterIref();
				((IXmlFormat)AutosarParameterIref).ReadFromXml(xmlReader);
				// Moves past the end of the child element so the next check sees the following
				// sibling.
				xmlReader.Read();
			}
			if ((xmlReader.NodeType == XmlNodeType.Element) && (xmlReader.LocalName == "LOCAL-PARAMETER-REF"))
			{
				((IXmlFormat)LocalParameterRef).ReadFromXml(xmlReader);
				xmlReader.Read();
			}
		}
		#endregion
	}
}

using System;
using System.Xml;
using torneTec.DomainClasses.Autosar.Foundation;
using torneTec.DomainClasses.Autosar.Foundation.Implementation;
namespace torneTec.DomainClasses.Autosar.V4xx.Implementation
{
	/// <summary>
	/// This class represents a reference to a variable within AUTOSAR which can be
	/// one of the following use cases:
	/// localVariable:
	///  * localVariable which is used as whole (e.g. InterRunnableVariable, inputValue for curve)
	/// autosarVariable:
	///  * a variable provided via Port which is used as whole (e.g. dataAccesspoints)
	///  * an element inside of a composite local variable typed by ApplicationDatatype (e.g. inputValue for a curve)
	///  * an element inside of a composite variable provided via Port and typed by ApplicationDatatype (e.g. inputValue for a curve)
	/// autosarVariableInImplDatatype:
	///  * an element inside of a composite local variable typed by ImplementationDatatype (e.g. nvramData mapping)
	///  * an element inside of a composite variable provided via Port and typed by ImplementationDatatype (e.g. inputValue for a curve)
	/// </summary>
	public class AutosarVariableRef :
		AutosarObject,
		IAutosarVariableRef,
		ISwAxisIndividual_SwVariableRef,
		ISwDataDefPropsContent_SwComparisonVariable,
		ISwDataDependencyArgs_ChoiceItem
	{
		/// <inheritdoc/>
		public override int CompareTo(object obj)
		{
			// Any object that does not implement IAutosarVariableRef, including null, is handled
			// before the properties are compared; null always sorts before this object.
			IAutosarVariableRef otherObj = obj as IAutosarVariableRef;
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
			// property 'LocalVariableRef'
			result = LocalVariableRef.CompareTo(otherObj.LocalVariableRef);
			if (result != 0)
			{
				return result;
			}
			// property 'AutosarVariableInImplDatatype'
			if (AutosarVariableInImplDatatype != null)
			{
				// Only the case where this side is null is guarded; what happens when only the
				// other side is null depends on the child's CompareTo.
				result = AutosarVariableInImplDatatype.CompareTo(otherObj.AutosarVariableInImplDatatype);
				if (result != 0)
				{
					return result;
				}
			}
			else
			{
				// in this case: other != null (see above otherobj == null check) => return -1
				if (otherObj.AutosarVariableInImplDatatype != null)
				{
					return -1;
				}
			}
			// property 'AutosarVariableIref'
			if (AutosarVariableIref != null)
			{
				// Reached only when both the local reference and the implementation-datatype
				// reference compared equal.
				result = AutosarVariableIref.CompareTo(otherObj.AutosarVariableIref);
				if (result != 0)
				{
					return result;
				}
			}
			else
			{
				// in this case: other != null (see above otherobj == null check) => return -1
				if (otherObj.AutosarVariableIref != null)
				{
					return -1;
				}
			}
			// a derived object has to implement it own CompareTo method
			return base.CompareTo(obj);
		}

		#region constructor
		/// <summary>
		/// Initializes a new instance of <see cref="AutosarVariableRef"/> class.
		/// </summary>
		public AutosarVariableRef()
		{
		}
	
		/// <summary>
		/// Initializes a new instance of <see cref="AutosarVariableRef"/> class.
		/// </summary>
		/// <param name="parent">The parent object.</param>
		public AutosarVariableRef(IAutosarObjectBase parent)
			: base(parent)
		{
		}
		#endregion

		#region Implementation of IAutosarVariableRef
		#region properties

		/// <summary>
		/// Gets or sets the value of the <see cref="IAutosarVariableRef.AutosarVariableInImplDatatype"/> property.
		/// </summary>
		public GalroDorVariableInImplementationDataInstanceRef AutosarVariableInImplDatatype
		{
			get { return _autosarVariableInImplDatatype; }
			set
			{
				// Assigning null only clears the field and leaves the old child's ParentElement as
				// it was.
				_autosarVariableInImplDatatype = value;
				if (value != null)
				{
					// The setter takes ownership by making this object the child's parent, so a
					// child moved here from elsewhere gets this object as its new parent.
					value.ParentElement = this;
				}
			}
		}
		private GalroDorVariableInImplementationDataInstanceRef _autosarVariableInImplDatatype;

		/// <summary>
		/// Gets or sets the value of the <see cref="IAutosarVariableRef.AutosarVariableIref"/> property.
		/// </summary>
		public IVariableInAtomicSwcTypeInstanceRef AutosarVariableIref
		{
			get { return _autosarVariableIref; }
			set
			{
				// Assigning null only clears the field and leaves the old child's ParentElement as
				// it was; a non-null value gets this object as its parent.
				_autosarVariableIref = value;
				if (value != null)
				{
					value.ParentElement = this;
				}
			}
		}
		private IVariableInAtomicSwcTypeInstanceRef _autosarVariableIref;

		/// <summary>
		/// Gets the value of the <see cref="IAutosarVariableRef.LocalVariableRef"/> property.
		/// </summary>
		public IVariableDataPrototypeObjectRef LocalVariableRef
		{
			get
			{
				// Created on first access, which means reading this property always yields a
				// non-null reference owned by this object, even when no path has been set.
				if (_localVariableRef == null)
				{
					_localVariableRef = new VariableDataPrototypeObjectRef(this);
				}
				return _localVariableRef;
			}
		}
		private IVariableDataPrototypeObjectRef _localVariableRef;

		#endregion

		/// <summary>Creates the value for the <see cref="AutosarVariableInImplDatatype"/> property.</summary>
		public GalroDorVariableInImplementationDataInstanceRef CreateAutosarVariableInImplDatatype()
		{
			// The new instance replaces any existing child; the previous one is neither marked
			// deleted nor detached from this object.
			AutosarVariableInImplDatatype = V4xxMain.Factory.CreateArVariableInImplementationDataInstanceRef();
			return AutosarVariableInImplDatatype;
		}
		/// <summary>Creates the value for the <see cref="AutosarVariableIref"/> property.</summary>
		public IVariableInAtomicSwcTypeInstanceRef CreateAutosarVariableIref()
		{
			// The new instance replaces any existing child; the previous one is neither marked
			// deleted nor detached from this object.
			AutosarVariableIref = V4xxMain.Factory.CreateVariableInAtomicSwcTypeInstanceRef();
			return AutosarVariableIref;
		}
		#endregion

		/// <inheritdoc/>
		public override void AcceptVisitor(IVisitor visitor, string role = null)
		{
			// Deleted objects and their whole subtree are skipped, so a deleted child is never
			// reported to the visitor.
			if (IsDeleted) return;
			visitor.Visit(this, role);
			// The level is raised once for all three children and lowered once at the end, so
			// siblings share one depth and MaxLevel limits how deep the walk goes.
			visitor.CurrentLevel++;
			if (visitor.CurrentLevel <= visitor.MaxLevel)
			{
				if (AutosarVariableInImplDatatype != null)
				{
					((IAutosarObjectBase)AutosarVariableInImplDatatype).AcceptVisitor(visitor, "AutosarVariableInImplDatatype");
				}
			}
			if (visitor.CurrentLevel <= visitor.MaxLevel)
			{
				if (AutosarVariableIref != null)
				{
					((IAutosarObjectBase)AutosarVariableIref).AcceptVisitor(visitor, "AutosarVariableIref");
				}
			}
			if (visitor.CurrentLevel <= visitor.MaxLevel)
			{
				// This read creates an empty LocalVariableRef if none exists yet, so visiting
				// always reaches it.
				if (LocalVariableRef != null)
				{
					((IAutosarObjectBase)LocalVariableRef).AcceptVisitor(visitor, "LocalVariableRef");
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
					theTypeDescriptor = new TypeDescriptor(typeof(AutosarVariableRef));
					// The field is set before the descriptor is filled, so a call that reaches
					// this getter again while it is being built gets the same instance instead of
					// starting again.
					_typeDescriptor = theTypeDescriptor;
					theTypeDescriptor.XsdName = "AUTOSAR-VARIABLE-REF";
					theTypeDescriptor.QualifiedName = "AutosarVariableRef";
					theTypeDescriptor.Description = "This class represents a reference to a variable within AUTOSAR which can be one of the following use cases: localVariable: * localVariable which is used as whole (e.g. InterRunnableVariable, inputValue for curve) autosarVariable: * a variable provided via Port which is used as whole (e.g. dataAccesspoints) * an element inside of a composite local variable typed by ApplicationDatatype (e.g. inputValue for a curve) * an element inside of a composite variable provided via Port and typed by ApplicationDatatype (e.g. inputValue for a curve) autosarVariableInImplDatatype: * an element inside of a composite local variable typed by ImplementationDatatype (e.g. nvramData mapping) * an element inside of a composite variable provided via Port and typed by ImplementationDatatype (e.g. inputValue for a curve)";
					theTypeDescriptor.BaseTypeDescriptor = AutosarObject.TypeDescriptor;
					theTypeDescriptor.LifeCycleStatus = "valid";
					theTypeDescriptor.RealizedInterfaceDescriptors.Add(IAutosarVariableRefHelper.TypeDescriptor);
					theTypeDescriptor.RealizedInterfaceDescriptors.Add(IAutosarObjectHelper.TypeDescriptor);
					theTypeDescriptor.PropertyDescriptors.Add(IAutosarVariableRefHelper.TypeDescriptor.PropertyDescriptors["AutosarVariableInImplDatatype"]);
					theTypeDescriptor.PropertyDescriptors.Add(IAutosarVariableRefHelper.TypeDescriptor.PropertyDescriptors["AutosarVariableIref"]);
					theTypeDescriptor.PropertyDescriptors.Add(IAutosarVariableRefHelper.TypeDescriptor.PropertyDescriptors["LocalVariableRef"]);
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
				case "AutosarVariableInImplDatatype":
					found = true;
					return AutosarVariableInImplDatatype;
				case "AutosarVariableIref":
					found = true;
					return AutosarVariableIref;
				case "LocalVariableRef":
					found = true;
					return LocalVariableRef;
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
				case "AutosarVariableInImplDatatype":
					// A value of the wrong type becomes null through 'as', which clears the
					// property instead of throwing.
					AutosarVariableInImplDatatype = value as GalroDorVariableInImplementationDataInstanceRef;
					return true;
				case "AutosarVariableIref":
					AutosarVariableIref = value as IVariableInAtomicSwcTypeInstanceRef;
					return true;
				case "LocalVariableRef":
					// The reference object is fixed for the lifetime of this instance; only its
					// contents can change.
					throw new AutosarArgumentOutOfRangeException("Object reference property 'AutosarVariableRef.LocalVariableRef' is readonly.");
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
			if (objectToBeDeleted == null || (AutosarVariableInImplDatatype == objectToBeDeleted))
			{
				// A null argument deletes every child: each branch below runs for it, and only the last one returns.
				AutosarVariableInImplDatatype = null;
				if (objectToBeDeleted != null) return;
			}
			// Reached only for a non-null object that is not the implementation-datatype child.
			if (objectToBeDeleted == null || (AutosarVariableIref == objectToBeDeleted))
			{
				AutosarVariableIref = null;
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
			if (AutosarVariableInImplDatatype != null)
			{
				xmlWriter.WriteStartElement("AUTOSAR-VARIABLE-IN-IMPL-DATATYPE", XmlFormatHelpers.ArNamespaceUrl);
				((IXmlFormat)AutosarVariableInImplDatatype).WriteAsXml(xmlWriter);
				xmlWriter.WriteEndElement();
			}
			if (AutosarVariableIref != null)
			{
				xmlWriter.WriteStartElement("AUTOSAR-VARIABLE-IREF", XmlFormatHelpers.ArNamespaceUrl);
				((IXmlFormat)AutosarVariableIref).WriteAsXml(xmlWriter);
				xmlWriter.WriteEndElement();
			}
			// An unset local reference is left out, so a fresh object writes no LOCAL-VARIABLE-REF
			// element.
			if ((LocalVariableRef != null) && (!string.IsNullOrEmpty(LocalVariableRef.TargetPath)))
			{
				xmlWriter.WriteStartElement("LOCAL-VARIABLE-REF", XmlFormatHelpers.ArNamespaceUrl);
				((IXmlFormat)LocalVariableRef).WriteAsXml(xmlWriter);
				xmlWriter.WriteEndElement();
			}
		}

		/// <inheritdoc/>
		public override void ReadElementsFromXml(XmlReader xmlReader)
		{
			base.ReadElementsFromXml(xmlReader);
			// Elements are read in the order they are written; one out of order is left unread for
			// the caller.
			if ((xmlReader.NodeType == XmlNodeType.Element) && (xmlReader.LocalName == "AUTOSAR-VARIABLE-IN-IMPL-DATATYPE"))
			{
				AutosarVariableInImplDatatype = CreateAutosarVariableInImplDatatype();
				((IXmlFormat)AutosarVariableInImplDatatype).ReadFromXml(xmlReader);
				// Moves past the end of the child element so the next check sees the following
				// sibling.
				xmlReader.Read();
			}
			if ((xmlReader.NodeType == XmlNodeType.Element) && (xmlReader.LocalName == "AUTOSAR-VARIABLE-IREF"))
			{
				AutosarVariableIref = CreateAutosarVariableIref();
				((IXmlFormat)AutosarVariableIref).ReadFromXml(xmlReader);
				xmlReader.Read();
			}
			if ((xmlReader.NodeType == XmlNodeType.Element) && (xmlReader.LocalName == "LOCAL-VARIABLE-REF"))
			{
				((IXmlFormat)LocalVariableRef).ReadFromXml(xmlReader);
				xmlReader.Read();
			}
		}
		#endregion
	}
}

/*
 * Wraps AUTOSAR model values as objects: free verbatim text, an optional absolute tolerance stored
 * as a double, and two typed references that keep a subtype tag (Dest) next to the referenced
 * element. Each class exposes its data three ways: typed properties, name-based
 * GetPropertyValue/SetPropertyValue overrides, and XML read/write overrides. The name-based and
 * XML overrides always let the base class go first and handle only their own names, child element,
 * text or attributes afterwards. A static TypeDescriptor per class is built on first use and
 * chains to its base descriptor. AcceptVisitor skips deleted objects, so visitors treat them as
 * absent.
 */
using System;
using torneTec.DomainClasses.Autosar;
using torneTec.DomainClasses.Autosar.Foundation;
using System.Xml;
using torneTec.DomainClasses.Autosar.Foundation.Implementation;

namespace torneTec.DomainClasses.Autosar.V4xx.Implementation
{
	#region Implementation of VerbatimStringSimpleObject

	/// <summary>
	/// This class wraps a value of simple type VerbatimStringSimple as an object. For example,
	/// this class is needed in choice collections to provide a unique element type. Note, that
	/// choice elements cannot be pure simple types.
	/// </summary>
	public class VerbatimStringSimpleObject : AutosarObject, IVerbatimStringSimpleObject
	{
		#region Simple value

		
		///<summary>
		///Accordingly declared simple type: Simple content of an element
		///</summary>
		public string Value
		{
			// Returns the stored text as is; null means no content has been set or read yet.
			get { return _value; }
			set
			{
			// A failed facet check only submits a pattern-constraint message to the global
			// validator; the next line still stores the value, so invalid text stays readable and
			// is written back out. The element path comes from the nearest referrable ancestor;
			// with no such ancestor the null-conditional yields null and the path becomes just
			// "/.../".
			if (!DomainClassHelpers.CheckVerbatimStringSimpleFacets(value)) FoundationMain.Validator.SubmitMessage(this, FoundationMain.ValidatorFactory.CreatePatternConstraintFailedEventArgs(GetAncestor<IAutosarReferrableObject>()?.ElementPath + "/.../", "Value", value,null));
				_value = value;
			}
		}
		#endregion

		/// <summary>
		/// Constructor
		/// </summary>
		public VerbatimStringSimpleObject() : base()
		{
		}
	
		/// <summary>
		/// Constructor
		/// </summary>
		/// <param name="parent">Parent object</param>
		public VerbatimStringSimpleObject(IAutosarObjectBase parent) : base(parent)
		{
		}

		/// <summary>
		/// A deleted wrapper is not visited at all, so visitors see it as if it did not exist;
		/// otherwise the visitor receives this object with the role it is held under.
		/// </summary>
		public override void AcceptVisitor(IVisitor visitor, string role = null)
		{
			if (IsDeleted) return; // deleted objects seen as nonexistent 
			visitor.Visit(this, role);
		} 
		
		
		/// <summary>
		/// Starts as null, so a fresh wrapper writes no text until Value is assigned or read from
		/// XML.
		/// </summary>
		private string _value = null;
		
		#region TypeDescriptor
	    /// <summary>
	    /// Shared by every instance of this class; it stays null until the TypeDescriptor getter
	    /// first runs.
	    /// </summary>
	    private static ITypeDescriptor _typeDescriptor = null;
	    public new static ITypeDescriptor TypeDescriptor
	    {
	        get
	        {
	            // Lazy initialisation: the descriptor is filled once, and every later access
	            // returns the same cached instance.
	            if (_typeDescriptor == null)
	            {
	                _typeDescriptor = new TypeDescriptor(typeof (VerbatimStringSimpleObject));

	                _typeDescriptor.XsdName = "VerbatimStringSimpleObject";
	                _typeDescriptor.QualifiedName = "VerbatimStringSimple";
	                _typeDescriptor.Description = "This class wraps a value of simple type VerbatimStringSimple as an object. For example, this class is needed in choice collections to provide a unique element type. Note, that choice elements cannot be pure simple types.";
	                // Links to the base class descriptor so property and interface lookups can
	                // walk up to AutosarObject.
	                _typeDescriptor.BaseTypeDescriptor = AutosarObject.TypeDescriptor;
	                _typeDescriptor.LifeCycleStatus = "valid";
	                _typeDescriptor.RealizedInterfaceDescriptors.Add(IVerbatimStringSimpleObjectHelper.TypeDescriptor);
			// The "Value" property descriptor is taken from the interface helper's descriptor
			// rather than created here, so the class and the interface share the same descriptor
			// entry.
			_typeDescriptor.RealizedInterfaceDescriptors.Add(IAutosarObjectHelper.TypeDescriptor);	                _typeDescriptor.PropertyDescriptors.Add(IVerbatimStringSimpleObjectHelper.TypeDescriptor.PropertyDescriptors["Value"]);

	            }
	            return _typeDescriptor;
	        }
	    }
	    public override ITypeDescriptor GetTypeDescriptor()
	    {
	        return TypeDescriptor;
	    }
	    #endregion
	    
	    /// <summary>
	    /// The base class is asked first; only names it does not know are checked here. An unknown
	    /// name returns null with found set to false, which lets callers tell an unknown property
	    /// from one whose value is null.
	    /// </summary>
	    public override object GetPropertyValue(string propertyName, ref bool found)
	    {
	        object value = base.GetPropertyValue(propertyName, ref found);
			if (found) return value;
	        if (propertyName == "Value") { found = true; return Value; }
	
	        found = false;
	        return null;
	    }
	    
	    /// <summary>
	    /// A non-string value is turned into null by the "as" cast instead of throwing, so the text
	    /// is cleared and true is still returned.
	    /// </summary>
	    public override bool SetPropertyValue(string propertyName, object value)
	    {
	        if (base.SetPropertyValue(propertyName, value)) return true;
	        if (propertyName == "Value") { Value = value as string; return true; }
	        return false;
	    }
	
	    #region Implementation of IXmlFormat
	
	    /// <summary>
	    /// The wrapped value is written as the element's own text content, after anything the base
	    /// class writes.
	    /// </summary>
	    public override void WriteElementsAsXml(XmlWriter xmlWriter)
	    {
	        base.WriteElementsAsXml(xmlWriter);
	
	        xmlWriter.WriteString(Value);
	    }
	
	    /// <summary>
	    /// The text is read only when the base class leaves the reader on a text node; any other
	    /// node leaves Value unchanged. ReadContentAsString consumes the text and moves the reader
	    /// past it.
	    /// </summary>
	    public override void ReadElementsFromXml(XmlReader xmlReader)
	    {
	        base.ReadElementsFromXml(xmlReader);
	
	        if (xmlReader.NodeType == XmlNodeType.Text && !xmlReader.IsEmptyElement)
	        {
	            Value = xmlReader.ReadContentAsString();
	        }
	    }
	
	    #endregion
	
	
	#region Comparable Implementation

		/// <summary>
		/// Orders wrappers by their text. A null argument returns 1, so any wrapper sorts after
		/// null. An object that is not a verbatim wrapper, and a wrapper whose own Value is null,
		/// fall back to the base comparison. Example: "abc" against "abd" gives a negative result
		/// under an ordinal mode; if the other wrapper's Value is null, string.Compare ranks the
		/// non-null text higher and returns a positive number.
		/// </summary>
		public override int CompareTo(object obj)
		{
			IVerbatimStringSimpleObject valueSimpleObject = obj as IVerbatimStringSimpleObject;
			if (valueSimpleObject == null)
			{
				if (obj == null) 
					return 1;
				return base.CompareTo(obj);
			}
			else
			{
				if (Value != null)
					return string.Compare(Value, valueSimpleObject.Value, FoundationMain.StringComparisonMode);
			}

			return base.CompareTo(obj);
		}

	#endregion
	}
	#endregion
	#region Implementation of AbsoluteTolerance

	/// <summary>
	/// Maximum allowable deviation.
	/// </summary>
	public class AbsoluteTolerance : AutosarObject, IAbsoluteTolerance
	{
		#region Double value type attribute: Absolute

		/// <summary>
		/// Absolute
		/// </summary>
		public double Absolute
		{
			// The getter refuses to return the default 0.0 for an unset value. It throws until a
			// value has been assigned, so callers must check HasAbsolute first.
			get
			{
				if (!HasAbsolute)
					throw new AutosarPropertyValueNotSetException("Getter for optional property 'AbsoluteTolerance.Absolute' failed. A value must be assigned first.");
				return _absolute;
			}
			// Assigning any double, 0.0 included, marks the property as set.
			set
			{
				_absolute = value;
				HasAbsolute = true;
			}
		}
		/// <summary>
		/// Indicates, that the optional property <see cref="Absolute"/> has a valid value.
		/// </summary>
		public bool HasAbsolute
		{
			// Clearing the flag through the setter does not reset _absolute; the old number stays
			// in the field but becomes unreachable through the getter.
			get { return _hasAbsolute; }
			set { _hasAbsolute = value; }
		}
		#endregion

		/// <summary>
		/// Constructor
		/// </summary>
		public AbsoluteTolerance() : base()
		{
		}
	
		/// <summary>
		/// Constructor
		/// </summary>
		/// <param name="parent">Parent object</param>
		public AbsoluteTolerance(IAutosarObjectBase parent) : base(parent)
		{
		}
		
		/// <summary>
		/// Deleted tolerances are skipped, so visitors never see them.
		/// </summary>
		public override void AcceptVisitor(IVisitor visitor, string role = null)
		{
			if (IsDeleted) return; // deleted objects seen as nonexistent 
			visitor.Visit(this, role);
		} 
		
		
		/// <summary>
		/// Holds the number only; whether it counts as set is tracked by _hasAbsolute, since every
		/// double is a valid value.
		/// </summary>
		private double _absolute = default(double);
		private bool _hasAbsolute = false;
		
		#region TypeDescriptor
	    private static ITypeDescriptor _typeDescriptor = null;
	    public new static ITypeDescriptor TypeDescriptor
	    {
	        get
	        {
	            if (_typeDescriptor == null)
	            {
	                _typeDescriptor = new TypeDescriptor(typeof (AbsoluteTolerance));

	                // Unlike the wrapper class, the XSD name here is the XML element tag of the
	                // tolerance.
	                _typeDescriptor.XsdName = "ABSOLUTE-TOLERANCE";
	                _typeDescriptor.QualifiedName = "AbsoluteTolerance";
	                _typeDescriptor.Description = "Maximum allowable deviation";
	                _typeDescriptor.BaseTypeDescriptor = AutosarObject.TypeDescriptor;
	                _typeDescriptor.LifeCycleStatus = "valid";
	                _typeDescriptor.RealizedInterfaceDescriptors.Add(IAbsoluteToleranceHelper.TypeDescriptor);
			_typeDescriptor.RealizedInterfaceDescriptors.Add(ITimeRangeTypeToleranceHelper.TypeDescriptor);
			// Besides its own interface, this class also reports the time-range tolerance
			// interface descriptor, so descriptor-driven code can treat it as that kind of
			// tolerance.
			_typeDescriptor.RealizedInterfaceDescriptors.Add(IAutosarObjectHelper.TypeDescriptor);	                _typeDescriptor.PropertyDescriptors.Add(IAbsoluteToleranceHelper.TypeDescriptor.PropertyDescriptors["Absolute"]);

	            }
	            return _typeDescriptor;
	        }
	    }
	    public override ITypeDescriptor GetTypeDescriptor()
	    {
	        return TypeDescriptor;
	    }
	    #endregion
	    
	    public override object GetPropertyValue(string propertyName, ref bool found)
	    {
	        object value = base.GetPropertyValue(propertyName, ref found);
			if (found) return value;
	        // An unset value is reported as found with a null result instead of throwing the way
	        // the typed getter does; a set value is returned boxed as a double.
	        if (propertyName == "Absolute") { found = true; if (HasAbsolute) return Absolute; else return null; }
	
	        found = false;
	        return null;
	    }
	    
	    public override bool SetPropertyValue(string propertyName, object value)
	    {
	        if (base.SetPropertyValue(propertyName, value)) return true;
	        // Null clears the flag and leaves the stored number untouched. Any other value is
	        // unboxed with a cast, which requires a boxed double: passing 0.5 sets the value,
	        // while a boxed int such as 1 throws InvalidCastException.
	        if (propertyName == "Absolute")  { if (value == null) { HasAbsolute = false; return true;};Absolute = (double)value; return true; }
	        return false;
	    }
	
	    #region Implementation of IXmlFormat
	
	    /// <summary>
	    /// The ABSOLUTE child element is written only when a value is set, so an unset tolerance
	    /// produces no element.
	    /// </summary>
	    public override void WriteElementsAsXml(XmlWriter xmlWriter)
	    {
	        base.WriteElementsAsXml(xmlWriter);
	
	        if (HasAbsolute)
	        {
	            xmlWriter.WriteStartElement("ABSOLUTE", XmlFormatHelpers.ArNamespaceUrl);
	            // The number goes through the shared Float64ToString helper, so the written text
	            // follows that helper's formatting rather than the current culture.
	            xmlWriter.WriteString(DomainClassHelpers.Float64ToString(Absolute));
	            xmlWriter.WriteEndElement();
	        }
	    }
	
	    /// <summary>
	    /// Expects the reader to be left on the ABSOLUTE start element after the base class has
	    /// read its children; any other node is left for the caller.
	    /// </summary>
	    public override void ReadElementsFromXml(XmlReader xmlReader)
	    {
	        base.ReadElementsFromXml(xmlReader);
	
	        if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "ABSOLUTE")
	        {
	            if (!xmlReader.IsEmptyElement)
	            {
	                // Moves from the start tag onto its content, which CheckTextNode verifies is
	                // text before it is parsed. ReadContentAsDouble consumes that text and leaves
	                // the reader on the end tag.
	                xmlReader.Read();
	                XmlFormatUtilities.CheckTextNode(xmlReader, this,"ABSOLUTE");
	                Absolute = xmlReader.ReadContentAsDouble();
	            }
	            // Steps past the end tag, or past the whole element when it is empty like
	            // <ABSOLUTE/>; in the empty case no value is set and HasAbsolute keeps its
	            // previous state.
	            xmlReader.Read();
	        }
	    }
	
	    #endregion
	
	}
	#endregion
	#region Implementation of AbstractAccessPointObjectRef

	/// <summary>
	/// Object reference class. Valid target types are:
	///     AsynchronousServerCallPoint
	///     AsynchronousServerCallResultPoint
	///     ExternalTriggeringPointIdent
	///     InternalTriggeringPoint
	///     ModeAccessPointIdent
	///     ModeSwitchPoint
	///     ParameterAccess
	///     SynchronousServerCallPoint
	///     VariableAccess
	/// </summary>
	public class AbstractAccessPointObjectRef : AutosarObjectRef, IAbstractAccessPointObjectRef
	{
		#region Simple Enum value type attribute: Dest

		/// <summary>
		/// Dest
		/// </summary>
	    public AbstractAccessPointSubtypesEnum Dest { get { return _dest; } set { _dest = value; }}
	    #endregion
	
		#region Simple String value type attribute: BlueprintValue

		/// <summary>
		/// BlueprintValue
		/// </summary>
	    public string BlueprintValue { get { return _blueprintValue; } set { _blueprintValue = value; }}
	    #endregion
		#region Overriden Properties

		/// <summary>
		/// Referenced element.
		/// <para/>
		/// Valid types are:
		/// <para/>AsynchronousServerCallPoint
		/// <para/>AsynchronousServerCallResultPoint
		/// <para/>ExternalTriggeringPointIdent
		/// <para/>InternalTriggeringPoint
		/// <para/>ModeAccessPointIdent
		/// <para/>ModeSwitchPoint
		/// <para/>ParameterAccess
		/// <para/>SynchronousServerCallPoint
		/// <para/>VariableAccess
        /// </summary>
	    public new IAbstractAccessPoint Target
		{
			// The target is returned only when Dest is one of the tags tested below or the enum
			// default. Any other Dest value makes the getter return null even though a target is
			// stored, so Dest and the stored target must stay consistent.
			get {
			if (Dest == AbstractAccessPointSubtypesEnum.ASYNCHRONOUS_SERVER_CALL_POINT) { return TargetAsReferrable as IAbstractAccessPoint; } 
			if (Dest == AbstractAccessPointSubtypesEnum.ASYNCHRONOUS_SERVER_CALL_RESULT_POINT) { return TargetAsReferrable as IAbstractAccessPoint; } 
			if (Dest == AbstractAccessPointSubtypesEnum.EXTERNAL_TRIGGERING_POINT_IDENT) { return TargetAsReferrable as IAbstractAccessPoint; } 
			if (Dest == AbstractAccessPointSubtypesEnum.INTERNAL_TRIGGERING_POINT) { return TargetAsReferrable as IAbstractAccessPoint; } 
			if (Dest == AbstractAccessPointSubtypesEnum.MODE_ACCESS_POINT_IDENT) { return TargetAsReferrable as IAbstractAccessPoint; } 
			if (Dest == AbstractAccessPointSubtypesEnum.MODE_SWITCH_POINT) { return TargetAsReferrable as IAbstractAccessPoint; } 
			if (Dest == AbstractAccessPointSubtypesEnum.PARAMETER_ACCESS) { return TargetAsReferrable as IAbstractAccessPoint; } 
			if (Dest == AbstractAccessPointSubtypesEnum.SYNCHRONOUS_SERVER_CALL_POINT) { return TargetAsReferrable as IAbstractAccessPoint; } 
			if (Dest == AbstractAccessPointSubtypesEnum.VARIABLE_ACCESS) { return TargetAsReferrable as IAbstractAccessPoint; } 
			if (Dest == AbstractAccessPointSubtypesEnum.SERVER_CALL_POINT) { return TargetAsReferrable as IAbstractAccessPoint; } 
			if (Dest == default(AbstractAccessPointSubtypesEnum)) { return TargetAsReferrable as IAbstractAccessPoint; } 
            return null;}
			// Stores the target first, then derives Dest from the first interface it implements,
			// in the order listed. An object matching several interfaces gets the earliest tag;
			// for example, one implementing both the server call point and variable access
			// interfaces is tagged SYNCHRONOUS_SERVER_CALL_POINT if it implements that interface.
			// Any other non-null object is tagged ABSTRACT_ACCESS_POINT. Null clears the target
			// but leaves Dest unchanged.
			set { 
			TargetAsReferrable = value;
			if (value is IAsynchronousServerCallPoint) { Dest = AbstractAccessPointSubtypesEnum.ASYNCHRONOUS_SERVER_CALL_POINT; return; }
			if (value is IAsynchronousServerCallResultPoint) { Dest = AbstractAccessPointSubtypesEnum.ASYNCHRONOUS_SERVER_CALL_RESULT_POINT; return; }
			if (value is IExternalTriggeringPointIdent) { Dest = AbstractAccessPointSubtypesEnum.EXTERNAL_TRIGGERING_POINT_IDENT; return; }
			if (value is IInternalTriggeringPoint) { Dest = AbstractAccessPointSubtypesEnum.INTERNAL_TRIGGERING_POINT; return; }
			if (value is IModeAccessPointIdent) { Dest = AbstractAccessPointSubtypesEnum.MODE_ACCESS_POINT_IDENT; return; }
			if (value is IModeSwitchPoint) { Dest = AbstractAccessPointSubtypesEnum.MODE_SWITCH_POINT; return; }
			if (value is IParameterAccess) { Dest = AbstractAccessPointSubtypesEnum.PARAMETER_ACCESS; return; }
			if (value is ISynchronousServerCallPoint) { Dest = AbstractAccessPointSubtypesEnum.SYNCHRONOUS_SERVER_CALL_POINT; return; }
			if (value is IVariableAccess) { Dest = AbstractAccessPointSubtypesEnum.VARIABLE_ACCESS; return; }
			if (value is IServerCallPoint) { Dest = AbstractAccessPointSubtypesEnum.SERVER_CALL_POINT; return; }
			if (value != null) { Dest = AbstractAccessPointSubtypesEnum.ABSTRACT_ACCESS_POINT; return; }
			if (value != null) throw new AutosarArgumentOutOfRangeException("Invalid type of target object: " + value.GetType().Name);
}
	    }
	    #endregion
		
		#region Type Safe Properties For Type-Specific Target Classes

		/// <summary>
		/// Type safe object referece for AsynchronousServerCallPoint instances.
		/// <para>Use this property only for referenced objects of type <c>AsynchronousServerCallPoint</c>.</para>
		/// </summary> 
        public IAsynchronousServerCallPoint TargetAsAsynchronousServerCallPoint	{ get {return Target as IAsynchronousServerCallPoint;} set { Target = value;} }

		
		/// <summary>
		/// Type safe object referece for AsynchronousServerCallResultPoint instances.
		/// <para>Use this property only for referenced objects of type <c>AsynchronousServerCallResultPoint</c>.</para>
		/// </summary> 
        public IAsynchronousServerCallResultPoint TargetAsAsynchronousServerCallResultPoint	{ get {return Target as IAsynchronousServerCallResultPoint;} set { Target = value;} }

		
		/// <summary>
		/// Type safe object referece for ExternalTriggeringPointIdent instances.
		/// <para>Use this property only for referenced objects of type <c>ExternalTriggeringPointIdent</c>.</para>
		/// </summary> 
        public IExternalTriggeringPointIdent TargetAsExternalTriggeringPointIdent	{ get {return Target as IExternalTriggeringPointIdent;} set { Target = value;} }

		
		/// <summary>
		/// Type safe object referece for InternalTriggeringPoint instances.
		/// <para>Use this property only for referenced objects of type <c>InternalTriggeringPoint</c>.</para>
		/// </summary> 
        public IInternalTriggeringPoint TargetAsInternalTriggeringPoint	{ get {return Target as IInternalTriggeringPoint;} set { Target = value;} }

		
		/// <summary>
		/// Type safe object referece for ModeAccessPointIdent instances.
		/// <para>Use this property only for referenced objects of type <c>ModeAccessPointIdent</c>.</para>
		/// </summary> 
        public IModeAccessPointIdent TargetAsModeAccessPointIdent	{ get {return Target as IModeAccessPointIdent;} set { Target = value;} }

		
		/// <summary>
		/// Type safe object referece for ModeSwitchPoint instances.
		/// <para>Use this property only for referenced objects of type <c>ModeSwitchPoint</c>.</para>
		/// </summary> 
        public IModeSwitchPoint TargetAsModeSwitchPoint	{ get {return Target as IModeSwitchPoint;} set { Target = value;} }

		
		/// <summary>
		/// Type safe object referece for ParameterAccess instances.
		/// <para>Use this property only for referenced objects of type <c>ParameterAccess</c>.</para>
		/// </summary> 
        public IParameterAccess TargetAsParameterAccess	{ get {return Target as IParameterAccess;} set { Target = value;} }

		
		/// <summary>
		/// Type safe object referece for SynchronousServerCallPoint instances.
		/// <para>Use this property only for referenced objects of type <c>SynchronousServerCallPoint</c>.</para>
		/// </summary> 
        public ISynchronousServerCallPoint TargetAsSynchronousServerCallPoint	{ get {return Target as ISynchronousServerCallPoint;} set { Target = value;} }

		
		/// <summary>
		/// Type safe object referece for VariableAccess instances.
		/// <para>Use this property only for referenced objects of type <c>VariableAccess</c>.</para>
		/// </summary> 
        public IVariableAccess TargetAsVariableAccess	{ get {return Target as IVariableAccess;} set { Target = value;} }
		#endregion
		
		/// <summary>
		/// Constructor
		/// </summary>
		public AbstractAccessPointObjectRef() : base()
		{
		}
	
		/// <summary>
		/// Constructor
		/// </summary>
		/// <param name="parent">Parent object</param>
		public AbstractAccessPointObjectRef(IAutosarObjectBase parent) : base(parent)
		{
		}
	
		/// <summary>
		/// Deleted references are skipped entirely, so a visitor never reaches their target through
		/// them.
		/// </summary>
		public override void AcceptVisitor(IVisitor visitor, string role = null)
		{
			if (IsDeleted) return; // deleted objects seen as nonexistent 
			visitor.Visit(this, role);
		} 
		
		
		/// <summary>
		/// The enum default counts as a valid tag in the Target getter, so a fresh reference with
		/// an assigned target still returns it.
		/// </summary>
		private AbstractAccessPointSubtypesEnum _dest = default(AbstractAccessPointSubtypesEnum);
		private string _blueprintValue = default(string);
		
		#region TypeDescriptor
	    private static ITypeDescriptor _typeDescriptor = null;
	    public new static ITypeDescriptor TypeDescriptor
	    {
	        get
	        {
	            if (_typeDescriptor == null)
	            {
	                _typeDescriptor = new TypeDescriptor(typeof (AbstractAccessPointObjectRef));

	                // The XSD name is the class name and not an XML tag, because the reference's
	                // element name comes from the role it is held under.
	                _typeDescriptor.XsdName = "AbstractAccessPointObjectRef";
	                _typeDescriptor.QualifiedName = "AbstractAccessPointObjectRef";
	                _typeDescriptor.Description = "Object reference class. Valid target types are:     AsynchronousServerCallPoint     AsynchronousServerCallResultPoint     ExternalTriggeringPointIdent     InternalTriggeringPoint     ModeAccessPointIdent     ModeSwitchPoint     ParameterAccess     SynchronousServerCallPoint     VariableAccess";
	                _typeDescriptor.BaseTypeDescriptor = AutosarObjectRef.TypeDescriptor;
	                _typeDescriptor.LifeCycleStatus = "valid";
	                _typeDescriptor.RealizedInterfaceDescriptors.Add(IAbstractAccessPointObjectRefHelper.TypeDescriptor);
			_typeDescriptor.RealizedInterfaceDescriptors.Add(IAutosarObjectRefHelper.TypeDescriptor);
_typeDescriptor.RealizedInterfaceDescriptors.Add(IRefHelper.TypeDescriptor);
			// Dest's descriptor comes from this reference's own helper, while BlueprintValue's
			// comes from the generic reference helper, since that attribute is shared by all
			// references.
			_typeDescriptor.RealizedInterfaceDescriptors.Add(IAutosarObjectHelper.TypeDescriptor);	                _typeDescriptor.PropertyDescriptors.Add(IAbstractAccessPointObjectRefHelper.TypeDescriptor.PropertyDescriptors["Dest"]);
	                _typeDescriptor.PropertyDescriptors.Add(IRefHelper.TypeDescriptor.PropertyDescriptors["BlueprintValue"]);

	            }
	            return _typeDescriptor;
	        }
	    }
	    public override ITypeDescriptor GetTypeDescriptor()
	    {
	        return TypeDescriptor;
	    }
	    #endregion
	    
	    public override object GetPropertyValue(string propertyName, ref bool found)
	    {
	        object value = base.GetPropertyValue(propertyName, ref found);
			if (found) return value;
	        // Dest is returned boxed as the enum value and not as its XML spelling.
	        if (propertyName == "Dest") { found = true; return Dest; }
	        if (propertyName == "BlueprintValue") { found = true; return BlueprintValue; }
	
	        found = false;
	        return null;
	    }
	    
	    public override bool SetPropertyValue(string propertyName, object value)
	    {
	        if (base.SetPropertyValue(propertyName, value)) return true;
	        // The unboxing cast requires a boxed value of exactly this enum type; null or a plain
	        // int throws. Setting Dest this way does not change or check the stored target.
	        if (propertyName == "Dest") { Dest = (AbstractAccessPointSubtypesEnum)value; return true; }
	        if (propertyName == "BlueprintValue") { BlueprintValue = value as string; return true; }
	        return false;
	    }
	
	    #region Implementation of IXmlFormat
	
	    /// <summary>
	    /// DEST is always written, even when no target is set, with underscores turned into
	    /// hyphens; for example MODE_SWITCH_POINT becomes "MODE-SWITCH-POINT". BLUEPRINT-VALUE is
	    /// written only when it is non-null.
	    /// </summary>
	    public override void WriteAttributesAsXml(XmlWriter xmlWriter)
	    {
	        base.WriteAttributesAsXml(xmlWriter);
	
	        xmlWriter.WriteStartAttribute("DEST");
	        xmlWriter.WriteString(Dest.ToString().Replace("_", "-"));
	        xmlWriter.WriteEndAttribute();
	        if (BlueprintValue != null)
	        {
	            xmlWriter.WriteStartAttribute("BLUEPRINT-VALUE");
	            xmlWriter.WriteString(BlueprintValue);
	            xmlWriter.WriteEndAttribute();
	        }
	    }
	
	    /// <summary>
	    /// Handles the attribute the reader is positioned on, matched by local name; unknown
	    /// attributes are ignored after the base class has had its turn.
	    /// </summary>
	    public override void ReadAttributesFromXml(XmlReader xmlReader)
	    {
	        base.ReadAttributesFromXml(xmlReader);
	
	        
	        if (xmlReader.LocalName == "DEST")
	        {
	            AbstractAccessPointSubtypesEnum value;
	            // Reverses the write mapping by turning hyphens back into underscores before
	            // parsing. If parsing fails, Dest keeps its previous value, and the return stops
	            // the BLUEPRINT-VALUE check from running.
	            if (XmlFormatUtilities.TryParseEnum<AbstractAccessPointSubtypesEnum>(xmlReader.ReadContentAsString().Replace("-", "_"), out value, this, "Dest")) Dest = value;
	            return;
	        }
	        if (xmlReader.LocalName == "BLUEPRINT-VALUE")
			{
				// The attribute text is stored as is, with no facet check.
				BlueprintValue = xmlReader.ReadContentAsString();
				return;
			}
	    }
	
	    #endregion
	
	
	}
	#endregion
	#region Implementation of AbstractCanCommunicationControllerObjectRef

	/// <summary>
	/// Object reference class. Valid target types are:
	///     CanCommunicationController
	///     TtcanCommunicationController
	/// </summary>
	public class AbstractCanCommunicationControllerObjectRef : AutosarObjectRef, IAbstractCanCommunicationControllerObjectRef
	{
		#region Simple Enum value type attribute: Dest

		/// <summary>
		/// Dest
		/// </summary>
	    public AbstractCanCommunicationControllerSubtypesEnum Dest { get { return _dest; } set { _dest = value; }}
	    #endregion
	
		#region Simple String value type attribute: BlueprintValue

		/// <summary>
		/// BlueprintValue
		/// </summary>
	    public string BlueprintValue { get { return _blueprintValue; } set { _blueprintValue = value; }}
	    #endregion
		#region Overriden Properties

		/// <summary>
		/// Referenced element.
		/// <para/>
		/// Valid types are:
		/// <para/>CanCommunicationController
		/// <para/>TtcanCommunicationController
        /// </summary>
	    public new IAbstractCanCommunicationController Target
		{
			// Same rule as the access point reference: only the two controller tags and the enum
			// default return the stored target, and any other Dest value gives null.
			get {
			if (Dest == AbstractCanCommunicationControllerSubtypesEnum.CAN_COMMUNICATION_CONTROLLER) { return TargetAsReferrable as IAbstractCanCommunicationController; } 
			if (Dest == AbstractCanCommunicationControllerSubtypesEnum.TTCAN_COMMUNICATION_CONTROLLER) { return TargetAsReferrable as IAbstractCanCommunicationController; } 
			if (Dest == default(AbstractCanCommunicationControllerSubtypesEnum)) { return TargetAsReferrable as IAbstractCanCommunicationController; } 
            return null;}
			// The target is stored before Dest is derived. A TTCAN controller that also implements
			// the plain CAN controller interface gets CAN_COMMUNICATION_CONTROLLER, because that
			// test runs first. Other non-null targets get ABSTRACT_CAN_COMMUNICATION_CONTROLLER,
			// and null leaves Dest untouched.
			set { 
			TargetAsReferrable = value;
			if (value is ICanCommunicationController) { Dest = AbstractCanCommunicationControllerSubtypesEnum.CAN_COMMUNICATION_CONTROLLER; return; }
			if (value is ITtcanCommunicationController) { Dest = AbstractCanCommunicationControllerSubtypesEnum.TTCAN_COMMUNICATION_CONTROLLER; return; }
			if (value != null) { Dest = AbstractCanCommunicationControllerSubtypesEnum.ABSTRACT_CAN_COMMUNICATION_CONTROLLER; return; }
			if (value != null) throw new AutosarArgumentOutOfRangeException("Invalid type of target object: " + value.GetType().Name);
}
	    }
	    #endregion
		
		#region Type Safe Properties For Type-Specific Target Classes

		/// <summary>
		/// Type safe object referece for CanCommunicationController instances.
		/// <para>Use this property only for referenced objects of type <c>CanCommunicationController</c>.</para>
		/// </summary> 
        public ICanCommunicationController TargetAsCanCommunicationController	{ get {return Target as ICanCommunicationController;} set { Target = value;} }

		
		/// <summary>
		/// Type safe object referece for TtcanCommunicationController instances.
		/// <para>Use this property only for referenced objects of type <c>TtcanCommunicationController</c>.</para>
		/// </summary> 
        public ITtcanCommunicationController TargetAsTtcanCommunicationController	{ get {return Target as ITtcanCommunicationController;} set { Target = value;} }
		#endregion
		
		/// <summary>
		/// Constructor
		/// </summary>
		public AbstractCanCommunicationControllerObjectRef() : base()
		{
		}
	
		/// <summary>
		/// Constructor
		/// </summary>
		/// <param name="parent">Parent object</param>
		public AbstractCanCommunicationControllerObjectRef(IAutosarObjectBase parent) : base(parent)
		{
		}
	
		/// <summary>
		/// Deleted references are skipped, so visitors never reach their target through them.
		/// </summary>
		public override void AcceptVisitor(IVisitor visitor, string role = null)
		{
			if (IsDeleted) return; // deleted objects seen as nonexistent 
			visitor.Visit(this, role);
		} 
		
		
		/// <summary>
		/// Starts at the enum default, which the Target getter accepts, so a target assigned
		/// without a Dest tag can still be read back.
		/// </summary>
		private AbstractCanCommunicationControllerSubtypesEnum _dest = default(AbstractCanCommunicationControllerSubtypesEnum);
		private string _blueprintValue = default(string);
		
		#region TypeDescriptor
	    private static ITypeDescriptor _typeDescriptor = null;
	    public new static ITypeDescriptor TypeDescriptor
	    {
	        get
	        {
	            if (_typeDescriptor == null)
	            {
	                _typeDescriptor = new TypeDescriptor(typeof (AbstractCanCommunicationControllerObjectRef));

	                // As in the other reference class, the XSD name is the class name, not an
	                // element tag.
	                _typeDescriptor.XsdName = "AbstractCanCommunicationControllerObjectRef";
	                _typeDescriptor.QualifiedName = "AbstractCanCommunicationControllerObjectRef";
	                _typeDescriptor.Description = "Object reference class. Valid target types are:     CanCommunicationController     TtcanCommunicationController";
	                _typeDescriptor.BaseTypeDescriptor = AutosarObjectRef.TypeDescriptor;
	                _typeDescriptor.LifeCycleStatus = "valid";
	                _typeDescriptor.RealizedInterfaceDescriptors.Add(IAbstractCanCommunicationControllerObjectRefHelper.TypeDescriptor);
			_typeDescriptor.RealizedInterfaceDescriptors.Add(IAutosarObjectRefHelper.TypeDescriptor);
_typeDescriptor.RealizedInterfaceDescriptors.Add(IRefHelper.TypeDescriptor);
			// The descriptor set mirrors the access point reference: its own Dest descriptor plus
			// the shared BlueprintValue descriptor.
			_typeDescriptor.RealizedInterfaceDescriptors.Add(IAutosarObjectHelper.TypeDescriptor);	                _typeDescriptor.PropertyDescriptors.Add(IAbstractCanCommunicationControllerObjectRefHelper.TypeDescriptor.PropertyDescriptors["Dest"]);
	                _typeDescriptor.PropertyDescriptors.Add(IRefHelper.TypeDescriptor.PropertyDescriptors["BlueprintValue"]);

	            }
	            return _typeDescriptor;
	        }
	    }
	    public override ITypeDescriptor GetTypeDescriptor()
	    {
	        return TypeDescriptor;
	    }
	    #endregion
	    
	    /// <summary>
	    /// Base properties win; unknown names end with found set to false and null returned.
	    /// </summary>
	    public override object GetPropertyValue(string propertyName, ref bool found)
	    {
	        object value = base.GetPropertyValue(propertyName, ref found);
			if (found) return value;
	        if (propertyName == "Dest") { found = true; return Dest; }
	        if (propertyName == "BlueprintValue") { found = true; return BlueprintValue; }
	
	        found = false;
	        return null;
	    }
	    
	    public override bool SetPropertyValue(string propertyName, object value)
	    {
	        if (base.SetPropertyValue(propertyName, value)) return true;
	        // Only a boxed value of this enum type is accepted; anything else, including null,
	        // throws on the cast.
	        if (propertyName == "Dest") { Dest = (AbstractCanCommunicationControllerSubtypesEnum)value; return true; }
	        if (propertyName == "BlueprintValue") { BlueprintValue = value as string; return true; }
	        return false;
	    }
	
	    #region Implementation of IXmlFormat
	
	    public override void WriteAttributesAsXml(XmlWriter xmlWriter)
	    {
	        base.WriteAttributesAsXml(xmlWriter);
	
	        xmlWriter.WriteStartAttribute("DEST");
	        // The enum name is written with hyphens, so CAN_COMMUNICATION_CONTROLLER appears as
	        // "CAN-COMMUNICATION-CONTROLLER"; DEST is written even without a target.
	        xmlWriter.WriteString(Dest.ToString().Replace("_", "-"));
	        xmlWriter.WriteEndAttribute();
	        if (BlueprintValue != null)
	        {
	            xmlWriter.WriteStartAttribute("BLUEPRINT-VALUE");
	            xmlWriter.WriteString(BlueprintValue);
	            xmlWriter.WriteEndAttribute();
	        }
	    }
	
	    public override void ReadAttributesFromXml(XmlReader xmlReader)
	    {
	        base.ReadAttributesFromXml(xmlReader);
	
	        
	        if (xmlReader.LocalName == "DEST")
	        {
	            AbstractCanCommunicationControllerSubtypesEnum value;
	            // Hyphens become underscores again before parsing; an unparseable value leaves
	            // Dest unchanged, and the return skips the BLUEPRINT-VALUE check.
	            if (XmlFormatUtilities.TryParseEnum<AbstractCanCommunicationControllerSubtypesEnum>(xmlReader.ReadContentAsString().Replace("-", "_"), out value, this, "Dest")) Dest = value;
	            return;
	        }
	        if (xmlReader.LocalName == "BLUEPRINT-VALUE")
			{
				BlueprintValue = xmlReader.ReadContentAsString();
				return;
			}
	    }
	
	    #endregion
	
	
	}
	#endregion
}

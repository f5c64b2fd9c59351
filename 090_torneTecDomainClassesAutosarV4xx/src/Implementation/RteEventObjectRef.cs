using System;
using System.Xml;
using System.Diagnostics.CodeAnalysis;
using System.Linq;
using System.Runtime.InteropServices;
using torneTec.DomainClasses.Autosar.Foundation;
using torneTec.DomainClasses.Autosar.Foundation.Implementation;

namespace torneTec.DomainClasses.Autosar.V4xx.Implementation
{
/// <summary>
///  Object reference class. Valid target types are:     AsynchronousServerCallReturnsEvent     BackgroundEvent     DataReceiveErrorEvent     DataReceivedEvent     DataSendCompletedEvent     DataWriteCompletedEvent     ExternalTriggerOccurredEvent     InitEvent     InternalTriggerOccurredEvent     ModeSwitchedAckEvent     OperationInvokedEvent     OsTaskExecutionEvent     SwcModeManagerErrorEvent     SwcModeSwitchEvent     TimingEvent     TransformerHardErrorEvent
/// </summary>
public class RteEventObjectRef : AutosarObjectRef, IRteEventObjectRef
{
	/// <summary>
	/// Constructor
	/// </summary>
	public RteEventObjectRef()
	{
	}

	/// <summary>
	/// Constructor
	/// </summary>
	public RteEventObjectRef(IAutosarObjectBase parent) : base(parent)
	{
	}

	/// <summary>
	/// Specifies the kind of reference. This depends from the name of the assigned concept name, which is 'RTE-EVENT'.
	/// </summary>
	public RteEventSubtypesEnum Dest
	{
		get
		{
			return _dest;
		}
		set
		{
			_dest = value;
		}
	}
	private RteEventSubtypesEnum _dest;

	/// <summary>
	/// Description Param
	/// Classification: free
	/// </summary>
	/// <value>The property value or null if the property is not set.</value>
	public string BlueprintValue
	{
		get
		{
			return _blueprintValue;
		}
		set
		{
			_blueprintValue = value;
		}
	}
	private string _blueprintValue;

	/// <summary>
	/// Reference to target object.
	/// Depending on the value of the Dest property the return value is null or an object of type IAsynchronousServerCallReturnsEvent or IBackgroundEvent or IDataReceiveErrorEvent or IDataReceivedEvent or IDataSendCompletedEvent or IDataWriteCompletedEvent or IExternalTriggerOccurredEvent or IInitEvent or IInternalTriggerOccurredEvent or IModeSwitchedAckEvent or IOperationInvokedEvent or IOsTaskExecutionEvent or ISwcModeManagerErrorEvent or ISwcModeSwitchEvent or ITimingEvent or ITransformerHardErrorEvent
	/// </summary>
	/// <value>The property value or <c>null</c> if the property is not set.</value>
	public new IRteEvent Target
	{
		get
		{
			// Every listed Dest value, including the general RTE_EVENT, yields the stored target
			// cast to IRteEvent. Any other Dest value makes the getter return null even when a
			// target is stored.
			if (Dest == RteEventSubtypesEnum.ASYNCHRONOUS_SERVER_CALL_RETURNS_EVENT) {
				return TargetAsReferrable as IRteEvent;
			}			
			if (Dest == RteEventSubtypesEnum.BACKGROUND_EVENT) {
				return TargetAsReferrable as IRteEvent;
			}			
			if (Dest == RteEventSubtypesEnum.DATA_RECEIVE_ERROR_EVENT) {
				return TargetAsReferrable as IRteEvent;
			}			
			if (Dest == RteEventSubtypesEnum.DATA_RECEIVED_EVENT) {
				return TargetAsReferrable as IRteEvent;
			}			
			if (Dest == RteEventSubtypesEnum.DATA_SEND_COMPLETED_EVENT) {
				return TargetAsReferrable as IRteEvent;
			}			
			if (Dest == RteEventSubtypesEnum.DATA_WRITE_COMPLETED_EVENT) {
				return TargetAsReferrable as IRteEvent;
			}			
			if (Dest == RteEventSubtypesEnum.EXTERNAL_TRIGGER_OCCURRED_EVENT) {
				return TargetAsReferrable as IRteEvent;
			}			
			if (Dest == RteEventSubtypesEnum.INIT_EVENT) {
				return TargetAsReferrable as IRteEvent;
			}			
			if (Dest == RteEventSubtypesEnum.INTERNAL_TRIGGER_OCCURRED_EVENT) {
				return TargetAsReferrable as IRteEvent;
			}			
			if (Dest == RteEventSubtypesEnum.MODE_SWITCHED_ACK_EVENT) {
				return TargetAsReferrable as IRteEvent;
			}			
			if (Dest == RteEventSubtypesEnum.OPERATION_INVOKED_EVENT) {
				return TargetAsReferrable as IRteEvent;
			}			
			if (Dest == RteEventSubtypesEnum.OS_TASK_EXECUTION_EVENT) {
				return TargetAsReferrable as IRteEvent;
			}			
			if (Dest == RteEventSubtypesEnum.SWC_MODE_MANAGER_ERROR_EVENT) {
				return TargetAsReferrable as IRteEvent;
			}			
			if (Dest == RteEventSubtypesEnum.SWC_MODE_SWITCH_EVENT) {
				return TargetAsReferrable as IRteEvent;
			}			
			if (Dest == RteEventSubtypesEnum.TIMING_EVENT) {
				return TargetAsReferrable as IRteEvent;
			}			
			if (Dest == RteEventSubtypesEnum.TRANSFORMER_HARD_ERROR_EVENT) {
				return TargetAsReferrable as IRteEvent;
			}			
			if (Dest == RteEventSubtypesEnum.RTE_EVENT) {
				return TargetAsReferrable as IRteEvent;
			}			
			// Reached only when Dest holds a value not tested above.
			return null;
		}
		set
		{
			// The target is stored before the kind is worked out, so TargetAsReferrable already
			// holds the new object when Dest is updated.
			TargetAsReferrable = value;
			// The checks run in a fixed order and the first interface the value implements decides
			// Dest. An object implementing several event interfaces gets the kind of the earliest
			// match in this list.
			if (value is IAsynchronousServerCallReturnsEvent)
			{
				Dest = RteEventSubtypesEnum.ASYNCHRONOUS_SERVER_CALL_RETURNS_EVENT;
				return;
			}
			
			if (value is IBackgroundEvent)
			{
				Dest = RteEventSubtypesEnum.BACKGROUND_EVENT;
				return;
			}
			
			if (value is IDataReceiveErrorEvent)
			{
				Dest = RteEventSubtypesEnum.DATA_RECEIVE_ERROR_EVENT;
				return;
			}
			
			if (value is IDataReceivedEvent)
			{
				Dest = RteEventSubtypesEnum.DATA_RECEIVED_EVENT;
				return;
			}
			
			if (value is IDataSendCompletedEvent)
			{
				Dest = RteEventSubtypesEnum.DATA_SEND_COMPLETED_EVENT;
				return;
			}
			
			if (value is IDataWriteCompletedEvent)
			{
				Dest = RteEventSubtypesEnum.DATA_WRITE_COMPLETED_EVENT;
				return;
			}
			
			if (value is IExternalTriggerOccurredEvent)
			{
				Dest = RteEventSubtypesEnum.EXTERNAL_TRIGGER_OCCURRED_EVENT;
				return;
			}
			
			if (value is IInitEvent)
			{
				Dest = RteEventSubtypesEnum.INIT_EVENT;
				return;
			}
			
			if (value is IInternalTriggerOccurredEvent)
			{
				Dest = RteEventSubtypesEnum.INTERNAL_TRIGGER_OCCURRED_EVENT;
				return;
			}
			
			if (value is IModeSwitchedAckEvent)
			{
				Dest = RteEventSubtypesEnum.MODE_SWITCHED_ACK_EVENT;
				return;
			}
			
			if (value is IOperationInvokedEvent)
			{
				Dest = RteEventSubtypesEnum.OPERATION_INVOKED_EVENT;
				return;
			}
			
			if (value is IOsTaskExecutionEvent)
			{
				Dest = RteEventSubtypesEnum.OS_TASK_EXECUTION_EVENT;
				return;
			}
			
			if (value is ISwcModeManagerErrorEvent)
			{
				Dest = RteEventSubtypesEnum.SWC_MODE_MANAGER_ERROR_EVENT;
				return;
			}
			
			if (value is ISwcModeSwitchEvent)
			{
				Dest = RteEventSubtypesEnum.SWC_MODE_SWITCH_EVENT;
				return;
			}
			
			if (value is ITimingEvent)
			{
				Dest = RteEventSubtypesEnum.TIMING_EVENT;
				return;
			}
			
			if (value is ITransformerHardErrorEvent)
			{
				Dest = RteEventSubtypesEnum.TRANSFORMER_HARD_ERROR_EVENT;
				return;
			}
			
			// A non-null event that matches none of the specific interfaces is recorded with the
			// general RTE_EVENT kind rather than rejected.
			if (value != null)
			{
				Dest = RteEventSubtypesEnum.RTE_EVENT;
				return;
			}
			
			if (value != null) throw new AutosarArgumentOutOfRangeException("Invalid type of target object: " + value.GetType().Name);
		}
	}

	/// <summary>
	/// Returns the referenced target object casted to the type <see cref="IAsynchronousServerCallReturnsEvent"/> or null if the object is not of this type.
	/// </summary>
	/// <value>The property value or <c>null</c> if the property is not set.</value>
	public IAsynchronousServerCallReturnsEvent TargetAsAsynchronousServerCallReturnsEvent
	{
		get
		{
			// Goes through Target, so the result is null both when no target is set and when Dest
			// is outside the kinds handled by the Target getter.
			return Target as IAsynchronousServerCallReturnsEvent;
		}
		set
		{
			// Assigning through Target also updates Dest from the runtime type of the value, not
			// from the type of this property.
			Target = value;
		}
	}

	/// <summary>
	/// Returns the referenced target object casted to the type <see cref="IBackgroundEvent"/> or null if the object is not of this type.
	/// </summary>
	/// <value>The property value or <c>null</c> if the property is not set.</value>
	public IBackgroundEvent TargetAsBackgroundEvent
	{
		get
		{
			return Target as IBackgroundEvent;
		}
		set
		{
			Target = value;
		}
	}

	/// <summary>
	/// Returns the referenced target object casted to the type <see cref="IDataReceiveErrorEvent"/> or null if the object is not of this type.
	/// </summary>
	/// <value>The property value or <c>null</c> if the property is not set.</value>
	public IDataReceiveErrorEvent TargetAsDataReceiveErrorEvent
	{
		get
		{
			return Target as IDataReceiveErrorEvent;
		}
		set
		{
			Target = value;
		}
	}

	/// <summary>
	/// Returns the referenced target object casted to the type <see cref="IDataReceivedEvent"/> or null if the object is not of this type.
	/// </summary>
	/// <value>The property value or <c>null</c> if the property is not set.</value>
	public IDataReceivedEvent TargetAsDataReceivedEvent
	{
		get
		{
			return Target as IDataReceivedEvent;
		}
		set
		{
			Target = value;
		}
	}

	/// <summary>
	/// Returns the referenced target object casted to the type <see cref="IDataSendCompletedEvent"/> or null if the object is not of this type.
	/// </summary>
	/// <value>The property value or <c>null</c> if the property is not set.</value>
	public IDataSendCompletedEvent TargetAsDataSendCompletedEvent
	{
		get
		{
			return Target as IDataSendCompletedEvent;
		}
		set
		{
			Target = value;
		}
	}

	/// <summary>
	/// Returns the referenced target object casted to the type <see cref="IDataWriteCompletedEvent"/> or null if the object is not of this type.
	/// </summary>
	/// <value>The property value or <c>null</c> if the property is not set.</value>
	public IDataWriteCompletedEvent TargetAsDataWriteCompletedEvent
	{
		get
		{
			return Target as IDataWriteCompletedEvent;
		}
		set
		{
			Target = value;
		}
	}

	/// <summary>
	/// Returns the referenced target object casted to the type <see cref="IExternalTriggerOccurredEvent"/> or null if the object is not of this type.
	/// </summary>
	/// <value>The property value or <c>null</c> if the property is not set.</value>
	public IExternalTriggerOccurredEvent TargetAsExternalTriggerOccurredEvent
	{
		get
		{
			return Target as IExternalTriggerOccurredEvent;
		}
		set
		{
			Target = value;
		}
	}

	/// <summary>
	/// Returns the referenced target object casted to the type <see cref="IInitEvent"/> or null if the object is not of this type.
	/// </summary>
	/// <value>The property value or <c>null</c> if the property is not set.</value>
	public IInitEvent TargetAsInitEvent
	{
		get
		{
			return Target as IInitEvent;
		}
		set
		{
			Target = value;
		}
	}

	/// <summary>
	/// Returns the referenced target object casted to the type <see cref="IInternalTriggerOccurredEvent"/> or null if the object is not of this type.
	/// </summary>
	/// <value>The property value or <c>null</c> if the property is not set.</value>
	public IInternalTriggerOccurredEvent TargetAsInternalTriggerOccurredEvent
	{
		get
		{
			return Target as IInternalTriggerOccurredEvent;
		}
		set
		{
			Target = value;
		}
	}

	/// <summary>
	/// Returns the referenced target object casted to the type <see cref="IModeSwitchedAckEvent"/> or null if the object is not of this type.
	/// </summary>
	/// <value>The property value or <c>null</c> if the property is not set.</value>
	public IModeSwitchedAckEvent TargetAsModeSwitchedAckEvent
	{
		get
		{
			return Target as IModeSwitchedAckEvent;
		}
		set
		{
			Target = value;
		}
	}

	/// <summary>
	/// Returns the referenced target object casted to the type <see cref="IOperationInvokedEvent"/> or null if the object is not of this type.
	/// </summary>
	/// <value>The property value or <c>null</c> if the property is not set.</value>
	public IOperationInvokedEvent TargetAsOperationInvokedEvent
	{
		get
		{
			return Target as IOperationInvokedEvent;
		}
		set
		{
			Target = value;
		}
	}

	/// <summary>
	/// Returns the referenced target object casted to the type <see cref="IOsTaskExecutionEvent"/> or null if the object is not of this type.
	/// </summary>
	/// <value>The property value or <c>null</c> if the property is not set.</value>
	public IOsTaskExecutionEvent TargetAsOsTaskExecutionEvent
	{
		get
		{
			return Target as IOsTaskExecutionEvent;
		}
		set
		{
			Target = value;
		}
	}

	/// <summary>
	/// Returns the referenced target object casted to the type <see cref="ISwcModeManagerErrorEvent"/> or null if the object is not of this type.
	/// </summary>
	/// <value>The property value or <c>null</c> if the property is not set.</value>
	public ISwcModeManagerErrorEvent TargetAsSwcModeManagerErrorEvent
	{
		get
		{
			return Target as ISwcModeManagerErrorEvent;
		}
		set
		{
			Target = value;
		}
	}

	/// <summary>
	/// Returns the referenced target object casted to the type <see cref="ISwcModeSwitchEvent"/> or null if the object is not of this type.
	/// </summary>
	/// <value>The property value or <c>null</c> if the property is not set.</value>
	public ISwcModeSwitchEvent TargetAsSwcModeSwitchEvent
	{
		get
		{
			return Target as ISwcModeSwitchEvent;
		}
		set
		{
			Target = value;
		}
	}

	/// <summary>
	/// Returns the referenced target object casted to the type <see cref="ITimingEvent"/> or null if the object is not of this type.
	/// </summary>
	/// <value>The property value or <c>null</c> if the property is not set.</value>
	public ITimingEvent TargetAsTimingEvent
	{
		get
		{
			return Target as ITimingEvent;
		}
		set
		{
			Target = value;
		}
	}

	/// <summary>
	/// Returns the referenced target object casted to the type <see cref="ITransformerHardErrorEvent"/> or null if the object is not of this type.
	/// </summary>
	/// <value>The property value or <c>null</c> if the property is not set.</value>
	public ITransformerHardErrorEvent TargetAsTransformerHardErrorEvent
	{
		get
		{
			return Target as ITransformerHardErrorEvent;
		}
		set
		{
			Target = value;
		}
	}
	/// <summary>
	/// Invokes the Visit (and after the accept of the subobjects the EndVisit) method of the visitor for this object.
	/// </summary>
	/// <param name="visitor">The visitor.</param>
	/// <param name="role">The role of this object at the current point with respect to its parent.</param>
	public override void AcceptVisitor(IVisitor visitor, string role = null)
	{
		// Deleted references are skipped entirely, so the visitor never sees them.
		if (IsDeleted)
		{
			return;
		}
	
		// A reference has no child objects, so there is no level bookkeeping and no EndVisit
		// traversal here.
		visitor.Visit<RteEventObjectRef>(this, role);
	}
	
	/// <summary>
	/// Gets the type descriptor that holds the meta information.
	/// </summary>
	public static ITypeDescriptor TypeDescriptor
	{
		get
		{
			// Built lazily on first access and cached in a static field. There is no locking, so
			// concurrent first calls may each build a descriptor and the last one assigned is
			// kept.
			if (_typeDescriptor == null)
			{
				_typeDescriptor = new TypeDescriptor(typeof(RteEventObjectRef));
				_typeDescriptor.XsdName = "RteEventObjectRef";
				_typeDescriptor.QualifiedName = "RteEventObjectRef";
				_typeDescriptor.Description = "Object reference class. Valid target types are:     AsynchronousServerCallReturnsEvent     BackgroundEvent     DataReceiveErrorEvent     DataReceivedEvent     DataSendCompletedEvent     DataWriteCompletedEvent     ExternalTriggerOccurredEvent     InitEvent     InternalTriggerOccurredEvent     ModeSwitchedAckEvent     OperationInvokedEvent     OsTaskExecutionEvent     SwcModeManagerErrorEvent     SwcModeSwitchEvent     TimingEvent     TransformerHardErrorEvent";
				// Links to the base descriptor so metadata lookups can walk up to inherited
				// properties.
				_typeDescriptor.BaseTypeDescriptor = AutosarObjectRef.TypeDescriptor;
				_typeDescriptor.LifeCycleStatus = "valid";
				_typeDescriptor.RealizedInterfaceDescriptors.Add(IRteEventObjectRefHelper.TypeDescriptor);
				_typeDescriptor.RealizedInterfaceDescriptors.Add(IAutosarObjectRefHelper.TypeDescriptor);
				_typeDescriptor.RealizedInterfaceDescriptors.Add(IRefHelper.TypeDescriptor);
				_typeDescriptor.RealizedInterfaceDescriptors.Add(IAutosarObjectHelper.TypeDescriptor);

				// Property descriptors are shared with the interface helper descriptors rather
				// than created here, so "Dest" and "BlueprintValue" must exist under those keys.
				_typeDescriptor.PropertyDescriptors.Add(IRteEventObjectRefHelper.TypeDescriptor.PropertyDescriptors["Dest"]);
				_typeDescriptor.PropertyDescriptors.Add(IRefHelper.TypeDescriptor.PropertyDescriptors["BlueprintValue"]);
			}

			return _typeDescriptor;
		}
	}

	private static ITypeDescriptor _typeDescriptor;
	
	/// <summary>
	/// Gets the type descriptor that holds the meta information.
	/// </summary>
	public override ITypeDescriptor GetTypeDescriptor()
	{
		return TypeDescriptor;
	}

	/// <summary>
	/// Method used by derived classes to get a property value of a property whose name might or might not be known at compile time.
	/// Note that this method is mainly used by the framework when serializing. For compile time known names please use the appropriate 
	/// properties in order to get/set values.
	/// </summary>
	/// <param name="propertyName">Name of the property. Note that constants from the helper classes (e.g. <see cref="IAutosarObjectHelper"/>.EvaluateContentProperty) can be used.</param>
	/// <param name="found">Contains a value indicating whether the given property can be handled by this class. If <c>true</c> (returned) the method found a matching property, else no matching property could be found.</param>
	public override object GetPropertyValue(string propertyName, ref bool found)
	{
		// The base class gets the first chance to answer, so a base property with the same name
		// hides the ones below.
		object result = base.GetPropertyValue(propertyName, ref found);
		if (found)
		{
			return result;
		}

		if (propertyName == "Dest")
		{
			found = true;
			return Dest;
		}
		if (propertyName == "BlueprintValue")
		{
			found = true;
			return BlueprintValue;
		}

		// Reset explicitly so callers see false when neither the base nor this class knows the
		// name.
		found = false;
		return null;
	}

	/// <summary>
	/// Method used by derived classes to set a property value of a property whose name might or might not be known at compile time.
	/// Note that this method is mainly used by the framework when serializing. For compile time known names please use the appropriate 
	/// properties in order to get/set values.
	/// </summary>
	/// <param name="propertyName">Name of the property. Note that constants from the helper classes (e.g. <see cref="IAutosarObjectHelper"/>.EvaluateContentProperty) can be used.</param>
	/// <param name="value">Value of the property.</param>
	public override bool SetPropertyValue(string propertyName, object value)
	{
		// Same precedence as the getter: the base class handles its own names first.
		if (base.SetPropertyValue(propertyName, value))
		{
			return true;
		}
		
		if (propertyName == "Dest")
		{
			// Unboxing cast. The value must be a boxed RteEventSubtypesEnum, otherwise an
			// InvalidCastException is thrown.
			Dest = (RteEventSubtypesEnum)value;
			return true;
		}
		if (propertyName == "BlueprintValue")
		{
			// A value that is not a string is stored as null instead of throwing.
			BlueprintValue = value as string;
			return true;
		}

		return false;
	}

	/// <summary>
	/// Write attributes of this object.
	/// Note: The attributes of the base classes are written first, then the attributes of this class. Finally the elements are written. This ordereing is required to get a valid XML result.
	/// </summary>
	/// <param name="xmlWriter">XML writer.</param>
	public override void WriteAttributesAsXml(XmlWriter xmlWriter)
	{
		// Base attributes must be written before this class's attributes, and all attributes
		// before any element content.
		base.WriteAttributesAsXml(xmlWriter);

		// DEST is always written, even when no target is set, so the enum's default value appears
		// in that case.
		xmlWriter.WriteStartAttribute("DEST");
		// Enum member names use underscores while the XML form uses hyphens. For example
		// TIMING_EVENT is written as TIMING-EVENT.
		xmlWriter.WriteString(Dest.ToString().Replace("_", "-"));
		xmlWriter.WriteEndAttribute();
		
		// BLUEPRINT-VALUE is omitted when null, so reading it back leaves the property null.
		if (BlueprintValue != null)
		{
			xmlWriter.WriteStartAttribute("BLUEPRINT-VALUE");
			xmlWriter.WriteString(BlueprintValue);
			xmlWriter.WriteEndAttribute();
		}
	}

	/// <summary>
	/// Reads attributes of this object.
	/// </summary>
	/// <param name="xmlReader">XML reader.</param>
	public override void ReadAttributesFromXml(XmlReader xmlReader)
	{
		// Called once per attribute. The base class sees each attribute first, then the local name
		// is matched here.
		base.ReadAttributesFromXml(xmlReader);

		if (xmlReader.LocalName == "DEST")
		{
			RteEventSubtypesEnum tmpEnum;
			// Reverses the hyphen-to-underscore mapping used when writing. If parsing fails, Dest
			// keeps its previous value. Reporting the failure is left to TryParseEnum, which
			// receives this object and the property name.
			if (XmlFormatUtilities.TryParseEnum<RteEventSubtypesEnum>(xmlReader.ReadContentAsString().Replace("-", "_"), out tmpEnum, this, "Dest")) 
			{
				Dest = tmpEnum;
			}
			// Returns after a match so that no other attribute name is tested for the same node.
			return;
		}
		if (xmlReader.LocalName == "BLUEPRINT-VALUE")
		{
			BlueprintValue = xmlReader.ReadContentAsString();
			return;
		}
	}
}
}

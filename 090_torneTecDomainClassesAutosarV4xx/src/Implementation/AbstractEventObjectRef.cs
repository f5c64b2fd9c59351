/*
 * Models a typed reference to an event object. The referenced object is held in the inherited
 * TargetAsReferrable, and Dest records which event subtype it is. Assigning through Target or any
 * TargetAs… property classifies the value and sets Dest. Reading Target returns the object only
 * when Dest holds one of the subtypes its switch lists. Dest and BlueprintValue can also be read
 * and written by name through GetPropertyValue/SetPropertyValue, and they round-trip as the DEST
 * and BLUEPRINT-VALUE XML attributes; those paths change Dest alone and leave the stored target
 * untouched. A static, lazily built type descriptor supplies reflection data for the class.
 */
using System;
using System.Xml;
using torneTec.DomainClasses.Autosar.Foundation;
using torneTec.DomainClasses.Autosar.Foundation.Implementation;

namespace torneTec.DomainClasses.Autosar.V4xx.Implementation
{
    public class AbstractEventObjectRef : AutosarObjectRef, IAbstractEventObjectRef
    {
        /// <summary>
        /// Subtype tag for the target. It starts as the enum's default (zero) value until a target
        /// is assigned, a property is set by name, or a DEST attribute is read.
        /// </summary>
        private AbstractEventSubtypesEnum _dest;
        /// <summary>
        /// Free text with no validation. Null and empty are different here, because only null stops
        /// the BLUEPRINT-VALUE attribute from being written.
        /// </summary>
        private string _blueprintValue;

        /// <summary>
        /// Cache for the descriptor built on the first read of TypeDescriptor. It is static, so
        /// every instance shares it.
        /// </summary>
        private static ITypeDescriptor _typeDescriptor;

        /// <summary>
        /// Leaves the parent unset. AbstractEventObjectRefCollection.AddNew creates references this
        /// way and then relies on its Add to set ParentElement.
        /// </summary>
        public AbstractEventObjectRef()
        {
        }

        /// <summary>
        /// Passes the owning element to the base constructor, so the parent is known from the
        /// start.
        /// </summary>
        public AbstractEventObjectRef(IAutosarObjectBase parent): base(parent)
        {
        }
        #region Methods and Properties
        /// <summary>
        /// Plain field access. Writing Dest neither checks nor changes the stored target, so Dest
        /// and the target can disagree when Dest is set directly.
        /// </summary>
        public AbstractEventSubtypesEnum Dest
        {
            get{return _dest;}
            set{_dest = value;}
        }

        public string BlueprintValue
        {
            get {return _blueprintValue;}
            set {_blueprintValue = value;}
        }

        public IAbstractEvent Target
        {
            // Every listed case returns the same thing, the stored object cast to IAbstractEvent,
            // so Dest acts only as a gate. For example, with Dest = TIMING_EVENT and a stored
            // timing event, the object comes back. If Dest holds a value outside the list, such as
            // an integer cast to the enum, the result is null even though a target is stored. A
            // stored object that is not an IAbstractEvent also yields null.
            get
            {
                switch (Dest)
                {
                    case AbstractEventSubtypesEnum.ASYNCHRONOUS_SERVER_CALL_RETURNS_EVENT:
                        return TargetAsReferrable as IAbstractEvent;
                    case AbstractEventSubtypesEnum.BACKGROUND_EVENT:
                        return TargetAsReferrable as IAbstractEvent;
                    case AbstractEventSubtypesEnum.BSW_ASYNCHRONOUS_SERVER_CALL_RETURNS_EVENT:
                        return TargetAsReferrable as IAbstractEvent;
                    case AbstractEventSubtypesEnum.BSW_BACKGROUND_EVENT:
                        return TargetAsReferrable as IAbstractEvent;
                    case AbstractEventSubtypesEnum.BSW_DATA_RECEIVED_EVENT:
                        return TargetAsReferrable as IAbstractEvent;
                    case AbstractEventSubtypesEnum.BSW_EXTERNAL_TRIGGER_OCCURRED_EVENT:
                        return TargetAsReferrable as IAbstractEvent;
                    case AbstractEventSubtypesEnum.BSW_INTERNAL_TRIGGER_OCCURRED_EVENT:
                        return TargetAsReferrable as IAbstractEvent;
                    case AbstractEventSubtypesEnum.BSW_INTERRUPT_EVENT:
                        return TargetAsReferrable as IAbstractEvent;
                    case AbstractEventSubtypesEnum.BSW_MODE_MANAGER_ERROR_EVENT:
                        return TargetAsReferrable as IAbstractEvent;
                    case AbstractEventSubtypesEnum.BSW_MODE_SWITCH_EVENT:
                        return TargetAsReferrable as IAbstractEvent;
                    case AbstractEventSubtypesEnum.BSW_MODE_SWITCHED_ACK_EVENT:
                        return TargetAsReferrable as IAbstractEvent;
                    case AbstractEventSubtypesEnum.BSW_OPERATION_INVOKED_EVENT:
                        return TargetAsReferrable as IAbstractEvent;
                    case AbstractEventSubtypesEnum.BSW_OS_TASK_EXECUTION_EVENT:
                        return TargetAsReferrable as IAbstractEvent;
                    case AbstractEventSubtypesEnum.BSW_TIMING_EVENT:
                        return TargetAsReferrable as IAbstractEvent;
                    case AbstractEventSubtypesEnum.DATA_RECEIVE_ERROR_EVENT:
                        return TargetAsReferrable as IAbstractEvent;
                    case AbstractEventSubtypesEnum.DATA_RECEIVED_EVENT:
                        return TargetAsReferrable as IAbstractEvent;
                    case AbstractEventSubtypesEnum.DATA_SEND_COMPLETED_EVENT:
                        return TargetAsReferrable as IAbstractEvent;
                    case AbstractEventSubtypesEnum.DATA_WRITE_COMPLETED_EVENT:
                        return TargetAsReferrable as IAbstractEvent;
                    case AbstractEventSubtypesEnum.EXTERNAL_TRIGGER_OCCURRED_EVENT:
                        return TargetAsReferrable as IAbstractEvent;
                    case AbstractEventSubtypesEnum.INIT_EVENT:
                        return TargetAsReferrable as IAbstractEvent;
                    case AbstractEventSubtypesEnum.INTERNAL_TRIGGER_OCCURRED_EVENT:
                        return TargetAsReferrable as IAbstractEvent;
                    case AbstractEventSubtypesEnum.MODE_SWITCHED_ACK_EVENT:
                        return TargetAsReferrable as IAbstractEvent;
                    case AbstractEventSubtypesEnum.OPERATION_INVOKED_EVENT:
                        return TargetAsReferrable as IAbstractEvent;
                    case AbstractEventSubtypesEnum.OS_TASK_EXECUTION_EVENT:
                        return TargetAsReferrable as IAbstractEvent;
                    case AbstractEventSubtypesEnum.SWC_MODE_MANAGER_ERROR_EVENT:
                        return TargetAsReferrable as IAbstractEvent;
                    case AbstractEventSubtypesEnum.SWC_MODE_SWITCH_EVENT:
                        return TargetAsReferrable as IAbstractEvent;
                    case AbstractEventSubtypesEnum.TIMING_EVENT:
                        return TargetAsReferrable as IAbstractEvent;
                    case AbstractEventSubtypesEnum.TRANSFORMER_HARD_ERROR_EVENT:
                        return TargetAsReferrable as IAbstractEvent;
                    case AbstractEventSubtypesEnum.BSW_SCHEDULE_EVENT:
                        return TargetAsReferrable as IAbstractEvent;
                    case AbstractEventSubtypesEnum.RTE_EVENT:
                        return TargetAsReferrable as IAbstractEvent;
                    case AbstractEventSubtypesEnum.BSW_EVENT:
                        return TargetAsReferrable as IAbstractEvent;
                    case AbstractEventSubtypesEnum.ABSTRACT_EVENT:
                        return TargetAsReferrable as IAbstractEvent;
                    // Reached only when Dest holds a value that none of the cases above name.
                    default:
                        return null;
                }
            }
            set
            {
                // The target is stored before its kind is checked. When the type matches no branch
                // and the exception is thrown, the new target stays assigned and Dest keeps its
                // previous value. A null value matches no branch either; it skips the throw, so it
                // only clears the target and Dest is kept.
                TargetAsReferrable = value;
                
                // The checks run from the specific subtypes down to the general IBswScheduleEvent,
                // IRteEvent, IBswEvent and IAbstractEvent, and the first match wins. An object
                // that implements both a specific interface and a general one is therefore tagged
                // with the specific value. Moving a general check higher would change the Dest
                // recorded for such objects.
                if (value is IAsynchronousServerCallReturnsEvent)
                {
                    Dest = AbstractEventSubtypesEnum.ASYNCHRONOUS_SERVER_CALL_RETURNS_EVENT;
                    return;
                }
                if (value is IBackgroundEvent)
                {
                    Dest = AbstractEventSubtypesEnum.BACKGROUND_EVENT;
                    return;
                }
                if (value is IBswAsynchronousServerCallReturnsEvent)
                {
                    Dest = AbstractEventSubtypesEnum.BSW_ASYNCHRONOUS_SERVER_CALL_RETURNS_EVENT;
                    return;
                }
                if (value is IBswBackgroundEvent)
                {
                    Dest = AbstractEventSubtypesEnum.BSW_BACKGROUND_EVENT;
                    return;
                }
                if (value is IBswDataReceivedEvent)
                {
                    Dest = AbstractEventSubtypesEnum.BSW_DATA_RECEIVED_EVENT;
                    return;
                }
                if (value is IBswExternalTriggerOccurredEvent)
                {
                    Dest = AbstractEventSubtypesEnum.BSW_EXTERNAL_TRIGGER_OCCURRED_EVENT;
                    return;
                }
                if (value is IBswInternalTriggerOccurredEvent)
                {
                    Dest = AbstractEventSubtypesEnum.BSW_INTERNAL_TRIGGER_OCCURRED_EVENT;
                    return;
                }
                if (value is IBswInterruptEvent)
                {
                    Dest = AbstractEventSubtypesEnum.BSW_INTERRUPT_EVENT;
                    return;
                }
                if (value is IBswModeManagerErrorEvent)
                {
                    Dest = AbstractEventSubtypesEnum.BSW_MODE_MANAGER_ERROR_EVENT;
                    return;
                }
                if (value is IBswModeSwitchEvent)
                {
                    Dest = AbstractEventSubtypesEnum.BSW_MODE_SWITCH_EVENT;
                    return;
                }
                if (value is IBswModeSwitchedAckEvent)
                {
                    Dest = AbstractEventSubtypesEnum.BSW_MODE_SWITCHED_ACK_EVENT;
                    return;
                }
                if (value is IBswOperationInvokedEvent)
                {
                    Dest = AbstractEventSubtypesEnum.BSW_OPERATION_INVOKED_EVENT;
                    return;
                }
                if (value is IBswOsTaskExecutionEvent)
                {
                    Dest = AbstractEventSubtypesEnum.BSW_OS_TASK_EXECUTION_EVENT;
                    return;
                }
                if (value is IBswTimingEvent)
                {
                    Dest = AbstractEventSubtypesEnum.BSW_TIMING_EVENT;
                    return;
                }
                if (value is IDataReceiveErrorEvent)
                {
                    Dest = AbstractEventSubtypesEnum.DATA_RECEIVE_ERROR_EVENT;
                    return;
                }
                if (value is IDataReceivedEvent)
                {
                    Dest = AbstractEventSubtypesEnum.DATA_RECEIVED_EVENT;
                    return;
                }
                if (value is IDataSendCompletedEvent)
                {
                    Dest = AbstractEventSubtypesEnum.DATA_SEND_COMPLETED_EVENT;
                    return;
                }
                if (value is IDataWriteCompletedEvent)
                {
                    Dest = AbstractEventSubtypesEnum.DATA_WRITE_COMPLETED_EVENT;
                    return;
                }
                if (value is IExternalTriggerOccurredEvent)
                {
                    Dest = AbstractEventSubtypesEnum.EXTERNAL_TRIGGER_OCCURRED_EVENT;
                    return;
                }
                if (value is IInitEvent)
                {
                    Dest = AbstractEventSubtypesEnum.INIT_EVENT;
                    return;
                }
                if (value is IInternalTriggerOccurredEvent)
                {
                    Dest = AbstractEventSubtypesEnum.INTERNAL_TRIGGER_OCCURRED_EVENT;
                    return;
                }
                if (value is IModeSwitchedAckEvent)
                {
                    Dest = AbstractEventSubtypesEnum.MODE_SWITCHED_ACK_EVENT;
                    return;
                }
                if (value is IOperationInvokedEvent)
                {
                    Dest = AbstractEventSubtypesEnum.OPERATION_INVOKED_EVENT;
                    return;
                }
                if (value is IOsTaskExecutionEvent)
                {
                    Dest = AbstractEventSubtypesEnum.OS_TASK_EXECUTION_EVENT;
                    return;
                }
                if (value is ISwcModeManagerErrorEvent)
                {
                    Dest = AbstractEventSubtypesEnum.SWC_MODE_MANAGER_ERROR_EVENT;
                    return;
                }
                if (value is ISwcModeSwitchEvent)
                {
                    Dest = AbstractEventSubtypesEnum.SWC_MODE_SWITCH_EVENT;
                    return;
                }
                if (value is ITimingEvent)
                {
                    Dest = AbstractEventSubtypesEnum.TIMING_EVENT;
                    return;
                }
                if (value is ITransformerHardErrorEvent)
                {
                    Dest = AbstractEventSubtypesEnum.TRANSFORMER_HARD_ERROR_EVENT;
                    return;
                }
                // The three broader categories are tested only after every specific subtype, so
                // they tag only objects that none of the earlier checks matched.
                if (value is IBswScheduleEvent)
                {
                    Dest = AbstractEventSubtypesEnum.BSW_SCHEDULE_EVENT;
                    return;
                }
                if (value is IRteEvent)
                {
                    Dest = AbstractEventSubtypesEnum.RTE_EVENT;
                    return;
                }
                if (value is IBswEvent)
                {
                    Dest = AbstractEventSubtypesEnum.BSW_EVENT;
                    return;
                }
                // Fallback for events that implement none of the interfaces checked above. Dest
                // becomes ABSTRACT_EVENT, which Target's getter still accepts.
                if (value is IAbstractEvent)
                {
                    Dest = AbstractEventSubtypesEnum.ABSTRACT_EVENT;
                    return;
                }
                if (value != null) throw new AutosarArgumentOutOfRangeException("Invalid type of target object: " + ((object)value).GetType().Name);
            }
        }

        /// <summary>
        /// Typed views over Target. The getter reads through Target, so it returns null when Dest
        /// is outside the getter's list or when the stored event is another subtype. Example:
        /// assigning an IBswTimingEvent through TargetAsBswTimingEvent sets Dest to
        /// BSW_TIMING_EVENT, and TargetAsTimingEvent then returns null unless that same object also
        /// implements ITimingEvent.
        /// </summary>
        public IAsynchronousServerCallReturnsEvent TargetAsAsynchronousServerCallReturnsEvent
        {
            get { return this.Target as IAsynchronousServerCallReturnsEvent; }
            set
            {
                // Routed through Target, so Dest is derived from the value's actual interfaces,
                // not from this property's name, and null is handled the same way as in Target's
                // setter.
                this.Target = value;
            }
        }
        public IBackgroundEvent TargetAsBackgroundEvent
        {
            get { return this.Target as IBackgroundEvent; }
            set
            {
                this.Target = value;
            }
        }
        public IBswAsynchronousServerCallReturnsEvent TargetAsBswAsynchronousServerCallReturnsEvent
        {
            get { return this.Target as IBswAsynchronousServerCallReturnsEvent; }
            set
            {
                this.Target = value;
            }
        }
        public IBswBackgroundEvent TargetAsBswBackgroundEvent
        {
            get { return this.Target as IBswBackgroundEvent; }
            set
            {
                this.Target = value;
            }
        }
        public IBswDataReceivedEvent TargetAsBswDataReceivedEvent
        {
            get { return this.Target as IBswDataReceivedEvent; }
            set
            {
                this.Target = value;
            }
        }
        public IBswExternalTriggerOccurredEvent TargetAsBswExternalTriggerOccurredEvent
        {
            get { return this.Target as IBswExternalTriggerOccurredEvent; }
            set
            {
                this.Target = value;
            }
        }
        public IBswInternalTriggerOccurredEvent TargetAsBswInternalTriggerOccurredEvent
        {
            get { return this.Target as IBswInternalTriggerOccurredEvent; }
            set
            {
                this.Target = value;
            }
        }
        public IBswInterruptEvent TargetAsBswInterruptEvent
        {
            get { return this.Target as IBswInterruptEvent; }
            set
            {
                this.Target = value;
            }
        }
        public IBswModeManagerErrorEvent TargetAsBswModeManagerErrorEvent
        {
            get { return this.Target as IBswModeManagerErrorEvent; }
            set
            {
                this.Target = value;
            }
        }
        public IBswModeSwitchEvent TargetAsBswModeSwitchEvent
        {
            get { return this.Target as IBswModeSwitchEvent; }
            set
            {
                this.Target = value;
            }
        }
        public IBswModeSwitchedAckEvent TargetAsBswModeSwitchedAckEvent
        {
            get { return this.Target as IBswModeSwitchedAckEvent; }
            set
            {
                this.Target = value;
            }
        }
        public IBswOperationInvokedEvent TargetAsBswOperationInvokedEvent
        {
            get { return this.Target as IBswOperationInvokedEvent; }
            set
            {
                this.Target = value;
            }
        }
        public IBswOsTaskExecutionEvent TargetAsBswOsTaskExecutionEvent
        {
            get { return this.Target as IBswOsTaskExecutionEvent; }
            set
            {
                this.Target = value;
            }
        }
        public IBswTimingEvent TargetAsBswTimingEvent
        {
            get { return this.Target as IBswTimingEvent; }
            set
            {
                this.Target = value;
            }
        }
        public IDataReceiveErrorEvent TargetAsDataReceiveErrorEvent
        {
            get { return this.Target as IDataReceiveErrorEvent; }
            set
            {
                this.Target = value;
            }
        }
        /// <summary>
        /// Same pattern as above. Because of the checking order in Target's setter, an object that
        /// also implements an interface tested earlier is tagged with that earlier subtype instead.
        /// </summary>
        public IDataReceivedEvent TargetAsDataReceivedEvent
        {
            get { return this.Target as IDataReceivedEvent; }
            set
            {
                this.Target = value;
            }
        }
        public IDataSendCompletedEvent TargetAsDataSendCompletedEvent
        {
            get { return this.Target as IDataSendCompletedEvent; }
            set
            {
                this.Target = value;
            }
        }
        public IDataWriteCompletedEvent TargetAsDataWriteCompletedEvent
        {
            get { return this.Target as IDataWriteCompletedEvent; }
            set
            {
                this.Target = value;
            }
        }
        public IExternalTriggerOccurredEvent TargetAsExternalTriggerOccurredEvent
        {
            get { return this.Target as IExternalTriggerOccurredEvent; }
            set
            {
                this.Target = value;
            }
        }
        public IInitEvent TargetAsInitEvent
        {
            get { return this.Target as IInitEvent; }
            set
            {
                this.Target = value;
            }
        }
        public IInternalTriggerOccurredEvent TargetAsInternalTriggerOccurredEvent
        {
            get { return this.Target as IInternalTriggerOccurredEvent; }
            set
            {
                this.Target = value;
            }
        }
        public IModeSwitchedAckEvent TargetAsModeSwitchedAckEvent
        {
            get { return this.Target as IModeSwitchedAckEvent; }
            set
            {
                this.Target = value;
            }
        }
        public IOperationInvokedEvent TargetAsOperationInvokedEvent
        {
            get { return this.Target as IOperationInvokedEvent; }
            set
            {
                this.Target = value;
            }
        }
        public IOsTaskExecutionEvent TargetAsOsTaskExecutionEvent
        {
            get { return this.Target as IOsTaskExecutionEvent; }
            set
            {
                this.Target = value;
            }
        }
        public ISwcModeManagerErrorEvent TargetAsSwcModeManagerErrorEvent
        {
            get { return this.Target as ISwcModeManagerErrorEvent; }
            set
            {
                this.Target = value;
            }
        }
        public ISwcModeSwitchEvent TargetAsSwcModeSwitchEvent
        {
            get { return this.Target as ISwcModeSwitchEvent; }
            set
            {
                this.Target = value;
            }
        }
        public ITimingEvent TargetAsTimingEvent
        {
            get { return this.Target as ITimingEvent; }
            set
            {
                this.Target = value;
            }
        }
        /// <summary>
        /// The typed accessors cover only the specific subtypes. Targets tagged BSW_SCHEDULE_EVENT,
        /// RTE_EVENT, BSW_EVENT or ABSTRACT_EVENT can be read and written only through Target.
        /// </summary>
        public ITransformerHardErrorEvent TargetAsTransformerHardErrorEvent
        {
            get { return this.Target as ITransformerHardErrorEvent; }
            set
            {
                this.Target = value;
            }
        }
        #endregion

        #region IVisitable Members
        /// <summary>
        /// References already marked deleted are skipped entirely. Otherwise the visitor receives
        /// this object, with the role passed through unchanged (null when the caller gives none).
        /// </summary>
        public override void AcceptVisitor(IVisitor visitor, string role = null)
        {
            if (IsDeleted) // object already deleted => don't visit
                return;
            visitor.Visit(this, role);
        }
        #endregion
        #region Type Descriptor Methods and Properties
        /// <summary>
        ///  Gets a value providing reflection information for <see cref="AbstractEventObjectRef"/>.
        /// </summary>
        public static ITypeDescriptor TypeDescriptor
        {
            get
            {
                // Built on the first access and kept in _typeDescriptor, so later calls return the
                // same descriptor instance.
                if (null == _typeDescriptor)
                {
                    _typeDescriptor = new TypeDescriptor(typeof(AbstractEventObjectRef));
                    _typeDescriptor.XsdName = "AbstractEventObjectRef";
                    _typeDescriptor.QualifiedName = "AbstractEventObjectRef";
                    _typeDescriptor.Description = "Object reference class. Valid target types are:     AsynchronousServerCallReturnsEvent     BackgroundEvent     BswAsynchronousServerCallReturnsEvent     BswBackgroundEvent     BswDataReceivedEvent     BswExternalTriggerOccurredEvent     BswInternalTriggerOccurredEvent     BswInterruptEvent     BswModeManagerErrorEvent     BswModeSwitchEvent     BswModeSwitchedAckEvent     BswOperationInvokedEvent     BswOsTaskExecutionEvent     BswTimingEvent     DataReceiveErrorEvent     DataReceivedEvent     DataSendCompletedEvent     DataWriteCompletedEvent     ExternalTriggerOccurredEvent     InitEvent     InternalTriggerOccurredEvent     ModeSwitchedAckEvent     OperationInvokedEvent     OsTaskExecutionEvent     SwcModeManagerErrorEvent     SwcModeSwitchEvent     TimingEvent     TransformerHardErrorEvent";
                    // Links this descriptor to AutosarObjectRef's descriptor, which sits one level
                    // up in the hierarchy.
                    _typeDescriptor.BaseTypeDescriptor = AutosarObjectRef.TypeDescriptor;
                    _typeDescriptor.LifeCycleStatus = "valid";
                    // add direct realized interfaces
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(IAbstractEventObjectRefHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(IAutosarObjectRefHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(IRefHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(IAutosarObjectHelper.TypeDescriptor);

                    // add property descriptors
                    _typeDescriptor.PropertyDescriptors.Add(IAbstractEventObjectRefHelper.TypeDescriptor.PropertyDescriptors["Dest"]);
                    _typeDescriptor.PropertyDescriptors.Add(IRefHelper.TypeDescriptor.PropertyDescriptors["BlueprintValue"]);                }
                return _typeDescriptor;
            }
        }

        /// <summary>
        /// <para>Gets the <see cref="ITypeDescriptor"/> for the type represented by this object.</para>
        /// </summary>
        public override ITypeDescriptor GetTypeDescriptor()
        {
            // Instance-level access to the shared static descriptor; every instance returns the
            // same object.
            return TypeDescriptor;
        } // GetTypeDescriptor

        /// <summary>
        ///   Returns the value of the property with the given <paramref name="propertyName"/>.
        /// </summary>
        /// <param name="propertyName">The name of the desired property.</param>
        /// <param name="found">Flag which indicates whether the desired property was found.</param>
        /// <returns>The value of the desired property.</returns>
        public override object GetPropertyValue(string propertyName, ref bool found)
        {
            // The base class is asked first, so a base property with the same name wins. The local
            // names are checked only when the base reports not found.
            object returnValue = base.GetPropertyValue(propertyName, ref found);
            if (found)
            {
                return returnValue;
            }
            if (propertyName == "Dest")
            {
                found = true;
                // Dest comes back boxed as the enum value, not as the hyphenated XML text.
                return Dest;
            }
            else if (propertyName == "BlueprintValue")
            {
                found = true;
                return BlueprintValue;
            }

            // An unknown name ends here with found false and a null result. A null BlueprintValue
            // also returns null, but with found true, so callers must check found to tell the two
            // apart.
            found = false;
            return null;
        } // GetPropertyValue

        /// <summary>
        ///   Sets the value of the property with the given <paramref name="propertyName"/>.
        /// </summary>
        /// <param name="propertyName">The name of the property which value shall be set.</param>
        /// <param name="value">The value to be set.</param>
        /// <returns>
        ///  <para><c>true</c> if the value was successfully set.</para>
        ///  <para><c>false</c> if a property with the given <paramref name="propertyName"/> does not exist.</para>
        /// </returns>
        public override bool SetPropertyValue(string propertyName, object value)
        {
            // Base properties take precedence, in the same order as GetPropertyValue.
            if (base.SetPropertyValue(propertyName, value))
            {
                return true;
            }
            if (propertyName == "Dest")
            {
                // The value is unboxed straight to the enum. A value the runtime cannot unbox to
                // it raises InvalidCastException, and null raises NullReferenceException. Only
                // Dest changes; the stored target stays as it was.
                this.Dest = (AbstractEventSubtypesEnum)value;
                return true;
            }
            else if (propertyName == "BlueprintValue")
            {
                // The `as string` cast turns any non-string value into null. That clears
                // BlueprintValue and still returns true.
                this.BlueprintValue = value as string;
                return true;
            }

            // Returning false lets callers tell an unknown name apart from a successful set.
            return false;
        }
        #endregion

        #region Serialization Methods
        /// <summary>
        /// Writes the attributes of this object into the passed <see cref="XmlWriter"/>.
        /// </summary>
        /// <param name="xmlWriter">The <see cref="XmlWriter"/>.</param>
        public override void WriteAttributesAsXml(XmlWriter xmlWriter)
        {
            // Base attributes are written first, so DEST and BLUEPRINT-VALUE follow them on the
            // element.
            base.WriteAttributesAsXml(xmlWriter);
            xmlWriter.WriteStartAttribute("DEST");
            // Enum names map to XML text by swapping underscores for hyphens, e.g.
            // BSW_TIMING_EVENT becomes BSW-TIMING-EVENT; ReadAttributesFromXml reverses this. DEST
            // is written even when no target has been assigned, so it then carries the enum's
            // default value.
            xmlWriter.WriteString(this.Dest.ToString().Replace("_", "-"));;
            xmlWriter.WriteEndAttribute();
            if (this.BlueprintValue != null)
            {
                xmlWriter.WriteStartAttribute("BLUEPRINT-VALUE");
                // Written as given. Beyond the escaping XmlWriter applies to attribute text,
                // nothing is done to it here.
                xmlWriter.WriteString(this.BlueprintValue);
                xmlWriter.WriteEndAttribute();
            }
        }

        /// <summary>
        /// Reads this object attributes from the passed <see cref="XmlReader"/>.
        /// </summary>
        /// <param name="xmlReader">The <see cref="XmlReader"/>.</param>
        public override void ReadAttributesFromXml(XmlReader xmlReader)
        {
            // Handles the single attribute the reader is positioned on. The base class sees it
            // first, then DEST or BLUEPRINT-VALUE is matched by local name, and any other name is
            // left alone here.
            base.ReadAttributesFromXml(xmlReader);
            if (xmlReader.LocalName == "DEST")
            {
                AbstractEventSubtypesEnum tmpEnum;
                // Hyphens go back to underscores before parsing, so BSW-TIMING-EVENT yields
                // BSW_TIMING_EVENT. If TryParseEnum reports failure, Dest keeps its earlier value.
                if (XmlFormatUtilities.TryParseEnum(xmlReader.ReadContentAsString().Replace("-", "_"), out tmpEnum, this, "Dest"))
                {
                   // Only Dest is set; this method assigns no target object, so Target returns
                   // whatever was stored before, gated by the new Dest.
                   this.Dest = tmpEnum;
                }
            }
            else if (xmlReader.LocalName == "BLUEPRINT-VALUE")
            {
                // Read as raw text, so an empty attribute gives an empty string rather than null,
                // and the attribute will be written back on output.
                this.BlueprintValue = xmlReader.ReadContentAsString();
            }
        }
        #endregion
    }
}

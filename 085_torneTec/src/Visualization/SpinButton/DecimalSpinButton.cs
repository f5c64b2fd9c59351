using System;
using System.Drawing;
using torneTec.Visualization.Common;

namespace torneTec.Visualization.SpinButton
{
    /// <summary>
    /// This is a decimal spin button.
    /// </summary>
    public class DecimalSpinButton : SpinButtonItem
    {
        /// <summary>
        /// This delegate is invoked when decimal spin buttons value changes.
        /// </summary>
        /// <param name="sender">sender the control itself</param>
        /// <param name="newValue">new value of the spin buttons</param>
        public delegate void SpinButtonValueChangedEventHandler(DecimalSpinButton sender, decimal newValue);
        /// <summary>
        /// This delegate is invoked spin button incremented or decremented. The received
        /// value can be changed and the new value must be returned.
        /// </summary>
        /// <param name="sender">The control itself</param>
        /// <returns>Changed value</returns>
        public delegate decimal SpinButtonProcessIncrementDecrementEventHandler(SpinButtonItem sender);

        /// <summary>
        /// This factor is used to in/decrement when the big buttons are pressed.
        /// </summary>
        private decimal m_BigIncrementFactor = 10;
        /// <summary>
        /// This is the maximum value of the spin button.
        /// </summary>
        private decimal m_MaxValue = Int32.MaxValue;
        /// <summary>
        /// This is the minimum value of the spin button.
        /// </summary>
        private decimal m_MinValue = Int32.MinValue;
        /// <summary>
        /// This flag signals that at least one increment or decrement has 
        /// beend performed.
        /// </summary>
        private bool m_FirstIncrement;
        /// <summary>
        /// This is the initial value when dragging starts.
        /// </summary>
        private decimal m_InitialValue;
        /// <summary>
        /// This is the decimal spin button's current value.
        /// </summary>
        private decimal m_CurrentValue;
        /// <summary>
        /// This member determines, whether the spin buttons is enabled or disabled.
        /// </summary>
        private bool m_Disabled;


        /// <summary>
        /// This is the constructor of the decimal sin button.
        /// </summary>
        /// <param name="position">The spin buttons position</param>
        /// <param name="parent">The control's parent window</param>
        public DecimalSpinButton(Rectangle position, IParentWindow parent)
            : base(position, parent)
        {
        }

        #region event for incr/decr and move

        /// <summary>
        /// This event is fired when spin button's value has changed.
        /// </summary>
        public event SpinButtonValueChangedEventHandler ValueChanged;

        /// <summary>
        /// This event is fired when spin button increment- or decrement buttons are clicked.
        /// The user is able to change the value from button-increment/-decrement to some
        /// arbitrary other value.
        /// </summary>
        public event SpinButtonProcessIncrementDecrementEventHandler ProcessingIncrementDecrement;

        #endregion

        #region properties
        /// <summary>
        /// This property sets/retrieves the decimal spin button's value. Values
        /// outside the range are ignored.
        /// </summary>
        public decimal Value
        {
            get { return m_CurrentValue; }
            set
            {
                bool fireEvent = false;
                // The change event is decided before the range check, so that an out-of-range
                // value can cancel it below.
                if (value != m_CurrentValue)
                {
                    fireEvent = true;
                }
                // A value outside MinValue..MaxValue is dropped as a whole: the current value
                // stays and no event fires. For example, with MaxValue 100 and Value 95, setting
                // 105 leaves 95.
                if (value < MinValue || value > MaxValue)
                {
                    fireEvent = false;
                    // no automatic correction for value
                }
                else
                {
                    m_CurrentValue = value;
                }

                // The event fires only when the stored value really changed, so setting the same
                // value twice raises it once.
                if (fireEvent)
                {
                    FireValueChanged();
                }
            }
        }

        /// <summary>
        /// this property sets/retrieves the decimal spin buttons
        /// smalles possible value
        /// </summary>
        public decimal MinValue
        {
            get { return m_MinValue; }
            // The limits are not checked against each other or against the current value.
            // Narrowing them does not move a value that is already outside.
            set { m_MinValue = value; }
        }

        /// <summary>
        /// This property sets/retrieves the decimal spin button's greatest
        /// possible value.
        /// </summary>
        public decimal MaxValue
        {
            get { return m_MaxValue; }
            set { m_MaxValue = value; }
        }
        #endregion


        #region overanding for inc/dec processing

        /// <summary>
        /// This method increments tha value with the big factor
        /// </summary>
        protected override void IncrementBig()
        {
            // This adds m_BigIncrementFactor (10 by default) to the value returned by
            // GetTextBoxValue, not to m_CurrentValue.
            ProcessIncrementDecrement(m_BigIncrementFactor);
        }


        /// <summary>
        /// This method increments the value by one.
        /// </summary>
        protected override void IncrementSmall()
        {
            ProcessIncrementDecrement(1);
        }


        /// <summary>
        /// This method decrements the value with the big factor
        /// </summary>
        protected override void DecrementBig()
        {
            // This is the big step negated. With the default factor, 50 goes to 40.
            ProcessIncrementDecrement(m_BigIncrementFactor*-1);
        }


        /// <summary>
        /// This method decrements the value by one.
        /// </summary>
        protected override void DecrementSmall()
        {
            ProcessIncrementDecrement(-1);
        }
        #endregion


        #region dragging

        /// <summary>
        /// This property returns whether or not the spin button is set to
        /// the disabled state.
        /// </summary>
        protected override bool Disabled
        {
            get { return m_Disabled; }
        }

        /// <summary>
        /// This method is called while dragging to write the current drag value
        /// to the text box.
        /// </summary>
        /// <param name="delta">Mouse movements</param>
        protected override void WriteDeltaValue(int delta)
        {
            // A zero delta only arms m_FirstIncrement. The next non-zero delta is then added to
            // the current value instead of to the drag start value.
            if (delta == 0)
            {
                m_FirstIncrement = true;
            }
            else
            {
                AssignDeltaValue(delta);
            }

        }
        
        /// <summary>
        /// This method is called before dragging starts. The start value will be stored.
        /// </summary>
        protected override void DraggingStarts()
        {
            // The start value goes through GetTextBoxValue, so a ProcessingIncrementDecrement
            // handler can supply it.
            m_InitialValue = GetTextBoxValue();
        }

        /// <summary>
        /// This method is called after dragging has finished.
        /// </summary>
        protected override void DraggingFinished()
        {
            // This clears the flag so that a later drag does not start in first-increment mode.
            m_FirstIncrement = false;
        }
        #endregion

        #region private
        /// <summary>
        /// This method fires the value has changed event.
        /// </summary>
        private void FireValueChanged()
        {
            // Handlers receive Value after it has been stored, so reading sender.Value inside a
            // handler gives the same number.
            if (ValueChanged != null)
            {
                ValueChanged(this, Value);
            }
        }

        /// <summary>
        /// This method is called by the increment and decrement methods.
        /// </summary>
        /// <param name="factor">1 or m_BigIncrementFactor</param>
        private void ProcessIncrementDecrement(decimal factor)
        {
            // If ProcessingIncrementDecrement is subscribed, its return value replaces the current
            // value as the base of the step. Only the last subscriber's return value is used.
            decimal textBoxValue = GetTextBoxValue();

            textBoxValue = textBoxValue + factor;

            // This goes through the Value setter, so a step that would leave MinValue..MaxValue is
            // ignored and not clamped.
            Value = textBoxValue;
        }

        /// <summary>
        /// This methods makes the button enabled or disabled.
        /// </summary>
        /// <param name="value">True to disable the button, false to enable it</param>
        public void SetDisabled(bool value)
        {
            // Button states are rebuilt only when the flag actually changes.
            if (m_Disabled != value)
            {
                m_Disabled = value;
                InitButtonStates(new Point(Int32.MaxValue, Int32.MaxValue));
            }
        }

        /// <summary>
        /// This method returns the internal value.
        /// </summary>
        /// <returns>decimal spin buttons internal value</returns>
        private decimal GetTextBoxValue()
        {
            decimal ret;

            ret = Value;
            // With no handler, this is simply the stored value.
            if (ProcessingIncrementDecrement != null)
            {
                ret = ProcessingIncrementDecrement(this);
            }
            
            return ret;
        }

        /// <summary>
        /// This method assigns the mouse's move value to the spin button's value.
        /// </summary>
        /// <param name="delta">Mouse movements</param>
        private void AssignDeltaValue(int delta)
        {
            decimal textBoxValue = GetTextBoxValue();

            // The first move after a zero delta is relative to the current value. For example,
            // with value 7 and delta 3 the result is 10.
            if (m_FirstIncrement)
            {
                textBoxValue = textBoxValue + delta;
                m_FirstIncrement = false;
            }
            else
            {
                // Later moves are absolute from the drag start. For example, with a start of 7 and
                // delta 5 the result is 12, whatever intermediate values were set.
                textBoxValue = m_InitialValue + (decimal)delta;
            }

            Value = textBoxValue;
        }
        #endregion

    }
}

using System;
using System.Drawing;
using torneTec.Visualization.Common;

namespace torneTec.Visualization.SpinButton
{
    /// <summary>
    /// This class is a double type spin button.
    /// </summary>
    public class DoubleSpinButton : SpinButtonItem
    {
        /// <summary>
        /// This delegate is invoked when double spin buttons value changes.
        /// </summary>
        /// <param name="sender">sender the control itself</param>
        /// <param name="newValue">new value of the spin buttons</param>
        public delegate void SpinButtonValueChangedEventHandler(DoubleSpinButton sender, double newValue);
        /// <summary>
        /// This delegate is invoked spin button incremented or decremented. The received
        /// value can be changed and the new value must be returned.
        /// </summary>
        /// <param name="sender">The control itself</param>
        /// <returns>Changed value</returns>
        public delegate double SpinButtonProcessIncrementDecrementEventHandler(SpinButtonItem sender);

        #region private

        /// <summary>
        /// This member stores the minimum value of the range.
        /// </summary>
        private double m_RangeMin;
        /// <summary>
        /// This member stores the maximum value of the range.
        /// </summary>
        private double m_RangeMax;
        /// <summary>
        /// This member stores the spin buttons current value.
        /// </summary>
        private double m_CurrentValue;
        /// <summary>
        /// This member stores the spin buttons upper bound value.
        /// </summary>
        private double m_UpperBound;
        /// <summary>
        /// This member stores the spin buttons lower bound value.
        /// </summary>
        private double m_LowerBound;
        /// <summary>
        /// This member stores the initial value of the spin button
        /// before the mouse drag process starts.
        /// </summary>
        private double m_InitialValue;
        /// <summary>
        /// This member stores the absolut range value.
        /// </summary>
        private double m_RangeAbs;

        /// <summary>
        /// This member stores the calculated increment value.
        /// </summary>
        private double m_Increment;

        /// <summary>
        /// This member stores whether or not the first 
        /// incrementation has been performed.
        /// 
        /// This memebr is used to correct the effect
        /// of an mouse click with the decimal value
        /// on the border of the increment
        /// </summary>
        private bool m_FirstIncrement;

        /// <summary>
        /// This member is used to represent the disabled state of the
        /// spin button. This can be changed by using the SetDisabled method.
        /// </summary>
        private bool m_Disabled;
        #endregion

        #region constants
        #endregion

        /// <summary>
        /// This member stores the big increment factor.
        /// </summary>
        private int m_BigIncrementFactor = 10;

        /// <summary>
        /// This is the constructor of the spin buttons
        /// </summary>
        /// <param name="position">The spin buttons position</param>
        /// <param name="parentWindow">The parent window where the spin button is placed</param>
        public DoubleSpinButton(Rectangle position, IParentWindow parentWindow)
            : base(position, parentWindow)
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
        /// This property retrieves/sets the spin button's value.
        /// </summary>
        public double Value
        {
            get
            { 
                return m_CurrentValue; 
            }
            
            set 
            {
                bool fireEvent = false;
                
                // Rounding to 13 places removes binary noise from repeated additions. For example,
                // 0.1 + 0.2 = 0.30000000000000004 is stored as 0.3, so the equality check below
                // does not fire events for noise. This setter does no bounds check; only the
                // stepping code uses LowerBound and UpperBound.
                value = Math.Round(value, 13);

                if (value != m_CurrentValue)
                {
                    fireEvent = true;
                }
                // The value is stored even when it is unchanged. Only the event depends on
                // fireEvent.
                m_CurrentValue = value;

                if (fireEvent)
                {
                    FireValueChanged();
                }

            }
        }


        /// <summary>
        /// This property retrieves/sets the spin button's range min value.
        /// </summary>
        public double RangeMin
        {
            get { return m_RangeMin; }
            // RangeMin and RangeMax only drive the step size in CalculateIncrement. They do not
            // limit Value.
            set { m_RangeMin = value; }
        }


        /// <summary>
        /// This property retrieves/sets the spin button's range max value.
        /// </summary>
        public double RangeMax
        {
            get { return m_RangeMax; }
            set { m_RangeMax = value; }
        }


        /// <summary>
        /// This property retrieves/sets the spin button's upper bound value.
        /// </summary>
        public double UpperBound
        {
            get { return m_UpperBound; }
            // UpperBound and LowerBound are the limits used by PerformBoundsCheck when stepping or
            // dragging.
            set { m_UpperBound = value; }
        }


        /// <summary>
        /// This property retrieves/sets the spin button's lower bound value.
        /// </summary>
        public double LowerBound
        {
            get { return m_LowerBound; }
            set { m_LowerBound = value; }
        }
        #endregion

        #region overanding for inc/dec processing

        /// <summary>
        /// This method is used when IncrementBig is clicked.
        /// </summary>
        protected override void IncrementBig()
        {
            // The step is factor * m_Increment, not a fixed number. For example, with an increment
            // of 2 the big step is 20.
            ProcessIncrementDecrement(m_BigIncrementFactor);
        }


        /// <summary>
        /// This method is used when IncrementSmall is clicked.
        /// </summary>
        protected override void IncrementSmall()
        {
            ProcessIncrementDecrement(1);
        }


        /// <summary>
        /// This method is used when DecrementBig is clicked.
        /// </summary>
        protected override void DecrementBig()
        {
            ProcessIncrementDecrement(m_BigIncrementFactor * -1);
        }


        /// <summary>
        /// This method is used when DecrementSmall is clicked.
        /// </summary>
        protected override void DecrementSmall()
        {
            ProcessIncrementDecrement(-1);
        }
        #endregion

        #region overanding for dragging

        /// <summary>
        /// This method is called while dragging to write the current drag value
        /// to the text box.
        /// 
        /// The double spinbutton checks also, whether the given delta value is
        /// between bounds. If so, the current value will be set. Otherwise nothing
        /// happens.
        /// </summary>
        /// <param name="delta">Mouse movements</param>
        protected override void WriteDeltaValue(int delta)
        {
            if (delta == 0)
            {
                // A zero delta resets the value to the drag start and arms the first-increment
                // mode for the next move.
                Value = m_InitialValue;
                m_FirstIncrement = true;
                return;
            }
            if ((Value < UpperBound) || (Value > LowerBound))
            {
                AssignDeltaValue(delta);
            }
        }

        /// <summary>
        /// This property returns whether or not the spin button is set to
        /// the disabled state.
        /// </summary>
        protected override bool Disabled
        {
            get { return m_Disabled; }
        }


        /// <summary>
        /// This method makes the button enabled or disabled.
        /// </summary>
        /// <param name="value">True to disable the button, false to enable it</param>
        public void SetDisabled(bool value)
        {
            if (m_Disabled != value)
            {
                m_Disabled = value;
                InitButtonStates(new Point(Int32.MaxValue, Int32.MaxValue));
            }
        }

        /// <summary>
        /// This method is called before dragging starts. The start value will be stored.
        /// </summary>
        protected override void DraggingStarts()
        {
            // The drag start is read through GetTextBoxValue, so a ProcessingIncrementDecrement
            // handler can replace it.
            m_InitialValue = GetTextBoxValue();
        }

        /// <summary>
        /// This method is called after dragging has finished.
        /// </summary>
        protected override void DraggingFinished()
        {
            // Clearing the flag here also makes the next button press recalculate the increment in
            // ProcessIncrementDecrement.
            m_FirstIncrement = false;
        }
        #endregion


        #region private
        /// <summary>
        /// This method assigns the delta value to the text box.
        /// </summary>
        /// <param name="ammount">The mouse's move value</param>
        private void AssignDeltaValue(int ammount)
        {
            double textBoxValue = GetTextBoxValue();
            double newValue;

            if (m_FirstIncrement)
            {
                // The increment is recalculated on every drag move, so range changes made during a
                // drag take effect immediately.
                CalculateIncrement();
                // In first-increment mode the step is a single increment from the current value,
                // whatever the delta.
                newValue = textBoxValue + m_Increment;

                // With setValue true, a step past a bound sets Value to that bound instead of the
                // computed value.
                if (PerformBoundsCheck(newValue, true))
                {
                    textBoxValue = newValue;

                    Value = textBoxValue;
                }
                m_FirstIncrement = false;
                return;
            }

            CalculateIncrement();

            // Later moves are absolute from the drag start. For example, with a start of 10, delta
            // 3 and increment 2 the result is 16.
            newValue = m_InitialValue + (ammount * m_Increment);

            if (PerformBoundsCheck(newValue, true))
            {
                textBoxValue = newValue;

                Value = textBoxValue;
            }
        }

        /// <summary>
        /// This method returns the internal value.
        /// </summary>
        /// <returns>double spin buttons internal value</returns>
        private double GetTextBoxValue()
        {
            double ret;

            ret = Value;
            if (ProcessingIncrementDecrement != null)
            {
                ret = ProcessingIncrementDecrement(this);
            }

            return ret;
        }


        /// <summary>
        /// This method checks whether or not the new given value is still permitted.
        /// Setvalue indicates whether or not the exceeded bound is set as the value.
        /// </summary>
        /// <param name="value">Value to check</param>
        /// <param name="setValue">Whether or not the boundary value will be set to text box</param>
        /// <returns>True if the value is within the bounds, otherwise false</returns>
        private bool PerformBoundsCheck(double value, bool setValue)
        {
            bool ret = true;

            // Both bounds are inclusive: a value equal to a bound passes. UpperBound is tested
            // first, so if LowerBound exceeds UpperBound, values above UpperBound are pinned to
            // UpperBound.
            if (value > UpperBound)
            {
                if (setValue)
                {
                    Value = UpperBound;
                }
                ret = false;
            }
            else if (value < LowerBound)
            {
                if (setValue)
                {
                    Value = LowerBound;
                }
                ret = false;
            }
            return ret;
        }

        /// <summary>
        /// This method increments or decrements the spin buttons value by factor.
        /// </summary>
        /// <param name="factor">1 or big decrement factor</param>
        /// <returns>True of the new value has been set, otherwise false</returns>
        private bool ProcessIncrementDecrement(int factor)
        {
            bool ret = true;

            double textBoxValue = GetTextBoxValue();

            // The increment is calculated only on the first press after a drag has finished. Later
            // presses reuse the cached m_Increment until the bounds check below fails.
            if (m_FirstIncrement == false)
            {
                m_FirstIncrement = true;

                CalculateIncrement();
            }

            // Here the base is the value from GetTextBoxValue, so a ProcessingIncrementDecrement
            // handler can redirect where the step starts.
            double tempValue = textBoxValue + (factor * m_Increment);

            // 1st check bounds without changing the value
            if (PerformBoundsCheck(tempValue, false) == false)
            {
                // tried to set a wrong value, since the value is wrong for the current increment
                // refresh the current increment value and try again
                CalculateIncrement();

                // The range may have changed since the increment was cached. A retry with a fresh
                // increment avoids clamping by mistake.
                tempValue = textBoxValue + (factor * m_Increment);

                // The second failure clamps Value to the exceeded bound and returns false.
                if (PerformBoundsCheck(tempValue, true) == false)
                {
                    // nothing more to do, the bound has already been set in PerformBoundsCheck
                    ret = false;
                }
            }

            if (ret == true)
            {
                // This uses m_Increment as it stands after any recalculation, so it matches the
                // tempValue that passed the check.
                textBoxValue = textBoxValue + (factor * m_Increment);

                Value = textBoxValue;
            }

            return ret;
        }

        /// <summary>
        /// This method fires the value changed envet to ibserver.
        /// </summary>
        private void FireValueChanged()
        {
            if (ValueChanged != null)
            {
                ValueChanged(this, Value);
            }
        }

        /// <summary>
        /// This method calculates the spin buttons current inrement value.
        /// 
        /// Assume:
        ///             range : (min, max) = 23.3 .. 223.3
        ///                         range = |max-min| = |223.3 - 23.3| = 200
        ///      
        ///             increment = range/100 = 200/100 = 2
        /// </summary>
        private void CalculateIncrement()
        {
            // RangeMin above RangeMax gives a negative range and therefore a negative increment,
            // which reverses the button directions.
            m_RangeAbs = m_RangeMax - m_RangeMin; // 223.3 - 23.3 = 200

            // The step is one hundredth of the range. For example, a range of 200 gives 2.
            double inc = m_RangeAbs / 100.0;

            // The integer part is kept exactly; only the fractional part is rounded below. For
            // example, 3.456 is split into 3 and 0.456.
            int cutted = (int)inc;

            inc = inc - cutted;

            if (inc != 0)
            {
                int numberOfPlaces = 2;
                int countZeros = 0;
                for (int i = 0; i <= 11; i++)
                {
                    if ((int)(inc * 10) > 0)
                    {
                        break;
                    }
                    countZeros++;
                }
                // The fractional part is rounded to 2 places plus the counted leading zeros, with
                // midpoint values going to the even digit. For example, 0.456 with no leading
                // zeros becomes 0.46.
                inc = Math.Round(inc, numberOfPlaces + countZeros, MidpointRounding.ToEven);
            }

            // The rounded fraction and the integer part are added back together. For example, 3 +
            // 0.46 gives an increment of 3.46.
            m_Increment = inc + cutted;
        }
        #endregion
    }
}

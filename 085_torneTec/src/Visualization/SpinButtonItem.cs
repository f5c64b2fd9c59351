using System;
using System.Drawing;
using System.Runtime.InteropServices;

namespace torneTec.Visualization
{
	using torneTec.Visualization.Common;
	using System.ComponentModel;
	using System.Timers;
	using System.Windows.Forms;
	using System.Windows.Forms.VisualStyles;

	/// <summary>
	/// SpinButtonItem class.
	/// </summary>
	public abstract class SpinButtonItem : IDrawingItem, IMouseInputReceiver
	{
		#region Private fields

		private Rectangle	m_Position				= new System.Drawing.Rectangle(Point.Empty, System.Drawing.Size.Empty);
		private IParentWindow	m_ParentWindow;

		private PushButtonState m_ButtonDownState		= PushButtonState.Normal;
		private PushButtonState m_ButtonUpState			= PushButtonState.Normal;
		private Rectangle		m_RectangleButtonDown	= Rectangle.Empty;
		private Rectangle		m_RectangleButtonUp		= Rectangle.Empty;
		private Rectangle		m_RectangleCenter		= Rectangle.Empty;

		/// <summary>
		/// System.Timers.Timer fires on a pool thread, so the elapsed handler marshals every value
		/// change through ParentWindow.Parent.Invoke.
		/// </summary>
		private System.Timers.Timer m_SpinTimer;
		/// <summary>
		/// Number of held repeats after which steps become big; e.g. with 10, repeats 1 to 10 are
		/// small and the 11th and later are big.
		/// </summary>
		private int		m_BigIncrementThreshold		= 10;
		private bool	m_UpButtonDown				= false;
		private bool	m_DownButtonDown			= false;

		/// <summary>
		/// UI-thread timer that passes on the drag delta collected by OnMouseMove every 30 ms.
		/// </summary>
		private System.Windows.Forms.Timer m_SlideTimer;

		private int m_NumberOfValueChanges;

		#region drag&drop

		private bool m_CurrentlyDragging;

		/// <summary>
		/// Screen Y where the drag began, stored as short; -1 means no drag is running.
		/// </summary>
		private short m_DragStartPoint = -1;
		#endregion

		private bool m_IsInvisible = false;

		private FlatStyle m_FlatStyle			= FlatStyle.Standard;

		#endregion

		#region DLLImports

		[DllImport("user32", EntryPoint="GetAsyncKeyState")]
		static extern short GetAsyncKeyState(int vKey);

		[DllImport("user32", EntryPoint="GetSystemMetrics")]
		static extern bool GetSystemMetrics(int vKey);

		#endregion

		#region constructors/destructors

		/// <summary>
		/// Constructor.
		/// </summary>
		/// <remarks>
		/// A horizontal spin button is placed at the passed position with the desired parent window.
		/// </remarks>
		/// <param name="position">Position of the spin button.</param>
		/// <param name="parentWindow">The parent window.</param>
		public SpinButtonItem(System.Drawing.Rectangle position, IParentWindow parentWindow)
		{
			this.Rect = position;
			this.m_ParentWindow = parentWindow;

			this.m_SpinTimer = new System.Timers.Timer();
			this.m_SpinTimer.Interval = 150;

            // A point far outside every rectangle gives Normal or Disabled states with no hot
            // button.
            InitButtonStates(new Point(int.MaxValue, int.MaxValue));
		}

		#endregion

		#region properties

		/// <summary>
		/// Gets/sets the FlatStyle.
		/// </summary>
		public FlatStyle FlatStyle
		{
			get { return this.m_FlatStyle; }
			set { this.m_FlatStyle = value; }
		}

		/// <summary>
		/// Gets/sets the parent window of this item.
		/// </summary>
		[Browsable(false)]
		public virtual IParentWindow ParentWindow
		{
			get { return this.m_ParentWindow; }
			set 
			{ 
				this.m_ParentWindow = value;
				// The states are worked out again so a new parent is invalidated for any state
				// change.
				InitButtonStates(new Point(int.MaxValue, int.MaxValue));
			}
		}

		/// <summary>
		/// gets the incrementer values
		/// </summary>
		[Browsable(false)]
		public int BigIncrementThreshold
		{
			get { return this.m_BigIncrementThreshold; }
			set { this.m_BigIncrementThreshold = value; }
		}

		#endregion

		#region IDrawingItem Member

		/// <summary>
		/// Performs painting.
		/// </summary>
		/// <param name="e">Painting information.</param>
		public void Draw(System.Windows.Forms.PaintEventArgs e)
		{
            if (!this.m_IsInvisible)
            {
                System.Drawing.Region saveClip = e.Graphics.Clip;
                // Drawing is clipped to Rect, and the previous clip is restored at the end of this
                // method.
                e.Graphics.IntersectClip(this.Rect);
                Rectangle outerRect = this.Rect;
                outerRect.Inflate(2, 1);
                e.Graphics.FillRectangle(SystemBrushes.Control, this.Rect);
                Rectangle innerRect = this.Rect;
                innerRect.Inflate(-2, -1);
                switch (this.FlatStyle)
                {
                    case FlatStyle.Flat:

                        DrawFlatUp(e.Graphics, this.m_RectangleButtonUp);
                        DrawFlatDown(e.Graphics, this.m_RectangleButtonDown);
                        break;
                    case FlatStyle.Standard:
                    case FlatStyle.Popup:
                    default:

                        if (System.Windows.Forms.Application.RenderWithVisualStyles)
                        {
                            VisualStyleRenderer upRend = GetStyleRenderer(this.m_ButtonUpState, true);
                            VisualStyleRenderer downRend = GetStyleRenderer(this.m_ButtonDownState, false);

                            // GetStyleRenderer returns null for states it does not map, and then
                            // neither button is drawn.
                            if (upRend != null && downRend != null)
                            {
                                upRend.DrawBackground(e.Graphics, this.m_RectangleButtonUp);
                                downRend.DrawBackground(e.Graphics, this.m_RectangleButtonDown);
                            }
                        }
                        else
                        {
                            // Without visual styles each scroll button is made longer by half the
                            // centre strip, minus one pixel, so the two buttons meet over the drag
                            // strip.
                            ControlPaint.DrawScrollButton(
                                e.Graphics,
                                this.m_RectangleButtonUp.X,
                                this.m_RectangleButtonUp.Y,
                                this.m_RectangleButtonUp.Width,
                                this.m_RectangleButtonUp.Height + (this.m_RectangleCenter.Height / 2) - 1,
                                ScrollButton.Up,
                                ButtonStateFromPushButtonState(this.m_ButtonUpState)
                                );

                            ControlPaint.DrawScrollButton(
                                e.Graphics,
                                this.m_RectangleButtonDown.X,
                                this.m_RectangleButtonDown.Y - (this.m_RectangleCenter.Height / 2) + 1,
                                this.m_RectangleButtonDown.Width,
                                this.m_RectangleButtonDown.Height + (this.m_RectangleCenter.Height / 2) - 1,
                                ScrollButton.Down,
                                ButtonStateFromPushButtonState(this.m_ButtonDownState)
                                );

                        }
                        break;
                }
                e.Graphics.Clip = saveClip;
            }
		}

		/// <summary>
		/// Converts PushButtonState to ButtonState.
		/// </summary>
		private ButtonState ButtonStateFromPushButtonState(System.Windows.Forms.VisualStyles.PushButtonState pushstate)
		{
			ButtonState buttonstate = ButtonState.Normal;
			switch (pushstate)
			{
				case PushButtonState.Default:
				case PushButtonState.Normal:
					buttonstate = ButtonState.Normal;
					break;
				case PushButtonState.Disabled:
					buttonstate = ButtonState.Inactive;
					break;
				case PushButtonState.Hot:
					buttonstate = ButtonState.Normal;
					break;
				case PushButtonState.Pressed:

					buttonstate = ButtonState.Pushed;
					break ;
			}
			return buttonstate;
		}

		/// <summary>
		/// Gets/sets pixel coordinates for spin button.
		/// </summary>
		[Browsable(false)]
		public Rectangle Rect
		{
			get 
			{
				return this.m_Position;
			}
			set 
			{
				this.m_Position = value;
				RecalcRectParts();
			}
		}

		/// <summary>
		/// Sets the state of this object to invisible.
		/// </summary>
		[Browsable(false)]
		public bool IsInvisible
		{
			set
			{
				this.m_IsInvisible = value;
			}
			get
			{
				return this.m_IsInvisible;
			}
		}

		#endregion

		#region buttonstates

		/// <summary>
		/// Initializes the button states.
		/// </summary>
		protected void InitButtonStates(Point point)
		{
			PushButtonState upState = PushButtonState.Normal;
			PushButtonState downState = PushButtonState.Normal;

			if (this.Disabled)
			{
				upState = PushButtonState.Disabled;
				downState = PushButtonState.Disabled;
			}
			else
			{
				if (this.m_DownButtonDown && this.m_RectangleButtonDown.Contains(point))
				{
					downState = PushButtonState.Pressed;
				}

				if (this.m_UpButtonDown && this.m_RectangleButtonUp.Contains(point))
				{
					upState = PushButtonState.Pressed;
				}
			}

			if (downState == PushButtonState.Normal && this.m_RectangleButtonDown.Contains(point))
			{
				downState = PushButtonState.Hot;
			}
			else if (upState == PushButtonState.Normal && this.m_RectangleButtonUp.Contains(point))
			{
				upState = PushButtonState.Hot;
			}

			if (downState != this.m_ButtonDownState)
			{
				this.m_ButtonDownState = downState;
				if(this.ParentWindow != null)
				{
			                        this.ParentWindow.Invalidate(this.m_RectangleButtonDown);
				}
			}

			if (upState != this.m_ButtonUpState)
			{
				this.m_ButtonUpState = upState;
				if(this.ParentWindow != null)
				{
			                        this.ParentWindow.Invalidate(this.m_RectangleButtonUp);
				}
			}
		}

		#endregion

		private VisualStyleRenderer GetStyleRenderer(System.Windows.Forms.VisualStyles.PushButtonState state, bool up)
		{
			VisualStyleRenderer rend = null;

			switch (state)
			{
				case System.Windows.Forms.VisualStyles.PushButtonState.Default:
				case System.Windows.Forms.VisualStyles.PushButtonState.Normal:
					rend = new VisualStyleRenderer(up ? VisualStyleElement.Spin.Up.Normal:VisualStyleElement.Spin.Down.Normal);
					break ;
				case System.Windows.Forms.VisualStyles.PushButtonState.Hot:
					rend = new VisualStyleRenderer(up ? VisualStyleElement.Spin.Up.Hot:VisualStyleElement.Spin.Down.Hot);
					break ;
				case System.Windows.Forms.VisualStyles.PushButtonState.Pressed:
					rend = new VisualStyleRenderer(up ? VisualStyleElement.Spin.Up.Pressed:VisualStyleElement.Spin.Down.Pressed);
					break ;
				case System.Windows.Forms.VisualStyles.PushButtonState.Disabled:
					rend = new VisualStyleRenderer(up ? VisualStyleElement.Spin.Up.Disabled:VisualStyleElement.Spin.Down.Disabled);
					break ;
			}
			return rend;
		}

		#region TimerEvents/methods

		/// <summary>
		/// Spin timer.
		/// </summary>
		private void SpinTimer_Elapsed(object sender, ElapsedEventArgs e)
		{
			// The timer is stopped first so that a slow Invoke cannot overlap with the next tick;
			// StartTimer below starts it again.
			StopTimer();

			//set timer to more often events
			this.m_SpinTimer.Interval = 150;

			if(this.m_DownButtonDown)
			{
				this.m_NumberOfValueChanges++;

				// The count goes up before the compare, so BigIncrementThreshold small repeats
				// happen before the first big one.
				if(this.m_NumberOfValueChanges > this.BigIncrementThreshold)
				{
					this.ParentWindow.Parent.Invoke(new MethodInvoker(this.DecrementBig));
				}
				else
				{
					this.ParentWindow.Parent.Invoke(new MethodInvoker(this.DecrementSmall));
				}
			}
			else if(this.m_UpButtonDown)
			{
				this.m_NumberOfValueChanges++;

				if(this.m_NumberOfValueChanges >  this.BigIncrementThreshold)
				{
					this.ParentWindow.Parent.Invoke(new MethodInvoker(this.IncrementBig));
				}
				else
				{
					this.ParentWindow.Parent.Invoke(new MethodInvoker(this.IncrementSmall));
				}
			}

			// The timer is only restarted through StartTimer, which checks again that the mouse
			// button is still held.
			this.ParentWindow.Parent.Invoke(new MethodInvoker(this.StartTimer));
		}

		#endregion

		#region SpinButtonItem new methods

		/// <summary>
		/// Recalcs rectangle parts.
		/// </summary>
		private void RecalcRectParts()
		{
			if (System.Windows.Forms.Application.RenderWithVisualStyles)
			{
                                // With visual styles the up half is two pixels taller so that it
                                // overlaps the down half, e.g. height 20 gives up 0..12 and down
                                // 10..20.
                                this.m_RectangleButtonUp = new Rectangle(this.Rect.X, this.Rect.Top, this.Rect.Width, this.Rect.Height / 2 + 2);
				// The centre strip straddles the midpoint and overlaps both buttons; OnLButtonDown
				// tests it first, so it takes precedence there.
				this.m_RectangleCenter = new Rectangle(this.Rect.X, this.Rect.Top + (this.Rect.Height / 2) - 2, this.Rect.Width, 4);
				this.m_RectangleButtonDown = new Rectangle(this.Rect.X, this.Rect.Top + this.Rect.Height / 2, this.Rect.Width,  this.Rect.Height / 2);
			}
			else
			{
				this.m_RectangleButtonUp = new Rectangle(this.Rect.X, this.Rect.Top, this.Rect.Width, this.Rect.Height / 2);
				this.m_RectangleCenter = new Rectangle(this.Rect.X, this.Rect.Top + (this.Rect.Height / 2) - 2, this.Rect.Width, 3);
				this.m_RectangleButtonDown = new Rectangle(this.Rect.X, this.Rect.Top + this.Rect.Height / 2, this.Rect.Width,  this.Rect.Height / 2);
			}
		}

		#endregion

		#region IMouseInputReceiver member

		/// <summary>
		/// Passes mouse down event.
		/// </summary>
		public void OnLButtonDown(MouseEventArgs e)
		{
			// Both flags are cleared on every press, so a press outside both buttons leaves no
			// spin running.
			this.m_UpButtonDown = false;
			this.m_DownButtonDown = false;

			if (!this.Disabled)
			{
				if (!this.IsInvisible)
				{
					if(this.m_RectangleCenter.Contains(e.Location))
					{
						// start drag&drop for dataitems
						m_SlideTimer = new System.Windows.Forms.Timer();
						// Drag deltas are written at most once every 30 ms, not on every mouse
						// move.
						m_SlideTimer.Interval = 30;
						m_SlideTimer.Tick += new System.EventHandler(this.SlideTimer_Tick);
						m_SlideTimer.Start();

						// Mouse capture keeps the moves coming during a drag even when the pointer
						// leaves the control.
						this.ParentWindow.Capture = true;
						this.m_CurrentlyDragging = true;

						Point screenCoord = this.ParentWindow.Parent.PointToScreen(e.Location);
						this.m_DragStartPoint = (short)screenCoord.Y;

						DraggingStarts();
						// The start point and the current point are the same here, so the first
						// WriteDeltaValue always gets 0.
						WriteDeltaValue(this.m_DragStartPoint - (short)screenCoord.Y);
					}
					else if (this.m_RectangleButtonUp.Contains(e.Location))
					{
						this.m_UpButtonDown = true;
						// The first step happens right away on press; the timer only handles
						// repeats.
						IncrementSmall();

						this.m_SpinTimer.Interval = 500;
						StartTimer();
					}
					else if (this.m_RectangleButtonDown.Contains(e.Location))
					{
						this.m_DownButtonDown = true;
						DecrementSmall();

						this.m_SpinTimer.Interval = 500;
						StartTimer();
					}
				}
			}
			SetCursor(e.Location);
			InitButtonStates(e.Location);
		}

		/// <summary>
		/// Writes to dataitem if value was dragged.
		/// </summary>
		private void SlideTimer_Tick(object sender, System.EventArgs e) 
		{
			// Only a non-zero delta is written, and after writing it goes back to 0 so the same
			// move is not applied twice.
			if(this.delta != 0)
			{
				WriteDeltaValue(this.delta);
				this.delta = 0;
			}
		}

		/// <summary>
		/// Passes mouse double click event.
		/// </summary>
		public void OnMouseDoubleClick(MouseEventArgs e)
		{}

		/// <summary>
		/// Passes mouse move event when the mouse enters the window area.
		/// </summary>
		public void OnMouseEnter(EventArgs e)
		{
			if(!IsInvisible)
			{
				// Using -1,-1 means no rectangle holds the point, so the states fall back to
				// Normal.
				InitButtonStates(new Point(-1,-1));
			}
		}

		/// <summary>
		/// Passes mouse move event when the mouse leaves the window area.
		/// </summary>
		public void OnMouseLeave(EventArgs e)
		{
			this.m_UpButtonDown = false;
			this.m_DownButtonDown = false;

			// The stored states are reset directly, so InitButtonStates below sees no change and
			// does not invalidate.
			m_ButtonDownState		= PushButtonState.Normal;
			m_ButtonUpState			= PushButtonState.Normal;

			if(!IsInvisible)
			{
				ResetDragging();
				ResetTimer();

                InitButtonStates(new Point(-1,-1));
			}      
		}

		private void ResetDragging()
		{
			this.m_CurrentlyDragging = false;
			this.m_DragStartPoint = -1;
			// DraggingFinished is called even when no drag was running, e.g. on any mouse up or
			// leave.
			DraggingFinished();
		}

		private short delta = 0;

		/// <summary>
		/// Passes mouse move event.
		/// </summary>
		public void OnMouseMove(MouseEventArgs e)
		{
			if(!IsInvisible)
			{
				if (!this.Disabled)
				{
					InitButtonStates(e.Location);
					SetCursor(e.Location);

                    if(this.m_CurrentlyDragging)
					{
						Point screenCoord = this.ParentWindow.Parent.PointToScreen(e.Location);

						// Upward movement gives a positive delta, e.g. start 500 and current 480
						// give 20; the delta is measured from the start point, not from the last
						// move.
						this.delta = (short)(this.m_DragStartPoint - screenCoord.Y);
					}
				}
			}
		}

		/// <summary>
		/// set the cursor type depending on position of cursor
		/// </summary>
		private void SetCursor(Point point)
		{
			// While dragging, the split cursor stays even when the pointer leaves the centre
			// strip.
			if(this.m_CurrentlyDragging || this.m_RectangleCenter.Contains(point))
			{
				if(!this.Disabled)
				{
					this.ParentWindow.Cursor = Cursors.HSplit;
					return;
				}

			}
			this.ParentWindow.Cursor = Cursors.Default;
		}

		/// <summary>
		///  Passes mouse up event.
		/// </summary>
		public void OnMouseUp(MouseEventArgs e)
		{
			if(!this.IsInvisible)
			{
				this.m_UpButtonDown = false;
				this.m_DownButtonDown = false;

				// Capture is released on every mouse up, whether or not a drag was running.
				this.ParentWindow.Capture = false;

                //Removes Timer for writing dragged item
                if (m_SlideTimer != null)
				{
					m_SlideTimer.Stop();
					m_SlideTimer.Tick-=new System.EventHandler(this.SlideTimer_Tick);
					m_SlideTimer = null;
				}

                ResetDragging();
				ResetTimer();
				InitButtonStates(e.Location);
			}
		}

		private void ResetTimer()
		{
			StopTimer();
			// The repeat count starts again at zero, so the next press begins with small steps.
			this.m_NumberOfValueChanges = 0;
		}

		/// <summary>
		/// Starts timer dependend of pressed keys.
		/// </summary>
		private void StartTimer()
		{
			int vKey=0;

			// This system metric picks which virtual key is checked as the held mouse button.
			if(SpinButtonItem.GetSystemMetrics(23)== true)
			{
				vKey=2;
			}
			else
			{
				vKey=1;
			}

			int test =Convert.ToInt32( SpinButtonItem.GetAsyncKeyState(vKey));
			int result;

			if(test>0)
			{
				// The spin timer is only started when this key-state check gives 1, so repeats
				// stop once the button is released.
				result =test>>16;
			}
			else
			{
				int tmpresult = test>>16;
				result = tmpresult & 1;
			}

			if (result == 1)
			{
				this.m_SpinTimer.Start();
				// Elapsed is subscribed on every start and unsubscribed in StopTimer, which
				// SpinTimer_Elapsed calls before each restart.
				this.m_SpinTimer.Elapsed += new ElapsedEventHandler(this.SpinTimer_Elapsed);
			}
		}

		/// <summary>
		/// Stops timer.
		/// </summary>
		private void StopTimer()
		{
			this.m_SpinTimer.Elapsed -= new ElapsedEventHandler(this.SpinTimer_Elapsed);
			this.m_SpinTimer.Stop();
		}

		/// <summary>
		/// Passes mouse right button down event.
		/// </summary>
		public void OnRButtonDown(MouseEventArgs e)
		{}

        /// <summary>
        /// Transforms the mouse coordinates from parent window client coordinates to the menu item client coordinates.
        /// If your menu item is an owner drawn item and has to respond to input, you have to transform the coordinates 
        /// by adding the returned point to the coordinates.
        /// </summary>
        /// <param name="p">The mouse coordinates relative to the menu window.</param>
        public Point TransformMouseCoordinates(Point p)
        {
            // The item uses parent coordinates unchanged, so the offset is always zero.
            return p;
        }

		#endregion

        /// <summary>
        /// added for the NUnit test
        /// </summary>
        public void PerformIncrementBig()
        {
            IncrementBig();
        }

        /// <summary>
        /// added for the NUnit test
        /// </summary>
        public void PerformIncrementSmall()
        {
            IncrementSmall();
        }

        /// <summary>
        /// added for the NUnit test
        /// </summary>
        public void PerformDecrementBig()
        {
            DecrementBig();
        }

        /// <summary>
        /// added for the NUnit test
        /// </summary>
        public void PerformDecrementSmall()
        {
            DecrementSmall();
        }

		#region abstract methods and properties

        /// <summary>
        /// Called when a big increment action should be performed.
        /// </summary>
		protected abstract void IncrementBig();

        /// <summary>
        /// Called when a small increment action should be performed.
        /// </summary>
		protected abstract void IncrementSmall();

        /// <summary>
        /// Called when a big decrement action should be performed.
        /// </summary>
		protected abstract void DecrementBig();

        /// <summary>
        /// Called when a small decrement action should be performed.
        /// </summary>
		protected abstract void DecrementSmall();
        /// <summary>
        /// should be true if the element should not react to user input anymore.
        /// </summary>
		protected abstract bool Disabled { get; }
		
        /// <summary>
        /// Called when the delta for value changes should be written.
        /// </summary>
        protected abstract void WriteDeltaValue(int delta);
        /// <summary>
        /// Called when delta value dragging has started.
        /// </summary>
		protected abstract void DraggingStarts();
        /// <summary>
        /// Called when delta value dragging has stopped.
        /// </summary>
		protected abstract void DraggingFinished();
		#endregion

        #region basic drawing functions

        static private void DrawFlatDown(Graphics g, Rectangle bounds)
        {
            g.FillRectangle(SystemBrushes.Window, bounds);

            // The glyph box is 18 pixels wide and ends two pixels past the right edge of the
            // button, with 4 pixels cut off the top.
            bounds = new Rectangle(bounds.X + bounds.Width - 16, bounds.Y + 4, 18, bounds.Height - 4);

            Brush br = SystemBrushes.ControlText;
            Point pt = new Point(bounds.Left + (bounds.Width / 2), bounds.Top + (bounds.Height / 2));
            // The width 18 is even, so this adds 0 as long as the width stays even.
            pt.X += bounds.Width % 2;
            g.FillPolygon(br, new Point[] {
											  new Point(pt.X - 4, pt.Y - 3), 
											  new Point(pt.X + 3, pt.Y - 3), 
											  new Point(pt.X - 1, pt.Y + 1)} );
        }
        #endregion

        private static void DrawFlatUp(Graphics g, Rectangle bounds)
        {
            g.FillRectangle(SystemBrushes.Window, bounds);

            bounds = new Rectangle(bounds.X + bounds.Width - 16, bounds.Y + 4, 18, bounds.Height - 4);

            Brush br = SystemBrushes.ControlText;
            Point pt = new Point(bounds.Left + (bounds.Width / 2), bounds.Top + (bounds.Height / 2));
            pt.X += bounds.Width % 2;
            g.FillPolygon(br, new Point[] {
											  new Point(pt.X - 1, pt.Y - 5), 
											  new Point(pt.X + 3, pt.Y), 
											  new Point(pt.X - 5, pt.Y)} );
        }
    }
}

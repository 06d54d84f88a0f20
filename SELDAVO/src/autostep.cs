/*
 * Runs two independent, timer-driven sweeps over a pair of NumericUpDown controls that the caller
 * owns, one for frequency and one for level. A Start click computes the range and direction from
 * the settings and writes the start value. It then starts that axis's timer. Each tick advances a
 * private current value by the step size and writes it to the caller's control. At the end of a
 * leg, the selected pattern and the Repeat box decide whether to reverse, restart or stop. Each
 * axis keeps its own counter, direction flag and current value, and Stop, the end of a sweep or
 * Close stops the timer and unlocks the settings.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
namespace SELDAVO
{
	/// <summary>
	/// Dialog that steps an external frequency control and level control on two independent timers;
	/// each axis keeps its own counter, direction flag and stop value, so both can run at once.
	/// </summary>
	public class autostep : Form
	{
		/// <summary>
		/// A plain field-backed property; the Button and Timer properties further down are the ones
		/// whose setters also wire events.
		/// </summary>
		internal virtual NumericUpDown nudFreqStart
		{
			get
			{
				return this._nudFreqStart;
			}
			set
			{
				this._nudFreqStart = value;
			}
		}

		internal virtual Label label1
		{
			get
			{
				return this._label1;
			}
			set
			{
				this._label1 = value;
			}
		}

		internal virtual NumericUpDown nudFreqSteps
		{
			get
			{
				return this._nudFreqSteps;
			}
			set
			{
				this._nudFreqSteps = value;
			}
		}

		internal virtual Label lblInputFreq
		{
			get
			{
				return this._lblInputFreq;
			}
			set
			{
				this._lblInputFreq = value;
			}
		}

		internal virtual NumericUpDown nudPowerStart
		{
			get
			{
				return this._nudPowerStart;
			}
			set
			{
				this._nudPowerStart = value;
			}
		}

		internal virtual Label label4
		{
			get
			{
				return this._label4;
			}
			set
			{
				this._label4 = value;
			}
		}

		internal virtual NumericUpDown nudFreqDwell
		{
			get
			{
				return this._nudFreqDwell;
			}
			set
			{
				this._nudFreqDwell = value;
			}
		}

		internal virtual Label label2
		{
			get
			{
				return this._label2;
			}
			set
			{
				this._label2 = value;
			}
		}

		internal virtual NumericUpDown nudFreqStepSize
		{
			get
			{
				return this._nudFreqStepSize;
			}
			set
			{
				this._nudFreqStepSize = value;
			}
		}

		internal virtual Label label3
		{
			get
			{
				return this._label3;
			}
			set
			{
				this._label3 = value;
			}
		}

		internal virtual NumericUpDown nudPowerDwell
		{
			get
			{
				return this._nudPowerDwell;
			}
			set
			{
				this._nudPowerDwell = value;
			}
		}

		internal virtual Label label5
		{
			get
			{
				return this._label5;
			}
			set
			{
				this._label5 = value;
			}
		}

		internal virtual Label label6
		{
			get
			{
				return this._label6;
			}
			set
			{
				this._label6 = value;
			}
		}

		internal virtual Label label7
		{
			get
			{
				return this._label7;
			}
			set
			{
				this._label7 = value;
			}
		}

		internal virtual NumericUpDown nudPowerStepSize
		{
			get
			{
				return this._nudPowerStepSize;
			}
			set
			{
				this._nudPowerStepSize = value;
			}
		}

		internal virtual NumericUpDown nudPowerSteps
		{
			get
			{
				return this._nudPowerSteps;
			}
			set
			{
				this._nudPowerSteps = value;
			}
		}

		/// <summary>
		/// InitializeComponent has no += for the buttons' Click or the timers' Tick, so assigning
		/// this property there is what attaches the handler.
		/// </summary>
		internal virtual Button btnClose
		{
			get
			{
				return this._btnClose;
			}
			set
			{
				// The handler is detached from the old button and attached to the new one, so
				// reassigning the property never leaves a duplicate subscription.
				EventHandler value2 = new EventHandler(this.btnClose_Click);
				if (this._btnClose != null)
				{
					this._btnClose.Click -= value2;
				}
				this._btnClose = value;
				if (this._btnClose != null)
				{
					this._btnClose.Click += value2;
				}
			}
		}

		internal virtual Button btnFreqRun
		{
			get
			{
				return this._btnFreqRun;
			}
			set
			{
				// A new delegate over the same target and method compares equal to the one added
				// earlier, so -= really removes the earlier subscription.
				EventHandler value2 = new EventHandler(this.btnFreqRun_Click);
				if (this._btnFreqRun != null)
				{
					this._btnFreqRun.Click -= value2;
				}
				this._btnFreqRun = value;
				if (this._btnFreqRun != null)
				{
					this._btnFreqRun.Click += value2;
				}
			}
		}

		internal virtual Button btnPowerRun
		{
			get
			{
				return this._btnPowerRun;
			}
			set
			{
				EventHandler value2 = new EventHandler(this.btnPowerRun_Click);
				if (this._btnPowerRun != null)
				{
					this._btnPowerRun.Click -= value2;
				}
				this._btnPowerRun = value;
				if (this._btnPowerRun != null)
				{
					this._btnPowerRun.Click += value2;
				}
			}
		}

		/// <summary>
		/// A Windows Forms timer raises Tick on the UI thread, so the handler can write CtrFreq and
		/// touch the buttons without Invoke.
		/// </summary>
		internal virtual System.Windows.Forms.Timer timerFreq
		{
			get
			{
				return this._timerFreq;
			}
			set
			{
				EventHandler value2 = new EventHandler(this.timerFreq_Tick);
				if (this._timerFreq != null)
				{
					this._timerFreq.Tick -= value2;
				}
				this._timerFreq = value;
				if (this._timerFreq != null)
				{
					this._timerFreq.Tick += value2;
				}
			}
		}

		internal virtual System.Windows.Forms.Timer timerPower
		{
			get
			{
				return this._timerPower;
			}
			set
			{
				EventHandler value2 = new EventHandler(this.timerPower_Tick);
				if (this._timerPower != null)
				{
					this._timerPower.Tick -= value2;
				}
				this._timerPower = value;
				if (this._timerPower != null)
				{
					this._timerPower.Tick += value2;
				}
			}
		}

		/// <summary>
		/// These have no setter logic, and the tick handlers read SelectedIndex live on every
		/// end-of-leg check.
		/// </summary>
		internal virtual ComboBox cboFreqPattern { get; set; }

		internal virtual Label label8 { get; set; }

		internal virtual ComboBox cboLevelPattern { get; set; }

		internal virtual Label label9 { get; set; }

		/// <summary>
		/// ctrFreq and ctrLevel are the caller's controls that this dialog drives; only the
		/// references are kept. The last values are recorded but are not restored here.
		/// </summary>
		public autostep(ref NumericUpDown ctrFreq, ref NumericUpDown ctrLevel, string name)
		{
			// Must run first, because the combo boxes and timers used below are only created
			// inside it.
			this.InitializeComponent();
			this.CtrFreq = ctrFreq;
			this.CtrLevel = ctrLevel;
			// Index 3 is Down-Up, the default pattern for both axes.
			this.cboFreqPattern.SelectedIndex = 3;
			// Index 3 is valid here only because InitializeComponent has already filled each combo
			// box with four items.
			this.cboLevelPattern.SelectedIndex = 3;
			this.MyIndex = name;
			// The name is appended to the title only when it is not null.
			if (this.MyIndex is object)
			{
				this.Text = this.Text + " " + this.MyIndex;
			}
			// Reads Value at once, so ctrFreq and ctrLevel must be non-null; a null argument
			// throws here, in construction.
			this.freq_last = this.CtrFreq.Value;
			this.level_last = this.CtrLevel.Value;
		}

		/// <summary>
		/// Dwell changes reach the timer only through this handler; the timers' starting Interval
		/// is set directly in InitializeComponent, because the handler is attached after the dwell
		/// box's initial value.
		/// </summary>
		private void nudFreqDwell_ValueChanged(object sender, EventArgs e)
		{
			// The dwell box's Minimum of 300 and Maximum of 9999 keep the cast in a valid positive
			// Timer.Interval range; a change takes effect while the timer is running.
			this.timerFreq.Interval = (int)this.nudFreqDwell.Value;
		}

		private void nudPowerDwell_ValueChanged(object sender, EventArgs e)
		{
			this.timerPower.Interval = (int)this.nudPowerDwell.Value;
		}

		/// <summary>
		/// The stop value and direction are set from the pattern index, which must match the combo
		/// box item order: 0 Up, 1 Down, 2 Up-Down, 3 Down-Up. The range is steps times step size,
		/// so 2 steps of 10.0 give a range of 20.0 either side of the start.
		/// </summary>
		private void freqRunStart()
		{
			this.intStepCounterFreq = 0;
			// decFreqRange is kept in a field because the Repeat branches of the tick handler
			// reuse it when they rearm a leg.
			this.decFreqRange = this.nudFreqSteps.Value * this.nudFreqStepSize.Value;
			int selectedIndex = this.cboFreqPattern.SelectedIndex;
			switch (selectedIndex)
			{
			case 0:
				this.decFreqStop = this.nudFreqStart.Value + this.decFreqRange;
				this.boolFreqUp = true;
				break;
			case 1:
				this.decFreqStop = this.nudFreqStart.Value - this.decFreqRange;
				this.boolFreqUp = false;
				break;
			case 2:
				this.decFreqStop = this.nudFreqStart.Value + this.decFreqRange;
				this.boolFreqUp = true;
				break;
			case 3:
				this.decFreqStop = this.nudFreqStart.Value - this.decFreqRange;
				this.boolFreqUp = false;
				break;
			}
			// Captured before the start value overwrites the caller's control.
			this.freq_last = this.CtrFreq.Value;
			// The start value is written to the controlled box right away, so the first timer
			// tick, one dwell interval later, moves to start plus or minus one step.
			this.freq_current = this.CtrFreq.Value = this.nudFreqStart.Value;
			// Nothing is written again until the first Tick, which fires one Interval later.
			this.timerFreq.Start();
			// Locks the settings while running, because the tick handler rereads steps, step size,
			// start and pattern on every tick.
			this.grpFrequency.Enabled = false;
			this.btnFreqRun.BackColor = Color.LawnGreen;
			this.btnFreqRun.Text = "Stop";
		}

		/// <summary>
		/// Level counterpart of freqRunStart, with the same pattern index order and the same range
		/// arithmetic.
		/// </summary>
		private void levelRunStart()
		{
			this.intStepCounterLevel = 0;
			this.decPowerRange = this.nudPowerSteps.Value * this.nudPowerStepSize.Value;
			int selectedIndex = this.cboLevelPattern.SelectedIndex;
			switch (selectedIndex)
			{
			case 0:
				this.decPowerStop = this.nudPowerStart.Value + this.decPowerRange;
				this.boolLevelUp = true;
				break;
			case 1:
				this.decPowerStop = this.nudPowerStart.Value - this.decPowerRange;
				this.boolLevelUp = false;
				break;
			case 2:
				this.decPowerStop = this.nudPowerStart.Value + this.decPowerRange;
				this.boolLevelUp = true;
				break;
			case 3:
				this.decPowerStop = this.nudPowerStart.Value - this.decPowerRange;
				this.boolLevelUp = false;
				break;
			}
			this.level_last = this.CtrLevel.Value;
			this.level_current = this.CtrLevel.Value = this.nudPowerStart.Value;
			this.timerPower.Start();
			this.grpPower.Enabled = false;
			this.btnPowerRun.BackColor = Color.LawnGreen;
			this.btnPowerRun.Text = "Stop";
		}

		/// <summary>
		/// Also clears is_freq_run, so a stop caused by the timer at the end of a sweep keeps the
		/// next button click acting as Start.
		/// </summary>
		private void freqRunStop()
		{
			// Stopping an already stopped timer is harmless, which lets btnClose_Click call both
			// stop methods whatever state the sweeps are in.
			this.timerFreq.Stop();
			this.grpFrequency.Enabled = true;
			this.btnFreqRun.BackColor = Color.DarkGray;
			this.btnFreqRun.Text = "Start";
			this.is_freq_run = false;
		}

		private void levelRunStop()
		{
			this.timerPower.Stop();
			this.grpPower.Enabled = true;
			this.btnPowerRun.BackColor = Color.DarkGray;
			this.btnPowerRun.Text = "Start";
			this.is_level_run = false;
		}

		/// <summary>
		/// The button toggles: the flag is flipped first, and its new value picks start or stop.
		/// </summary>
		private void btnFreqRun_Click(object sender, EventArgs e)
		{
			// is_freq_run is also cleared by freqRunStop, so after a sweep ends on its own, the
			// next click flips it back to true and starts again.
			this.is_freq_run = !this.is_freq_run;
			if (this.is_freq_run)
			{
				this.freqRunStart();
				return;
			}
			this.freqRunStop();
		}

		private void btnPowerRun_Click(object sender, EventArgs e)
		{
			this.is_level_run = !this.is_level_run;
			if (this.is_level_run)
			{
				this.levelRunStart();
				return;
			}
			this.levelRunStop();
		}

		/// <summary>
		/// Each tick moves freq_current one step in the direction of boolFreqUp, then writes it to
		/// CtrFreq. Once the counter reaches nudFreqSteps, the pattern decides whether to reverse,
		/// restart from the start value or stop. Example: start 2485, 2 steps of 10, pattern Up
		/// gives 2495, 2505, then stops, or returns to 2485 with Repeat.
		/// </summary>
		private void timerFreq_Tick(object sender, EventArgs e)
		{
			// Example for Down-Up with start 2485 and 2 steps of 10: the start writes 2485, then
			// the ticks write 2475 (counter 1), 2465 (counter 2), 2475 after reversal (counter 1),
			// 2485 (counter 2), and then the sweep stops unless Repeat is set.
			if (intStepCounterFreq >= nudFreqSteps.Value)
			{
				int selectedIndex = this.cboFreqPattern.SelectedIndex;
				if (selectedIndex != 0)
				{
					if (selectedIndex != 1)
					{
						if (selectedIndex != 2)
						{
							if (selectedIndex == 3)
							{
								if (!this.boolFreqUp)
								{
									// Down-Up, end of the downward leg: the upward leg always
									// runs, whether or not Repeat is set; only the end of the
									// upward leg checks Repeat.
									this.intStepCounterFreq = 0;
									this.decFreqStop = this.nudFreqStart.Value;
								}
								else if (this.chkboxRepeat_Freq.Checked)
								{
									this.intStepCounterFreq = 0;
									this.decFreqStop = this.nudFreqStart.Value - this.decFreqRange;
								}
								else
								{
									this.freqRunStop();
									return;
								}
								// The direction flips before stepping, so the turning point is not
								// written twice. The reversal tick already moves one step in the
								// new direction, and the counter is reset to 0 and then
								// incremented to 1.
								this.boolFreqUp = !this.boolFreqUp;
								if (this.boolFreqUp)
								{
									this.freq_current += this.nudFreqStepSize.Value;
								}
								else
								{
									this.freq_current -= this.nudFreqStepSize.Value;
								}
							}
						}
						else
						{
							// Up-Down mirrors Down-Up: the return leg always runs, and only the
							// end of the downward leg checks Repeat.
							if (this.boolFreqUp)
							{
								this.intStepCounterFreq = 0;
								this.decFreqStop = this.nudFreqStart.Value;
							}
							else if (this.chkboxRepeat_Freq.Checked)
							{
								this.intStepCounterFreq = 0;
								this.decFreqStop = this.nudFreqStart.Value + this.decFreqRange;
							}
							else
							{
								this.freqRunStop();
								return;
							}
							this.boolFreqUp = !this.boolFreqUp;
							// Example for Up-Down with start 2485 and 2 steps of 10: 2495, 2505,
							// then 2495 on the reversal tick, then 2485, and then it stops or,
							// with Repeat, turns up again.
							this.freq_current = (this.boolFreqUp ? (this.freq_current + this.nudFreqStepSize.Value) : (this.freq_current - this.nudFreqStepSize.Value));
						}
					}
					else if (this.chkboxRepeat_Freq.Checked)
					{
						// -1 because the shared increment below brings the counter to 0 on the
						// tick that writes the start value, so the next sweep still takes
						// nudFreqSteps steps.
						this.intStepCounterFreq = -1;
						this.freq_current = this.nudFreqStart.Value;
					}
					else
					{
						this.freqRunStop();
						return;
					}
				}
				else if (this.chkboxRepeat_Freq.Checked)
				{
					// Up and Down both restart by jumping back to the start, so one cycle takes
					// nudFreqSteps plus one ticks: 2485, 2495, 2505, 2485 again with 2 steps of 10
					// going up.
					this.intStepCounterFreq = -1;
					this.freq_current = this.nudFreqStart.Value;
				}
				else
				{
					this.freqRunStop();
					return;
				}
			}
			else if (this.boolFreqUp)
			{
				this.freq_current += this.nudFreqStepSize.Value;
			}
			else
			{
				this.freq_current -= this.nudFreqStepSize.Value;
			}
			// Every tick that does not return is counted, including reversal and restart ticks;
			// this is what keeps each leg at exactly nudFreqSteps writes.
			this.intStepCounterFreq++;
			// CtrFreq can have narrower Minimum and Maximum limits than this dialog allows, for
			// example a negative step size walking below them. NumericUpDown throws when set
			// outside its range; the exception is swallowed, so freq_current keeps moving while
			// the control keeps its last accepted value.
			try
			{
				// freq_current is the only source the sweep steps from, so a value typed into
				// CtrFreq during a run is overwritten at the next tick.
				this.CtrFreq.Value = this.freq_current;
			}
			catch (Exception)
			{
			}
		}

		/// <summary>
		/// Same state machine as timerFreq_Tick, applied to the level axis with its own counter,
		/// stop value and Repeat box.
		/// </summary>
		private void timerPower_Tick(object sender, EventArgs e)
		{
			// Example for Down-Up with start 0.0 and 2 steps of 1.0: -1.0, -2.0, -1.0, 0.0, and
			// then it stops or repeats, with -2.0 written only once.
			if (intStepCounterLevel >= nudPowerSteps.Value)
			{
				int selectedIndex = this.cboLevelPattern.SelectedIndex;
				if (selectedIndex != 0)
				{
					if (selectedIndex != 1)
					{
						if (selectedIndex != 2)
						{
							if (selectedIndex == 3)
							{
								if (!this.boolLevelUp)
								{
									this.intStepCounterLevel = 0;
									this.decPowerStop = this.nudPowerStart.Value;
								}
								else if (this.chkboxRepeat_Level.Checked)
								{
									this.intStepCounterLevel = 0;
									this.decPowerStop = this.nudPowerStart.Value - this.decPowerRange;
								}
								else
								{
									this.levelRunStop();
									return;
								}
								this.boolLevelUp = !this.boolLevelUp;
								if (this.boolLevelUp)
								{
									this.level_current += this.nudPowerStepSize.Value;
								}
								else
								{
									this.level_current -= this.nudPowerStepSize.Value;
								}
							}
						}
						else
						{
							if (this.boolLevelUp)
							{
								this.intStepCounterLevel = 0;
								this.decPowerStop = this.nudPowerStart.Value;
							}
							else if (this.chkboxRepeat_Level.Checked)
							{
								this.intStepCounterLevel = 0;
								this.decPowerStop = this.nudPowerStart.Value + this.decPowerRange;
							}
							else
							{
								this.levelRunStop();
								return;
							}
							this.boolLevelUp = !this.boolLevelUp;
							this.level_current = (this.boolLevelUp ? (this.level_current + this.nudPowerStepSize.Value) : (this.level_current - this.nudPowerStepSize.Value));
						}
					}
					else if (this.chkboxRepeat_Level.Checked)
					{
						// -1 for the same reason as on the frequency axis: the shared increment
						// makes the restart tick count as step 0.
						this.intStepCounterLevel = -1;
						this.level_current = this.nudPowerStart.Value;
					}
					else
					{
						this.levelRunStop();
						return;
					}
				}
				else if (this.chkboxRepeat_Level.Checked)
				{
					this.intStepCounterLevel = -1;
					this.level_current = this.nudPowerStart.Value;
				}
				else
				{
					this.levelRunStop();
					return;
				}
			}
			else if (this.boolLevelUp)
			{
				this.level_current += this.nudPowerStepSize.Value;
			}
			else
			{
				this.level_current -= this.nudPowerStepSize.Value;
			}
			// Like the frequency counter, this ranges from -1 just before a restart up to
			// nudPowerSteps at the end of a leg.
			this.intStepCounterLevel++;
			// Out-of-range levels are dropped silently for the same reason as frequency writes.
			try
			{
				this.CtrLevel.Value = this.level_current;
			}
			catch (Exception)
			{
			}
		}

		/// <summary>
		/// Both sweeps are stopped before closing, so neither timer keeps writing to the external
		/// controls. ControlBox is off, so this button is the form's only close path.
		/// </summary>
		private void btnClose_Click(object sender, EventArgs e)
		{
			// The two axes share no state, so the order of these stops does not matter; both reset
			// their run flag and button as well as the timer.
			this.levelRunStop();
			this.freqRunStop();
			base.Close();
		}

		/// <summary>
		/// components owns both timers, which were constructed with it, so disposing it also stops
		/// and releases them. CtrFreq and CtrLevel are never added to this form, so they are not
		/// disposed here.
		/// </summary>
		protected override void Dispose(bool disposing)
		{
			if (disposing && this.components is object)
			{
				this.components.Dispose();
			}
			base.Dispose(disposing);
		}

		/// <summary>
		/// The settings controls are children of grpFrequency and grpPower, so disabling a group
		/// during a run locks its Start, Steps, Step Size, Dwell, Pattern and Repeat controls
		/// together.
		/// </summary>
		private void InitializeComponent()
		{
			this.components = new Container();
			ComponentResourceManager componentResourceManager = new ComponentResourceManager(typeof(autostep));
			this.grpFrequency = new GroupBox();
			this.chkboxRepeat_Freq = new CheckBox();
			this.cboFreqPattern = new ComboBox();
			this.label8 = new Label();
			this.label4 = new Label();
			this.nudFreqDwell = new NumericUpDown();
			this.label2 = new Label();
			this.nudFreqStepSize = new NumericUpDown();
			this.label1 = new Label();
			this.nudFreqSteps = new NumericUpDown();
			this.lblInputFreq = new Label();
			this.nudFreqStart = new NumericUpDown();
			this.grpPower = new GroupBox();
			this.chkboxRepeat_Level = new CheckBox();
			this.cboLevelPattern = new ComboBox();
			this.label9 = new Label();
			this.nudPowerStepSize = new NumericUpDown();
			this.nudPowerSteps = new NumericUpDown();
			this.label3 = new Label();
			this.nudPowerDwell = new NumericUpDown();
			this.label5 = new Label();
			this.label6 = new Label();
			this.label7 = new Label();
			this.nudPowerStart = new NumericUpDown();
			this.btnClose = new Button();
			this.btnFreqRun = new Button();
			this.btnPowerRun = new Button();
			this.timerFreq = new System.Windows.Forms.Timer(this.components);
			this.timerPower = new System.Windows.Forms.Timer(this.components);
			this.grpFrequency.SuspendLayout();
			((ISupportInitialize)this.nudFreqDwell).BeginInit();
			((ISupportInitialize)this.nudFreqStepSize).BeginInit();
			((ISupportInitialize)this.nudFreqSteps).BeginInit();
			((ISupportInitialize)this.nudFreqStart).BeginInit();
			this.grpPower.SuspendLayout();
			((ISupportInitialize)this.nudPowerStepSize).BeginInit();
			((ISupportInitialize)this.nudPowerSteps).BeginInit();
			((ISupportInitialize)this.nudPowerDwell).BeginInit();
			((ISupportInitialize)this.nudPowerStart).BeginInit();
			base.SuspendLayout();
			this.grpFrequency.Controls.Add(this.chkboxRepeat_Freq);
			this.grpFrequency.Controls.Add(this.cboFreqPattern);
			this.grpFrequency.Controls.Add(this.label8);
			this.grpFrequency.Controls.Add(this.label4);
			this.grpFrequency.Controls.Add(this.nudFreqDwell);
			this.grpFrequency.Controls.Add(this.label2);
			this.grpFrequency.Controls.Add(this.nudFreqStepSize);
			this.grpFrequency.Controls.Add(this.label1);
			this.grpFrequency.Controls.Add(this.nudFreqSteps);
			this.grpFrequency.Controls.Add(this.lblInputFreq);
			this.grpFrequency.Controls.Add(this.nudFreqStart);
			this.grpFrequency.Font = new Font("Microsoft Sans Serif", 9.75f, FontStyle.Regular, GraphicsUnit.Point, 0);
			this.grpFrequency.Location = new Point(244, 12);
			this.grpFrequency.Name = "grpFrequency";
			this.grpFrequency.Size = new Size(226, 289);
			this.grpFrequency.TabIndex = 0;
			this.grpFrequency.TabStop = false;
			this.grpFrequency.Text = "Frequency Step (MHz)";
			this.chkboxRepeat_Freq.AutoSize = true;
			this.chkboxRepeat_Freq.Location = new Point(9, 263);
			this.chkboxRepeat_Freq.Name = "chkboxRepeat_Freq";
			this.chkboxRepeat_Freq.Size = new Size(72, 20);
			this.chkboxRepeat_Freq.TabIndex = 21;
			this.chkboxRepeat_Freq.Text = "Repeat";
			this.chkboxRepeat_Freq.UseVisualStyleBackColor = true;
			this.cboFreqPattern.FormattingEnabled = true;
			this.cboFreqPattern.Items.AddRange(new object[]
			{
				"Up",
				"Down",
				"Up-Down",
				"Down-Up"
			});
			this.cboFreqPattern.Location = new Point(83, 238);
			this.cboFreqPattern.Name = "cboFreqPattern";
			this.cboFreqPattern.Size = new Size(137, 24);
			this.cboFreqPattern.TabIndex = 5;
			this.label8.AutoSize = true;
			this.label8.Font = new Font("Times New Roman", 11.25f, FontStyle.Bold | FontStyle.Underline, GraphicsUnit.Point, 0);
			this.label8.Location = new Point(8, 238);
			this.label8.Name = "label8";
			this.label8.Size = new Size(56, 17);
			this.label8.TabIndex = 12;
			this.label8.Text = "Pattern";
			this.label4.AutoSize = true;
			this.label4.Font = new Font("Times New Roman", 11.25f, FontStyle.Bold | FontStyle.Underline, GraphicsUnit.Point, 0);
			this.label4.Location = new Point(6, 181);
			this.label4.Name = "label4";
			this.label4.Size = new Size(83, 34);
			this.label4.TabIndex = 11;
			this.label4.Text = "Dwell Time\r\n(mS)";
			this.nudFreqDwell.BackColor = SystemColors.ControlDark;
			this.nudFreqDwell.Font = new Font("Microsoft Sans Serif", 18f, FontStyle.Regular, GraphicsUnit.Point, 0);
			this.nudFreqDwell.ForeColor = Color.Blue;
			this.nudFreqDwell.Location = new Point(111, 180);
			this.nudFreqDwell.Maximum = new decimal(new int[]
			{
				9999,
				0,
				0,
				0
			});
			this.nudFreqDwell.Minimum = new decimal(new int[]
			{
				300,
				0,
				0,
				0
			});
			this.nudFreqDwell.Name = "nudFreqDwell";
			this.nudFreqDwell.Size = new Size(107, 35);
			this.nudFreqDwell.TabIndex = 4;
			this.nudFreqDwell.TextAlign = HorizontalAlignment.Center;
			this.nudFreqDwell.Value = new decimal(new int[]
			{
				2000,
				0,
				0,
				0
			});
			this.nudFreqDwell.ValueChanged += this.nudFreqDwell_ValueChanged;
			this.label2.AutoSize = true;
			this.label2.Font = new Font("Times New Roman", 11.25f, FontStyle.Bold | FontStyle.Underline, GraphicsUnit.Point, 0);
			this.label2.Location = new Point(6, 138);
			this.label2.Name = "label2";
			this.label2.Size = new Size(67, 17);
			this.label2.TabIndex = 9;
			this.label2.Text = "Step Size";
			this.nudFreqStepSize.BackColor = SystemColors.ControlDark;
			this.nudFreqStepSize.DecimalPlaces = 1;
			this.nudFreqStepSize.Font = new Font("Microsoft Sans Serif", 18f, FontStyle.Regular, GraphicsUnit.Point, 0);
			this.nudFreqStepSize.ForeColor = Color.Blue;
			this.nudFreqStepSize.Increment = new decimal(new int[]
			{
				1,
				0,
				0,
				65536
			});
			this.nudFreqStepSize.Location = new Point(111, 127);
			this.nudFreqStepSize.Minimum = new decimal(new int[]
			{
				100,
				0,
				0,
				-2147483648
			});
			this.nudFreqStepSize.Name = "nudFreqStepSize";
			this.nudFreqStepSize.Size = new Size(107, 35);
			this.nudFreqStepSize.TabIndex = 3;
			this.nudFreqStepSize.TextAlign = HorizontalAlignment.Center;
			this.nudFreqStepSize.Value = new decimal(new int[]
			{
				10,
				0,
				0,
				0
			});
			this.label1.AutoSize = true;
			this.label1.Font = new Font("Times New Roman", 11.25f, FontStyle.Bold | FontStyle.Underline, GraphicsUnit.Point, 0);
			this.label1.Location = new Point(6, 86);
			this.label1.Name = "label1";
			this.label1.Size = new Size(72, 17);
			this.label1.TabIndex = 7;
			this.label1.Text = "# of Steps";
			this.nudFreqSteps.BackColor = SystemColors.ControlDark;
			this.nudFreqSteps.Font = new Font("Microsoft Sans Serif", 18f, FontStyle.Regular, GraphicsUnit.Point, 0);
			this.nudFreqSteps.ForeColor = Color.Blue;
			this.nudFreqSteps.Location = new Point(111, 75);
			this.nudFreqSteps.Maximum = new decimal(new int[]
			{
				3000,
				0,
				0,
				0
			});
			this.nudFreqSteps.Minimum = new decimal(new int[]
			{
				1,
				0,
				0,
				0
			});
			this.nudFreqSteps.Name = "nudFreqSteps";
			this.nudFreqSteps.Size = new Size(107, 35);
			this.nudFreqSteps.TabIndex = 2;
			this.nudFreqSteps.TextAlign = HorizontalAlignment.Center;
			this.nudFreqSteps.Value = new decimal(new int[]
			{
				2,
				0,
				0,
				0
			});
			this.lblInputFreq.AutoSize = true;
			this.lblInputFreq.Font = new Font("Times New Roman", 11.25f, FontStyle.Bold | FontStyle.Underline, GraphicsUnit.Point, 0);
			this.lblInputFreq.Location = new Point(6, 35);
			this.lblInputFreq.Name = "lblInputFreq";
			this.lblInputFreq.Size = new Size(39, 17);
			this.lblInputFreq.TabIndex = 5;
			this.lblInputFreq.Text = "Start";
			this.nudFreqStart.BackColor = SystemColors.ControlDark;
			this.nudFreqStart.DecimalPlaces = 1;
			this.nudFreqStart.Font = new Font("Microsoft Sans Serif", 18f, FontStyle.Regular, GraphicsUnit.Point, 0);
			this.nudFreqStart.ForeColor = Color.Blue;
			this.nudFreqStart.Increment = new decimal(new int[]
			{
				1,
				0,
				0,
				65536
			});
			this.nudFreqStart.Location = new Point(111, 24);
			this.nudFreqStart.Maximum = new decimal(new int[]
			{
				51502,
				0,
				0,
				65536
			});
			this.nudFreqStart.Minimum = new decimal(new int[]
			{
				1998,
				0,
				0,
				65536
			});
			this.nudFreqStart.Name = "nudFreqStart";
			this.nudFreqStart.Size = new Size(107, 35);
			this.nudFreqStart.TabIndex = 1;
			this.nudFreqStart.TextAlign = HorizontalAlignment.Center;
			this.nudFreqStart.Value = new decimal(new int[]
			{
				2485,
				0,
				0,
				0
			});
			this.grpPower.Controls.Add(this.chkboxRepeat_Level);
			this.grpPower.Controls.Add(this.cboLevelPattern);
			this.grpPower.Controls.Add(this.label9);
			this.grpPower.Controls.Add(this.nudPowerStepSize);
			this.grpPower.Controls.Add(this.nudPowerSteps);
			this.grpPower.Controls.Add(this.label3);
			this.grpPower.Controls.Add(this.nudPowerDwell);
			this.grpPower.Controls.Add(this.label5);
			this.grpPower.Controls.Add(this.label6);
			this.grpPower.Controls.Add(this.label7);
			this.grpPower.Controls.Add(this.nudPowerStart);
			this.grpPower.Font = new Font("Microsoft Sans Serif", 9.75f, FontStyle.Regular, GraphicsUnit.Point, 0);
			this.grpPower.Location = new Point(12, 12);
			this.grpPower.Name = "grpPower";
			this.grpPower.Size = new Size(226, 289);
			this.grpPower.TabIndex = 1;
			this.grpPower.TabStop = false;
			this.grpPower.Text = "Level Step (dBm)";
			this.chkboxRepeat_Level.AutoSize = true;
			this.chkboxRepeat_Level.Location = new Point(11, 263);
			this.chkboxRepeat_Level.Name = "chkboxRepeat_Level";
			this.chkboxRepeat_Level.Size = new Size(72, 20);
			this.chkboxRepeat_Level.TabIndex = 20;
			this.chkboxRepeat_Level.Text = "Repeat";
			this.chkboxRepeat_Level.UseVisualStyleBackColor = true;
			this.cboLevelPattern.FormattingEnabled = true;
			this.cboLevelPattern.Items.AddRange(new object[]
			{
				"Up",
				"Down",
				"Up-Down",
				"Down-Up"
			});
			this.cboLevelPattern.Location = new Point(83, 236);
			this.cboLevelPattern.Name = "cboLevelPattern";
			this.cboLevelPattern.Size = new Size(137, 24);
			this.cboLevelPattern.TabIndex = 11;
			this.label9.AutoSize = true;
			this.label9.Font = new Font("Times New Roman", 11.25f, FontStyle.Bold | FontStyle.Underline, GraphicsUnit.Point, 0);
			this.label9.Location = new Point(8, 236);
			this.label9.Name = "label9";
			this.label9.Size = new Size(56, 17);
			this.label9.TabIndex = 19;
			this.label9.Text = "Pattern";
			this.nudPowerStepSize.BackColor = SystemColors.ControlDark;
			this.nudPowerStepSize.DecimalPlaces = 1;
			this.nudPowerStepSize.Font = new Font("Microsoft Sans Serif", 18f, FontStyle.Regular, GraphicsUnit.Point, 0);
			this.nudPowerStepSize.ForeColor = Color.Blue;
			this.nudPowerStepSize.Increment = new decimal(new int[]
			{
				1,
				0,
				0,
				65536
			});
			this.nudPowerStepSize.Location = new Point(111, 127);
			this.nudPowerStepSize.Minimum = new decimal(new int[]
			{
				100,
				0,
				0,
				-2147483648
			});
			this.nudPowerStepSize.Name = "nudPowerStepSize";
			this.nudPowerStepSize.Size = new Size(101, 35);
			this.nudPowerStepSize.TabIndex = 9;
			this.nudPowerStepSize.TextAlign = HorizontalAlignment.Center;
			this.nudPowerStepSize.Value = new decimal(new int[]
			{
				10,
				0,
				0,
				0
			});
			this.nudPowerSteps.BackColor = SystemColors.ControlDark;
			this.nudPowerSteps.Font = new Font("Microsoft Sans Serif", 18f, FontStyle.Regular, GraphicsUnit.Point, 0);
			this.nudPowerSteps.ForeColor = Color.Blue;
			this.nudPowerSteps.Location = new Point(111, 75);
			this.nudPowerSteps.Maximum = new decimal(new int[]
			{
				1000,
				0,
				0,
				0
			});
			this.nudPowerSteps.Minimum = new decimal(new int[]
			{
				1,
				0,
				0,
				0
			});
			this.nudPowerSteps.Name = "nudPowerSteps";
			this.nudPowerSteps.Size = new Size(101, 35);
			this.nudPowerSteps.TabIndex = 8;
			this.nudPowerSteps.TextAlign = HorizontalAlignment.Center;
			this.nudPowerSteps.Value = new decimal(new int[]
			{
				2,
				0,
				0,
				0
			});
			this.label3.AutoSize = true;
			this.label3.Font = new Font("Times New Roman", 11.25f, FontStyle.Bold | FontStyle.Underline, GraphicsUnit.Point, 0);
			this.label3.Location = new Point(6, 181);
			this.label3.Name = "label3";
			this.label3.Size = new Size(83, 34);
			this.label3.TabIndex = 16;
			this.label3.Text = "Dwell Time\r\n(mS)";
			this.nudPowerDwell.BackColor = SystemColors.ControlDark;
			this.nudPowerDwell.Font = new Font("Microsoft Sans Serif", 18f, FontStyle.Regular, GraphicsUnit.Point, 0);
			this.nudPowerDwell.ForeColor = Color.Blue;
			this.nudPowerDwell.Location = new Point(111, 180);
			this.nudPowerDwell.Maximum = new decimal(new int[]
			{
				9999,
				0,
				0,
				0
			});
			this.nudPowerDwell.Minimum = new decimal(new int[]
			{
				300,
				0,
				0,
				0
			});
			this.nudPowerDwell.Name = "nudPowerDwell";
			this.nudPowerDwell.Size = new Size(107, 35);
			this.nudPowerDwell.TabIndex = 10;
			this.nudPowerDwell.TextAlign = HorizontalAlignment.Center;
			this.nudPowerDwell.Value = new decimal(new int[]
			{
				2000,
				0,
				0,
				0
			});
			this.nudPowerDwell.ValueChanged += this.nudPowerDwell_ValueChanged;
			this.label5.AutoSize = true;
			this.label5.Font = new Font("Times New Roman", 11.25f, FontStyle.Bold | FontStyle.Underline, GraphicsUnit.Point, 0);
			this.label5.Location = new Point(6, 138);
			this.label5.Name = "label5";
			this.label5.Size = new Size(67, 17);
			this.label5.TabIndex = 14;
			this.label5.Text = "Step Size";
			this.label6.AutoSize = true;
			this.label6.Font = new Font("Times New Roman", 11.25f, FontStyle.Bold | FontStyle.Underline, GraphicsUnit.Point, 0);
			this.label6.Location = new Point(6, 86);
			this.label6.Name = "label6";
			this.label6.Size = new Size(72, 17);
			this.label6.TabIndex = 13;
			this.label6.Text = "# of Steps";
			this.label7.AutoSize = true;
			this.label7.Font = new Font("Times New Roman", 11.25f, FontStyle.Bold | FontStyle.Underline, GraphicsUnit.Point, 0);
			this.label7.Location = new Point(6, 35);
			this.label7.Name = "label7";
			this.label7.Size = new Size(39, 17);
			this.label7.TabIndex = 12;
			this.label7.Text = "Start";
			this.nudPowerStart.BackColor = SystemColors.ControlDark;
			this.nudPowerStart.DecimalPlaces = 1;
			this.nudPowerStart.Font = new Font("Microsoft Sans Serif", 18f, FontStyle.Regular, GraphicsUnit.Point, 0);
			this.nudPowerStart.ForeColor = Color.Blue;
			this.nudPowerStart.Increment = new decimal(new int[]
			{
				1,
				0,
				0,
				65536
			});
			this.nudPowerStart.Location = new Point(111, 24);
			this.nudPowerStart.Maximum = new decimal(new int[]
			{
				51,
				0,
				0,
				65536
			});
			this.nudPowerStart.Minimum = new decimal(new int[]
			{
				1001,
				0,
				0,
				-2147418112
			});
			this.nudPowerStart.Name = "nudPowerStart";
			this.nudPowerStart.Size = new Size(101, 35);
			this.nudPowerStart.TabIndex = 7;
			this.nudPowerStart.TextAlign = HorizontalAlignment.Center;
			this.nudPowerStart.Value = new decimal(new int[]
			{
				50,
				0,
				0,
				-2147483648
			});
			this.btnClose.Anchor = (AnchorStyles.Top | AnchorStyles.Right);
			this.btnClose.Font = new Font("MS Reference Sans Serif", 9.75f, FontStyle.Regular, GraphicsUnit.Point, 0);
			this.btnClose.Location = new Point(200, 332);
			this.btnClose.Name = "btnClose";
			this.btnClose.Size = new Size(75, 27);
			this.btnClose.TabIndex = 13;
			this.btnClose.Text = "Close";
			this.btnClose.UseVisualStyleBackColor = true;
			this.btnFreqRun.BackColor = Color.DarkGray;
			this.btnFreqRun.Font = new Font("MS Reference Sans Serif", 9.75f, FontStyle.Regular, GraphicsUnit.Point, 0);
			this.btnFreqRun.Location = new Point(318, 307);
			this.btnFreqRun.Name = "btnFreqRun";
			this.btnFreqRun.Size = new Size(75, 27);
			this.btnFreqRun.TabIndex = 6;
			this.btnFreqRun.Text = "Start";
			this.btnFreqRun.UseVisualStyleBackColor = false;
			this.btnPowerRun.BackColor = Color.DarkGray;
			this.btnPowerRun.Font = new Font("MS Reference Sans Serif", 9.75f, FontStyle.Regular, GraphicsUnit.Point, 0);
			this.btnPowerRun.Location = new Point(95, 307);
			this.btnPowerRun.Name = "btnPowerRun";
			this.btnPowerRun.Size = new Size(75, 27);
			this.btnPowerRun.TabIndex = 12;
			this.btnPowerRun.Text = "Start";
			this.btnPowerRun.UseVisualStyleBackColor = false;
			this.timerFreq.Interval = 2000;
			this.timerPower.Interval = 2000;
			base.AutoScaleDimensions = new SizeF(6f, 13f);
			base.AutoScaleMode = AutoScaleMode.Font;
			base.ClientSize = new Size(484, 363);
			this.ControlBox = false;
			base.Controls.Add(this.btnPowerRun);
			base.Controls.Add(this.btnFreqRun);
			base.Controls.Add(this.btnClose);
			base.Controls.Add(this.grpPower);
			base.Controls.Add(this.grpFrequency);
			base.Icon = (Icon)componentResourceManager.GetObject("$this.Icon");
			base.Name = "autostep";
			base.StartPosition = FormStartPosition.CenterParent;
			this.Text = "Auto Step: Generator";
			this.grpFrequency.ResumeLayout(false);
			this.grpFrequency.PerformLayout();
			((ISupportInitialize)this.nudFreqDwell).EndInit();
			((ISupportInitialize)this.nudFreqStepSize).EndInit();
			((ISupportInitialize)this.nudFreqSteps).EndInit();
			((ISupportInitialize)this.nudFreqStart).EndInit();
			this.grpPower.ResumeLayout(false);
			this.grpPower.PerformLayout();
			((ISupportInitialize)this.nudPowerStepSize).EndInit();
			((ISupportInitialize)this.nudPowerSteps).EndInit();
			((ISupportInitialize)this.nudPowerDwell).EndInit();
			((ISupportInitialize)this.nudPowerStart).EndInit();
			base.ResumeLayout(false);
		}

		/// <summary>
		/// True from a Start click until freqRunStop runs, whether that comes from the button, the
		/// end of a sweep or Close.
		/// </summary>
		private bool is_freq_run;

		private bool is_level_run;

		private decimal freqStep;

		private decimal levelStep;

		/// <summary>
		/// A reference to the caller's control; this form writes its Value but does not own or
		/// dispose it.
		/// </summary>
		private NumericUpDown CtrFreq;

		private NumericUpDown CtrLevel;

		private decimal freq_last;

		private decimal level_last;

		/// <summary>
		/// The sweep position, kept apart from CtrFreq.Value so that stepping never depends on what
		/// the control accepted or holds.
		/// </summary>
		private decimal freq_current;

		private decimal level_current;

		/// <summary>
		/// Used only to extend the window title in the constructor.
		/// </summary>
		private string MyIndex;

		private decimal decPowerStop;

		private decimal decPowerRange;

		private int intStepCounterLevel;

		private decimal decFreqStop;

		private decimal decFreqRange;

		/// <summary>
		/// Counts the steps taken on the current leg; the tick handler compares it with
		/// nudFreqSteps, whose minimum of 1 means every leg takes at least one step.
		/// </summary>
		private int intStepCounterFreq;

		private IContainer components;

		private GroupBox grpFrequency;

		private GroupBox grpPower;

		private NumericUpDown _nudFreqStart;

		private Label _label1;

		private NumericUpDown _nudFreqSteps;

		private Label _lblInputFreq;

		private NumericUpDown _nudPowerStart;

		private Label _label4;

		private NumericUpDown _nudFreqDwell;

		private Label _label2;

		private NumericUpDown _nudFreqStepSize;

		private Label _label3;

		private NumericUpDown _nudPowerDwell;

		private Label _label5;

		private Label _label6;

		private Label _label7;

		private NumericUpDown _nudPowerStepSize;

		private NumericUpDown _nudPowerSteps;

		private Button _btnClose;

		private Button _btnFreqRun;

		private Button _btnPowerRun;

		private System.Windows.Forms.Timer _timerFreq;

		private System.Windows.Forms.Timer _timerPower;

		/// <summary>
		/// This initial value is overwritten by levelRunStart for every pattern index from 0 to 3
		/// before the timer starts.
		/// </summary>
		private bool boolLevelUp = true;

		private bool boolFreqUp = true;

		/// <summary>
		/// It sits inside grpPower, so it is locked with the other settings while a run is active;
		/// a level run started with Repeat checked ends only through the Stop button or Close.
		/// </summary>
		private CheckBox chkboxRepeat_Level;

		private CheckBox chkboxRepeat_Freq;
	}
}

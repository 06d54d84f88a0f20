/*
 * Runs an automatic bit error rate sweep: the form steps the signal generator's reference level
 * from a start value to a stop value, and at each level records a BER point for one or two bit
 * syncs. A one-second timer copies each tested BertSet's readings from the generator's bsd
 * counters. It then calls Bert_state_update, which moves the set through WaitForRF,
 * WaitForPattenLock, WaitForBerReset and RecordingBer to FinishedRecordingBer. Once every tested
 * set has finished, the tick writes one list row and one chart point per set, moves the level by
 * the signed step and sends all sets back to WaitForRF. BertStart prepares the sets, gates, list
 * columns and chart before starting the timer, and BertStop halts it and re-enables the
 * generator's controls. The running state is sent over the generator's TCP client, and incoming
 * sBERTAUTO messages show or hide a remote banner.
 */
using System.Windows.Forms;
using System.Windows.Forms.DataVisualization.Charting;
using System;
using System.Drawing;
using System.Collections.Generic;
using System.IO;

namespace SELDAVO
{
	public class AutoBERT : Form
	{
		/// <summary>
		/// Highlights one control at a time: highlighting a new one restores the previous control's
		/// colour first. Passing null only clears the current highlight.
		/// </summary>
		public class HighLightControl
		{
			/// <summary>
			/// Colour the current control had before it was turned LightSalmon; written back on the
			/// next call.
			/// </summary>
			private Color lastColor;
			/// <summary>
			/// Control currently highlighted, or null when nothing is.
			/// </summary>
			private Control lastControl;

			public void highlight(Control ctrl)
			{
				if (lastControl != null)
				{
					lastControl.BackColor = lastColor;
				}

				// A disposed control is not recorded, so a later call never writes to it.
				if (ctrl != null && !ctrl.IsDisposed)
				{
					lastControl = ctrl;
					lastColor = ctrl.BackColor;
					ctrl.BackColor = Color.LightSalmon;
				}
				else
				{
					lastControl = null;
				}
			}
		}

		
		/// <summary>
		/// Chooses how WaitForPattenLock gives up: after TimeOutSec plus the RF settle time, or
		/// once more than timeOutBits bits have been received.
		/// </summary>
		public enum LockTimeOutType
		{
			inSecs = 0,
			inBits = 1
		}

		
		/// <summary>
		/// Stages one bit sync passes through at each level, in declaration order; Idle is also the
		/// state of a bit sync not being tested.
		/// </summary>
		public enum bertState
		{
			Idle,
			WaitForRF,
			WaitForPattenLock,
			WaitForBerReset,
			RecordingBer,
			FinishedRecordingBer
		}

		/// <summary>
		/// Per-bit-sync sweep state: the stop gates and lock timeouts set by BertStart, the
		/// readings copied in on each tick, and the current stage with its timestamp.
		/// </summary>
		public class BertSet
		{
			/// <summary>
			/// Recording ends once received bits reach this count; a double so that the gate list's
			/// "1E7"-style items convert and an unset gate can be double.MaxValue.
			/// </summary>
			public double bitGateCount = 100000000.0;

			/// <summary>
			/// Recording also ends once this many errors are counted, whichever gate is reached
			/// first.
			/// </summary>
			public int errorGateCount = 100;

			/// <summary>
			/// Lock losses counted while recording at the current level; cleared when the level
			/// changes.
			/// </summary>
			public int retry;

			public bool bertEn;

			public bool bsLock;

			public bool bertSync;

			public bool syncLoss;

			public double ber;

			public long totalSeconds;

			public ulong totalErrorCount;

			public decimal bitRate;

			public ulong totalBitsRx;

			/// <summary>
			/// Stage of the state machine, advanced only by Bert_state_update and reset by Start,
			/// Stop and the tick.
			/// </summary>
			public bertState currentState = bertState.Idle;

			/// <summary>
			/// False after a lock timeout or repeated lock loss; the tick then writes "#N/L" and
			/// leaves the chart point empty.
			/// </summary>
			public bool recordedBerSuccess;

			/// <summary>
			/// Whether this bit sync takes part in the sweep; the tick builds its list of sets from
			/// this flag.
			/// </summary>
			public bool isTesting = true;

			private decimal recRate = 100M;

			private ulong timeOutSec = 1200u;

			public LockTimeOutType timeOutMode = LockTimeOutType.inSecs;

			/// <summary>
			/// Bit count for the inBits lock timeout, already multiplied out from the control's 10k
			/// units.
			/// </summary>
			public ulong timeOutBits = 100000u;

			/// <summary>
			/// Start of the current stage's wait; reset on each stage change so timeouts measure
			/// only that stage.
			/// </summary>
			public DateTime timeStamp;

			/// <summary>
			/// Highlights the generator status label that belongs to this bit sync, independent of
			/// the form-level highlighter.
			/// </summary>
			public HighLightControl hc = new HighLightControl();

			public ulong TimeOutSec
			{
				get
				{
					return timeOutSec;
				}
				set
				{
					// Values below 1 are raised to 1, so a lock timeout is never zero.
					timeOutSec = ((value > 1) ? value : 1);
				}
			}

			public decimal RecRate
			{
				get
				{
					return recRate;
				}
				set
				{
					// Clamps to at least 100; Start assigns the field directly and skips this
					// clamp.
					recRate = ((value > 100) ? value : 100);
				}
			}

			/// <summary>
			/// Clears readings, counters and the retry count for a new sweep; BertStart sets the
			/// gates and timeouts after calling this.
			/// </summary>
			public void Start(bool testing, decimal rate)
			{
				recRate = rate;
				retry = 0;
				bsLock = false;
				syncLoss = false;
				ber = 0.0;
				totalSeconds = 0L;
				totalErrorCount = 0L;
				bitRate = default(decimal);
				totalBitsRx = 0L;
				// A bit sync not selected stays Idle for the whole sweep and is left out of each
				// tick.
				currentState = (testing ? bertState.WaitForRF : bertState.Idle);
				isTesting = testing;
				recordedBerSuccess = false;
				timeStamp = DateTime.Now;
			}

			/// <summary>
			/// Only the stage is reset; the last readings stay in place.
			/// </summary>
			public void Stop()
			{
				currentState = bertState.Idle;
			}

			/// <summary>
			/// Milliseconds since timeStamp; the tick stores this value in totalSeconds.
			/// </summary>
			public long ElapsedMS
			{
				get
				{
					return (long)(DateTime.Now - timeStamp).TotalMilliseconds;
				}
			}
		}


		/// <summary>
		/// Generator form whose controls this form drives and whose bsd counters it reads;
		/// bsbertCtl on it is the second bit sync, or null when there is none.
		/// </summary>
		private SignalGenerator sigGen;

		/// <summary>
		/// Signed step applied to the reference level after each recorded row; negative when
		/// sweeping downward.
		/// </summary>
		private decimal bertStepSize;

		/// <summary>
		/// Frequency and mode are captured at start so that the print and file titles describe the
		/// sweep that produced the data.
		/// </summary>
		private decimal bertRecRfFreq;

		private string bertRecMode = "";

		/// <summary>
		/// bert1 reads sigGen.bsd; bert2 reads sigGen.bsbertCtl.bsd.
		/// </summary>
		private readonly BertSet bert1 = new BertSet();

		private readonly BertSet bert2 = new BertSet();

		/// <summary>
		/// Seconds to wait after a level change, also added to the seconds-based lock timeout.
		/// </summary>
		private readonly int rfSettleTime = 2;

		private readonly int bertWaitForEnable = 3;

		private ModeIndex mode;

		/// <summary>
		/// Highlights the generator's reference level control while bit syncs wait for RF.
		/// </summary>
		private HighLightControl hc = new HighLightControl();

		private System.ComponentModel.IContainer components;

		internal System.Windows.Forms.Label label19;

		private System.Windows.Forms.ComboBox cboBertGate1;

		private System.Windows.Forms.Button btnBertToFile;

		private System.Windows.Forms.Button btnBertTestPrint;

		private System.Windows.Forms.ListView lsvBertData;

		internal System.Windows.Forms.Label label11;

		internal System.Windows.Forms.NumericUpDown nudBertStep;

		internal System.Windows.Forms.Label label8;

		internal System.Windows.Forms.NumericUpDown nudBertStop;

		internal System.Windows.Forms.Label label1;

		internal System.Windows.Forms.NumericUpDown nudBertStart;

		private System.Windows.Forms.DataVisualization.Charting.Chart chartBERT;

		private System.Windows.Forms.Label lblBertRemote;

		private System.Windows.Forms.NumericUpDown nudNumOfErrors1;

		internal System.Windows.Forms.Label label3;

		private System.Windows.Forms.Button btnClose;

		private System.Windows.Forms.SaveFileDialog saveFileDialog1;

		private System.Windows.Forms.ContextMenuStrip contextMenuStrip1;

		private System.Windows.Forms.ToolStripMenuItem copyToClipboard;

		private System.Windows.Forms.GroupBox groupBox1;

		private System.Windows.Forms.GroupBox groupBox2;

		private System.Windows.Forms.TableLayoutPanel tableLayoutPanel1;

		private System.Windows.Forms.NumericUpDown nudNumOfErrors2;

		private System.Windows.Forms.ComboBox cboBertGate2;

		private System.Windows.Forms.CheckBox chkSel_Q;

		private System.Windows.Forms.CheckBox chkSel_I;

		private System.Windows.Forms.Timer timer1;

		internal System.Windows.Forms.Label label9;

		internal System.Windows.Forms.Label label7;

		private System.Windows.Forms.TableLayoutPanel tableLayoutPanel2;

		private System.Windows.Forms.RadioButton rbtnAcqBits1;

		private System.Windows.Forms.RadioButton rbtnAcqSecs1;

		private System.Windows.Forms.NumericUpDown nudAcqSecs1;

		private System.Windows.Forms.NumericUpDown nudAcqSecs2;

		private System.Windows.Forms.TableLayoutPanel tableLayoutPanel3;

		private System.Windows.Forms.RadioButton rbtnAcqBits2;

		private System.Windows.Forms.RadioButton rbtnAcqSecs2;

		private System.Windows.Forms.NumericUpDown nudAcqBits1;

		private System.Windows.Forms.NumericUpDown nudAcqBits2;

		internal System.Windows.Forms.Label label5;

		internal System.Windows.Forms.Label label4;

		internal System.Windows.Forms.Label label2;

		private System.Windows.Forms.CheckBox btnBertStart;

		private System.Windows.Forms.Label label6;

		private System.Windows.Forms.TableLayoutPanel tableLayoutPanel4;

		private System.Windows.Forms.GroupBox grbTestEn;

		private System.Windows.Forms.TableLayoutPanel tableLayoutPanel5;

		/// <summary>
		/// These setters ignore values outside the control's range, because assigning such a value
		/// to a NumericUpDown would throw.
		/// </summary>
		public decimal BertStartLevel_value
		{
			get
			{
				return nudBertStart.Value;
			}
			set
			{
				if (value >= nudBertStart.Minimum && value <= nudBertStart.Maximum)
				{
					nudBertStart.Value = value;
				}
			}
		}

		public decimal BertStopLevel_value
		{
			get
			{
				return nudBertStop.Value;
			}
			set
			{
				if (value >= nudBertStop.Minimum && value <= nudBertStop.Maximum)
				{
					nudBertStop.Value = value;
				}
			}
		}

		public decimal BertStep_value
		{
			get
			{
				return nudBertStep.Value;
			}
			set
			{
				if (value >= nudBertStep.Minimum && value <= nudBertStep.Maximum)
				{
					nudBertStep.Value = value;
				}
			}
		}

		/// <summary>
		/// Index into the bit gate list, where 0 is "N/A"; out-of-range indices are ignored.
		/// </summary>
		public int BertBitGate_SelectedIndex
		{
			get
			{
				return cboBertGate1.SelectedIndex;
			}
			set
			{
				if (value >= 0 && value < cboBertGate1.Items.Count)
				{
					cboBertGate1.SelectedIndex = value;
				}
			}
		}

		public decimal BertErrorGate_value
		{
			get
			{
				return nudNumOfErrors1.Value;
			}
			set
			{
				if (value >= nudNumOfErrors1.Minimum && value <= nudNumOfErrors1.Maximum)
				{
					nudNumOfErrors1.Value = value;
				}
			}
		}

		public AutoBERT(SignalGenerator sg)
		{
			InitializeComponent();
			sigGen = sg;
			// Index 3 selects "1E7" from the gate list built in InitializeComponent.
			cboBertGate1.SelectedIndex = 3;
			cboBertGate2.SelectedIndex = 3;
			// All second-bit-sync inputs are hidden when the generator has no bsbertCtl.
			bool visible = null != sigGen.bsbertCtl;
			label5.Visible = (nudAcqBits2.Visible = visible);
			nudAcqSecs2.Visible = visible;
			rbtnAcqSecs2.Visible = visible;
			rbtnAcqBits2.Visible = visible;
			nudNumOfErrors2.Visible = visible;
			cboBertGate2.Visible = visible;
			chkSel_Q.Visible = visible;
			grbTestEn.Visible = visible;
			if (!visible)
			{
				chkSel_I.Checked = true;
				chkSel_Q.Checked = false;
			}
			// Controls[0] of a NumericUpDown is its up/down button pair, so each value box shows
			// as a plain entry field.
			nudAcqBits1.Controls[0].Visible = false;
			nudAcqBits2.Controls[0].Visible = false;
			nudAcqSecs1.Controls[0].Visible = false;
			nudAcqSecs2.Controls[0].Visible = false;
			nudBertStart.Controls[0].Visible = false;
			nudBertStep.Controls[0].Visible = false;
			nudBertStop.Controls[0].Visible = false;
			nudNumOfErrors1.Controls[0].Visible = false;
			nudNumOfErrors2.Controls[0].Visible = false;
			// Subscribes first so that the reply to the request sent next is caught by
			// Client_TCPCommand; Dispose removes this handler.
			sigGen.Creater.Client.TCPCommand += Client_TCPCommand;
			sigGen.Creater.Client.Send(Constants.rBERTAUTO, "Request AutoBERT");
		}

		private void Client_TCPCommand(object sender, TCPCommandEventArgs e)
		{
			// TCP events can arrive on another thread, so they are marshalled onto the UI thread
			// before touching controls.
			if (InvokeRequired)
			{
				BeginInvoke(new TCPCommandEventHandler(Client_TCPCommand), sender, e);
			}
			else
			{
				switch (e.CmdType)
				{
				// sBERTAUTO carries the remote sweep state and shows or hides the remote banner;
				// rBERTAUTO is a request for this form's own state, answered with sBERTAUTO.
				case Constants.sBERTAUTO:
					// Checking the type means a payload that is not a bool is ignored instead of
					// failing the cast.
					if (e.DataObj.GetType() == typeof(bool))
					{
						lblBertRemote.Visible = (bool)e.DataObj;
					}
					break;
				case Constants.rBERTAUTO:
					// Replies with whether this form's sweep is running.
					sigGen.Creater.Client.Send(Constants.sBERTAUTO, btnBertStart.Checked);
					break;
				}
			}
		}

		private void btnBertStart_CheckedChanged(object sender, EventArgs e)
		{
			if (btnBertStart.Checked)
			{
				// Without a second bit sync the first is forced on in the constructor, so the
				// selection check is needed only when both exist.
				if (!chkSel_I.Checked && !chkSel_Q.Checked && null != sigGen.bsbertCtl)
				{
					MessageBox.Show("Please Select BitSync");
					return;
				}
				BertStart();
			}
			else
			{
				BertStop();
			}
		}

		/// <summary>
		/// While a run is on, the sweep settings and the generator's groups are disabled so the
		/// level, mode and data source cannot change underneath it. Print and save start disabled
		/// in the designer and become enabled only after the first stop.
		/// </summary>
		private void SetButtons(bool on)
		{
			btnBertStart.Text = (on ? "Stop" : "Start");
			groupBox1.Enabled = (groupBox2.Enabled = !on);
			nudBertStart.Enabled = (nudBertStop.Enabled = (nudBertStep.Enabled = (sigGen.GroupBox1.Enabled = (sigGen.grpFilePlayback.Enabled = (sigGen.gbInternalData.Enabled = (sigGen.GroupBox5.Enabled = (sigGen.grpboxBitSync.Enabled = (sigGen.GroupBoxFader.Enabled = (sigGen.grpFilePlayback.Enabled = (cboBertGate1.Enabled = (btnBertTestPrint.Enabled = (btnBertToFile.Enabled = !on))))))))))));
		}

		private void BertStart()
		{
			// The timer is stopped before resetting state so no tick sees a half-initialised
			// sweep.
			timer1.Stop();
			SetButtons(on: true);
			// The rate given to Start is replaced below by bsd.xintBS0Rate when a bit sync exists;
			// for bert2 without bsbertCtl it stays zero, because Start skips the RecRate floor.
			bert1.Start(chkSel_I.Checked, sigGen.numUpDnBitRate_Value);
			bert2.Start(chkSel_Q.Checked, (null != sigGen.bsbertCtl) ? sigGen.bsbertCtl.numUpDnBitRate_Value : decimal.Zero);
			try
			{
				// "1E7" converts to 10,000,000; "N/A" throws FormatException, so the gate becomes
				// double.MaxValue and only the error gate can end recording.
				bert1.bitGateCount = Convert.ToDouble(cboBertGate1.SelectedItem);
			}
			catch
			{
				bert1.bitGateCount = double.MaxValue;
			}
			try
			{
				bert1.errorGateCount = (int)nudNumOfErrors1.Value;
			}
			catch
			{
				bert1.errorGateCount = 100;
			}
			try
			{
				bert2.bitGateCount = Convert.ToDouble(cboBertGate2.SelectedItem);
			}
			catch
			{
				bert2.bitGateCount = double.MaxValue;
			}
			try
			{
				bert2.errorGateCount = (int)nudNumOfErrors2.Value;
			}
			catch
			{
				bert2.errorGateCount = 100;
			}
			// Goes through the RecRate setter, so any reported rate below 100 is recorded as 100.
			bert1.RecRate = (decimal)sigGen.bsd.xintBS0Rate;
			bert1.timeOutMode = ((rbtnAcqBits1.Checked) ? LockTimeOutType.inBits : LockTimeOutType.inSecs);
			// Goes through the TimeOutSec setter, which raises 0 to 1.
			bert1.TimeOutSec = (ulong)nudAcqSecs1.Value;
			// The bits control is shown in units of 10k; 100 means 1,000,000 bits.
			bert1.timeOutBits = (ulong)nudAcqBits1.Value * 10000uL;
			if (null != sigGen.bsbertCtl)
			{
				bert2.RecRate = (decimal)sigGen.bsbertCtl.bsd.xintBS0Rate;
			}
			bert2.timeOutMode = ((rbtnAcqBits2.Checked) ? LockTimeOutType.inBits : LockTimeOutType.inSecs);
			bert2.TimeOutSec = (ulong)nudAcqSecs2.Value;
			bert2.timeOutBits = (ulong)nudAcqBits2.Value * 10000uL;
			chartBERT.Series[0].Points.Clear();
			chartBERT.Series[1].Points.Clear();
			chartBERT.Series[0].Enabled = true;
			// The second series is shown only when both bit syncs are tested; a lone set always
			// plots into series 0.
			chartBERT.Series[1].Enabled = (bert1.isTesting && bert2.isTesting);
			chartBERT.Series[0].LegendText = ((!bert1.isTesting && bert2.isTesting) ? "Bit Sync 2" : "Bit Sync 1");
			chartBERT.Series[1].LegendText = "Bit Sync 2";
			// Clear removes columns as well as items, so the columns are rebuilt to match how many
			// bit syncs are tested.
			lsvBertData.Clear();
			lsvBertData.Clear();
			lsvBertData.View = View.Details;
			lsvBertData.Columns.Add("RF");
			if (bert1.isTesting && bert2.isTesting)
			{
				lsvBertData.Columns.Add("BER 1");
				lsvBertData.Columns.Add("BER 2");
			}
			else
			{
				lsvBertData.Columns.Add("BER");
			}
			// The fader is switched off before measuring.
			if (sigGen.boolFaderOn_Value)
			{
				sigGen.boolFaderOn_Value = false;
			}
			bertStepSize = nudBertStep.Value;
			// Start above stop means sweeping downward, so the step is negated; the step control
			// itself never goes below 0.1.
			if (nudBertStart.Value > nudBertStop.Value)
			{
				bertStepSize *= -1m;
			}
			sigGen.numUpDnRefLev.Value = nudBertStart.Value;
			// Blocks the UI thread for 1.2 s so the generator settles at the start level before
			// counting begins.
			System.Threading.Thread.Sleep(1200);
			if (bert1.isTesting)
			{
				// If BER is already on it is switched off first, so that switching it on restarts
				// the counters at the start level.
				sigGen.cboBERperiod_Value = 1;
				if (sigGen.BER_ON)
				{
					sigGen.BER_ON = false;
				}
				sigGen.BER_ON = true;
			}
			if (bert2.isTesting && sigGen.bsbertCtl != null)
			{
				sigGen.bsbertCtl.cboBERperiod_Value = 1;
				if (sigGen.bsbertCtl.BER_ON)
				{
					sigGen.bsbertCtl.BER_ON = false;
				}
				sigGen.bsbertCtl.BER_ON = true;
			}
			bertRecMode = sigGen.cboMode_String;
			bertRecRfFreq = sigGen.numUpDnFreq_Value;
			// The current settings are stored in the generator's presets when the sweep starts.
			sigGen.Presets.AutoBertStartLevel = nudBertStart.Value;
			sigGen.Presets.AutoBertStopLevel = nudBertStop.Value;
			sigGen.Presets.AutoBertStepLevel = nudBertStep.Value;
			sigGen.Presets.AutoBertBitCountLimit = cboBertGate1.SelectedIndex;
			sigGen.Presets.AutoBertErrorCountLimit = nudNumOfErrors1.Value;
			// Tells the TCP peer that a sweep is running; BertStop sends false.
			sigGen.Creater.Client.Send(Constants.sBERTAUTO, true);
			timer1.Start();
		}

		/// <summary>
		/// Reached when the button is unchecked, when the sweep passes the stop level and when the
		/// form closes mid-run.
		/// </summary>
		private void BertStop()
		{
			bert1.Stop();
			bert2.Stop();
			timer1.Stop();
			SetButtons(on: false);
			sigGen.Creater.Client.Send(Constants.sBERTAUTO, false);
			if (btnBertStart.Checked)
			{
				// The handler is detached while unchecking so BertStop is not reentered through
				// CheckedChanged.
				btnBertStart.CheckedChanged -= btnBertStart_CheckedChanged;
				btnBertStart.Checked = false;
				btnBertStart.CheckedChanged += btnBertStart_CheckedChanged;
			}
			hc.highlight(null);
			bert1.hc.highlight(null);
			bert2.hc.highlight(null);
		}

		private void Timer1_Tick(object sender, EventArgs e)
		{
			// Stays true only if every tested set reaches FinishedRecordingBer on this tick.
			bool flag = true;
			// Set when any set is still Idle or waiting for RF after its update.
			bool flag2 = false;
			List<BertSet> list = new List<BertSet>();
			if (bert1.isTesting)
			{
				list.Add(bert1);
			}
			if (bert2.isTesting)
			{
				list.Add(bert2);
			}
			foreach (BertSet item in list)
			{
				// Guard so that bert2 never reads bsbertCtl when the generator has none.
				if (item == bert2 && sigGen.bsbertCtl == null)
				{
					continue;
				}
				double ber = 0.0;
				try
				{
					// Double division does not throw, so zero bits give NaN (0/0) or Infinity,
					// which are filtered when the row is written. Example: 50 errors over
					// 1,000,000 bits gives 5E-05.
					ber = ((item != bert2) ? ((double)sigGen.bsd.xulCErrors / (double)sigGen.bsd.xulBits) : ((double)sigGen.bsbertCtl.bsd.xulCErrors / (double)sigGen.bsbertCtl.bsd.xulBits));
				}
				catch
				{
				}
				item.ber = ber;
				item.bsLock = ((item != bert2) ? sigGen.bsd.xbBS0Lock : sigGen.bsbertCtl.bsd.xbBS0Lock);
				item.syncLoss = ((item != bert2) ? sigGen.bsd.xbBERTloss : sigGen.bsbertCtl.bsd.xbBERTloss);
				item.bertSync = ((item != bert2) ? sigGen.bsd.xbBERTLock : sigGen.bsbertCtl.bsd.xbBERTLock);
				item.bertEn = ((item != bert2) ? sigGen.bsd.xbBERTenable : sigGen.bsbertCtl.bsd.xbBERTenable);
				item.totalErrorCount = ((item != bert2) ? sigGen.bsd.xulCErrors : sigGen.bsbertCtl.bsd.xulCErrors);
				item.totalBitsRx = ((item != bert2) ? sigGen.bsd.xulBits : sigGen.bsbertCtl.bsd.xulBits);
				item.totalSeconds = item.ElapsedMS;
				Bert_state_update(item);
				if (item.currentState != bertState.FinishedRecordingBer)
				{
					flag = false;
				}
				if (item.currentState == bertState.WaitForRF || item.currentState == bertState.Idle)
				{
					flag2 = true;
				}
			}
			// Marks the level control while RF settles; the highlight is moved elsewhere as sets
			// reach their lock and recording stages.
			if (flag2)
			{
				hc.highlight(sigGen.numUpDnRefLev);
			}
			if (!flag)
			{
				return;
			}
			// One column for the RF level plus one per tested bit sync. With nothing tested the
			// row still gets two cells so the list keeps a BER column.
			string[] array = new string[(list.Count > 0) ? (list.Count + 1) : 2];
			// The first cell is the level the generator is actually set to.
			array[0] = sigGen.numUpDnRefLev_Value.ToString();
			for (int i = 0; i < list.Count; i++)
			{
				BertSet bertSet = list[i];
				// Series index follows list order, not bit sync number: when only bit sync 2 runs
				// it goes into series 0, which is why the legend of series 0 is renamed at start.
				chartBERT.Series[i].Points.AddXY((double)sigGen.numUpDnRefLev_Value, bertSet.ber);
				double ber2 = bertSet.ber;
				// A log axis cannot plot zero or negative values, so such points, and failed
				// locks, are added but marked empty to leave a gap rather than break the chart.
				if (ber2 <= 0.0 || !bertSet.recordedBerSuccess || double.IsInfinity(ber2) || double.IsNaN(ber2))
				{
					chartBERT.Series[i].Points[chartBERT.Series[i].Points.Count - 1].IsEmpty = true;
				}
				if (!bertSet.recordedBerSuccess)
				{
					array[1 + i] = "#N/L";
				}
				else if (bertSet.ber == 0.0 || double.IsInfinity(bertSet.ber) || double.IsNaN(bertSet.ber))
				{
					array[1 + i] = "#N/A";
				}
				else
				{
					// Example: 0.0123 is written as "1.23E-02".
					array[1 + i] = bertSet.ber.ToString("0.00E-00");
				}
			}
			ListViewItem value = new ListViewItem(array);
			lsvBertData.Items.Add(value);
			lsvBertData.AutoResizeColumns(ColumnHeaderAutoResizeStyle.ColumnContent);
			// Step from the level actually set on the generator, not a counter. Example: start
			// -87.0, stop -98.0, step 1.0 gives a step of -1.0 and levels -87.0 down to -98.0; the
			// next value -99.0 is past stop and ends the sweep.
			decimal num = sigGen.numUpDnRefLev_Value + bertStepSize;
			// A zero step would never reach stop, so it ends the sweep after one reading.
			if ((bertStepSize < decimal.Zero && num < nudBertStop.Value) || (bertStepSize > decimal.Zero && num > nudBertStop.Value) || bertStepSize == decimal.Zero)
			{
				BertStop();
				return;
			}
			// Setting the level here is what moves the generator; the next tick measures at this
			// new value.
			sigGen.numUpDnRefLev_Value = num;
			// Toggling BER off then on restarts the error and bit counters so the next level does
			// not inherit the previous counts.
			if (bert1.isTesting)
			{
				sigGen.BER_ON = false;
				sigGen.BER_ON = true;
			}
			if (bert2.isTesting && sigGen.bsbertCtl != null)
			{
				sigGen.bsbertCtl.BER_ON = false;
				sigGen.bsbertCtl.BER_ON = true;
			}
			// Every tested bit sync restarts from WaitForRF together, so no row is written until
			// all of them have finished at the new level.
			for (int j = 0; j < list.Count; j++)
			{
				BertSet bertSet2 = list[j];
				bertSet2.currentState = bertState.WaitForRF;
				bertSet2.retry = 0;
				bertSet2.timeStamp = DateTime.Now;
			}
			hc.highlight(sigGen.numUpDnRefLev);
		}

		/// <summary>
		/// Moves a set by at most one stage per call, and is called once per tick for each tested
		/// set. The WaitForRF check reads the Seconds part of the elapsed span.
		/// </summary>
		public void Bert_state_update(BertSet bert)
		{
			switch (bert.currentState)
			{
			case bertState.Idle:
				return;
			case bertState.WaitForRF:
				// Seconds is the seconds part of the span, not the total; it works only because
				// the settle time is far below one minute and the tick is once a second.
				if (DateTime.Now.Subtract(bert.timeStamp).Seconds >= rfSettleTime)
				{
					bert.timeStamp = DateTime.Now;
					bert.currentState = bertState.WaitForPattenLock;
					bert.retry = 0;
				}
				break;
			case bertState.WaitForPattenLock:
				// With no bsbertCtl the ?. yields null, and highlight(null) only clears this set's
				// previous highlight.
				bert.hc.highlight((bert != bert2) ? ((Control)sigGen.lblBERstatus) : ((Control)sigGen.bsbertCtl?.lblBERstatus));
				// All of bit sync lock, pattern lock and BERT enable must hold before counting
				// starts; the counters are then reset so bits received before lock are not
				// counted.
				if (bert.bsLock && bert.bertSync && bert.bertEn)
				{
					bert.currentState = bertState.WaitForBerReset;
					if (bert == bert2)
					{
						if (sigGen.bsbertCtl != null)
						{
							sigGen.bsbertCtl.BER_ON = false;
							sigGen.bsbertCtl.BER_ON = true;
						}
					}
					else
					{
						sigGen.BER_ON = false;
						sigGen.BER_ON = true;
					}
					bert.timeStamp = DateTime.Now;
				}
				else if (bert.timeOutMode == LockTimeOutType.inSecs && DateTime.Now.Subtract(bert.timeStamp).TotalSeconds > (double)((long)bert.TimeOutSec + rfSettleTime))
				{
					bert.currentState = bertState.FinishedRecordingBer;
					bert.recordedBerSuccess = false;
				}
				else if (bert.timeOutMode == LockTimeOutType.inBits && bert.timeOutBits < bert.totalBitsRx)
				{
					bert.currentState = bertState.FinishedRecordingBer;
					bert.recordedBerSuccess = false;
				}
				break;
			case bertState.WaitForBerReset:
				// Waits more than bertWaitForEnable seconds after the reset before counting, so
				// the first readings after the restart are not used.
				if (DateTime.Now.Subtract(bert.timeStamp).TotalSeconds > (double)bertWaitForEnable)
				{
					// Recording starts with a fresh timestamp; the gates below compare the
					// counters reset at lock.
					bert.currentState = bertState.RecordingBer;
					bert.timeStamp = DateTime.Now;
				}
				break;
			case bertState.RecordingBer:
				bert.hc.highlight((bert != bert2) ? ((Control)sigGen.lblBERAvg) : ((Control)sigGen.bsbertCtl?.lblBERAvg));
				// Losing lock while recording restarts the count; after more than five such losses
				// at one level the point is recorded as failed (#N/L).
				if (!bert.bsLock || bert.syncLoss)
				{
					if (bert == bert2)
					{
						if (sigGen.bsbertCtl != null)
						{
							sigGen.bsbertCtl.BER_ON = false;
							sigGen.bsbertCtl.BER_ON = true;
						}
					}
					else
					{
						sigGen.BER_ON = false;
						sigGen.BER_ON = true;
					}
					bert.hc.highlight((bert != bert2) ? ((Control)sigGen.lblBERstatus) : ((Control)sigGen.bsbertCtl?.lblBERstatus));
					bert.retry++;
					if (bert.retry > 5)
					{
						bert.currentState = bertState.FinishedRecordingBer;
						bert.recordedBerSuccess = false;
					}
				}
				else if ((double)bert.totalBitsRx >= bert.bitGateCount || bert.totalErrorCount >= (ulong)bert.errorGateCount)
				{
					bert.recordedBerSuccess = true;
					bert.currentState = bertState.FinishedRecordingBer;
					bert.hc.highlight(null);
				}
				break;
			case bertState.FinishedRecordingBer:
				break;
			}
		}

		/// <summary>
		/// Builds tab-separated text with CRLF line ends; an empty list returns before the
		/// clipboard is touched.
		/// </summary>
		private void CopyToClipboard_Click(object sender, EventArgs e)
		{
			string text;
			// The header has a second BER column only when the first row has three cells; rows are
			// read with the same test, and a short row is skipped by the empty catch.
			if (lsvBertData.Items.Count > 0 && lsvBertData.Items[0].SubItems.Count > 2)
			{
				text = "Level\tBitSync1\tBitSync2\r\n";
			}
			else
			{
				text = "Level\tBitSync1\r\n";
			}
			if (lsvBertData.Items.Count < 1)
			{
				return;
			}
			foreach (ListViewItem current in lsvBertData.Items)
			{
				try
				{
					if (current.SubItems.Count > 2)
					{
						text = text + current.SubItems[0].Text + "\t" + current.SubItems[1].Text + "\t" + current.SubItems[2].Text + "\r\n";
					}
					else
					{
						text = text + current.SubItems[0].Text + "\t" + current.SubItems[1].Text + "\r\n";
					}
				}
				catch
				{
				}
			}
			Clipboard.SetText(text);
		}

		/// <summary>
		/// Builds the print and file title from the mode, the tested rates and the frequency
		/// captured when the sweep started.
		/// </summary>
		private string BertMakeTitle()
		{
			// Rates of 1,000,000 and up are shown in Mbps, others in Kbps; for example 2,500,000
			// gives "2.5Mbps ".
			Func<decimal, string> func = rate => rate >= 1000000M ? (rate / 1000000M).ToString() + "Mbps " : (rate / 1000M).ToString() + "Kbps ";
			string empty = "SELDAVO BERT " + bertRecMode + " ";
			if (bert1.isTesting)
			{
				empty += func(bert1.RecRate);
			}
			// The second rate is added only when it differs from the first, so equal rates appear
			// once.
			if (bert2.isTesting && bert1.RecRate != bert2.RecRate)
			{
				if (bert1.isTesting)
				{
					empty += " & ";
				}
				empty += func(bert2.RecRate);
			}
			return empty + bertRecRfFreq.ToString() + "MHz";
		}

		private void BtnBertTestPrint_Click(object sender, EventArgs e)
		{
			// Both series' points are passed, including series 1 when it was disabled for a
			// single-bit-sync run.
			BertPrintForm bertPrintForm = new BertPrintForm(new DataPointCollection[2]
			{
				chartBERT.Series[0].Points,
				chartBERT.Series[1].Points
			}, BertMakeTitle());
			bertPrintForm.ShowDialog();
			bertPrintForm.Dispose();
		}

		private void BtnBertToFile_Click(object sender, EventArgs e)
		{
			string text = BertMakeTitle();
			DateTime now = DateTime.Now;
			// Appends month_day_year to the default file name, for example " 03_07_2024".
			text = text + now.Month.ToString(" 00_") + now.Day.ToString("00_") + now.Year.ToString("00");
			saveFileDialog1.Filter = "comma seperated text file (*.csv)|*.csv|All files (*.*)|*.*";
			saveFileDialog1.FilterIndex = 1;
			saveFileDialog1.RestoreDirectory = false;
			saveFileDialog1.Title = "BERT Save as CSV file";
			saveFileDialog1.FileName = text;
			saveFileDialog1.DefaultExt = "csv";
			if (saveFileDialog1.ShowDialog() != DialogResult.OK)
			{
				return;
			}
			Stream stream;
			// Only writes when the dialog returns a stream; the header and every row follow the
			// cell count of the first row.
			if ((stream = saveFileDialog1.OpenFile()) != null)
			{
				StreamWriter streamWriter = new StreamWriter(stream);
				bool flag = lsvBertData.Items.Count > 0 && lsvBertData.Items[0].SubItems.Count > 2;
				if (flag)
				{
					streamWriter.WriteLine("RF,BER 1,BER 2");
				}
				else
				{
					streamWriter.WriteLine("RF,BER");
				}
				foreach (ListViewItem current in lsvBertData.Items)
				{
					if (flag)
					{
						streamWriter.WriteLine(current.SubItems[0].Text + "," + current.SubItems[1].Text + "," + current.SubItems[2].Text);
					}
					else
					{
						streamWriter.WriteLine(current.SubItems[0].Text + "," + current.SubItems[1].Text);
					}
				}
				// Closing the writer flushes the buffered lines before the stream is closed.
				streamWriter.Close();
				stream.Close();
			}
		}

		/// <summary>
		/// Clears all three highlighters so that no generator control stays LightSalmon after the
		/// form closes.
		/// </summary>
		private void BtnClose_Click(object sender, EventArgs e)
		{
			hc.highlight(null);
			bert1.hc.highlight(null);
			bert2.hc.highlight(null);
			Close();
		}

		/// <summary>
		/// Covers a close during a sweep, so the timer stops and the generator's controls are
		/// re-enabled.
		/// </summary>
		private void AutoBERT_FormClosing(object sender, FormClosingEventArgs e)
		{
			// State 0 is Idle; any other state means a sweep is running and must be stopped so the
			// generator controls are re-enabled.
			if (bert1.currentState != 0 || bert2.currentState != 0)
			{
				BertStop();
			}
		}

		/// <summary>
		/// Checking one radio unchecks its partner, whose own handler disables its box, so only the
		/// chosen timeout input is editable.
		/// </summary>
		private void rbtnAcqSecs1_CheckedChanged(object sender, EventArgs e)
		{
			nudAcqSecs1.Enabled = rbtnAcqSecs1.Checked;
		}

		private void rbtnAcqSecs2_CheckedChanged(object sender, EventArgs e)
		{
			nudAcqSecs2.Enabled = rbtnAcqSecs2.Checked;
		}

		private void rbtnAcqBits1_CheckedChanged(object sender, EventArgs e)
		{
			nudAcqBits1.Enabled = rbtnAcqBits1.Checked;
		}

		private void rbtnAcqBits2_CheckedChanged(object sender, EventArgs e)
		{
			nudAcqBits2.Enabled = rbtnAcqBits2.Checked;
		}

		/// <summary>
		/// Removes the TCP handler added in the constructor, so the generator's client stops
		/// calling into the disposed form.
		/// </summary>
		protected override void Dispose(bool disposing)
		{
			if (disposing)
			{
				sigGen.Creater.Client.TCPCommand -= Client_TCPCommand;
			}
			if (disposing && components != null)
			{
				components.Dispose();
			}
			base.Dispose(disposing);
		}

		/// <summary>
		/// Lays out the form. The chart's built-in sample points are shown only until BertStart
		/// clears both series, and the log Y axis is why zero BER points are marked empty.
		/// </summary>
		private void InitializeComponent()
		{
			this.components = new System.ComponentModel.Container();
			System.Windows.Forms.DataVisualization.Charting.ChartArea chartArea = new System.Windows.Forms.DataVisualization.Charting.ChartArea();
			System.Windows.Forms.DataVisualization.Charting.Legend legend = new System.Windows.Forms.DataVisualization.Charting.Legend();
			System.Windows.Forms.DataVisualization.Charting.Series series = new System.Windows.Forms.DataVisualization.Charting.Series();
			System.Windows.Forms.DataVisualization.Charting.DataPoint dataPoint = new System.Windows.Forms.DataVisualization.Charting.DataPoint(-100.0, 0.0563);
			System.Windows.Forms.DataVisualization.Charting.DataPoint dataPoint2 = new System.Windows.Forms.DataVisualization.Charting.DataPoint(-99.0, 0.0375);
			System.Windows.Forms.DataVisualization.Charting.DataPoint dataPoint3 = new System.Windows.Forms.DataVisualization.Charting.DataPoint(-98.0, 0.0229);
			System.Windows.Forms.DataVisualization.Charting.DataPoint dataPoint4 = new System.Windows.Forms.DataVisualization.Charting.DataPoint(-97.0, 0.0125);
			System.Windows.Forms.DataVisualization.Charting.DataPoint dataPoint5 = new System.Windows.Forms.DataVisualization.Charting.DataPoint(-96.0, 0.00595);
			System.Windows.Forms.DataVisualization.Charting.DataPoint dataPoint6 = new System.Windows.Forms.DataVisualization.Charting.DataPoint(-95.0, 0.00239);
			System.Windows.Forms.DataVisualization.Charting.DataPoint dataPoint7 = new System.Windows.Forms.DataVisualization.Charting.DataPoint(-94.0, 0.000773);
			System.Windows.Forms.DataVisualization.Charting.DataPoint dataPoint8 = new System.Windows.Forms.DataVisualization.Charting.DataPoint(-93.0, 0.000191);
			System.Windows.Forms.DataVisualization.Charting.DataPoint dataPoint9 = new System.Windows.Forms.DataVisualization.Charting.DataPoint(-92.0, 3.36E-05);
			System.Windows.Forms.DataVisualization.Charting.DataPoint dataPoint10 = new System.Windows.Forms.DataVisualization.Charting.DataPoint(-91.0, 3.87E-06);
			System.Windows.Forms.DataVisualization.Charting.DataPoint dataPoint11 = new System.Windows.Forms.DataVisualization.Charting.DataPoint(-90.0, 2.61E-07);
			System.Windows.Forms.DataVisualization.Charting.DataPoint dataPoint12 = new System.Windows.Forms.DataVisualization.Charting.DataPoint(-89.0, 9.01E-09);
			System.Windows.Forms.DataVisualization.Charting.DataPoint dataPoint13 = new System.Windows.Forms.DataVisualization.Charting.DataPoint(-88.0, 1.33E-10);
			System.Windows.Forms.DataVisualization.Charting.Series series2 = new System.Windows.Forms.DataVisualization.Charting.Series();
			System.Windows.Forms.DataVisualization.Charting.DataPoint dataPoint14 = new System.Windows.Forms.DataVisualization.Charting.DataPoint(-100.0, "0.0229,0");
			System.Windows.Forms.DataVisualization.Charting.DataPoint dataPoint15 = new System.Windows.Forms.DataVisualization.Charting.DataPoint(-99.0, "0.0125,0");
			System.Windows.Forms.DataVisualization.Charting.DataPoint dataPoint16 = new System.Windows.Forms.DataVisualization.Charting.DataPoint(-98.0, "0.00595,0");
			System.Windows.Forms.DataVisualization.Charting.DataPoint dataPoint17 = new System.Windows.Forms.DataVisualization.Charting.DataPoint(-97.0, "0.00239,0");
			System.Windows.Forms.DataVisualization.Charting.DataPoint dataPoint18 = new System.Windows.Forms.DataVisualization.Charting.DataPoint(-96.0, "0.000773,0");
			System.Windows.Forms.DataVisualization.Charting.DataPoint dataPoint19 = new System.Windows.Forms.DataVisualization.Charting.DataPoint(-95.0, "0.000191,0");
			System.Windows.Forms.DataVisualization.Charting.DataPoint dataPoint20 = new System.Windows.Forms.DataVisualization.Charting.DataPoint(-94.0, "3.36E-05,0");
			System.Windows.Forms.DataVisualization.Charting.DataPoint dataPoint21 = new System.Windows.Forms.DataVisualization.Charting.DataPoint(-93.0, "3.87E-06,0");
			System.Windows.Forms.DataVisualization.Charting.DataPoint dataPoint22 = new System.Windows.Forms.DataVisualization.Charting.DataPoint(-92.0, "2.61E-07,0");
			System.Windows.Forms.DataVisualization.Charting.DataPoint dataPoint23 = new System.Windows.Forms.DataVisualization.Charting.DataPoint(-91.0, "9.01E-09,0");
			System.Windows.Forms.DataVisualization.Charting.DataPoint dataPoint24 = new System.Windows.Forms.DataVisualization.Charting.DataPoint(-90.0, "2.8E-10,0");
			System.Windows.Forms.DataVisualization.Charting.DataPoint dataPoint25 = new System.Windows.Forms.DataVisualization.Charting.DataPoint(-89.0, "9.01E-12,0");
			System.Windows.Forms.DataVisualization.Charting.DataPoint dataPoint26 = new System.Windows.Forms.DataVisualization.Charting.DataPoint(-88.0, "3.33E-13,0");
			System.Windows.Forms.DataVisualization.Charting.Title title = new System.Windows.Forms.DataVisualization.Charting.Title();
			label19 = new System.Windows.Forms.Label();
			cboBertGate1 = new System.Windows.Forms.ComboBox();
			btnBertToFile = new System.Windows.Forms.Button();
			btnBertTestPrint = new System.Windows.Forms.Button();
			lsvBertData = new System.Windows.Forms.ListView();
			label11 = new System.Windows.Forms.Label();
			nudBertStep = new System.Windows.Forms.NumericUpDown();
			label8 = new System.Windows.Forms.Label();
			nudBertStop = new System.Windows.Forms.NumericUpDown();
			label1 = new System.Windows.Forms.Label();
			nudBertStart = new System.Windows.Forms.NumericUpDown();
			chartBERT = new System.Windows.Forms.DataVisualization.Charting.Chart();
			contextMenuStrip1 = new System.Windows.Forms.ContextMenuStrip(components);
			copyToClipboard = new System.Windows.Forms.ToolStripMenuItem();
			lblBertRemote = new System.Windows.Forms.Label();
			nudNumOfErrors1 = new System.Windows.Forms.NumericUpDown();
			label3 = new System.Windows.Forms.Label();
			btnClose = new System.Windows.Forms.Button();
			saveFileDialog1 = new System.Windows.Forms.SaveFileDialog();
			groupBox1 = new System.Windows.Forms.GroupBox();
			label2 = new System.Windows.Forms.Label();
			tableLayoutPanel1 = new System.Windows.Forms.TableLayoutPanel();
			nudNumOfErrors2 = new System.Windows.Forms.NumericUpDown();
			cboBertGate2 = new System.Windows.Forms.ComboBox();
			chkSel_Q = new System.Windows.Forms.CheckBox();
			chkSel_I = new System.Windows.Forms.CheckBox();
			timer1 = new System.Windows.Forms.Timer(components);
			label9 = new System.Windows.Forms.Label();
			label7 = new System.Windows.Forms.Label();
			tableLayoutPanel2 = new System.Windows.Forms.TableLayoutPanel();
			rbtnAcqBits1 = new System.Windows.Forms.RadioButton();
			rbtnAcqSecs1 = new System.Windows.Forms.RadioButton();
			nudAcqSecs1 = new System.Windows.Forms.NumericUpDown();
			nudAcqBits1 = new System.Windows.Forms.NumericUpDown();
			nudAcqSecs2 = new System.Windows.Forms.NumericUpDown();
			tableLayoutPanel3 = new System.Windows.Forms.TableLayoutPanel();
			rbtnAcqBits2 = new System.Windows.Forms.RadioButton();
			rbtnAcqSecs2 = new System.Windows.Forms.RadioButton();
			nudAcqBits2 = new System.Windows.Forms.NumericUpDown();
			groupBox2 = new System.Windows.Forms.GroupBox();
			label5 = new System.Windows.Forms.Label();
			label4 = new System.Windows.Forms.Label();
			btnBertStart = new System.Windows.Forms.CheckBox();
			tableLayoutPanel4 = new System.Windows.Forms.TableLayoutPanel();
			grbTestEn = new System.Windows.Forms.GroupBox();
			tableLayoutPanel5 = new System.Windows.Forms.TableLayoutPanel();
			label6 = new System.Windows.Forms.Label();
			nudBertStep.BeginInit();
			nudBertStop.BeginInit();
			nudBertStart.BeginInit();
			((System.ComponentModel.ISupportInitialize)chartBERT).BeginInit();
			contextMenuStrip1.SuspendLayout();
			nudNumOfErrors1.BeginInit();
			groupBox1.SuspendLayout();
			tableLayoutPanel1.SuspendLayout();
			nudNumOfErrors2.BeginInit();
			tableLayoutPanel2.SuspendLayout();
			nudAcqSecs1.BeginInit();
			nudAcqBits1.BeginInit();
			nudAcqSecs2.BeginInit();
			tableLayoutPanel3.SuspendLayout();
			nudAcqBits2.BeginInit();
			groupBox2.SuspendLayout();
			tableLayoutPanel4.SuspendLayout();
			grbTestEn.SuspendLayout();
			tableLayoutPanel5.SuspendLayout();
			SuspendLayout();
			label19.AutoSize = true;
			label19.Font = new System.Drawing.Font("Times New Roman", 12f, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, 0);
			label19.Location = new System.Drawing.Point(34, 24);
			label19.Name = "label19";
			label19.Size = new System.Drawing.Size(43, 23);
			label19.TabIndex = 26;
			label19.Text = "Bits";
			label19.TextAlign = System.Drawing.ContentAlignment.BottomCenter;
			cboBertGate1.Anchor = System.Windows.Forms.AnchorStyles.None;
			cboBertGate1.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			cboBertGate1.Font = new System.Drawing.Font("Microsoft Sans Serif", 11.25f);
			cboBertGate1.FormattingEnabled = true;
			cboBertGate1.Items.AddRange(new object[8] { "N/A", "1E5", "1E6", "1E7", "1E8", "1E9", "1E10", "1E11" });
			cboBertGate1.Location = new System.Drawing.Point(16, 3);
			cboBertGate1.Name = "cboBertGate1";
			cboBertGate1.Size = new System.Drawing.Size(85, 32);
			cboBertGate1.TabIndex = 25;
			btnBertToFile.Enabled = false;
			btnBertToFile.Font = new System.Drawing.Font("Microsoft Sans Serif", 12f);
			btnBertToFile.Location = new System.Drawing.Point(39, 225);
			btnBertToFile.Name = "btnBertToFile";
			btnBertToFile.Size = new System.Drawing.Size(119, 40);
			btnBertToFile.TabIndex = 19;
			btnBertToFile.Text = "Save To File";
			btnBertToFile.UseVisualStyleBackColor = true;
			btnBertToFile.Click += BtnBertToFile_Click;
			btnBertTestPrint.Enabled = false;
			btnBertTestPrint.Font = new System.Drawing.Font("Microsoft Sans Serif", 12f);
			btnBertTestPrint.Location = new System.Drawing.Point(39, 288);
			btnBertTestPrint.Name = "btnBertTestPrint";
			btnBertTestPrint.Size = new System.Drawing.Size(119, 40);
			btnBertTestPrint.TabIndex = 18;
			btnBertTestPrint.Text = "Print";
			btnBertTestPrint.UseVisualStyleBackColor = true;
			btnBertTestPrint.Click += BtnBertTestPrint_Click;
			lsvBertData.HideSelection = false;
			lsvBertData.Location = new System.Drawing.Point(758, 36);
			lsvBertData.Name = "lsvBertData";
			lsvBertData.Size = new System.Drawing.Size(183, 336);
			lsvBertData.TabIndex = 20;
			lsvBertData.UseCompatibleStateImageBehavior = false;
			label11.AutoSize = true;
			label11.Font = new System.Drawing.Font("Times New Roman", 11.25f, System.Drawing.FontStyle.Bold | System.Drawing.FontStyle.Underline, System.Drawing.GraphicsUnit.Point, 0);
			label11.Location = new System.Drawing.Point(11, 102);
			label11.Name = "label11";
			label11.Size = new System.Drawing.Size(84, 22);
			label11.TabIndex = 24;
			label11.Text = "Step Size";
			nudBertStep.BackColor = System.Drawing.Color.White;
			nudBertStep.DecimalPlaces = 1;
			nudBertStep.Font = new System.Drawing.Font("Microsoft Sans Serif", 11.25f);
			nudBertStep.ForeColor = System.Drawing.Color.Black;
			nudBertStep.Increment = new decimal(new int[4] { 1, 0, 0, 65536 });
			nudBertStep.Location = new System.Drawing.Point(87, 98);
			nudBertStep.Minimum = new decimal(new int[4] { 1, 0, 0, 65536 });
			nudBertStep.Name = "nudBertStep";
			nudBertStep.Size = new System.Drawing.Size(87, 29);
			nudBertStep.TabIndex = 16;
			nudBertStep.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
			nudBertStep.Value = new decimal(new int[4] { 1, 0, 0, 0 });
			label8.AutoSize = true;
			label8.Font = new System.Drawing.Font("Times New Roman", 11.25f, System.Drawing.FontStyle.Bold | System.Drawing.FontStyle.Underline, System.Drawing.GraphicsUnit.Point, 0);
			label8.Location = new System.Drawing.Point(11, 71);
			label8.Name = "label8";
			label8.Size = new System.Drawing.Size(47, 22);
			label8.TabIndex = 23;
			label8.Text = "Stop";
			nudBertStop.BackColor = System.Drawing.Color.White;
			nudBertStop.DecimalPlaces = 1;
			nudBertStop.Font = new System.Drawing.Font("Microsoft Sans Serif", 11.25f);
			nudBertStop.ForeColor = System.Drawing.Color.Black;
			nudBertStop.Increment = new decimal(new int[4] { 1, 0, 0, 65536 });
			nudBertStop.Location = new System.Drawing.Point(87, 67);
			nudBertStop.Maximum = new decimal(new int[4] { 50, 0, 0, 65536 });
			nudBertStop.Minimum = new decimal(new int[4] { 1000, 0, 0, -2147418112 });
			nudBertStop.Name = "nudBertStop";
			nudBertStop.Size = new System.Drawing.Size(87, 29);
			nudBertStop.TabIndex = 15;
			nudBertStop.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
			nudBertStop.Value = new decimal(new int[4] { 98, 0, 0, -2147483648 });
			label1.AutoSize = true;
			label1.Font = new System.Drawing.Font("Times New Roman", 11.25f, System.Drawing.FontStyle.Bold | System.Drawing.FontStyle.Underline, System.Drawing.GraphicsUnit.Point, 0);
			label1.Location = new System.Drawing.Point(14, 40);
			label1.Name = "label1";
			label1.Size = new System.Drawing.Size(51, 22);
			label1.TabIndex = 22;
			label1.Text = "Start";
			nudBertStart.BackColor = System.Drawing.Color.White;
			nudBertStart.DecimalPlaces = 1;
			nudBertStart.Font = new System.Drawing.Font("Microsoft Sans Serif", 11.25f);
			nudBertStart.ForeColor = System.Drawing.Color.Black;
			nudBertStart.Increment = new decimal(new int[4] { 1, 0, 0, 65536 });
			nudBertStart.Location = new System.Drawing.Point(87, 36);
			nudBertStart.Maximum = new decimal(new int[4] { 51, 0, 0, 65536 });
			nudBertStart.Minimum = new decimal(new int[4] { 1001, 0, 0, -2147418112 });
			nudBertStart.Name = "nudBertStart";
			nudBertStart.Size = new System.Drawing.Size(87, 29);
			nudBertStart.TabIndex = 14;
			nudBertStart.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
			nudBertStart.Value = new decimal(new int[4] { 87, 0, 0, -2147483648 });
			chartArea.AxisX.LabelAutoFitStyle = System.Windows.Forms.DataVisualization.Charting.LabelAutoFitStyles.IncreaseFont | System.Windows.Forms.DataVisualization.Charting.LabelAutoFitStyles.DecreaseFont | System.Windows.Forms.DataVisualization.Charting.LabelAutoFitStyles.StaggeredLabels | System.Windows.Forms.DataVisualization.Charting.LabelAutoFitStyles.LabelsAngleStep30 | System.Windows.Forms.DataVisualization.Charting.LabelAutoFitStyles.LabelsAngleStep45 | System.Windows.Forms.DataVisualization.Charting.LabelAutoFitStyles.WordWrap;
			chartArea.AxisX.LabelStyle.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25f);
			chartArea.AxisY.IsLabelAutoFit = false;
			chartArea.AxisY.IsLogarithmic = true;
			chartArea.AxisY.LabelStyle.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25f);
			chartArea.AxisY.LabelStyle.Format = "#E+00";
			chartArea.AxisY.LabelStyle.Interval = 0.0;
			chartArea.BackColor = System.Drawing.Color.White;
			chartArea.Name = "ChartArea1";
			chartBERT.ChartAreas.Add(chartArea);
			chartBERT.BackColor = System.Drawing.Color.Transparent;
			chartBERT.ContextMenuStrip = contextMenuStrip1;
			legend.Alignment = System.Drawing.StringAlignment.Center;
			legend.DockedToChartArea = "ChartArea1";
			legend.Docking = System.Windows.Forms.DataVisualization.Charting.Docking.Top;
			legend.Name = "Legend1";
			chartBERT.Legends.Add(legend);
			chartBERT.Location = new System.Drawing.Point(202, 10);
			chartBERT.Name = "chartBERT";
			series.ChartArea = "ChartArea1";
			series.ChartType = System.Windows.Forms.DataVisualization.Charting.SeriesChartType.Line;
			series.Color = System.Drawing.Color.Blue;
			series.Legend = "Legend1";
			series.LegendText = "Bit Sync 1";
			series.Name = "Series1";
			series.Points.Add(dataPoint);
			series.Points.Add(dataPoint2);
			series.Points.Add(dataPoint3);
			series.Points.Add(dataPoint4);
			series.Points.Add(dataPoint5);
			series.Points.Add(dataPoint6);
			series.Points.Add(dataPoint7);
			series.Points.Add(dataPoint8);
			series.Points.Add(dataPoint9);
			series.Points.Add(dataPoint10);
			series.Points.Add(dataPoint11);
			series.Points.Add(dataPoint12);
			series.Points.Add(dataPoint13);
			series2.ChartArea = "ChartArea1";
			series2.ChartType = System.Windows.Forms.DataVisualization.Charting.SeriesChartType.Line;
			series2.Color = System.Drawing.Color.FromArgb(192, 64, 0);
			series2.Legend = "Legend1";
			series2.LegendText = "Bit Sync 2";
			series2.Name = "Series2";
			series2.Points.Add(dataPoint14);
			series2.Points.Add(dataPoint15);
			series2.Points.Add(dataPoint16);
			series2.Points.Add(dataPoint17);
			series2.Points.Add(dataPoint18);
			series2.Points.Add(dataPoint19);
			series2.Points.Add(dataPoint20);
			series2.Points.Add(dataPoint21);
			series2.Points.Add(dataPoint22);
			series2.Points.Add(dataPoint23);
			series2.Points.Add(dataPoint24);
			series2.Points.Add(dataPoint25);
			series2.Points.Add(dataPoint26);
			series2.YValuesPerPoint = 2;
			chartBERT.Series.Add(series);
			chartBERT.Series.Add(series2);
			chartBERT.Size = new System.Drawing.Size(558, 405);
			chartBERT.TabIndex = 21;
			chartBERT.Text = "chart1";
			title.Name = "Bit Error Rate";
			title.Text = "Bit Error Rate";
			chartBERT.Titles.Add(title);
			contextMenuStrip1.ImageScalingSize = new System.Drawing.Size(20, 20);
			contextMenuStrip1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] { copyToClipboard });
			contextMenuStrip1.Name = "contextMenuStrip1";
			contextMenuStrip1.Size = new System.Drawing.Size(195, 28);
			copyToClipboard.Name = "copyToClipboard";
			copyToClipboard.Size = new System.Drawing.Size(194, 24);
			copyToClipboard.Text = "CopyToClipboard";
			copyToClipboard.Click += CopyToClipboard_Click;
			lblBertRemote.AutoSize = true;
			lblBertRemote.Font = new System.Drawing.Font("Microsoft Sans Serif", 15.75f);
			lblBertRemote.ForeColor = System.Drawing.Color.Red;
			lblBertRemote.Location = new System.Drawing.Point(379, 215);
			lblBertRemote.Name = "lblBertRemote";
			lblBertRemote.Size = new System.Drawing.Size(297, 31);
			lblBertRemote.TabIndex = 27;
			lblBertRemote.Text = "Remote BERT Running";
			lblBertRemote.Visible = false;
			nudNumOfErrors1.Anchor = System.Windows.Forms.AnchorStyles.None;
			nudNumOfErrors1.BackColor = System.Drawing.Color.White;
			nudNumOfErrors1.Font = new System.Drawing.Font("Microsoft Sans Serif", 11.25f);
			nudNumOfErrors1.ForeColor = System.Drawing.Color.Black;
			nudNumOfErrors1.Location = new System.Drawing.Point(124, 3);
			nudNumOfErrors1.Maximum = new decimal(new int[4] { 100000, 0, 0, 0 });
			nudNumOfErrors1.Minimum = new decimal(new int[4] { 10, 0, 0, 0 });
			nudNumOfErrors1.Name = "nudNumOfErrors1";
			nudNumOfErrors1.Size = new System.Drawing.Size(102, 29);
			nudNumOfErrors1.TabIndex = 28;
			nudNumOfErrors1.Value = new decimal(new int[4] { 1000, 0, 0, 0 });
			label3.AutoSize = true;
			label3.Font = new System.Drawing.Font("Times New Roman", 12f, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, 0);
			label3.Location = new System.Drawing.Point(156, 24);
			label3.Name = "label3";
			label3.Size = new System.Drawing.Size(65, 23);
			label3.TabIndex = 30;
			label3.Text = "Errors";
			label3.TextAlign = System.Drawing.ContentAlignment.BottomCenter;
			btnClose.Font = new System.Drawing.Font("Microsoft Sans Serif", 12f);
			btnClose.Location = new System.Drawing.Point(708, 474);
			btnClose.Name = "btnClose";
			btnClose.Size = new System.Drawing.Size(119, 40);
			btnClose.TabIndex = 31;
			btnClose.Text = "Close";
			btnClose.UseVisualStyleBackColor = true;
			btnClose.Click += BtnClose_Click;
			groupBox1.Controls.Add(label2);
			groupBox1.Controls.Add(tableLayoutPanel1);
			groupBox1.Controls.Add(label19);
			groupBox1.Controls.Add(label3);
			groupBox1.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75f, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, 0);
			groupBox1.Location = new System.Drawing.Point(386, 3);
			groupBox1.Name = "groupBox1";
			groupBox1.Size = new System.Drawing.Size(252, 122);
			groupBox1.TabIndex = 33;
			groupBox1.TabStop = false;
			groupBox1.Text = "Record BER When acquired";
			label2.AutoSize = true;
			label2.Font = new System.Drawing.Font("Times New Roman", 12f, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, 0);
			label2.Location = new System.Drawing.Point(109, 24);
			label2.Name = "label2";
			label2.Size = new System.Drawing.Size(34, 23);
			label2.TabIndex = 32;
			label2.Text = "Or";
			label2.TextAlign = System.Drawing.ContentAlignment.BottomCenter;
			tableLayoutPanel1.ColumnCount = 2;
			tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 50f));
			tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 50f));
			tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 20f));
			tableLayoutPanel1.Controls.Add(nudNumOfErrors2, 1, 1);
			tableLayoutPanel1.Controls.Add(cboBertGate2, 0, 1);
			tableLayoutPanel1.Controls.Add(cboBertGate1, 0, 0);
			tableLayoutPanel1.Controls.Add(nudNumOfErrors1, 1, 0);
			tableLayoutPanel1.Location = new System.Drawing.Point(6, 46);
			tableLayoutPanel1.Name = "tableLayoutPanel1";
			tableLayoutPanel1.RowCount = 2;
			tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 50f));
			tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 50f));
			tableLayoutPanel1.Size = new System.Drawing.Size(234, 66);
			tableLayoutPanel1.TabIndex = 31;
			nudNumOfErrors2.Anchor = System.Windows.Forms.AnchorStyles.None;
			nudNumOfErrors2.BackColor = System.Drawing.Color.White;
			nudNumOfErrors2.Font = new System.Drawing.Font("Microsoft Sans Serif", 11.25f);
			nudNumOfErrors2.ForeColor = System.Drawing.Color.Black;
			nudNumOfErrors2.Location = new System.Drawing.Point(124, 36);
			nudNumOfErrors2.Maximum = new decimal(new int[4] { 100000, 0, 0, 0 });
			nudNumOfErrors2.Minimum = new decimal(new int[4] { 10, 0, 0, 0 });
			nudNumOfErrors2.Name = "nudNumOfErrors2";
			nudNumOfErrors2.Size = new System.Drawing.Size(102, 29);
			nudNumOfErrors2.TabIndex = 32;
			nudNumOfErrors2.Value = new decimal(new int[4] { 1000, 0, 0, 0 });
			cboBertGate2.Anchor = System.Windows.Forms.AnchorStyles.None;
			cboBertGate2.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			cboBertGate2.Font = new System.Drawing.Font("Microsoft Sans Serif", 11.25f);
			cboBertGate2.FormattingEnabled = true;
			cboBertGate2.Items.AddRange(new object[8] { "N/A", "1E5", "1E6", "1E7", "1E8", "1E9", "1E10", "1E11" });
			cboBertGate2.Location = new System.Drawing.Point(17, 36);
			cboBertGate2.Name = "cboBertGate2";
			cboBertGate2.Size = new System.Drawing.Size(82, 32);
			cboBertGate2.TabIndex = 31;
			chkSel_Q.Anchor = System.Windows.Forms.AnchorStyles.None;
			chkSel_Q.AutoSize = true;
			chkSel_Q.Location = new System.Drawing.Point(3, 39);
			chkSel_Q.Name = "chkSel_Q";
			chkSel_Q.Size = new System.Drawing.Size(41, 24);
			chkSel_Q.TabIndex = 30;
			chkSel_Q.Text = "2";
			chkSel_Q.UseVisualStyleBackColor = true;
			chkSel_I.Anchor = System.Windows.Forms.AnchorStyles.None;
			chkSel_I.AutoSize = true;
			chkSel_I.Checked = true;
			chkSel_I.CheckState = System.Windows.Forms.CheckState.Checked;
			chkSel_I.Location = new System.Drawing.Point(3, 5);
			chkSel_I.Name = "chkSel_I";
			chkSel_I.Size = new System.Drawing.Size(41, 24);
			chkSel_I.TabIndex = 29;
			chkSel_I.Text = "1";
			chkSel_I.UseVisualStyleBackColor = true;
			timer1.Interval = 1000;
			timer1.Tick += Timer1_Tick;
			label9.AutoSize = true;
			label9.Font = new System.Drawing.Font("Times New Roman", 12f, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, 0);
			label9.Location = new System.Drawing.Point(40, 24);
			label9.Name = "label9";
			label9.Size = new System.Drawing.Size(78, 23);
			label9.TabIndex = 30;
			label9.Text = "Seconds";
			label9.TextAlign = System.Drawing.ContentAlignment.BottomCenter;
			label7.AutoSize = true;
			label7.Font = new System.Drawing.Font("Times New Roman", 12f, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, 0);
			label7.Location = new System.Drawing.Point(170, 22);
			label7.Name = "label7";
			label7.Size = new System.Drawing.Size(43, 23);
			label7.TabIndex = 26;
			label7.Text = "Bits";
			label7.TextAlign = System.Drawing.ContentAlignment.BottomCenter;
			tableLayoutPanel2.ColumnCount = 4;
			tableLayoutPanel2.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 10f));
			tableLayoutPanel2.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 40f));
			tableLayoutPanel2.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 10f));
			tableLayoutPanel2.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 40f));
			tableLayoutPanel2.Controls.Add(rbtnAcqBits1, 2, 0);
			tableLayoutPanel2.Controls.Add(rbtnAcqSecs1, 0, 0);
			tableLayoutPanel2.Controls.Add(nudAcqSecs1, 1, 0);
			tableLayoutPanel2.Controls.Add(nudAcqBits1, 3, 0);
			tableLayoutPanel2.Location = new System.Drawing.Point(5, 44);
			tableLayoutPanel2.Name = "tableLayoutPanel2";
			tableLayoutPanel2.RowCount = 1;
			tableLayoutPanel2.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100f));
			tableLayoutPanel2.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 20f));
			tableLayoutPanel2.Size = new System.Drawing.Size(229, 31);
			tableLayoutPanel2.TabIndex = 31;
			rbtnAcqBits1.AutoSize = true;
			rbtnAcqBits1.Dock = System.Windows.Forms.DockStyle.Right;
			rbtnAcqBits1.Location = new System.Drawing.Point(116, 3);
			rbtnAcqBits1.Name = "rbtnAcqBits1";
			rbtnAcqBits1.Size = new System.Drawing.Size(16, 25);
			rbtnAcqBits1.TabIndex = 33;
			rbtnAcqBits1.UseVisualStyleBackColor = true;
			rbtnAcqBits1.CheckedChanged += rbtnAcqBits1_CheckedChanged;
			rbtnAcqSecs1.AutoSize = true;
			rbtnAcqSecs1.Checked = true;
			rbtnAcqSecs1.Dock = System.Windows.Forms.DockStyle.Right;
			rbtnAcqSecs1.Location = new System.Drawing.Point(3, 3);
			rbtnAcqSecs1.Name = "rbtnAcqSecs1";
			rbtnAcqSecs1.Size = new System.Drawing.Size(16, 25);
			rbtnAcqSecs1.TabIndex = 32;
			rbtnAcqSecs1.TabStop = true;
			rbtnAcqSecs1.UseVisualStyleBackColor = true;
			rbtnAcqSecs1.CheckedChanged += rbtnAcqSecs1_CheckedChanged;
			nudAcqSecs1.Anchor = System.Windows.Forms.AnchorStyles.None;
			nudAcqSecs1.BackColor = System.Drawing.Color.White;
			nudAcqSecs1.Font = new System.Drawing.Font("Microsoft Sans Serif", 11.25f);
			nudAcqSecs1.ForeColor = System.Drawing.Color.Black;
			nudAcqSecs1.Location = new System.Drawing.Point(32, 3);
			nudAcqSecs1.Maximum = new decimal(new int[4] { 600, 0, 0, 0 });
			nudAcqSecs1.Minimum = new decimal(new int[4] { 1, 0, 0, 0 });
			nudAcqSecs1.Name = "nudAcqSecs1";
			nudAcqSecs1.Size = new System.Drawing.Size(70, 29);
			nudAcqSecs1.TabIndex = 28;
			nudAcqSecs1.Value = new decimal(new int[4] { 10, 0, 0, 0 });
			nudAcqBits1.Anchor = System.Windows.Forms.AnchorStyles.None;
			nudAcqBits1.BackColor = System.Drawing.Color.White;
			nudAcqBits1.Enabled = false;
			nudAcqBits1.Font = new System.Drawing.Font("Microsoft Sans Serif", 11.25f);
			nudAcqBits1.ForeColor = System.Drawing.Color.Black;
			nudAcqBits1.Location = new System.Drawing.Point(143, 3);
			nudAcqBits1.Minimum = new decimal(new int[4] { 1, 0, 0, 0 });
			nudAcqBits1.Name = "nudAcqBits1";
			nudAcqBits1.Size = new System.Drawing.Size(78, 29);
			nudAcqBits1.TabIndex = 28;
			nudAcqBits1.Value = new decimal(new int[4] { 100, 0, 0, 0 });
			nudAcqSecs2.Anchor = System.Windows.Forms.AnchorStyles.None;
			nudAcqSecs2.BackColor = System.Drawing.Color.White;
			nudAcqSecs2.Font = new System.Drawing.Font("Microsoft Sans Serif", 11.25f);
			nudAcqSecs2.ForeColor = System.Drawing.Color.Black;
			nudAcqSecs2.Location = new System.Drawing.Point(31, 4);
			nudAcqSecs2.Maximum = new decimal(new int[4] { 600, 0, 0, 0 });
			nudAcqSecs2.Minimum = new decimal(new int[4] { 1, 0, 0, 0 });
			nudAcqSecs2.Name = "nudAcqSecs2";
			nudAcqSecs2.Size = new System.Drawing.Size(72, 29);
			nudAcqSecs2.TabIndex = 32;
			nudAcqSecs2.Value = new decimal(new int[4] { 10, 0, 0, 0 });
			tableLayoutPanel3.ColumnCount = 4;
			tableLayoutPanel3.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 10f));
			tableLayoutPanel3.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 40f));
			tableLayoutPanel3.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 10f));
			tableLayoutPanel3.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 40f));
			tableLayoutPanel3.Controls.Add(rbtnAcqBits2, 2, 0);
			tableLayoutPanel3.Controls.Add(rbtnAcqSecs2, 0, 0);
			tableLayoutPanel3.Controls.Add(nudAcqBits2, 3, 0);
			tableLayoutPanel3.Controls.Add(nudAcqSecs2, 1, 0);
			tableLayoutPanel3.Location = new System.Drawing.Point(5, 76);
			tableLayoutPanel3.Name = "tableLayoutPanel3";
			tableLayoutPanel3.RowCount = 1;
			tableLayoutPanel3.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100f));
			tableLayoutPanel3.Size = new System.Drawing.Size(229, 38);
			tableLayoutPanel3.TabIndex = 32;
			rbtnAcqBits2.AutoSize = true;
			rbtnAcqBits2.Dock = System.Windows.Forms.DockStyle.Right;
			rbtnAcqBits2.Location = new System.Drawing.Point(116, 3);
			rbtnAcqBits2.Name = "rbtnAcqBits2";
			rbtnAcqBits2.Size = new System.Drawing.Size(16, 32);
			rbtnAcqBits2.TabIndex = 33;
			rbtnAcqBits2.UseVisualStyleBackColor = true;
			rbtnAcqBits2.CheckedChanged += rbtnAcqBits2_CheckedChanged;
			rbtnAcqSecs2.AutoSize = true;
			rbtnAcqSecs2.Checked = true;
			rbtnAcqSecs2.Dock = System.Windows.Forms.DockStyle.Right;
			rbtnAcqSecs2.Location = new System.Drawing.Point(3, 3);
			rbtnAcqSecs2.Name = "rbtnAcqSecs2";
			rbtnAcqSecs2.Size = new System.Drawing.Size(16, 32);
			rbtnAcqSecs2.TabIndex = 32;
			rbtnAcqSecs2.TabStop = true;
			rbtnAcqSecs2.UseVisualStyleBackColor = true;
			rbtnAcqSecs2.CheckedChanged += rbtnAcqSecs2_CheckedChanged;
			nudAcqBits2.Anchor = System.Windows.Forms.AnchorStyles.None;
			nudAcqBits2.BackColor = System.Drawing.Color.White;
			nudAcqBits2.Enabled = false;
			nudAcqBits2.Font = new System.Drawing.Font("Microsoft Sans Serif", 11.25f);
			nudAcqBits2.ForeColor = System.Drawing.Color.Black;
			nudAcqBits2.Location = new System.Drawing.Point(140, 4);
			nudAcqBits2.Minimum = new decimal(new int[4] { 1, 0, 0, 0 });
			nudAcqBits2.Name = "nudAcqBits2";
			nudAcqBits2.Size = new System.Drawing.Size(83, 29);
			nudAcqBits2.TabIndex = 32;
			nudAcqBits2.Value = new decimal(new int[4] { 100, 0, 0, 0 });
			groupBox2.Controls.Add(label5);
			groupBox2.Controls.Add(label4);
			groupBox2.Controls.Add(tableLayoutPanel3);
			groupBox2.Controls.Add(tableLayoutPanel2);
			groupBox2.Controls.Add(label7);
			groupBox2.Controls.Add(label9);
			groupBox2.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75f, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, 0);
			groupBox2.Location = new System.Drawing.Point(92, 3);
			groupBox2.Name = "groupBox2";
			groupBox2.Size = new System.Drawing.Size(288, 122);
			groupBox2.TabIndex = 34;
			groupBox2.TabStop = false;
			groupBox2.Text = "BERT Lock Time Out";
			label5.AutoSize = true;
			label5.Font = new System.Drawing.Font("Times New Roman", 11.25f);
			label5.Location = new System.Drawing.Point(236, 87);
			label5.Name = "label5";
			label5.Size = new System.Drawing.Size(51, 21);
			label5.TabIndex = 34;
			label5.Text = "x 10k";
			label5.TextAlign = System.Drawing.ContentAlignment.BottomCenter;
			label4.AutoSize = true;
			label4.Font = new System.Drawing.Font("Times New Roman", 11.25f);
			label4.Location = new System.Drawing.Point(236, 52);
			label4.Name = "label4";
			label4.Size = new System.Drawing.Size(51, 21);
			label4.TabIndex = 33;
			label4.Text = "x 10k";
			label4.TextAlign = System.Drawing.ContentAlignment.BottomCenter;
			btnBertStart.Appearance = System.Windows.Forms.Appearance.Button;
			btnBertStart.Font = new System.Drawing.Font("Microsoft Sans Serif", 12f);
			btnBertStart.Location = new System.Drawing.Point(39, 162);
			btnBertStart.Name = "btnBertStart";
			btnBertStart.Size = new System.Drawing.Size(119, 40);
			btnBertStart.TabIndex = 36;
			btnBertStart.Text = "Start";
			btnBertStart.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
			btnBertStart.UseVisualStyleBackColor = true;
			btnBertStart.CheckedChanged += btnBertStart_CheckedChanged;
			tableLayoutPanel4.ColumnCount = 3;
			tableLayoutPanel4.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 14f));
			tableLayoutPanel4.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 46f));
			tableLayoutPanel4.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 40f));
			tableLayoutPanel4.Controls.Add(grbTestEn, 0, 0);
			tableLayoutPanel4.Controls.Add(groupBox2, 1, 0);
			tableLayoutPanel4.Controls.Add(groupBox1, 2, 0);
			tableLayoutPanel4.Location = new System.Drawing.Point(12, 421);
			tableLayoutPanel4.Name = "tableLayoutPanel4";
			tableLayoutPanel4.RowCount = 1;
			tableLayoutPanel4.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100f));
			tableLayoutPanel4.Size = new System.Drawing.Size(641, 128);
			tableLayoutPanel4.TabIndex = 37;
			grbTestEn.Controls.Add(tableLayoutPanel5);
			grbTestEn.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75f, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, 0);
			grbTestEn.Location = new System.Drawing.Point(3, 3);
			grbTestEn.Name = "grbTestEn";
			grbTestEn.Size = new System.Drawing.Size(82, 122);
			grbTestEn.TabIndex = 38;
			grbTestEn.TabStop = false;
			grbTestEn.Text = "Bit-Sync";
			tableLayoutPanel5.ColumnCount = 1;
			tableLayoutPanel5.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 50f));
			tableLayoutPanel5.Controls.Add(chkSel_I, 0, 0);
			tableLayoutPanel5.Controls.Add(chkSel_Q, 0, 1);
			tableLayoutPanel5.Location = new System.Drawing.Point(19, 46);
			tableLayoutPanel5.Name = "tableLayoutPanel5";
			tableLayoutPanel5.RowCount = 2;
			tableLayoutPanel5.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 50f));
			tableLayoutPanel5.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 50f));
			tableLayoutPanel5.Size = new System.Drawing.Size(48, 69);
			tableLayoutPanel5.TabIndex = 0;
			label6.AutoSize = true;
			label6.Font = new System.Drawing.Font("Arial", 8.25f);
			label6.Location = new System.Drawing.Point(767, 379);
			label6.Name = "label6";
			label6.Size = new System.Drawing.Size(182, 32);
			label6.TabIndex = 38;
			label6.Text = "#N/A = No Errors\r\n#N/L = BERT Failed to Lock";
			AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
			ClientSize = new System.Drawing.Size(953, 561);
			ControlBox = false;
			Controls.Add(label6);
			Controls.Add(tableLayoutPanel4);
			Controls.Add(btnBertStart);
			Controls.Add(btnClose);
			Controls.Add(lblBertRemote);
			Controls.Add(btnBertToFile);
			Controls.Add(btnBertTestPrint);
			Controls.Add(lsvBertData);
			Controls.Add(label11);
			Controls.Add(nudBertStep);
			Controls.Add(label8);
			Controls.Add(nudBertStop);
			Controls.Add(label1);
			Controls.Add(nudBertStart);
			Controls.Add(chartBERT);
			Name = "AutoBERT";
			Text = "Auto Bit Error Rate Test";
			FormClosing += AutoBERT_FormClosing;
			nudBertStep.EndInit();
			nudBertStop.EndInit();
			nudBertStart.EndInit();
			((System.ComponentModel.ISupportInitialize)chartBERT).EndInit();
			contextMenuStrip1.ResumeLayout(false);
			nudNumOfErrors1.EndInit();
			groupBox1.ResumeLayout(false);
			groupBox1.PerformLayout();
			tableLayoutPanel1.ResumeLayout(false);
			nudNumOfErrors2.EndInit();
			tableLayoutPanel2.ResumeLayout(false);
			tableLayoutPanel2.PerformLayout();
			nudAcqSecs1.EndInit();
			nudAcqBits1.EndInit();
			nudAcqSecs2.EndInit();
			tableLayoutPanel3.ResumeLayout(false);
			tableLayoutPanel3.PerformLayout();
			nudAcqBits2.EndInit();
			groupBox2.ResumeLayout(false);
			groupBox2.PerformLayout();
			tableLayoutPanel4.ResumeLayout(false);
			grbTestEn.ResumeLayout(false);
			tableLayoutPanel5.ResumeLayout(false);
			tableLayoutPanel5.PerformLayout();
			ResumeLayout(false);
			PerformLayout();
		}
	}
}

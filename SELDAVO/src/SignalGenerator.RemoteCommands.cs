/*
 * Applies remote commands and settings to the signal generator form. Client_TCPCommand receives
 * every network command, moves itself onto the UI thread and dispatches on the command type. Each
 * branch updates a control with its change handler detached so the value is not echoed back,
 * stores the value in Presets and redraws the touch-screen menu that is showing. Branches ending
 * in Creater.Client.Send reply to status requests. Several branches restart ReadBackTmr, and
 * ReadBackTmrHandler later restores the frequency, fader, reference and output boxes from their
 * Current* values. The external-amplifier selector shifts the reference level and its maximum by
 * extAmpGain.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using System.IO;
using System.Net.Sockets;
using System.Linq;

namespace SELDAVO
{
	/// <summary>
	/// Summary description for SignalGenerator.
	/// </summary>
	public partial class SignalGenerator : System.Windows.Forms.Form
	{


		/// <summary>
		/// Runs only when extAmpOtherInstalled is non-zero. Index 0 turns the external amplifier
		/// off and index 1 turns it on. The reference level is shifted by extAmpGain only when the
		/// selection really changed and cboOutput is not at index 0.
		/// </summary>
		private void CboExtAmpOnOff_SelectedIndexChanged(object sender, EventArgs e)
		{
			if (extAmpOtherInstalled != 0)
			{
				// Keeping the previous index stops a repeated selection of the same entry from
				// adding or removing the gain a second time.
				cboExtAmpOnOffIndexPrev = cboExtAmpOnOffIndexCurr;
				cboExtAmpOnOffIndexCurr = cboExtAmpOnOff.SelectedIndex;
				switch (cboExtAmpOnOffIndexCurr)
				{
					case 0:
						extAmpDetected = false;
						if ((cboOutput.SelectedIndex != 0) && (cboExtAmpOnOffIndexCurr != cboExtAmpOnOffIndexPrev))
						{
							// The handler is detached so this programmatic shift does not run the
							// reference-level change logic.
							numUpDnRefLev.ValueChanged -= new EventHandler(numUpDnRefLev_ValueChanged);
							numUpDnRefLev.Value -= extAmpGain;
							numUpDnRefLev.ValueChanged += new EventHandler(numUpDnRefLev_ValueChanged);
						}
						// The level is lowered before Maximum is reduced. Reducing Maximum first
						// would clamp the level to 10.1 and then take the gain off the clamped
						// value.
						numUpDnRefLev.Maximum = 10.1M;
						break;
					case 1:
						extAmpDetected = true;
						// Maximum is raised before the gain is added, because a NumericUpDown
						// throws when Value is set above Maximum. For example, with a gain of 20
						// and a level of 5, Maximum becomes 30.1 and the level becomes 25.
						numUpDnRefLev.Maximum = 10.1M + extAmpGain;
						if ((cboOutput.SelectedIndex != 0) && (cboExtAmpOnOffIndexCurr != cboExtAmpOnOffIndexPrev))
						{
							numUpDnRefLev.ValueChanged -= new EventHandler(numUpDnRefLev_ValueChanged);
							numUpDnRefLev.Value += extAmpGain;
							numUpDnRefLev.ValueChanged += new EventHandler(numUpDnRefLev_ValueChanged);
						}
						break;
					default:
						// Any other index, such as -1 when nothing is selected, leaves the
						// amplifier state, the presets and the main menu untouched.
						return;
				}

				// The new on/off state goes out through CmdsOut and the main-menu output level is
				// redrawn, whichever branch ran.
				CmdsOut.CEAE(extAmpDetected);
				WriteOutputLevelMainMenu();

				// When cboOutput is not at index 0, the preset simply follows the box, which
				// already holds the shifted level. At index 0 the box was not shifted, so the
				// stored gain is shifted instead, but only if the preset's on/off state differs.
				if (cboOutput.SelectedIndex != 0)
					Presets.OutputGain = numUpDnRefLev.Value;
				else if (Presets.ExtAmpOnOff != cboExtAmpOnOff.SelectedIndex)
				{
					// Example: a stored gain of 5 with extAmpGain 20 becomes -15 when the
					// amplifier turns off, raised to Minimum if it falls below it. Turning the
					// amplifier on gives 25, capped at the Maximum already set above.
					decimal newgain = Presets.OutputGain;
					if (cboExtAmpOnOff.SelectedIndex == 0)
					{//turned off
						newgain -= extAmpGain;
						if (newgain < numUpDnRefLev.Minimum)
							newgain = numUpDnRefLev.Minimum;
					}
					else if (cboExtAmpOnOff.SelectedIndex == 1)
					{
						newgain += extAmpGain;
						if (newgain > numUpDnRefLev.Maximum)
							newgain = numUpDnRefLev.Maximum;
					}
					Presets.OutputGain = newgain;
				}
				// Both amplifier presets are written last, so the comparison above still sees the
				// old on/off index.
				Presets.ExtAmpConnected = extAmpDetected;
				Presets.ExtAmpOnOff = cboExtAmpOnOff.SelectedIndex;
			}
		}

		/// <summary>
		/// Gives remote code the amplifier selector's index. The setter ignores out-of-range values
		/// and does nothing when extAmpOtherInstalled is zero.
		/// </summary>
		public int CboExtAmpOnOff_Value
		{
			get { return cboExtAmpOnOff.SelectedIndex; }
			set
			{//We assume turning on and off is going to update the dB levels.

				// Setting SelectedIndex raises SelectedIndexChanged when the index changes, and
				// that is where the gain and presets are applied.
				if (extAmpOtherInstalled != 0 && value >= 0 && value < cboExtAmpOnOff.Items.Count)
					cboExtAmpOnOff.SelectedIndex = value; // passing in commands to the amp		
			}
		}



		
		/// <summary>
		/// Handles all commands from the TCP client. PC commands carry a string subcommand in
		/// CmdEvArgs.Cmd and its data in CmdEvArgs.CmdData. All other command types carry a typed
		/// value in DataObj.
		/// </summary>
		private void Client_TCPCommand(object sender, TCPCommandEventArgs e)
		{
			// BeginInvoke queues the same call on the UI thread and returns at once, so no control
			// is touched from the network thread.
			if (InvokeRequired)
			{
				BeginInvoke(new TCPCommandEventHandler(Client_TCPCommand), new object[] { sender, e });
				return;
			}

			// Parses "index,value" data into a tuple. For example, "3,1.5" gives (3, 1.5). Data
			// with fewer than two fields, or a field that does not convert, gives (-1, 0). Any
			// fields after the second are ignored.
			Func<string, Tuple<int, decimal>> parseCmdIndexVal = (string s) =>
			{
				 Tuple <int, decimal > toReturn = new Tuple<int, decimal>(-1, 0M);
				string[] cmds = s.Split(',');
				if (cmds.Length > 1)
				{
					try
					{
						
						int U = Convert.ToInt32(cmds[0]);
						decimal V = Convert.ToDecimal(cmds[1]);

						toReturn = new Tuple<int, decimal>(U, V);
					}
					catch
					{
						toReturn = new Tuple<int, decimal>(-1, 0M);
					}
				}
				return toReturn;
			

			};

			// temp is reused below as the TryParse target, and TryParse sets it to 0 when it
			// fails.
			int temp = cboCode0Input.SelectedIndex;

			switch (e.CmdType)
			{
				case Commands.PC:
					Tuple<int, decimal> cmd;
					string tempString = e.CmdEvArgs.Cmd;
					switch (tempString)
					{
						
						// In PCM/FM mode the FM deviation is set to 0.35 times the received rate,
						// so 1000 gives 350. Any exception, such as a null SelectedItem or
						// non-numeric data, is swallowed.
						case CommandMap.MODSET_DataRateScrew:
							try
							{
								if (cboMode.SelectedItem.ToString() == "PCM/FM")
								{
									nudFmDev.ValueChanged -= nudFmDev_ValueChanged;
									nudFmDev.Value = Convert.ToDecimal(e.CmdEvArgs.CmdData) * 0.35M;
									nudFmDev.ValueChanged += nudFmDev_ValueChanged;
								}

								// The preset takes the bit-rate box's current value, not CmdData.
								Presets.BitRate = numUpDnBitRate.Value;									
							}
							catch
							{
							}
							break;
						// The mode is applied with the mode handler detached, and then the PN
						// setting is adjusted to match.
						case CommandMap.MODSET_Mode:
							try
							{
								cboMode.SelectedIndexChanged -= new EventHandler(cboMode_SelectedIndexChanged);

								cboMode_Value = Convert.ToInt16(e.CmdEvArgs.CmdData);
								cboMode.SelectedIndexChanged += new EventHandler(cboMode_SelectedIndexChanged);
								Presets.Mode = cboMode_Value;

								// Mode 0 clears the PN enable flag in Creater.bsd and sends SYSOPT
								// when Creater.bs exists. Any other mode goes through setPN.
								if (cboMode_Value == 0) //analog mode is ON
								{
									Creater.bsd.xbPNenable = false;

									if (Creater.bs != null)
										Creater.bs.Send("SYSOPT", "");
								}
								else
								{
									setPN();
								}
							}
							catch
							{
							}
							break;
						// Stores the analog source and may switch between modes 8 and 113.
						case CommandMap.MODSET_CarrierData:
							try
							{
								analogSource = (AnalogSourceIndex)Convert.ToInt32(e.CmdEvArgs.CmdData);

								int tempMode = -1;
								// Mode 113 with the NTSC test pattern becomes mode 8, and mode 8
								// with Ext2 becomes mode 113. Any other combination keeps the
								// mode, because tempMode stays -1.
								switch (cboMode_Value)
								{
									case 113:
										if (analogSource == AnalogSourceIndex.NTSC_TestPattern)
											tempMode = 8;
										break;
									case 8:
										if (analogSource == AnalogSourceIndex.Ext2)
											tempMode = 113;
										break;
								}
								if (tempMode != -1)
								{
									cboMode_Value = tempMode;
									Presets.Mode = cboMode_Value;
								}



							}
							catch
							{
							}
							break;
						// Source 2 is file playback, 1 is internal and anything else is external.
						// Only the internal source enables the PN, error-injection and FEC
						// controls.
						case CommandMap.MODSET_DataSourceScrew:
							try
							{

								cboSource.SelectedIndexChanged -= new EventHandler(cboSource_SelectedIndexChanged);
								cboSource_Value = Convert.ToInt16(e.CmdEvArgs.CmdData);
								cboSource.SelectedIndexChanged += new EventHandler(cboSource_SelectedIndexChanged);

								Presets.ModDataSource = cboSource_Value;

								if (cboSource_Value == 2)//file playback
								{
									gbInternalData.Text = "Playback Data";
									cboPNCode.Enabled = false;
									cboPNPattern.Enabled = false;
									grpFilePlayback.Visible = true;
									btn103Errors.Enabled = false;
									btnError.Enabled = false;
									panelFec.Enabled = false;
								}
								else
								{
									grpFilePlayback.Visible = false;
									if (cboSource_Value == 1)//internal
									{
										if (cboMode.SelectedItem != null && (cboMode.SelectedItem.ToString().Contains("AQPSK") || cboMode.SelectedItem.ToString().Contains("AUQPSK")))
										{
											gbInternalData.Text = "Internal Data I";

										}
										else
										{
											gbInternalData.Text = "Internal Data";
										}
										cboPNCode.Enabled = true;
										cboPNPattern.Enabled = true;
										btn103Errors.Enabled = true;
										btnError.Enabled = true;
										panelFec.Enabled = true;

									}
									else
									{//external
										if (cboMode.SelectedItem != null && (cboMode.SelectedItem.ToString().Contains("AQPSK") || cboMode.SelectedItem.ToString().Contains("AUQPSK")))
										{
											gbInternalData.Text = "Internal Data I";
										}
										else
										{
											gbInternalData.Text = "Internal Data";
										}
										cboPNCode.Enabled = false;
										cboPNPattern.Enabled = false;
										btn103Errors.Enabled = false;
										btnError.Enabled = false;
										panelFec.Enabled = false;
									}
								}
							}
							catch
							{
							}
							break;
						// The deviation is applied with its handler detached and then saved to the
						// preset.
						case CommandMap.MODSET_DeviationScrew:
							try
							{
								numUpDnDev.ValueChanged-=new EventHandler(numUpDnDev_ValueChanged);
								numUpDnDev_Value = Convert.ToDecimal(e.CmdEvArgs.CmdData);
								numUpDnDev.ValueChanged+=new EventHandler(numUpDnDev_ValueChanged);
								Presets.Deviation = numUpDnDev_Value;
							}
							catch
							{
							}
							break;
						case CommandMap.MODSET_FMDev:
							try
							{
								nudFmDev.ValueChanged -= nudFmDev_ValueChanged;
								nudFmDev_Value = (Convert.ToDecimal(e.CmdEvArgs.CmdData));
								nudFmDev.ValueChanged += nudFmDev_ValueChanged;
								// The cast to int drops the fraction, so 350.7 is stored as 350.
								Presets.FmDeviation = (int)nudFmDev_Value;
							}
							catch
							{
							}
							break;
						// Data is "channel,value". Channel "1" sets balance I, "2" sets balance Q,
						// and any other channel is ignored. The value is passed through _to_dB
						// before it reaches the box.
						case CommandMap.MODSET_GainBalance:
                            try
							{
								decimal balanceVal;
								string[] valArray = e.CmdEvArgs.CmdData.Split(',');
								if (valArray.Count() > 1)
								{
                                   
									if (decimal.TryParse(valArray[1], out balanceVal))
									{
										switch (valArray[0])
										{
											case "1"://Balance I
												nudBalance_I.ValueChanged -= nudBalance_I_ValueChanged;
												// If the converted value is outside the box's range,
												// setting it throws and the preset keeps its old
												// value. The handler is still re-attached after the
												// inner catch.
												try
												{
													nudBalance_I.Value = _to_dB(balanceVal, true);
													Presets.DemodBalanceI = nudBalance_I.Value;
												}
												catch
												{
												}
												nudBalance_I.ValueChanged += nudBalance_I_ValueChanged;
												// On the Advance menu the screen gets four queued
												// items in this order: large font, the clear string,
												// the value to one decimal place with " dB", and the
												// standard font again.
												if (Creater != null && Creater.TS?.CurrentMenuState == TouchScreen.MENUSTATE.Advance)
												{
													Creater.CommTS.AddToOutputQueue(Consts.MenuModLarge_FontSize);
													Creater.CommTS.AddToOutputQueue(Creater.TS.WriteText(Consts.MenuAdvanceBalanceI_Clear, Consts.MenuAdvanceBalanceI_x, Consts.MenuAdvanceBalanceI_y));
													Creater.CommTS.AddToOutputQueue(Creater.TS.WriteText(nudBalance_I.Value.ToString("N1") + " dB", Consts.MenuAdvanceBalanceI_x, Consts.MenuAdvanceBalanceI_y));
													Creater.CommTS.AddToOutputQueue(Consts.MenuModStandard_FontSize);
												}
												break;
											case "2"://Balance Q
												nudBalance_Q.ValueChanged -= nudBalance_Q_ValueChanged;
												try
												{
													nudBalance_Q.Value = _to_dB(balanceVal, true);
													Presets.DemodBalanceQ = nudBalance_Q.Value;
												}
												catch
												{
												}
												nudBalance_Q.ValueChanged += nudBalance_Q_ValueChanged;
												if (Creater != null && Creater.TS?.CurrentMenuState == TouchScreen.MENUSTATE.Advance)
												{
													Creater.CommTS.AddToOutputQueue(Consts.MenuModLarge_FontSize);
													// The Q branch queues the same sequence at the Q
													// coordinates.
													Creater.CommTS.AddToOutputQueue(Creater.TS.WriteText(Consts.MenuAdvanceBalanceI_Clear, Consts.MenuAdvanceBalanceQ_x, Consts.MenuAdvanceBalanceQ_y));
													Creater.CommTS.AddToOutputQueue(Creater.TS.WriteText(nudBalance_Q.Value.ToString("N1") + " dB", Consts.MenuAdvanceBalanceQ_x, Consts.MenuAdvanceBalanceQ_y));
													Creater.CommTS.AddToOutputQueue(Consts.MenuModStandard_FontSize);
												}
												break;
											default:
												break;
										}
									}
								}
							}
                            catch
							{
							}
							break;
						// Non-numeric or out-of-range indexes leave the scramble selection and its
						// preset unchanged.
						case CommandMap.DATASET_PN_ON_OFF:
							cboScramble.SelectedIndexChanged -= new EventHandler(cboScramble_SelectedIndexChanged);
							if (Int32.TryParse(e.CmdEvArgs.CmdData, out temp))
							{
								if (temp >= 0 && temp < cboScramble.Items.Count)
								{
									cboScramble.SelectedIndex = temp;
									Presets.Scramble = temp;
								}
							}
							cboScramble.SelectedIndexChanged += new EventHandler(cboScramble_SelectedIndexChanged);
							break;
						// Any non-zero number checks de-interleave, and 0 clears it.
						case CommandMap.DATASET_Deinter:
							chkDeInterleave.CheckedChanged -= new EventHandler(chkDeInterleave_CheckedChanged);
							if (Int32.TryParse(e.CmdEvArgs.CmdData, out temp))
							{
								bool deInterleavecheck = temp != 0;
								chkDeInterleave.Checked = deInterleavecheck;
								Presets.xbDeinterleave = deInterleavecheck;
							}
							chkDeInterleave.CheckedChanged += new EventHandler(chkDeInterleave_CheckedChanged);
							// The bit-rate handler runs even when the data did not parse.
							numUpDnBitRate_ValueChanged(this, new EventArgs()); // recalculate
							break;
                        // Malformed data reaches multiRayForm with index -1 and value 0.
                        case CommandMap.MULTIRAY_EnableChange:
							cmd = parseCmdIndexVal(e.CmdEvArgs.CmdData);
							// Only a value of exactly 1 enables. Any other value disables.
							multiRayForm.Enable(cmd.Item1, cmd.Item2 == 1);
							break;
						case CommandMap.MULTIRAY_DelayChange:
							cmd = parseCmdIndexVal(e.CmdEvArgs.CmdData);
							// The casts to int drop the fraction of the delay and frequency
							// values.
							multiRayForm.Delay(cmd.Item1, (int)cmd.Item2);
							break;
						case CommandMap.MULTIRAY_FreqChange:
							cmd = parseCmdIndexVal(e.CmdEvArgs.CmdData);
							multiRayForm.Freq(cmd.Item1, (int)cmd.Item2);
							break;
						case CommandMap.MULTIRAY_PhaseChange:
							cmd = parseCmdIndexVal(e.CmdEvArgs.CmdData);
							multiRayForm.Phase(cmd.Item1, cmd.Item2);
							break;
						case CommandMap.MULTIRAY_MagChange:
							cmd = parseCmdIndexVal(e.CmdEvArgs.CmdData);
							multiRayForm.Mag(cmd.Item1, cmd.Item2);
							break;
						// A non-numeric style is swallowed by the catch.
						case CommandMap.MULTIRAY_MagAdjust:
                            try
							{
								int val = Convert.ToInt32(e.CmdEvArgs.CmdData);
								multiRayForm.MagAdjustStyle(val);
							}
							catch
							{
							}
							break;
						// PC subcommands not handled here go to subcar when it exists, and are
						// dropped otherwise.
						default:
							if (subcar != null)
								subcar.ClientTCP_Command(sender, e);
							break;
					}
					break;
				// Turning the timer off and back on restarts its interval, so the readback waits a
				// full period after the latest command.
				case Commands.CEREFLEVEL:
					if (Creater.bSystemUpdated && boolReadBackTmrON)
					{//some command was just received. delay readback for a short period
						ReadBackTmr.Enabled = false;
						ReadBackTmr.Enabled = true;
					}
					// DataObj must be a boxed decimal. Unlike the branches below, this cast has no
					// try around it.
					numUpDnRefLev_Value = (decimal)e.DataObj;
					Presets.OutputGain = numUpDnRefLev.Value;
					break;
				case Commands.CHPO:
					try
					{
						// A DataObj that is not a boxed int is swallowed.
						cboxHighPowerOutput_Value = (int)e.DataObj;
					}
					catch { }
					break;
				case Commands.CP:
					if (Creater.bSystemUpdated && boolReadBackTmrON)
					{//some command was just received. delay readback for a short period
						ReadBackTmr.Enabled = false;
						ReadBackTmr.Enabled = true;
					}
					try
					{
						// If the cast or the index fails, the combo keeps its old index, and that
						// old index is what the preset then stores.
						cboPolarity0.SelectedIndex = (int)e.DataObj;
					}
					catch
					{
						cboPolarity0.SelectedIndexChanged += new EventHandler(cboPolarity0_SelectedIndexChanged);
					}
					Presets.Data0Polarity = cboPolarity0.SelectedIndex;
					if (Creater.TS != null && Creater.TS.CurrentMenuState == TouchScreen.MENUSTATE.BitSync)
						SetPolarityBitSyncMenu();
					break;
				case Commands.CB:
					if (Creater.bSystemUpdated && boolReadBackTmrON)
					{//some command was just received. delay readback for a short period
						ReadBackTmr.Enabled = false;
						ReadBackTmr.Enabled = true;
					}
					try
					{
						cboCode0Input.SelectedIndex = (int)e.DataObj;
					}
					catch
					{
						cboCode0Input.SelectedIndexChanged += new EventHandler(cboCode0Input_SelectedIndexChanged);
					}
					Presets.Code0Input = cboCode0Input.SelectedIndex;
					if (Creater.TS != null && Creater.TS.CurrentMenuState == TouchScreen.MENUSTATE.BitSync)
						WriteInputCodeBitSyncMenu();
					break;
				case Commands.CT:
					if (Creater.bSystemUpdated && boolReadBackTmrON)
					{//some command was just received. delay readback for a short period
						ReadBackTmr.Enabled = false;
						ReadBackTmr.Enabled = true;
					}
					try
					{
						// The loop bandwidth follows the same restart, set and store pattern,
						// without a menu redraw.
						cboLoopBW.SelectedIndex = (int)e.DataObj;
					}
					catch { }
					Presets.LoopBW = cboLoopBW.SelectedIndex;
					break;
				case Commands.CPT:
					if (Creater.bSystemUpdated && boolReadBackTmrON)
					{//some command was just received. delay readback for a short period
						ReadBackTmr.Enabled = false;
						ReadBackTmr.Enabled = true;
					}
					
					try
					{
						cboPattern.SelectedIndex = (int)e.DataObj;
					}
					catch
					{
						cboPattern.SelectedIndexChanged += new EventHandler(cboPattern_SelectedIndexChanged);
					}
					Presets.Pattern = cboPattern.SelectedIndex;
					if (Creater.TS != null && Creater.TS.CurrentMenuState == TouchScreen.MENUSTATE.BitSync)
						WritePatternBitSyncMenu();
					break;
				case Commands.CBT:
					if (Creater.bSystemUpdated && boolReadBackTmrON)
					{//some command was just received. delay readback for a short period
						ReadBackTmr.Enabled = false;
						ReadBackTmr.Enabled = true;
					}
					try
					{
						cboBERperiod.SelectedIndex = (int)e.DataObj;
					}
					catch { }
					Presets.BERperiod = cboBERperiod.SelectedIndex;
					if (Creater.TS != null && Creater.TS.CurrentMenuState == TouchScreen.MENUSTATE.BitSync)
						WritePeriodBitSyncMenu();
					break;
				// Starts or stops the BER test, then redraws the start/stop control on the
				// touch-screen menu that is showing.
				case Commands.CBON:
					try
					{
						boolBER_ON = (bool)e.DataObj;
						// The received state is stored inverted before btnBER_Click runs, so true
						// becomes false on entry to the click handler.
						boolBER_ON = !boolBER_ON;
						btnBER_Click(this, e);

						if (Creater.TS != null)
						{
							if (Creater.TS.CurrentMenuState == TouchScreen.MENUSTATE.MainMenu)
							{
								// With two BERTs, the main menu and fader menu are redrawn only
								// for bit-sync channel 1. The BitSync menu is always redrawn.
								if (!Creater.TS.TwoBsBerts || (Creater.TS.TwoBsBerts && Creater.TS.BitSyncCh == 1))
									SetBerStartStopMainMenu();
							}
							else if (Creater.TS.CurrentMenuState == TouchScreen.MENUSTATE.BitSync)
								SetBerStartStopBitSyncMenu();
							else if (Creater.TS.CurrentMenuState == TouchScreen.MENUSTATE.Fader)// if on fade menu
							{
								if (!Creater.TS.TwoBsBerts || (Creater.TS.TwoBsBerts && Creater.TS.BitSyncCh == 1))
									SetBerStartStopFaderMenu();
							}
						}
					}
					catch { }
					break;
				// Replies with the current BER on/off state.
				case Commands.CBON_Request:
					Creater.Client.Send(Commands.CBON, boolBER_ON);
					break;
				case Commands.FADERON:
					boolFaderOn_Value = (bool)e.DataObj;
					break;
				#region file playback
				case Commands.FilePlaybackStatus_Request:
					// Replies with the loaded file, the loop setting, the enabled state and colour
					// of both playback buttons, and an empty final field.
					Creater.Client.Send(Commands.FilePlaybackStatus, new FilePlybkArgs(strLoadedFile, chkLoopPlybck.Checked, btnStartPlybck.Enabled, btnStopPlybck.Enabled, btnStartPlybck.BackColor, btnStopPlybck.BackColor, ""));
					break;
				case Commands.CTONFIL:
					btnStartPlybck_Click(this, null);
					break;
				case Commands.CTOFFFIL:
					btnStopPlybck_Click(this, null);
					break;
				// The loop box is set with its handler detached. The Playback menu is redrawn only
				// if it is showing.
				case Commands.CLOOPF:
					chkLoopPlybck.CheckedChanged -= new EventHandler(chkLoopPlybck_CheckedChanged);
					chkLoopPlybck.Checked = ((bool)e.DataObj);
					chkLoopPlybck.CheckedChanged += new EventHandler(chkLoopPlybck_CheckedChanged);
					if (Creater.TS != null && Creater.TS.CurrentMenuState == TouchScreen.MENUSTATE.Playback)
						SetLoopFileOnOffPlaybackMenu();
					break;
				// A file arrives in chunks. Chunk 0 creates or truncates Temp.out in the startup
				// folder, and every chunk is appended to it. Chunks must arrive in order, starting
				// at 0, so that the writer is open.
				case Commands.F://file sent
					FilePlybckDataArgs arg = (FilePlybckDataArgs)e.DataObj;
					if (arg.Index == 0)
					{
						fsPlayback = new FileStream(Application.StartupPath + "\\Temp.out", FileMode.Create);
						wPlayback = new BinaryWriter(fsPlayback);
					}
					wPlayback.Write(arg.DataArray);
					txtFileName.Text = "Receiving...";
					// The chunk with index Total - 1 closes the file and loads it under the
					// sender's file name.
					if (arg.Index == arg.Total - 1)
					{
						wPlayback.Close();
						fsPlayback.Close();
						LoadRemoteFile(arg.FileName);
					}
					// The percentage is computed in decimal and then rounded. For example, chunk
					// index 1 of 4 gives 1 / 4 * 100 = 25.
					intPercentage = Convert.ToInt32(Convert.ToDecimal(arg.Index) / Convert.ToDecimal(arg.Total) * 100);
					txtPercentage.Text = intPercentage.ToString() + " %";
					break;
				#endregion

				#region touch screen
				// These branches mirror touch-screen actions. Assignments such as SelectedIndex,
				// Checked and Value are made with handlers attached, so the usual change logic
				// runs.
				case Commands.TS_Slave_BS0_ClockRate:
					lblBS0rate.Text = (string)e.DataObj;
					lblBS0rate_ValueChanged(this, new EventArgs());
					break;
				case Commands.TS_Slave_button_restart_TS0:
					btnRestart_Click(this, null);
					break;
				case Commands.TS_Slave_button_Err:
					btnError_Click(this, null);
					break;
				case Commands.TS_Slave_button_FS_TS0:
					btnFS_Click(this, null);
					break;
				case Commands.TS_Slave_button_G103:
					btn103Errors_Click(this, null);
					break;
				case Commands.TS_Slave_comboBoxTS0ClkPhase:
					cboClk0Phase.SelectedIndex = Convert.ToInt32((string)e.DataObj);
					break;
				case Commands.TS_Slave_comboBoxViterbiTS0:
					cboViterbi0.SelectedIndex = Convert.ToInt32((string)e.DataObj);
					break;
				case Commands.TS_Slave_comboFSpTS0:
					// Setting Text is followed by a direct call to the change routine so that the
					// typed value is applied.
					cboFSPat.Text = (string)e.DataObj;
					cboFSPat_Change(true);
					break;
				case Commands.TS_Slave_textFS_WLTS0:
					txtFS_WL.Text = (string)e.DataObj;
					txtFS_WL_Change();
					break;
				case Commands.TS_Slave_comboBPWTS0:
					cboFS_BPW.Text = (string)e.DataObj;
					cboFS_BPW_SelectedIndexChanged(this, e);
					break;
				case Commands.TS_Slave_comboBoxFSTS0:
					cboFS_WPF.Text = (string)e.DataObj;
					cboFS_WPF_SelectedIndexChanged(this, e);
					break;
				case Commands.TS_Slave_comboUncodeTS0:
					cmbDescramble.SelectedIndex = Convert.ToInt32((string)e.DataObj);
					break;
				case Commands.TS_Slave_textFS_TSTS0:
					cboFS_Thresh.Text = (string)e.DataObj;
					cboFS_Thresh_SelectedIndexChanged(this, e);
					break;
				case Commands.TS_Slave_comboPNTS0:
					cboPNCode.SelectedIndex = Convert.ToInt32((string)e.DataObj);
					break;
				case Commands.TS_Slave_comboPattTS0:
					cboPNPattern.SelectedIndex = Convert.ToInt32((string)e.DataObj);
					break;
				case Commands.TS_Slave_BitrateSetTS0:
					numUpDnBitRate.Value = Convert.ToDecimal((string)e.DataObj);
					break;
				case Commands.TS_Slave_checkAGCTS0:
					chkAGC.Checked = (bool)e.DataObj;
					break;
				case Commands.TS_Slave_checkOffsetTS0:
					chkDCOffset.Checked = (bool)e.DataObj;
					break;
				case Commands.TS_Slave_checkFilterTS0:
					chkFilter.Checked = (bool)e.DataObj;
					break;
				case Commands.TS_Slave_checkHiZTS0:
					chkHiZ.Checked = (bool)e.DataObj;
					break;
				case Commands.TS_Slave_FEC:
					cboFec_value = (int)e.DataObj;
					break;
				case Commands.TS_Slave_switches_Invert256:
                    chkG2Inv_value = (bool)e.DataObj;
					break;
				case Commands.TS_Slave_LdpcRandomizer:
					LdpcRandomizer_value = (int)e.DataObj;
					break;
				case Commands.TS_Slave_LDPC_Rate:
					LdpcRate_value = (int)e.DataObj;
					break;
				case Commands.TS_Slave_LDPC_Block_Size:
					LdpBlockSize_value = (int)e.DataObj;
					break;
				#endregion
				#region Ext Analog 2
				// Replies with the second external input's label, or an empty string when that
				// input is not installed.
				case Commands.ExtAnalog2Installed_Request:
					if (configsettings.ExtAnalogInput2Installed)
						Creater.Client.Send(Commands.ExtAnalog2Installed, configsettings.ExtAnalogInput2Text);
					else
						Creater.Client.Send(Commands.ExtAnalog2Installed, "");
					break;
				#endregion
				#region RS encoder
				// Bit 1 enables the ASM and bit 0 gives the code rate. For example, 3 enables the
				// ASM with rate 1, and 2 enables it with rate 0.
				case Commands.RsEncCtrl:
					int temp_value = (int)e.DataObj;
					rsEncAsmEn = (((int)e.DataObj & 0x00000002) != 0) ? true : false;
					rsEncCodeRate = temp_value & 0x00000001;
					break;
				case Commands.RsEncAsm:
					rsEncAsm = (uint)e.DataObj;
					break;
				#endregion
				default:
					break;
			}
		}

		private void CmdOutput_Slaving(object sender, SlavingEventArgs e)
		{ 


		}

		#region Slaving functions
		public void SlaveMode(bool boolSlaved, int intChan)
		{
        
		}

		
		#endregion

		#region readback

		/// <summary>
		/// Runs once per timer period, turning the timer off at the start. Each box that differs
		/// from its Current* value is shaded dark, reset with its handler detached and saved, and
		/// its touch-screen menu is redrawn if showing.
		/// </summary>
		public void ReadBackTmrHandler(object sender, EventArgs e)
		{//read box back box when slave unit is updated

			//move focus to form
			Creater.textBox1.Select();
			ReadBackTmr.Enabled = false;

			if (CurrentnumUpDnFreq != numUpDnFreq.Value)//freq
			{
				numUpDnFreq.BackColor = Color.FromKnownColor(KnownColor.ControlDark);
				lblInputFreq.Focus();//move focus away from box
				numUpDnFreq.ValueChanged -= new EventHandler(numUpDnFreq_ValueChanged);
				try
				{
					numUpDnFreq.Value = CurrentnumUpDnFreq;
					Presets.OutputFreq = CurrentnumUpDnFreq;
					if (Creater.TS != null && Creater.TS.CurrentMenuState == TouchScreen.MENUSTATE.MainMenu)
						WriteOutputFreqMainMenu();
				}
				catch { }
				numUpDnFreq.ValueChanged += new EventHandler(numUpDnFreq_ValueChanged);
			}

			if (CurrentFaderDepth != numUpDnFaderDepth.Value)//fader
			{
				numUpDnFaderDepth.BackColor = Color.FromKnownColor(KnownColor.ControlDark);
				lblInputFreq.Focus();//move focus away from box
				numUpDnFaderDepth.ValueChanged -= new EventHandler(numUpDnFaderDepth_ValueChanged);
				try
				{
					// Fader depth reaches the box and preset only while the fader is on, but the
					// Fader menu is redrawn either way.
					if (boolFaderOn)
					{
						numUpDnFaderDepth.Value = CurrentFaderDepth;
						Presets.FaderDepth = CurrentFaderDepth;
					}
					if (Creater.TS != null && Creater.TS.CurrentMenuState == TouchScreen.MENUSTATE.Fader)
						WriteFaderDepthFaderMenu();
				}
				catch { }
				numUpDnFaderDepth.ValueChanged += new EventHandler(numUpDnFaderDepth_ValueChanged);
			}

			if (CurrentFaderPhase != numUpDnFaderPhase.Value)//phase
			{
				numUpDnFaderPhase.BackColor = Color.FromKnownColor(KnownColor.ControlDark);
				lblInputFreq.Focus();//move focus away from box
				numUpDnFaderPhase.ValueChanged -= new EventHandler(numUpDnFaderPhase_ValueChanged);
				try
				{
					numUpDnFaderPhase.Value = CurrentFaderPhase;
					Presets.FaderPhase = CurrentFaderPhase;
					if (Creater.TS != null && Creater.TS.CurrentMenuState == TouchScreen.MENUSTATE.Fader)
						WriteFaderPhaseFaderMenu();
				}
				catch { }
				numUpDnFaderPhase.ValueChanged += new EventHandler(numUpDnFaderPhase_ValueChanged);
			}

			if (CurrentFaderRate != numUpDnFaderRate.Value)//rate
			{
				numUpDnFaderRate.BackColor = Color.FromKnownColor(KnownColor.ControlDark);
				lblInputFreq.Focus();//move focus away from box
				numUpDnFaderRate.ValueChanged -= new EventHandler(numUpDnFaderRate_ValueChanged);
				try
				{
					numUpDnFaderRate.Value = CurrentFaderRate;
					Presets.FaderRate = CurrentFaderRate;
					if (Creater.TS != null && Creater.TS.CurrentMenuState == TouchScreen.MENUSTATE.Fader)
						WriteFaderRateFaderMenu();
				}
				catch { }
				numUpDnFaderRate.ValueChanged += new EventHandler(numUpDnFaderRate_ValueChanged);
			}

			// The reference and output selectors are restored the same way, without shading.
			if (CurrentReference != cboReference.SelectedIndex)//reference
			{
				cboReference.SelectedIndexChanged -= new EventHandler(cboReference_SelectedIndexChanged);
				try
				{
					cboReference.SelectedIndex = CurrentReference;
					Presets.Reference = cboReference.SelectedIndex;
					if (Creater.TS != null && Creater.TS.CurrentMenuState == TouchScreen.MENUSTATE.MainMenu)
						Set70MHzMainMenu();
				}
				catch { }
				cboReference.SelectedIndexChanged += new EventHandler(cboReference_SelectedIndexChanged);
			}
			if (CurrentOutput != cboOutput.SelectedIndex)
			{
				cboOutput.SelectedIndexChanged -= new EventHandler(cboOutput_SelectedIndexChanged);
				try
				{
					cboOutput.SelectedIndex = CurrentOutput;
					Presets.Output = cboOutput.SelectedIndex;
					if (Creater.TS != null && Creater.TS.CurrentMenuState == TouchScreen.MENUSTATE.MainMenu)
						WriteOutputMainMenu();
				}
				catch { }
				cboOutput.SelectedIndexChanged += new EventHandler(cboOutput_SelectedIndexChanged);
			}
		}
		#endregion

		#region Public Properties

		/// <summary>
		/// Gives remote code the output frequency box's value. The getter returns the box's Value,
		/// and the setter always results in a frequency change being handled.
		/// </summary>
		public decimal numUpDnFreq_Value
		{
			get
			{
				return (numUpDnFreq.Value);
			}
			set
			{
				// a value the box holds already raises no change: it is sent all the same
				if (numUpDnFreq.Value == value)
					numUpDnFreq_ValueChanged(this, EventArgs.Empty);
				// A different value raises ValueChanged itself. A value outside the box's range
				// throws.
				numUpDnFreq.Value = value;
			}
		}



        #endregion
    }
}

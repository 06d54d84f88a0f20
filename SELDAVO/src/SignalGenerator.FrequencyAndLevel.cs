using System;
using System.Collections.Generic;
using System.Drawing;
using System.Drawing.Drawing2D;
using System.Windows.Forms;
using System.Runtime.InteropServices;

namespace SELDAVO
{
    /// <summary>
    /// Contains methods and properties used for controlling the Sig Gen.
    /// </summary>
    public partial class SignalGenerator : System.Windows.Forms.Form
    {
        /// <summary>
        /// Runs when the frequency box changes. Work happens only when Creater.bSystemUpdated is
        /// true. A value inside an enabled band is sent to the generator, and the level is brought
        /// back into that band's limits. A value exactly 0.1 past a band edge is replaced with an
        /// edge of a neighbouring band. Any other value falls back to decCurrentRFVal.
        /// </summary>
        private void numUpDnFreq_ValueChanged(object sender, System.EventArgs e)
        {
            decimal decVal = numUpDnFreq.Value;

            //if Creater is not in the middle of operations
            if (Creater.bSystemUpdated)
            {
                //gray out background of numeric up down box
                numUpDnFreq.BackColor = SystemColors.ControlDark;
                // Moving focus to the label ends editing in the up-down box. The grey background
                // marks the value as entered.
                lblInputFreq.Focus();           // Take out focus
                // When an external amplifier is present, its gain is part of the displayed level.
                // It is removed before the attenuators are driven and added back on readback.
                decimal extAmpAdj = (extAmpDetected) ? extAmpGain : 0;

                //operations for when the current band is the C1 Band
                if ((decVal <= 5250M && decVal >= 5090M) && boolC1Band == true)
                {
                    // The frequency goes to the generator first. The power meter and Presets then
                    // follow the same value.
                    CmdsOut.CFDC(decVal);
                   
                    // The power meter window may never have been opened, or may be closed already.
                    // Both cases are checked before calling it.
                    if (Creater.PowerMeterWindow != null)
                        if (!Creater.PowerMeterWindow.IsDisposed)
                            Creater.PowerMeterWindow.SetPowerMeterFreq(decVal);  // Set the Power Meter to match the Freq. for calibration
                    
                    Presets.OutputFreq = decVal;
                    //Check the firmware to see which version the signal generator has.  
                    //Update the numeric up down components accordingly when the frequency is in the range of a band 
                    if (strSigGenFirmwareName != "SELDAVO")
                    {
                        // In high-power mode the C bands are pinned to -18. Otherwise the level is
                        // capped at 0 here, before the attenuators are programmed.
                        if (cboxHighPowerOutput.SelectedIndex == 1)
                        { numUpDnRefLev.Value = -18M; }
                        else
                        {
                            if (numUpDnRefLev.Value > 0M)
                                numUpDnRefLev.Value = 0M;
                        }

                        // Detach the handler while the loop below writes readback values into
                        // numUpDnRefLev. Otherwise each write would re-enter
                        // numUpDnRefLev_ValueChanged and send the level again. It must be
                        // reattached after the loop, or later level edits stop reaching the hardware.
                        numUpDnRefLev.ValueChanged -= new System.EventHandler(numUpDnRefLev_ValueChanged);

                        extAmpAdj += 0M;
                        for (int i = 0; i < Creater.intNumOfDevs; i++)
                        {
                            // The attenuators take a positive loss, so the displayed level minus
                            // the offset is negated. For example, a level of -5 with extAmpAdj 0
                            // asks for 5 dB of attenuation. The control is then rewritten from the
                            // device readback, so it shows what the device actually accepted.
                            Creater.VaunixDevices[i].SetAttenuation_dB(-1M * (numUpDnRefLev.Value - extAmpAdj));
                            numUpDnRefLev.Value = (Creater.VaunixDevices[i].GetAttenuation_dB() / -1M) + extAmpAdj;
                        }

                        numUpDnRefLev.ValueChanged += new System.EventHandler(numUpDnRefLev_ValueChanged);
                    }
                }
                //operations for when the current band is the C2 Band
                else if ((decVal <= 4940M && decVal >= 4400M) && boolC1Band == true)
                {
                    CmdsOut.CFDC(decVal);
                    
                    if (Creater.PowerMeterWindow != null)
                        if (!Creater.PowerMeterWindow.IsDisposed)
                            Creater.PowerMeterWindow.SetPowerMeterFreq(decVal);  // Set the Power Meter to match the Freq. for calibration
                    
                    Presets.OutputFreq = decVal;
                    if (strSigGenFirmwareName != "SELDAVO")
                    {
                        if (cboxHighPowerOutput.SelectedIndex == 1)
                        { numUpDnRefLev.Value = -18M; }
                        else
                        {
                            if (numUpDnRefLev.Value > 0M)
                                numUpDnRefLev.Value = 0M;
                        }

                        numUpDnRefLev.ValueChanged -= new System.EventHandler(numUpDnRefLev_ValueChanged);

                        extAmpAdj += 0M;
                        for (int i = 0; i < Creater.intNumOfDevs; i++)
                        {
                            Creater.VaunixDevices[i].SetAttenuation_dB(-1M * (numUpDnRefLev.Value - extAmpAdj));
                            numUpDnRefLev.Value = (Creater.VaunixDevices[i].GetAttenuation_dB() / -1M) + extAmpAdj;
                        }

                        numUpDnRefLev.ValueChanged += new System.EventHandler(numUpDnRefLev_ValueChanged);
                    }
                }
                    //operations for when the current band is the S Band
                else if ((decVal <= 2485M && decVal >= 2185M) && boolS1Band == true)
                {
                    CmdsOut.CFDC(decVal);
                    
                    if (Creater.PowerMeterWindow != null)
                        if (!Creater.PowerMeterWindow.IsDisposed)
                            Creater.PowerMeterWindow.SetPowerMeterFreq(decVal);  // Set the Power Meter to match the Freq. for calibration
                    
                    Presets.OutputFreq = decVal;
                    if (strSigGenFirmwareName != "SELDAVO")
                    {
                        // In high-power mode the non-C bands are pinned to -3. There is no 0 cap
                        // on this path.
                        if (cboxHighPowerOutput.SelectedIndex == 1)
                        { numUpDnRefLev.Value = -3M; }

                        numUpDnRefLev.ValueChanged -= new System.EventHandler(numUpDnRefLev_ValueChanged);

                        // Outside the C bands the attenuator path carries a 10 dB offset. With no
                        // external amp, a level of -3 gives an offset of 10, so -1 * (-3 - 10) =
                        // 13 dB is requested. A readback of 13 shows 13 / -1 + 10 = -3 again.
                        extAmpAdj += 10M;
                        for (int i = 0; i < Creater.intNumOfDevs; i++)
                        {
                            Creater.VaunixDevices[i].SetAttenuation_dB(-1M * (numUpDnRefLev.Value - extAmpAdj));
                            numUpDnRefLev.Value = (Creater.VaunixDevices[i].GetAttenuation_dB() / -1M) + extAmpAdj;
                        }

                        numUpDnRefLev.ValueChanged += new System.EventHandler(numUpDnRefLev_ValueChanged);
                    }
                }
                    //operations for when the current band is the L2 Band
                else if ((decVal <= 1850M && decVal >= 1650M) && boolL2Band == true)
                {
                    CmdsOut.CFDC(decVal);
                    
                    if (Creater.PowerMeterWindow != null)
                        if (!Creater.PowerMeterWindow.IsDisposed)
                            Creater.PowerMeterWindow.SetPowerMeterFreq(decVal);  // Set the Power Meter to match the Freq. for calibration
                    
                    Presets.OutputFreq = decVal;
                    if (strSigGenFirmwareName != "SELDAVO")
                    {
                        if (cboxHighPowerOutput.SelectedIndex == 1)
                        { numUpDnRefLev.Value = -3M; }

                        numUpDnRefLev.ValueChanged -= new System.EventHandler(numUpDnRefLev_ValueChanged);

                        extAmpAdj += 10M;
                        for (int i = 0; i < Creater.intNumOfDevs; i++)
                        {
                            Creater.VaunixDevices[i].SetAttenuation_dB(-1M * (numUpDnRefLev.Value - extAmpAdj));
                            numUpDnRefLev.Value = (Creater.VaunixDevices[i].GetAttenuation_dB() / -1M) + extAmpAdj;
                        }

                        numUpDnRefLev.ValueChanged += new System.EventHandler(numUpDnRefLev_ValueChanged);
                    }
                }
                    //operations for when the current band is the L1 BAnd
                else if ((decVal <= 1585M && decVal >= 1415M) && boolL1Band == true)
                {
                    CmdsOut.CFDC(decVal);
                    
                    if (Creater.PowerMeterWindow != null)
                        if (!Creater.PowerMeterWindow.IsDisposed)
                            Creater.PowerMeterWindow.SetPowerMeterFreq(decVal);  // Set the Power Meter to match the Freq. for calibration
                    
                    Presets.OutputFreq = decVal;
                    if (strSigGenFirmwareName != "SELDAVO")
                    {
                        if (cboxHighPowerOutput.SelectedIndex == 1)
                        { numUpDnRefLev.Value = -3M; }

                        numUpDnRefLev.ValueChanged -= new System.EventHandler(numUpDnRefLev_ValueChanged);

                        extAmpAdj += 10M;
                        for (int i = 0; i < Creater.intNumOfDevs; i++)
                        {
                            Creater.VaunixDevices[i].SetAttenuation_dB(-1M * (numUpDnRefLev.Value - extAmpAdj));
                            numUpDnRefLev.Value = (Creater.VaunixDevices[i].GetAttenuation_dB() / -1M) + extAmpAdj;
                        }

                        numUpDnRefLev.ValueChanged += new System.EventHandler(numUpDnRefLev_ValueChanged);
                    }
                }
                    //operations for when the current band is the P1 Band
                else if ((decVal <= 1150M && decVal >= 610M) && boolP1Band == true)
                {
                    CmdsOut.CFDC(decVal);
                    
                    if (Creater.PowerMeterWindow != null)
                        if (!Creater.PowerMeterWindow.IsDisposed)
                            Creater.PowerMeterWindow.SetPowerMeterFreq(decVal);  // Set the Power Meter to match the Freq. for calibration
                    
                    Presets.OutputFreq = decVal;
                    if (strSigGenFirmwareName != "SELDAVO")
                    {
                        if (cboxHighPowerOutput.SelectedIndex == 1)
                        { numUpDnRefLev.Value = -3M; }

                        numUpDnRefLev.ValueChanged -= new System.EventHandler(numUpDnRefLev_ValueChanged);

                        extAmpAdj += 10M;
                        for (int i = 0; i < Creater.intNumOfDevs; i++)
                        {
                            Creater.VaunixDevices[i].SetAttenuation_dB(-1M * (numUpDnRefLev.Value - extAmpAdj));
                            numUpDnRefLev.Value = (Creater.VaunixDevices[i].GetAttenuation_dB() / -1M) + extAmpAdj;
                        }

                        numUpDnRefLev.ValueChanged += new System.EventHandler(numUpDnRefLev_ValueChanged);
                    }
                }
                    //operations for when the current band is the P2 Band
                else if ((decVal <= 500M && decVal >= 200M) && boolP1Band == true)
                {
                    CmdsOut.CFDC(decVal);
                    
                    if (Creater.PowerMeterWindow != null)
                        if (!Creater.PowerMeterWindow.IsDisposed)
                            Creater.PowerMeterWindow.SetPowerMeterFreq(decVal);  // Set the Power Meter to match the Freq. for calibration
                    
                    Presets.OutputFreq = decVal;
                    if (strSigGenFirmwareName != "SELDAVO")
                    {
                        if (cboxHighPowerOutput.SelectedIndex == 1)
                        { numUpDnRefLev.Value = -3M; }

                        numUpDnRefLev.ValueChanged -= new System.EventHandler(numUpDnRefLev_ValueChanged);

                        extAmpAdj += 10M;
                        for (int i = 0; i < Creater.intNumOfDevs; i++)
                        {
                            Creater.VaunixDevices[i].SetAttenuation_dB(-1M * (numUpDnRefLev.Value - extAmpAdj));
                            numUpDnRefLev.Value = (Creater.VaunixDevices[i].GetAttenuation_dB() / -1M) + extAmpAdj;
                        }

                        numUpDnRefLev.ValueChanged += new System.EventHandler(numUpDnRefLev_ValueChanged);
                    }
                }
                //operations for when the user selects a frequency outside of the band on the low end by 0.1
                else if (decVal == 5089.9m)
                {
                    //check to see what current band the user is in and switch to the frequency in upper end of the appropriate band
                    if (boolC1Band == true)
                    {
                        // Assigning Value raises ValueChanged again, so this handler runs a second
                        // time with the band-edge value and takes one of the in-band branches
                        // above.
                        numUpDnFreq.Value = 4940;
                    }
                    else if (boolS1Band == true)
                    {
                        numUpDnFreq.Value = 2485;
                    }
                    else if (boolL2Band == true)
                    {
                        numUpDnFreq.Value = 1850;
                    }
                    else if (boolL1Band == true)
                    {
                        numUpDnFreq.Value = 1585;
                    }
                    else if (boolP1Band == true)
                    {
                        numUpDnFreq.Value = 1150;
                    }
                    else if (boolP1Band == true)
                    {
                        numUpDnFreq.Value = 500;
                    }
                }
                //operations for when the user selects a frequency outside of the band on the low end by 0.1
                else if (decVal == 4399.9m)
                {
                    //check to see what current band the user is in and switch to the frequency in upper end of the appropriate band
                    if (boolS1Band == true)
                    {
                        numUpDnFreq.Value = 2485;
                    }
                    else if (boolL2Band == true)
                    {
                        numUpDnFreq.Value = 1850;
                    }
                    else if (boolL1Band == true)
                    {
                        numUpDnFreq.Value = 1585;
                    }
                    else if (boolP1Band == true)
                    {
                        numUpDnFreq.Value = 1150;
                    }
                    else if (boolP1Band == true)
                    {
                        numUpDnFreq.Value = 500;
                    }
                    else if (boolC1Band == true)
                    {
                        numUpDnFreq.Value = 5250;
                    }
                }
                    //operations for when the user selects a frequency outside of the band on the low end by 0.1
                else if (decVal == 2184.9m)
                {
                    //check to see what current band the user is in and switch to the frequency in upper end of the appropriate band
                    if (boolL2Band == true)
                    {
                        numUpDnFreq.Value = 1850;
                    }
                    else if (boolL1Band == true)
                    {
                        numUpDnFreq.Value = 1585;
                    }
                    else if (boolP1Band == true)
                    {
                        numUpDnFreq.Value = 1150;
                    }
                    else if (boolP1Band == true)
                    {
                        numUpDnFreq.Value = 500;
                    }
                    else if (boolC1Band == true)
                    {
                        numUpDnFreq.Value = 5250;
                    }
                    else if (boolS1Band == true)
                    {
                        numUpDnFreq.Value = 2485;
                    }
                }
                    //operations for when the user selects a frequency outside of the band on the low end by 0.1
                else if (decVal == 1649.9m)
                {
                    //check to see what current band the user is in and switch to the frequency in upper end of the appropriate band
                    if (boolL1Band == true)
                    {
                        numUpDnFreq.Value = 1585;
                    }
                    else if (boolP1Band == true)
                    {
                        numUpDnFreq.Value = 1150;
                    }
                    else if (boolP1Band == true)
                    {
                        numUpDnFreq.Value = 500;
                    }
                    else if (boolC1Band == true)
                    {
                        numUpDnFreq.Value = 5250;
                    }
                    else if (boolS1Band == true)
                    {
                        numUpDnFreq.Value = 2485;
                    }
                    else if (boolL2Band == true)
                    {
                        numUpDnFreq.Value = 1850;
                    }
                }
                    //operations for when the user selects a frequency outside of the band on the low end by 0.1
                else if (decVal == 1414.9m)
                {
                    //check to see what current band the user is in and switch to the frequency in upper end of the appropriate band
                    if (boolP1Band == true)
                    {
                        numUpDnFreq.Value = 1150;
                    }
                    else if (boolP1Band == true)
                    {
                        numUpDnFreq.Value = 500;
                    }
                    else if (boolC1Band == true)
                    {
                        numUpDnFreq.Value = 5250;
                    }
                    else if (boolS1Band == true)
                    {
                        numUpDnFreq.Value = 2485;
                    }
                    else if (boolL2Band == true)
                    {
                        numUpDnFreq.Value = 1850;
                    }
                    else if (boolL1Band == true)
                    {
                        numUpDnFreq.Value = 1585;
                    }
                }
                    //operations for when the user selects a frequency outside of the band on the low end by 0.1
                else if (decVal == 609.9m)
                {
                    //check to see what current band the user is in and switch to the frequency in upper end of the appropriate band
                    if (boolP1Band == true)
                    {
                        numUpDnFreq.Value = 500;
                    }
                    else if (boolC1Band == true)
                    {
                        numUpDnFreq.Value = 5250;
                    }
                    else if (boolS1Band == true)
                    {
                        numUpDnFreq.Value = 2485;
                    }
                    else if (boolL2Band == true)
                    {
                        numUpDnFreq.Value = 1850;
                    }
                    else if (boolL1Band == true)
                    {
                        numUpDnFreq.Value = 1585;
                    }
                    else if (boolP1Band == true)
                    {
                        numUpDnFreq.Value = 1150;
                    }
                }
                    //operations for when the user selects a frequency outside of the band on the low end by 0.1
                else if (decVal == 199.9m)
                {
                    //check to see what current band the user is in and switch to the frequency in upper end of the appropriate band
                    if (boolC1Band == true)
                    {
                        numUpDnFreq.Value = 5250;
                    }
                    else if (boolS1Band == true)
                    {
                        numUpDnFreq.Value = 2485;
                    }
                    else if (boolL2Band == true)
                    {
                        numUpDnFreq.Value = 1850;
                    }
                    else if (boolL1Band == true)
                    {
                        numUpDnFreq.Value = 1585;
                    }
                    else if (boolP1Band == true)
                    {
                        numUpDnFreq.Value = 1150;
                    }
                    else if (boolP1Band == true)
                    {
                        numUpDnFreq.Value = 500;
                    }
                }
                    //operations for when the user selects a frequency outside of the band on the high end by 0.1
                else if (decVal == 5250.1m)
                {
                    //check to see what current band the user is in and switch to the frequency in lower end of the appropriate band
                    if (boolP1Band == true)
                    {
                        // Setting Value to the same number it already holds raises no
                        // ValueChanged, so a jump to the current value does nothing further.
                        numUpDnFreq.Value = 200;
                    }
                    else if (boolP1Band == true)
                    {
                        numUpDnFreq.Value = 610;
                    }
                    else if (boolL1Band == true)
                    {
                        numUpDnFreq.Value = 1415;
                    }
                    else if (boolL2Band == true)
                    {
                        numUpDnFreq.Value = 1650;
                    }
                    else if (boolS1Band == true)
                    {
                        numUpDnFreq.Value = 2185;
                    }
                    else if (boolC1Band == true)
                    {
                        numUpDnFreq.Value = 4400;
                    }
                    else if (boolC1Band == true)
                    {
                        numUpDnFreq.Value = 5090;
                    }
                }
                    //operations for when the user selects a frequency outside of the band on the high end by 0.1
                else if (decVal == 4940.1m)
                {
                    //check to see what current band the user is in and switch to the frequency in lower end of the appropriate band
                    if (boolC1Band == true)
                    {
                        numUpDnFreq.Value = 5090;
                    }
                    else if (boolP1Band == true)
                    {
                        numUpDnFreq.Value = 200;
                    }
                    else if (boolP1Band == true)
                    {
                        numUpDnFreq.Value = 610;
                    }
                    else if (boolL1Band == true)
                    {
                        numUpDnFreq.Value = 1415;
                    }
                    else if (boolL2Band == true)
                    {
                        numUpDnFreq.Value = 1650;
                    }
                    else if (boolS1Band == true)
                    {
                        numUpDnFreq.Value = 2185;
                    }
                    else if (boolC1Band == true)
                    {
                        numUpDnFreq.Value = 4400;
                    }
                }
                    //operations for when the user selects a frequency outside of the band on the high end by 0.1
                else if (decVal == 2485.1m)
                {
                    //check to see what current band the user is in and switch to the frequency in lower end of the appropriate band
                    if (boolC1Band == true)
                    {
                        numUpDnFreq.Value = 4400;
                    }
                    else if (boolC1Band == true)
                    {
                        numUpDnFreq.Value = 5090;
                    }
                    else if (boolP1Band == true)
                    {
                        numUpDnFreq.Value = 200;
                    }
                    else if (boolP1Band == true)
                    {
                        numUpDnFreq.Value = 610;
                    }
                    else if (boolL1Band == true)
                    {
                        numUpDnFreq.Value = 1415;
                    }
                    else if (boolL2Band == true)
                    {
                        numUpDnFreq.Value = 1650;
                    }
                    else if (boolS1Band == true)
                    {
                        numUpDnFreq.Value = 2185;
                    }
                }
                    //operations for when the user selects a frequency outside of the band on the high end by 0.1
                else if (decVal == 1850.1m)
                {
                    //check to see what current band the user is in and switch to the frequency in lower end of the appropriate band
                    if (boolS1Band == true)
                    {
                        numUpDnFreq.Value = 2185;
                    }
                    else if (boolC1Band == true)
                    {
                        numUpDnFreq.Value = 4400;
                    }
                    else if (boolC1Band == true)
                    {
                        numUpDnFreq.Value = 5090;
                    }
                    else if (boolP1Band == true)
                    {
                        numUpDnFreq.Value = 200;
                    }
                    else if (boolP1Band == true)
                    {
                        numUpDnFreq.Value = 610;
                    }
                    else if (boolL1Band == true)
                    {
                        numUpDnFreq.Value = 1415;
                    }
                    else if (boolL2Band == true)
                    {
                        numUpDnFreq.Value = 1650;
                    }
                }
                    //operations for when the user selects a frequency outside of the band on the high end by 0.1
                else if (decVal == 1585.1m)
                {
                    //check to see what current band the user is in and switch to the frequency in lower end of the appropriate band
                    if (boolL2Band == true)
                    {
                        numUpDnFreq.Value = 1650;
                    }
                    else if (boolS1Band == true)
                    {
                        numUpDnFreq.Value = 2185;
                    }
                    else if (boolC1Band == true)
                    {
                        numUpDnFreq.Value = 4400;
                    }
                    else if (boolC1Band == true)
                    {
                        numUpDnFreq.Value = 5090;
                    }
                    else if (boolP1Band == true)
                    {
                        numUpDnFreq.Value = 200;
                    }
                    else if (boolP1Band == true)
                    {
                        numUpDnFreq.Value = 610;
                    }
                    else if (boolL1Band == true)
                    {
                        numUpDnFreq.Value = 1415;
                    }
                }
                    //operations for when the user selects a frequency outside of the band on the high end by 0.1
                else if (decVal == 1150.1m)
                {
                    //check to see what current band the user is in and switch to the frequency in lower end of the appropriate band
                    if (boolL1Band == true)
                    {
                        numUpDnFreq.Value = 1415;
                    }
                    else if (boolL2Band == true)
                    {
                        numUpDnFreq.Value = 1650;
                    }
                    else if (boolS1Band == true)
                    {
                        numUpDnFreq.Value = 2185;
                    }
                    else if (boolC1Band == true)
                    {
                        numUpDnFreq.Value = 4400;
                    }
                    else if (boolC1Band == true)
                    {
                        numUpDnFreq.Value = 5090;
                    }
                    else if (boolP1Band == true)
                    {
                        numUpDnFreq.Value = 200;
                    }
                    else if (boolP1Band == true)
                    {
                        numUpDnFreq.Value = 610;
                    }
                }
                    //operations for when the user selects a frequency outside of the band on the high end by 0.1
                else if (decVal == 500.1m)
                {
                    //check to see what current band the user is in and switch to the frequency in lower end of the appropriate band
                    if (boolP1Band == true)
                    {
                        numUpDnFreq.Value = 610;
                    }
                    else if (boolL1Band == true)
                    {
                        numUpDnFreq.Value = 1415;
                    }
                    else if (boolL2Band == true)
                    {
                        numUpDnFreq.Value = 1650;
                    }
                    else if (boolS1Band == true)
                    {
                        numUpDnFreq.Value = 2185;
                    }
                    else if (boolC1Band == true)
                    {
                        numUpDnFreq.Value = 4400;
                    }
                    else if (boolC1Band == true)
                    {
                        numUpDnFreq.Value = 5090;
                    }
                    else if (boolP1Band == true)
                    {
                        numUpDnFreq.Value = 200;
                    }
                }
                else if (decCurrentRFVal >= numUpDnFreq.Minimum && decCurrentRFVal <= numUpDnFreq.Maximum)
                    numUpDnFreq.Value = decCurrentRFVal;

                //refresh any readback data in the calibration window if it's open
                if(Creater.CalibrationWindow != null)
                    if (!Creater.CalibrationWindow.IsDisposed)
                        if (Creater.CalibrationWindow.Visible == true)
                        {
                            // With the calibration window showing, ask for fresh readbacks after
                            // the frequency change so its tab does not show values from the
                            // previous frequency.
                            CmdsOut.RVAL("1", "1");
                            CmdsOut.RVAL("1", "2");
                            CmdsOut.RVAL("2", "1");
                            CmdsOut.RVAL("2", "2");
                            CmdsOut.RSLA(1, 0);
                            CmdsOut.RSLF(1);
                            CmdsOut.RSLA(2, 0);
                            CmdsOut.RSLF(2);
                        }
            }
        }

        private void numUpDnFreq_LostFocus(object sender, System.EventArgs e)
        {
        }

        /// <summary>
        /// Remembers the value at the moment of focus. The frequency handler restores this when a
        /// typed value matches no band or edge rule. It is restored only if it lies inside the
        /// control's Minimum and Maximum, since NumericUpDown throws outside that range.
        /// </summary>
        private void numUpDnFreq_GotFocus(object sender, System.EventArgs e)
        {
            //store current value
            decCurrentRFVal = numUpDnFreq.Value;    // decCurrentRFVal is used incase the result is out of bounds Then clear it.
        }

        /// <summary>
        /// Enter (character 13) commits the value in the same way a change does: grey background
        /// and focus moved away from the box.
        /// </summary>
        private void numUpDnFreq_KeyPress(object sender, System.Windows.Forms.KeyPressEventArgs e)
		{
			if (e.KeyChar == (char) 13)
			{
				numUpDnFreq.BackColor = SystemColors.ControlDark;
				lblInputFreq.Focus();
			}
		}

        private void numUpDnFreq_MouseDown(object sender, System.Windows.Forms.MouseEventArgs e)
        {
            // The readback timer is stopped when the user clicks into the box, so timed readbacks
            // do not overwrite the value while it is being changed. This method never turns the
            // timer back on.
            this.ReadBackTmr.Enabled = false;           // Stop the timer so that while we are changing
        }

        /// <summary>
        /// this property is for setting numeric up down control with a single line of code, which also checks to 
        /// make sure that the user setting is not higher than anything specified
        /// when this property sets the value of the control it also sets private variable used for reverting
        /// to previous setting if new entry does not validate.  Old setting would be retrieved with the "get"
        /// method of this property.
        /// </summary>
        public decimal numUpDnRefLev_Value
        {
            // Returns the value currently shown in the box.
            get
            {
                return numUpDnRefLev.Value;
            }
            set
            {
                // NumericUpDown throws ArgumentOutOfRangeException for values outside Minimum and
                // Maximum, so the value is clamped first. For example, 25 with a Maximum of 18
                // becomes 18.
                if (value > numUpDnRefLev.Maximum)
                    value = numUpDnRefLev.Maximum;
                else if (value < numUpDnRefLev.Minimum)
                    value = numUpDnRefLev.Minimum;

                numUpDnRefLev.Value = value;
                // Keeps the clamped value as well. It is stored after the control is set, so it
                // matches what the box displays.
                CurrentnumUpDnRefLev = value;
            }
        }

        /// <summary>
        /// Sends the output level for the firmware in use. The SELDAVO and TSS200LM branch sends
        /// CLVL. Names containing "SS600" always send the two-byte CLVL, without checking
        /// bSystemUpdated. All other names either send CLVL per channel or drive the attenuators. Each
        /// then sends the level message, which the console and its Control Window follow.
        /// </summary>
        public void numUpDnRefLev_ValueChanged(object sender, System.EventArgs e)
        {
            //================================================================
            //   TSS-200 Family below
            //================================================================
            if ((strSigGenFirmwareName == "SELDAVO") || (strSigGenFirmwareName == "TSS200LM"))
            {
                decimal ampValue;

                // The external amp gain is taken out, so ampValue is the level the generator
                // itself must produce.
                ampValue = (extAmpDetected) ? numUpDnRefLev.Value - extAmpGain : numUpDnRefLev.Value;

                //if Creater is not in the middle of setting something
                if (Creater.bSystemUpdated)
                {
	                //gray out the numeric updown box to indicate the change has not been abonwledged by the user
                    numUpDnRefLev.BackColor = SystemColors.ControlDark;

                    //if in interactive mode, switch focus
                    if (Form.ActiveForm == this)
                        lblInputFreq.Focus();

                    //restore the previous value if the user steps outside the restricted range
                    if (ampValue == 18.1m || ampValue == -100.1m)
                    {
                        // 18.1 and -100.1 are one 0.1 step past the allowed range. Instead of
                        // sending them, the value held since focus was gained is restored. The
                        // assignment raises ValueChanged again with that value.
                        numUpDnRefLev.Value = decCurrentRefLev;
                    }
                    else
                    {
                        // Presets stores the level as displayed, which includes the external amp
                        // gain.
                        Presets.OutputGain = (extAmpDetected) ? ampValue + extAmpGain : ampValue;

                        // Cards at version 1.52 or lower take the level as two bytes. Later cards
                        // take a decimal with a channel number.
                        if (decSigGenCardVersion <= 1.52M)
                        {
                            //convert this value to be used in the command.  Required since the
                            //sig gen board doesn't allow for negative numbers
                            ampValue += 200M;

                            //build the msg parameters
                            byte[] Data = new byte[2];

                            //Break the output value into 2 bytes.  Should give MSB/LSB of the value with the
                            //LSB portion being precise to the tenth.
                            Data[0] = (byte)Math.Floor(ampValue);
                            // Adding 200 keeps the value positive so it fits in a byte. For
                            // example, -12.3 becomes 187.7, which is sent as Data[0] = 187 and
                            // Data[1] = 7. The level must stay between -200 and 55.9, or the cast
                            // to byte overflows.
                            Data[1] = (byte)Math.Round(10M * (ampValue - Math.Floor(ampValue)));

                            //Create a message to set the attenuation
                            CmdsOut.CLVL(Data);
                        }
                        else
                        {
                            // Only channel 1 is set on this path.
                            CmdsOut.CLVL(1, ampValue);
                        }
                        Creater.Client.Send((byte)Message.MessageTypes.MsgSetRFLevel, Creater.SigGen[0].numUpDnRefLev.Value);
                    }

                    
                    // If the Calibration Window is open, then trigger a refresh on the readback tab 
		            if(Creater.CalibrationWindow != null)
			            if(!Creater.CalibrationWindow.IsDisposed)
				            if(Creater.CalibrationWindow.Visible == true)
				            { 
					            // These readbacks cover both channels, so the calibration tab
					            // reflects the new level.
					            CmdsOut.RSLA(1,0);      // Level  
					            CmdsOut.RSLA(1,1);      // Level
					            CmdsOut.RSLA(1,2);      // Level
					            CmdsOut.RSLA(1,3);      // Level
					            CmdsOut.RSLF(1);        // Formatted Level
					            CmdsOut.RIAT(1);        // Current
					            CmdsOut.RSLE(1);        // Level
					            CmdsOut.RSLH(1);        // High/Low
					            CmdsOut.RSWE(1);        // State
					            CmdsOut.RSWX();

					            CmdsOut.RSLA(2,0);      // Level  
					            CmdsOut.RSLA(2,1);      // Level
					            CmdsOut.RSLA(2,2);      // Level
					            CmdsOut.RSLA(2,3);      // Level
					            CmdsOut.RSLF(2);        // Formated Level
					            CmdsOut.RIAT(2);        // Current
					            CmdsOut.RSLE(2);        // Level
					            CmdsOut.RSLH(2);        // High/Low
					            CmdsOut.RSWE(2);        // State
				            }
                }
            }


            //================================================================
            //   SSG-6000 Family below
            else if (strSigGenFirmwareName.Contains("SS600"))
            {
                decimal ampValue;

                ampValue = (extAmpDetected) ? numUpDnRefLev.Value - extAmpGain : numUpDnRefLev.Value;

                Presets.OutputGain = (extAmpDetected) ? ampValue + extAmpGain : ampValue;
                
                // Same offset of 200 as the older card encoding. For example, -40.5 becomes 159.5,
                // sent as Data[0] = 159 and Data[1] = 5.
                ampValue += 200M;

                byte[] Data = new byte[2];

                //Break the output value into 2 bytes.  Should give MSB/LSB of the value with the
                //LSB portion being precise to the tenth.
                Data[0] = (byte)Math.Floor(ampValue);
                Data[1] = (byte)Math.Round(10M * (ampValue - Math.Floor(ampValue)));

                //Create a message to set the attenuation
                CmdsOut.CLVL(Data);
                Creater.Client.Send((byte)Message.MessageTypes.MsgSetRFLevel, Creater.SigGen[0].numUpDnRefLev.Value);
            }


            
            //================================================================
            //   TSS-200C Family below
            else
            {
                //in the C bands limit the max output
                if ((5250M >= numUpDnFreq.Value && numUpDnFreq.Value >= 5090M) || (4940M >= numUpDnFreq.Value && numUpDnFreq.Value >= 4400M))
                {
                    // In either C band the level is capped at 0. This assignment raises
                    // ValueChanged once more while the handler is still attached.
                    if (numUpDnRefLev.Value > 0M)
                        numUpDnRefLev.Value = 0M;
                }

                if (cboxHighPowerOutput.SelectedIndex == 1)
                {
                    // Detached so that forcing the high-power level does not re-enter this handler
                    // partway through.
                    numUpDnRefLev.ValueChanged -= new System.EventHandler(numUpDnRefLev_ValueChanged);

                    // High-power mode forces -18 in the C bands and -3 everywhere else. Both non-C
                    // branches give the same value.
                    if (((5250M >= numUpDnFreq.Value && numUpDnFreq.Value >= 5090M) || (4940M >= numUpDnFreq.Value && numUpDnFreq.Value >= 4400M)))
                        numUpDnRefLev.Value = -18M;
                    else if ((2485M >= numUpDnFreq.Value && numUpDnFreq.Value >= 1415M))
                        numUpDnRefLev.Value = -3M;
                    else
                        numUpDnRefLev.Value = -3M;

                    numUpDnRefLev.ValueChanged += new System.EventHandler(numUpDnRefLev_ValueChanged);
                }


                decimal ampValue;

                // The level for the hardware excludes the external amp gain. It is read after any
                // cap or forced value above has been applied.
                ampValue = (extAmpDetected) ? numUpDnRefLev.Value - extAmpGain : numUpDnRefLev.Value;


                //if Creater is not in the middle of setting something
                if (Creater.bSystemUpdated)
                {
                    numUpDnRefLev.BackColor = SystemColors.ControlDark; // gray out the numeric updown box to indicate the
                    // change has not been updated 

                    // If we are in interactive mode, change the focus
                    if (Form.ActiveForm == this)
                        lblInputFreq.Focus();                           // Take out focus

                    //Send a specific value to the unit.
                    if (strSigGenFirmwareName == "TSS200C")
                    {
                        // restore the previous value if the user steps outside the restricted range
                        if (ampValue == 18.1m || ampValue == -100.1m)
                        {
                            // This branch is for TSS200C: restore the focus value one step past
                            // the limits. Otherwise both channels get the same level.
                            numUpDnRefLev.Value = decCurrentRefLev;
                        }
                        else
                        {
                            Presets.OutputGain = (extAmpDetected) ? ampValue + extAmpGain : ampValue;

                            CmdsOut.CLVL(1, ampValue);
                            CmdsOut.CLVL(2, ampValue);
                            Creater.Client.Send((byte)Message.MessageTypes.MsgSetRFLevel, Creater.SigGen[0].numUpDnRefLev.Value);
                        }


                        // If the Calibration Window is open, then trigger a refresh on the readback tab 
		                if(Creater.CalibrationWindow != null)
			                if(!Creater.CalibrationWindow.IsDisposed)
				                if(Creater.CalibrationWindow.Visible == true)
				                { 
					                CmdsOut.RSLA(1,0);      // Level  
					                CmdsOut.RSLA(1,1);      // Level
					                CmdsOut.RSLA(1,2);      // Level
					                CmdsOut.RSLA(1,3);      // Level
					                CmdsOut.RSLF(1);        // Formatted Level
					                CmdsOut.RIAT(1);        // Current
					                CmdsOut.RSLE(1);        // Level
					                CmdsOut.RSLH(1);        // High/Low
					                CmdsOut.RSWE(1);        // State
					                CmdsOut.RSWX();

					                CmdsOut.RSLA(2,0);      // Level  
					                CmdsOut.RSLA(2,1);      // Level
					                CmdsOut.RSLA(2,2);      // Level
					                CmdsOut.RSLA(2,3);      // Level
					                CmdsOut.RSLF(2);        // Formated Level
					                CmdsOut.RIAT(2);        // Current
					                CmdsOut.RSLE(2);        // Level
					                CmdsOut.RSLH(2);        // High/Low
					                CmdsOut.RSWE(2);        // State
				                }
                    }
                    else
                    {
                        if (ampValue == 18.1m || ampValue == -100.1m)
                        {
                            numUpDnRefLev.Value = decCurrentRefLev;
                        }
                        else
                        {
                            // The value is rounded to a tenth of a dB, with halves away from zero.
                            // For example, -12.35 becomes -12.4 and 3.25 becomes 3.3.
                            ampValue = Math.Round(ampValue * 10M, MidpointRounding.AwayFromZero) / 10M;

                            Presets.OutputGain = (extAmpDetected) ? ampValue + extAmpGain : ampValue;

                            //send all the RF Output level commands at once
                            try
                            {
                                // Detached so the readback writes inside the loop do not retrigger
                                // this handler for each device.
                                numUpDnRefLev.ValueChanged -= new System.EventHandler(numUpDnRefLev_ValueChanged);
                                for (int i = 0; i < Creater.intNumOfDevs; i++)
                                {
                                    if ((5250M >= numUpDnFreq.Value && numUpDnFreq.Value >= 5090M) || (4940M >= numUpDnFreq.Value && numUpDnFreq.Value >= 4400M))
                                    {
                                        // A non-zero return from SetAttenuation_dB is treated as
                                        // failure. The device is closed, the devices are listed
                                        // again, a new VaunixDevice is built at the same index,
                                        // and the setting is tried once more. The result of that
                                        // second try is not checked.
                                        if (Creater.VaunixDevices[i].SetAttenuation_dB(-1M * ampValue) != 0)
                                        {
                                            Creater.VaunixDevices[i].CloseDevice();
                                            // The ID array is sized to intNumOfDevs, and index i
                                            // comes from the same count.
                                            uint[] DeviceID = new uint[Creater.intNumOfDevs];
                                            Creater.intCmdReturn = Vaunix.fnLDA_GetDevInfo(DeviceID);
                                            Creater.VaunixDevices[i] = new VaunixDevice(DeviceID[i]);
                                            Creater.VaunixDevices[i].SetAttenuation_dB(-1M * ampValue);
                                        }

                                        // In the C bands the attenuation maps straight to the
                                        // level. For example, 7.5 dB reads back as -7.5, plus the
                                        // amp gain if one is present.
                                        numUpDnRefLev.Value = (Creater.VaunixDevices[i].GetAttenuation_dB() / -1M) + ((extAmpDetected) ? extAmpGain : 0M);
                                    }
                                    else
                                    {
                                        // Outside the C bands 10 dB less loss is asked for. For
                                        // example, a level of -3 requests 13 dB, and that readback
                                        // shows 13 / -1 + 10 = -3 again.
                                        if (Creater.VaunixDevices[i].SetAttenuation_dB(-1M * ampValue + 10M) != 0)
                                        {
                                            Creater.VaunixDevices[i].CloseDevice();
                                            uint[] DeviceID = new uint[Creater.intNumOfDevs];
                                            Creater.intCmdReturn = Vaunix.fnLDA_GetDevInfo(DeviceID);
                                            Creater.VaunixDevices[i] = new VaunixDevice(DeviceID[i]);
                                            Creater.VaunixDevices[i].SetAttenuation_dB(-1M * ampValue + 10M);
                                        }

                                        numUpDnRefLev.Value = (Creater.VaunixDevices[i].GetAttenuation_dB() / -1M) + 10M + ((extAmpDetected) ? extAmpGain : 0M);             
                                    }
                                }
                                // The handler is reattached on both the normal path and the
                                // exception path. If it stayed off, later level edits would no
                                // longer reach the hardware.
                                numUpDnRefLev.ValueChanged += new System.EventHandler(numUpDnRefLev_ValueChanged);
                            }
                            catch
                            {
                                // Any exception from the device calls is swallowed here, after the
                                // handler is restored.
                                numUpDnRefLev.ValueChanged += new System.EventHandler(numUpDnRefLev_ValueChanged);
                            }
                            // Sent after the loop, so the client receives the level as rewritten
                            // from the attenuator readback, including the amp gain.
                            Creater.Client.Send((byte)Message.MessageTypes.MsgSetRFLevel, Creater.SigGen[0].numUpDnRefLev.Value);

                            // The touch screen's main menu shows the level, so it is redrawn only
                            // while that menu is active.
                            if( (Creater.TS != null) && (Creater.TS.CurrentMenuState == TouchScreen.MENUSTATE.MainMenu) )
                            {
                                WriteOutputLevelMainMenu();
                            }
                        }

        
                        // If the Calibration Window is open, then trigger a refresh on the readback tab 
                        if (Creater.CalibrationWindow != null)
                            if (!Creater.CalibrationWindow.IsDisposed)
                                if (Creater.CalibrationWindow.Visible == true)
                                {
                                    // This path asks only for the level readback of both channels.
                                    CmdsOut.RSLA(1, 0);      // Level

                                    CmdsOut.RSLA(2, 0);      // Level  
                                }
                    }
                }
            }
        }
        /// <summary>
        ///  This event gets ignored when the program initially runs.  It only gets run when
        ///   the user initiates the "Enter" key.  In other words, the conditional should be
        ///   structured as:  "If user pressed, [enter] and the field is validated then do ___"
        /// </summary>
        private void numUpDnRefLev_KeyPress(object sender, System.Windows.Forms.KeyPressEventArgs e)
        {

            // Enter (character 13) marks the value as entered and moves focus away. The level
            // itself is sent from ValueChanged, not from here.
            if (e.KeyChar == (char)13)
            {
                // Remove the focus from the box.
                numUpDnRefLev.BackColor = SystemColors.ControlDark;
                
                // If we are in interactive mode, change the focus
                if (Form.ActiveForm == this)
                    lblInputFreq.Focus();
            }
            
        }
        /// <summary>
        /// This is the value restored when an entry lands one step past the limits.
        /// </summary>
        private void numUpDnRefLev_GotFocus(object sender, System.EventArgs e)
        {
            //============================================================================
            //remember this value
            decCurrentRefLev = numUpDnRefLev.Value;
            //============================================================================
        }
        private void numUpDnRefLev_LostFocus(object sender, System.EventArgs e)
        {
        }
        private void numUpDnRefLev_MouseDown(object sender, System.Windows.Forms.MouseEventArgs e)
        {
            // As with the frequency box, readbacks pause during a click so the edit is not
            // overwritten. Nothing here turns the timer back on.
            this.ReadBackTmr.Enabled = false;           // Stop the timer so that while we are changing

        }

        //This value sets the value for the "Sweep and List Fader Depth" box on the Main Form.
        //This value is used in many places as a reflection of "numUpDnReference.Value" when
        //in the ListOff and SweepOff states.  Other external variable modifications can be
        //viewed in the "Preset" form.   
        public decimal numUpDnFaderDepth_Value
        {
            get
            {
                return numUpDnFaderDepth.Value;
            }
            set
            {
                // Unlike numUpDnRefLev_Value, this setter does not clamp. A value outside the
                // control's range throws ArgumentOutOfRangeException.
                numUpDnFaderDepth.Value = value;
            }
        }
    }
}

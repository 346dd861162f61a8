/*
 * Turns button clicks on the form into single-byte commands for the laser driver and, for some of
 * them, shows the reply. Every handler follows the same pattern: it puts a new Message762 in the
 * shared SLDD_Message field, fills in the command code, address and data, calls
 * SendReceiveMessage, and then reads the reply fields from that same object. Multi-byte values are
 * written as a series of one-byte writes, with the most significant byte first at the lowest
 * address. The UpdateUI flag is cleared around sends whose status reply should not change the
 * status checkboxes, and UpdateStatusControls reads it before it writes to any control.
 */
namespace My762SLDDTestGUI
{
    using System;
    using System.Windows.Forms;

    public partial class Form762 : System.Windows.Forms.Form
    {
        #region Manual

        /// <summary>
        /// Builds one command from the three manual text boxes, sends it, and writes any returned
        /// status or data back into the second and third boxes. It then refreshes the memory view
        /// and the status display.
        /// </summary>
        private void MAN_SendCommandButton_Click(object sender, System.EventArgs e)
        {
            // With no command in the box there is nothing to send.
            if (this.MAN_1TextBox.Text.Equals(""))
            {
                return;
            }
            // A new message is created for every send, so no address, data or reply field carries
            // over from the previous command.
            SLDD_Message = new SeedLaser.Message762();
            byte data1 = 0;
            byte data2 = 0;

            // A parameter box counts only when it is enabled and not empty; otherwise its byte
            // stays 0. Parsing follows the hex/decimal radio button, and text that cannot be
            // parsed throws.
            if (this.MAN_2TextBox.Enabled && !this.MAN_2TextBox.Text.Equals(""))
            {
                if (BASE_HexRadioButton.Checked)
                {
                    // Convert.ToChar throws for values outside 0 to 65535, and the byte cast then
                    // keeps only the low 8 bits. For example, hex "1FF" is 511 and becomes 0xFF.
                    data1 = (byte)Convert.ToChar(Int32.Parse(this.MAN_2TextBox.Text, System.Globalization.NumberStyles.HexNumber));
                }
                else
                {
                    data1 = (byte)Convert.ToChar(Int32.Parse(this.MAN_2TextBox.Text, System.Globalization.NumberStyles.Integer));
                }
            }

            // The third box is read by the same rules as the second and supplies the data byte for
            // a write.
            if (this.MAN_3TextBox.Enabled && !this.MAN_3TextBox.Text.Equals(""))
            {
                if (BASE_HexRadioButton.Checked)
                {
                    data2 = (byte)Convert.ToChar(Int32.Parse(this.MAN_3TextBox.Text, System.Globalization.NumberStyles.HexNumber));
                }
                else
                {
                    data2 = (byte)Convert.ToChar(Int32.Parse(this.MAN_3TextBox.Text, System.Globalization.NumberStyles.Integer));
                }
            }
            // The first character of the command box is taken as an offset from 'L', so only 'B',
            // 'L', 'R', 'S', 'T' and 'W' build a real command, and those match codes 66, 76, 82, 83,
            // 84 and 87.
            switch (MAN_1TextBox.Text[0] - 'L')
            {
                // 'B' - 'L' is -10, so this case sends code 66 with the first parameter as the
                // memory bank.
                case -10:
                    SLDD_Message.commandToSend = 66;
                    SLDD_Message.memoryBankToSend = data1;
                    break;
                // 'L' carries no parameters. Its reply is handled by offset 0 in the second
                // switch.
                case 0:
                    SLDD_Message.commandToSend = 76;
                    break;
                case 1:
                    break;
                case 2:
                    break;
                case 3:
                    break;
                case 4:
                    break;
                case 5:
                    break;
                // 'R' (offset 6) reads the address given in the first parameter and expects 3
                // bytes in reply. The byte that comes back is shown in the third box below.
                case 6:
                    SLDD_Message.commandToSend = 82;
                    SLDD_Message.memoryAddressToSend = data1;
                    SLDD_Message.numberOfBytesToReceive = 3;
                    break;
                case 7:
                    // 'S' and 'T' take no parameters, and each returns a status word that is split
                    // into bytes below.
                    SLDD_Message.commandToSend = 83;
                    break;
                case 8:
                    SLDD_Message.commandToSend = 84;
                    break;
                case 9:
                    break;
                case 10:
                    break;
                case 11:
                    // 'W' writes the second parameter byte to the address given in the first. A
                    // lowercase letter such as 'w' gives offset 43 and falls through to the
                    // default, so only uppercase letters work.
                    SLDD_Message.commandToSend = 87;
                    SLDD_Message.memoryAddressToSend = data1;
                    SLDD_Message.dataToSend = data2;
                    break;
                default:
                    break;
            }
            // UpdateUI is false while the command is sent, so UpdateStatusControls leaves the
            // status checkboxes alone for this reply.
            UpdateUI = false;
            SendReceiveMessage();
            UpdateUI = true;
            // Reply fields are copied into the boxes only when messageResult is 0. Either way, the
            // refresh calls at the end still run.
            if (SLDD_Message.messageResult == 0)
            {
                byte statusHighByte;
                byte statusLowByte;
                // The code is offset from 'L' again: 76, 82, 83 and 84 map to 0, 6, 7 and 8. Codes
                // 66 and 87 give -10 and 11, which show nothing.
                switch (SLDD_Message.commandToSend - 'L')
                {
                    case 0:
                        // The 16-bit status word goes out as two bytes. For example, 0x1A03 puts
                        // 26 (0x1A) in the second box and 3 in the third. In hex mode, the decimal
                        // text is passed through Form762_ChangeToHexHelper.
                        statusHighByte = (byte)((SLDD_Message.statusRead >> 8) & 0xFF);
                        statusLowByte = (byte)(SLDD_Message.statusRead & 0xFF);
                        if (this.BASE_HexRadioButton.Checked)
                        {
                            MAN_2TextBox.Text = Form762_ChangeToHexHelper(statusHighByte.ToString());
                            MAN_3TextBox.Text = Form762_ChangeToHexHelper(statusLowByte.ToString());
                        }
                        else
                        {
                            MAN_2TextBox.Text = statusHighByte.ToString();
                            MAN_3TextBox.Text = statusLowByte.ToString();
                        }

                        break;
                    case 1:
                        break;
                    case 2:
                        break;
                    case 3:
                        break;
                    case 4:
                        break;
                    case 5:
                        break;
                    case 6:
                        // After a read, only the third box changes, so the second box still shows
                        // the address that was read.
                        if (this.BASE_HexRadioButton.Checked)
                        {
                            MAN_3TextBox.Text = Form762_ChangeToHexHelper(SLDD_Message.dataReceived.ToString());
                        }
                        else
                        {
                            MAN_3TextBox.Text = SLDD_Message.dataReceived.ToString();
                        }

                        break;
                    case 7:
                        // Offset 7 ('S') and offset 8 ('T') below show their status word the same
                        // way as 'L'.
                        statusHighByte = (byte)((SLDD_Message.statusRead >> 8) & 0xFF);
                        statusLowByte = (byte)(SLDD_Message.statusRead & 0xFF);
                        if (this.BASE_HexRadioButton.Checked)
                        {
                            MAN_2TextBox.Text = Form762_ChangeToHexHelper(statusHighByte.ToString());
                            MAN_3TextBox.Text = Form762_ChangeToHexHelper(statusLowByte.ToString());
                        }
                        else
                        {
                            MAN_2TextBox.Text = statusHighByte.ToString();
                            MAN_3TextBox.Text = statusLowByte.ToString();
                        }

                        break;
                    case 8:
                        statusHighByte = (byte)((SLDD_Message.statusRead >> 8) & 0xFF);
                        statusLowByte = (byte)(SLDD_Message.statusRead & 0xFF);
                        if (this.BASE_HexRadioButton.Checked)
                        {
                            MAN_2TextBox.Text = Form762_ChangeToHexHelper(statusHighByte.ToString());
                            MAN_3TextBox.Text = Form762_ChangeToHexHelper(statusLowByte.ToString());
                        }
                        else
                        {
                            MAN_2TextBox.Text = statusHighByte.ToString();
                            MAN_3TextBox.Text = statusLowByte.ToString();
                        }

                        break;
                    case 9:
                        break;
                    case 10:
                        break;
                    case 11:
                        break;
                    default:
                        break;
                }
            }
            // Both refresh handlers run whatever the result was. STATUS_GetStatusButton_Click puts
            // a new message in SLDD_Message, so after this method the field holds the status
            // request, not the manual command.
            this.MEM_ReadFromSRAMButton_Click(sender, e);
            this.STATUS_GetStatusButton_Click(sender, e);
        }

        #endregion Manual

        #region Adjust

        /// <summary>
        /// Sets one DAC, chosen by the clicked button's name. It first reads the DAC enable byte at
        /// address 49. If this DAC's checkbox is ticked, it converts the entered value to a count,
        /// clamps it, writes it as two bytes and sets the DAC's enable bit; otherwise it only
        /// clears the bit. In both cases the enable byte is written back at the end.
        /// </summary>
        private void DACSetButton_Click(object sender, System.EventArgs e)
        {
            double enteredValue;
            double singleMax;
            System.Windows.Forms.TextBox[] dacValueTextBoxes;
            System.Windows.Forms.CheckBox dacEnableCheckBox;
            System.Windows.Forms.CheckBox[] dacEnableCheckBoxes;
            double divisionFactor, dacValue, dacFullScale;
            ushort rawValue;
            byte dacEnableRead;
            dacEnableCheckBox = null;
            dacEnableCheckBoxes = null;
            dacValueTextBoxes = null;
            // The DAC number is the character at index 10 of the button name. For
            // "ADJ_SetDAC3Button" that is '3'. A button whose name has no digit in that position
            // makes Convert.ToByte throw.
            byte dacNum = Convert.ToByte(((Button)sender).Name[10].ToString(), 10);
            dacEnableRead = 0;
            dacEnableCheckBox = new CheckBox();
            // Command 'R' on address 49 gets the current enable byte, so the final write changes
            // only this DAC's bit and keeps the others as the device reported them.
            SLDD_Message = new SeedLaser.Message762();
            SLDD_Message.commandToSend = 82;
            SLDD_Message.memoryAddressToSend = 49;
            SLDD_Message.numberOfBytesToReceive = 3;
            UpdateUI = false;
            SendReceiveMessage();
            dacEnableRead = SLDD_Message.dataReceived;
            dacEnableCheckBoxes = new CheckBox[8];
            dacEnableCheckBoxes[0] = ADJ_DAC1EnableCheckBox;
            dacEnableCheckBoxes[1] = ADJ_DAC2EnableCheckBox;
            dacEnableCheckBoxes[2] = ADJ_DAC3EnableCheckBox;
            dacEnableCheckBoxes[3] = ADJ_DAC4EnableCheckBox;
            dacEnableCheckBoxes[4] = ADJ_DAC5EnableCheckBox;
            dacEnableCheckBoxes[5] = ADJ_DAC6EnableCheckBox;
            dacEnableCheckBoxes[6] = ADJ_DAC7EnableCheckBox;
            dacEnableCheckBoxes[7] = ADJ_DAC8EnableCheckBox;
            // dacNum counts from 1 while the arrays count from 0, hence dacNum - 1. This checkbox
            // is the one flipped back if the final write fails.
            dacEnableCheckBox = dacEnableCheckBoxes[dacNum - 1];
            if (dacEnableCheckBoxes[dacNum - 1].Checked)
            {
                // The bit for a DAC is 2 to the power (dacNum - 1). DAC3 gives 0x04 and DAC8 gives
                // 0x80, and ORing it in enables that DAC.
                byte dacShift = (byte)((uint)Math.Pow(2, dacNum - 1) & 0xFF);
                dacEnableRead = (byte)(dacEnableRead | dacShift);
                dacValueTextBoxes = new System.Windows.Forms.TextBox[8];
                dacValueTextBoxes[0] = ADJ_DAC1ValueTextBox;
                dacValueTextBoxes[1] = ADJ_DAC2ValueTextBox;
                dacValueTextBoxes[2] = ADJ_DAC3ValueTextBox;
                dacValueTextBoxes[3] = ADJ_DAC4ValueTextBox;
                dacValueTextBoxes[4] = ADJ_DAC5ValueTextBox;
                dacValueTextBoxes[5] = ADJ_DAC6ValueTextBox;
                dacValueTextBoxes[6] = ADJ_DAC7ValueTextBox;
                dacValueTextBoxes[7] = ADJ_DAC8ValueTextBox;
                // In raw mode with neither the hex nor the decimal radio button checked, rawValue
                // stays 0, and the minimum clamp then raises it to the DAC's minimum.
                rawValue = 0;
                if (ADJ_ShowRawValuesCheckBox.Checked)
                {
                    if (BASE_HexRadioButton.Checked)
                    {
                        // Raw entry is parsed as Int16. Hex text above 7FFF parses as negative and
                        // turns into a large ushort through the cast, while decimal text above
                        // 32767 throws. A negative decimal entry counts as 0.
                        rawValue = (ushort)(Int16.Parse(dacValueTextBoxes[dacNum - 1].Text, System.Globalization.NumberStyles.HexNumber));
                    }
                    else
                    {
                        if (BASE_DecRadioButton.Checked)
                        {
                            rawValue = (ushort)Math.Max((short)0, Int16.Parse(dacValueTextBoxes[dacNum - 1].Text, System.Globalization.NumberStyles.Integer));
                        }
                    }
                }
                else
                {
                    // Engineering mode: each DAC has its own full-scale value (singleMax) and
                    // scale factor (divisionFactor), and these turn the typed quantity into a
                    // count out of 4096. double.Parse uses the current culture and throws on text
                    // it cannot parse.
                    enteredValue = 0;
                    dacValue = 0;
                    singleMax = 0;
                    divisionFactor = 0;
                    dacFullScale = 4096;
                    if (dacNum == DAC1)
                    {
                        singleMax = 1.25;
                        double Rn;
                        Rn = 1;
                        // Rn follows the monitor gain radio buttons on this form, not the gain
                        // stored in the device, and stays 1 if none is checked.
                        if (MON_00RadioButton.Checked)
                        {
                            Rn = 3.13;
                        }
                        else
                        {
                            if (MON_01RadioButton.Checked)
                            {
                                Rn = 9.83;
                            }
                            else
                            {
                                if (MON_10RadioButton.Checked)
                                {
                                    Rn = 31.55;
                                }
                                else
                                {
                                    if (MON_11RadioButton.Checked)
                                    {
                                        Rn = 62.44;
                                    }
                                }
                            }
                        }

                        // Example: with the 00 button checked, the factor is 0.0332 * 3.13 =
                        // 0.103916. An entry of 5 gives 0.51958 / (1.25 / 4096), which is 1702.56
                        // and rounds to 1703.
                        divisionFactor = 0.0332 * Rn;
                        enteredValue = double.Parse(ADJ_DAC1ValueTextBox.Text);
                        dacEnableCheckBox = this.ADJ_DAC1EnableCheckBox;
                    }
                    else
                    {
                        if (dacNum == DAC2)
                        {
                            // DAC2 and DAC6 have a scale factor much larger than their full scale,
                            // so ordinary entries quickly pass 16 bits and end up held at the DAC
                            // maximum.
                            singleMax = 600;
                            divisionFactor = 200;
                            enteredValue = double.Parse(ADJ_DAC2ValueTextBox.Text);
                            dacEnableCheckBox = this.ADJ_DAC2EnableCheckBox;
                        }
                        else
                        {
                            if (dacNum == DAC3)
                            {
                                singleMax = 1.05;
                                divisionFactor = 0.25;
                                enteredValue = double.Parse(this.ADJ_DAC3ValueTextBox.Text);
                                dacEnableCheckBox = this.ADJ_DAC3EnableCheckBox;
                            }
                            else
                            {
                                if (dacNum == DAC4)
                                {
                                    singleMax = 1.5;
                                    divisionFactor = 1.5;
                                    enteredValue = double.Parse(this.ADJ_DAC4ValueTextBox.Text);
                                    dacEnableCheckBox = this.ADJ_DAC4EnableCheckBox;
                                }
                                else
                                {
                                    if (dacNum == DAC5)
                                    {
                                        singleMax = 1.25;
                                        divisionFactor = 0.5;
                                        enteredValue = double.Parse(this.ADJ_DAC5ValueTextBox.Text);
                                        dacEnableCheckBox = this.ADJ_DAC5EnableCheckBox;
                                    }
                                    else
                                    {
                                        if (dacNum == DAC6)
                                        {
                                            singleMax = 362;
                                            divisionFactor = 125;
                                            enteredValue = double.Parse(this.ADJ_DAC6ValueTextBox.Text);
                                            dacEnableCheckBox = this.ADJ_DAC6EnableCheckBox;
                                        }
                                        else
                                        {
                                            if (dacNum == DAC7)
                                            {
                                                // DAC7 sets no scale factor because it uses its own
                                                // formula below.
                                                singleMax = 1.25;
                                                enteredValue = double.Parse(this.ADJ_DAC7ValueTextBox.Text);
                                                dacEnableCheckBox = this.ADJ_DAC7EnableCheckBox;
                                            }
                                            else
                                            {
                                                if (dacNum == DAC8)
                                                {
                                                    singleMax = 4.63;
                                                    divisionFactor = 1;
                                                    enteredValue = double.Parse(this.ADJ_DAC8ValueTextBox.Text);
                                                    dacEnableCheckBox = this.ADJ_DAC8EnableCheckBox;
                                                }
                                            }
                                        }
                                    }
                                }
                            }
                        }
                    }

                    dacValue = enteredValue;
                    // DAC4 first turns the entry into a resistance, then into the voltage across
                    // it in a divider with 10000 ohms. For example, a resistance of 10000 gives
                    // 1.5 * 0.5 = 0.75, and 0.75 / (1.5 / 4096) = 2048.
                    if (dacNum == DAC4)
                    {
                        dacValue = GetCalculatedResistanceFromTemp(dacValue);
                        dacValue = singleMax * (dacValue / (10000 + dacValue));
                        dacValue = dacValue / (divisionFactor / dacFullScale);
                        dacValue = System.Math.Round(dacValue, 0);
                    }
                    else
                    {
                        if (dacNum == DAC7)
                        {
                            // Example: an entry of 25 gives (286.8 - 25) / 545 = 0.48037, and
                            // times 4096 / 1.25 that is 1574. Entries above 286.8 turn negative
                            // and end as 0 before the clamp.
                            dacValue = ((286.8 - dacValue) / 545);
                            dacValue = dacValue * (dacFullScale / singleMax);
                            dacValue = System.Math.Round(dacValue, 0);
                        }
                        else
                        {
                            // Example for DAC2: 300 * 200 / (600 / 4096) = 409,600,000 counts.
                            // That is far beyond 16 bits, and is held to 65535 below.
                            dacValue = dacValue * divisionFactor;
                            dacValue = dacValue / (singleMax / dacFullScale);
                            dacValue = System.Math.Round(dacValue, 0);
                        }
                    }

                    // A count below 0 or above 16 bits is held to the nearest end first, so the
                    // clamp that follows writes the DAC's limit.
                    rawValue = (ushort)Math.Max(0, Math.Min(0xFFFF, dacValue));
                }
                // Both raw and converted counts are held between this DAC's entries in
                // Memory.DACMinimum and Memory.DACMaximum. Only one of the two limits can apply.
                if (rawValue < (int)Memory.DACMinimum[dacNum - 1])
                {
                    rawValue = (ushort)(int)Memory.DACMinimum[dacNum - 1];
                }
                else
                {
                    if (rawValue > (int)Memory.DACMaximum[dacNum - 1])
                    {
                        rawValue = (ushort)(int)Memory.DACMaximum[dacNum - 1];
                    }
                }

                // The high byte of rawValue goes to the even address and the low byte to the odd
                // one after it: rawValue 0x0ABC puts 0x0A at the even address and 0xBC at the odd.
                byte msb = (byte)((rawValue >> 0x8) & 0xFF);
                byte lsb = (byte)((rawValue) & 0xFF);
                // Each byte is its own 'W' command. The replies to these two writes are not
                // checked; only the enable-byte write below decides success.
                SLDD_Message = new SeedLaser.Message762();
                SLDD_Message.commandToSend = 87;
                // Each DAC uses two bytes starting at address 32: DAC1 uses 32 and 33, and DAC8
                // uses 46 and 47.
                SLDD_Message.memoryAddressToSend = (byte)(((dacNum - 1) * 2) + 32);
                SLDD_Message.dataToSend = msb;
                this.SendReceiveMessage();
                SLDD_Message.memoryAddressToSend = (byte)(((dacNum - 1) * 2) + 33);
                SLDD_Message.dataToSend = lsb;
                this.SendReceiveMessage();
            }
            else
            {
                // Clearing uses the complement of the bit. For DAC3, the byte is ANDed with 0xFB,
                // so the other DACs keep their state.
                byte dacShift = (byte)((uint)Math.Pow(2, dacNum - 1) & 0xFF);
                dacEnableRead = (byte)(dacEnableRead & (~dacShift));
            }

            // The enable byte is written in both branches. A DAC is switched off only by this
            // write, and its value registers are left unchanged.
            SLDD_Message = new SeedLaser.Message762();
            SLDD_Message.commandToSend = 87;
            SLDD_Message.memoryAddressToSend = 49;
            SLDD_Message.dataToSend = dacEnableRead;
            this.SendReceiveMessage();
            UpdateUI = true;
            // success refers to this last message only, the enable-byte write, so a failed value
            // write earlier does not flip the checkbox.
            if (!SLDD_Message.success)
            {
                // On failure, this DAC's enable checkbox is flipped back.
                dacEnableCheckBox.Checked = !dacEnableCheckBox.Checked;
            }
        }

        /// <summary>
        /// Sets every enable checkbox to match the "all" checkbox, then runs the single-DAC handler
        /// for DAC1 to DAC8 in turn, so each one reads, changes and writes address 49 again.
        /// </summary>
        private void ADJ_SetAllDACsButton_Click(object sender, System.EventArgs e)
        {
            UpdateUI = false;
            if (this.ADJ_DACAllEnableCheckBox.Checked)
            {
                ADJ_DAC1EnableCheckBox.Checked = true;
                // The DAC's own button is passed as sender because DACSetButton_Click takes the
                // DAC number from the sender's name.
                this.DACSetButton_Click(ADJ_SetDAC1Button, e);
                ADJ_DAC2EnableCheckBox.Checked = true;
                this.DACSetButton_Click(ADJ_SetDAC2Button, e);
                ADJ_DAC3EnableCheckBox.Checked = true;
                this.DACSetButton_Click(ADJ_SetDAC3Button, e);
                ADJ_DAC4EnableCheckBox.Checked = true;
                this.DACSetButton_Click(ADJ_SetDAC4Button, e);
                ADJ_DAC5EnableCheckBox.Checked = true;
                this.DACSetButton_Click(ADJ_SetDAC5Button, e);
                ADJ_DAC6EnableCheckBox.Checked = true;
                this.DACSetButton_Click(ADJ_SetDAC6Button, e);
                ADJ_DAC7EnableCheckBox.Checked = true;
                this.DACSetButton_Click(ADJ_SetDAC7Button, e);
                ADJ_DAC8EnableCheckBox.Checked = true;
                UpdateUI = true;
                this.DACSetButton_Click(ADJ_SetDAC8Button, e);
            }
            else
            {
                ADJ_DAC1EnableCheckBox.Checked = false;
                this.DACSetButton_Click(ADJ_SetDAC1Button, e);
                ADJ_DAC2EnableCheckBox.Checked = false;
                this.DACSetButton_Click(ADJ_SetDAC2Button, e);
                ADJ_DAC3EnableCheckBox.Checked = false;
                this.DACSetButton_Click(ADJ_SetDAC3Button, e);
                ADJ_DAC4EnableCheckBox.Checked = false;
                this.DACSetButton_Click(ADJ_SetDAC4Button, e);
                ADJ_DAC5EnableCheckBox.Checked = false;
                this.DACSetButton_Click(ADJ_SetDAC5Button, e);
                ADJ_DAC6EnableCheckBox.Checked = false;
                this.DACSetButton_Click(ADJ_SetDAC6Button, e);
                ADJ_DAC7EnableCheckBox.Checked = false;
                this.DACSetButton_Click(ADJ_SetDAC7Button, e);
                ADJ_DAC8EnableCheckBox.Checked = false;
                UpdateUI = true;
                this.DACSetButton_Click(ADJ_SetDAC8Button, e);
            }
        }

        #endregion Adjust

        #region Pulse

        /// <summary>
        /// Packs the three pulse enable checkboxes into the byte at address 59: 0x04 for the
        /// trigger pulse width, 0x02 for amp sync 1 and 0x01 for amp sync 2. With all three
        /// checked, 0x07 is written.
        /// </summary>
        private void PUL_SetPulseEnableButton_Click(object sender, System.EventArgs e)
        {
            SLDD_Message = new SeedLaser.Message762();
            SLDD_Message.commandToSend = 87;
            SLDD_Message.memoryAddressToSend = 59;
            byte pulseEnables;
            // The byte starts from 0 rather than a read, so its upper five bits are always written
            // as 0.
            pulseEnables = 0;

            if (this.PUL_TriggerPWEnableCheckBox.Checked)
            {
                pulseEnables = (byte)(pulseEnables | (0x04));
            }

            if (this.PUL_AmpSync1EnableCheckBox.Checked)
            {
                pulseEnables = (byte)(pulseEnables | (0x02));
            }

            if (this.PUL_AmpSync2EnableCheckBox.Checked)
            {
                pulseEnables = (byte)(pulseEnables | (0x01));
            }

            SLDD_Message.dataToSend = pulseEnables;
            this.SendReceiveMessage();
        }

        #endregion Pulse

        #region Memory

        /// <summary>
        /// Copies the local MemoryMap to device addresses 0 to 127 with 128 separate 'W' commands.
        /// The loop carries on even if one write fails, because the results are not checked.
        /// </summary>
        private void MEM_WriteToSRAMButton_Click(object sender, System.EventArgs e)
        {
            int address;
            for (address = 0; address < 128; address = address + 1)
            {
                SLDD_Message = new SeedLaser.Message762();
                SLDD_Message.commandToSend = 87;
                SLDD_Message.memoryAddressToSend = (byte)(address);
                SLDD_Message.dataToSend = MemoryMap[address];
                this.SendReceiveMessage();
            }
        }

        #endregion Memory

        #region Settings

        /// <summary>
        /// Changes bit 1 (0x02) of the byte at address 51: set for GA control, cleared for HW
        /// control. If neither button is checked, the byte is sent back unchanged.
        /// </summary>
        private void SER_SetControlButton_Click(object sender, System.EventArgs e)
        {
            SLDD_Message = new SeedLaser.Message762();
            SLDD_Message.commandToSend = 87;
            SLDD_Message.memoryAddressToSend = 51;
            byte number;
            // The other bits come from the local copy in MemoryMap, not from a fresh read, so the
            // write keeps them as that copy has them.
            number = MemoryMap[51];
            if (this.SER_GAControlRadioButton.Checked)
            {
                number = (byte)(number | 0x02);
            }
            else
            {
                if (this.SER_HWControlRadioButton.Checked)
                {
                    number = (byte)(number & 0xFD);
                }
            }

            SLDD_Message.dataToSend = number;
            this.SendReceiveMessage();
        }

        /// <summary>
        /// Changes bit 0 of address 51, working from the MemoryMap copy in the same way: set for
        /// async, cleared for I2C.
        /// </summary>
        private void SER_SetSerialButton_Click(object sender, System.EventArgs e)
        {
            SLDD_Message = new SeedLaser.Message762();
            SLDD_Message.commandToSend = 87;
            SLDD_Message.memoryAddressToSend = 51;
            byte number;
            number = MemoryMap[51];
            if (this.SER_AsyncRadioButton.Checked)
            {
                number = (byte)(number | 0x01);
            }
            else
            {
                if (this.SER_I2CRadioButton.Checked)
                {
                    number = (byte)(number & 0xFE);
                }
            }

            SLDD_Message.dataToSend = number;
            this.SendReceiveMessage();
        }

        /// <summary>
        /// Changes bit 2 (0x04) of address 53, working from the MemoryMap copy: cleared for HW
        /// control, set for GA control.
        /// </summary>
        private void MON_SetControlButton_Click(object sender, System.EventArgs e)
        {
            SLDD_Message = new SeedLaser.Message762();
            SLDD_Message.commandToSend = 87;
            SLDD_Message.memoryAddressToSend = 53;
            byte number;
            number = MemoryMap[53];
            if (this.MON_HWControlRadioButton.Checked)
            {
                number = (byte)(number & 0xFB);
            }
            else
            {
                if (this.MON_GAControlRadioButton.Checked)
                {
                    number = (byte)(number | 0x04);
                }
            }

            SLDD_Message.dataToSend = number;
            this.SendReceiveMessage();
        }

        /// <summary>
        /// Writes the two gain bits (0 and 1) of address 53 to match the checked monitor gain
        /// button, and leaves the other bits as MemoryMap has them.
        /// </summary>
        private void MON_SetMonitorGainButton_Click(object sender, System.EventArgs e)
        {
            SLDD_Message = new SeedLaser.Message762();
            SLDD_Message.commandToSend = 87;
            SLDD_Message.memoryAddressToSend = 53;
            byte number;
            number = MemoryMap[53];
            if (this.MON_00RadioButton.Checked)
            {
                number = (byte)(number & 0xFC);
            }
            else
            {
                if (this.MON_01RadioButton.Checked)
                {
                    // Each choice clears one bit and sets the other, so old gain bits cannot
                    // remain. For example, with the 01 button and a copy of 0x06: 0x06 & 0xFD =
                    // 0x04, then | 0x01 = 0x05.
                    number = (byte)(number & 0xFD);
                    number = (byte)(number | 0x01);
                }
                else
                {
                    if (this.MON_10RadioButton.Checked)
                    {
                        number = (byte)(number & 0xFE);
                        number = (byte)(number | 0x02);
                    }
                    else
                    {
                        if (this.MON_11RadioButton.Checked)
                        {
                            number = (byte)(number | 0x03);
                        }
                    }
                }
            }

            SLDD_Message.dataToSend = number;
            this.SendReceiveMessage();
        }

        /// <summary>
        /// Writes the trigger mode to address 57 as a single bit chosen by the radio buttons. The
        /// byte is built from 0, so any bits left over from an earlier mode are cleared.
        /// </summary>
        private void TRIG_SetOptionsButton_Click(object sender, System.EventArgs e)
        {
            SLDD_Message = new SeedLaser.Message762();
            SLDD_Message.commandToSend = 87;
            SLDD_Message.memoryAddressToSend = 57;
            byte number;
            // With no button checked, 0 is written, which is the same as choosing the pulse
            // generator.
            number = 0;
            if (this.TRIG_FollowExternalTriggerRadioButton.Checked)
            {
                number = 0x08;
            }
            else
            {
                if (this.TRIG_UseExternalTriggerRadioButton.Checked)
                {
                    number = 0x04;
                }
                else
                {
                    if (this.TRIG_UseExternalTriggerAsGateRadioButton.Checked)
                    {
                        number = 0x02;
                    }
                    else
                    {
                        if (this.TRIG_UseExternalTriggerAsSyncRadioButton.Checked)
                        {
                            number = 0x01;
                        }
                        else
                        {
                            if (this.TRIG_UsePulseGenRadioButton.Checked)
                            {
                                number = 0x00;
                            }
                        }
                    }
                }
            }

            SLDD_Message.dataToSend = number;
            this.SendReceiveMessage();
        }

        /// <summary>
        /// Writes the trigger pulse width as four big-endian bytes at 0x47 to 0x4A, then a fifth
        /// byte at 0x4B that holds the combo box selection.
        /// </summary>
        private void TRIG_SetPulsewidthButton_Click(object sender, System.EventArgs e)
        {
            byte[] pulsewidth_array = null;
            int tempInt = 0;
            // Hex text goes through Int32.Parse, and decimal text goes through UInt32.Parse and is
            // then cast. Either way, the full 32-bit pattern is kept, so hex "FFFFFFFF" and
            // decimal 4294967295 send the same bytes.
            if (BASE_HexRadioButton.Checked)
            {
                tempInt = Int32.Parse(this.TRIG_TriggerPulsewidthTextBox.Text, System.Globalization.NumberStyles.HexNumber);
            }
            else
            {
                tempInt = (int)UInt32.Parse(this.TRIG_TriggerPulsewidthTextBox.Text, System.Globalization.NumberStyles.Integer);
            }

            // Most significant byte first: 1000 (0x000003E8) becomes 00, 00, 03, E8.
            pulsewidth_array = new byte[5];
            pulsewidth_array[0] = (byte)((tempInt >> 24) & 0xFF);
            pulsewidth_array[1] = (byte)((tempInt >> 16) & 0xFF);
            pulsewidth_array[2] = (byte)((tempInt >> 8) & 0xFF);
            pulsewidth_array[3] = (byte)((tempInt) & 0xFF);
            // The selected index is shifted into the top three bits and the low five bits are sent
            // as 0. For example, index 3 gives 0x60, and only indices 0 to 7 fit.
            byte tempByte = (byte)this.TRIG_TriggerPulsewidthComboBox.SelectedIndex;
            tempByte = (byte)((tempByte << 5) & 0xE0);
            pulsewidth_array[4] = tempByte;
            int index;
            for (index = 0; index < 5; index = index + 1)
            {
                SLDD_Message = new SeedLaser.Message762();
                SLDD_Message.commandToSend = 87;
                // Byte i goes to 0x47 + i. This trigger block sits at 0x40, with the delay at
                // 0x40, the pulse width at 0x47 and the period at 0x4C.
                SLDD_Message.memoryAddressToSend = (byte)(index + 0x47);
                SLDD_Message.dataToSend = pulsewidth_array[index];
                this.SendReceiveMessage();
            }
        }

        /// <summary>
        /// Writes the trigger delay as four big-endian bytes at 0x40 to 0x43, parsed the same way
        /// as the pulse width.
        /// </summary>
        private void TRIG_SetDelayButton_Click(object sender, System.EventArgs e)
        {
            int tempInt;
            byte[] delay_array = null;
            tempInt = 0;
            if (BASE_HexRadioButton.Checked)
            {
                tempInt = Int32.Parse(this.TRIG_TriggerDelayTextBox.Text, System.Globalization.NumberStyles.HexNumber);
            }
            else
            {
                tempInt = (int)UInt32.Parse(this.TRIG_TriggerDelayTextBox.Text, System.Globalization.NumberStyles.Integer);
            }

            delay_array = new byte[4];
            delay_array[0] = (byte)((tempInt >> 24) & 0xFF);
            delay_array[1] = (byte)((tempInt >> 16) & 0xFF);
            delay_array[2] = (byte)((tempInt >> 8) & 0xFF);
            delay_array[3] = (byte)((tempInt) & 0xFF);
            int index;
            for (index = 0; index < 4; index = index + 1)
            {
                SLDD_Message = new SeedLaser.Message762();
                SLDD_Message.commandToSend = 87;
                // Byte i goes to 0x40 + i, so the most significant byte lands at 0x40.
                SLDD_Message.memoryAddressToSend = (byte)(index + 0x40);
                SLDD_Message.dataToSend = delay_array[index];
                this.SendReceiveMessage();
            }
        }

        /// <summary>
        /// Writes the trigger period as four big-endian bytes at 0x4C to 0x4F. It has no fifth
        /// byte.
        /// </summary>
        private void TRIG_SetPeriodButton_Click(object sender, System.EventArgs e)
        {
            int tempInt;
            byte[] period_array = null;
            tempInt = 0;
            if (BASE_HexRadioButton.Checked)
            {
                tempInt = Int32.Parse(this.TRIG_TriggerPeriodTextBox.Text, System.Globalization.NumberStyles.HexNumber);
            }
            else
            {
                tempInt = (int)UInt32.Parse(this.TRIG_TriggerPeriodTextBox.Text, System.Globalization.NumberStyles.Integer);
            }

            period_array = new byte[4];
            period_array[0] = (byte)((tempInt >> 24) & 0xFF);
            period_array[1] = (byte)((tempInt >> 16) & 0xFF);
            period_array[2] = (byte)((tempInt >> 8) & 0xFF);
            period_array[3] = (byte)((tempInt) & 0xFF);
            int index;
            for (index = 0; index < 4; index = index + 1)
            {
                SLDD_Message = new SeedLaser.Message762();
                SLDD_Message.commandToSend = 87;
                // 0x4C + i covers 0x4C to 0x4F, which ends right where amplifier 1's block begins
                // at 0x50.
                SLDD_Message.memoryAddressToSend = (byte)(index + 0x4C);
                SLDD_Message.dataToSend = period_array[index];
                this.SendReceiveMessage();
            }
        }

        /// <summary>
        /// Writes amplifier 1's pulse width in the same five-byte layout as the trigger pulse
        /// width, at 87 to 91 (0x57 to 0x5B).
        /// </summary>
        private void AMP1_SetPulsewidthButton_Click(object sender, System.EventArgs e)
        {
            byte[] pulsewidth_array = null;
            int tempInt = 0;
            if (BASE_HexRadioButton.Checked)
            {
                tempInt = Int32.Parse(this.AMP1_PulsewidthTextBox.Text, System.Globalization.NumberStyles.HexNumber);
            }
            else
            {
                tempInt = (int)UInt32.Parse(this.AMP1_PulsewidthTextBox.Text, System.Globalization.NumberStyles.Integer);
            }

            pulsewidth_array = new byte[5];
            pulsewidth_array[0] = (byte)((tempInt >> 24) & 0xFF);
            pulsewidth_array[1] = (byte)((tempInt >> 16) & 0xFF);
            pulsewidth_array[2] = (byte)((tempInt >> 8) & 0xFF);
            pulsewidth_array[3] = (byte)((tempInt) & 0xFF);
            byte tempByte = (byte)this.AMP1_PulsewidthComboBox.SelectedIndex;
            tempByte = (byte)((tempByte << 5) & 0xE0);
            pulsewidth_array[4] = tempByte;
            int index;
            for (index = 0; index < 5; index = index + 1)
            {
                SLDD_Message = new SeedLaser.Message762();
                SLDD_Message.commandToSend = 87;
                // 87 is 0x57: amplifier 1's block starts at 0x50, and the pulse width sits 7 bytes
                // into it, as in the trigger block.
                SLDD_Message.memoryAddressToSend = (byte)(index + 87);
                SLDD_Message.dataToSend = pulsewidth_array[index];
                this.SendReceiveMessage();
            }
        }

        /// <summary>
        /// Writes amplifier 1's delay as four big-endian bytes at 80 to 83 (0x50 to 0x53).
        /// </summary>
        private void AMP1_SetDelayButton_Click(object sender, System.EventArgs e)
        {
            int tempInt;
            byte[] delay_array = null;
            tempInt = 0;
            if (BASE_HexRadioButton.Checked)
            {
                tempInt = Int32.Parse(this.AMP1_DelayTextBox.Text, System.Globalization.NumberStyles.HexNumber);
            }
            else
            {
                tempInt = (int)UInt32.Parse(this.AMP1_DelayTextBox.Text, System.Globalization.NumberStyles.Integer);
            }

            delay_array = new byte[4];
            delay_array[0] = (byte)((tempInt >> 24) & 0xFF);
            delay_array[1] = (byte)((tempInt >> 16) & 0xFF);
            delay_array[2] = (byte)((tempInt >> 8) & 0xFF);
            delay_array[3] = (byte)((tempInt) & 0xFF);
            int index;
            for (index = 0; index < 4; index = index + 1)
            {
                SLDD_Message = new SeedLaser.Message762();
                SLDD_Message.commandToSend = 87;
                // 80 is 0x50, the start of amplifier 1's block, 16 above the trigger block.
                SLDD_Message.memoryAddressToSend = (byte)(index + 80);
                SLDD_Message.dataToSend = delay_array[index];
                this.SendReceiveMessage();
            }
        }

        /// <summary>
        /// Writes amplifier 2's pulse width in the same five-byte layout, at 103 to 107 (0x67 to
        /// 0x6B).
        /// </summary>
        private void AMP2_SetPulsewidthButton_Click(object sender, System.EventArgs e)
        {
            byte[] pulsewidth_array = null;
            int tempInt = 0;
            if (BASE_HexRadioButton.Checked)
            {
                tempInt = Int32.Parse(this.AMP2_PulsewidthTextBox.Text, System.Globalization.NumberStyles.HexNumber);
            }
            else
            {
                tempInt = (int)UInt32.Parse(this.AMP2_PulsewidthTextBox.Text, System.Globalization.NumberStyles.Integer);
            }

            pulsewidth_array = new byte[5];
            pulsewidth_array[0] = (byte)((tempInt >> 24) & 0xFF);
            pulsewidth_array[1] = (byte)((tempInt >> 16) & 0xFF);
            pulsewidth_array[2] = (byte)((tempInt >> 8) & 0xFF);
            pulsewidth_array[3] = (byte)((tempInt) & 0xFF);
            byte tempByte = (byte)this.AMP2_PulsewidthComboBox.SelectedIndex;
            tempByte = (byte)((tempByte << 5) & 0xE0);
            pulsewidth_array[4] = tempByte;
            int index;
            for (index = 0; index < 5; index = index + 1)
            {
                SLDD_Message = new SeedLaser.Message762();
                SLDD_Message.commandToSend = 87;
                // 103 is 0x67, which is 7 bytes into amplifier 2's block at 0x60.
                SLDD_Message.memoryAddressToSend = (byte)(index + 103);
                SLDD_Message.dataToSend = pulsewidth_array[index];
                this.SendReceiveMessage();
            }
        }

        /// <summary>
        /// Writes amplifier 2's delay as four big-endian bytes at 96 to 99 (0x60 to 0x63).
        /// </summary>
        private void AMP2_SetDelayButton_Click(object sender, System.EventArgs e)
        {
            int tempInt;
            byte[] delay_array = null;
            tempInt = 0;
            if (BASE_HexRadioButton.Checked)
            {
                tempInt = Int32.Parse(this.AMP2_DelayTextBox.Text, System.Globalization.NumberStyles.HexNumber);
            }
            else
            {
                tempInt = (int)UInt32.Parse(this.AMP2_DelayTextBox.Text, System.Globalization.NumberStyles.Integer);
            }

            delay_array = new byte[4];
            delay_array[0] = (byte)((tempInt >> 24) & 0xFF);
            delay_array[1] = (byte)((tempInt >> 16) & 0xFF);
            delay_array[2] = (byte)((tempInt >> 8) & 0xFF);
            delay_array[3] = (byte)((tempInt) & 0xFF);
            int index;
            for (index = 0; index < 4; index = index + 1)
            {
                SLDD_Message = new SeedLaser.Message762();
                SLDD_Message.commandToSend = 87;
                // 96 is 0x60, the start of amplifier 2's block, 16 above amplifier 1's.
                SLDD_Message.memoryAddressToSend = (byte)(index + 96);
                SLDD_Message.dataToSend = delay_array[index];
                this.SendReceiveMessage();
            }
        }

        /// <summary>
        /// Writes the typed I2C address to address 61. If the write succeeds, it shows the address
        /// on the communications panel and, while I2COpen is set, calls COM_I2CButton_Click twice.
        /// </summary>
        private void I2C_SetAddressButton_Click(object sender, System.EventArgs e)
        {
            // An empty box sends nothing.
            if (this.I2C_AddressTextBox.Text.Equals(""))
            {
            }
            else
            {
                SLDD_Message = new SeedLaser.Message762();
                SLDD_Message.commandToSend = 87;
                SLDD_Message.memoryAddressToSend = 61;
                byte address;
                if (BASE_HexRadioButton.Checked)
                {
                    address = (byte)Convert.ToChar(Int32.Parse(this.I2C_AddressTextBox.Text, System.Globalization.NumberStyles.HexNumber));
                }
                else
                {
                    address = (byte)Convert.ToChar(Int32.Parse(this.I2C_AddressTextBox.Text, System.Globalization.NumberStyles.Integer));
                }

                // Only the low 7 bits are sent. For example, hex A4 goes out as 0x24.
                SLDD_Message.dataToSend = (byte)(address & 0x7F);
                this.SendReceiveMessage();
                if (SLDD_Message.success)
                {
                    if (BASE_HexRadioButton.Checked)
                    {
                        // The panel shows "0x" followed by the typed text, or its hex form in
                        // decimal mode. This is the text as entered, before the 7-bit mask.
                        COM_I2CAddressTextBox.Text = ("0x" + this.I2C_AddressTextBox.Text);
                    }
                    else
                    {
                        COM_I2CAddressTextBox.Text = ("0x" + Form762_ChangeToHexHelper(this.I2C_AddressTextBox.Text));
                    }

                    if (this.I2COpen)
                    {
                        this.COM_I2CButton_Click(sender, e);
                        this.COM_I2CButton_Click(sender, e);
                    }
                }
            }
        }

        #endregion Settings

        /// <summary>
        /// Flips the Checked state of the checkbox that raised the event. The sender must be a
        /// CheckBox, or the cast throws.
        /// </summary>
        private void MaintainCheckBoxState(object sender, System.EventArgs e)
        {
            if (((CheckBox)sender).Checked)
            {
                ((CheckBox)sender).Checked = false;
            }
            else
            {
                ((CheckBox)sender).Checked = true;
            }
        }

        /// <summary>
        /// Sends command 'T' with no parameters. Nothing is shown here; the reply is left in the
        /// new SLDD_Message.
        /// </summary>
        private void STATUS_GetStatusButton_Click(object sender, System.EventArgs e)
        {
            SLDD_Message = new SeedLaser.Message762();
            SLDD_Message.commandToSend = 84;

            SendReceiveMessage();
        }

        // update checkBoxes with bits from the status word
        private void UpdateStatusControls()
        {
            // Each flag is only ever set to true here. A bit in its inactive state leaves the flag
            // as the message object already had it. Bits 12, 6 and 5 are active when clear; the
            // others are active when set.
            ushort statusReadCache = this.SLDD_Message.statusRead;
            // en turned on if ==0
            if ((statusReadCache & 0x1000) == 0)
            {
                this.SLDD_Message.enable = true;
            }

            // rd turned on if ==1
            if ((statusReadCache & 0x0200) > 0)
            {
                this.SLDD_Message.ready = true;
            }

            // da turned on if ==1
            if ((statusReadCache & 0x0100) > 0)
            {
                this.SLDD_Message.DACReady = true;
            }

            // ee turned on if ==1
            if ((statusReadCache & 0x0080) > 0)
            {
                this.SLDD_Message.EEPROMReady = true;
            }

            // ttf turned on if ==0
            if ((statusReadCache & 0x0040) == 0)
            {
                // Example: for status 0x1260, bit 12 is set, so enable is not raised; 0x0200 sets
                // ready; and bits 6 and 5 are both set, so neither fault is raised.
                this.SLDD_Message.temperatureFault = true;
            }

            // icf turned on if ==0
            if ((statusReadCache & 0x0020) == 0)
            {
                this.SLDD_Message.overCurrentFault = true;
            }

            // TEC_D turned on if ==1
            if ((statusReadCache & 0x0010) > 0)
            {
                this.SLDD_Message.TECDisable = true;
            }

            // spde turned on if ==1
            if ((statusReadCache & 0x0008) > 0)
            {
                this.SLDD_Message.error = true;
            }

            // idm turned on if ==1
            if ((statusReadCache & 0x0004) > 0)
            {
                this.SLDD_Message.internalMemoryError = true;
            }

            // dace turned on if ==1
            if ((statusReadCache & 0x0002) > 0)
            {
                this.SLDD_Message.DACError = true;
            }

            // eeppe turned on if ==1
            if ((statusReadCache & 0x0001) > 0)
            {
                this.SLDD_Message.EEPROMError = true;
            }

            // Bits 10 and 11 hold the bank number minus 1, so the shown bank is 1 to 4. For
            // example, 0x0800 >> 10 is 2, & 3 is 2, plus 1 gives bank 3.
            int bankNumber = ((statusReadCache >> 10) & 3) + 1;
            // With UpdateUI false, the message flags are still set but no control changes, which
            // is how the manual and DAC handlers keep the status display as it was.
            if (UpdateUI)
            {
                STATUS_EnableCheckBox.Checked = this.SLDD_Message.enable;
                STATUS_ReadyCheckBox.Checked = this.SLDD_Message.ready;
                STATUS_DACReadyCheckBox.Checked = this.SLDD_Message.DACReady;
                STATUS_EEPROMReadyCheckBox.Checked = this.SLDD_Message.EEPROMReady;
                STATUS_TempFaultCheckBox.Checked = this.SLDD_Message.temperatureFault;
                STATUS_CurrentFaultCheckBox.Checked = this.SLDD_Message.overCurrentFault;
                STATUS_TECDisabledCheckBox.Checked = this.SLDD_Message.TECDisable;
                STATUS_ErrorCheckBox.Checked = this.SLDD_Message.error;
                STATUS_InternalMemoryErrorCheckBox.Checked = this.SLDD_Message.internalMemoryError;
                STATUS_DACErrorCheckBox.Checked = this.SLDD_Message.DACError;
                STATUS_EEPROMErrorCheckBox.Checked = this.SLDD_Message.EEPROMError;
                STATUS_BankNumberTextBox.Text = bankNumber.ToString();
            }
        }

        /// <summary>
        /// With the command box empty, the send button returns at once, so a clear followed by a
        /// send sends nothing.
        /// </summary>
        private void MAN_ClearButton_Click(object sender, System.EventArgs e)
        {
            this.MAN_3TextBox.Text = "";
            this.MAN_2TextBox.Text = "";
            this.MAN_1TextBox.Text = "";
        }
    }
}

using System;
using System.Windows.Forms;
using TotalPhase;

namespace My762SLDDTestGUI
{
	public partial class Form762 : System.Windows.Forms.Form
	{
		/// <summary>
		/// Sends SLDD_Message's command with its two bytes (the memory address and data, or the
		/// bank for B) and reads the reply into it: over I2C when I2COpen, over AsyncSerial when
		/// AsyncOpen. success is set only when ProcessResult passes both the write and the read;
		/// then MemoryMap takes the byte a W wrote or the bytes an R read.
		/// </summary>
		private void SendReceiveMessage()
		{
			byte first = SLDD_Message.memoryAddressToSend;
			byte second = SLDD_Message.dataToSend;

			if (SLDD_Message.commandToSend == 0x42) // B (bank)
			{
				first = (byte)((SLDD_Message.memoryBankToSend >> 8) & 0xFF);
				second = (byte)(SLDD_Message.memoryBankToSend & 0xFF);
			}
			SLDD_Message.success = false;

			if (AsyncOpen == true)
			{
				// Each message and each reply is seven bytes: the command, its two bytes as four
				// hex digits, CR and LF.
				SLDD_Message.dataOut[0] = SLDD_Message.commandToSend;
				SLDD_Message.dataOut[1] = HexToASCII((byte)(first >> 4));
				SLDD_Message.dataOut[2] = HexToASCII((byte)(first & 0x0F));
				SLDD_Message.dataOut[3] = HexToASCII((byte)(second >> 4));
				SLDD_Message.dataOut[4] = HexToASCII((byte)(second & 0x0F));
				SLDD_Message.dataOut[5] = 0x0D;
				SLDD_Message.dataOut[6] = 0x0A;
				SLDD_Message.numberOfBytesToSend = 7;
				SLDD_Message.numberOfBytesToReceive = 7;
				AsyncSerial.Write(SLDD_Message.dataOut, 0, SLDD_Message.numberOfBytesToSend);
				SLDD_Message.numberOfBytesSent = SLDD_Message.numberOfBytesToSend;
				if (!ProcessResult(WRITE))
				{
					return;
				}

				// Byte by byte, until the reply is in or the port's read timeout passes. The count
				// starts afresh, as a message may carry a reply from an exchange before.
				SLDD_Message.numberOfBytesReceived = 0;
				SLDD_Message.timeout = false;
				while (SLDD_Message.numberOfBytesReceived < SLDD_Message.numberOfBytesToReceive)
				{
					try
					{
						SLDD_Message.dataIn[SLDD_Message.numberOfBytesReceived] = (byte)AsyncSerial.ReadByte();
						SLDD_Message.numberOfBytesReceived++;
					}
					catch (TimeoutException)
					{
						SLDD_Message.timeout = true;
						break;
					}
				}
				if (!SLDD_Message.timeout && SLDD_Message.isMessageComplete())
				{
					SLDD_Message.dataIn[1] = (byte)((ASCIItoHex(SLDD_Message.dataIn[1]) << 4) | ASCIItoHex(SLDD_Message.dataIn[2]));
					SLDD_Message.dataIn[2] = (byte)((ASCIItoHex(SLDD_Message.dataIn[3]) << 4) | ASCIItoHex(SLDD_Message.dataIn[4]));
				}
			}
			else if (I2COpen == true)
			{
				SLDD_Message.addressI2C = Convert.ToUInt16(COM_I2CAddressTextBox.Text, 16);
				SLDD_Message.dataOut[0] = SLDD_Message.commandToSend;
				SLDD_Message.dataOut[1] = first;
				SLDD_Message.dataOut[2] = second;
				SLDD_Message.numberOfBytesToSend = 3;
				// A reply is the command and two bytes, unless the caller asked for more.
				if (SLDD_Message.numberOfBytesToReceive < 3)
				{
					SLDD_Message.numberOfBytesToReceive = 3;
				}
				SLDD_Message.messageResult = AardvarkApi.aa_i2c_write_ext(I2CDevice, SLDD_Message.addressI2C, SLDD_Message.flags,
					SLDD_Message.numberOfBytesToSend, SLDD_Message.dataOut, ref SLDD_Message.numberOfBytesSent);
				if (!ProcessResult(WRITE))
				{
					return;
				}
				SLDD_Message.messageResult = AardvarkApi.aa_i2c_read_ext(I2CDevice, SLDD_Message.addressI2C, SLDD_Message.flags,
					SLDD_Message.numberOfBytesToReceive, SLDD_Message.dataIn, ref SLDD_Message.numberOfBytesReceived);
			}
			else
			{
				return;
			}

			SLDD_Message.commandRead = SLDD_Message.dataIn[0];
			SLDD_Message.memoryAddressRead = SLDD_Message.dataIn[1];
			SLDD_Message.dataReceived = SLDD_Message.dataIn[2];
			SLDD_Message.statusRead = (UInt16)((SLDD_Message.dataIn[1] << 8) | SLDD_Message.dataIn[2]);
			SLDD_Message.memoryBankReceived = SLDD_Message.statusRead;
			if (!ProcessResult(READ))
			{
				return;
			}
			SLDD_Message.success = true;

			if (SLDD_Message.commandToSend == 0x57) // W (write), confirmed: MemoryMap follows the board
			{
				MemoryMap[SLDD_Message.memoryAddressToSend] = SLDD_Message.dataToSend;
			}
			else if (SLDD_Message.commandToSend == 0x52) // R (read)
			{
				// The 130-byte I2C read brings the map from its address on; a serial read one byte.
				if (I2COpen == true)
				{
					Array.Copy(SLDD_Message.dataIn, 2, MemoryMap, SLDD_Message.memoryAddressRead, SLDD_Message.numberOfBytesReceived - 2);
				}
				else
				{
					MemoryMap[SLDD_Message.memoryAddressRead] = SLDD_Message.dataReceived;
				}
				if (UpdateUI && (SLDD_Message.numberOfBytesReceived == 130 || (AsyncOpen && SLDD_Message.memoryAddressRead == 127)))
				{
					Memory = new SeedLaser.Memory762(MemoryMap);
					Update762Controls();
				}
			}
			else if (SLDD_Message.commandToSend == 0x54 || SLDD_Message.commandToSend == 0x53 || SLDD_Message.commandToSend == 0x4C) // T, S, L
			{
				UpdateStatusControls();
			}
		}

		/// <summary>
		/// Shows Memory on every control that mirrors it, in the base chosen by the BASE_ radios.
		/// The DACs show raw counts when ADJ_ShowRawValuesCheckBox is checked, else units.
		/// </summary>
		private void Update762Controls()
		{
			TextBox[] minimumTextBoxes = { ADJ_DAC1MinimumTextBox, ADJ_DAC2MinimumTextBox, ADJ_DAC3MinimumTextBox, ADJ_DAC4MinimumTextBox,
				ADJ_DAC5MinimumTextBox, ADJ_DAC6MinimumTextBox, ADJ_DAC7MinimumTextBox, ADJ_DAC8MinimumTextBox };
			TextBox[] valueTextBoxes = { ADJ_DAC1ValueTextBox, ADJ_DAC2ValueTextBox, ADJ_DAC3ValueTextBox, ADJ_DAC4ValueTextBox,
				ADJ_DAC5ValueTextBox, ADJ_DAC6ValueTextBox, ADJ_DAC7ValueTextBox, ADJ_DAC8ValueTextBox };
			TextBox[] maximumTextBoxes = { ADJ_DAC1MaximumTextBox, ADJ_DAC2MaximumTextBox, ADJ_DAC3MaximumTextBox, ADJ_DAC4MaximumTextBox,
				ADJ_DAC5MaximumTextBox, ADJ_DAC6MaximumTextBox, ADJ_DAC7MaximumTextBox, ADJ_DAC8MaximumTextBox };
			CheckBox[] enableCheckBoxes = { ADJ_DAC1EnableCheckBox, ADJ_DAC2EnableCheckBox, ADJ_DAC3EnableCheckBox, ADJ_DAC4EnableCheckBox,
				ADJ_DAC5EnableCheckBox, ADJ_DAC6EnableCheckBox, ADJ_DAC7EnableCheckBox, ADJ_DAC8EnableCheckBox };

			DEV_762ConnectedResponseLabel.Text = "Yes";
			DEV_762SerialNumberResponseLabel.Text = Memory.SerialNumber.ToString();
			DEV_762FWVersionResponseLabel.Text = String.Join(".", Memory.FirmwareVersion);
			DEV_762SignatureResponseLabel.Text = "0x" + ((int)Memory.Signature).ToString("X8");

			EN_EnableRadioButton.Checked = Memory.EnableEnable;
			EN_DisableRadioButton.Checked = Memory.EnableDisable;
			EN_HWControlRadioButton.Checked = Memory.EnableHardwareControl;
			EN_GAControlRadioButton.Checked = Memory.EnableGateArrayControl;
			SER_I2CRadioButton.Checked = Memory.SerialI2C;
			SER_AsyncRadioButton.Checked = Memory.SerialAsync;
			SER_HWControlRadioButton.Checked = Memory.SerialHardwareControl;
			SER_GAControlRadioButton.Checked = Memory.SerialGateArrayControl;
			MON_00RadioButton.Checked = (Memory.MonitorGain == 0);
			MON_01RadioButton.Checked = (Memory.MonitorGain == 1);
			MON_10RadioButton.Checked = (Memory.MonitorGain == 2);
			MON_11RadioButton.Checked = (Memory.MonitorGain == 3);
			MON_HWControlRadioButton.Checked = Memory.MonitorGainHardwareControl;
			MON_GAControlRadioButton.Checked = Memory.MonitorGainGateArrayControl;
			TEC_ShutdownRadioButton.Checked = Memory.TECShutdown;
			TEC_OperatingRadioButton.Checked = Memory.TECOperating;
			TEC_HWControlRadioButton.Checked = Memory.TECHardwareControl;
			TEC_GAControlRadioButton.Checked = Memory.TECGateArrayControl;
			TRIG_UsePulseGenRadioButton.Checked = Memory.InternalPulseGenerator;
			TRIG_FollowExternalTriggerRadioButton.Checked = Memory.TriggerFollow;
			TRIG_UseExternalTriggerRadioButton.Checked = Memory.TriggerUseExternal;
			TRIG_UseExternalTriggerAsGateRadioButton.Checked = Memory.TriggerUseAsGate;
			TRIG_UseExternalTriggerAsSyncRadioButton.Checked = Memory.TriggerUseAsSync;
			PUL_TriggerPWEnableCheckBox.Checked = Memory.PulseEnableTrigger;
			PUL_AmpSync1EnableCheckBox.Checked = Memory.PulseEnableAmpSync1;
			PUL_AmpSync2EnableCheckBox.Checked = Memory.PulseEnableAmpSync2;
			I2C_AddressTextBox.Text = GetBaseString(Memory.I2CAddress);

			// DAC1's units follow the monitor gain radios, so the DACs come after them.
			for (int index = 0; index < 8; index++)
			{
				if (ADJ_ShowRawValuesCheckBox.Checked)
				{
					minimumTextBoxes[index].Text = GetBaseString(Memory.DACMinimum[index]);
					valueTextBoxes[index].Text = GetBaseString(Memory.DACValue[index]);
					maximumTextBoxes[index].Text = GetBaseString(Memory.DACMaximum[index]);
				}
				else
				{
					minimumTextBoxes[index].Text = GetValueString(Memory.DACMinimum[index], index + 1);
					valueTextBoxes[index].Text = GetValueString(Memory.DACValue[index], index + 1);
					maximumTextBoxes[index].Text = GetValueString(Memory.DACMaximum[index], index + 1);
				}
				enableCheckBoxes[index].Checked = Memory.DACEnable[index];
			}

			// The fraction steps sit in bits 7-5 of the byte after each pulse width.
			TRIG_TriggerPulsewidthTextBox.Text = GetBaseString(Memory.TriggerPulseWidth);
			TRIG_TriggerPulsewidthComboBox.SelectedIndex = Memory.TriggerPulseWidthFraction >> 5;
			TRIG_TriggerDelayTextBox.Text = GetBaseString(Memory.TriggerDelay);
			TRIG_TriggerPeriodTextBox.Text = GetBaseString(Memory.TriggerPeriod);
			AMP1_PulsewidthTextBox.Text = GetBaseString(Memory.AmpSync1PulseWidth);
			AMP1_PulsewidthComboBox.SelectedIndex = Memory.AmpSync1PulseWidthFraction >> 5;
			AMP1_DelayTextBox.Text = GetBaseString(Memory.AmpSync1Delay);
			AMP2_PulsewidthTextBox.Text = GetBaseString(Memory.AmpSync2PulseWidth);
			AMP2_PulsewidthComboBox.SelectedIndex = Memory.AmpSync2PulseWidthFraction >> 5;
			AMP2_DelayTextBox.Text = GetBaseString(Memory.AmpSync2Delay);
			// Image 0 shows polarity 1 and image 1 polarity 0, as AMP1_PictureBox_Click does.
			AMP1_PictureBox.Image = imageList1.Images[(Memory.AmpSync1Polarity == 1) ? 0 : 1];
			AMP2_PictureBox.Image = imageList1.Images[(Memory.AmpSync2Polarity == 1) ? 0 : 1];
		}

		// A memory value as the entry boxes show it: hex as Form762_ChangeToHexHelper writes it,
		// or decimal.
		private String GetBaseString(System.ValueType value)
		{
			if (BASE_HexRadioButton.Checked)
			{
				return Form762_ChangeToHexHelper(value.ToString());
			}
			return value.ToString();
		}
	}
}

/*
 * Connects the GUI to a 762 board over a serial port and carries out its memory, enable, TEC,
 * thermistor and maintenance tasks. A timer fills the port list, and the async button opens the
 * chosen port, then uses a memory read as a link test before enabling the controls. Almost every
 * action builds a new SLDD_Message, sets a command code, address and data, and calls
 * SendReceiveMessage, which leaves its reply in that same shared field, so each reply must be read
 * before the next message replaces it. The thermistor table is loaded once, expanded to
 * tenth-degree steps, and then used by GetValueString to turn ADC counts into temperatures.
 */
using System;
using System.Collections;
using System.Drawing;
using System.Windows.Forms;
using System.Globalization;
using System.IO;
using System.IO.Ports;

namespace My762SLDDTestGUI
{
	public partial class Form762 : System.Windows.Forms.Form
	{
		/// <summary>
		/// Runs on each tick and adds newly seen ports to the combo box, sorted by port number
		/// rather than by name.
		/// </summary>
		private void COMPortFinderTimer_Tick(object sender, System.EventArgs e)
		{
			string[] comPortArray=null;
			int Counter, Counter2, Index;
			int[] comNumber=null;
			string comNumberString = null, twoDigitString = null, threeDigitString = null;

			comPortArray = SerialPort.GetPortNames();

			// comNumber runs parallel to comPortArray and holds the sort keys; a name whose length
			// is not 4, 5 or 6 keeps key 0.
			comNumber = new int[comPortArray.Length]; //store the integer value of the numbers at the end of COM ports for sorting later

			//convert from the ASCII value of the last 1 to 3 or so characters of the port name to numeric value
			for (Counter = 0; Counter < comPortArray.Length; Counter++)
			{
				// The digits are taken to start at index 3, so the length gives the digit count:
				// "COM7" gives 7 and "COM12" gives 12.
				if (comPortArray[Counter].Length == 4)
				{	
					comNumberString = comPortArray[Counter][3].ToString();
					comNumber[Counter] = int.Parse(comNumberString,NumberStyles.Integer);
				}
				else if (comPortArray[Counter].Length == 5)
				{
					twoDigitString = comPortArray[Counter][3].ToString() + comPortArray[Counter][4].ToString();
					comNumber[Counter] = int.Parse(twoDigitString,NumberStyles.Integer);
				}
				else if (comPortArray[Counter].Length == 6)
				{
					threeDigitString = comPortArray[Counter][3].ToString() + comPortArray[Counter][4].ToString() + comPortArray[Counter][5].ToString();
					comNumber[Counter] = int.Parse(threeDigitString,NumberStyles.Integer);
				}
			}

			//sort the string array in alphanumeric order so the com ports get added in the right order to the drop-down menu
			Array.Sort(comNumber,comPortArray,Comparer.Default);
			// Array.Sort has already reordered the names by their numeric keys, so COM10 comes
			// after COM9 instead of after COM1 as a string sort would put it.
			for (Counter2 = 0; Counter2 < comPortArray.Length; Counter2++)
			{
				// This tick only adds names and never removes them; the IndexOf check stops a port
				// from being added again on every tick.
				Index = COM_COMPortComboBox.Items.IndexOf(comPortArray[Counter2]);
				if (Index == -1) //make sure COM port is not already in the drop down menu
				{
					COM_COMPortComboBox.Items.Add(comPortArray[Counter2]);
				}
			}

			if (comPortArray.Length > 0)
			{
				// Nothing here disables the group box again when no ports are found.
				COM_CommunicationOptionsGroupBox.Enabled = true;
				// The first item is selected while none is, so a port the user picked stays picked.
				if (COM_COMPortComboBox.SelectedIndex == -1)
				{
					COM_COMPortComboBox.SelectedIndex = 0;
				}
			}
		}

		/// <summary>
		/// Toggles the async link; AsyncOpen decides whether this click closes the port or opens
		/// and tests it.
		/// </summary>
		private void COM_AsyncButton_Click(object sender, System.EventArgs e)
		{
			// Closing gives back port selection and restarts the I2C device search that a
			// successful open had stopped.
			if (AsyncOpen) //close connection
			{
				AsyncSerial.Close();
				COM_AsyncButton.Text = "Open Async.";
				COM_COMPortComboBox.Enabled = true;
				COM_BaudRateLabel.Enabled = true;
				I2CDeviceFinderTimer.Enabled = true;
				DisableGroupBoxes();
				AsyncOpen = false;
			}
			else
			{
				try
				{	//open the port
					AsyncSerial.PortName = (string)COM_COMPortComboBox.SelectedItem;
					AsyncSerial.Open();
				}
				catch (InvalidOperationException ioe)
				{
					// SerialPort.Open throws InvalidOperationException when the port is already
					// open; returning leaves AsyncOpen false.
					MessageBox.Show(AsyncSerial.PortName + " is already open and cannot be opened by this application.\n\n" + ioe,AsyncSerial.PortName + " Open Error",MessageBoxButtons.OK,MessageBoxIcon.Error,MessageBoxDefaultButton.Button1);
					return;
				}
				catch (UnauthorizedAccessException uae)
				{
					uae.ToString(); //suppress a warning
					MessageBox.Show("Access to " + AsyncSerial.PortName + " is denied. Check other application access to\n" + "the COM port and try to open the port again.",AsyncSerial.PortName + " Access Denied",MessageBoxButtons.OK,MessageBoxIcon.Error,MessageBoxDefaultButton.Button1);
					return;
				}

				// AsyncOpen is set before the test read and reset below if that read fails.
				// UpdateUI stays false only for the duration of that read.
				AsyncOpen = true;
				UpdateUI = false;
				MEM_ReadFromSRAMButton_Click(sender,e);
				UpdateUI = true;

				//if no success, close the port
				if (SLDD_Message.success)
				{
					// A reply proves the board is present, so port and I2C choices are locked
					// while this link is in use.
					EnableGroupBoxes();
					StatusStripLabel.Text = AsyncSerial.PortName + " opened.  Connected to 762 via asynchronous serial.";
					COM_AsyncButton.Text = "Close Async.";
					COM_COMPortComboBox.Enabled = false;
					COM_BaudRateLabel.Enabled = false;
					I2CDeviceFinderTimer.Enabled = false;
					COM_I2CAddressLabel.Enabled = false;
					COM_I2CBaudComboBox.Enabled = false;
					COM_I2CAddressTextBox.Enabled = false;
					COM_I2CButton.Enabled = false;
					// Memory is rebuilt from MemoryMap, which the test read has just filled.
					Memory = new SeedLaser.Memory762(MemoryMap);
					Update762Controls();
					STATUS_GetStatusButton_Click(sender,e);
				}
				else //success = false
				{
					// The port opened but the board did not answer, so the port is closed and the
					// flag cleared, and the next click tries to open it again.
					AsyncSerial.Close();
					AsyncOpen = false;
					MessageBox.Show("There was an error communicating with the 762.  " + AsyncSerial.PortName + " was opened\n" + "(and closed) successfully, but there was no response from the 762.\n\n" + "If the problem persists, please contact Corvane Instruments for support.",
						"762 Communication Error - Open / Read Memory",MessageBoxButtons.OK,MessageBoxIcon.Error);
				}
			}
		}

		/// <summary>
		/// Sends bank-select command 66 with the combo index, then waits for the board before
		/// re-reading memory, so the read comes from the newly selected bank.
		/// </summary>
		private void MEM_BankNumberComboBox_SelectedIndexChanged(object sender, System.EventArgs e)
		{
			//write to the memory bank that you wish to select
			SLDD_Message = new SeedLaser.Message762();

			SLDD_Message.commandToSend = 66;
			SLDD_Message.memoryBankToSend = (ushort)MEM_BankNumberComboBox.SelectedIndex;
			SendReceiveMessage();

			WaitUntilReady();
			MEM_ReadFromSRAMButton_Click(sender,e);
		}

		private void WaitUntilReady()
		{
			// UpdateUI is held false for every poll and set back to true once the loop ends.
			UpdateUI = false;
			// The board is polled until it reports ready, or until an exchange fails (an error box
			// has then been shown), so a board that stops answering does not hold the UI thread.
			do
			{
				//Wait until ready
				SLDD_Message = new SeedLaser.Message762();
				// Command 84 asks for the status whose ready flag ends the loop.
				SLDD_Message.commandToSend = 84;
				SendReceiveMessage();
			}
			while (!SLDD_Message.ready && SLDD_Message.success);
			UpdateUI = true;
			// A failed exchange brought no status word to show.
			if (SLDD_Message.success)
			{
				UpdateStatusControls();
			}
		}

		/// <summary>
		/// Turns one ASCII hex digit into its value from its offset above '0' (48): '0' to '9' give
		/// 0 to 9, and lowercase 'a' to 'f' (offsets 49 to 54) give 10 to 15. For example, 'c' is
		/// 99, its offset is 51, and the result is 12. Uppercase letters ('A' has offset 17) and
		/// every other byte give 0.
		/// </summary>
		public byte ASCIItoHex(byte character)
		{
			byte decValue;
			switch(character - 48)
			{
				case 0:
					decValue = 0;
					break;
				case 1:
					decValue = 1;
					break;
				case 2:
					decValue = 2;
					break;
				case 3:
					decValue = 3;
					break;
				case 4:
					decValue = 4;
					break;
				case 5:
					decValue = 5;
					break;
				case 6:
					decValue = 6;
					break;
				case 7:
					decValue = 7;
					break;
				case 8:
					decValue = 8;
					break;
				case 9:
					decValue = 9;
					break;
				case 10: case 11: case 12: case 13: case 14: case 15: case 16: case 17: case 18:
				case 19: case 20: case 21: case 22: case 23: case 24: case 25: case 26: case 27:
				case 28: case 29: case 30: case 31: case 32: case 33: case 34: case 35: case 36:
				case 37: case 38: case 39: case 40: case 41: case 42: case 43: case 44:	case 45:
				case 46: case 47: case 48: 
					decValue = 0;
					break;
				case 49:
					decValue = 10;
					break;
				case 50:
					decValue = 11;
					break;
				case 51:
					decValue = 12;
					break;
				case 52:
					decValue = 13;
					break;
				case 53:
					decValue = 14;
					break;
				case 54:
					decValue = 15;
					break;
				default:
					decValue = 0;
					break;
			}
			return decValue;
		}

		/// <summary>
		/// Does the reverse of ASCIItoHex: 0 to 9 become '0' to '9' and 10 to 15 become lowercase
		/// 'a' to 'f', so 12 gives 99, which ASCIItoHex turns back into 12. Any value above 15
		/// gives '0'.
		/// </summary>
		public byte HexToASCII(byte character)
		{
			byte asciiValue;
			switch(character)
			{
				case 0:
					asciiValue = 48;
					break;
				case 1:
					asciiValue = 49;
					break;
				case 2:
					asciiValue = 50;
					break;
				case 3:
					asciiValue = 51;
					break;
				case 4:
					asciiValue = 52;
					break;
				case 5:
					asciiValue = 53;
					break;
				case 6:
					asciiValue = 54;
					break;
				case 7:
					asciiValue = 55;
					break;
				case 8:
					asciiValue = 56;
					break;
				case 9:
					asciiValue = 57;
					break;
				case 10:
					asciiValue = 97;
					break;
				case 11:
					asciiValue = 98;
					break;
				case 12:
					asciiValue = 99;
					break;
				case 13:
					asciiValue = 100;
					break;
				case 14:
					asciiValue = 101;
					break;
				case 15:
					asciiValue = 102;
					break;
				default:
					asciiValue = 48;
					break;
			}
			return asciiValue;
		}

		/// <summary>
		/// Flips only the cached polarity and its picture (image 0 for 1, image 1 for 0); the board
		/// is written only when the matching Set button is pressed.
		/// </summary>
		private void AMP1_PictureBox_Click(object sender, System.EventArgs e)
		{
			if(Memory.AmpSync1Polarity == 1)
			{
				Memory.AmpSync1Polarity = 0;
				AMP1_PictureBox.Image = imageList1.Images[1];
			}
			else
			{
				Memory.AmpSync1Polarity = 1;
				AMP1_PictureBox.Image = imageList1.Images[0];
			}
		}

		private void AMP2_PictureBox_Click(object sender, System.EventArgs e)
		{
			if(Memory.AmpSync2Polarity == 1)
			{
				Memory.AmpSync2Polarity = 0;
				AMP2_PictureBox.Image = imageList1.Images[1];
			}
			else
			{
				Memory.AmpSync2Polarity = 1;
				AMP2_PictureBox.Image = imageList1.Images[0];
			}
		}

		/// <summary>
		/// Reads byte 55 from the board, sets or clears bit 0 to match Memory.AmpSync1Polarity,
		/// writes the byte back with command 87 and re-reads memory. For example, a reply of 0x06
		/// becomes 0x07 for polarity 1 and stays 0x06 for polarity 0. The other bits keep their
		/// values as read.
		/// </summary>
		private void AMP1_SetPolarityButton_Click(object sender, System.EventArgs e)
		{
			byte rawValue = 0;
			//read current value (byte 3)
			SLDD_Message = new SeedLaser.Message762();

			SLDD_Message.commandToSend = 82;
			SLDD_Message.memoryAddressToSend = 55;
			SLDD_Message.numberOfBytesToReceive = 3;
			UpdateUI = false;
			SendReceiveMessage();

			rawValue = SLDD_Message.dataReceived;

			if(Memory.AmpSync1Polarity == 1)
				rawValue |= 0x01;
			else //bit cleared
				rawValue &= 0xFE;

			//save to 762
			SLDD_Message = new SeedLaser.Message762();

			SLDD_Message.commandToSend = 87;
			SLDD_Message.memoryAddressToSend = 55;
			SLDD_Message.dataToSend = rawValue;
			SendReceiveMessage();
			UpdateUI = true;
			MEM_ReadFromSRAMButton_Click(sender,e);

		}

		/// <summary>
		/// Works the same way on byte 55 but uses bit 1: a reply of 0x05 becomes 0x07 for polarity
		/// 1, and 0x07 becomes 0x05 for polarity 0.
		/// </summary>
		private void AMP2_SetPolarityButton_Click(object sender, System.EventArgs e)
		{
			byte rawValue = 0;
			//read current value (byte 3)
			SLDD_Message = new SeedLaser.Message762();

			SLDD_Message.commandToSend = 82;
			SLDD_Message.memoryAddressToSend = 55;
			SLDD_Message.numberOfBytesToReceive = 3;
			UpdateUI = false;
			SendReceiveMessage();

			rawValue = SLDD_Message.dataReceived;

			if(Memory.AmpSync2Polarity == 1)
				rawValue |= 0x02;
			else //bit cleared
				rawValue &= 0xFD;

			//save to 762
			SLDD_Message = new SeedLaser.Message762();

			SLDD_Message.commandToSend = 87;
			SLDD_Message.memoryAddressToSend = 55;
			SLDD_Message.dataToSend = rawValue;
			SendReceiveMessage();
			UpdateUI = true;
			MEM_ReadFromSRAMButton_Click(sender,e);
		}

		/// <summary>
		/// Fills ResistanceLookupTable with 88 resistances, one for each whole degree from -4 up,
		/// and then builds the tenth-degree table from it.
		/// </summary>
		private void SetupResistanceLookupTables()
		{
			int Index, RawIndex;
			string LineString;
			int qq;
			double valA, valB, ValDiff;
			StreamReader sr = null;

			LineString = null;

			ResistanceLookupTable = new double[88];

			try
			{
				sr = new StreamReader("thermistor_resistance_values.csv");
				LineString = "";

				// Any failure, whether a missing file, fewer than 88 lines (ReadLine returns null)
				// or text that will not parse, jumps to the catch, which overwrites all 88 entries
				// with the built-in values.
				for (qq=0;qq<88;qq++)
				{
					LineString = sr.ReadLine();
					// Only the text after the first comma is kept; a line with no comma has
					// IndexOf -1, so the whole line is parsed.
					LineString = LineString.Substring(LineString.IndexOf(',')+1);
					ResistanceLookupTable[qq] = double.Parse(LineString);
				}
				sr.Close();
			}
			catch (Exception e1)
			{
				if (sr != null)
				{
					sr.Close();
				}
				e1.ToString();
				MessageBox.Show("thermistor_resistance_values.csv was not found in the\n"
					+ "same directory as the application executable, or\n"
					+ "data in the file is not in a compatible format:\n\n"
					+ "(temp in Celsius),(resistance)\n\n"
					+ "for temperatures between -4 and 83.\n\n"
					+ "Default thermistor values for Bookham laser model\n"
					+ "LC96A1060 will be used for TEC temperature calculations.",
					"Configuration File Error",MessageBoxButtons.OK,MessageBoxIcon.Warning);

				//Default Values for Bookham LC96A1060
				ResistanceLookupTable[0] = 40150;
				ResistanceLookupTable[1] = 38109;
				ResistanceLookupTable[2] = 36183;
				ResistanceLookupTable[3] = 34366;
				ResistanceLookupTable[4] = 32650.8;
				ResistanceLookupTable[5] = 31030.4;
				ResistanceLookupTable[6] = 29500.1;
				ResistanceLookupTable[7] = 28054.2;
				ResistanceLookupTable[8] = 26687.6;
				ResistanceLookupTable[9] = 25395.5;
				ResistanceLookupTable[10] = 24172.7;
				ResistanceLookupTable[11] = 23016;
				ResistanceLookupTable[12] = 21921.7;
				ResistanceLookupTable[13] = 20885.2;
				ResistanceLookupTable[14] = 19903.5;
				ResistanceLookupTable[15] = 18973.6;
				ResistanceLookupTable[16] = 18092.6;
				ResistanceLookupTable[17] = 17257.4;
				ResistanceLookupTable[18] = 16465.1;
				ResistanceLookupTable[19] = 15714;
				ResistanceLookupTable[20] = 15001.2;
				ResistanceLookupTable[21] = 14324.6;
				ResistanceLookupTable[22] = 13682.6;
				ResistanceLookupTable[23] = 13052.8;
				ResistanceLookupTable[24] = 12493.7;
				ResistanceLookupTable[25] = 11943.3;
				ResistanceLookupTable[26] = 11420;
				ResistanceLookupTable[27] = 10922.7;
				ResistanceLookupTable[28] = 10449.9;
				ResistanceLookupTable[29] = 10000;
				ResistanceLookupTable[30] = 9572;
				ResistanceLookupTable[31] = 9164.7;
				ResistanceLookupTable[32] = 8777;
				ResistanceLookupTable[33] = 8407.7;
				ResistanceLookupTable[34] = 8056;
				ResistanceLookupTable[35] = 7720.9;
				ResistanceLookupTable[36] = 7401.7;
				ResistanceLookupTable[37] = 7097.2;
				ResistanceLookupTable[38] = 6807;
				ResistanceLookupTable[39] = 6530.1;
				ResistanceLookupTable[40] = 6266.1;
				ResistanceLookupTable[41] = 6014.2;
				ResistanceLookupTable[42] = 5773.7;
				ResistanceLookupTable[43] = 5544.1;
				ResistanceLookupTable[44] = 5324.9;
				ResistanceLookupTable[45] = 5115.6;
				ResistanceLookupTable[46] = 4915.5;
				ResistanceLookupTable[47] = 4724.3;
				ResistanceLookupTable[48] = 4541.6;
				ResistanceLookupTable[49] = 4366.9;
				ResistanceLookupTable[50] = 4199.9;
				ResistanceLookupTable[51] = 4040.1;
				ResistanceLookupTable[52] = 3887.2;
				ResistanceLookupTable[53] = 3741.1;
				ResistanceLookupTable[54] = 3601;
				ResistanceLookupTable[55] = 3466.9;
				ResistanceLookupTable[56] = 3338.6;
				ResistanceLookupTable[57] = 3215.6;
				ResistanceLookupTable[58] = 3097.9;
				ResistanceLookupTable[59] = 2985.1;
				ResistanceLookupTable[60] = 2876.9;
				ResistanceLookupTable[61] = 2773.2;
				ResistanceLookupTable[62] = 2673.9;
				ResistanceLookupTable[63] = 2578.5;
				ResistanceLookupTable[64] = 2487.1;
				ResistanceLookupTable[65] = 2399.4;
				ResistanceLookupTable[66] = 2315.2;
				ResistanceLookupTable[67] = 2234.7;
				ResistanceLookupTable[68] = 2156.7;
				ResistanceLookupTable[69] = 2082.3;
				ResistanceLookupTable[70] = 2010.8;
				ResistanceLookupTable[71] = 1942.1;
				ResistanceLookupTable[72] = 1876;
				ResistanceLookupTable[73] = 1812.6;
				ResistanceLookupTable[74] = 1751.6;
				ResistanceLookupTable[75] = 1693;
				ResistanceLookupTable[76] = 1636.63;
				ResistanceLookupTable[77] = 1582.41;
				ResistanceLookupTable[78] = 1530.28;
				ResistanceLookupTable[79] = 1480.12;
				ResistanceLookupTable[80] = 1431.87;
				ResistanceLookupTable[81] = 1385.37;
				ResistanceLookupTable[82] = 1340.68;
				ResistanceLookupTable[83] = 1297.64;
				ResistanceLookupTable[84] = 1256.17;
				ResistanceLookupTable[85] = 1216.23;
				ResistanceLookupTable[86] = 1177.75;
				ResistanceLookupTable[87] = 1140.71;
			}

			// Entry Index*10 holds the whole-degree value, and entries +1 to +9 step linearly
			// toward the next degree. For Index 29 (10000 down to 9572, a difference of 428),
			// entry 291 is 9957.2 and entry 299 is 9614.8. The last table value is never stored,
			// so entry 869 stands for 82.9 degrees.
			CalculatedResistanceLookupTable = new double[870];
			//interpolation between values
			for(Index=0; Index < 87; Index++) //87 fills elements 0 to 869
			{
				valA = ResistanceLookupTable[Index];
				valB = ResistanceLookupTable[Index+1];
				ValDiff = valA - valB;
				RawIndex = Index * 10;
				CalculatedResistanceLookupTable[RawIndex] = valA;

				for(qq = 0; qq < 9; qq++) //9 calculates from element +1 to +9
				{
					int CalcIndex = RawIndex + qq + 1;
					// With qq 0 the value is valB plus nine tenths of the difference, one step
					// below valA; with qq 8 it is one step above valB.
					double ValCalc = valB + ValDiff * .1 * (9 - qq);
					CalculatedResistanceLookupTable[CalcIndex] = ValCalc;
				}
			}
		}

		/// <summary>
		/// The table falls as the index rises, so the pair that brackets the resistance is found,
		/// the nearer index is kept (a tie goes to the lower one), and that index becomes index/10
		/// - 4 plus a tenth of index%10. For example, 9700 falls between 9700.4 (entry 297) and
		/// 9657.6, so entry 297 gives 25.7.
		/// </summary>
		private double GetTempFromQuantizedResistance(double quantizedResistance)
		{
			int Index;
			double floorTmp;
			int saveIndex = 0;

			for(Index=0; Index < 869; Index++)
			{
				double valA = CalculatedResistanceLookupTable[Index];
				double valB = CalculatedResistanceLookupTable[Index+1];
				if(quantizedResistance <= valA && quantizedResistance >= valB)
				{
					valA = valA - quantizedResistance;
					valB = quantizedResistance - valB;

					if(valA <= valB)
						saveIndex = Index;
					else
						saveIndex = Index + 1;

					floorTmp = (double)(saveIndex/10) - 4;
					floorTmp = floorTmp + (.1 * (saveIndex % 10));
					return floorTmp;
				}
			}
			// A value outside the table returns the sentinel -99 instead of a temperature.
			return -99;
		}

		/// <summary>
		/// Does the reverse of GetTempFromQuantizedResistance: 25.7 gives 250 + 7 + 40 = 297, which
		/// is 9700.4, and -2.3 gives -30 + 7 + 40 = 17. Temperatures outside the table are clamped
		/// to its first or last entry.
		/// </summary>
		private double GetCalculatedResistanceFromTemp(double temperature)
		{
			int Index;
			double resistance;
			int floorTmp = (int)Math.Floor(temperature);
			// A fraction that rounds to 10 carries into the next whole degree, so 25.96 maps to
			// the same index as 26.0.
			int remainderTmp = (int)Math.Round((temperature - floorTmp) * 10,0);
			Index = floorTmp * 10 + remainderTmp + 40;

			if(Index >= 0 && Index < CalculatedResistanceLookupTable.Length)
				resistance = CalculatedResistanceLookupTable[Index];
			else if (Index < 0)
				resistance = CalculatedResistanceLookupTable[0];
			else
				resistance = CalculatedResistanceLookupTable[CalculatedResistanceLookupTable.Length-1];

			return resistance;
		}

		/// <summary>
		/// Turns a 12-bit reading into label text; DACNumber starts at 1 and picks the full-scale
		/// voltage (top) and the divisor (meterCalc).
		/// </summary>
		private string GetValueString(System.ValueType DACvalue, int DACNumber)
		{
			//String used for labels
			double rawDACValue;
			double top, gain, meterCalc, labelValue = 0;
			string labelString = null;

			const double divisor = 4096d;
			gain = 1;
			top = 0;
			meterCalc = 0;

			int DAC;

			rawDACValue = Convert.ToInt32(DACvalue);
			DAC = DACNumber;

			DAC -= 1;

			switch(DAC)
			{
				case 0:
					top = 1.25;
					// If no monitor gain button is checked, gain stays 1.
					if(MON_00RadioButton.Checked)
						gain = 3.13;
					else if(MON_01RadioButton.Checked)
						gain = 9.83;
					else if(MON_10RadioButton.Checked)
						gain = 31.55;
					else if(MON_11RadioButton.Checked)
						gain = 62.44;

					meterCalc = 0.0332 * gain;
					break;
				case 1:
					top = 600;
					meterCalc = 200;
					break;
				case 2:
					top = 1.05;
					meterCalc = 0.25;
					break;
				case 3:
					top = 1.5;
					meterCalc = 1.5;
					break;
				case 4:
					top = 1.25;
					meterCalc = 0.5;
					break;
				case 5:
					top = 362;
					meterCalc = 125;
					break;
				case 6:
					top = 1.25;
					break;
				case 7:
					top = 4.63;
					meterCalc = 1;
					break;
			}

			labelValue = 0;
			
			// The reading is treated as a thermistor divider against 10 kilohms: V = top*raw/4096
			// and R = 10000*V/(top-V). A raw value of 2048 gives V = top/2 and R = 10000, which is
			// table entry 290, or 25.0 degrees, whatever top is.
			if(DACNumber == DAC4)
			{
				labelValue = rawDACValue;
				labelValue = (top) * (labelValue/divisor);
				//voltage across the thermistor = top of scale * (DACreading/4096)
				labelValue = 10000 * labelValue / (top - labelValue);	//TEC Resistor Val
				labelValue = GetTempFromQuantizedResistance(labelValue);
			}
			else if(DACNumber == DAC7)
			{
				labelValue = rawDACValue;
				//Voltage = top of scale * reading / overall resolution
				labelValue = (top) * (labelValue/divisor);
				// For this channel the voltage is mapped linearly and scaled by -659.7 instead of
				// being divided by meterCalc.
				labelValue = .8261 * labelValue - 0.4347;
				labelValue = -659.7 * labelValue;
			}
			else
			{
				labelValue = rawDACValue;
				// The other channels use raw*top/4096/meterCalc; a DACNumber of 2 with raw 4096
				// gives 600/200 = 3.00.
				labelValue = labelValue * (top/divisor);
				labelValue = labelValue / meterCalc;
			}
			labelString = "";
			// DAC4 and DAC1 are shown to one decimal place, and all others to two.
			if((DACNumber == DAC4) || (DACNumber == DAC1))
				labelString = string.Format("{0:f1}", labelValue);
			else
				labelString = string.Format("{0:f2}", labelValue);

			return labelString;
		}

		private void ADJ_ShowRawValuesCheckBox_CheckedChanged(object sender, System.EventArgs e)
		{
			MEM_ReadFromSRAMButton_Click(sender,e);
		}

		/// <summary>
		/// Read-modify-write of byte 123 using the cached MemoryMap copy rather than a fresh read
		/// from the board. Bit 1 is set for GA control and cleared for hardware control. If neither
		/// button is checked, the byte is written back unchanged.
		/// </summary>
		private void EN_SetControlButton_Click(object sender, System.EventArgs e)
		{
			SLDD_Message = new SeedLaser.Message762();

			SLDD_Message.commandToSend = 87;
			SLDD_Message.memoryAddressToSend = 123;
			byte rawValue = MemoryMap[123];

			if(EN_GAControlRadioButton.Checked) //if want to set to GA control
				rawValue |= 0x02;
			else if(EN_HWControlRadioButton.Checked) //if want to set to HARDWARE control
				rawValue &= 0xFD;
			SLDD_Message.dataToSend = rawValue;
			SendReceiveMessage();
			STATUS_GetStatusButton_Click(sender,e);
		}

		/// <summary>
		/// Uses the same cached read-modify-write on byte 123, with bit 0 set for disable and
		/// cleared for enable.
		/// </summary>
		private void EN_SetEnableButton_Click(object sender, System.EventArgs e)
		{
			SLDD_Message = new SeedLaser.Message762();

			SLDD_Message.commandToSend = 87;
			SLDD_Message.memoryAddressToSend = 123;
			byte rawValue = MemoryMap[123];

			if(EN_DisableRadioButton.Checked) //if want to set to disable
				rawValue |= 0x01;
			else if(EN_EnableRadioButton.Checked) //if want to set to enable
				rawValue &= 0xFE;
			SLDD_Message.dataToSend = rawValue;
			SendReceiveMessage();
			STATUS_GetStatusButton_Click(sender,e);
		}

		/// <summary>
		/// Uses the same pattern on byte 63, with bit 1 set for GA control and cleared for hardware
		/// control.
		/// </summary>
		private void TEC_SetControlButton_Click(object sender, System.EventArgs e)
		{
			SLDD_Message = new SeedLaser.Message762();

			SLDD_Message.commandToSend = 87;
			SLDD_Message.memoryAddressToSend = 63;
			byte rawValue = MemoryMap[63];

			if(TEC_GAControlRadioButton.Checked) //if want to set to GA control
				rawValue |= 0x02;
			else if(TEC_HWControlRadioButton.Checked) //if want to set to HARDWARE control
				rawValue &= 0xFD;
			SLDD_Message.dataToSend = rawValue;
			SendReceiveMessage();
			STATUS_GetStatusButton_Click(sender,e);
		}

		/// <summary>
		/// Uses the same pattern on byte 63, with bit 0 set for shutdown and cleared for operating.
		/// </summary>
		private void TEC_SetShutdownButton_Click(object sender, System.EventArgs e)
		{
			SLDD_Message = new SeedLaser.Message762();
			SLDD_Message.commandToSend = 87;
			SLDD_Message.memoryAddressToSend = 63;
			byte rawValue = MemoryMap[63];

			if(TEC_ShutdownRadioButton.Checked) //if want to set to shutdown
				rawValue |= 0x01;
			else if(TEC_OperatingRadioButton.Checked) //if want to set to operating
				rawValue &= 0xFE;
			SLDD_Message.dataToSend = rawValue;
			SendReceiveMessage();
			STATUS_GetStatusButton_Click(sender,e);
		}

		public void SetNewSerialNumberCallbackFunction(int[] NewSerialNumber)
		{
			// Element 0 goes to address 115 and element 3 to address 112, so the array is written
			// from the highest address down. Each value keeps only its low 8 bits.
			for(int Count = 0; Count < 4; Count++)
			{
				SLDD_Message = new SeedLaser.Message762();

				SLDD_Message.commandToSend = 87;
				SLDD_Message.memoryAddressToSend = (byte)((3-Count) + 112);
				SLDD_Message.dataToSend = (byte)NewSerialNumber[Count];
				SendReceiveMessage();
			}
			//Save changes to the EEPROM
			MEM_SaveToEEPROMButton_Click(this,new System.EventArgs());
			//Read in new Memory Map
			MEM_LoadFromEEPROMButton_Click(this,new System.EventArgs());
		}

		/// <summary>
		/// Writes 0 to address 124, then saves, loads and saves again, so the last save stores
		/// whatever the load brought back.
		/// </summary>
		public void RestoreFactoryDefaultsCallbackFunction()
		{
			SLDD_Message = new SeedLaser.Message762();

			SLDD_Message.commandToSend = 87;
			SLDD_Message.memoryAddressToSend = 124;
			SLDD_Message.dataToSend = 0;
			SendReceiveMessage();

			MEM_SaveToEEPROMButton_Click(this,new System.EventArgs());
			MEM_LoadFromEEPROMButton_Click(this,new System.EventArgs());
			MEM_SaveToEEPROMButton_Click(this,new System.EventArgs());
		}

		/// <summary>
		/// Toggles DAC cycling, with CycleDACs holding the current state.
		/// </summary>
		public void CycleDACsCallbackFunction()
		{
			EventArgs e = null;
			if(CycleDACs) //cancel the test in progress
			{
				CycleDACs = false;
				DACCycleTimer.Enabled = false;

				ADJ_DAC1EnableCheckBox.Checked = false;
				ADJ_DAC2EnableCheckBox.Checked = false;
				ADJ_DAC3EnableCheckBox.Checked = false;
				ADJ_DAC4EnableCheckBox.Checked = false;
				ADJ_DAC5EnableCheckBox.Checked = false;
				ADJ_DAC6EnableCheckBox.Checked = false;
				ADJ_DAC7EnableCheckBox.Checked = false;
				ADJ_DAC8EnableCheckBox.Checked = false;
				ADJ_DACAllEnableCheckBox.Checked = false;

				// UpdateUI is false for the first seven DAC writes and true again for the eighth,
				// so only that last call runs with it set.
				UpdateUI = false;

				e = new System.EventArgs();
				DACSetButton_Click(ADJ_SetDAC1Button,e);
				DACSetButton_Click(ADJ_SetDAC2Button,e);
				DACSetButton_Click(ADJ_SetDAC3Button,e);
				DACSetButton_Click(ADJ_SetDAC4Button,e);
				DACSetButton_Click(ADJ_SetDAC5Button,e);
				DACSetButton_Click(ADJ_SetDAC6Button,e);
				DACSetButton_Click(ADJ_SetDAC7Button,e);
				UpdateUI = true;
				DACSetButton_Click(ADJ_SetDAC8Button,e);
			}
			else
			{
				CycleDACs = true;
				DACCycleTimer.Enabled = true;

				DACCycle = MIN;
				ADJ_DAC1EnableCheckBox.Checked = true;
				ADJ_DAC2EnableCheckBox.Checked = true;
				ADJ_DAC3EnableCheckBox.Checked = true;
				ADJ_DAC4EnableCheckBox.Checked = true;
				ADJ_DAC5EnableCheckBox.Checked = true;
				ADJ_DAC6EnableCheckBox.Checked = true;
				ADJ_DAC7EnableCheckBox.Checked = true;
				ADJ_DAC8EnableCheckBox.Checked = true;
				ADJ_DACAllEnableCheckBox.Checked = true;
				ADJ_ShowRawValuesCheckBox.Checked = true;
				// Calling the tick handler here starts the first step at once instead of after one
				// timer interval.
				DACCycleTimer_Tick(this,new System.EventArgs());
			}
		}
	}
}

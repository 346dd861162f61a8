/*
 * Tests the 762 window one job at a time against the Board762 object on the AardvarkApi bus. Each
 * test opens a window, drives its controls by name (press, type, check, key, timer tick) and
 * asserts on the bytes, banks and status the board ends up with, and on what the window shows.
 * Many tests set a board byte directly, then press Read, so the window can be checked against a
 * known value. Multi-byte fields are checked with Window762.Word and Window762.Long at the offsets
 * each test names.
 */
using System.Drawing;
using System.Reflection;
using System.Windows.Forms;
using Stubs;
using TotalPhase;
using Xunit;

namespace My762SLDDTestGUI.Tests
{
    /// <summary>One test a job of the window, against the 762 stand-in.</summary>
    public class JobTests
    {
        /// <summary>
        /// The one board that AardvarkApi answers for; the tests write its Memory and Banks
        /// directly and read them back after the window acts.
        /// </summary>
        static Board762 Board { get { return AardvarkApi.Board; } }

        [Fact]
        public void MemoryReadWriteSaveLoadAndBank()
        {
            // Bytes 76-79 hold the trigger period with its low byte last, so writing 9 to byte 79
            // makes the period read back as 9.
            using (Form762 form = Window762.StartOpen())
            {
                Board.Memory[79] = 9;
                form.Press("MEM_ReadFromSRAMButton");
                Assert.Equal("9", form.Text("TRIG_TriggerPeriodTextBox"));

                // Write sends the window's map back over what changed on the board.
                Board.Memory[79] = 0;
                // Byte 100 is set only on the board; Write must put the window's 0 back over it,
                // which shows that Write sends the whole map and not just changed fields.
                Board.Memory[100] = 7;
                form.Press("MEM_WriteToSRAMButton");
                Assert.Equal(9, Board.Memory[79]);
                Assert.Equal(0, Board.Memory[100]);

                // Save is the board's S command: it copies Memory into Banks[Bank], which is bank
                // 0 here.
                form.Press("MEM_SaveToEEPROMButton");
                Assert.Equal(9, Board.Banks[0][79]);

                // Load (the L command) restores 9 because bank 0 still carries the board's
                // signature in bytes 124-127; without it, the factory contents would load instead.
                Board.Memory[79] = 1;
                form.Press("MEM_LoadFromEEPROMButton");
                Assert.Equal(9, Board.Memory[79]);
                Assert.Equal("9", form.Text("TRIG_TriggerPeriodTextBox"));

                // Choosing index 2 sends B with second byte 2. The board keeps only bits 1-0 as
                // the bank and reloads. Bank 2 holds factory contents with a valid signature, so
                // the 33 written there arrives. The status box counts from one, so bank 2 shows as
                // 3.
                Board.Banks[2][79] = 33;
                form.Get<ComboBox>("MEM_BankNumberComboBox").SelectedIndex = 2;
                Application.DoEvents();
                Assert.Equal(2, Board.Bank);
                Assert.Equal("33", form.Text("TRIG_TriggerPeriodTextBox"));
                Assert.Equal("3", form.Text("STATUS_BankNumberTextBox"));
                Assert.Empty(Window762.Dialogs);

                // A board that no longer answers: the bank change shows the error and stops waiting.
                Board.Address = 0x51;
                form.Get<ComboBox>("MEM_BankNumberComboBox").SelectedIndex = 1;
                Application.DoEvents();
                Assert.Equal("Aardvark I2C Error - Writing Message / Command", Window762.Dialogs[0]);
                Assert.Equal("3", form.Text("STATUS_BankNumberTextBox"));
            }
        }

        [Fact]
        public void GetStatusShowsTheStatusWordAndTheBoxesIgnoreClicks()
        {
            using (Form762 form = Window762.StartOpen())
            {
                // Byte 63 bit 0 sets status bit 4 (TEC disabled). Byte 123 bit 0 sets bit 12, and
                // enable is active low. With bank 0 the word is
                // 0x0200|0x0100|0x0080|0x0040|0x0020|0x0010 = 0x03F0.
                Board.Memory[63] = 0x01;
                Board.Memory[123] = 0x00;
                form.Press("STATUS_GetStatusButton");

                Assert.True(form.Get<CheckBox>("STATUS_EnableCheckBox").Checked);
                Assert.True(form.Get<CheckBox>("STATUS_ReadyCheckBox").Checked);
                Assert.True(form.Get<CheckBox>("STATUS_DACReadyCheckBox").Checked);
                Assert.True(form.Get<CheckBox>("STATUS_EEPROMReadyCheckBox").Checked);
                Assert.True(form.Get<CheckBox>("STATUS_TECDisabledCheckBox").Checked);
                // Status bits 6 and 5 are always set, meaning no temperature or current fault, so
                // both fault boxes stay clear. Bits 3-0 are zero, so no error box is ticked.
                Assert.False(form.Get<CheckBox>("STATUS_TempFaultCheckBox").Checked);
                Assert.False(form.Get<CheckBox>("STATUS_CurrentFaultCheckBox").Checked);
                Assert.False(form.Get<CheckBox>("STATUS_ErrorCheckBox").Checked);
                Assert.False(form.Get<CheckBox>("STATUS_InternalMemoryErrorCheckBox").Checked);
                Assert.False(form.Get<CheckBox>("STATUS_DACErrorCheckBox").Checked);
                Assert.False(form.Get<CheckBox>("STATUS_EEPROMErrorCheckBox").Checked);
                Assert.Equal("1", form.Text("STATUS_BankNumberTextBox"));

                // The status boxes only mirror the last status word, so clicking them must not
                // change their state.
                form.Press("STATUS_ReadyCheckBox");
                form.Press("STATUS_ErrorCheckBox");
                Assert.True(form.Get<CheckBox>("STATUS_ReadyCheckBox").Checked);
                Assert.False(form.Get<CheckBox>("STATUS_ErrorCheckBox").Checked);
            }
        }

        [Fact]
        public void ManualCommandsWriteReadStatusSaveLoadAndClear()
        {
            using (Form762 form = Window762.StartOpen())
            {
                // Manual fields take decimal by default: W 40 171 stores 171 at byte 40. The
                // description labels change with the command letter.
                form.Type("MAN_1TextBox", "W");
                Assert.Equal("1: Write to Memory Command", form.Text("MAN_1DescriptionLabel"));
                form.Type("MAN_2TextBox", "40");
                form.Type("MAN_3TextBox", "171");
                form.Press("MAN_SendCommandButton");
                Assert.Equal(171, Board.Memory[40]);

                // The R reply is R, the address, then memory from there on, so its third byte is
                // byte 40 itself; the window puts that 171 in field 3.
                form.Type("MAN_1TextBox", "R");
                Assert.Equal("3: Data Read from Memory Address", form.Text("MAN_3DescriptionLabel"));
                form.Type("MAN_2TextBox", "40");
                form.Type("MAN_3TextBox", "");
                form.Press("MAN_SendCommandButton");
                Assert.Equal("171", form.Text("MAN_3TextBox"));

                // With factory bytes (63 = 0, 123 = 1) the status word is 0x13E0. T returns its
                // high byte 19 in field 2 and its low byte 224 in field 3. Field 2 is disabled
                // because T ignores its arguments.
                ushort status = Board.Status();
                form.Type("MAN_1TextBox", "T");
                Assert.False(form.Get<TextBox>("MAN_2TextBox").Enabled);
                form.Press("MAN_SendCommandButton");
                Assert.Equal((status >> 8).ToString(), form.Text("MAN_2TextBox"));
                Assert.Equal((status & 0xFF).ToString(), form.Text("MAN_3TextBox"));

                // S returns the status word too, so field 3 keeps the same low byte while bank 0
                // gets 171 at byte 40.
                form.Type("MAN_1TextBox", "S");
                form.Press("MAN_SendCommandButton");
                Assert.Equal(171, Board.Banks[0][40]);
                Assert.Equal((status & 0xFF).ToString(), form.Text("MAN_3TextBox"));

                Board.Memory[40] = 0;
                form.Type("MAN_1TextBox", "L");
                Assert.Equal("1: Load SRAM from EEPROM", form.Text("MAN_1DescriptionLabel"));
                form.Press("MAN_SendCommandButton");
                Assert.Equal(171, Board.Memory[40]);

                form.Press("MAN_ClearButton");
                Assert.Equal("", form.Text("MAN_1TextBox") + form.Text("MAN_2TextBox") + form.Text("MAN_3TextBox"));
                Assert.Equal("1: Command (W, R, L, S, T, B)", form.Text("MAN_1DescriptionLabel"));
                form.Press("MAN_SendCommandButton");
                Assert.Empty(Window762.Dialogs);
            }
        }

        [Fact]
        public void ManualBankCommandSelectsTheBank()
        {
            using (Form762 form = Window762.StartOpen())
            {
                // B 3 selects the last of the four banks; the status box shows it counting from
                // one, as 4.
                form.Type("MAN_1TextBox", "B");
                Assert.Equal("1: Change Memory Bank Command", form.Text("MAN_1DescriptionLabel"));
                form.Type("MAN_2TextBox", "3");
                form.Press("MAN_SendCommandButton");
                Assert.Empty(Window762.Dialogs);
                Assert.Equal(3, Board.Bank);
                Assert.Equal("4", form.Text("STATUS_BankNumberTextBox"));
            }
        }

        [Fact]
        public void DACsInUnitsAndRawSetAllAndTheRawToggle()
        {
            using (Form762 form = Window762.StartOpen())
            {
                // DAC2: 600 at full scale over a factor of 200, so 1.5 is half of 4096 counts.
                form.Check("ADJ_DAC2EnableCheckBox");
                form.Type("ADJ_DAC2ValueTextBox", "1.5");
                form.Press("ADJ_SetDAC2Button");
                Assert.Equal(0x0800, Window762.Word(34));
                Assert.Equal(0x02, Board.Memory[49]);

                // 3.0 would be 4096 counts, one past DAC2's maximum 0x0FFF at bytes 18-19, so the
                // maximum is written instead.
                form.Type("ADJ_DAC2ValueTextBox", "3");
                form.Press("ADJ_SetDAC2Button");
                Assert.Equal(0x0FFF, Window762.Word(34));
                // 96 is 131072 counts, past 16 bits: the maximum is written, not the low bits.
                form.Type("ADJ_DAC2ValueTextBox", "96");
                form.Press("ADJ_SetDAC2Button");
                Assert.Equal(0x0FFF, Window762.Word(34));

                // In raw mode the boxes show counts, so the value and the maximums read 4095. DAC3
                // takes 100 counts at bytes 36-37, and its enable bit 2 joins DAC2's: 0x02|0x04 =
                // 0x06.
                form.Check("ADJ_ShowRawValuesCheckBox");
                Assert.Equal("4095", form.Text("ADJ_DAC2ValueTextBox"));
                Assert.Equal("4095", form.Text("ADJ_DAC5MaximumTextBox"));
                form.Check("ADJ_DAC3EnableCheckBox");
                form.Type("ADJ_DAC3ValueTextBox", "100");
                form.Press("ADJ_SetDAC3Button");
                Assert.Equal(100, Window762.Word(36));
                Assert.Equal(0x06, Board.Memory[49]);

                // Set All writes every enable bit from the one check box, 0x00 or 0xFF, and leaves
                // DAC3's stored count at 100.
                form.Check("ADJ_DACAllEnableCheckBox", false);
                form.Press("ADJ_SetAllDACsButton");
                Assert.Equal(0x00, Board.Memory[49]);
                Assert.Equal(100, Window762.Word(36));
                form.Check("ADJ_DACAllEnableCheckBox");
                form.Press("ADJ_SetAllDACsButton");
                Assert.Equal(0xFF, Board.Memory[49]);
                Assert.Equal(100, Window762.Word(36));

                // Back in units, 4095 counts is 4095/4096 of 3.0, about 2.9993, shown to two
                // places as 3.00.
                form.Check("ADJ_ShowRawValuesCheckBox", false);
                Assert.Equal("3.00", form.Text("ADJ_DAC2ValueTextBox"));
                Assert.True(form.Get<CheckBox>("ADJ_DAC8EnableCheckBox").Checked);
            }
        }

        [Fact]
        public void PulseEnablesGoToByte59()
        {
            using (Form762 form = Window762.StartOpen())
            {
                // Byte 59 holds one bit per pulse enable: trigger pulsewidth bit 0 and amp sync 2
                // bit 2 give 0x05. The read back leaves amp sync 1 (bit 1) clear.
                form.Check("PUL_TriggerPWEnableCheckBox");
                form.Check("PUL_AmpSync2EnableCheckBox");
                form.Press("PUL_SetPulseEnableButton");
                Assert.Equal(0x05, Board.Memory[59]);
                form.Press("MEM_ReadFromSRAMButton");
                Assert.False(form.Get<CheckBox>("PUL_AmpSync1EnableCheckBox").Checked);
                Assert.True(form.Get<CheckBox>("PUL_AmpSync2EnableCheckBox").Checked);
            }
        }

        [Fact]
        public void SerialModeAndControlGoToByte51()
        {
            using (Form762 form = Window762.StartOpen())
            {
                // Byte 51 bit 0 is the serial mode (1 async, 0 I2C) and bit 1 the control source.
                // Each Set changes only its own bit, so 0x01, then 0x03, then 0x02.
                form.Check("SER_AsyncRadioButton");
                form.Press("SER_SetSerialButton");
                Assert.Equal(0x01, Board.Memory[51]);
                form.Press("MEM_ReadFromSRAMButton");
                form.Check("SER_GAControlRadioButton");
                form.Press("SER_SetControlButton");
                Assert.Equal(0x03, Board.Memory[51]);
                form.Press("MEM_ReadFromSRAMButton");
                form.Check("SER_I2CRadioButton");
                form.Press("SER_SetSerialButton");
                Assert.Equal(0x02, Board.Memory[51]);
                form.Press("MEM_ReadFromSRAMButton");
                Assert.True(form.Get<RadioButton>("SER_I2CRadioButton").Checked);
                Assert.True(form.Get<RadioButton>("SER_GAControlRadioButton").Checked);
            }
        }

        [Fact]
        public void MonitorGainAndControlGoToByte53()
        {
            using (Form762 form = Window762.StartOpen())
            {
                // Byte 53 bits 1-0 hold the monitor gain and bit 2 the control source. Gain 10
                // gives 0x02, GA control adds 0x04 for 0x06, and gain 01 then makes 0x05 with bit
                // 2 kept.
                form.Check("MON_10RadioButton");
                form.Press("MON_SetMonitorGainButton");
                Assert.Equal(0x02, Board.Memory[53]);
                form.Press("MEM_ReadFromSRAMButton");
                form.Check("MON_GAControlRadioButton");
                form.Press("MON_SetControlButton");
                Assert.Equal(0x06, Board.Memory[53]);
                form.Press("MEM_ReadFromSRAMButton");
                form.Check("MON_01RadioButton");
                form.Press("MON_SetMonitorGainButton");
                Assert.Equal(0x05, Board.Memory[53]);
                form.Press("MEM_ReadFromSRAMButton");
                Assert.True(form.Get<RadioButton>("MON_01RadioButton").Checked);
                Assert.True(form.Get<RadioButton>("MON_GAControlRadioButton").Checked);
                form.Check("MON_HWControlRadioButton");
                form.Press("MON_SetControlButton");
                Assert.Equal(0x01, Board.Memory[53]);
            }
        }

        [Fact]
        public void TriggerOptionsPulsewidthDelayAndPeriod()
        {
            using (Form762 form = Window762.StartOpen())
            {
                // The gate option is written to byte 57 as 0x02.
                form.Check("TRIG_UseExternalTriggerAsGateRadioButton");
                form.Press("TRIG_SetOptionsButton");
                Assert.Equal(0x02, Board.Memory[57]);

                // The trigger pulsewidth is 4 bytes at 0x47-0x4A, and its unit is byte 0x4B. Unit
                // index 3 lands in bits 7-5: 3 << 5 = 0x60.
                form.Type("TRIG_TriggerPulsewidthTextBox", "1000");
                form.Get<ComboBox>("TRIG_TriggerPulsewidthComboBox").SelectedIndex = 3;
                form.Press("TRIG_SetPulsewidthButton");
                Assert.Equal(1000, Window762.Long(0x47));
                Assert.Equal(0x60, Board.Memory[0x4B]);

                form.Type("TRIG_TriggerDelayTextBox", "2500");
                form.Press("TRIG_SetDelayButton");
                Assert.Equal(2500, Window762.Long(0x40));
                // 3000000000 is larger than a signed 32-bit value but fits the 4 bytes at
                // 0x4C-0x4F, so the period field must treat them as unsigned.
                form.Type("TRIG_TriggerPeriodTextBox", "3000000000");
                form.Press("TRIG_SetPeriodButton");
                Assert.Equal(3000000000, Window762.Long(0x4C));

                // Picking another option without Set, then Read, brings back the board's gate
                // choice and stored pulsewidth.
                form.Check("TRIG_UsePulseGenRadioButton");
                form.Press("MEM_ReadFromSRAMButton");
                Assert.True(form.Get<RadioButton>("TRIG_UseExternalTriggerAsGateRadioButton").Checked);
                Assert.Equal(3, form.Get<ComboBox>("TRIG_TriggerPulsewidthComboBox").SelectedIndex);
                Assert.Equal("1000", form.Text("TRIG_TriggerPulsewidthTextBox"));
            }
        }

        /// <summary>
        /// Each row gives an amp's pulsewidth offset, delay offset and polarity bit in byte 55. Its
        /// unit byte sits four bytes past the pulsewidth, where index 5 becomes 5 &lt;&lt; 5 =
        /// 0xA0.
        /// </summary>
        [Theory]
        [InlineData(1, 87, 80, 0x01)]
        [InlineData(2, 103, 96, 0x02)]
        public void AmpSyncPulsewidthDelayAndPolarity(int amp, int pulsewidth, int delay, int polarityBit)
        {
            using (Form762 form = Window762.StartOpen())
            {
                string p = "AMP" + amp + "_";
                form.Type(p + "PulsewidthTextBox", "300");
                form.Get<ComboBox>(p + "PulsewidthComboBox").SelectedIndex = 5;
                form.Press(p + "SetPulsewidthButton");
                Assert.Equal(300, Window762.Long(pulsewidth));
                Assert.Equal(0xA0, Board.Memory[pulsewidth + 4]);

                form.Type(p + "DelayTextBox", "40");
                form.Press(p + "SetDelayButton");
                Assert.Equal(40, Window762.Long(delay));

                // Clicking the picture toggles polarity, and Set Polarity writes only byte 55. The
                // pulsewidth, unit and delay fields must keep their values, and a second toggle
                // clears the bit again.
                form.Press(p + "PictureBox");
                form.Press(p + "SetPolarityButton");
                Assert.Equal(polarityBit, Board.Memory[55]);
                Assert.Equal("300", form.Text(p + "PulsewidthTextBox"));
                Assert.Equal(5, form.Get<ComboBox>(p + "PulsewidthComboBox").SelectedIndex);
                Assert.Equal("40", form.Text(p + "DelayTextBox"));
                form.Press(p + "PictureBox");
                form.Press(p + "SetPolarityButton");
                Assert.Equal(0, Board.Memory[55]);
            }
        }

        [Fact]
        public void EnableAndControlGoToByte123AndTheStatus()
        {
            // Factory byte 123 is 0x01, and enable is active low, so the window starts showing the
            // laser disabled.
            using (Form762 form = Window762.StartOpen())
            {
                Assert.False(form.Get<CheckBox>("STATUS_EnableCheckBox").Checked);
                // Enable clears bit 0 (0x00), and the status box follows at once. The GA control
                // Set then adds bit 1 for 0x02, keeping bit 0 at zero.
                form.Check("EN_EnableRadioButton");
                form.Press("EN_SetEnableButton");
                Assert.Equal(0x00, Board.Memory[123]);
                Assert.True(form.Get<CheckBox>("STATUS_EnableCheckBox").Checked);

                // The next Set on the byte, with no Read between, keeps the enable bit just set.
                form.Check("EN_GAControlRadioButton");
                form.Press("EN_SetControlButton");
                Assert.Equal(0x02, Board.Memory[123]);
            }
        }

        [Fact]
        public void EnableHardwareControlDoesNotDependOnTheSerialBox()
        {
            using (Form762 form = Window762.StartOpen())
            {
                // Starting from 0x03, choosing HW control clears only bit 1 of byte 123 (0x01).
                // The unsent serial choice on another panel has no effect.
                Board.Memory[123] = 0x03;
                form.Press("MEM_ReadFromSRAMButton");
                form.Check("SER_GAControlRadioButton");
                form.Check("EN_HWControlRadioButton");
                form.Press("EN_SetControlButton");
                Assert.Equal(0x01, Board.Memory[123]);
            }
        }

        [Fact]
        public void TECShutdownAndControlGoToByte63AndTheStatus()
        {
            using (Form762 form = Window762.StartOpen())
            {
                // Byte 63 bit 0 is TEC shutdown, which status bit 4 mirrors, and bit 1 is the
                // control source. The last Shutdown Set clears bit 0 but keeps bit 1 from the
                // board, so the HW choice is not sent: 0x02.
                form.Check("TEC_ShutdownRadioButton");
                form.Press("TEC_SetShutdownButton");
                Assert.Equal(0x01, Board.Memory[63]);
                Assert.True(form.Get<CheckBox>("STATUS_TECDisabledCheckBox").Checked);

                form.Press("MEM_ReadFromSRAMButton");
                form.Check("TEC_GAControlRadioButton");
                form.Press("TEC_SetControlButton");
                Assert.Equal(0x03, Board.Memory[63]);
                form.Press("MEM_ReadFromSRAMButton");
                form.Check("TEC_HWControlRadioButton");
                form.Check("TEC_OperatingRadioButton");
                form.Press("TEC_SetShutdownButton");
                Assert.Equal(0x02, Board.Memory[63]);
                Assert.False(form.Get<CheckBox>("STATUS_TECDisabledCheckBox").Checked);
            }
        }

        [Fact]
        public void SetAddressWritesByte61AndReopensThere()
        {
            using (Form762 form = Window762.StartOpen())
            {
                // An empty address box writes the current address 0x50 again.
                form.Type("I2C_AddressTextBox", "");
                form.Press("I2C_SetAddressButton");
                Assert.Equal(0x50, Board.Memory[61]);
                Assert.Equal("0x50", form.Text("COM_I2CAddressTextBox"));

                // 81 in decimal is 0x51. The board moves to the new address only after the write's
                // reply is read, so the window can reconnect there; the box keeps the typed 81.
                form.Type("I2C_AddressTextBox", "81");
                form.Press("I2C_SetAddressButton");
                Assert.Equal(0x51, Board.Memory[61]);
                Assert.Equal("0x51", form.Text("COM_I2CAddressTextBox"));
                Assert.Equal("Close I2C", form.Text("COM_I2CButton"));
                Assert.EndsWith("Connected to 762 at I2C address 0x51.", ((StatusStrip)form.Get<Control>("StatusStrip762")).Items[0].Text);
                Assert.Equal("81", form.Text("I2C_AddressTextBox"));
                Assert.Empty(Window762.Dialogs);
            }
        }

        [Fact]
        public void HexAndDecimalConvertEveryBoxAndSetTheLengths()
        {
            using (Form762 form = Window762.StartOpen())
            {
                // 200 is 0xC8 and the address 80 is 0x50. In hex a byte box allows 2 digits and a
                // 4-byte box 8; in decimal a 4-byte box allows 10 digits, enough for 4294967295.
                // F6 picks decimal and F5 hex.
                Board.Memory[79] = 200;
                form.Press("MEM_ReadFromSRAMButton");
                form.Type("MAN_2TextBox", "255");
                form.Check("BASE_HexRadioButton");
                Assert.Equal("50", form.Text("I2C_AddressTextBox"));
                Assert.Equal("C8", form.Text("TRIG_TriggerPeriodTextBox"));
                Assert.Equal("FF", form.Text("MAN_2TextBox"));
                Assert.Equal(2, form.Get<TextBox>("I2C_AddressTextBox").MaxLength);
                Assert.Equal(8, form.Get<TextBox>("AMP2_DelayTextBox").MaxLength);

                form.Key(Keys.F6);
                Assert.True(form.Get<RadioButton>("BASE_DecRadioButton").Checked);
                Assert.Equal("200", form.Text("TRIG_TriggerPeriodTextBox"));
                Assert.Equal(10, form.Get<TextBox>("AMP2_DelayTextBox").MaxLength);
                form.Key(Keys.F5);
                Assert.Equal("C8", form.Text("TRIG_TriggerPeriodTextBox"));

                // Values the board sends are shown in the base chosen.
                form.Press("MEM_ReadFromSRAMButton");
                Assert.Equal("C8", form.Text("TRIG_TriggerPeriodTextBox"));
            }
        }

        [Fact]
        public void F12ShowsTheMaintenanceWindowRightOfTheMainOneAndHidesIt()
        {
            using (Form762 form = Window762.Start())
            {
                form.Key(Keys.F12);
                // The maintenance window opens 830 pixels right of the main one and must clear its
                // right edge.
                Assert.True(form.Maintenance().Visible);
                Assert.Equal(form.DesktopLocation.X + 830, form.Maintenance().DesktopLocation.X);
                Assert.True(form.Maintenance().Left >= form.Right);
                form.Key(Keys.F12);
                Assert.False(form.Maintenance().Visible);

                // The close box only hides it; an application exit is not held up by it.
                MethodInfo closing = typeof(Form).GetMethod("OnFormClosing", BindingFlags.NonPublic | BindingFlags.Instance);
                FormClosingEventArgs user = new FormClosingEventArgs(CloseReason.UserClosing, false);
                FormClosingEventArgs exit = new FormClosingEventArgs(CloseReason.ApplicationExitCall, false);
                closing.Invoke(form.Maintenance(), new object[] { user });
                closing.Invoke(form.Maintenance(), new object[] { exit });
                Assert.True(user.Cancel);
                Assert.False(exit.Cancel);
            }
        }

        [Fact]
        public void NewSerialNumberIsWrittenSavedAndShown()
        {
            using (Form762 form = Window762.StartOpen())
            {
                form.Key(Keys.F12);
                // 123456 is 0x0001E240, stored with its high byte first at 112-115 and saved to
                // bank 0, so bank byte 115 is 0x40.
                form.Maintenance().Get<MaskedTextBox>("MAINT_NewSerialNumberTextBox").Text = "123456";
                form.Maintenance().Press("MAINT_SetNewSerialNumberButton");
                Assert.Equal(new byte[] { 0x00, 0x01, 0xE2, 0x40 }, new[] { Board.Memory[112], Board.Memory[113], Board.Memory[114], Board.Memory[115] });
                Assert.Equal(0x40, Board.Banks[0][115]);
                Assert.Equal("123456", form.Text("DEV_762SerialNumberResponseLabel"));
            }
        }

        [Fact]
        public void RestoreFactoryDefaultsLoadsAndSavesTheFactoryContents()
        {
            using (Form762 form = Window762.StartOpen())
            {
                // The changed bytes are saved first, so the test shows Restore overwrites both
                // memory and bank 0 with Board762.Factory(), where the trigger period is zero.
                Board.Memory[79] = 5;
                Board.Memory[123] = 0;
                form.Press("MEM_SaveToEEPROMButton");
                form.Key(Keys.F12);
                form.Maintenance().Press("MAINT_RestoreFactoryDefaultsButton");
                Assert.Equal(Board762.Factory(), Board.Memory);
                Assert.Equal(Board762.Factory(), Board.Banks[0]);
                Assert.Equal("0", form.Text("TRIG_TriggerPeriodTextBox"));
            }
        }

        [Fact]
        public void DACCycleStepsMinimumHalfMaximumOffUntilStopped()
        {
            using (Form762 form = Window762.StartOpen())
            {
                // DAC1's minimum is 0x10, in hex.
                Board.Memory[1] = 0x10;
                form.Press("MEM_ReadFromSRAMButton");
                form.Key(Keys.F5);
                form.Key(Keys.F12);
                form.Maintenance().Press("MAINT_DACsCycleButton");
                Assert.Equal("Stop DAC Cycle", form.Maintenance().Text("MAINT_DACsCycleButton"));
                Assert.True(form.Get<CheckBox>("ADJ_ShowRawValuesCheckBox").Checked);
                Assert.Equal(0xFF, Board.Memory[49]);
                Assert.Equal(0x10, Window762.Word(32));
                Assert.Equal(0, Window762.Word(46));

                // Midway between minimum and maximum, even with the raw values cleared meanwhile.
                form.Check("ADJ_ShowRawValuesCheckBox", false);
                form.Tick("DACCycleTimer");
                Assert.Equal(0x10 + ((0x0FFF - 0x10) / 2), Window762.Word(32));
                Assert.Equal(0x07FF, Window762.Word(46));
                // Tick three sets the maximum, 0x0FFF for DAC5 at bytes 40-41. Tick four disables
                // all DACs, and tick five wraps to enabled minimums.
                form.Tick("DACCycleTimer");
                Assert.Equal(0x0FFF, Window762.Word(40));
                form.Tick("DACCycleTimer");
                Assert.Equal(0x00, Board.Memory[49]);
                form.Tick("DACCycleTimer");
                Assert.Equal(0xFF, Board.Memory[49]);
                Assert.Equal(0, Window762.Word(40));

                // Stopping disables the timer and all DACs and restores the button's caption.
                form.Maintenance().Press("MAINT_DACsCycleButton");
                Assert.Equal(0x00, Board.Memory[49]);
                Assert.False(((Timer)form.Field("DACCycleTimer")).Enabled);
                Assert.Equal("Cycle DACs:  Min. > Nom. > Max. > Off", form.Maintenance().Text("MAINT_DACsCycleButton"));
            }
        }

        [Fact]
        public void AdapterLostWhileOpenClosesTheLinkAndResetsTheWindow()
        {
            using (Form762 form = Window762.StartOpen())
            {
                // With no adapter attached, device search finds none. The finder timer tick must
                // close the link, disable the I2C button and adjustable groups, and clear the
                // device labels, all without a dialog.
                AardvarkApi.Attached = false;
                form.Tick("I2CDeviceFinderTimer");
                Assert.Equal("Searching for Aardvark I2C Device...", ((StatusStrip)form.Get<Control>("StatusStrip762")).Items[0].Text);
                Assert.Equal("Open I2C", form.Text("COM_I2CButton"));
                Assert.False(form.Get<Button>("COM_I2CButton").Enabled);
                Assert.Equal("Not connected", form.Text("DEV_762SignatureResponseLabel"));
                Assert.False(form.Get<GroupBox>("ADJ_AdjustableParametersGroupBox").Enabled);
                Assert.Empty(Window762.Dialogs);
            }
        }
    }
}

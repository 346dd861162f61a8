/*
 * Checks the decoding and formatting rules the form relies on. These are Memory762 parsing of the
 * 128-byte map, Message762 completeness, the thermistor tables and unit conversion, text box
 * clamping and base rewriting, key filters, hex helpers, the status word flags and ProcessResult's
 * checks. Most tests reach private Form762 methods through Window762.Call and Field. The runtime
 * types of the arguments passed here must therefore match the parameter types of those methods
 * exactly, or no overload is found.
 */
using System.Windows.Forms;
using SeedLaser;
using Xunit;

namespace My762SLDDTestGUI.Tests
{
    /// <summary>The rules the jobs rest on, through the program's own methods.</summary>
    public class RuleTests
    {
        [Fact]
        public void Memory762DecodesTheMap()
        {
            // The map starts as all zeros with selected bytes set, so every field not set here
            // decodes from zero.
            byte[] map = new byte[128];
            map[0] = 0x01; map[1] = 0x02;        // DAC1 minimum, big-endian
            map[32] = 0xFF; map[33] = 0xFF;      // DAC1 value, signed
            map[49] = 0x05;                      // DACs 1 and 3 enabled
            map[51] = 0x02;                      // I2C, gate array control
            map[53] = 0x07;                      // gain 11, gate array control
            map[55] = 0x02;                      // amp sync 2 polarity only
            map[57] = 0x10;                      // no trigger bit, not the internal generator
            // Four bytes of 0xFF give TriggerPulseWidth 4294967295, so this 32-bit field is read
            // unsigned into a long rather than as a negative int.
            map[71] = 0xFF; map[72] = 0xFF; map[73] = 0xFF; map[74] = 0xFF;
            map[123] = 0x01;                     // disabled, hardware control
            // Bytes 124 and 127 become the top and bottom bytes of the signature: 0x12 << 24 |
            // 0x34 is 0x12000034.
            map[124] = 0x12; map[127] = 0x34;

            Memory762 memory = new Memory762(map);

            // Big-endian 0x01, 0x02 is 1 * 256 + 2 = 258.
            Assert.Equal(258, memory.DACMinimum[0]);
            // 0xFFFF read as a signed 16-bit value is -1, not 65535.
            Assert.Equal(-1, memory.DACValue[0]);
            // 0x05 has bits 0 and 2 set, which enables DACs 1 and 3 at indexes 0 and 2 of the
            // array.
            Assert.Equal(new[] { true, false, true, false, false, false, false, false }, memory.DACEnable);
            Assert.True(memory.SerialI2C && !memory.SerialAsync && memory.SerialGateArrayControl && !memory.SerialHardwareControl);
            // From map[53] = 0x07, the gain decodes as 3 (binary 11), and the gate array control
            // flag is also set.
            Assert.Equal(3, memory.MonitorGain);
            Assert.True(memory.MonitorGainGateArrayControl);
            Assert.Equal(0, memory.AmpSync1Polarity);
            Assert.Equal(1, memory.AmpSync2Polarity);
            Assert.False(memory.InternalPulseGenerator || memory.TriggerFollow || memory.TriggerUseAsSync);
            Assert.Equal(4294967295L, memory.TriggerPulseWidth);
            Assert.True(memory.EnableDisable && !memory.EnableEnable && memory.EnableHardwareControl);
            Assert.True(memory.TECOperating && memory.TECHardwareControl);
            Assert.Equal(0x12000034, memory.Signature);

            // With byte 57 at zero, the internal generator reads true; with 0x10 it read false.
            map[57] = 0;
            Assert.True(new Memory762(map).InternalPulseGenerator);
        }

        [Fact]
        public void AMessageIsCompleteOnlyWithAllBytesAndTheCRSecondToLast()
        {
            // A new message expects no bytes and is not complete.
            Message762 message = new Message762();
            Assert.False(message.isMessageComplete());
            // With 7 bytes expected, the CR must sit at index 5, second to last.
            message.numberOfBytesToReceive = 7;
            message.numberOfBytesReceived = 7;
            message.dataIn[5] = 0x0D;
            Assert.True(message.isMessageComplete());
            // One byte short is incomplete even with the CR in place.
            message.numberOfBytesReceived = 6;
            Assert.False(message.isMessageComplete());
            message.numberOfBytesReceived = 7;
            // 0x0A at that index in place of the CR is also incomplete.
            message.dataIn[5] = 0x0A;
            Assert.False(message.isMessageComplete());
        }

        [Fact]
        public void ValuesInUnitsAndTheThermistorTables()
        {
            using (Form762 form = Window762.Start())
            {
                // 10000 ohm is a table entry, 25.0 degrees. 40150 ohm gives -4.0, while just above
                // it and well below the table's range both return -99.0.
                Assert.Equal(25.0, (double)form.Call("GetTempFromQuantizedResistance", 10000.0));
                Assert.Equal(-4.0, (double)form.Call("GetTempFromQuantizedResistance", 40150.0));
                Assert.Equal(-99.0, (double)form.Call("GetTempFromQuantizedResistance", 40151.0));
                Assert.Equal(-99.0, (double)form.Call("GetTempFromQuantizedResistance", 1000.0));
                // 25.3 degrees is three tenths of the way from 10000 to 9572.
                Assert.Equal(10000 - 0.3 * 428, (double)form.Call("GetCalculatedResistanceFromTemp", 25.3), 6);
                // -30.0 lies below the first entry (-4.0 degrees at 40150 ohm), so the first
                // resistance comes back.
                Assert.Equal(40150.0, (double)form.Call("GetCalculatedResistanceFromTemp", -30.0));
                // Past the end: the last entry, 82.9 degrees.
                Assert.Equal(1140.71 + 0.1 * (1177.75 - 1140.71), (double)form.Call("GetCalculatedResistanceFromTemp", 200.0), 6);

                // DAC4 is the thermistor: half scale is 10000 ohm, 25 degrees.
                Assert.Equal("25.0", form.Call("GetValueString", (System.ValueType)2048, 4));
                // The second argument picks the DAC: 2048 counts read 1.50 on DAC2, and zero
                // counts on DAC7 read 286.77, so zero counts need not mean zero units.
                Assert.Equal("1.50", form.Call("GetValueString", (System.ValueType)2048, 2));
                Assert.Equal("286.77", form.Call("GetValueString", (System.ValueType)0, 7));
                // Changing the monitor gain to 11 changes the scale of DAC1, so 2048 counts now
                // read 0.3.
                form.Check("MON_11RadioButton");
                Assert.Equal("0.3", form.Call("GetValueString", (System.ValueType)2048, 1));
            }
        }

        [Fact]
        public void ByteAndTimingEntriesAreClampedAndRewrittenInTheBase()
        {
            using (Form762 form = Window762.Start())
            {
                // 300 is past a byte's 255, so the Leave check clamps it to 255.
                form.Type("MAN_2TextBox", "300");
                Assert.Equal("255", form.Text("MAN_2TextBox"));
                // 5000000000 is over 32 bits, so it clamps to 4294967295, which is 2^32 - 1.
                form.Type("TRIG_TriggerDelayTextBox", "5000000000");
                Assert.Equal("4294967295", form.Text("TRIG_TriggerDelayTextBox"));
                // An empty box stays empty and is not turned into 0.
                form.Type("I2C_AddressTextBox", "");
                Assert.Equal("", form.Text("I2C_AddressTextBox"));
                // Hex digits and '.' get past the key filter in decimal: not a number, so 0.
                form.Type("MAN_3TextBox", "A");
                Assert.Equal("0", form.Text("MAN_3TextBox"));
                form.Type("TRIG_TriggerPeriodTextBox", "1.5");
                Assert.Equal("0", form.Text("TRIG_TriggerPeriodTextBox"));

                // In hex the same clamps apply and the text is rewritten in upper case: 1ff (511)
                // becomes FF, 1FFFFFFFF becomes FFFFFFFF, and 1a becomes 1A.
                form.Check("BASE_HexRadioButton");
                form.Type("MAN_3TextBox", "1ff");
                Assert.Equal("FF", form.Text("MAN_3TextBox"));
                form.Type("AMP1_DelayTextBox", "1FFFFFFFF");
                Assert.Equal("FFFFFFFF", form.Text("AMP1_DelayTextBox"));
                form.Type("AMP2_DelayTextBox", "1a");
                Assert.Equal("1A", form.Text("AMP2_DelayTextBox"));
            }
        }

        /// <summary>
        /// Feeds one key to the named filter handler as a KeyPress would. It returns the event args
        /// so the caller can read Handled and the KeyChar the filter may have changed.
        /// </summary>
        static KeyPressEventArgs Press(Form762 form, string filter, char key)
        {
            KeyPressEventArgs press = new KeyPressEventArgs(key);
            form.Call(filter, form, press);
            return press;
        }

        [Fact]
        public void KeyFiltersFollowTheBaseAndTheRawSetting()
        {
            using (Form762 form = Window762.Start())
            {
                // ValidateKeyPress rejects letters that are not hex digits, upper-cases hex
                // letters and lets '.' through.
                Assert.True(Press(form, "ValidateKeyPress", 'g').Handled);
                Assert.Equal('A', Press(form, "ValidateKeyPress", 'a').KeyChar);
                Assert.False(Press(form, "ValidateKeyPress", '.').Handled);

                // The manual command filter also rejects 'x' and upper-cases 'b'.
                Assert.True(Press(form, "ValidateManualCommand", 'x').Handled);
                Assert.Equal('B', Press(form, "ValidateManualCommand", 'b').KeyChar);

                // Units in decimal take '.' and '-', not hex digits.
                Assert.False(Press(form, "ValidateKeyPressBaseAware", '.').Handled);
                Assert.False(Press(form, "ValidateKeyPressBaseAware", '-').Handled);
                Assert.True(Press(form, "ValidateKeyPressBaseAware", 'a').Handled);
                // With raw values shown, '.' is refused. In hex, hex digits pass and '-' is
                // refused.
                form.Get<CheckBox>("ADJ_ShowRawValuesCheckBox").Checked = true;
                Assert.True(Press(form, "ValidateKeyPressBaseAware", '.').Handled);
                form.Get<RadioButton>("BASE_HexRadioButton").Checked = true;
                Assert.False(Press(form, "ValidateKeyPressBaseAware", 'f').Handled);
                Assert.True(Press(form, "ValidateKeyPressBaseAware", '-').Handled);
            }
        }

        [Fact]
        public void TheI2CAddressIsFormattedAsHex()
        {
            using (Form762 form = Window762.Start())
            {
                // The Leave check writes the address as 0x plus two upper-case hex digits: 5
                // becomes 0x05, 4A becomes 0x4A, and an entry already prefixed is kept.
                form.Type("COM_I2CAddressTextBox", "5");
                Assert.Equal("0x05", form.Text("COM_I2CAddressTextBox"));
                form.Type("COM_I2CAddressTextBox", "4A");
                Assert.Equal("0x4A", form.Text("COM_I2CAddressTextBox"));
                form.Type("COM_I2CAddressTextBox", "0x51");
                Assert.Equal("0x51", form.Text("COM_I2CAddressTextBox"));
            }
        }

        [Fact]
        public void HexAndDecimalHelpers()
        {
            using (Form762 form = Window762.Start())
            {
                // 255 gives FF. -1 prints as 64-bit two's complement, sixteen F's. Empty stays
                // empty, and 1.5, not an integer, gives 0.
                Assert.Equal("FF", form.Call("Form762_ChangeToHexHelper", "255"));
                Assert.Equal("FFFFFFFFFFFFFFFF", form.Call("Form762_ChangeToHexHelper", "-1"));
                Assert.Equal("", form.Call("Form762_ChangeToHexHelper", ""));
                Assert.Equal("0", form.Call("Form762_ChangeToHexHelper", "1.5"));
                Assert.Equal("31", form.Call("Form762_ChangeToDecimalHelper", "1F"));
                Assert.Equal("", form.Call("Form762_ChangeToDecimalHelper", ""));
                // HexToASCII gives lower-case digits, 15 to 'f'. ASCIItoHex maps lower case, 'c'
                // to 12, while upper-case 'C' gives 0.
                Assert.Equal((byte)'f', form.Call("HexToASCII", (byte)15));
                Assert.Equal((byte)12, form.Call("ASCIItoHex", (byte)'c'));
                Assert.Equal((byte)0, form.Call("ASCIItoHex", (byte)'C'));
            }
        }

        [Fact]
        public void TheStatusWordSetsTheFlagsAndTheBank()
        {
            using (Form762 form = Window762.Start())
            {
                // This is the form's own message object, so UpdateStatusControls reads the word
                // set on it here.
                Message762 message = (Message762)form.Field("SLDD_Message");
                // Enable (bit 12) and the two faults (6, 5) are active low; bits 11-10 are 10.
                message.statusRead = 0x1000 | 0x0800 | 0x0200 | 0x0010 | 0x0005;
                form.Call("UpdateStatusControls");
                Assert.False(form.Get<CheckBox>("STATUS_EnableCheckBox").Checked);
                Assert.True(form.Get<CheckBox>("STATUS_ReadyCheckBox").Checked);
                Assert.False(form.Get<CheckBox>("STATUS_DACReadyCheckBox").Checked);
                Assert.True(form.Get<CheckBox>("STATUS_TempFaultCheckBox").Checked);
                Assert.True(form.Get<CheckBox>("STATUS_CurrentFaultCheckBox").Checked);
                Assert.True(form.Get<CheckBox>("STATUS_TECDisabledCheckBox").Checked);
                Assert.True(form.Get<CheckBox>("STATUS_InternalMemoryErrorCheckBox").Checked);
                Assert.True(form.Get<CheckBox>("STATUS_EEPROMErrorCheckBox").Checked);
                Assert.False(form.Get<CheckBox>("STATUS_DACErrorCheckBox").Checked);
                // Bits 11-10 hold binary 10, which is 2, and the bank box shows 3, one above the
                // field value.
                Assert.Equal("3", form.Text("STATUS_BankNumberTextBox"));
                // UpdateStatusControls also sets the message's ready flag from the word.
                Assert.True(message.ready);
            }
        }

        [Fact]
        public void ProcessResultChecksStatusCountsAndTheEcho()
        {
            using (Form762 form = Window762.StartOpen())
            {
                // Matching counts with zeros in the first and last arguments succeed. Differing
                // counts, or 4 as the last argument, fail, and each failure adds one message box.
                Assert.True((bool)form.Call("ProcessResult", 0, (ushort)3, (ushort)3, 0));
                Assert.False((bool)form.Call("ProcessResult", 1, (ushort)3, (ushort)2, 0));
                Assert.False((bool)form.Call("ProcessResult", 0, (ushort)3, (ushort)3, 4));
                Assert.Equal(2, Window762.Dialogs.Count);

                // A command the board does not know: one error, no success.
                Message762 message = new Message762();
                message.commandToSend = 0x58;
                // The form's message is replaced so that SendReceiveMessage works on this object
                // and the test can read its success flag afterwards.
                typeof(Form762).GetField("SLDD_Message", System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance).SetValue(form, message);
                form.Call("SendReceiveMessage");
                Assert.Equal("Command Match Error - Send/Receive Command", Window762.Dialogs[2]);
                Assert.Equal(3, Window762.Dialogs.Count);
                Assert.False(message.success);

                // A reply that echoes another address or other data.
                message.commandToSend = message.commandRead = 0x57;
                message.numberOfBytesToReceive = message.numberOfBytesReceived = 3;
                message.memoryAddressToSend = 40;
                message.memoryAddressRead = 41;
                Assert.False((bool)form.Call("ProcessResult", 1));
                message.memoryAddressRead = 40;
                message.dataToSend = 1;
                Assert.False((bool)form.Call("ProcessResult", 1));
                message.dataReceived = 1;
                Assert.True((bool)form.Call("ProcessResult", 1));
                Assert.Equal(5, Window762.Dialogs.Count);
            }
        }
    }
}

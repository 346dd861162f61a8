/*
 * Handles the number-base switch, clamps and reprints typed values, reads and saves device memory,
 * and checks each message exchange for errors. The base radio button sets the entry boxes'
 * MaxLength to the widest value each can hold in that base, and the two validators read
 * BASE_HexRadioButton to decide how to parse and reprint text. The memory handlers build a fresh
 * Message762 in the shared SLDD_Message field and call SendReceiveMessage. ProcessResult(int)
 * inspects that same field, branching on whether AsyncOpen or I2COpen is set. Loading from EEPROM
 * ends by rerunning the SRAM read.
 */
using System;
using System.Windows.Forms;
using SeedLaser;

namespace My762SLDDTestGUI
{
  public partial class Form762 : System.Windows.Forms.Form
  {
    /// <summary>
    /// Sets each entry box's MaxLength to the digit count of its largest value in the chosen base.
    /// Byte fields get 3 decimal or 2 hex digits (255 or FF), and the 32-bit timing fields get 10
    /// or 8 (4294967295 or FFFFFFFF). Because CheckedChanged also fires when the decimal button
    /// turns off, the else branch handles the switch to hex.
    /// </summary>
    private void BASE_DecRadioButton_CheckedChanged(object sender, System.EventArgs e)
    {
      if (BASE_DecRadioButton.Checked == true)
      {
        I2C_AddressTextBox.MaxLength = 3;
        MAN_2TextBox.MaxLength = 3;
        MAN_3TextBox.MaxLength = 3;
        // DAC box widths depend on the raw-values checkbox: raw entries allow 4 decimal or 3 hex
        // digits, and the other display allows 6 characters in either base.
        if (ADJ_ShowRawValuesCheckBox.Checked)
        { ADJ_DAC1ValueTextBox.MaxLength = 4;
          ADJ_DAC2ValueTextBox.MaxLength = 4;
          ADJ_DAC3ValueTextBox.MaxLength = 4;
          ADJ_DAC4ValueTextBox.MaxLength = 4;
          ADJ_DAC5ValueTextBox.MaxLength = 4;
          ADJ_DAC6ValueTextBox.MaxLength = 4;
          ADJ_DAC7ValueTextBox.MaxLength = 4;
          ADJ_DAC8ValueTextBox.MaxLength = 4;
        }
        else
        { ADJ_DAC1ValueTextBox.MaxLength = 6;
          ADJ_DAC2ValueTextBox.MaxLength = 6;
          ADJ_DAC3ValueTextBox.MaxLength = 6;
          ADJ_DAC4ValueTextBox.MaxLength = 6;
          ADJ_DAC5ValueTextBox.MaxLength = 6;
          ADJ_DAC6ValueTextBox.MaxLength = 6;
          ADJ_DAC7ValueTextBox.MaxLength = 6;
          ADJ_DAC8ValueTextBox.MaxLength = 6;
        }
        // Ten digits fit the largest unsigned 32-bit value, 4294967295, which
        // ValidateTriggerSyncOptions clamps to.
        TRIG_TriggerPulsewidthTextBox.MaxLength = 10;
        TRIG_TriggerDelayTextBox.MaxLength = 10;
        TRIG_TriggerPeriodTextBox.MaxLength = 10;
        AMP1_PulsewidthTextBox.MaxLength = 10;
        AMP1_DelayTextBox.MaxLength = 10;
        AMP2_PulsewidthTextBox.MaxLength = 10;
        AMP2_DelayTextBox.MaxLength = 10;

        // In this branch the limits are set before the displayed values are converted; the hex
        // branch converts first and then sets the limits.
        Form762_ChangeToDecimal();
      }
      else
      { Form762_ChangeToHex();
        I2C_AddressTextBox.MaxLength = 2;
        MAN_2TextBox.MaxLength = 2;
        MAN_3TextBox.MaxLength = 2;
        if (ADJ_ShowRawValuesCheckBox.Checked)
        { ADJ_DAC1ValueTextBox.MaxLength = 3;
          ADJ_DAC2ValueTextBox.MaxLength = 3;
          ADJ_DAC3ValueTextBox.MaxLength = 3;
          ADJ_DAC4ValueTextBox.MaxLength = 3;
          ADJ_DAC5ValueTextBox.MaxLength = 3;
          ADJ_DAC6ValueTextBox.MaxLength = 3;
          ADJ_DAC7ValueTextBox.MaxLength = 3;
          ADJ_DAC8ValueTextBox.MaxLength = 3;
        }
        else
        { ADJ_DAC1ValueTextBox.MaxLength = 6;
          ADJ_DAC2ValueTextBox.MaxLength = 6;
          ADJ_DAC3ValueTextBox.MaxLength = 6;
          ADJ_DAC4ValueTextBox.MaxLength = 6;
          ADJ_DAC5ValueTextBox.MaxLength = 6;
          ADJ_DAC6ValueTextBox.MaxLength = 6;
          ADJ_DAC7ValueTextBox.MaxLength = 6;
          ADJ_DAC8ValueTextBox.MaxLength = 6;
        }
        // Eight hex digits fit FFFFFFFF, the hex form of the 32-bit clamp used by
        // ValidateTriggerSyncOptions.
        TRIG_TriggerPulsewidthTextBox.MaxLength = 8;
        TRIG_TriggerDelayTextBox.MaxLength = 8;
        TRIG_TriggerPeriodTextBox.MaxLength = 8;
        AMP1_PulsewidthTextBox.MaxLength = 8;
        AMP1_DelayTextBox.MaxLength = 8;
        AMP2_PulsewidthTextBox.MaxLength = 8;
        AMP2_DelayTextBox.MaxLength = 8;
      }
    }

    /// <summary>
    /// Clamps a manual command byte to 0..255 and rewrites it in the current base. For example, 300
    /// entered in decimal becomes 255, and in hex mode it is shown as FF. An empty box is left as
    /// it is, and text that is not a number in the base reads as 0.
    /// </summary>
    private void ValidateManualCommandParameters(object sender, System.EventArgs e)
    {
      // Stays 0 when neither base button is checked, and that case then falls to the decimal
      // output below, so the box shows "0".
      int temp = 0;

      // Returning early lets the user clear a box without it being refilled with 0.
      if (((TextBox)sender).Text == "")
      { return;
      }

      // HexNumber allows hex digits and surrounding white space but no 0x prefix or sign, so
      // "0x1F" reads as 0. Parsed into an Int32, an entry like FFFFFFFF becomes -1 and is clamped
      // to 0 below.
      if (BASE_HexRadioButton.Checked == true)
      { Int32.TryParse(((TextBox)sender).Text, System.Globalization.NumberStyles.HexNumber, null, out temp);
      }
      else if (BASE_DecRadioButton.Checked == true)
      { Int32.TryParse(((TextBox)sender).Text, out temp);
      }

      // Decimal "-5" becomes 0 here, and decimal "300" becomes 255.
      if (temp < 0)
      { temp = 0;
      }
      else if (temp > 255)
      { temp = 255;
      }

      // The {0:x} format prints no leading zeros, so 10 becomes "A" and 5 becomes "5". ToUpper
      // gives capital letters to match the hex display.
      if (BASE_HexRadioButton.Checked == true)
      { ((TextBox)sender).Text = string.Format("{0:x}", temp).ToUpper();
      }
      else
      { ((TextBox)sender).Text = temp.ToString();
      }
    }

    /// <summary>
    /// Same as the byte check, but the value is held in a long so that unsigned 32-bit values up to
    /// 4294967295 parse without overflow. Larger entries are clamped to that maximum, which hex
    /// mode shows as FFFFFFFF, and text that is not a number in the base reads as 0.
    /// </summary>
    private void ValidateTriggerSyncOptions(object sender, System.EventArgs e)
    {
      // Starts at 0 so that a box parsed while neither base button is checked ends as "0".
      long temp = 0;

      if (((TextBox)sender).Text == "")
      { return;
      }

      // Parsing hex into an Int64 turns an 8-digit entry such as FFFFFFFF into 4294967295 instead
      // of a negative number, unlike the Int32 parse in the byte check.
      if (BASE_HexRadioButton.Checked == true)
      { Int64.TryParse(((TextBox)sender).Text, System.Globalization.NumberStyles.HexNumber, null, out temp);
      }
      else if (BASE_DecRadioButton.Checked == true)
      { Int64.TryParse(((TextBox)sender).Text, out temp);
      }

      // Decimal "-1" becomes 0 here, and decimal "5000000000" becomes 4294967295.
      if (temp < 0)
      { temp = 0;
      }
      else if (temp > 4294967295)
      { temp = 4294967295;
      }

      // With hex selected, a clamped value is shown as FFFFFFFF, and a value of 0 is shown as "0"
      // because no padding is added.
      if (BASE_HexRadioButton.Checked == true)
      { ((TextBox)sender).Text = string.Format("{0:x}", temp).ToUpper();
      }
      else
      { ((TextBox)sender).Text = temp.ToString();
      }
    }

    /// <summary>
    /// Fills the memory view from the device, and the fetch depends on the link: the serial link
    /// reads one address per exchange, while I2C fetches the whole block in one transfer. If
    /// neither link is open, nothing is sent.
    /// </summary>
    private void MEM_ReadFromSRAMButton_Click(System.Object sender, System.EventArgs e)
    {
      int index;

      if (AsyncOpen == true)
      {
        // A message is created before the loop so that its timeout flag can be checked on the
        // first pass.
        SLDD_Message = new Message762();

        // Stops after 128 addresses (0 to 127), or as soon as the message just exchanged has its
        // timeout flag set. In that case the remaining addresses are not requested.
        for (index = 0; (index < 128) && (SLDD_Message.timeout == false); index++)
        {
          // Each address gets a new Message762, so no field set by the previous exchange carries
          // into the next one.
          SLDD_Message = new Message762();
          SLDD_Message.commandToSend = 0x52; // R (read)
          // index stays at 127 or below, so the cast to byte never wraps.
          SLDD_Message.memoryAddressToSend = (byte)index;
          // Each single-address reply is expected to be 7 bytes long.
          SLDD_Message.numberOfBytesToReceive = 7;
          SendReceiveMessage();
        }
      }
      else if (I2COpen == true)
      {
        // On I2C, one read starting at address 0 asks for 130 bytes in a single transfer instead
        // of 128 separate exchanges.
        SLDD_Message = new Message762();
        SLDD_Message.commandToSend = 0x52; // R (read)
        SLDD_Message.memoryAddressToSend = 0;
        SLDD_Message.numberOfBytesToReceive = 130;
        SendReceiveMessage();
      }
    }

    /// <summary>
    /// Checks an Aardvark status code and one byte count. It returns true only when the result is 0
    /// and the expected and actual counts match. WRITE words the count error as a write and READ
    /// as a read. With any other type, a count mismatch still returns false, but no message is
    /// shown.
    /// </summary>
    private bool ProcessResult(int type, UInt16 expectedBytes, UInt16 actualBytes, int result)
    {
      // A nonzero status returns false before the byte counts are compared, so a failed transfer
      // never shows a count box as well. Codes 1 to 7 each get their own text, and any other
      // nonzero value gets the unknown-error box.
      if (result == 0)
      // result was OK, do nothing.
      {
      }
      else if (result == 1)
      // AA_I2C_STATUS_BUS_ERROR error
      {
        MessageBox.Show("There was an error sending the message -- AA_I2C_STATUS_BUS_ERROR.\n" +
          "To fix this unexpected issue please try unplugging from USB and plugging back to USB.\n\n" +
          "If the problem persists, please contact Contoso Instruments for support.",
          "Aardvark I2C Error - Writing Message / Command",
          MessageBoxButtons.OK, MessageBoxIcon.Error);
        return (false);
      }
      else if (result == 2)
      // AA_I2C_STATUS_SLA_ACK error
      {
        MessageBox.Show("There was an error sending the message -- AA_I2C_STATUS_SLA_ACK.\n" +
          "To fix this unexpected issue please try unplugging from USB and plugging back to USB.\n\n" +
          "If the problem persists, please contact Contoso Instruments for support.",
          "Aardvark I2C Error - Writing Message / Command",
          MessageBoxButtons.OK, MessageBoxIcon.Error);
        return (false);
      }
      else if (result == 3)
      // AA_I2C_STATUS_SLA_NACK error
      {
        MessageBox.Show("There was an error sending the message -- AA_I2C_STATUS_SLA_NACK.\n" +
          "The 762 did not respond to the I2C write, ensure the device is powered on and is\n" +
          "connected to the Aarvark I2C device correctly.  In addition, please try\n" +
          "to fix this unexpected issue by unplugging from USB and plugging back to USB.\n\n" +
          "If the problem persists, please contact Contoso Instruments for support.",
          "Aardvark I2C Error - Writing Message / Command",
          MessageBoxButtons.OK, MessageBoxIcon.Error);
        return (false);
      }
      else if (result == 4)
      // AA_I2C_STATUS_DATA_NACK error
      {
        MessageBox.Show("There was an error sending the message -- AA_I2C_STATUS_DATA_NACK.\n" +
          "The 762 did not respond properly to the I2C write, ensure the device is powered on and is\n" +
          "connected to the Aarvark I2C device correctly.  In addition, please try\n" +
          "to fix this unexpected issue by unplugging from USB and plugging back to USB.\n\n" +
          "If the problem persists, please contact Contoso Instruments for support.",
          "Aardvark I2C Error - Writing Message / Command",
          MessageBoxButtons.OK, MessageBoxIcon.Error);
        return (false);
      }
      else if (result == 5)
      // AA_I2C_STATUS_ARB_LOST error
      {
        MessageBox.Show("There was an error sending the message -- AA_I2C_STATUS_ARB_LOST.\n" +
          "The Aardvark I2C device could not take control of the I2C bus.  Disconnect other I2C adapters.\n" +
          "To fix this unexpected issue please try unplugging from USB and plugging back to USB.\n\n" +
          "If the problem persists, please contact Contoso Instruments for support.",
          "Aardvark I2C Error - Writing Message / Command",
          MessageBoxButtons.OK, MessageBoxIcon.Error);
        return (false);
      }
      else if (result == 6)
      // AA_I2C_STATUS_BUS_LOCKED_ERROR error
      {
        MessageBox.Show("There was an error sending the message -- AA_I2C_STATUS_BUS_LOCKED.\n" +
          "Another device on the bus is preventing the clock from being toggled.  Check the bus, please.\n" +
          "To fix this unexpected issue please try unplugging from USB and plugging back to USB.\n\n" +
          "If the problem persists, please contact Contoso Instruments for support.",
          "Aardvark I2C Error - Writing Message / Command",
          MessageBoxButtons.OK, MessageBoxIcon.Error);
        return (false);
      }
      else if (result == 7)
      // AA_I2C_STATUS_LAST_DATA_ACK error
      {
        MessageBox.Show("There was an error sending the message -- AA_I2C_STATUS_LAST_DATA_ACK.\n" +
          "The last piece of data was not acknowledged by the master.  Check all connections, please.\n" +
          "To fix this unexpected issue please try unplugging from USB and plugging back to USB.\n\n" +
          "If the problem persists, please contact Contoso Instruments for support.",
          "Aardvark I2C Error - Writing Message / Command",
          MessageBoxButtons.OK, MessageBoxIcon.Error);
        return (false);
      }
      else
      // unknown error
      {
        MessageBox.Show("There was an error sending the message -- UNKNOWN ERROR.\n" +
          "An unknown error occurred.  Check all connections, please.\n" +
          "To fix this unexpected issue please try unplugging from USB and plugging back to USB.\n\n" +
          "If the problem persists, please contact Contoso Instruments for support.",
          "Aardvark I2C Error - Writing Message / Command",
          MessageBoxButtons.OK, MessageBoxIcon.Error);
        return (false);
      }

      // Reached only when the result is 0. For example, 4 bytes expected and 3 actual gives false,
      // with one box if type is WRITE or READ.
      if (expectedBytes != actualBytes)
      {
        if (type == WRITE)
        {
          MessageBox.Show("There was an error sending the message -- wrong number of bytes written.\n" +
            "Expected number of bytes written = " + expectedBytes.ToString() + "\n" +
            "Actual number of bytes written = " + actualBytes.ToString() + "\n" +
            "Please try to send the command again.\n\n" +
            "If the problem persists, please contact Contoso Instruments for support.",
            "Aardvark I2C Error - Writing Message / Command",
            MessageBoxButtons.OK, MessageBoxIcon.Error);
        }
        else if (type == READ)
        {
          MessageBox.Show("There was an error sending the message -- wrong number of bytes read.\n" +
            "Expected number of bytes read = " + expectedBytes.ToString() + "\n" +
            "Actual number of bytes read = " + actualBytes.ToString() + "\n" +
            "Please try to read the command again.\n\n" +
            "If the problem persists, please contact Contoso Instruments for support.",
            "Aardvark I2C Error - Writing Message / Command",
            MessageBoxButtons.OK, MessageBoxIcon.Error);
        }
        // The count mismatch returns false whether or not a box was shown.
        return (false);
      }
      return (true);
    }

    /// <summary>
    /// Checks the message just exchanged. Type WRITE checks the write and READ checks the read. It
    /// returns false at the first problem found, after showing one error box for it. With any other
    /// type, expectedBytes stays 1 and actualBytes stays 0, so the byte-count check fails on either
    /// link.
    /// </summary>
    private bool ProcessResult(int type)
    {
      // The status is used only on the I2C branch below; the serial branch checks counts and
      // echoed fields instead.
      int result = SLDD_Message.messageResult;
      int expectedBytes = 1;
      int actualBytes = 0;


      if (type == WRITE)
      {
        // For writes, the counts compared are the bytes queued for sending and the bytes actually
        // sent.
        expectedBytes = SLDD_Message.numberOfBytesToSend;
        actualBytes = SLDD_Message.numberOfBytesSent;
      }
      else if (type == READ)
      {
        // For reads, the counts compared are the bytes requested and the bytes actually received.
        expectedBytes = SLDD_Message.numberOfBytesToReceive;
        actualBytes = SLDD_Message.numberOfBytesReceived;
      }

      // The serial link has no status code to check, so a byte count mismatch is the first and
      // only transfer-level failure.
      if (AsyncOpen == true)
      {
        if (expectedBytes != actualBytes)
        {
          if (type == WRITE)
          {
            MessageBox.Show("There was an error sending the message -- incorrect number of bytes written.\n" +
              "Expected number of bytes written = " + expectedBytes.ToString() + "\n" +
              "Actual number of bytes written = " + actualBytes.ToString() + "\n" +
              "Please try to issue the command again.\n\n" +
              "If the problem persists, please contact Contoso Instruments for support.",
              "Asynchronous Serial Error - Writing Message / Command",
              MessageBoxButtons.OK, MessageBoxIcon.Error);
          }
          else if (type == READ)
          {
            MessageBox.Show("There was an error sending the message -- incorrect number of bytes read.\n" +
              "Expected number of bytes read = " + expectedBytes.ToString() + "\n" +
              "Actual number of bytes read = " + actualBytes.ToString() + "\n" +
              "Please try to issue the command again.\n\n" +
              "If the problem persists, please contact Contoso Instruments for support.",
              "Asynchronous Serial Error - Reading Message / Command",
              MessageBoxButtons.OK, MessageBoxIcon.Error);
          }
          // Returns before the echo checks, because fields taken from a short reply would not be
          // comparable.
          return (false);
        }

        // Echo checks run only for reads, because only the reply holds the command, address and
        // data the device sends back.
        if (type == READ)
        {
          bool BadCommand = false;
          // Only bit 7 of the echoed command is kept. A reply of 0xD2 to a sent 0x52 has that bit
          // set and is treated as an invalid command.
          byte Check = SLDD_Message.commandRead;
          Check &= 0x80;

          if (AsyncOpen == true)
          {
            // On the serial link only the high bit is tested, so an echo that differs from the
            // sent command but has bit 7 clear passes this check.
            if (Check > 0)
            {
              BadCommand = true;
              MessageBox.Show("There was an error issuing the command -- invalid command.\n" +
                "Command sent = " + SLDD_Message.commandToSend.ToString() + "\n" +
                "Command response = " + SLDD_Message.commandRead.ToString() + "\n" +
                "This error can be caused by a command the 762 does not recognize, or \n" +
                "when a transmission/reception error occurs due to noise.\n\n" +
                "If the problem persists, please contact Contoso Instruments for support.",
                "Async Command Match Error - Send/Receive Command",
                MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
          }
          else if (I2COpen == true)
          {
            if ((Check > 0) ||
                (SLDD_Message.commandRead != SLDD_Message.commandToSend))
            {
              BadCommand = true;
              MessageBox.Show("There was an error issuing the command -- invalid command.\n" +
                "Command sent = " + SLDD_Message.commandToSend.ToString() + "\n" +
                "Command response = " + SLDD_Message.commandRead.ToString() + "\n" +
                "This error can be caused by a command the 762 does not recognize, or \n" +
                "when a transmission/reception error occurs due to noise.\n\n" +
                "If the problem persists, please contact Contoso Instruments for support.",
                "I2C Command Match Error - Send/Receive Command",
                MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
          }

          bool BadMemoryAddress = false;

          // The address echo is compared only for the W (0x57) and R (0x52) commands, because
          // other commands send no memory address.
          if ((SLDD_Message.commandToSend == 0x57) || (SLDD_Message.commandToSend == 0x52)) // W (write) or R (read)
          {
            if (SLDD_Message.memoryAddressRead != SLDD_Message.memoryAddressToSend)
            {
              BadMemoryAddress = true;
              MessageBox.Show("There was an error setting the memory address.\n" +
                "Memory address sent = " + SLDD_Message.memoryAddressToSend.ToString() + "\n" +
                "Memory address response = " + SLDD_Message.memoryAddressRead.ToString() + "\n" +
                "This error can be caused when a transmission/reception error occurs due to noise.\n\n" +
                "If the problem persists, please contact Contoso Instruments for support.",
                "Memory Address Match Error - Send/Receive Command",
                MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
          }

          bool BadData = false;

          // Only a write has data to compare. A read returns memory contents, which can
          // legitimately differ from dataToSend.
          if (SLDD_Message.commandToSend == 0x57) // W (write)
          {
            if (SLDD_Message.dataReceived != SLDD_Message.dataToSend)
            {
              BadData = true;
              MessageBox.Show("There was an error writing the data to the specified memory address.\n" +
                "Data sent = " + SLDD_Message.dataToSend.ToString() + "\n" +
                "Data response = " + SLDD_Message.dataReceived.ToString() + "\n" +
                "This error can be caused when a transmission/reception error occurs due to noise,\n" +
                "or when an attempt to write data to an invalid memory address occurs.\n\n" +
                "If the problem persists, please contact Contoso Instruments for support.",
                "Data Write Error - Send/Receive Command",
                MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
          }

          // All three checks run before this point, so one bad reply can raise up to three boxes
          // before false is returned.
          if (BadCommand == true || BadMemoryAddress == true || BadData == true)
          {
            return (false);
          }
        }
      }
      else if (I2COpen == true)
      {
        // On I2C the adapter status is checked first, using the same codes and texts as the other
        // overload. Any nonzero status returns false before the counts are looked at.
        if (result == 0)
        // result was OK, do nothing.
        {
        }
        else if (result == 1)
        // AA_I2C_STATUS_BUS_ERROR error
        {
          MessageBox.Show("There was an error sending the message -- AA_I2C_STATUS_BUS_ERROR.\n" +
            "To fix this unexpected issue please try unplugging from USB and plugging back to USB.\n\n" +
            "If the problem persists, please contact Contoso Instruments for support.",
            "Aardvark I2C Error - Writing Message / Command",
            MessageBoxButtons.OK, MessageBoxIcon.Error);
          return (false);
        }
        else if (result == 2)
        // AA_I2C_STATUS_SLA_ACK error
        {
          MessageBox.Show("There was an error sending the message -- AA_I2C_STATUS_SLA_ACK.\n" +
            "To fix this unexpected issue please try unplugging from USB and plugging back to USB.\n\n" +
            "If the problem persists, please contact Contoso Instruments for support.",
            "Aardvark I2C Error - Writing Message / Command",
            MessageBoxButtons.OK, MessageBoxIcon.Error);
          return (false);
        }
        else if (result == 3)
        // AA_I2C_STATUS_SLA_NACK error
        {
          MessageBox.Show("There was an error sending the message -- AA_I2C_STATUS_SLA_NACK.\n" +
            "The 762 did not respond to the I2C write, ensure the device is powered on and is\n" +
            "connected to the Aarvark I2C device correctly.  In addition, please try\n" +
            "to fix this unexpected issue by unplugging from USB and plugging back to USB.\n\n" +
            "If the problem persists, please contact Contoso Instruments for support.",
            "Aardvark I2C Error - Writing Message / Command",
            MessageBoxButtons.OK, MessageBoxIcon.Error);
          return (false);
        }
        else if (result == 4)
        // AA_I2C_STATUS_DATA_NACK error
        {
          MessageBox.Show("There was an error sending the message -- AA_I2C_STATUS_DATA_NACK.\n" +
            "The 762 did not respond properly to the I2C write, ensure the device is powered on and is\n" +
            "connected to the Aarvark I2C device correctly.  In addition, please try\n" +
            "to fix this unexpected issue by unplugging from USB and plugging back to USB.\n\n" +
            "If the problem persists, please contact Contoso Instruments for support.",
            "Aardvark I2C Error - Writing Message / Command",
            MessageBoxButtons.OK, MessageBoxIcon.Error);
          return (false);
        }
        else if (result == 5)
        // AA_I2C_STATUS_ARB_LOST error
        {
          MessageBox.Show("There was an error sending the message -- AA_I2C_STATUS_ARB_LOST.\n" +
            "The Aardvark I2C device could not take control of the I2C bus.  Disconnect other I2C adapters.\n" +
            "To fix this unexpected issue please try unplugging from USB and plugging back to USB.\n\n" +
            "If the problem persists, please contact Contoso Instruments for support.",
            "Aardvark I2C Error - Writing Message / Command",
            MessageBoxButtons.OK, MessageBoxIcon.Error);
          return (false);
        }
        else if (result == 6)
        // AA_I2C_STATUS_BUS_LOCKED_ERROR error
        {
          MessageBox.Show("There was an error sending the message -- AA_I2C_STATUS_BUS_LOCKED.\n" +
            "Another device on the bus is preventing the clock from being toggled.  Check the bus, please.\n" +
            "To fix this unexpected issue please try unplugging from USB and plugging back to USB.\n\n" +
            "If the problem persists, please contact Contoso Instruments for support.",
            "Aardvark I2C Error - Writing Message / Command",
            MessageBoxButtons.OK, MessageBoxIcon.Error);
          return (false);
        }
        else if (result == 7)
        // AA_I2C_STATUS_LAST_DATA_ACK error
        {
          MessageBox.Show("There was an error sending the message -- AA_I2C_STATUS_LAST_DATA_ACK.\n" +
            "The last piece of data was not acknowledged by the master.  Check all connections, please.\n" +
            "To fix this unexpected issue please try unplugging from USB and plugging back to USB.\n\n" +
            "If the problem persists, please contact Contoso Instruments for support.",
            "Aardvark I2C Error - Writing Message / Command",
            MessageBoxButtons.OK, MessageBoxIcon.Error);
          return (false);
        }
        else
        // unknown error
        {
          MessageBox.Show("There was an error sending the message -- UNKNOWN ERROR.\n" +
            "An unknown error occurred.  Check all connections, please.\n" +
            "To fix this unexpected issue please try unplugging from USB and plugging back to USB.\n\n" +
            "If the problem persists, please contact Contoso Instruments for support.",
            "Aardvark I2C Error - Writing Message / Command",
            MessageBoxButtons.OK, MessageBoxIcon.Error);
          return (false);
        }

        // The same count rule as the serial branch applies here. With a type other than WRITE or
        // READ, the defaults 1 and 0 differ, so the method returns false with no box.
        if (expectedBytes != actualBytes)
        {
          if (type == WRITE)
          {
            MessageBox.Show("There was an error sending the message -- incorrect number of bytes written.\n" +
              "Expected number of bytes written = " + expectedBytes.ToString() + "\n" +
              "Actual number of bytes written = " + actualBytes.ToString() + "\n" +
              "Please try to issue the command again.\n\n" +
              "If the problem persists, please contact Contoso Instruments for support.",
              "Aardvark I2C Error - Writing Message / Command",
              MessageBoxButtons.OK, MessageBoxIcon.Error);
          }
          else if (type == READ)
          {
            MessageBox.Show("There was an error sending the message -- incorrect number of bytes read.\n" +
              "Expected number of bytes read = " + expectedBytes.ToString() + "\n" +
              "Actual number of bytes read = " + actualBytes.ToString() + "\n" +
              "Please try to issue the command again.\n\n" +
              "If the problem persists, please contact Contoso Instruments for support.",
              "Aardvark I2C Error - Reading Message / Command",
              MessageBoxButtons.OK, MessageBoxIcon.Error);
          }
          return (false);
        }

        if (type == READ)
        {
          bool BadCommand = false;
          byte Check = SLDD_Message.commandRead;
          Check &= 0x80;

          // I2C is stricter than the serial check: the echo must have bit 7 clear and must also
          // equal the sent command. Sending 0x52 and getting 0x53 back fails here.
          if ((Check > 0) ||
              (SLDD_Message.commandRead != SLDD_Message.commandToSend))
          {
            BadCommand = true;
            MessageBox.Show("There was an error issuing the command -- invalid command.\n" +
              "Command sent = " + SLDD_Message.commandToSend.ToString() + "\n" +
              "Command response = " + SLDD_Message.commandRead.ToString() + "\n" +
              "This error can be caused by a command the 762 does not recognize, or \n" +
              "when a transmission/reception error occurs due to noise.\n\n" +
              "If the problem persists, please contact Contoso Instruments for support.",
              "Command Match Error - Send/Receive Command",
              MessageBoxButtons.OK, MessageBoxIcon.Error);
          }

          bool BadMemoryAddress = false;

          // As on the serial link, only W and R carry an address that the device echoes back.
          if ((SLDD_Message.commandToSend == 0x57) || (SLDD_Message.commandToSend == 0x52)) // W or R
          {
            if (SLDD_Message.memoryAddressRead != SLDD_Message.memoryAddressToSend)
            {
              BadMemoryAddress = true;
              MessageBox.Show("There was an error setting the memory address.\n" +
                "Memory address sent = " + SLDD_Message.memoryAddressToSend.ToString() + "\n" +
                "Memory address response = " + SLDD_Message.memoryAddressRead.ToString() + "\n" +
                "This error can be caused when a transmission/reception error occurs due to noise.\n\n" +
                "If the problem persists, please contact Contoso Instruments for support.",
                "Memory Address Match Error - Send/Receive Command",
                MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
          }

          bool BadData = false;

          // A mismatch here also catches a write to an address the device refused, according to
          // the box text.
          if (SLDD_Message.commandToSend == 0x57) // W (write)
          {
            if (SLDD_Message.dataReceived != SLDD_Message.dataToSend)
            {
              BadData = true;
              MessageBox.Show("There was an error writing the data to the specified memory address.\n" +
                "Data sent = " + SLDD_Message.dataToSend.ToString() + "\n" +
                "Data response = " + SLDD_Message.dataReceived.ToString() + "\n" +
                "This error can be caused when a transmission/reception error occurs due to noise,\n" +
                "or when an attempt to write data to an invalid memory address occurs.\n\n" +
                "If the problem persists, please contact Contoso Instruments for support.",
                "Data Write Error - Send/Receive Command",
                MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
          }

          // Returns false only after every failing check has shown its box, so the user sees each
          // mismatch from one reply.
          if (BadCommand == true || BadMemoryAddress == true || BadData == true)
          {
            return (false);
          }
        }
      }
      // Also reached when neither AsyncOpen nor I2COpen is set, since none of the checks run in
      // that case.
      return (true);
    }

    private void MEM_SaveToEEPROMButton_Click(System.Object sender, System.EventArgs e)
    {
      SLDD_Message = new Message762();
      // The save command carries no address or data; only the command byte is set on the fresh
      // message.
      SLDD_Message.commandToSend = 0x53; // S (save EEPROM)
      SendReceiveMessage();
      // WaitUntilReady is called right after the exchange, so the handler does not return until
      // that call finishes.
      WaitUntilReady();
    }

    private void MEM_LoadFromEEPROMButton_Click(System.Object sender, System.EventArgs e)
    {
      SLDD_Message = new Message762();
      SLDD_Message.commandToSend = 0x4C; // L (load EEPROM)
      // UpdateUI is cleared only for the load exchange itself and is set back before the wait and
      // the read-back.
      UpdateUI = false;
      SendReceiveMessage();
      UpdateUI = true;
      WaitUntilReady();
      // Reuses the Read button's handler, so the memory view is refilled after the load using the
      // same per-link read as a manual read.
      MEM_ReadFromSRAMButton_Click(sender, e);
    }
  }

}  // END namespace My762SLDDTestGUI

/*
 * Drives Form762 through Window762 against the Board762 on the Aardvark bus. It covers startup
 * with one adapter attached, opening and closing the I2C link with values preset in the board's
 * memory, and opening at an address that gets no answer. Each test checks the captions, enabled
 * states and label texts the window shows, and the message box captions collected in
 * Window762.Dialogs.
 */
using System.Windows.Forms;
using TotalPhase;
using Xunit;

namespace My762SLDDTestGUI.Tests
{
    public class LinkTests
    {
        [Fact]
        public void StartShowsTheAdapterAndKeepsTheGroupBoxesDisabled()
        {
            // Start attaches the adapter with a new Board762 and clears Dialogs, so each test
            // begins from a fresh board memory; the using block disposes the form at the end.
            using (Form762 form = Window762.Start())
            {
                // Item 0 of the status strip carries the adapter count text the test expects from
                // one attached adapter.
                Assert.Equal("1 Aardvark I2C Device Connected", ((StatusStrip)form.Get<Control>("StatusStrip762")).Items[0].Text);
                // Before any link is open, only the I2C button is usable, and the memory and
                // adjustable parameter groups stay disabled.
                Assert.False(form.Get<GroupBox>("MEM_MemoryControlGroupBox").Enabled);
                Assert.False(form.Get<GroupBox>("ADJ_AdjustableParametersGroupBox").Enabled);
                Assert.True(form.Get<Button>("COM_I2CButton").Enabled);
                // No message box was caught, so startup raised no error.
                Assert.Empty(Window762.Dialogs);
                // The table came from thermistor_resistance_values.csv: 25.0 C is 10000 ohm there.
                Assert.Equal(10000d, (double)form.Call("GetCalculatedResistanceFromTemp", 25.0));
            }
        }

        [Fact]
        public void OpenI2CShowsTheBoardAndCloseResetsTheWindow()
        {
            using (Form762 form = Window762.Start())
            {
                // The bytes are written before the open so that the form reads them; the serial
                // number label is expected to read 3145728, which is 0x30 shifted left by 16.
                Window762.BoardMemory[34] = 0x01;
                Window762.BoardMemory[35] = 0x23;
                Window762.BoardMemory[113] = 0x30;
                // The press opens the link and reads the board memory to fill the window.
                form.Press("COM_I2CButton");

                Assert.Empty(Window762.Dialogs);
                // The caption toggles to Close I2C, and the next press on the same button closes
                // instead of opening.
                Assert.Equal("Close I2C", form.Text("COM_I2CButton"));
                Assert.True(form.Get<GroupBox>("MEM_MemoryControlGroupBox").Enabled);
                Assert.Equal("Yes", form.Text("DEV_762ConnectedResponseLabel"));
                Assert.Equal("3145728", form.Text("DEV_762SerialNumberResponseLabel"));
                Assert.Equal("1.0.0.0", form.Text("DEV_762FWVersionResponseLabel"));
                Assert.Equal("0x37363253", form.Text("DEV_762SignatureResponseLabel"));
                Assert.Equal("80", form.Text("I2C_AddressTextBox"));
                Assert.Equal("0.21", form.Text("ADJ_DAC2ValueTextBox"));
                // DAC1 in units under monitor gain 00: 4095 counts of 1.25 over 0.0332 * 3.13.
                Assert.Equal("12.0", form.Text("ADJ_DAC1MaximumTextBox"));
                Assert.True(form.Get<RadioButton>("EN_DisableRadioButton").Checked);
                Assert.Equal("1", form.Text("STATUS_BankNumberTextBox"));

                // A second press closes the link, puts the caption back, resets the labels to Not
                // connected and disables the memory group again.
                form.Press("COM_I2CButton");
                Assert.Equal("Open I2C", form.Text("COM_I2CButton"));
                Assert.Equal("Not connected", form.Text("DEV_762SerialNumberResponseLabel"));
                Assert.False(form.Get<GroupBox>("MEM_MemoryControlGroupBox").Enabled);
            }
        }

        [Fact]
        public void OpenAtAnAddressNobodyAnswersShowsTheErrorAndStaysClosed()
        {
            using (Form762 form = Window762.Start())
            {
                // Typing runs the box's Leave check, which rewrites 51 as 0x51, as asserted below.
                form.Type("COM_I2CAddressTextBox", "51");
                form.Press("COM_I2CButton");

                Assert.Equal("0x51", form.Text("COM_I2CAddressTextBox"));
                // Two captions in this order: first the adapter write failure, then the 762
                // open/read error. The button stays Open I2C and the memory group stays disabled.
                Assert.Equal(new[] { "Aardvark I2C Error - Writing Message / Command", "762 Communication Error - Open / Read Memory" }, Window762.Dialogs);
                Assert.Equal("Open I2C", form.Text("COM_I2CButton"));
                Assert.False(form.Get<GroupBox>("MEM_MemoryControlGroupBox").Enabled);
            }
        }
    }
}

/*
 * Exercises Form762's asynchronous serial link through a socat pseudo-terminal whose other end
 * runs a program. Line starts socat and waits for its link path to appear. OpenAsync refreshes the
 * port list, selects the port and presses the Async button, and End stops socat. One test opens
 * against Serial762.exe, sets and reads back values, then closes; the other runs sleep, so nothing
 * answers, and checks the error and the closed port.
 */
using System;
using System.Diagnostics;
using System.IO;
using System.Threading;
using System.Windows.Forms;
using Xunit;

namespace My762SLDDTestGUI.Tests
{
    /// <summary>
    /// The serial link, against the serial 762 stand-in behind a socat pseudo-terminal. The test
    /// process needs stubs/ptyioctl preloaded (the README's test command does it).
    /// </summary>
    public class SerialTests
    {
        /// <summary>
        /// Any old link is deleted first so the wait below sees only the new one. The loop then
        /// polls every 50 ms, up to 100 times (5 s), for socat to create it. If the link never
        /// appears, the process is still returned and the open fails later.
        /// </summary>
        static Process Line(string port, string program)
        {
            File.Delete(port);
            // raw,echo=0 keeps the terminal from altering or echoing bytes. The working directory
            // lets a relative program such as Serial762.exe resolve from the test output folder.
            Process socat = Process.Start(new ProcessStartInfo("socat", "PTY,link=" + port + ",raw,echo=0 \"EXEC:" + program + "\"")
            {
                UseShellExecute = false,
                WorkingDirectory = AppDomain.CurrentDomain.BaseDirectory
            });
            for (int wait = 0; wait < 100 && !File.Exists(port); wait++)
            {
                Thread.Sleep(50);
            }
            return socat;
        }

        // SIGTERM, so that socat removes its link.
        static void End(Process socat)
        {
            // Waiting for kill and then for socat leaves the port name free before the next test
            // reuses the path.
            Process.Start("kill", socat.Id.ToString()).WaitForExit();
            socat.WaitForExit();
        }

        static void OpenAsync(Form762 form, string port)
        {
            // One finder tick fills the combo box so that the port can be picked by name.
            form.Tick("COMPortFinderTimer");
            form.Get<ComboBox>("COM_COMPortComboBox").SelectedItem = port;
            form.Press("COM_AsyncButton");
        }

        [Fact]
        public void OpenAsyncFillsTheWindowAndASetReadsBack()
        {
            using (Process socat = Line("/dev/ttyUSB763", "mono Serial762.exe"))
            using (Form762 form = Window762.Start())
            {
                try
                {
                    // A port picked stays picked while the finder ticks on.
                    ComboBox ports = form.Get<ComboBox>("COM_COMPortComboBox");
                    // The selection is made between two ticks, and the assertion checks that the
                    // second tick kept it.
                    form.Tick("COMPortFinderTimer");
                    ports.SelectedIndex = ports.Items.Count - 1;
                    form.Tick("COMPortFinderTimer");
                    Assert.Equal(ports.Items.Count - 1, ports.SelectedIndex);

                    OpenAsync(form, "/dev/ttyUSB763");
                    Assert.Empty(Window762.Dialogs);
                    Assert.Equal("Close Async.", form.Text("COM_AsyncButton"));
                    Assert.Equal("0x37363253", form.Text("DEV_762SignatureResponseLabel"));
                    Assert.Equal("80", form.Text("I2C_AddressTextBox"));
                    Assert.False(form.Get<Button>("COM_I2CButton").Enabled);

                    // The period is set, the box is cleared, then memory is read back. Seeing
                    // 70000 again shows the write reached the line and the read refilled the box.
                    form.Type("TRIG_TriggerPeriodTextBox", "70000");
                    form.Press("TRIG_SetPeriodButton");
                    form.Type("TRIG_TriggerPeriodTextBox", "");
                    form.Press("MEM_ReadFromSRAMButton");
                    Assert.Equal("70000", form.Text("TRIG_TriggerPeriodTextBox"));

                    // A DAC Set sends its two value bytes on one message, each with its own reply.
                    form.Check("ADJ_DAC3EnableCheckBox");
                    form.Type("ADJ_DAC3ValueTextBox", "2.1");
                    form.Press("ADJ_SetDAC3Button");
                    form.Press("MEM_ReadFromSRAMButton");
                    Assert.Empty(Window762.Dialogs);
                    Assert.Equal("2.10", form.Text("ADJ_DAC3ValueTextBox"));

                    form.Press("COM_AsyncButton");
                    Assert.Equal("Open Async.", form.Text("COM_AsyncButton"));
                    Assert.False(form.Get<GroupBox>("MEM_MemoryControlGroupBox").Enabled);
                    // The I2C button was off while async was open; after closing, one I2C device
                    // finder tick turns it back on.
                    form.Tick("I2CDeviceFinderTimer");
                    Assert.True(form.Get<Button>("COM_I2CButton").Enabled);
                }
                finally
                {
                    End(socat);
                }
            }
        }

        [Fact]
        public void NoAnswerOnTheLineShowsTheErrorAndClosesThePort()
        {
            // sleep keeps the pty open for 60 s but never writes, so the memory read that follows
            // the open gets no reply.
            using (Process socat = Line("/dev/ttyUSB764", "sleep 60"))
            using (Form762 form = Window762.Start())
            {
                try
                {
                    OpenAsync(form, "/dev/ttyUSB764");
                    // Only the last caption is checked, since the open's read error is expected to
                    // be the final dialog.
                    Assert.Equal("762 Communication Error - Open / Read Memory", Window762.Dialogs[Window762.Dialogs.Count - 1]);
                    Assert.Equal("Open Async.", form.Text("COM_AsyncButton"));
                    Assert.False(((System.IO.Ports.SerialPort)form.Field("AsyncSerial")).IsOpen);
                }
                finally
                {
                    End(socat);
                }
            }
        }
    }
}

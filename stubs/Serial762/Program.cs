// STAND-IN for a 762 on a serial line. No serial 762 is on these machines: this reads the
// seven-byte messages Form762 sends (the command, its two bytes as four lower-case hex
// digits, CR LF) on standard input and writes the seven-byte replies on standard output,
// from the same board stand-in as the I2C side (../Board762.cs). socat gives it a
// pseudo-terminal that the program opens as a serial port (see README).
using System;
using System.IO;
using System.Text;
using Stubs;

static class Serial762
{
	static void Main()
	{
		Board762 board = new Board762();
		Stream input = Console.OpenStandardInput();
		Stream output = Console.OpenStandardOutput();
		byte[] message = new byte[7];
		int count = 0;
		int next;

		while ((next = input.ReadByte()) >= 0)
		{
			message[count++] = (byte)next;
			if (count < 7 && next != 0x0A)
			{
				continue;
			}
			if (count == 7 && message[5] == 0x0D && message[6] == 0x0A)
			{
				byte[] reply = board.Execute(message[0],
					Convert.ToByte(Encoding.ASCII.GetString(message, 1, 2), 16),
					Convert.ToByte(Encoding.ASCII.GetString(message, 3, 2), 16));
				byte[] line = Encoding.ASCII.GetBytes(" " + reply[1].ToString("x2") + reply[2].ToString("x2") + "\r\n");
				line[0] = reply[0];
				output.Write(line, 0, line.Length);
				output.Flush();
			}
			// A broken message is dropped; the next LF starts a new one.
			count = 0;
		}
	}
}

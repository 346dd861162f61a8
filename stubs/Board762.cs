// STAND-IN: the 762 laser-diode driver board. No board is on these machines, so this plays
// one: its 128-byte working memory, four EEPROM banks and the commands Form762 sends. The
// Aardvark stand-in (stubs/TotalPhase/AardvarkApi.cs) puts it on its I2C bus, and
// stubs/Serial762 puts it on a serial line. Written from Form762's callers, not from any
// firmware; on real hardware the board itself answers.
using System;

namespace Stubs
{
	public class Board762
	{
		public const int Size = 128;
		// What bytes 124-127 of a bank hold when the board wrote it itself.
		public const int OwnSignature = 0x37363253;

		public byte[] Memory = new byte[Size];
		public byte[][] Banks = new byte[4][];
		public int Bank = 0;
		// 7-bit I2C address it answers at; follows byte 61 once a reply has been read.
		public byte Address;

		public Board762()
		{
			for (int i = 0; i < Banks.Length; i++)
			{
				Banks[i] = Factory();
			}
			Load();
			Address = (byte)(Memory[61] & 0x7F);
		}

		// Contents of a new board: valid signature, full-scale DAC maximums, address 0x50,
		// firmware 1.0.0.0, laser disabled; everything else zero.
		public static byte[] Factory()
		{
			byte[] map = new byte[Size];
			for (int i = 0; i < 8; i++)
			{
				map[16 + (2 * i)] = 0x0F;
				map[17 + (2 * i)] = 0xFF;
			}
			map[61] = 0x50;
			map[116] = 1;
			map[123] = 0x01;
			for (int i = 0; i < 4; i++)
			{
				map[124 + i] = (byte)(OwnSignature >> (24 - (8 * i)));
			}
			return map;
		}

		// Loads the selected bank, or the factory contents where its signature is not the board's.
		void Load()
		{
			byte[] bank = Banks[Bank];
			int signature = (bank[124] << 24) | (bank[125] << 16) | (bank[126] << 8) | bank[127];
			Array.Copy(signature == OwnSignature ? bank : Factory(), Memory, Size);
		}

		// Bit 12 enable (active low), 11-10 bank, 9 ready, 8 DAC ready, 7 EEPROM ready,
		// 6 and 5 no temperature or current fault (active low), 4 TEC disabled, 3-0 no errors.
		public ushort Status()
		{
			int status = 0x0200 | 0x0100 | 0x0080 | 0x0040 | 0x0020;
			status |= (Memory[123] & 0x01) << 12;
			status |= Bank << 10;
			status |= (Memory[63] & 0x01) << 4;
			return (ushort)status;
		}

		/// <summary>
		/// Carries out one command with its two bytes and returns the reply: the command and two
		/// bytes, or for R the address and the memory from there to the end. A command it does
		/// not know comes back with bit 7 set.
		/// </summary>
		public byte[] Execute(byte command, byte first, byte second)
		{
			byte[] reply = new byte[] { command, first, second };
			ushort status;

			switch ((char)command)
			{
				case 'R':
					if (first >= Size)
					{
						break;
					}
					reply = new byte[2 + Size - first];
					reply[0] = command;
					reply[1] = first;
					Array.Copy(Memory, first, reply, 2, Size - first);
					return reply;
				case 'W':
					if (first >= Size)
					{
						break;
					}
					Memory[first] = second;
					return reply;
				case 'S':
					Array.Copy(Memory, Banks[Bank], Size);
					status = Status();
					return new byte[] { command, (byte)(status >> 8), (byte)status };
				case 'L':
					Load();
					status = Status();
					return new byte[] { command, (byte)(status >> 8), (byte)status };
				case 'T':
					status = Status();
					return new byte[] { command, (byte)(status >> 8), (byte)status };
				case 'B':
					Bank = second & 0x03;
					Load();
					return new byte[] { command, 0, (byte)Bank };
			}
			reply[0] = (byte)(command | 0x80);
			return reply;
		}
	}
}

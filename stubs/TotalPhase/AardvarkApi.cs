// STAND-IN for Total Phase's Aardvark .NET binding: one USB-to-I2C adapter, with the 762
// stand-in (stubs/Board762.cs) on its bus. No registry serves the vendor's binding and no
// adapter is on these machines. Only the members Form762 and Message762 call, written from
// those callers; on real hardware the vendor's binding takes this file's place.
using System;
using Stubs;

namespace TotalPhase
{
	public enum AardvarkI2cFlags
	{
		AA_I2C_NO_FLAGS = 0x00
	}

	public class AardvarkApi
	{
		public const byte AA_I2C_PULLUP_BOTH = 0x03;
		public const int AA_I2C_STATUS_OK = 0;
		public const int AA_I2C_STATUS_SLA_NACK = 3;
		public const int AA_INVALID_HANDLE = -1;

		// False while the adapter is unplugged.
		public static bool Attached = true;
		// The board on the bus.
		public static Board762 Board = new Board762();

		static int openHandle = 0;
		static byte[] reply = new byte[0];

		public struct AardvarkExt
		{
			public int features;
		}

		// Fills the port numbers and unique ids of the adapters found; returns how many.
		public static int aa_find_devices_ext(int num_devices, short[] devices, int num_ids, int[] unique_ids)
		{
			if (!Attached)
			{
				return 0;
			}
			if (num_devices > 0)
			{
				devices[0] = 0;
			}
			if (num_ids > 0)
			{
				unique_ids[0] = 1238000762;
			}
			return 1;
		}

		// Returns a positive handle, or a negative code for a port it does not have.
		public static int aa_open_ext(int port_number, ref AardvarkExt aa_ext)
		{
			if (!Attached || port_number != 0)
			{
				return AA_INVALID_HANDLE;
			}
			aa_ext = new AardvarkExt();
			aa_ext.features = 1;
			openHandle = 1;
			return openHandle;
		}

		// Returns the number of handles closed.
		public static int aa_close(int aardvark)
		{
			if (aardvark <= 0 || aardvark != openHandle)
			{
				return 0;
			}
			openHandle = 0;
			return 1;
		}

		public static int aa_i2c_bitrate(int aardvark, int bitrate_khz)
		{
			return (aardvark == openHandle) ? bitrate_khz : AA_INVALID_HANDLE;
		}

		public static int aa_i2c_pullup(int aardvark, byte pullup_mask)
		{
			return (aardvark == openHandle) ? pullup_mask : AA_INVALID_HANDLE;
		}

		// An open handle on an attached adapter, and a board that answers at slave_addr.
		static int BusStatus(int aardvark, ushort slave_addr)
		{
			if (!Attached || aardvark <= 0 || aardvark != openHandle)
			{
				return AA_INVALID_HANDLE;
			}
			return (slave_addr == Board.Address) ? AA_I2C_STATUS_OK : AA_I2C_STATUS_SLA_NACK;
		}

		// Writes num_bytes to the slave; returns the I2C status, the count written in num_written.
		public static int aa_i2c_write_ext(int aardvark, ushort slave_addr, AardvarkI2cFlags flags, ushort num_bytes, byte[] data_out, ref ushort num_written)
		{
			num_written = 0;
			int status = BusStatus(aardvark, slave_addr);
			if (status != AA_I2C_STATUS_OK)
			{
				return status;
			}
			reply = Board.Execute(data_out[0], data_out[1], data_out[2]);
			num_written = num_bytes;
			return AA_I2C_STATUS_OK;
		}

		// Reads up to num_bytes of the slave's reply; returns the I2C status, the count in num_read.
		public static int aa_i2c_read_ext(int aardvark, ushort slave_addr, AardvarkI2cFlags flags, ushort num_bytes, byte[] data_in, ref ushort num_read)
		{
			num_read = 0;
			int status = BusStatus(aardvark, slave_addr);
			if (status != AA_I2C_STATUS_OK)
			{
				return status;
			}
			num_read = (ushort)Math.Min(num_bytes, reply.Length);
			Array.Copy(reply, data_in, num_read);
			// A new address in byte 61 takes effect once its reply is out.
			Board.Address = (byte)(Board.Memory[61] & 0x7F);
			return AA_I2C_STATUS_OK;
		}
	}
}

using System;
using TotalPhase;

namespace SeedLaser
{
    /// <summary>
    /// Decodes a raw board memory map into named settings; multi-byte fields in the map are
    /// big-endian, and the map must hold at least 128 bytes.
    /// </summary>
    class Memory762 : IDisposable{

        public System.ValueType Signature;
        public System.ValueType SerialNumber;
        public byte[] FirmwareVersion;
        public byte MemoryBankNumber;
        public byte I2CAddress;
        public bool EnableHardwareControl;
        public bool EnableGateArrayControl;
        public bool EnableEnable;
        public bool EnableDisable;
        public bool SerialI2C;
        public bool SerialAsync;
        public bool SerialHardwareControl;
        public bool SerialGateArrayControl;
        public byte MonitorGain;
        public bool MonitorGainHardwareControl;
        public bool MonitorGainGateArrayControl;
        public bool PulseEnableTrigger;
        public bool PulseEnableAmpSync1;
        public bool PulseEnableAmpSync2;
        public System.ValueType[] DACMinimum;
        public System.ValueType[] DACValue;
        public System.ValueType[] DACMaximum;
        public bool[] DACEnable;
        public bool TriggerFollow;
        public bool TriggerUseExternal;
        public bool TriggerUseAsGate;
        public bool TriggerUseAsSync;
        public bool InternalPulseGenerator;
        public System.ValueType TriggerPulseWidth;
        public byte TriggerPulseWidthFraction;
        public System.ValueType TriggerDelay;
        public System.ValueType TriggerPeriod;
        public System.ValueType AmpSync1PulseWidth;
        public byte AmpSync1PulseWidthFraction;
        public System.ValueType AmpSync1Delay;
        public byte AmpSync1Polarity;
        public System.ValueType AmpSync2PulseWidth;
        public byte AmpSync2PulseWidthFraction;
        public System.ValueType AmpSync2Delay;
        public byte AmpSync2Polarity;
        public bool TECHardwareControl;
        public bool TECGateArrayControl;
        public bool TECShutdown;
        public bool TECOperating;

        /// <summary>
        /// Create an instance object of the class whose default constructor only initializes variables.
        /// </summary>
        public Memory762()
        {
            Signature = 0;
            SerialNumber = 0;

            FirmwareVersion = new byte[4];
            for (int i = 0; i < 4; i++)
            {
                FirmwareVersion[i] = 0;
            }

            MemoryBankNumber = 0;
            I2CAddress = 0;
            EnableHardwareControl = false;
            EnableGateArrayControl = false;
            EnableEnable = false;
            EnableDisable = false;
            SerialI2C = false;
            SerialAsync = false;
            SerialHardwareControl = false;
            SerialGateArrayControl = false;
            MonitorGain = 0;
            MonitorGainHardwareControl = false;
            MonitorGainGateArrayControl = false;
            PulseEnableTrigger = false;
            PulseEnableAmpSync1 = false;
            PulseEnableAmpSync2 = false;

            DACMinimum = new System.ValueType[8];
            DACValue = new System.ValueType[8];
            DACMaximum = new System.ValueType[8];
            DACEnable = new bool[8];

            for (int i = 0; i < 8; i++)
            {
                DACMinimum[i] = 0;
                DACValue[i] = 0;
                DACMaximum[i] = 0;
                DACEnable[i] = false;
            }

            TriggerFollow = false;
            TriggerUseExternal = false;
            TriggerUseAsGate = false;
            TriggerUseAsSync = false;
            InternalPulseGenerator = false;
            TriggerPulseWidth = 0L;
            TriggerPulseWidthFraction = 0;
            TriggerDelay = 0L;
            TriggerPeriod = 0L;
            AmpSync1PulseWidth = 0L;
            AmpSync1PulseWidthFraction = 0;
            AmpSync1Delay = 0L;
            AmpSync2PulseWidth = 0L;
            AmpSync2PulseWidthFraction = 0;
            AmpSync2Delay = 0L;

        }


        /// <summary>
        /// Create an instance object of the class whose default constructor defines most variables with a given array of bytes.
        /// </summary>
        public Memory762(byte[] MemoryMap)
        {
            // The signature occupies bytes 124 to 127, the last field read, so a shorter map
            // throws here first.
            Signature = GetInt32(MemoryMap, 124);
            SerialNumber = GetInt32(MemoryMap, 112);

            FirmwareVersion = new byte[4];
            for (int i = 0; i < 4; i++)
            {
                FirmwareVersion[i] = MemoryMap[116 + i];
            }

            MemoryBankNumber = 0;
            I2CAddress = MemoryMap[61];
            byte configuration_CD = MemoryMap[51];
            byte configuration_CD_Level = MemoryMap[53];
            // Bit 0 selects the enable or disable word and bit 1 the source of the enable control;
            // each pair of flags is always set as opposites.
            UInt32 configuration_ATTEN = MemoryMap[123];

            if ((configuration_ATTEN & 0x1) != 0)
            {
                // 0 = Enable Word
                // 1 = Disable Word
                EnableDisable = true;
                EnableEnable = false;
            }
            else
            {
                // 0 = Enable Word
                // 1 = Disable Word
                EnableDisable = false;
                EnableEnable = true;
            }

            if ((configuration_ATTEN & 0x2) != 0)
            {
                // 0 = ATTEN - Hardwired Gate Array
                // 1 = ATTEN - Software / Gate Array
                EnableGateArrayControl = true;
                EnableHardwareControl = false;
            }
            else
            {
                // 0 = ATTEN - Hardawired Gate Array
                // 1 = ATTEN - Software / Gate Array
                EnableGateArrayControl = false;
                EnableHardwareControl = true;
            }

            if ((configuration_CD & 0x01) != 0)
            {
                // 0 = C/D - Software Mode (I2C)
                // 1 = C/D - Asynchronous Mode
                SerialI2C = false;
                SerialAsync = true;
            }
            else
            {
                // 0 = C/D - Software Mode (I2C)
                // 1 = C/D - Asynchronous Mode
                SerialI2C = true;
                SerialAsync = false;
            }

            if ((configuration_CD & 0x02) != 0)
            {
                // 0 = C/D Hardwired 
                // 1 = C/D Gate Array
                SerialHardwareControl = false;
                SerialGateArrayControl = true;
            }
            else
            {
                // 0 = C/D Hardwired 
                // 1 = C/D Gate Array
                SerialHardwareControl = true;
                SerialGateArrayControl = false;
            }

            // Monitor gain is the low two bits of byte 53, so it ranges from 0 to 3; bit 2 of the
            // same byte picks its control source.
            MonitorGain = (byte)(MemoryMap[53] & 0x3);
            if ((configuration_CD_Level & 0x04) != 0)
            {
                // Hardwired or Gate Array Monitor Gain
                MonitorGainHardwareControl = false;
                MonitorGainGateArrayControl = true;
            }
            else
            {
                // Hardwired or Gate Array Monitor Gain
                MonitorGainHardwareControl = true;
                MonitorGainGateArrayControl = false;
            }


            // Bits 2, 1 and 0 map to trigger, amp sync 1 and amp sync 2, in descending order.
            byte configuration_CD_PulseEnables = MemoryMap[59];
            // Bit 2 is for Pulse Enable Trigger
            if ((configuration_CD_PulseEnables & 0x4) != 0)
            {
                PulseEnableTrigger = true;
            }
            else
            {
                PulseEnableTrigger = false;
            }
            // Bit 1 is for Pulse Enable Amp Sync 1
            if ((configuration_CD_PulseEnables & 0x2) != 0)
            {
                PulseEnableAmpSync1 = true;
            }
            else
            {
                PulseEnableAmpSync1 = false;
            }
            // Bit 0 is for Pulse Enable Amp Sync 2
            if ((configuration_CD_PulseEnables & 0x1) != 0)
            {
                PulseEnableAmpSync2 = true;
            }
            else
            {
                PulseEnableAmpSync2 = false;
            }

            DACMinimum = new System.ValueType[8];
            DACValue = new System.ValueType[8];
            DACMaximum = new System.ValueType[8];
            DACEnable = new bool[8];

            byte configuration_CD_Channel = MemoryMap[49];
            for (int i = 0; i < 8; i++)
            {
                // DAC minimums sit at bytes 0 to 15, maximums at 16 to 31 and values at 32 to 47,
                // two bytes per channel; values are signed, so 0xFFFF reads as -1.
                DACMinimum[i] = Convert.ToInt32( GetInt16(MemoryMap, i * 2) );
                DACValue[i] = Convert.ToInt32( GetInt16(MemoryMap, (i * 2) + 32) );
                DACMaximum[i] = Convert.ToInt32( GetInt16(MemoryMap, (i * 2) + 16) );

                byte mask = 0;
                // The mask for channel i is 2 to the power i, bit 0 for channel 0 up to 0x80 for
                // channel 7; example: byte 49 of 0x05 enables channels 0 and 2.
                mask = (byte)((uint)Math.Pow(2.0, i) & (0xFF));
                mask = (byte)(mask & configuration_CD_Channel);

                if (mask > 0)
                {
                    DACEnable[i] = true;
                }
                else
                {
                    DACEnable[i] = false;
                }

            }

            byte configuration_TRIG = MemoryMap[57];
            if ((configuration_TRIG & 0x8) != 0)
            {
                TriggerFollow = true;
            }
            else
            {
                TriggerFollow = false;
            }

            if ((configuration_TRIG & 0x4) != 0)
            {
                TriggerUseExternal = true;
            }
            else
            {
                TriggerUseExternal = false;
            }

            if ((configuration_TRIG & 0x2) != 0)
            {
                TriggerUseAsGate = true;
            }
            else
            {
                TriggerUseAsGate = false;
            }

            if ((configuration_TRIG & 0x1) != 0)
            {
                TriggerUseAsSync = true;
            }
            else
            {
                TriggerUseAsSync = false;
            }

            // The internal generator is reported only when all trigger bits are clear; any set
            // bit, including ones above bit 3, clears it.
            if (configuration_TRIG == 0x0)
            {
                InternalPulseGenerator = true;
            }
            else
            {
                InternalPulseGenerator = false;
            }

            // These fields are four bytes each read into a 64-bit value, so a top byte of 0xFF
            // gives a large positive number, not a negative one; the fraction byte follows each
            // width.
            TriggerPulseWidth = GetInt64(MemoryMap, 71);
            TriggerPulseWidthFraction = MemoryMap[75];
            TriggerDelay = GetInt64(MemoryMap, 64);
            TriggerPeriod = GetInt64(MemoryMap, 76);

            AmpSync1PulseWidth = GetInt64(MemoryMap, 87);
            AmpSync1PulseWidthFraction = MemoryMap[91];
            AmpSync1Delay = GetInt64(MemoryMap, 80);
            // Polarity of amp sync 1 is bit 0 of byte 55 and that of amp sync 2 is bit 1, each
            // reduced to 0 or 1.
            AmpSync1Polarity = (byte)(MemoryMap[55] & 1);

            AmpSync2PulseWidth = GetInt64(MemoryMap, 103);
            AmpSync2PulseWidthFraction = MemoryMap[107];
            AmpSync2Delay = GetInt64(MemoryMap, 96);
            // You have to bit-shift by one because this is the second binary digit.  D[1]
            AmpSync2Polarity = (byte)((MemoryMap[55] & 2) >> 1);

            // TEC Configuration status
            byte configuration_TEC = MemoryMap[63];
            // Bit 0 set means shutdown, bit 1 set means gate array control; each pair of flags is
            // always set as opposites.
            if ((configuration_TEC & 1) != 0)
            {
                TECShutdown = true;
                TECOperating = false;
            }
            else
            {
                TECShutdown = false;
                TECOperating = true;
            }

            if ((configuration_TEC & 0x2) != 0)
            {
                TECGateArrayControl = true;
                TECHardwareControl = false;
            }
            else
            {
                TECGateArrayControl = false;
                TECHardwareControl = true;
            }

        }//public Memory762(byte[] MemoryMap)







        /// <summary>
        /// This function takes a byte array of memory and returns
        /// it in an int64 value
        /// </summary>
        /// <param name="MemoryMap">
        /// Byte array of memory
        /// </param>
        /// <param name="index">
        /// Index of the first byte
        /// </param>
        /// <returns>
        /// Return an int64 containing the 4 bytes in memory
        /// </returns>
        public System.ValueType GetInt64( byte[] MemoryMap, int index )
        {
            // Local variables
            byte[] temp = null;
            // Only four bytes are read and the upper four are zeroed, so the result is always
            // between 0 and 4294967295.
            ValueType temp2 = 0L; //default value 
            // Start of function

            if (BitConverter.IsLittleEndian == true)
            {
                // Reverse the byte order
                temp = new byte[8];
                // Example: bytes 00 00 01 F4 at index give 500.
                temp[0] = MemoryMap[index + 0x3];
                temp[1] = MemoryMap[index + 0x2];
                temp[2] = MemoryMap[index + 0x1];
                temp[3] = MemoryMap[index + 0x0];
                temp[4] = 0x00;
                temp[5] = 0x00;
                temp[6] = 0x00;
                temp[7] = 0x00;

                // Convert to Int64
                temp2 = BitConverter.ToInt64(temp, 0);
            }
            else
            {
                // Convert the four bytes to an Int64
                temp2 = (long)BitConverter.ToUInt32(MemoryMap, index);
            }

            return (temp2);
        }






        /// <summary>
        /// This function takes a byte array of memory and returns
        /// it in an int32 value
        /// </summary>
        /// <param name="MemoryMap">
        /// Byte array of memory
        /// </param>
        /// <param name="index">
        /// Index of the first byte
        /// </param>
        /// <returns>
        /// Return an int32 containing the 4 bytes in memory
        /// </returns>
        public System.ValueType GetInt32(byte[] MemoryMap, int index)
        {
            // Define Local Variables
            byte[] temp = null;
            // The result is signed, so bytes FF FF FF FF give -1; index plus 3 must lie inside the
            // array.
            ValueType temp2 = 0; // default value
            // Start of function

            if (BitConverter.IsLittleEndian == true)
            {
                // Reverse the byte order
                temp = new byte[4];
                temp[0] = MemoryMap[index + 0x3];
                temp[1] = MemoryMap[index + 0x2];
                temp[2] = MemoryMap[index + 0x1];
                temp[3] = MemoryMap[index + 0x0];

                // Convert to Int32
                temp2 = BitConverter.ToInt32(temp, 0);
            }
            else
            {
                // Convert to an Int32
                temp2 = BitConverter.ToInt32(MemoryMap, index);
            }

            return (temp2);

        }//public System.ValueType GetInt32




        /// <summary>
        /// This function takes a byte array of memory and returns
        /// it in an int16 value
        /// </summary>
        /// <param name="MemoryMap">
        /// Byte array of memory
        /// </param>
        /// <param name="index">
        /// Index of the first byte
        /// </param>
        /// <returns>
        /// Return an int16 containing the 2 bytes in memory
        /// </returns>
        public System.ValueType GetInt16(byte[] MemoryMap, int index)
        {
            // Define Local Variables
            byte[] temp = null;
                    System.ValueType temp2 = (short)0; // default value
            // Start of function

            if (BitConverter.IsLittleEndian == true)
            {
                // Reverse the byte order
                temp = new byte[2];
                // Example: bytes 01 00 at index give 256.
                temp[0] = MemoryMap[index + 1];
                temp[1] = MemoryMap[index + 0];

                // Convert to Int16
                temp2 = BitConverter.ToInt16(temp, 0);
            }
            else
            {
                // Convert to an Int16
                temp2 = BitConverter.ToInt16(MemoryMap, index);
            }

            return (temp2);

        }//public System.ValueType GetInt16










		#region IDisposable Members

		/// <summary>
		/// Holds no unmanaged resources, so there is nothing to release.
		/// </summary>
		protected virtual void Dispose(bool disposing)
		{
		} //protected virtual void Dispose( bool disposing )


		public void Dispose()
		{
			Dispose( true );

			// Take yourself off the Finalization queue
			// to prevent finalization code for this object
			// from executing a second time.
			GC.SuppressFinalize( this );
		}

		#endregion

    }//Memory762
} //Seedlaser

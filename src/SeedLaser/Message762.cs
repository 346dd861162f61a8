using System;
using TotalPhase;

namespace SeedLaser
{
	/// <summary>
	/// Holds the state of one I2C exchange with the board: buffers, counts, decoded status flags
	/// and the Aardvark extended result.
	/// </summary>
	class Message762 : IDisposable{

        // FIELDS *****************************************************************

        public bool success;
        
        public UInt16 numberOfBytesToSend = 0x0000;	//Bytes to send for this transaction
        public UInt16 numberOfBytesSent = 0x0000;	//Number of bytes sent
        public UInt16 numberOfBytesToReceive = 0x0000;
        public UInt16 numberOfBytesReceived = 0x0000;
        /// <summary>
        /// Both buffers allow 512 bytes, so byte counts must stay at or below that.
        /// </summary>
        public byte[] dataOut = new byte[512];
        public byte[] dataIn = new byte[512];
        public byte commandToSend = 0x00;
        public byte commandRead = 0x00;
        public byte dataToSend = 0x00;
        public byte dataReceived = 0x00;
        public byte memoryAddressToSend = 0x00;
        public byte memoryAddressRead = 0x00;
        public UInt16 statusRead = 0x0000;
        public UInt16 memoryBankToSend = 0x0000;
        public UInt16 memoryBankReceived = 0x0000;
        public AardvarkI2cFlags flags = 0;
        public UInt16 addressI2C = 0x0000;
        public int messageResult = 0;
        
        public bool enable = false;
        public bool ready = false;
        public bool DACReady = false;
        public bool EEPROMReady = false;
        public bool temperatureFault = false;
        public bool overCurrentFault = false;
        public bool TECDisable = false;
        public bool error = false;
        public bool internalMemoryError = false;
        public bool DACError = false;
        public bool EEPROMError = false;
        /// <summary>
        /// The constructor does not reset enable or TECShutdown, which rely on their field
        /// initialisers being false.
        /// </summary>
        public bool TECShutdown = false;
        public bool timeout = false;
        public AardvarkApi.AardvarkExt extendedInformation = new AardvarkApi.AardvarkExt();

        // METHODS ****************************************************************
        //Constructor
        public Message762()
        {
            this.success = false;
            this.numberOfBytesToSend = 0x00;
            this.numberOfBytesSent = 0x00;
            this.numberOfBytesToReceive = 0x00;
            this.numberOfBytesReceived = 0x00;
            // The buffers are allocated again here, replacing the ones from the field
            // initialisers.
            this.dataOut = new byte[512];
            this.dataIn = new byte[512];
            this.commandToSend = 0x00;
            this.commandRead = 0x00;
            this.dataToSend = 0x00;
            this.dataReceived = 0x00;
            this.memoryAddressToSend = 0x00;
            this.memoryAddressRead = 0x00;
            this.statusRead = 0x0000;
            this.addressI2C = 0x00;
            this.flags = 0x00;
            this.messageResult = 0;
            this.ready = false;
            this.DACReady = false;
            this.EEPROMReady = false;
            this.temperatureFault = false;
            this.overCurrentFault = false;
            this.TECDisable = false;
            this.error = false;
            this.internalMemoryError = false;
            this.DACError = false;
            this.EEPROMError = false;
            this.timeout = false;
            this.extendedInformation = new AardvarkApi.AardvarkExt();
        } //public Message762()


        /// <summary>
        /// This function determines whether the current message is complete
        /// based on the bytes expected to be received, those actually received, and
        /// the second to last byte read in the response message.
        /// </summary>
        /// <returns>
        /// Bool whether the last message is complete or not
        /// </returns>
        public bool isMessageComplete()
        {
            // Variables
            bool status = false;
            
            // Is the current message complete?
            if ( this.numberOfBytesReceived == this.numberOfBytesToReceive &&
                this.numberOfBytesReceived >= 2 &&
                this.dataIn[ this.numberOfBytesReceived - 2 ] == 0x0D )
            {
                // Dont rewrite because you just finished reading
                status = true;
            }
            else
            {
                // Write
                status = false;
            }

            // Complete only when the expected count arrived and the second to last byte is 0x0D;
            // with fewer than 2 bytes received there is no such byte, so it is not complete.
            return (status);
        }//public bool isMessageComplete()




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
    } //Message762
}

// Small stand-in replacement for the EasyModbus client library, written from this program's calls.
using System;

namespace EasyModbus.Exceptions
{
    /// <summary>Base type of all errors the Modbus client throws.</summary>
    public class ModbusException : Exception
    {
        // Set for errors a retry cannot fix (an exception reply from the device, not connected).
        internal bool NoRetry;

        public ModbusException(string message) : base(message) { }
    }

    /// <summary>The reply's CRC did not match its contents.</summary>
    public class CRCCheckFailedException : ModbusException
    {
        public CRCCheckFailedException(string message) : base(message) { }
    }

    /// <summary>No (complete) reply arrived within the timeout.</summary>
    public class NoResponseException : ModbusException
    {
        public NoResponseException(string message) : base(message) { }
    }
}

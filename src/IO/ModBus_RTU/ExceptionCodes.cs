namespace MONITOR_PRIROVIA_DZ.IO.ModBus_RTU
{
    public enum ExceptionCodes : byte
    {
        /// <summary>
        /// Function code received in the query is not recognized or allowed by slave.
        /// </summary>
        ILLEGAL_FUNCTION = 0x01,

        /// <summary>
        /// Data address of some or all the required entities are not allowed or do not exist in slave.
        /// </summary>
        ILLEGAL_DATA_ADDRESS = 0x02,

        /// <summary>
        /// Value is not accepted by slave.
        /// </summary>
        ILLEGAL_DATA_VALUE = 0x03,

        /// <summary>
        /// Unrecoverable error occurred while slave was attempting to perform requested action.
        /// </summary>
        SERVER_DEVICE_FAILURE = 0x04,

        /// <summary>
        /// Slave has accepted request and is processing it, but a long duration of time is required.
        /// </summary>
        ACKNOWLEDGE = 0x05,

        /// <summary>
        /// Slave is engaged in processing a long–duration command.
        /// </summary>
        SERVER_DEVICE_BUSY = 0x06,

        /// <summary>
        /// Slave attempted to read extended memory, but detected a parity error in memory.
        /// </summary>
        MEMORY_PARITY_ERROR = 0x08,

        /// <summary>
        /// Gateway problem
        /// </summary>
        GATEWAY_PATH_UNAVAILABLE = 0x0A,

        /// <summary>
        /// Gateway problem.
        /// </summary>
        GATEWAY_TARGET_DEVICE_FAILED_TO_RESPOND = 0x0B,
    }
}

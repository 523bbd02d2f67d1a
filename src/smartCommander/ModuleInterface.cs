namespace smartCommander
{
    /// <summary>
    /// What the main window uses of the active radio module class (activeModule_interface): its UART defaults,
    /// timing and payload limits, the liveness probe, and the parser that turns received bytes into packets.
    /// </summary>
    interface ModuleInterface : IDisposable
    {
        string moduleName { get; }
        int TIME_OUT_MS { get; }
        uint defaultBaudRate { get; }
        string defaultParity { get; }
        string defaultFlowControl { get; }
        string defaultDataBits { get; }
        string defaultStopBits { get; }
        int MAX_PAYLOAD_LENGTH { get; }
        int MIN_PAYLOAD_LENGTH { get; }
        /// <summary>
        /// The confirmation that answers a sent data frame.
        /// </summary>
        byte datatransmission_response { get; }
        packet getIsaliveReq();
        /// <summary>
        /// Drops any partly received frame, so parsing starts afresh.
        /// </summary>
        void Recreate();
        bool processRxBytesfunc(byte[] tempByte_array);
    }
}

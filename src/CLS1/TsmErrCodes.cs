namespace TSMErrCodes
{
    /// <summary>
    /// Results of the CLS1 interface calls (port search and firmware update).
    /// </summary>
    public enum TsmResult
    {
        Ok = 0,
        NoDevice,           // no port opened or none answered 'R' with '>'
        NoAnswer,           // the device did not answer in time
        UnexpectedAnswer,   // the device answered with a byte the protocol does not know here
        RecordRefused,      // the device answered '*' to a record
        BadFile             // the firmware file is not an Intel HEX file
    }
}

namespace MC4Device_Host
{
    /// <summary>
    /// A device command and its arguments (at most five, one per command register).
    /// </summary>
    public class MC4DevCommand
    {
        public MC4DeviceCommandType CommandType { get; private set; }
        public ushort[] Arguments { get; private set; }

        public MC4DevCommand(MC4DeviceCommandType ACommandType, params ushort[] AArguments)
        {
            CommandType = ACommandType;
            Arguments = AArguments ?? new ushort[0];
        }

        public override string ToString()
        {
            return string.Format("{0}({1})", CommandType, string.Join(", ", Arguments));
        }
    }
}

namespace NorlaTro
{
    /// <summary>
    /// The device's Modbus request tables: 30 RTU slots, and 80 TCP slots in blocks of ten a
    /// server. A slot whose ucFunction is 0xFF is unused.
    /// </summary>
    public class ConfigureData
    {
        public ModbusRequest[] ModbusRequestData = new ModbusRequest[30];
        public ModbusRequest[] ModbusRequestData_TCP = new ModbusRequest[80];
    }

    public struct ModbusRequest
    {
        public byte ucId;
        public byte ucFunction;
        public ushort usAddress;
        public ushort usCount;
        public ushort usStartData;
    }
}

/*
 * Checks that Configure's settings file loader fills the window's controls and the hoster's
 * request tables, rejects bad files, and writes loaded settings back. Each test builds its own
 * MainForm and temporary directory in the constructor, and Dispose removes both. The Configure
 * instance and its private load and store methods are reached by reflection. Call unwraps the
 * reflection wrapper so assertions see Configure's own exceptions.
 */
using System;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using Xunit;

[assembly: CollectionBehavior(DisableTestParallelization = true)]

namespace NorlaTro.Tests
{
    public class ConfigureTests : IDisposable
    {
        // In the layout StoreSettingFile writes, with the commands in the order Load keeps them.
        private static readonly string[] GoodFile =
        {
            "GW-7472_Setting_document",
            "========== Network ===========",
            "Address Type: Static IP",
            "IP Address: 192.0.2.10",
            "Subnet Mask: 255.255.255.0",
            "Gateway: 192.0.2.254",
            "========== COM Port ===========",
            "Baud Rate (bps): 9600",
            "Data Bits (bit): 8",
            "Parity (bit): Even",
            "Stop Bits (bit): 1",
            "Modbus Enable: True",
            "========== TCP Server IPs ===========",
            "Server 0: 10.0.0.1",
            "Server 1: 10.0.0.2",
            "Server 2: 10.0.0.3",
            "Server 3: 10.0.0.4",
            "Server 4: 10.0.0.5",
            "Server 5: 10.0.0.6",
            "Server 6: 10.0.0.7",
            "Server 7: 10.0.0.8",
            "========== Modbus ===========",
            "Total Input (byte): 402",
            "Total Output (byte): 5",
            "Command Interval (ms): 100",
            "========== Request Command 1 ===========",
            "Device Option: RTU",
            "ID (dec): 1",
            "Function code (dec): 3",
            "Start Address (dec): 0",
            "Count (dec): 100",
            "========== Request Command 2 ===========",
            "Device Option: RTU",
            "ID (dec): 2",
            "Function code (dec): 16",
            "Start Address (dec): 100",
            "Count (dec): 2",
            "========== Request Command 3 ===========",
            "Device Option: TCP.2",
            "ID (dec): 1",
            "Function code (dec): 4",
            "Start Address (dec): 10",
            "Count (dec): 100",
            "========== Request Command 4 ===========",
            "Device Option: TCP.2",
            "ID (dec): 3",
            "Function code (dec): 1",
            "Start Address (dec): 0",
            "Count (dec): 16",
            "========== Request Command 5 ===========",
            "Device Option: TCP.5",
            "ID (dec): 1",
            "Function code (dec): 5",
            "Start Address (dec): 7",
            "Count (dec): 1"
        };

        /// <summary>
        /// xUnit creates a new class instance per test, so every test starts from an untouched
        /// form.
        /// </summary>
        private readonly MainForm mainForm = new MainForm();
        private readonly Configure configure;
        /// <summary>
        /// A random name keeps each test's files apart; Dispose deletes the folder.
        /// </summary>
        private readonly string dir = Path.Combine(Path.GetTempPath(), Path.GetRandomFileName());

        public ConfigureTests()
        {
            // GetField returns null if mConfigure is renamed, so the test then fails here with a
            // NullReferenceException.
            configure = (Configure)typeof(MainForm).GetField("mConfigure", BindingFlags.NonPublic | BindingFlags.Instance).GetValue(mainForm);
            Directory.CreateDirectory(dir);
        }

        public void Dispose()
        {
            mainForm.Dispose();
            Directory.Delete(dir, true);
        }

        /// <summary>
        /// Every call writes to the same settings.txt, so a second call overwrites the first.
        /// </summary>
        private string Write(string[] lines)
        {
            string path = Path.Combine(dir, "settings.txt");
            File.WriteAllLines(path, lines);
            return path;
        }

        /// <summary>
        /// The named method must be a private instance method of Configure that takes one string.
        /// </summary>
        private void Call(string method, string fileName)
        {
            try
            {
                typeof(Configure).GetMethod(method, BindingFlags.NonPublic | BindingFlags.Instance).Invoke(configure, new object[] { fileName });
            }
            catch (TargetInvocationException ex)
            {
                // Rethrowing the inner exception lets Assert.Throws match FormatException instead
                // of TargetInvocationException.
                throw ex.InnerException;
            }
        }

        /// <summary>
        /// Searches nested controls too; Single throws if the name matches no control or more than
        /// one.
        /// </summary>
        private Control Find(string name)
        {
            return configure.Controls.Find(name, true).Single();
        }

        private string Address(string prefix)
        {
            return Find(prefix + "3").Text + "." + Find(prefix + "2").Text + "." + Find(prefix + "1").Text + "." + Find(prefix + "0").Text;
        }

        private static string[] Cells(DataGridViewRow row)
        {
            // Convert.ToString turns a null cell value into an empty string.
            return row.Cells.Cast<DataGridViewCell>().Select(cell => Convert.ToString(cell.Value)).ToArray();
        }

        private static ModbusRequest Request(byte id, byte function, ushort address, ushort count)
        {
            // usStartData is 0xFFFF in every expected entry, filled slots and cleared ones alike.
            return new ModbusRequest { ucId = id, ucFunction = function, usAddress = address, usCount = count, usStartData = 0xFFFF };
        }

        private ConfigureData Tables
        {
            // Goes through mainForm's hoster, where Load is expected to put the parsed commands.
            get { return mainForm.mTcpSocketHoster.tcpEipEncapsulationPack.mConfigureData; }
        }

        [Fact]
        public void LoadFillsTheWindowAndTheRequestTables()
        {
            Call("LoadSettingFile", Write(GoodFile));

            Assert.Equal("Static IP", Find("cbAddressType").Text);
            Assert.Equal("192.0.2.10", Address("tbIP"));
            Assert.Equal("255.255.255.0", Address("tbMask"));
            Assert.Equal("192.0.2.254", Address("tbGW"));
            Assert.Equal(new[] { "9600", "8", "Even", "1" }, new[] { "cbBaudRate", "cbDataBits", "cbParity", "cbStopBits" }.Select(name => Find(name).Text));
            Assert.True(((CheckBox)Find("chkModbusEnable")).Checked);
            Assert.Equal(new[] { "402", "5", "100" }, new[] { "tbTotalInput", "tbTotalOutput", "tbCommandInterval" }.Select(name => Find(name).Text));

            DataGridView servers = (DataGridView)Find("dgvTCPSVRIP");
            Assert.Equal(new[] { "0", "10", "0", "0", "1" }, Cells(servers.Rows[0]));
            Assert.Equal(new[] { "7", "10", "0", "0", "8" }, Cells(servers.Rows[7]));

            DataGridView requests = (DataGridView)Find("dgvMBRequest");
            Assert.Equal(5, requests.Rows.Count);
            Assert.Equal(new[] { "RTU", "2", "16", "100", "2" }, Cells(requests.Rows[1]));
            Assert.Equal(new[] { "TCP.2", "3", "1", "0", "16" }, Cells(requests.Rows[3]));
            Assert.Equal(new[] { "TCP.5", "1", "5", "7", "1" }, Cells(requests.Rows[4]));

            // Slots that no command fills are expected to hold 0xFF and 0xFFFF in every field.
            ModbusRequest cleared = Request(0xFF, 0xFF, 0xFFFF, 0xFFFF);
            // RTU commands fill the 30-slot table from slot 0, in file order.
            ModbusRequest[] rtu = Enumerable.Repeat(cleared, 30).ToArray();
            rtu[0] = Request(1, 3, 0, 100);
            rtu[1] = Request(2, 16, 100, 2);
            // The expected TCP slots are grouped ten per server: TCP.2's two commands take slots
            // 20 and 21, and TCP.5's command takes slot 50.
            ModbusRequest[] tcp = Enumerable.Repeat(cleared, 80).ToArray();
            tcp[20] = Request(1, 4, 10, 100);
            tcp[21] = Request(3, 1, 0, 16);
            tcp[50] = Request(1, 5, 7, 1);
            Assert.Equal(rtu, Tables.ModbusRequestData);
            Assert.Equal(tcp, Tables.ModbusRequestData_TCP);
        }

        [Theory]
        [InlineData(0, "", "Setting document!")]
        [InlineData(7, "Baud Rate (bps): 9601", "Expected: 1200, 2400, 4800, 9600, 19200, 38400, 57600, 115200")]
        [InlineData(36, "Count (dec): 121", "Expected: 1 ~ 120")]
        [InlineData(48, "Count (dec): 1000", "Maximum support 500 bytes input data")]
        public void LoadRejectsABadFileAndLeavesTheWindowAndTables(int line, string replacement, string message)
        {
            // The clone keeps the shared static GoodFile intact for the other tests.
            string[] lines = (string[])GoodFile.Clone();
            lines[line] = replacement;

            FormatException error = Assert.Throws<FormatException>(() => Call("LoadSettingFile", Write(lines)));

            Assert.Contains(message, error.Message);
            // Empty address boxes show that no part of the rejected file reached the window.
            Assert.Equal("...", Address("tbIP"));
            // The raw cell value is checked because Cells would turn null into an empty string.
            Assert.Null(((DataGridView)Find("dgvTCPSVRIP")).Rows[0].Cells[1].Value);
            Assert.Empty(((DataGridView)Find("dgvMBRequest")).Rows.Cast<DataGridViewRow>());
            // The tables must stay at default values, not at the cleared 0xFF pattern that a
            // successful load writes.
            Assert.Equal(new ModbusRequest[30], Tables.ModbusRequestData);
            Assert.Equal(new ModbusRequest[80], Tables.ModbusRequestData_TCP);
        }

        [Fact]
        public void SaveWritesTheLoadedFileBack()
        {
            Call("LoadSettingFile", Write(GoodFile));
            string saved = Path.Combine(dir, "saved.txt");

            Call("StoreSettingFile", saved);

            // The comparison is line by line, so any change to the layout or the order
            // StoreSettingFile writes fails this test.
            Assert.Equal(GoodFile, File.ReadAllLines(saved));
        }
    }
}

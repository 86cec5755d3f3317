/*
 * Loads, checks and saves a gateway settings text file for a WinForms window. Loading runs
 * btLoad_Click → LoadSettingFile. That method parses the file into per-section dictionaries and
 * validates every section through IsValid, IsValidCommandCount, IsValidAddressRange and
 * ValidateMappingSize. Only after that does it write values into the controls and into the request
 * tables held by mMainForm. Those tables are shared state: RTU requests fill ModbusRequestData in
 * file order, and TCP requests fill a fixed block of ModbusRequestData_TCP per server.
 * ShowMBRequest then rebuilds the request grid from both tables. Saving runs btSave_Click →
 * StoreSettingFile, which writes the controls back out in the same section and "Key: Value"
 * layout.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Windows.Forms;
using System.Globalization;

namespace NorlaTro
{
    public partial class Configure : Form
    {
        /// <summary>
        /// Number of TCP servers. It sets the rows of dgvTCPSVRIP, the required keys "Server 0" to
        /// "Server 7", and the size of the per-server counter arrays.
        /// </summary>
        private const int TCP_SVR_NUM = 8;
        /// <summary>
        /// Slots reserved per TCP server in ModbusRequestData_TCP. Server n owns indices n*10 to
        /// n*10+9, and LoadSettingFile refuses an eleventh command for any one server.
        /// </summary>
        private const int TCP_CMD_NUM = 10;
        /// <summary>
        /// Byte limit used both for the Modbus total fields and for the summed request sizes in
        /// ValidateMappingSize.
        /// </summary>
        private const int maxDataLength = 500;

        /// <summary>
        /// Owner of the request tables that LoadSettingFile fills and ShowMBRequest reads, reached
        /// through mTcpSocketHoster.tcpEipEncapsulationPack.mConfigureData.
        /// </summary>
        private MainForm mMainForm;
        /// <summary>
        /// Next free index in ModbusRequestData while LoadSettingFile copies RTU commands; it is
        /// reset to 0 on each load.
        /// </summary>
        private int RTURequestCount = 0;
        /// <summary>
        /// Per-server count of TCP commands already copied, so the next one for that server lands
        /// at server*TCP_CMD_NUM plus this count; it is reset on each load.
        /// </summary>
        private int[] TCPRequestCount = new int[TCP_SVR_NUM];

        public Configure(MainForm mainForm)
        {
            InitializeComponent();
            mMainForm = mainForm;

            // Adds one row per TCP server, with its index in the first cell. LoadSettingFile and
            // StoreSettingFile then read and write the four octets in cells 1 to 4 of row i by
            // position.
            for (int i = 0; i < TCP_SVR_NUM; i++)
            {
                dgvTCPSVRIP.Rows.Add(i.ToString());
            }
        }

        /// <summary>
        /// Joins the combo box items into one text such as "a, b, c" for the "Expected" part of
        /// error messages, so the message lists what the box currently holds.
        /// </summary>
        private string GetComboBoxValues(ComboBox comboBox)
        {
            List<string> values = new List<string>();
            foreach (object item in comboBox.Items)
            {
                values.Add(item.ToString());
            }
            return string.Join(", ", values);
        }

        /// <summary>
        /// The "Expected" text for a Count that IsValidCommandCount rejects.
        /// </summary>
        private string GetExpectedCount(string functionCode)
        {
            // The cases mirror IsValidCommandCount: 1, 2 and 15 share the bit-count limit, and 3,
            // 4 and 16 share the register limit. Matching is on the raw text, so any other text
            // gets the generic answer.
            switch (functionCode)
            {
                case "1":
                case "2":
                case "15":
                    return "1 ~ 1920";
                case "3":
                case "4":
                case "16":
                    return "1 ~ 120";
                case "5":
                case "6":
                    return "1";
                default:
                    return "valid value";
            }
        }

        /// <summary>
        /// Builds the "Expected" text for a field that IsValid rejected. Its section and field
        /// branches follow the same names as IsValid, so a field added to one should be added to
        /// the other.
        /// </summary>
        private string GetExpectedValue(string section, string field)
        {
            if (section == "Network")
            {
                if (field == "Address Type")
                    return "Static IP or DHCP";
                if (field == "IP Address" || field == "Subnet Mask" || field == "Gateway")
                    return "IPv4 address (each part: 0 ~ 255)";
            }

            if (section == "COM Port")
            {
                if (field == "Baud Rate (bps)")
                    return GetComboBoxValues(cbBaudRate);
                if (field == "Data Bits (bit)")
                    return GetComboBoxValues(cbDataBits);
                if (field == "Parity (bit)")
                    return GetComboBoxValues(cbParity);
                if (field == "Stop Bits (bit)")
                    return GetComboBoxValues(cbStopBits);
                if (field == "Modbus Enable")
                    return "True or False";
            }

            // Any key starting with "Server " gets the IPv4 hint, matching the rule in IsValid.
            if (section == "TCP Server IPs" && field.StartsWith("Server "))
                return "IPv4 address (each part: 0 ~ 255)";

            if (section == "Modbus")
            {
                if (field == "Total Input (byte)")
                    return "0 ~ " + maxDataLength.ToString();
                if (field == "Total Output (byte)")
                    return "0 ~ " + maxDataLength.ToString();
                if (field == "Command Interval (ms)")
                    return "10 ~ 30000";
            }

            if (section == "Request Command")
            {
                if (field == "Device Option")
                    return GetComboBoxValues(cbDevice);
                if (field == "ID (dec)")
                    return "1 ~ 247";
                if (field == "Function code (dec)")
                    return "1, 2, 3, 4, 5, 6, 15, 16";
                if (field == "Start Address (dec)")
                    return "0 ~ 65535";
                // Only positivity is described here; the per-function limit is reported separately
                // through IsValidCommandCount and GetExpectedCount.
                if (field == "Count (dec)")
                    return "positive integer";
            }

            return "valid value";
        }

        /// <summary>
        /// Checks that the block from start to start+count-1 fits inside the 16-bit address space.
        /// Example: start 65500 with count 40 gives 65540, which is over 65536, so it returns
        /// false; start 65496 with count 40 ends exactly at 65535 and passes.
        /// </summary>
        private bool IsValidAddressRange(string startAddressValue, string countValue)
        {
            int startAddress;
            int count;
            if (!int.TryParse(startAddressValue, out startAddress) || !int.TryParse(countValue, out count))
                return false;

            if (startAddress < 0 || startAddress > 65535 || count <= 0)
                return false;

            // The sum is done in long so that a huge count cannot overflow int and wrap to a small
            // value.
            return (long)startAddress + count <= 65536;
        }

        /// <summary>
        /// Applies per-function limits on how many items one request covers. Codes 1, 2 and 15
        /// allow up to 1920 bits, codes 3, 4 and 16 allow up to 120 registers, and codes 5 and 6
        /// allow exactly one. Unparsable text or any other code returns false.
        /// </summary>
        private bool IsValidCommandCount(string functionCodeValue, string countValue)
        {
            int functionCode;
            int count;
            if (!int.TryParse(functionCodeValue, out functionCode) || !int.TryParse(countValue, out count))
                return false;

            switch (functionCode)
            {
                case 1:
                case 2:
                    return count >= 1 && count <= 1920;
                case 3:
                case 4:
                    return count >= 1 && count <= 120;
                case 5:
                case 6:
                    return count == 1;
                case 15:
                    return count >= 1 && count <= 1920;
                case 16:
                    return count >= 1 && count <= 120;
                default:
                    return false;
            }
        }

        /// <summary>
        /// Sums the data bytes of all Request Command sections into input and output totals, and
        /// throws FormatException as soon as either total passes maxDataLength. Codes 1 and 2 add
        /// to input; 5, 6, 15 and 16 add to output. Bit functions round up to whole bytes, and
        /// register functions take two bytes per register. Example: code 1 with count 10 adds
        /// (10+7)/8 = 2 input bytes, and code 3 with count 10 adds 20.
        /// </summary>
        private void ValidateMappingSize(Dictionary<string, Dictionary<string, string>> sections, int commandIndex)
        {
            int totalInputByte = 0;
            int totalOutputByte = 0;

            // This runs only after LoadSettingFile has validated every command, so the int.Parse
            // calls and dictionary lookups here read values already checked to exist and parse.
            for (int i = 1; i < commandIndex; i++)
            {
                Dictionary<string, string> cmd = sections["Request Command " + i.ToString()];
                int functionCode = int.Parse(cmd["Function code (dec)"]);
                int count = int.Parse(cmd["Count (dec)"]);
                int byteLength = 0;

                switch (functionCode)
                {
                    case 1:
                    case 2:
                        byteLength = (count + 7) / 8;
                        totalInputByte += byteLength;
                        break;
                    case 3:
                    case 4:
                        byteLength = count * 2;
                        totalInputByte += byteLength;
                        break;
                    case 5:
                        byteLength = (count + 7) / 8;
                        totalOutputByte += byteLength;
                        break;
                    case 6:
                        byteLength = count * 2;
                        totalOutputByte += byteLength;
                        break;
                    case 15:
                        byteLength = (count + 7) / 8;
                        totalOutputByte += byteLength;
                        break;
                    case 16:
                        byteLength = count * 2;
                        totalOutputByte += byteLength;
                        break;
                }

                // Both totals are checked after each command, so the error is raised at the first
                // command that pushes a total past the limit.
                if (totalInputByte > maxDataLength)
                    throw new FormatException("Maximum support 500 bytes input data");
                if (totalOutputByte > maxDataLength)
                    throw new FormatException("Maximum support 500 bytes output data");
            }
        }

        /// <summary>
        /// Returns true only when the text parses as an int and lies in min..max inclusive; the
        /// parsed value itself is not returned.
        /// </summary>
        private bool ParseIntInRange(int min, int max, string value)
        {
            int parsed;
            if (!int.TryParse(value, out parsed) || parsed < min || parsed > max)
                return false;
            return true;
        }

        /// <summary>
        /// Compares by ToString text, exactly and case-sensitively, so a file value must be spelled
        /// exactly as a combo box item.
        /// </summary>
        private bool ComboBoxContains(ComboBox comboBox, string value)
        {
            foreach (object item in comboBox.Items)
            {
                if (item.ToString() == value)
                    return true;
            }
            return false;
        }

        private bool IsValidIPv4(string value)
        {
            string[] parts = value.Split(new char[] { '.' });
            if (parts.Length != 4)
                return false;

            for (int i = 0; i < parts.Length; i++)
            {
                byte octet;
                if (!Byte.TryParse(parts[i], out octet))
                    return false;
            }

            return true;
        }

        /// <summary>
        /// Decides whether one field value is acceptable, picking the rule by section and field
        /// name; any pair not matched falls through to false. Request Command fields are passed
        /// under the plain section name "Request Command", not the numbered one.
        /// </summary>
        private bool IsValid(string section, string field, string value)
        {
            if (section == "Network")
            {
                if (field == "Address Type")
                    return ComboBoxContains(cbAddressType, value);

                if (field == "IP Address" || field == "Subnet Mask" || field == "Gateway")
                    return IsValidIPv4(value);
            }

            if (section == "COM Port")
            {
                if (field == "Baud Rate (bps)")
                    return ComboBoxContains(cbBaudRate, value);

                if (field == "Data Bits (bit)")
                    return ComboBoxContains(cbDataBits, value);

                if (field == "Parity (bit)")
                    return ComboBoxContains(cbParity, value);

                if (field == "Stop Bits (bit)")
                    return ComboBoxContains(cbStopBits, value);

                // Matches the text that bool.ToString writes in StoreSettingFile.
                if (field == "Modbus Enable")
                    return value == "True" || value == "False";
            }

            if (section == "TCP Server IPs" && field.StartsWith("Server "))
                return IsValidIPv4(value);

            if (section == "Modbus")
            {
                if (field == "Total Input (byte)")
                    return ParseIntInRange(0, maxDataLength, value);
                if (field == "Total Output (byte)")
                    return ParseIntInRange(0, maxDataLength, value);
                if (field == "Command Interval (ms)")
                    return ParseIntInRange(10, 30000, value);
            }

            if (section == "Request Command")
            {
                if (field == "Device Option")
                    return ComboBoxContains(cbDevice, value);

                if (field == "ID (dec)")
                    return ParseIntInRange(1, 247, value);

                if (field == "Function code (dec)")
                {
                    // The value is compared as text against each code's ToString, so forms like
                    // "03" do not pass even though they parse to 3.
                    int[] validCodes = new int[] { 1, 2, 3, 4, 5, 6, 15, 16 };
                    foreach (int code in validCodes)
                    {
                        if (value == code.ToString())
                            return true;
                    }
                    return false;
                }

                if (field == "Start Address (dec)")
                    return ParseIntInRange(0, 65535, value);

                // Only positivity is checked here; the per-function upper bound is applied
                // afterwards by IsValidCommandCount.
                if (field == "Count (dec)")
                {
                    int parsedCount;
                    if (!int.TryParse(value, out parsedCount) || parsedCount <= 0)
                        return false;
                    return true;
                }
            }

            return false;
        }

        /// <summary>
        /// Lets the user pick a file and loads it. A FormatException from the checks is shown as a
        /// load error with its message; any other exception, such as a read failure, is shown as an
        /// unexpected error. A failure during the checks leaves the window and request tables as
        /// they were, because LoadSettingFile applies nothing until every check has passed.
        /// </summary>
        private void btLoad_Click(object sender, EventArgs e)
        {
            OpenFileDialog dialog = new OpenFileDialog();
            dialog.Filter = "txt files (*.txt)|*.txt|All files (*.*)|*.*";
            dialog.Title = "Select a text file";

            if (dialog.ShowDialog() == DialogResult.OK && dialog.FileName != null)
            {
                try
                {
                    LoadSettingFile(dialog.FileName);
                }
                catch (FormatException fex)
                {
                    MessageBox.Show(fex.Message, "Load File Error", MessageBoxButtons.OK, MessageBoxIcon.Error);
                }
                catch (Exception ex)
                {
                    MessageBox.Show("Unexpected error:\r\n" + ex.Message, "Error", MessageBoxButtons.OK, MessageBoxIcon.Error);
                }
            }
        }

        /// <summary>
        /// Parses the file in one pass into a dictionary of sections, each holding a dictionary of
        /// key to value. It then checks every section and, only after all checks pass, changes the
        /// controls and the request tables. Errors are thrown as FormatException naming the
        /// offending field, its value and the expected range.
        /// </summary>
        private void LoadSettingFile(string fileName)
        {
            // Read all lines from the selected file
            string[] lines = File.ReadAllLines(fileName);
            // The header line may appear anywhere in the file; it only has to have been seen by
            // the time the whole file is read.
            bool validHeader = false;

            // Stays null until the first known section header, so "Key: Value" lines before that
            // header are dropped.
            string currentSection = null;
            Dictionary<string, Dictionary<string, string>> sections = new Dictionary<string, Dictionary<string, string>>();

            // Numbers Request Command sections from 1 in the order their headers appear; after the
            // loop it is one more than the number of commands.
            int commandIndex = 1;

            // Process each line in the file
            for (int i = 0; i < lines.Length; i++)
            {
                // Trimming lets headers and fields carry leading or trailing spaces and still
                // match.
                string line = lines[i].Trim();

                // Ignore empty lines
                if (line.Length == 0)
                    continue;

                if (line == "GW-7472_Setting_document")
                {
                    validHeader = true;
                    continue;
                }

                // Detect section headers
                if (line == "========== Network ===========")
                {
                    currentSection = "Network";
                    // A second Network header is an error rather than a merge; the same rule holds
                    // for the COM Port, TCP Server IPs and Modbus sections.
                    if (!sections.ContainsKey(currentSection))
                        sections[currentSection] = new Dictionary<string, string>();
                    else
                        throw new FormatException("Setting file format error:\r\nDuplicate Network section found.");
                    continue;
                }
                else if (line == "========== COM Port ===========")
                {
                    currentSection = "COM Port";
                    if (!sections.ContainsKey(currentSection))
                        sections[currentSection] = new Dictionary<string, string>();
                    else
                        throw new FormatException("Setting file format error:\r\nDuplicate COM Port section found.");
                    continue;
                }
                else if (line == "========== TCP Server IPs ===========")
                {
                    currentSection = "TCP Server IPs";
                    if (!sections.ContainsKey(currentSection))
                        sections[currentSection] = new Dictionary<string, string>();
                    else
                        throw new FormatException("Setting file format error:\r\nDuplicate TCP Server IPs section found.");
                    continue;
                }
                else if (line == "========== Modbus ===========")
                {
                    currentSection = "Modbus";
                    if (!sections.ContainsKey(currentSection))
                        sections[currentSection] = new Dictionary<string, string>();
                    else
                        throw new FormatException("Setting file format error:\r\nDuplicate Modbus section found.");
                    continue;
                }
                else if (line.StartsWith("========== Request Command"))
                {
                    // Any header starting with the Request Command text opens a new, separately
                    // numbered section, and the number written in the header itself is ignored. A
                    // header "Request Command 7" that comes first in the file becomes section 1.
                    currentSection = "Request Command " + commandIndex.ToString();
                    if (!sections.ContainsKey(currentSection))
                        sections[currentSection] = new Dictionary<string, string>();
                    commandIndex++;
                    continue;
                }

                // Parse "Key: Value" lines
                int colonIndex = line.IndexOf(':');
                // Only the first colon splits the line, so a value may itself contain colons.
                // Lines without a colon are skipped.
                if (colonIndex >= 0)
                {
                    string key = line.Substring(0, colonIndex).Trim();
                    string value = line.Substring(colonIndex + 1).Trim();

                    if (currentSection != null)
                    {
                        if (currentSection == "Network" ||
                            currentSection == "COM Port" ||
                            currentSection == "TCP Server IPs" ||
                            currentSection == "Modbus" ||
                            currentSection.StartsWith("Request Command"))
                        {
                            // Repeating a key within one section throws. Keys not in the required
                            // lists are stored but never checked or used.
                            if (!sections[currentSection].ContainsKey(key))
                                sections[currentSection][key] = value;
                            else
                                throw new FormatException("Setting file format error:\r\nDuplicate field found in section " + currentSection + ": " + key);
                        }
                    }
                }
            }

            // The header is checked only after the whole file is parsed, so a duplicate section or
            // field error is reported before a missing header.
            if (!validHeader)
                throw new FormatException("This is not a GW-7472 Setting document!");

            // Validate Network section
            string[] requiredNetworkFields = new string[] { "Address Type", "IP Address", "Subnet Mask", "Gateway" };
            if (!sections.ContainsKey("Network"))
                throw new FormatException("Setting file format error:\r\nNetwork section not found.");

            foreach (string field in requiredNetworkFields)
            {
                if (!sections["Network"].ContainsKey(field))
                    throw new FormatException("Setting file format error:\r\nNetwork section is missing required field:" + field);

                // The order of the required list decides which bad field is reported first.
                if (!IsValid("Network", field, sections["Network"][field]))
                    throw new FormatException("Network setting value is invalid:\r\nField: " + field + "\r\nValue: " + sections["Network"][field] + "\r\nExpected: " + GetExpectedValue("Network", field));
            }

            // Validate COM Port section
            string[] requiredComPortFields = new string[] { "Baud Rate (bps)", "Data Bits (bit)", "Parity (bit)", "Stop Bits (bit)", "Modbus Enable" };
            if (!sections.ContainsKey("COM Port"))
                throw new FormatException("Setting file format error:\r\nCOM Port section not found.");

            foreach (string field in requiredComPortFields)
            {
                if (!sections["COM Port"].ContainsKey(field))
                    throw new FormatException("Setting file format error:\r\nCOM Port section is missing required field:" + field);

                if (!IsValid("COM Port", field, sections["COM Port"][field]))
                    throw new FormatException("COM Port setting value is invalid:\r\nField: " + field + "\r\nValue: " + sections["COM Port"][field] + "\r\nExpected: " + GetExpectedValue("COM Port", field));
            }

            // Validate TCP Server IP section
            if (!sections.ContainsKey("TCP Server IPs"))
                throw new FormatException("Setting file format error:\r\nTCP Server IPs section not found.");

            // Requires exactly the keys "Server 0" to "Server 7"; any extra server keys are
            // ignored.
            for (int i = 0; i < TCP_SVR_NUM; i++)
            {
                string key = "Server " + i.ToString();
                if (!sections["TCP Server IPs"].ContainsKey(key))
                    throw new FormatException("Setting file format error:\r\nTCP Server IPs section is missing required field:" + key);

                if (!IsValid("TCP Server IPs", key, sections["TCP Server IPs"][key]))
                    throw new FormatException("TCP Server IPs setting value is invalid:\r\nField: " + key + "\r\nValue: " + sections["TCP Server IPs"][key] + "\r\nExpected: " + GetExpectedValue("TCP Server IPs", key));
            }

            // Validate Modbus section
            string[] requiredModbusFields = new string[] { "Total Input (byte)", "Total Output (byte)", "Command Interval (ms)" };
            if (!sections.ContainsKey("Modbus"))
                throw new FormatException("Setting file format error:\r\nModbus section not found.");

            foreach (string field in requiredModbusFields)
            {
                if (!sections["Modbus"].ContainsKey(field))
                    throw new FormatException("Setting file format error:\r\nModbus section is missing required field:" + field);

                if (!IsValid("Modbus", field, sections["Modbus"][field]))
                    throw new FormatException("Modbus setting value is invalid:\r\nField: " + field + "\r\nValue: " + sections["Modbus"][field] + "\r\nExpected: " + GetExpectedValue("Modbus", field));
            }

            // Validate Request Command sections (must exist)
            string[] requiredCommandFields = new string[] { "Device Option", "ID (dec)", "Function code (dec)", "Start Address (dec)", "Count (dec)" };
            // Counts commands per device to enforce at most 30 RTU commands and at most
            // TCP_CMD_NUM per TCP server, which are the slot counts the copy below relies on.
            int totalRTUCount = 0;
            int[] totalTCPCount = new int[TCP_SVR_NUM];
            for (int i = 0; i < TCP_SVR_NUM; i++)
            {
                totalTCPCount[i] = 0;
            }
            
            // Each index from 1 to commandIndex-1 has a section, because every Request Command
            // header created one during parsing.
            for (int i = 1; i < commandIndex; i++)
            {
                Dictionary<string, string> cmdSection = sections["Request Command " + i.ToString()];
                foreach (string field in requiredCommandFields)
                {
                    if (!cmdSection.ContainsKey(field))
                        throw new FormatException("Setting file format error:\r\nRequest Command " + i.ToString() + " section is missing required field:" + field);

                    if (!IsValid("Request Command", field, cmdSection[field]))
                        throw new FormatException("Request Command " + i.ToString() + " setting value is invalid:\r\nField: " + field + "\r\nValue: " + cmdSection[field] + "\r\nExpected: " + GetExpectedValue("Request Command", field));
                }

                // This runs after the field checks, so both values here already parse as integers
                // and the function code is one of the eight accepted codes.
                if (!IsValidCommandCount(cmdSection["Function code (dec)"], cmdSection["Count (dec)"]))
                    throw new FormatException("Request Command " + i.ToString() + " Count value is invalid for the selected function code:\r\nFunction code: " + cmdSection["Function code (dec)"] + "\r\nCount: " + cmdSection["Count (dec)"] + "\r\nExpected: " + GetExpectedCount(cmdSection["Function code (dec)"]));

                if (!IsValidAddressRange(cmdSection["Start Address (dec)"], cmdSection["Count (dec)"]))
                    throw new FormatException("Request Command " + i.ToString() + " address range is invalid:\r\nStart Address: " + cmdSection["Start Address (dec)"] + "\r\nCount: " + cmdSection["Count (dec)"] + "\r\nExpected: End Address must be <= 65535");

                // Device options that are neither "RTU" nor start with "TCP" are not counted here
                // and are not copied later either.
                if (cmdSection["Device Option"] == "RTU")
                {
                    if (totalRTUCount >= 30)
                        throw new FormatException("Maximum support 30 Modbus RTU request commands.");
                    totalRTUCount++;
                }
                else if (cmdSection["Device Option"].StartsWith("TCP"))
                {
                    // The server number is the text after the last dot of the device option; for
                    // example, "TCP.3" gives server 3.
                    int lastDotIndex = cmdSection["Device Option"].LastIndexOf('.');
                    int tcpServerIndex = Convert.ToInt32(cmdSection["Device Option"].Substring(lastDotIndex + 1).Trim());
                    if (totalTCPCount[tcpServerIndex] >= TCP_CMD_NUM)
                        throw new FormatException("Maximum support " + TCP_CMD_NUM.ToString() + " Modbus TCP request commands for Server " + tcpServerIndex.ToString());
                    totalTCPCount[tcpServerIndex]++;
                }
            }

            // Byte totals are checked last because ValidateMappingSize parses function code and
            // count without guarding against bad text.
            ValidateMappingSize(sections, commandIndex);

            // display ADDRESS TYPE value
            if (sections["Network"]["Address Type"] == "Static IP")
            {
                cbAddressType.SelectedIndex = 0;
            }
            else if (sections["Network"]["Address Type"] == "DHCP")
            {
                cbAddressType.SelectedIndex = 1;
            }

            // display IP ADDRESS value
            string[] ipParts = sections["Network"]["IP Address"].Split(new char[] { '.' });
            // The first octet goes to tbIP3 and the last to tbIP0. StoreSettingFile joins them in
            // the same order, so the text boxes are numbered from the last octet.
            tbIP3.Text = ipParts[0].Trim();
            tbIP2.Text = ipParts[1].Trim();
            tbIP1.Text = ipParts[2].Trim();
            tbIP0.Text = ipParts[3].Trim();

            // display Subnet Mask value
            ipParts = sections["Network"]["Subnet Mask"].Split(new char[] { '.' });
            tbMask3.Text = ipParts[0].Trim();
            tbMask2.Text = ipParts[1].Trim();
            tbMask1.Text = ipParts[2].Trim();
            tbMask0.Text = ipParts[3].Trim();

            // display Gateway value
            ipParts = sections["Network"]["Gateway"].Split(new char[] { '.' });
            tbGW3.Text = ipParts[0].Trim();
            tbGW2.Text = ipParts[1].Trim();
            tbGW1.Text = ipParts[2].Trim();
            tbGW0.Text = ipParts[3].Trim();

            // display BAUD RATE value
            cbBaudRate.SelectedItem = sections["COM Port"]["Baud Rate (bps)"];

            // display DATA BITS value
            cbDataBits.SelectedItem = sections["COM Port"]["Data Bits (bit)"];

            // display PARITY value
            cbParity.SelectedItem = sections["COM Port"]["Parity (bit)"];

            // display STOP BITS value
            cbStopBits.SelectedItem = sections["COM Port"]["Stop Bits (bit)"];

            // display Modbus Enable value
            if (sections["COM Port"]["Modbus Enable"] == "True")
            {
                chkModbusEnable.Checked = true;
            }
            else if (sections["COM Port"]["Modbus Enable"] == "False")
            {
                chkModbusEnable.Checked = false;
            }

            // display TCP Server IP values
            for (int i = 0; i < TCP_SVR_NUM; i++)
            {
                // Octets go into cells 1 to 4 of the server's row; cell 0 keeps the index the
                // constructor wrote.
                ipParts = sections["TCP Server IPs"]["Server " + i.ToString()].Split(new char[] { '.' });
                dgvTCPSVRIP.Rows[i].Cells[1].Value = ipParts[0].Trim();
                dgvTCPSVRIP.Rows[i].Cells[2].Value = ipParts[1].Trim();
                dgvTCPSVRIP.Rows[i].Cells[3].Value = ipParts[2].Trim();
                dgvTCPSVRIP.Rows[i].Cells[4].Value = ipParts[3].Trim();
            }

            // These three values are shown as written in the file; they are not compared with the
            // summed command sizes from ValidateMappingSize.
            tbTotalInput.Text = sections["Modbus"]["Total Input (byte)"];
            tbTotalOutput.Text = sections["Modbus"]["Total Output (byte)"];
            tbCommandInterval.Text = sections["Modbus"]["Command Interval (ms)"];

            // clean old configure data
            for (int i = 0; i < 30; i++)
            {
                // Marks all 30 RTU slots empty with 0xFF and 0xFFFF so that commands from an
                // earlier load do not remain. ShowMBRequest treats a function code of 0xFF as an
                // empty slot.
                mMainForm.mTcpSocketHoster.tcpEipEncapsulationPack.mConfigureData.ModbusRequestData[i].ucFunction = 0xFF;
                mMainForm.mTcpSocketHoster.tcpEipEncapsulationPack.mConfigureData.ModbusRequestData[i].ucId = 0xFF;
                mMainForm.mTcpSocketHoster.tcpEipEncapsulationPack.mConfigureData.ModbusRequestData[i].usAddress = 0xFFFF;
                mMainForm.mTcpSocketHoster.tcpEipEncapsulationPack.mConfigureData.ModbusRequestData[i].usCount = 0xFFFF;
                mMainForm.mTcpSocketHoster.tcpEipEncapsulationPack.mConfigureData.ModbusRequestData[i].usStartData = 0xFFFF;
            }

            // The 80 slots are TCP_SVR_NUM servers times TCP_CMD_NUM commands each.
            for (int i = 0; i < 80; i++)
            {
                mMainForm.mTcpSocketHoster.tcpEipEncapsulationPack.mConfigureData.ModbusRequestData_TCP[i].ucFunction = 0xFF;
                mMainForm.mTcpSocketHoster.tcpEipEncapsulationPack.mConfigureData.ModbusRequestData_TCP[i].ucId = 0xFF;
                mMainForm.mTcpSocketHoster.tcpEipEncapsulationPack.mConfigureData.ModbusRequestData_TCP[i].usAddress = 0xFFFF;
                mMainForm.mTcpSocketHoster.tcpEipEncapsulationPack.mConfigureData.ModbusRequestData_TCP[i].usCount = 0xFFFF;
                mMainForm.mTcpSocketHoster.tcpEipEncapsulationPack.mConfigureData.ModbusRequestData_TCP[i].usStartData = 0xFFFF;
            }

            // Resetting the counters makes the copy below start at slot 0 for RTU and at each
            // server's block start for TCP.
            RTURequestCount = 0;
            // clean old TCPRequestCount
            for (int i = 0; i < TCP_SVR_NUM; i++)
            {
                TCPRequestCount[i] = 0;
            }

            // display MB Request value
            for (int i = 1; i < commandIndex; i++)
            {
                Dictionary<string, string> cmdSection = sections["Request Command " + i.ToString()];
                if (cmdSection["Device Option"] == "RTU")
                {
                    // RTU commands fill ModbusRequestData densely in file order, and the earlier
                    // limit of 30 keeps RTURequestCount inside the 30 cleared slots. The casts to
                    // byte and ushort keep every value, because IsValid already bounded the ID to
                    // 247, the code to 16, the address to 65535 and the count to 1920.
                    mMainForm.mTcpSocketHoster.tcpEipEncapsulationPack.mConfigureData.ModbusRequestData[RTURequestCount].ucId = (byte)Int32.Parse(cmdSection["ID (dec)"], NumberStyles.Number);
                    mMainForm.mTcpSocketHoster.tcpEipEncapsulationPack.mConfigureData.ModbusRequestData[RTURequestCount].ucFunction = (byte)Int32.Parse(cmdSection["Function code (dec)"], NumberStyles.Number);
                    mMainForm.mTcpSocketHoster.tcpEipEncapsulationPack.mConfigureData.ModbusRequestData[RTURequestCount].usAddress = (ushort)Int32.Parse(cmdSection["Start Address (dec)"], NumberStyles.Number);
                    mMainForm.mTcpSocketHoster.tcpEipEncapsulationPack.mConfigureData.ModbusRequestData[RTURequestCount].usCount = (ushort)Int32.Parse(cmdSection["Count (dec)"], NumberStyles.Number);
                    RTURequestCount++;
                }
                else if (cmdSection["Device Option"].StartsWith("TCP"))
                {
                    int lastDotIndex = cmdSection["Device Option"].LastIndexOf('.');
                    int tcpServerIndex = Convert.ToInt32(cmdSection["Device Option"].Substring(lastDotIndex + 1).Trim());
                    // Server n's commands go to slots n*10 upward in file order. Example: the
                    // third command for server 3 finds TCPRequestCount[3] = 2 and lands at 3*10+2
                    // = 32.
                    int realTcpRequestIndex = (tcpServerIndex * TCP_CMD_NUM) + TCPRequestCount[tcpServerIndex];
                    mMainForm.mTcpSocketHoster.tcpEipEncapsulationPack.mConfigureData.ModbusRequestData_TCP[realTcpRequestIndex].ucId = (byte)Int32.Parse(cmdSection["ID (dec)"], NumberStyles.Number);
                    mMainForm.mTcpSocketHoster.tcpEipEncapsulationPack.mConfigureData.ModbusRequestData_TCP[realTcpRequestIndex].ucFunction = (byte)Int32.Parse(cmdSection["Function code (dec)"], NumberStyles.Number);
                    mMainForm.mTcpSocketHoster.tcpEipEncapsulationPack.mConfigureData.ModbusRequestData_TCP[realTcpRequestIndex].usAddress = (ushort)Int32.Parse(cmdSection["Start Address (dec)"], NumberStyles.Number);
                    mMainForm.mTcpSocketHoster.tcpEipEncapsulationPack.mConfigureData.ModbusRequestData_TCP[realTcpRequestIndex].usCount = (ushort)Int32.Parse(cmdSection["Count (dec)"], NumberStyles.Number);
                    TCPRequestCount[tcpServerIndex]++;
                }
            }

            // Refreshes the request grid from the tables just written.
            ShowMBRequest();
        }

        /// <summary>
        /// Rebuilds dgvMBRequest from the shared request tables, listing RTU slots first and then
        /// TCP slots, and skips any slot whose function code is 0xFF. The columns are device, ID,
        /// function, address and count, the same order in which StoreSettingFile writes the command
        /// fields.
        /// </summary>
        private void ShowMBRequest()
        {
            ConfigureData configureData = mMainForm.mTcpSocketHoster.tcpEipEncapsulationPack.mConfigureData;
            dgvMBRequest.Rows.Clear();

            for (int i = 0; i < configureData.ModbusRequestData.Length; i++)
            {
                ModbusRequest request = configureData.ModbusRequestData[i];
                if (request.ucFunction != 0xFF)
                    dgvMBRequest.Rows.Add("RTU", request.ucId.ToString(), request.ucFunction.ToString(), request.usAddress.ToString(), request.usCount.ToString());
            }

            for (int i = 0; i < configureData.ModbusRequestData_TCP.Length; i++)
            {
                ModbusRequest request = configureData.ModbusRequestData_TCP[i];
                // Recovers the server number from the slot index: slot 32 divided by TCP_CMD_NUM
                // gives "TCP.3", the form LoadSettingFile parses back.
                if (request.ucFunction != 0xFF)
                    dgvMBRequest.Rows.Add("TCP." + (i / TCP_CMD_NUM).ToString(), request.ucId.ToString(), request.ucFunction.ToString(), request.usAddress.ToString(), request.usCount.ToString());
            }
        }

        /// <summary>
        /// Asks for a target path and writes the window's current values there.
        /// </summary>
        private void btSave_Click(object sender, EventArgs e)
        {
            SaveFileDialog dialog = new SaveFileDialog();
            dialog.Filter = "txt files (*.txt)|*.txt|All files (*.*)|*.*";
            dialog.Title = "Save as text file";

            if (dialog.ShowDialog() == DialogResult.OK && dialog.FileName != null)
            {
                // Store setting to file
                StoreSettingFile(dialog.FileName);
            }
        }

        /// <summary>
        /// Writes the window in the layout that LoadSettingFile reads. Nothing is checked here;
        /// the file is checked when it is loaded.
        /// </summary>
        private void StoreSettingFile(string fileName)
        {
            // Line order follows what LoadSettingFile expects: the header, the four fixed
            // sections, then one Request Command section per grid row, numbered from 1.
            List<string> lines = new List<string>();
            lines.Add("GW-7472_Setting_document");

            lines.Add("========== Network ===========");
            lines.Add("Address Type: " + cbAddressType.Text);
            lines.Add("IP Address: " + tbIP3.Text + "." + tbIP2.Text + "." + tbIP1.Text + "." + tbIP0.Text);
            lines.Add("Subnet Mask: " + tbMask3.Text + "." + tbMask2.Text + "." + tbMask1.Text + "." + tbMask0.Text);
            lines.Add("Gateway: " + tbGW3.Text + "." + tbGW2.Text + "." + tbGW1.Text + "." + tbGW0.Text);

            lines.Add("========== COM Port ===========");
            lines.Add("Baud Rate (bps): " + cbBaudRate.Text);
            lines.Add("Data Bits (bit): " + cbDataBits.Text);
            lines.Add("Parity (bit): " + cbParity.Text);
            lines.Add("Stop Bits (bit): " + cbStopBits.Text);
            lines.Add("Modbus Enable: " + chkModbusEnable.Checked.ToString());

            lines.Add("========== TCP Server IPs ===========");
            for (int i = 0; i < TCP_SVR_NUM; i++)
            {
                DataGridViewCellCollection cells = dgvTCPSVRIP.Rows[i].Cells;
                // Convert.ToString turns an empty (null) cell into an empty string, so an unfilled
                // octet is written as an empty part such as "192..1.1", which the loader then
                // rejects.
                lines.Add("Server " + i.ToString() + ": " + Convert.ToString(cells[1].Value) + "." + Convert.ToString(cells[2].Value) + "." + Convert.ToString(cells[3].Value) + "." + Convert.ToString(cells[4].Value));
            }

            lines.Add("========== Modbus ===========");
            lines.Add("Total Input (byte): " + tbTotalInput.Text);
            lines.Add("Total Output (byte): " + tbTotalOutput.Text);
            lines.Add("Command Interval (ms): " + tbCommandInterval.Text);

            string[] commandFields = new string[] { "Device Option", "ID (dec)", "Function code (dec)", "Start Address (dec)", "Count (dec)" };
            // The first five cells of each grid row are written in commandFields order, so the
            // grid columns must stay in that order for a saved file to load back.
            for (int i = 0; i < dgvMBRequest.Rows.Count; i++)
            {
                lines.Add("========== Request Command " + (i + 1).ToString() + " ===========");
                for (int j = 0; j < commandFields.Length; j++)
                {
                    lines.Add(commandFields[j] + ": " + Convert.ToString(dgvMBRequest.Rows[i].Cells[j].Value));
                }
            }

            // File.WriteAllLines replaces any existing file at that path.
            File.WriteAllLines(fileName, lines);
        }

        private void tabControl1_SelectedIndexChanged(object sender, EventArgs e)
        {

        }

        /// <summary>
        /// Standard form disposal: when disposing, it releases the designer's components container,
        /// then disposes the base form.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }
    }
}

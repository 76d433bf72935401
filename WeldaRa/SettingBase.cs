/*
 * Defines XML-serializable settings objects for an inspection application: group, sequence,
 * parameter and application settings. Every scalar value is held as text in small wrapper classes
 * (ExpInt, ExpDouble, ExpString, ExpBool), so a field can be left empty and read back as null or
 * as a default. The two abstract bases serialize the whole object to a temporary XML file to
 * compute a checksum string. While they do this, they blank their own fileName and CRC. They also
 * pick the next free numbered file name in a directory. ThresholdDouble compares a measured value
 * against optional min/max bounds and records a readable verdict message.
 */
using System;
using System.Xml.Serialization;
using ZenneLin;
using System.IO;
using static WeldaRa.CalvevoDefine;

namespace WeldaRa
{
    /// <summary>
    /// Integer setting kept as a string, so an empty or missing value survives serialization and
    /// can be read as null.
    /// </summary>
    public class ExpInt
    {
        public ExpInt() { }
        /// <summary>
        /// An int argument binds to set(int?), so the value is stored as its decimal text.
        /// </summary>
        public ExpInt(int value) { this.set(value); }
        public string value;
        public void set(string value) { this.value = value; }
        public void set(int? value) { this.value = value.ToString(); }
        /// <summary>
        /// Null and "" both mean "not set" and return null. Any other text goes to int.Parse, so
        /// "abc" or " 5 " throws a FormatException instead of returning null.
        /// </summary>
        public int? get()
        {
            if (this.value == null) return null;
            if (this.value == "") return null;
            return int.Parse(this.value);
        }
        /// <summary>
        /// TryParse returns false for null, empty or malformed text, so this overload never throws.
        /// For example, a value of "x" with defaultValue 3 returns 3.
        /// </summary>
        public int get(int defaultValue)
        {
            int iRet;
            if (int.TryParse(this.value, out iRet))
                return iRet;
            else
                return defaultValue;
        }
    }

    /// <summary>
    /// Floating-point setting kept as text, with the same null/empty meaning of "not set" as
    /// ExpInt.
    /// </summary>
    public class ExpDouble
    {
        public ExpDouble() { }
        /// <summary>
        /// An int argument binds to set(int?), so 5 is stored as "5", not as a double string.
        /// </summary>
        public ExpDouble(int value) { this.set(value); }
        public ExpDouble(double value) {this.set(value); }
        public string value;
        public void set(string value) { this.value = value; }
        public void set(int? value) { this.value = value.ToString(); }
        /// <summary>
        /// The text comes from double.ToString, which uses the current culture. Parsing back with
        /// double.Parse also uses the current culture, so a stored value reads back consistently
        /// only under the same culture settings.
        /// </summary>
        public void set(double? value) { this.value = value.ToString(); }
        /// <summary>
        /// Returns null for null or "". Otherwise double.Parse throws on text it cannot parse, and
        /// ThresholdDouble calls this repeatedly.
        /// </summary>
        public double? get()
        {
            if (this.value == null) return null;
            if (this.value == "") return null;
            return double.Parse(this.value);
        }
        /// <summary>
        /// Never throws. For example, unparsable text with defaultValue 1.5 yields 1.5.
        /// </summary>
        public double get(double defaultValue)
        {
            double iRet;
            if (double.TryParse(this.value, out iRet))
                return iRet;
            else
                return defaultValue;
        }
    }

    /// <summary>
    /// The parameterless constructor stores "", so a fresh ExpString returns "" from get() rather
    /// than null.
    /// </summary>
    public class ExpString
    {
        public ExpString() { this.set(""); }
        public ExpString(string value) { this.set(value); }
        public string value;
        public void set(string value) { this.value = value; }
        public void set(int value) { this.value = value.ToString(); }
        public string get() { return this.value; }
    }

    /// <summary>
    /// Boolean setting kept as text. There is no constructor, so value starts as null, which get()
    /// reports as false.
    /// </summary>
    public class ExpBool
    {
        public string value;
        public void set(string value) { this.value = value; }
        public void set(bool value)
        {
            switch (value)
            {
                case true : this.value = "true"; break;
                case false: this.value = "false"; break;
                default: this.value = "";  break;
            }
        }
        /// <summary>
        /// Only 0 maps to "false". Every other int, negatives included, maps to "true".
        /// </summary>
        public void set(int value)
        {
            switch (value)
            {
                case 0: this.value = "false"; break;
                default: this.value = "true"; break;
            }
        }
        /// <summary>
        /// Anything not in the false list is true. "null" is compared case-insensitively, but
        /// "false" and "0" must match exactly. So "False", "no" or " 0" all return true.
        /// </summary>
        public bool get()
        {
            if (this.value == null) return false;
            if (this.value.ToLower() == "null") return false;
            if (this.value == "") return false;
            if (this.value == "0") return false;
            if (this.value == "false") return false;
            return true;
        }
    }

    public abstract class SettingBase : ISettingBase
    {
        /// <summary>
        /// XmlIgnore keeps the title out of the serialized file, so it also has no effect on the
        /// checksum from calcCrc.
        /// </summary>
        [XmlIgnore]
        public string formTitle = null;

        /// <summary>
        /// Both properties are serialized with the settings, but calcCrc clears them first so they
        /// do not affect the checksum.
        /// </summary>
        public string fileName { get; set; }
        public string CRC { get; set; }

        public bool isSetFormTitle()
        {
            if (this.formTitle == null)
                return false;
            else
                return true;
        }

        public void setFormTitle(string title)
        {
            this.formTitle = title;
        }

        /// <summary>
        /// String concatenation treats a null title or a null CRC as empty. With title "Setting "
        /// and CRC "1A2B", the result is "Setting 1A2B".
        /// </summary>
        public string getFormTitle()
        {
            return this.formTitle + this.CRC;
        }

        /// <summary>
        /// Computes a checksum of the settings' XML form. It serializes this object to tmp.xml,
        /// reads the file back and passes the stream and its byte length to CalteviaCrc. The CRC
        /// property itself is not assigned here.
        /// </summary>
        public virtual string calcCrc()
        {
            // The relative path resolves against the process working directory. FileMode.Create
            // overwrites any earlier tmp.xml.
            string tmpFilename = "tmp.xml";
            string crcBak = this.CRC;
            string nameBak = this.fileName;

            // The stored CRC and the file name are blanked during serialization, so the checksum
            // depends only on the setting values. It therefore stays the same after the object is
            // saved under another name or with its CRC written in.
            this.CRC = null;
            this.fileName = null;

            CalteviaCrc crc = new CalteviaCrc();
            // GetType serializes the runtime derived type, so every public field of the concrete
            // settings class is covered.
            XmlSerializer Serializer = new XmlSerializer(this.GetType());
            {
                FileStream wfs = new FileStream(tmpFilename, FileMode.Create);
                Serializer.Serialize(wfs, this);
                wfs.Close();
            }
            {
                FileInfo tmpFileInfo = new FileInfo(tmpFilename);
                long fileSize = tmpFileInfo.Length;
                Stream checkStream = new FileStream(tmpFilename, FileMode.Open, FileAccess.Read);
                // The file length read just before opening is passed with the stream to the CRC
                // routine.
                string retCRCString = crc.GetStreamCRC16String(checkStream, fileSize);
                checkStream.Close();

                // Puts the saved CRC and file name back after serialization, so calling calcCrc
                // leaves the object as it was.
                this.CRC = crcBak;
                this.fileName = nameBak;
                return retCRCString;
            }
        }

        /// <summary>
        /// Finds the highest number N among files named prefix + N + "." + extension in dir and
        /// returns the name for N + 1, zero-padded to at least two digits.
        /// </summary>
        public string getNextFileName(string dir, string extension, string prefix)
        {
            // Splitting the full path on dots and both slash kinds makes the last piece the
            // extension and the piece before it the bare file name.
            char[] separator = {'.', '\\', '/'};

            int iFileNum = -1;

            foreach (string tmpFileName in System.IO.Directory.GetFiles(dir))
            {
                string[] tmp = tmpFileName.Split(separator);
                // For "logs\seq03.xml", the pieces are "logs", "seq03", "xml", so strName is
                // "seq03" and the extension is "xml".
                string strName = tmp[tmp.Length - 2 ];

                if (strName.StartsWith(prefix))
                {
                    strName = strName.Substring(prefix.Length);
                    string strExt = tmp[tmp.Length - 1 ];
                    // The extension is compared exactly, without the leading dot and
                    // case-sensitively, so "XML" does not match "xml".
                    if (extension == strExt)
                    {
                        int iLocalNum = 0;
                        // The rest after the prefix must parse as an int. "seq03" gives 3, while
                        // "seq03a" or a bare "seq" is skipped.
                        if (int.TryParse(strName, out iLocalNum))
                        {
                            if ( iFileNum < iLocalNum )
                            {
                                iFileNum = iLocalNum;
                            }
                        }
                    }
                }
            }
            // iFileNum starts at -1, so an empty or non-matching directory gives 0. If "seq03.xml"
            // is the highest, the result is 4.
            iFileNum++;
            string num = "";
            // Numbers below 100 use two digits ("seq04.xml"). From 100 up, D3 gives "seq100.xml",
            // and larger numbers simply use more digits.
            if (iFileNum < 100)
                num = String.Format("{0:D2}", iFileNum);
            else
                num = String.Format("{0:D3}", iFileNum);

            return prefix + num + "." + extension;
        }
    }

    /// <summary>
    /// Has the same title, checksum and next-file-name behaviour as SettingBase. Here fileName and
    /// CRC are public fields that start as "" rather than properties, and the class does not
    /// declare ISettingBase.
    /// </summary>
    public abstract class SettingBaseTmp
    {
        [XmlIgnore]
        public string formTitle = null;

        public bool isSetFormTitle()
        {
            if (this.formTitle != null)
                return true;
            else
                return false;
        }

        public void setFormTitle(string title)
        {
            this.formTitle = title;
        }

        public string getFormTitle()
        {
            return this.formTitle + this.CRC;
        }

        /// <summary>
        /// XmlSerializer writes public fields as it does properties, so both are part of the
        /// serialized settings until calcCrc blanks them.
        /// </summary>
        public string fileName = "";
        public string CRC = "";

        /// <summary>
        /// Follows the same steps as SettingBase.calcCrc: blank the CRC and file name, serialize to
        /// tmp.xml, checksum the file, then restore both fields.
        /// </summary>
        public virtual string calcCrc()
        {
            string tmpFilename = "tmp.xml";
            string crcBak = this.CRC;
            string nameBak = this.fileName;

            this.CRC = null;
            this.fileName = null;

            CalteviaCrc crc = new CalteviaCrc();
            XmlSerializer Serializer = new XmlSerializer(this.GetType());
            {
                FileStream wfs = new FileStream(tmpFilename, FileMode.Create);
                Serializer.Serialize(wfs, this);
                wfs.Close();
            }
            {
                FileInfo tmpFileInfo = new FileInfo(tmpFilename);
                long fileSize = tmpFileInfo.Length;
                Stream checkStream = new FileStream(tmpFilename, FileMode.Open, FileAccess.Read);
                string retCRCString = crc.GetStreamCRC16String(checkStream, fileSize);
                checkStream.Close();

                this.CRC = crcBak;
                this.fileName = nameBak;
                return retCRCString;
            }
        }

        /// <summary>
        /// Uses the same numbering rule as SettingBase.getNextFileName: the highest matching number
        /// plus one, padded to two digits below 100.
        /// </summary>
        public string getNextFileName(string dir, string extension, string prefix)
        {
            char[] separator = {'.', '\\', '/'};

            int iFileNum = -1;

            foreach (string tmpFileName in System.IO.Directory.GetFiles(dir))
            {
                string[] tmp = tmpFileName.Split(separator);
                string strName = tmp[tmp.Length - 2 ];

                if (strName.StartsWith(prefix))
                {
                    strName = strName.Substring(prefix.Length);
                    string strExt = tmp[tmp.Length - 1 ];
                    if (extension == strExt)
                    {
                        int iLocalNum = 0;
                        if (int.TryParse(strName, out iLocalNum))
                        {
                            if ( iFileNum < iLocalNum )
                            {
                                iFileNum = iLocalNum;
                            }
                        }
                    }
                }
            }
            iFileNum++;
            string num = "";
            if (iFileNum < 100)
                num = String.Format("{0:D2}", iFileNum);
            else
                num = String.Format("{0:D3}", iFileNum);

            return prefix + num + "." + extension;
        }
    }

    /// <summary>
    /// Holds per-item nullable flags, where null is a third state distinct from true and false.
    /// </summary>
    public class SettingSequenceTest
    {
        public bool?[] testWIFI;
        public bool?[] testRFU;

        /// <summary>
        /// Sizes testWIFI to 4 and testRFU to 2, with every entry null.
        /// </summary>
        public SettingSequenceTest()
        {
            {
                bool?[] b = new bool?[4];
                {
                    b[0] = null;
                    b[1] = null;
                    b[2] = null;
                    b[3] = null;
                }
                testWIFI = b;
            }
            {
                bool?[] b = new bool?[2];
                {
                    b[0] = null;
                    b[1] = null;
                }
                testRFU = b;
            }
        }
    }

    public class FirmwareType
    {
        public string version;
        /// <summary>
        /// The four type slots start as empty strings, not null.
        /// </summary>
        public string[] type= new string[4] {"", "", "", ""};
    }
    public class FirmwareTypeTmp
    {
        public string version;
        /// <summary>
        /// The four flags start false, the default for a bool array.
        /// </summary>
        public bool[] type = new bool[4];
    }

    /// <summary>
    /// An optional range check: either bound may be left empty. An ExpDouble with no value returns
    /// null from get() and counts as "no limit".
    /// </summary>
    public class ThresholdDouble
    {
        public ExpDouble min = new ExpDouble();
        public ExpDouble max = new ExpDouble();
        /// <summary>
        /// This is overwritten on every IsInRange call, so it describes only the latest comparison.
        /// </summary>
        public string LastThresholdMessage = "";

        /// <summary>
        /// Both bounds are inclusive. With min 10 and max 20, a value of 20 is OK and 20.5 is MAX.
        /// The upper bound is checked before the lower.
        /// </summary>
        public ThresholdResult IsInRange(double value)
        {
            // With no bounds at all, any value passes.
            if ((min.get() == null) && (max.get() == null))
            {
                LastThresholdMessage = "No Threshold Settings : OK";
                return ThresholdResult.OK;
            }
            else if ((min.get() != null) && (max.get() != null))
            {
                LastThresholdMessage = "min : " + min.get().ToString() + " <= val : " + value.ToString() + " <= max : " + max.get().ToString();
                // A value above max returns MAX even when min is also set, and the message gets "
                // : NG".
                if (value > max.get())
                {
                    LastThresholdMessage += " : NG";
                    return ThresholdResult.MAX;
                }
                else if (min.get() > value)
                {
                    LastThresholdMessage += " : NG";
                    return ThresholdResult.MIN;
                }
                else
                {
                    LastThresholdMessage += " : OK";
                    return ThresholdResult.OK;
                }
            }
            else if (max.get() != null)
            {
                // With only a max set, values up to and including max pass. Adding the nullable
                // max.get() directly to the string gives its ToString text.
                LastThresholdMessage = "val : " + value.ToString() + " <= max : " + max.get();
                if (value > max.get())
                {
                    LastThresholdMessage += " : NG";
                    return ThresholdResult.MAX;
                }
                else
                {
                    LastThresholdMessage += " : OK";
                    return ThresholdResult.OK;
                }
            }
            else if (min.get() != null)
            {
                // With only a min set, a value equal to min passes. For example, min 5 and value 5
                // gives OK.
                LastThresholdMessage = "min : " + min.get() + " <= val : " + value.ToString();
                if (value < min.get())
                {
                    LastThresholdMessage += " : NG";
                    return ThresholdResult.MIN;
                }
                else
                {
                    LastThresholdMessage += " : OK";
                    return ThresholdResult.OK;
                }
            }
            return ThresholdResult.NOT_SETTING;
        }
        /// <summary>
        /// Follows the same branches as the double overload. The int value is compared with the
        /// nullable doubles through lifted comparisons, so min 10 and value 9 gives MIN.
        /// </summary>
        public ThresholdResult IsInRange(int value)
        {
            if ((min.get() == null) && (max.get() == null))
            {
                LastThresholdMessage = "No Threshold Settings : OK";
                return ThresholdResult.OK;
            }
            else if ((min.get() != null) && (max.get() != null))
            {
                LastThresholdMessage = "min : " + min.get().ToString() + " <= val : " + value.ToString() + " <= max : " + max.get().ToString();
                if (value > max.get())
                {
                    LastThresholdMessage += " : NG";
                    return ThresholdResult.MAX;
                }
                else if (min.get() > value)
                {
                    LastThresholdMessage += " : NG";
                    return ThresholdResult.MIN;
                }
                else
                {
                    LastThresholdMessage += " : OK";
                    return ThresholdResult.OK;
                }
            }
            else if (max.get() != null)
            {
                LastThresholdMessage = "val : " + value.ToString() + " <= max : " + max.get();
                if (value > max.get())
                {
                    LastThresholdMessage += " : NG";
                    return ThresholdResult.MAX;
                }
                else
                {
                    LastThresholdMessage += " : OK";
                    return ThresholdResult.OK;
                }
            }
            else if (min.get() != null)
            {
                LastThresholdMessage = "min : " + min.get() + " <= val : " + value.ToString();
                if (value < min.get())
                {
                    LastThresholdMessage += " : NG";
                    return ThresholdResult.MIN;
                }
                else
                {
                    LastThresholdMessage += " : OK";
                    return ThresholdResult.OK;
                }
            }
            return ThresholdResult.NOT_SETTING;
        }
    }

    /// <summary>
    /// The parameterless struct constructor leaves all three fields null. Only the three-argument
    /// constructor allocates them.
    /// </summary>
    public struct Calibration
    {
        public ExpDouble frequency;
        public ExpDouble loss;
        public ExpDouble correction;
        /// <summary>
        /// Each double is stored as text through the ExpDouble(double) constructor.
        /// </summary>
        public Calibration(double f, double l, double c)
        {
            this.frequency = new ExpDouble(f);
            this.loss = new ExpDouble(l);
            this.correction = new ExpDouble(c);
        }
    }

    // Group File
    public class SettingGroupFR_WA : SettingBaseTmp
    {
        /// <summary>
        /// Both strings are serialized with the group and start as null.
        /// </summary>
        public string fileSequence;
        public string fileParameter;
    }

    // Sequence File
    public class SettingSequenceFR_WA : SettingBaseTmp
    {
        // TestMode
        public ExpString testMode = new ExpString("QC");

        /// <summary>
        /// Each flag starts false when the struct is default-constructed.
        /// </summary>
        public struct SettingSequenceStruct
        {
            public bool Inspection_Result_ScanSerialNumber { get; set; }
            public bool Inspection_Result_CheckDUTConnection { get; set; }
            public bool Inspection_Result_WriteSerialNumber { get; set; }
            public bool Inspection_Result_WriteInspectionLogStart { get; set; }
            public bool Inspection_Sound_CheckMicStability { get; set; }
            public bool Inspection_Wifi24GHz_GetModuleInfo { get; set; }
            public bool Inspection_Wifi24GHz_C1_Wifi24GHzConnect { get; set; }
            public bool Inspection_Wifi24GHz_C1_RSSIRx { get; set; }
            public bool Inspection_Wifi24GHz_C1_UDPErrorRateRx { get; set; }
            public bool Inspection_Wifi24GHz_C1_RSSITx { get; set; }
            public bool Inspection_Wifi24GHz_C1_UDPErrorRateTx { get; set; }
            public bool Inspection_Wifi24GHz_C1_Wifi24GHzDisconnect { get; set; }
            public bool Inspection_Wifi24GHz_C2_Wifi24GHzConnect { get; set; }
            public bool Inspection_Wifi24GHz_C2_RSSIRx { get; set; }
            public bool Inspection_Wifi24GHz_C2_UDPErrorRateRx { get; set; }
            public bool Inspection_Wifi24GHz_C2_RSSITx { get; set; }
            public bool Inspection_Wifi24GHz_C2_UDPErrorRateTx { get; set; }
            public bool Inspection_Wifi24GHz_C2_Wifi24GHzDisconnect { get; set; }
            public bool Inspection_Wifi24GHz_C3_Wifi24GHzConnect { get; set; }
            public bool Inspection_Wifi24GHz_C3_RSSIRx { get; set; }
            public bool Inspection_Wifi24GHz_C3_UDPErrorRateRx { get; set; }
            public bool Inspection_Wifi24GHz_C3_RSSITx { get; set; }
            public bool Inspection_Wifi24GHz_C3_UDPErrorRateTx { get; set; }
            public bool Inspection_Wifi24GHz_C3_Wifi24GHzDisconnect { get; set; }
            public bool Inspection_Sound_CheckMicCalibration { get; set; }
            public bool Inspection_RFU_RSSIRx { get; set; }
            public bool Inspection_Sound_CheckMicSensitivity { get; set; }
            public bool Inspection_Sound_CheckSpeakerOut { get; set; }
            public bool Inspection_Result_WriteInspectionLogOKNG { get; set; }
        }

        /// <summary>
        /// Sequence is a struct field, so copying it to a local and changing the copy does not
        /// change these settings. Assigning through the field itself does.
        /// </summary>
        public SettingSequenceStruct Sequence = new SettingSequenceStruct();
    }

    // Parameters
    public class SettingParameterFR_WA : SettingBaseTmp
    {
        // UDP Error Rate
        public class UDPErrorRate
        {
            public ExpInt Rate6M = new ExpInt();
            public ExpInt Rate11M = new ExpInt();
            public ExpInt Rate54M = new ExpInt();
        }

        // Firmware Version
        public FirmwareType[] firmware = new FirmwareType[4];
        /// <summary>
        /// Both four-slot arrays start with null entries until the constructor fills them.
        /// </summary>
        public ExpString[] ModuleId = new ExpString[4];

        //// Testmode Thresholds
        public ExpInt Inspection_Wifi24GHz_C1_UDPErrorRateRx_Packets_num = new ExpInt();
        /// <summary>
        /// Each threshold starts empty, so get() returns null until a value is loaded or set.
        /// </summary>
        public ExpDouble Inspection_Wifi24GHz_C1_UDPErrorRateRx_Thresh_Min = new ExpDouble();
        public ExpDouble Inspection_Wifi24GHz_C1_UDPErrorRateRx_Thresh_Max = new ExpDouble();
        public ExpDouble Inspection_Wifi24GHz_C1_RSSIRx_Thresh_Min = new ExpDouble();
        public ExpDouble Inspection_Wifi24GHz_C1_RSSIRx_Thresh_Max = new ExpDouble();
        public ExpInt Inspection_Wifi24GHz_C1_UDPErrorRateTx_Packets_num = new ExpInt();
        public ExpDouble Inspection_Wifi24GHz_C1_UDPErrorRateTx_Thresh_Min = new ExpDouble();
        public ExpDouble Inspection_Wifi24GHz_C1_UDPErrorRateTx_Thresh_Max = new ExpDouble();
        public ExpDouble Inspection_Wifi24GHz_C1_RSSITx_Thresh_Min = new ExpDouble();
        public ExpDouble Inspection_Wifi24GHz_C1_RSSITx_Thresh_Max = new ExpDouble();
        public ExpInt Inspection_Wifi24GHz_C1_RSSITx_InspectRetry_num = new ExpInt();

        public ExpInt Inspection_Wifi24GHz_C2_UDPErrorRateRx_Packets_num = new ExpInt();
        public ExpDouble Inspection_Wifi24GHz_C2_UDPErrorRateRx_Thresh_Min = new ExpDouble();
        public ExpDouble Inspection_Wifi24GHz_C2_UDPErrorRateRx_Thresh_Max = new ExpDouble();
        public ExpDouble Inspection_Wifi24GHz_C2_RSSIRx_Thresh_Min = new ExpDouble();
        public ExpDouble Inspection_Wifi24GHz_C2_RSSIRx_Thresh_Max = new ExpDouble();
        public ExpInt Inspection_Wifi24GHz_C2_UDPErrorRateTx_Packets_num = new ExpInt();
        public ExpDouble Inspection_Wifi24GHz_C2_UDPErrorRateTx_Thresh_Min = new ExpDouble();
        public ExpDouble Inspection_Wifi24GHz_C2_UDPErrorRateTx_Thresh_Max = new ExpDouble();
        public ExpDouble Inspection_Wifi24GHz_C2_RSSITx_Thresh_Min = new ExpDouble();
        public ExpDouble Inspection_Wifi24GHz_C2_RSSITx_Thresh_Max = new ExpDouble();
        public ExpInt Inspection_Wifi24GHz_C2_RSSITx_InspectRetry_num = new ExpInt();

        public ExpInt Inspection_Wifi24GHz_C3_UDPErrorRateRx_Packets_num = new ExpInt();
        public ExpDouble Inspection_Wifi24GHz_C3_UDPErrorRateRx_Thresh_Min = new ExpDouble();
        public ExpDouble Inspection_Wifi24GHz_C3_UDPErrorRateRx_Thresh_Max = new ExpDouble();
        public ExpDouble Inspection_Wifi24GHz_C3_RSSIRx_Thresh_Min = new ExpDouble();
        public ExpDouble Inspection_Wifi24GHz_C3_RSSIRx_Thresh_Max = new ExpDouble();
        public ExpInt Inspection_Wifi24GHz_C3_UDPErrorRateTx_Packets_num = new ExpInt();
        public ExpDouble Inspection_Wifi24GHz_C3_UDPErrorRateTx_Thresh_Min = new ExpDouble();
        public ExpDouble Inspection_Wifi24GHz_C3_UDPErrorRateTx_Thresh_Max = new ExpDouble();
        public ExpDouble Inspection_Wifi24GHz_C3_RSSITx_Thresh_Min = new ExpDouble();
        public ExpDouble Inspection_Wifi24GHz_C3_RSSITx_Thresh_Max = new ExpDouble();
        public ExpInt Inspection_Wifi24GHz_C3_RSSITx_InspectRetry_num = new ExpInt();

        public ExpInt Inspection_RFU_RSSIRx_InspectRetry_num = new ExpInt();
        public ExpDouble Inspection_RFU_RSSIRx_Thresh_Min = new ExpDouble();
        public ExpDouble Inspection_RFU_RSSIRx_Thresh_Max = new ExpDouble();

        /// 試験ステップ関連
        // Check DUT Connection
        public ExpString Inspection_Result_CheckDUTConnection_TESTER_GetVersionThresh = new ExpString();
        public ExpInt Inspection_Result_CheckDUTConnection_AUDIOInitMicSamplingType = new ExpInt();
        public ExpInt Inspection_Result_CheckDUTConnection_AUDIOInitMicSamplingRate = new ExpInt();
        public ExpDouble Inspection_Result_CheckDUTConnection_AUDIOInitMicAmpGain = new ExpDouble();

        // Microhon Stability Check
        public ExpInt Inspection_Sound_CheckMicStability_AUDIO_CheckMicStableTimeMin = new ExpInt();
        public ExpInt Inspection_Sound_CheckMicStability_AUDIO_CheckMicStableTimeMax = new ExpInt();
        public ExpInt Inspection_Sound_CheckMicStability_StabletimeThreshMax = new ExpInt();
        
        // Calibration
        public ExpDouble Inspection_Sound_CheckMicCalibration_InitialPGAGain_db = new ExpDouble();
        public ExpInt Inspection_Sound_CheckMicCalibration_AmpTarget = new ExpInt();
        public ExpInt Inspection_Sound_CheckMicCalibration_AmpMargin = new ExpInt();
        public ExpInt Inspection_Sound_CheckMicCalibration_AmpFirstThresh = new ExpInt();
        public ExpInt Inspection_Sound_CheckMicCalibration_CalibRetryMax_num = new ExpInt();
        public ExpDouble Inspection_Sound_CheckMicCalibration_PGAGainMax_db = new ExpDouble();
        public ExpDouble Inspection_Sound_CheckMicCalibration_PGAGainMin_db = new ExpDouble();
        public ExpInt Inspection_Sound_CheckMicCalibration_AUDIO_GetMicAmplitudePlotNum_num = new ExpInt();
        public ExpInt Inspection_Sound_CheckMicCalibration_AUDIO_GetMicAmplitudeMeasurementNum_num = new ExpInt();

        // Mic Sensitivity
        public ExpInt Inspection_Sound_CheckMicSensitivity_16KHz_Step1SamplingAmpDataAverageMax = new ExpInt();
        public ExpInt Inspection_Sound_CheckMicSensitivity_16KHz_Step1SamplingAmpDataAverageMin = new ExpInt();
        public ExpInt Inspection_Sound_CheckMicSensitivity_16KHz_Step1SamplingAmpDataAverageDiffMax = new ExpInt();
        public ExpInt Inspection_Sound_CheckMicSensitivity_32KHz_Step1SamplingAmpDataAverageDiffMax = new ExpInt();
        public ExpInt Inspection_Sound_CheckMicSensitivity_16KHz_Step2SamplingAmpDataAverageMax = new ExpInt();
        public ExpInt Inspection_Sound_CheckMicSensitivity_16KHz_Step2SamplingAmpDataAverageMin = new ExpInt();
        public ExpInt Inspection_Sound_CheckMicSensitivity_16KHz_Step2SamplingAmpDataAverageDiffMax = new ExpInt();
        public ExpInt Inspection_Sound_CheckMicSensitivity_32KHz_Step2SamplingAmpDataAverageDiffMax = new ExpInt();
        public ExpInt Inspection_Sound_CheckMicSensitivity_AUDIO_GetMicAmplitudePlotNum_num = new ExpInt();
        public ExpInt Inspection_Sound_CheckMicSensitivity_AUDIO_GetMicAmplitudeMeasurementNum_num = new ExpInt();

        // Speaker Volume
        public ExpDouble Inspection_Sound_CheckSpeakerOut_AUDIO_SetSoundVolume_left = new ExpDouble();
        public ExpDouble Inspection_Sound_CheckSpeakerOut_AUDIO_SetSoundVolume_right = new ExpDouble();
        public ExpInt Inspection_Sound_CheckSpeakerOut_PreInspectWaitTime_msec = new ExpInt();
        public ExpInt Inspection_Sound_CheckSpeakerOut_FFTDataSeprate_msec = new ExpInt();
        public ExpInt Inspection_Sound_CheckSpeakerOut_FFTDataSeprate_num = new ExpInt();
        public ExpDouble Inspection_Sound_CheckSpeakerOut_FFTTargetHz_Hz = new ExpDouble();
        public ExpInt Inspection_Sound_CheckSpeakerOut_FFTTargetSamplingNum_num = new ExpInt();
        public ExpDouble Inspection_Sound_CheckSpeakerOut_Step1InspectReferenceDb_db = new ExpDouble();
        public ExpDouble Inspection_Sound_CheckSpeakerOut_Step1InspectThreshPermissibleRangeDb_db = new ExpDouble();
        public ExpDouble Inspection_Sound_CheckSpeakerOut_Step2InspectReferenceDb_db = new ExpDouble();
        public ExpDouble Inspection_Sound_CheckSpeakerOut_Step2InspectThreshPermissibleRangeDb_db = new ExpDouble();
        
        // Selected Index
        public ExpInt Inspection_Wifi24GHz_C1_Wifi24GHzConnect_ChannelIndex = new ExpInt();
        public ExpInt Inspection_Wifi24GHz_C2_Wifi24GHzConnect_ChannelIndex = new ExpInt();
        public ExpInt Inspection_Wifi24GHz_C3_Wifi24GHzConnect_ChannelIndex = new ExpInt();
        public ExpInt Inspection_Wifi24GHz_C1_Wifi24GHzConnect_RateIndex = new ExpInt();
        public ExpInt Inspection_Wifi24GHz_C2_Wifi24GHzConnect_RateIndex = new ExpInt();
        public ExpInt Inspection_Wifi24GHz_C3_Wifi24GHzConnect_RateIndex = new ExpInt();

        /// <summary>
        /// Fills every firmware and ModuleId slot with a fresh object, so code can read
        /// firmware[i].type or ModuleId[i].get() without null checks on a new instance.
        /// </summary>
        public SettingParameterFR_WA()
        {
            // Firmwareバージョン初期設定
            for (int i = 0; i < this.firmware.Length; i++)
            {
                this.firmware[i] = new FirmwareType();
            }
            // ModuleID初期設定
            for (int i = 0; i < ModuleId.Length; i++)
            {
                this.ModuleId[i] = new ExpString();
            }               
        }
    }

    // Application
    public class SettingApplicationFR_WA : SettingBase
    {
        /// <summary>
        /// Values of the clear-setting choice.
        /// </summary>
        public enum CLEAR_SETTING
        {
            /// <summary>
            /// XmlEnum writes each member as its digit ("1" to "4") rather than its name, so the
            /// file stores numbers.
            /// </summary>
            [System.Xml.Serialization.XmlEnum(Name = "1")]
            NOT_CLEAR = 1,
            [System.Xml.Serialization.XmlEnum(Name = "2")]
            SEQUENCE_CHANGED = 2,
            [System.Xml.Serialization.XmlEnum(Name = "3")]
            RUN_APPLICATION = 3,
            [System.Xml.Serialization.XmlEnum(Name = "4")]
            BUTTON_CLICK = 4,
        }

        public ExpString LastGroupName = new ExpString("");
        public ExpString LastModuleName = new ExpString("");

        /// <summary>
        /// A new instance starts at NOT_CLEAR.
        /// </summary>
        public CLEAR_SETTING ClearSetting = CLEAR_SETTING.NOT_CLEAR;

        /// <summary>
        /// Computes the base checksum while ExecuteTestCount is swapped for a fresh
        /// ExecuteTestCount, so changing test counts alone does not change the CRC.
        /// </summary>
        public override string calcCrc()
        {
            ExecuteTestCount tmpExecuteTestCount = this.ExecuteTestCount;
            // The fresh instance is the one serialized into tmp.xml in place of the real counts.
            this.ExecuteTestCount = new ExecuteTestCount();
            String retCRCString = base.calcCrc();
            // The real counts are restored after the base checksum returns.
            this.ExecuteTestCount = tmpExecuteTestCount;

            return retCRCString;
        }

        public ExecuteTestCount ExecuteTestCount= new ExecuteTestCount();

        /// <summary>
        /// Boolean options are kept as ExpBool text. An unset value reads as false through get().
        /// </summary>
        public ExpBool NGSetting=new ExpBool();
        public ExpBool LoopSettingEnable=new ExpBool();
        /// <summary>
        /// LoopSettingCount starts empty, so get() returns null and get(n) returns n.
        /// </summary>
        public ExpInt LoopSettingCount=new ExpInt();
        public ExpString InspectionMachineID=new ExpString();
        public ExpString Inspection_Sound_CheckSpeakerOut_SelectMicforSpeakerInspectDeviceID = new ExpString();
        public ExpString SelectSpeakerforMicInspectDeviceID=new ExpString();
        public ExpString SelectSpeakerforTestSoundDeviceID=new ExpString();
        public ExpInt MicInspectionVolumeLeft=new ExpInt();
        public ExpInt MicInspectionVolumeRight = new ExpInt();
        public ExpInt MicGainForSpeakerInspection=new ExpInt();
        public ExpString AP_SSID=new ExpString();
        public ExpString AP_IP_ADDRESS=new ExpString();
        public ExpInt AP_TELNET_PORT=new ExpInt();
        public ExpString PC_IP_ADDRESS=new ExpString();
        public ExpString CTR_IP_ADDRESS=new ExpString();
        public ExpInt UDP_SOCKET_PORT=new ExpInt();
        public ExpString AP_USER=new ExpString();
        public ExpString AP_PASSWORD=new ExpString();
    }
}

/*
 * Checks barcode validation against a serial master file, and the XML write and read of a settings
 * group together with its CRC. Both tests work on temporary files and delete them at the end.
 */
using System;
using System.IO;
using WeldaRa;
using Xunit;
using ZenneLin;

namespace CR_WA.Tests
{
    public class SettingFileTests
    {
        [Fact]
        public void Barcode_IsCheckedAgainstTheSerialMasterAndItsCheckDigit()
        {
            string master = Path.GetTempFileName();
            // The first row names the columns. The second gives header CR, the range 100000 to
            // 199999, six digits and check digit C.
            File.WriteAllLines(master, new[] { "@ header,first,last,digits,check digit", "CR,100000,199999,6,C" });
            bool withCheckDigit;
            Assert.True(CalvevoUtility.IsCheckBarcode("CR1234565", master, true, out withCheckDigit));
            Assert.True(withCheckDigit);
            Assert.False(CalvevoUtility.IsCheckBarcode("CR1234566", master, true, out withCheckDigit)); // wrong check digit
            Assert.False(CalvevoUtility.IsCheckBarcode("CR2000008", master, true, out withCheckDigit)); // out of range
            Assert.False(CalvevoUtility.IsCheckBarcode("XY1234565", master, true, out withCheckDigit)); // unknown header
            // With checking turned off, any text is accepted, even one that matches no row.
            Assert.True(CalvevoUtility.IsCheckBarcode("anything", master, false, out withCheckDigit));
            File.Delete(master);
        }

        [Fact]
        public void SettingFile_IsWrittenAndReadBack_AndItsCrcFollowsTheValues()
        {
            string file = Path.GetTempFileName();
            var io = new CalteviaXmlFile(new CalteviaLogger());
            var group = new SettingGroupCR_WA { fileSequence = "01.seq", fileParameter = "01.prm" };
            // CRC is set before writing so the file carries the value calculated from the fields.
            group.CRC = group.calcCrc();
            io.write(file, group);

            var read = io.read<SettingGroupCR_WA>(file);
            Assert.Equal("01.seq", read.fileSequence);
            // The CRC recalculated from the values read back equals the one written. Changing one
            // field changes it, so the CRC follows the values.
            Assert.Equal(group.CRC, read.calcCrc());
            read.fileParameter = "02.prm";
            Assert.NotEqual(group.CRC, read.calcCrc());
            File.Delete(file);
        }
    }
}

/*
 * Drives complete inspection runs through the main form, each on the UI thread, and checks the
 * result label, the device state file, the detail log and the files written under the fixture
 * directory. Every test starts the program and cuts the sequence down with ResultStepsOnly. It
 * then calls Run with an optional callback, which runs while the inspection is in progress, and
 * the scanned code. The outcome counters in Program.clsMngApp.application.ExecuteTestCount show
 * how each run ended. The fixture is created per test, so counts start fresh.
 */
using System;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using WeldaRa;
using Xunit;

namespace CR_WA.Tests
{
    // Runs of the shipped sequence (the Result steps) through FormMain against the device stand-in.
    public class InspectionRunTests
    {
        [Fact]
        public void Run_EndsOk_AndWritesLogsAndRegistry_NgWhenTheDeviceRefusesTheSerialWrite() => ProgramFixture.OnUiThread(() =>
        {
            using (var program = new ProgramFixture())
            {
                program.Start();
                program.ResultStepsOnly();
                // The scanned code CR1234565 becomes the serial CR123456, without its trailing
                // digit. That serial is what the run writes to the device and what names the
                // registry file.
                program.Run(null, "CR1234565");
                Assert.Equal("OK", program.Get<Label>("lblResult").Text);
                // The state file holds "key = value" lines. The serial is read back from the
                // PC_GET_CTR_SERIAL_NUMBER line by splitting on '=' and trimming.
                Assert.Equal("CR123456", File.ReadAllLines(F2USBDevice.StateFile).Single(l => l.StartsWith("PC_GET_CTR_SERIAL_NUMBER")).Split('=')[1].Trim());
                Assert.Contains("INSPECTION_RESULT = OK", File.ReadAllText(F2USBDevice.StateFile));
                Assert.Contains("Mesurement Result : OK", program.DetailLog());
                // Exactly one CSV log and one registry file are expected after a single OK run.
                // The registry file is named "<PC name>_<serial>.regist".
                Assert.Single(Directory.GetFiles(Path.Combine(program.Dir, "LogCsv"), "*.csv"));
                Assert.Single(Directory.GetFiles(Path.Combine(program.Dir, "Registry"), "*_CR123456.regist"));

                // Appending this entry to the state file makes the device refuse the serial write
                // on the second run. The run then ends NG with code 60-020-900.
                File.AppendAllText(F2USBDevice.StateFile, "rsc.PC_SET_CTR_SERIAL_NUMBER = 01\n");
                program.Run(null, "CR1234565");
                Assert.Equal("NG", program.Get<Label>("lblResult").Text);
                Assert.Contains("60-020-900 Serial number write refused by the device", program.DetailLog());
                Assert.Contains("INSPECTION_RESULT = NG 60-020-900", File.ReadAllText(F2USBDevice.StateFile));
                // Two runs were made, but only the second counts as NG, because the first ended
                // OK.
                Assert.Equal(1, Program.clsMngApp.application.ExecuteTestCount.NG);
            }
        });

        [Fact]
        public void CheckMode_IsNgWhenAValueIsOutOfTheThresholdRange() => ProgramFixture.OnUiThread(() =>
        {
            using (var program = new ProgramFixture())
            {
                program.Start();
                program.ResultStepsOnly();
                // A reference registry for serial CR900000 is written where the run looks for it.
                // All its values are initialised, and the 2.4 GHz RSSI Rx C1 value is set to -40,
                // which puts the measured value outside its threshold range.
                var reference = new SettingRegistryCR_WA();
                reference.initAllValue();
                reference.Wifi24GHz_RSSI_Rx_C1.set(-40.0);
                Directory.CreateDirectory(Path.Combine(program.Dir, "Registry"));
                string pcName = program.Get<Label>("lblPCName").Text;
                Program.clsMng.write(Path.Combine(program.Dir, "Registry", pcName + "_CR900000.regist"), reference);

                // CR9000001 maps to serial CR900000, matching the registry file written above, so
                // the run compares against it in check mode.
                program.Run(null, "CR9000001");
                Assert.Equal("NG", program.Get<Label>("lblResult").Text);
                // A failure in check mode is counted under CHECKNG.
                Assert.Equal(1, Program.clsMngApp.application.ExecuteTestCount.CHECKNG);
                Assert.Contains("60-061-000 Check mode: Wi-Fi RSSI Rx C1 out of range", program.DetailLog());
            }
        });

        [Fact]
        public void RefusedBarcode_KeepsThePrompt_AndStopEndsTheRunAsStop() => ProgramFixture.OnUiThread(() =>
        {
            using (var program = new ProgramFixture())
            {
                program.Start();
                program.ResultStepsOnly();
                // CR1234566 carries the wrong check digit, so the barcode is refused. The callback
                // sees barcode mode with an emptied text box, which shows the prompt was kept, and
                // presses stop from there.
                bool refusedSeen = false;
                program.Run(() =>
                {
                    if (program.Main.IsBarcodeMode && program.Get<TextBox>("txtBarcode").Text == "")
                    {
                        refusedSeen = true;
                        program.Call("btnTestStop_Click", null, EventArgs.Empty);
                    }
                }, "CR1234566");
                Assert.True(refusedSeen);
                Assert.Equal("STOP", program.Get<Label>("lblResult").Text);
                Assert.Equal(1, Program.clsMngApp.application.ExecuteTestCount.STOP);
            }
        });
    }
}

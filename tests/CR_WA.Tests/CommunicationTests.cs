/*
 * Tests the FR reply checks and a retrying command exchange with F2USBDevice. Each test gets its
 * own temp file as the device's state file; the constructor sets it and Dispose deletes it. Frame
 * builds a reply by putting the uppercase checksum of the body in front of it. Check runs the
 * status check, argument extraction and total-result steps on one reply against the command id
 * that was sent.
 */
using System;
using System.IO;
using WeldaRa;
using Xunit;

namespace CR_WA.Tests
{
    // FR frames: CalvevoFRUtil's checks and CalvevoCommunicateFR against the F2USB device stand-in.
    public class CommunicationTests : IDisposable
    {
        private readonly string state = Path.GetTempFileName();

        public CommunicationTests() { F2USBDevice.StateFile = state; }

        public void Dispose() { File.Delete(state); }

        private static string Frame(string body)
        {
            return CalvevoCalc.CalcCheckSum(body).ToUpper() + body;
        }

        private static CalvevoFR.CommunicationResultF2USB Check(string response, string sentId)
        {
            var result = new CalvevoFR.CommunicationResultF2USB();
            CalvevoFRUtil.CheckForSuccessfulCommunication(response, sentId, ref result);
            result.responseArgument = CalvevoFRUtil.GetArgumentByResponse(response);
            result.totalResult = CalvevoFRUtil.getTotalResult(result);
            return result;
        }

        [Fact]
        public void ReplyFrame_IsAcceptedOnlyWhenChecksumIdAndLengthMatch()
        {
            // The body is the reply id A110, the length 05, then 00ABC. The length counts those
            // five characters, the id has to answer the sent id 0110, and the argument comes back
            // as ABC, without the leading 00.
            var good = Check(Frame("A110" + "05" + "00ABC"), "0110");
            Assert.True(good.totalResult);
            Assert.Equal("ABC", good.responseArgument);

            // Each bad frame breaks just one part of the good one (a zero checksum, a wrong id, a
            // length of 04), so each assertion shows which check flags it.
            var badSum = Check("0000" + "A110" + "05" + "00ABC", "0110");
            Assert.Equal(CalvevoDefine.EnumResponseCheckSumStatus.CheckSumError, badSum.ResponseCheckSumStatus);
            var badId = Check(Frame("A111" + "05" + "00ABC"), "0110");
            Assert.Equal(CalvevoDefine.EnumResponseCommandIDStatus.ResCommandIDError, badId.ResponseCommandIDStatus);
            var badLength = Check(Frame("A110" + "04" + "00ABC"), "0110");
            Assert.Equal(CalvevoDefine.EnumResponseCommandArgumentLengthStatus.ResArgLen_Error, badLength.ResponseCommandArgumentLengthStatus);
            Assert.False(badSum.totalResult || badId.totalResult || badLength.totalResult);
            // An empty response gives Failed, a status apart from the ResArgLen_Error of a length
            // that does not match.
            Assert.Equal(CalvevoDefine.EnumResponseCommandArgumentLengthStatus.Failed, CalvevoFRUtil.Check_ResponseCommandArgumentLengthStatus(""));
        }

        [Fact]
        public void Device_AnswersFromItsState_AndRefusesWithItsResultCode()
        {
            // The state file sets what the device answers: the EMS label, and an rsc. entry that
            // makes PC_GET_PLATFORM answer with result code NG below.
            File.WriteAllLines(state, new[] { "PC_GET_CTR_EMS_LABEL = EMS-001", "rsc.PC_GET_PLATFORM = 01" });
            var com = new CalvevoCommunicateFR { Logger = new CalvevoLogger(), COMMAND_LOOP_WAIT = 1, CALLBACK_TIME_OUT = 1000, WAIT_RECEIVED_FROM_CTR = 1000, CommandRetryLimit = 2 };

            var label = com.SendCommandWithRetry(new CalvevoFR.F2USBCommand(CalvevoDefine.EnumFRCommand.PC_GET_CTR_EMS_LABEL, ""));
            Assert.True(label.totalResult);
            Assert.Equal("EMS-001", label.responseArgument);

            // The serial number is written through the device and read back, which shows the
            // device keeps its state between commands.
            var write = com.SendCommandWithRetry(new CalvevoFR.F2USBCommand(CalvevoDefine.EnumFRCommand.PC_SET_CTR_SERIAL_NUMBER, "CR1234565"));
            var read = com.SendCommandWithRetry(new CalvevoFR.F2USBCommand(CalvevoDefine.EnumFRCommand.PC_GET_CTR_SERIAL_NUMBER, ""));
            Assert.True(write.totalResult && read.totalResult);
            Assert.Equal("CR1234565", read.responseArgument);

            var refused = com.SendCommandWithRetry(new CalvevoFR.F2USBCommand(CalvevoDefine.EnumFRCommand.PC_GET_PLATFORM, ""));
            Assert.False(refused.totalResult);
            Assert.Equal(CalvevoDefine.EnumResultStatusCode.NG, refused.RSC);
            com.DisposeFR();
        }
    }
}

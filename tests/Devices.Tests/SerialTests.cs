/*
 * Runs scanners, a card reader and OneCardHelper against SerialDevice simulators over real
 * SerialPort objects, with a CardFile used for its Log and Action. Scanner tests open the port
 * through the scanner, queue a code with Present, trigger ReadCode and then take the result with
 * Read. Where the reply comes back asynchronously, the test sleeps before reading. OneCardPass
 * tests open the port themselves at 9600 baud and parse one frame.
 */
using System.IO.Ports;
using System.Linq;
using System.Reflection;
using OneCardPass;
using Scanner;
using Xunit;

namespace Devices.Tests
{
    public class SerialTests
    {
        [Fact]
        public void ScannerProxy_superlead_checks_the_reader_and_reads_a_scanned_code()
        {
            using (var log = new CardFile())
            using (var device = new SerialDevice("scanner"))
            {
                // ScannerProxy.Get picks the scanner by name and reports through needBaud that no
                // baud rate has to be set for "superlead".
                IScanner scanner = ScannerProxy.Get("superlead", out bool needBaud);
                Assert.False(needBaud);
                Assert.True(scanner.Open(new SerialPort(device.PortName), log.Action), string.Join("\n", log.Log));
                Assert.True(scanner.IsAlive(log.Action));
                // ManualModel exists only on ScannerSuperLead, hence the cast.
                Assert.True(((ScannerSuperLead)scanner).ManualModel(log.Action));

                device.Present("QR-0002");
                scanner.ReadCode(log.Action);
                Assert.Equal("QR-0002", scanner.Read());
            }
        }

        [Fact]
        public void Honeywell_trigger_reaches_the_reader_as_bytes()
        {
            using (var log = new CardFile())
            using (var device = new SerialDevice("scanner"))
            {
                // ScannerHoneywell is created directly rather than through ScannerProxy.
                var scanner = new ScannerHoneywell();
                Assert.True(scanner.Open(new SerialPort(device.PortName), log.Action));
                device.Present("QR-0003");
                scanner.ReadCode(log.Action);
                // Read does not wait for the reply, so the pause gives the simulated device time
                // to answer.
                System.Threading.Thread.Sleep(300);
                // The code arrives with its line feed kept.
                Assert.Equal("QR-0003\n", scanner.Read());
            }
        }

        [Fact]
        public void SuperLead_reader_scan_set_up_frames_reach_the_scanner_as_bytes()
        {
            using (var log = new CardFile())
            using (var device = new SerialDevice("scanner"))
            {
                var reader = new SuperLeadQrRfidCom.MCardHelper();
                Assert.True(reader.OpenMCARDCom(device.PortName, "FFFFFFFFFFFF", log.Action), string.Join("\n", log.Log));
                Assert.True(reader.IniScan());
                System.Threading.Thread.Sleep(300);
                // the scanner acknowledges each set-up frame (02 F0 03 ... 2E) with 06
                var port = (SerialPort)typeof(SuperLeadQrRfidCom.MCardHelper).GetField("serialPort", BindingFlags.NonPublic | BindingFlags.Instance).GetValue(reader);
                // Three acknowledgement bytes mean IniScan sent three set-up frames and each one
                // was acknowledged.
                Assert.Equal(3, (port.BytesToRead > 0 ? port.ReadExisting() : "").Count(c => c == '\x06'));
                reader.CloseCom();
            }
        }

        [Fact]
        public void SuperLead_reader_reports_a_key_change_to_a_key_other_than_its_own()
        {
            using (var card = new CardFile())
            using (var device = new SerialDevice("superlead", card))
            {
                var reader = new SuperLeadQrRfidCom.MCardHelper();
                // The reader opens under the default key, so A1A2A3A4A5A6 is a key other than its
                // own.
                Assert.True(reader.OpenMCARDCom(device.PortName, "FFFFFFFFFFFF", card.Action), string.Join("\n", card.Log));
                Assert.True(reader.UpdateKey("FFFFFFFFFFFF", "A1A2A3A4A5A6", card.Action), string.Join("\n", card.Log));
                reader.CloseCom();
            }
        }

        [Fact]
        public void OneCardPass_reads_the_card_number_of_a_swiped_card()
        {
            using (var log = new CardFile())
            using (var device = new SerialDevice("onecard"))
            using (var sp = new SerialPort(device.PortName, 9600))
            {
                sp.Open();
                // body bytes 9..18 carry the card number; 0x10 in it travels doubled
                device.Present("0102030405060708091010203040506070809A0B");
                Assert.True(OneCardHelper.ReadOneCardPass(sp, out bool isError, out string data, out string cardno, log.Action));
                Assert.False(isError);
                Assert.Equal("1010203040506070809A", cardno);
            }
        }

        [Fact]
        public void OneCardPass_reports_a_failed_read_when_no_card_was_swiped()
        {
            using (var log = new CardFile())
            using (var device = new SerialDevice("onecard"))
            using (var sp = new SerialPort(device.PortName, 9600))
            {
                sp.Open();
                // With nothing presented, the read fails, flags an error and leaves the card
                // number empty, not null.
                Assert.False(OneCardHelper.ReadOneCardPass(sp, out bool isError, out string data, out string cardno, log.Action));
                Assert.True(isError);
                Assert.Equal("", cardno);
            }
        }
    }
}

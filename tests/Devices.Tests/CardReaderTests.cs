/*
 * Drives IDCarderEngine through the card operations of several reader types, each picked by the
 * number passed first to its constructor, together with a port name and the M1 key the engine
 * works under. Every test opens a CardFile, passes its Action to each open, read and write call,
 * and prints its Log when an assertion fails. CardFile.Read and Write inspect or change named card
 * fields such as "m1.block.12", and its constructor strings preset them. SerialDevice serves a
 * reader over a port bound to the same CardFile. Each test opens the reader with OpenCarder or
 * OpenRfid before any read or write.
 */
using System.IO;
using CardCommon;
using CYVOTOR.IDCardReader.Utils;
using Xunit;

namespace Devices.Tests
{
    /// <summary>ID cards and M1 cards through IDCarderEngine, as the order print engine drives it.</summary>
    public class CardReaderTests
    {
        /// <summary>
        /// The reader opened with type 2 on COM1 reads the identity fields from the CardFile.
        /// </summary>
        [Fact]
        public void Termb_reader_reads_the_id_card_and_formats_the_birth_date()
        {
            // The CardFile is disposed last, after the engine that uses its Action.
            using (var card = new CardFile())
            using (var engine = new IDCarderEngine(2, "COM1", "FFFFFFFFFFFF"))
            {
                Assert.True(engine.OpenCarder(card.Action));
                Assert.True(engine.ReadIdCard(out IdentityCard id, card.Action), string.Join("\n", card.Log));
                Assert.Equal("张三", id.name);
                Assert.Equal("110101199001021234", id.identityCardNo);
                // The birth date comes back hyphenated while the end date on the next line keeps
                // its eight-digit form, so only the birth date is reformatted.
                Assert.Equal("1990-01-02", id.dateOfBirth);
                Assert.Equal("20400101", id.effectiveEndDate);
            }
        }

        /// <summary>
        /// Type 3 on the port name "USB" reads the issuing authority and the photo as well.
        /// </summary>
        [Fact]
        public void Usb_reader_reads_the_id_card_with_its_photo_and_refuses_an_empty_reader()
        {
            using (var card = new CardFile())
            using (var engine = new IDCarderEngine(3, "USB", "FFFFFFFFFFFF"))
            {
                Assert.True(engine.OpenCarder(card.Action));
                Assert.True(engine.ReadIdCard(out IdentityCard id, card.Action), string.Join("\n", card.Log));
                Assert.Equal("张三", id.name);
                Assert.Equal("北京市公安局东城分局", id.issuingAuthority);
                // The photo field holds a file name, not encoded image data, and the next line
                // requires that file to exist on disk.
                Assert.Equal("szPhotoData.bmp", id.photoJPGBase64);
                Assert.True(File.Exists(id.photoJPGBase64));

                // With the ID number cleared, the same open engine must report failure, so an
                // empty reader is refused.
                card.Write("id.number", null);
                Assert.False(engine.ReadIdCard(out id, card.Action));
            }
        }

        /// <summary>
        /// The CardFile starts with no preset blocks and the engine key is A1A2A3A4A5A6, so each
        /// write also has to rekey the card to that key.
        /// </summary>
        [Fact]
        public void Barcode_and_check_mark_are_written_back_after_rekeying_a_factory_card()
        {
            using (var card = new CardFile())
            using (var engine = new IDCarderEngine(3, "USB", "A1A2A3A4A5A6"))
            {
                Assert.True(engine.OpenRfid(card.Action));
                Assert.True(engine.WriteRfidBarCode("T20261213001", card.Action), string.Join("\n", card.Log));
                Assert.True(engine.WriteCheckedMark("OK1213", card.Action));

                // The bar code lands in block 12 and the check mark in block 60, each padded to a
                // whole block by CardFile.Block.
                Assert.Equal(CardFile.Block("T20261213001"), card.Read("m1.block.12"));
                Assert.Equal(CardFile.Block("OK1213"), card.Read("m1.block.60"));
                // Blocks 15 and 63 are the trailers of the sectors holding blocks 12 and 60, and
                // both now start with the engine key.
                Assert.StartsWith("A1A2A3A4A5A6", card.Read("m1.block.15"));
                Assert.StartsWith("A1A2A3A4A5A6", card.Read("m1.block.63"));

                // Reading back through the engine returns the plain strings without the block
                // padding.
                Assert.Equal("T20261213001", engine.ReadRfidBarCode(card.Action));
                Assert.Equal("OK1213", engine.ReadCheckedMark(card.Action));
            }
        }

        /// <summary>
        /// The card's trailers carry key A1A2A3A4A5A6 while the engine holds B1B2B3B4B5B6.
        /// </summary>
        [Fact]
        public void A_card_keyed_for_another_user_is_neither_written_nor_read()
        {
            var trailer = "A1A2A3A4A5A6FF078069A1A2A3A4A5A6";
            using (var card = new CardFile("m1.block.12=" + CardFile.Block("OLD"), "m1.block.15=" + trailer, "m1.block.63=" + trailer))
            using (var engine = new IDCarderEngine(3, "USB", "B1B2B3B4B5B6"))
            {
                Assert.True(engine.OpenRfid(card.Action));
                // The write fails and the read yields an empty string rather than null.
                Assert.False(engine.WriteRfidBarCode("NEW", card.Action));
                Assert.Equal("", engine.ReadRfidBarCode(card.Action));
                // Neither the data block nor the trailer was touched by the failed write.
                Assert.Equal(CardFile.Block("OLD"), card.Read("m1.block.12"));
                Assert.Equal(trailer, card.Read("m1.block.15"));
            }
        }

        /// <summary>
        /// Type 5 opens with OpenCarder on COM1 and then writes to the M1 card.
        /// </summary>
        [Fact]
        public void Zk_reader_opens_its_port_and_writes_a_short_barcode_as_a_whole_block()
        {
            // Block 12 is preset with a sixteen-character bar code, so any leftover tail would
            // show in the read back.
            using (var card = new CardFile("m1.block.12=" + CardFile.Block("LONGOLDBARCODE01")))
            using (var engine = new IDCarderEngine(5, "COM1", "FFFFFFFFFFFF"))
            {
                Assert.True(engine.OpenCarder(card.Action), string.Join("\n", card.Log));
                Assert.True(engine.WriteRfidBarCode("ZK01", card.Action), string.Join("\n", card.Log));
                Assert.Equal("ZK01", engine.ReadRfidBarCode(card.Action));
                // The whole block equals the padded "ZK01", so the write replaced all sixteen
                // bytes instead of overlaying the first four.
                Assert.Equal(CardFile.Block("ZK01"), card.Read("m1.block.12"));
            }
        }

        /// <summary>
        /// Sector 3, whose trailer is block 15, already carries A1A2A3A4A5A6 and holds data in
        /// block 12.
        /// </summary>
        [Fact]
        public void Zk_reader_does_not_report_a_rekey_of_a_sector_that_holds_data_under_its_key()
        {
            var trailer = "A1A2A3A4A5A6FF078069A1A2A3A4A5A6";
            using (var card = new CardFile("m1.block.12=" + CardFile.Block("OLD"), "m1.block.15=" + trailer))
            using (var engine = new IDCarderEngine(5, "COM1", "A1A2A3A4A5A6"))
            {
                Assert.True(engine.OpenCarder(card.Action), string.Join("\n", card.Log));
                // UpdateKey is called on the static helper after OpenCarder and returns false when
                // asked to move that sector from the default key to the key it already has.
                Assert.False(ZKCardRfidUsb.MCardHelper.UpdateKey("FFFFFFFFFFFF", "A1A2A3A4A5A6", 3, card.Action));
            }
        }

        /// <summary>
        /// The QR string is 22 characters of prefix plus 55 sevens, 77 in all, longer than a single
        /// 16-byte block.
        /// </summary>
        [Fact]
        public void Usb_reader_writes_and_reads_the_qr_code_of_a_factory_card_under_its_own_key()
        {
            string qr = "https://t.example/p/1?" + new string('7', 55);
            using (var card = new CardFile())
            using (var engine = new IDCarderEngine(3, "USB", "A1A2A3A4A5A6"))
            {
                Assert.True(engine.OpenRfid(card.Action));
                // The static UsbProxy helper works through the reader that engine.OpenRfid opened
                // and uses the engine key.
                Assert.True(UsbProxy.MCardHelper.WriteTwoDimensionCode(qr, card.Action), string.Join("\n", card.Log));
                Assert.True(UsbProxy.MCardHelper.ReadTwoDimensionCode(out string back, card.Action), string.Join("\n", card.Log));
                Assert.Equal(qr, back);
                // Writing the code also rekeyed the sector whose trailer is block 03 to the engine
                // key.
                Assert.StartsWith("A1A2A3A4A5A6", card.Read("m1.block.03"));
            }
        }

        /// <summary>
        /// Each reader is opened for the chip first and then as an ID card reader.
        /// </summary>
        [Fact]
        public void Rfid_readers_opened_for_the_chip_first_open_as_their_own_type()
        {
            using (var card = new CardFile())
            using (var device = new SerialDevice("superlead", card))
            using (var superLead = new IDCarderEngine(7, device.PortName, "A1A2A3A4A5A6"))
            {
                Assert.True(superLead.OpenRfid(card.Action), string.Join("\n", card.Log));
                Assert.True(superLead.OpenCarder(card.Action));
                // The type id stays the one given to the constructor after both opens.
                Assert.Equal(7, superLead.IDCarderTypeId);
            }
            using (var card = new CardFile())
            using (var zk = new IDCarderEngine(5, "COM1", "FFFFFFFFFFFF"))
            {
                Assert.True(zk.OpenRfid(card.Action), string.Join("\n", card.Log));
                Assert.True(zk.OpenCarder(card.Action));
                Assert.Equal(5, zk.IDCarderTypeId);
            }
        }

        /// <summary>
        /// Type 7 works over the port of a SerialDevice that serves the CardFile.
        /// </summary>
        [Fact]
        public void SuperLead_reader_rekeys_writes_and_reads_the_barcode_and_scans_a_qr_code_over_serial()
        {
            using (var card = new CardFile())
            using (var device = new SerialDevice("superlead", card))
            using (var engine = new IDCarderEngine(7, device.PortName, "A1A2A3A4A5A6"))
            {
                // The write rekeys block 15 to the engine key, as the next assertion checks.
                Assert.True(engine.OpenRfid(card.Action), string.Join("\n", card.Log));
                Assert.True(engine.WriteRfidBarCode("SL2026", card.Action), string.Join("\n", card.Log));
                Assert.StartsWith("A1A2A3A4A5A6", card.Read("m1.block.15"));
                // This ReadRfidBarCode overload reports success and returns the code through an
                // out parameter.
                Assert.True(engine.ReadRfidBarCode(out string code, card.Action), string.Join("\n", card.Log));
                Assert.Equal("SL2026", code);

                // Present queues a scan on the simulated device, which ReadQrBarCode then picks
                // up.
                device.Present("QR-TICKET-0001");
                Assert.True(engine.ReadQrBarCode(out string qr, card.Action));
                Assert.Equal("QR-TICKET-0001", qr);
            }
        }
    }
}

/*
 * Unit checks for several helpers. OneCardHelper.ReadData decoding a DLE-framed card swipe,
 * PrivateFonts.GetFont falling back for an unknown family, AppConfig defaults, and
 * ScannerProxy.Get choosing a scanner and keeping it. Frame builds frames byte by byte, so the
 * framing, byte stuffing and check byte are each under the test's control.
 */
using System.Collections.Generic;
using System.Drawing;
using Global.Common.Model;
using OneCardPass;
using Scanner;
using Xunit;

namespace Build.Tests
{
    public class OneCardPassTests
    {
        // Builds a frame 0x10 0x02 <DLE-stuffed body + XOR check byte> 0x10 0x03.
        static byte[] Frame(byte[] body)
        {
            // The check byte is the XOR of the unstuffed body only.
            byte check = 0;
            foreach (var b in body) check ^= b;
            var raw = new List<byte>(body) { check };
            var f = new List<byte> { 0x10, 0x02 };
            // Each 0x10 in the body or check byte is doubled, so it cannot be read as a frame
            // marker.
            foreach (var b in raw) { f.Add(b); if (b == 0x10) f.Add(0x10); }
            f.Add(0x10); f.Add(0x03);
            return f.ToArray();
        }

        static byte[] Body()
        {
            // Byte i holds i, except that byte 9 becomes 0x10 and byte 18 becomes 0xAB. Byte 16 is
            // also 0x10, so two bytes get stuffed.
            var body = new byte[20];
            for (int i = 0; i < body.Length; i++) body[i] = (byte)i;
            body[9] = 0x10; // a stuffed 0x10 inside the card number
            body[18] = 0xAB;
            return body;
        }

        [Fact]
        public void ReadData_decodes_a_stuffed_frame_to_the_card_number()
        {
            Assert.Equal(0, OneCardHelper.ReadData(Frame(Body()), out string cardno));
            // The card number is bytes 9 through 18 as uppercase hex: 10 0A 0B 0C 0D 0E 0F 10 11
            // AB.
            Assert.Equal("100A0B0C0D0E0F1011AB", cardno);
        }

        [Fact]
        public void ReadData_rejects_a_bad_check_byte_and_a_cut_frame()
        {
            var frame = Frame(Body());
            // The XOR of bytes 0..19 is 0, and the two replacements turn it into 0xA0. Because
            // that is not 0x10 it is not stuffed, so length-3 is the check byte, and flipping it
            // to 0xA1 gives -2.
            frame[frame.Length - 3] ^= 0x01;
            Assert.Equal(-2, OneCardHelper.ReadData(frame, out _));
            var good = Frame(Body());
            // Cutting the 0x10 0x03 trailer, or passing no bytes at all, gives -1.
            Assert.Equal(-1, OneCardHelper.ReadData(good.Cut(good.Length - 2), out _));
            Assert.Equal(-1, OneCardHelper.ReadData(new byte[0], out _));
        }
    }

    static class ArrayCut
    {
        /// <summary>
        /// Copies the first n bytes. Array.Copy throws if n exceeds the array length.
        /// </summary>
        public static byte[] Cut(this byte[] a, int n) { var r = new byte[n]; System.Array.Copy(a, r, n); return r; }
    }

    public class FontsAndConfigTests
    {
        [Fact]
        public void GetFont_falls_back_to_a_system_font_for_an_unknown_family()
        {
            // An unknown family still yields a font of the requested size, just under another
            // name.
            Font f = MapDrawFonts.PrivateFonts.GetFont("NoSuchFamilyXyz", 12f);
            Assert.NotNull(f);
            Assert.Equal(12f, f.Size);
            Assert.NotEqual("NoSuchFamilyXyz", f.Name);
        }

        [Fact]
        public void AppConfig_returns_the_default_when_the_key_is_absent()
        {
            Assert.Equal("AppConfig.xml", AppConfig.ActionFile);
            Assert.Equal("Ticket SYSTEM", AppConfig.ProductName);
        }
    }

    public class ScannerTests
    {
        [Fact]
        public void Get_chooses_the_scanner_class_by_name_and_keeps_it()
        {
            // "honeywell" gives a ScannerHoneywell needing no baud rate. Asking again with
            // "superlead" returns the same instance, so the first choice is kept.
            IScanner s = ScannerProxy.Get("honeywell", out bool needBaud);
            Assert.IsType<ScannerHoneywell>(s);
            Assert.False(needBaud);
            Assert.Same(s, ScannerProxy.Get("superlead", out _));
        }
    }
}

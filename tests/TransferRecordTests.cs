/*
 * Checks the fixed-width record format in both directions. Record classes build a byte area,
 * TransferData wraps it in a record of RecordSize bytes behind a two-byte size prefix, and
 * DriveTransferData or ReadByteArray read it back. The later tests call TransferDataUtil's field
 * writers and readers directly over memory streams. They compare the bytes as ASCII or Shift_JIS
 * text, pinning widths, padding, truncation and how null is written and read.
 */
using System;
using System.IO;
using System.Linq;
using System.Text;
using SELROTEC.ACSystem.Fxn.Client;
using Xunit;

namespace Fxn.Client.Tests
{
    /// <summary>
    /// 伝送レコード（ジョブ6）のテストです。
    /// </summary>
    public class TransferRecordTests
    {
        private static readonly Encoding ShiftJis = Encoding.GetEncoding(932);

        /// <summary>
        /// Runs the callback over a fresh memory stream and returns exactly the bytes written.
        /// Flush comes before ToArray so nothing buffered is lost.
        /// </summary>
        private static byte[] Write(Action<BinaryWriter> write)
        {
            using (var stream = new MemoryStream())
            using (var writer = new BinaryWriter(stream))
            {
                write(writer);
                writer.Flush();
                return stream.ToArray();
            }
        }

        [Fact]
        public void Net85RecordWrappedByTransferDataIsReadBackByDriveTransferData()
        {
            var net85 = new SendNet85Data
            {
                CDNet = "NET85", Cdao = "12345", CDCpny = "678", YMTrans = "202403",
                CntRec = 12, YmdToday = 20240315, TransCat = "1", IsTransSettled = "1",
                NMCpny = "株式会社テスト",
            };
            byte[] area = net85.GetByteArray();
            Assert.Equal(256, area.Length);
            Assert.Equal("12345", ShiftJis.GetString(area, 6, 5));
            Assert.Equal("678", ShiftJis.GetString(area, 39, 3));
            // CntRec 12 is zero-padded to four digits.
            Assert.Equal("0012", ShiftJis.GetString(area, 48, 4));
            Assert.Equal("20240315", ShiftJis.GetString(area, 68, 8));
            // An unassigned field here is written as eight spaces.
            Assert.Equal("        ", ShiftJis.GetString(area, 83, 8));
            // Seven full-width characters take 14 bytes, and one full-width space fills the field
            // to 16.
            Assert.Equal("株式会社テスト　", ShiftJis.GetString(area, 126, 16));

            byte[] record = new TransferData { Size = area.Length, Area = area }.GetByteArray();
            Assert.Equal(TransferData.RecordSize, record.Length);
            // The size prefix is big-endian: 256 is 0x01 0x00.
            Assert.Equal(new byte[] { 0x01, 0x00 }, new[] { record[0], record[1] });

            string path = Path.GetTempFileName();
            try
            {
                File.WriteAllBytes(path, record);
                var drive = new DriveTransferData(path);
                Assert.Equal("12345", drive.Cdao);
                Assert.Equal("678", drive.CDCpny);
                Assert.Equal("202403", drive.YMTrans);
                Assert.Equal("株式会社テスト", drive.NMCpny);
                // TransCat "1" reads back as 追加計上データ, and IsTransSettled "1" reads back as false.
                Assert.Equal("追加計上データ", drive.CatTransString);
                Assert.False(drive.IsTransSettled);
            }
            finally
            {
                File.Delete(path);
            }
        }

        [Fact]
        public void ShortAreaIsPaddedWithZerosAndReadBackAsNull()
        {
            var net942 = new SendMasterNet942Data { Cdao = "00001", CDCpny = "002" };
            byte[] area = new byte[125];
            // Only the first 125 bytes of the built area are kept, so the record is zero from
            // there to its end.
            Array.Copy(net942.GetByteArray(), area, area.Length);
            byte[] record = new TransferData { Size = 125, Area = area }.GetByteArray();
            // 125 is 0x007D.
            Assert.Equal(new byte[] { 0x00, 0x7D }, new[] { record[0], record[1] });

            var read = new SendMasterNet942Data();
            // Skip(2) removes the size prefix, so the area starts at offset 0.
            read.ReadByteArray(record.Skip(2).ToArray());
            Assert.Equal("00001", read.Cdao);
            Assert.Equal("", read.CDNet);
            // CDNet, never assigned, reads back as an empty string, while Filler4 is expected to
            // come back null from the zero padding.
            Assert.Null(read.Filler4);
        }

        [Fact]
        public void NullAndEmptyFieldsBecomeSpaces()
        {
            byte[] bytes = Write(w =>
            {
                TransferDataUtil.StringToSJis(w, null, 2);
                TransferDataUtil.StringToSJis(w, string.Empty, 2);
                TransferDataUtil.Int32ToUZone(w, null, 3);
                TransferDataUtil.DecimalToUZone(w, null, 2);
                TransferDataUtil.Int32ToUComp(w, null, 4);
                TransferDataUtil.StringToSJis(w, "ABC", 2);
            });
            // Each null or empty field becomes spaces of its width, and "ABC" at width 2 is cut to
            // "AB".
            Assert.Equal("           AB", Encoding.ASCII.GetString(bytes));
        }

        [Fact]
        public void AllZeroFieldReadsBackAsNullAndSpacesAsZero()
        {
            var reader = new BinaryReader(new MemoryStream(new byte[] { 0, 0, 0, 0x20, 0x20, 0x31, 0, 0, 0, 0x07 }));
            Assert.Null(TransferDataUtil.NCharToString(reader, 2));
            Assert.Null(TransferDataUtil.ZoneToInt32(reader, 1));
            // Leading spaces read as zeros, so "  1" gives 1, while zero bytes give null.
            Assert.Equal(1, TransferDataUtil.ZoneToInt32(reader, 3));
            Assert.Null(TransferDataUtil.CompToInt32(reader, 4));
            Assert.Equal(7, TransferDataUtil.CompToInt32(reader, 4));
        }

        [Fact]
        public void AfterSignZoneCarriesTheSignInItsLastByte()
        {
            byte[] bytes = Write(w =>
            {
                TransferDataUtil.DecimalToAfterSignZone(w, -123m, 5);
                TransferDataUtil.DecimalToAfterSignZone(w, 45m, 4);
                TransferDataUtil.DecimalToAfterSignZone(w, null, 3);
            });
            // Digits are zero-padded to width minus one, and the last byte is the sign: -123 at
            // width 5 is "0123-", 45 at width 4 is "045+", and null gives three spaces.
            Assert.Equal("0123-045+   ", Encoding.ASCII.GetString(bytes));
        }

        [Fact]
        public void Sjis8140PadsWithFullWidthSpaces()
        {
            byte[] bytes = Write(w =>
            {
                TransferDataUtil.StringToSJis8140(w, "ｱｲｳ", 8);
                TransferDataUtil.StringToSJis8140(w, "A  B", 6);
                TransferDataUtil.StringToSJis8140(w, "会社名称", 6);
            });
            Assert.Equal(20, bytes.Length);
            // Three half-width katakana take 3 bytes, two full-width spaces add 4, and the odd
            // last byte gets a half-width space.
            Assert.Equal("ｱｲｳ　　 ", ShiftJis.GetString(bytes, 0, 8));
            Assert.Equal("A　B　", ShiftJis.GetString(bytes, 8, 6));
            // 会社名称 needs 8 bytes, so only the three whole characters that fit in 6 are kept.
            Assert.Equal("会社名", ShiftJis.GetString(bytes, 14, 6));
        }

        [Fact]
        public void NoRecIsPackedAtSevenDigitsAndOffsetBy34()
        {
            byte[] bytes = Write(w =>
            {
                TransferDataUtil.NoRecInt32ToUPack(w, 1234567, 3);
                TransferDataUtil.NoRecInt32ToUPack(w, null, 3);
                TransferDataUtil.NoRecInt32ToUPack(w, 5, 4);
            });
            // Each byte holds two decimal digits plus 34. 1234567 at width 3 keeps 0x12, 0x34 and
            // 0x56, and null writes three bytes of 34. The last call is expected to add a single
            // byte.
            Assert.Equal(new byte[] { 0x12 + 34, 0x34 + 34, 0x56 + 34, 34, 34, 34, 0x5F + 34 }, bytes);
        }
    }
}

using System.Collections.Generic;
using System.IO;
using System.Text;
using PIC_BL;
using Xunit;

namespace RALRIRO.Tests
{
    /// <summary>
    /// Flashing a hex file through the controller's bootloader (the stand-in's).
    /// </summary>
    public class FlashTests
    {
        static string Record(int address, int type, byte[] data)
        {
            List<byte> rec = new List<byte> { (byte)data.Length, (byte)(address >> 8), (byte)address, (byte)type };
            rec.AddRange(data);
            int sum = 0;
            foreach (byte b in rec)
                sum += b;
            rec.Add((byte)(-sum));
            StringBuilder line = new StringBuilder(":");
            foreach (byte b in rec)
                line.Append(b.ToString("X2"));
            return line.ToString();
        }

        static byte[] Program()
        {
            byte[] data = new byte[100];
            for (int i = 0; i < data.Length; i++)
                data[i] = (byte)(i * 7 + 3);
            return data;
        }

        /// <summary>
        /// A hex file with 100 bytes at 0x1010 and a config word outside program memory.
        /// </summary>
        static string WriteHex(string folder)
        {
            byte[] data = Program();
            string path = Path.Combine(folder, "firmware.hex");
            Directory.CreateDirectory(folder);
            File.WriteAllLines(path, new string[] {
                Record(0, 4, new byte[] { 0, 0 }),
                Record(0x1010, 0, data.Take(0, 64)),
                Record(0x1050, 0, data.Take(64, 36)),
                Record(0, 4, new byte[] { 0, 0x30 }),
                Record(0, 0, new byte[] { 0x12, 0x34 }),
                Record(0, 1, new byte[0]) });
            return path;
        }

        [Fact]
        public void FlashProgramsTheHexFileIntoTheControllersProgramMemory()
        {
            using (Device device = new Device("--type 4 --hw 5.0"))
            using (Harness h = new Harness())
            {
                h.Start();
                h.Connect(device);
                Assert.True(h.Form.FlashController(WriteHex(h.Folder), true));
                Assert.Equal("Flash complete", h.Get<string>("sAction"));

                ControllerLink usb = h.Get<ControllerLink>("usb");
                Assert.True(usb.ReadIdentity(h.Conf));
                usb.Request(ControllerLink.NewReport(ControllerLink.CMD_ENTER_BOOTLOADER));
                helper get = ControllerLink.NewReport(ControllerLink.GET_DATA);
                get.setlong(ControllerLink.BL_ADDRESS, 0x1010);
                get.setbyte(ControllerLink.BL_SIZE, 56);
                helper reply = usb.Request(get);
                usb.Request(ControllerLink.NewReport(ControllerLink.RESET_DEVICE));
                Assert.Equal(Program().Take(0, 56), reply.bytes.Take(8, 56));
            }
        }

        [Fact]
        public void WrongFamilyAndBadChecksumAreRefused()
        {
            using (Device device = new Device("--type 3"))
            using (Harness h = new Harness())
            {
                h.Start();
                h.Connect(device);
                string path = WriteHex(h.Folder);
                bool flashed = true;
                h.Run(() => flashed = h.Form.FlashController(path, true));
                Assert.False(flashed);
                Assert.Equal(1, h.MessageBoxes);

                string[] lines = File.ReadAllLines(path);
                lines[1] = lines[1].Substring(0, lines[1].Length - 2) + "00";
                File.WriteAllLines(path, lines);
                h.Run(() => flashed = h.Form.FlashController(path, false));
                Assert.False(flashed);
                Assert.Equal(2, h.MessageBoxes);
                // neither put the controller in its bootloader
                Assert.True(h.Get<ControllerLink>("usb").ReadIdentity(h.Conf));
                Assert.Equal(3, h.Conf.HWType);
            }
        }
    }

    static class ByteArrays
    {
        public static byte[] Take(this byte[] bytes, int start, int count)
        {
            byte[] part = new byte[count];
            System.Array.Copy(bytes, start, part, 0, count);
            return part;
        }
    }
}

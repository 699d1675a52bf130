/*
 * Gives named little-endian fields over a 64-byte buffer: each property reads or writes a fixed
 * offset in bytes through the helper base, so setting properties fills the buffer and reading them
 * decodes one that is already filled. The fields are packed with no gaps: a byte at 0, two-byte
 * values at 1, 3 and 9, four-byte values at 5 and 11, then sixteen single-byte masks at 15 to 30.
 * Bytes 31 to 63 have no property.
 */
namespace PIC_BL
{
    public class extended_info : helper
    {

        public byte Command { get { return makebyte(0); } set { setbyte(0, value); } }
        /// <summary>
        /// Two bytes, low byte first: bytes[1] = 0x02 and bytes[2] = 0x01 read back as 0x0102,
        /// which is 258.
        /// </summary>
        public int BootloaderVersion { get { return makeint(1); } set { setint(1, value); } }
        public int ApplicationVersion { get { return makeint(3); } set { setint(3, value); } }
        public int SignatureAddress { get { return makelong(5); } set { setlong(5, value); } }
        public int SignatureValue { get { return makeint(9); } set { setint(9, value); } }
        public int ErasePageSize { get { return makelong(11); } set { setlong(11, value); } }
        public byte Config1LMask { get { return makebyte(15); } set { setbyte(15, value); } }
        public byte Config1HMask { get { return makebyte(16); } set { setbyte(16, value); } }
        public byte Config2LMask { get { return makebyte(17); } set { setbyte(17, value); } }
        public byte Config2HMask { get { return makebyte(18); } set { setbyte(18, value); } }
        public byte Config3LMask { get { return makebyte(19); } set { setbyte(19, value); } }
        public byte Config3HMask { get { return makebyte(20); } set { setbyte(20, value); } }
        public byte Config4LMask { get { return makebyte(21); } set { setbyte(21, value); } }
        public byte Config4HMask { get { return makebyte(22); } set { setbyte(22, value); } }
        public byte Config5LMask { get { return makebyte(23); } set { setbyte(23, value); } }
        public byte Config5HMask { get { return makebyte(24); } set { setbyte(24, value); } }
        public byte Config6LMask { get { return makebyte(25); } set { setbyte(25, value); } }
        public byte Config6HMask { get { return makebyte(26); } set { setbyte(26, value); } }
        public byte Config7LMask { get { return makebyte(27); } set { setbyte(27, value); } }
        public byte Config7HMask { get { return makebyte(28); } set { setbyte(28, value); } }
        public byte Config8LMask { get { return makebyte(29); } set { setbyte(29, value); } }
        public byte Config8HMask { get { return makebyte(30); } set { setbyte(30, value); } }


        public extended_info()
        {
            // Sized to 64 so every offset used above, up to 30 plus the field's width, stays in
            // range.
            bytes = new byte[64];
        }
    }
}

/*
 * Lays named fields over a 64-byte buffer through the helper base, in the same way as
 * extended_info. Bytes 0, 1 and 2 each hold one value. Six records follow, each a type byte, a
 * four-byte address and a four-byte length, starting nine bytes apart at offsets 3, 12, 21, 30, 39
 * and 48. A flag byte sits at 57, and the last six bytes, 58 to 63, are exposed as an array.
 */
namespace PIC_BL
{
    public class query_info : helper
    {
        /// <summary>
        /// Six-byte array that the ExtraPadBytes getter copies into and returns.
        /// </summary>
        public byte[] extrapadbytes;

        public byte Command { get { return makebyte(0); } set { setbyte(0, value); } }
        public byte PacketDataFieldSize { get { return makebyte(1); } set { setbyte(1,value); } }
        public byte BytesPerAddress { get { return makebyte(2); } set { setbyte(2,value); } }
        public byte Type1 { get { return makebyte(3); } set { setbyte(3,value); } }
        public int Address1 { get { return makelong(4); } set { setlong(4, value); } }
        public int Length1 { get { return makelong(8); } set { setlong(8, value); } }
        public byte Type2 { get { return makebyte(12); } set { setbyte(12, value); } }
        public int Address2 { get { return makelong(13); } set { setlong(13, value);} }
        public int Length2 { get { return makelong(17); } set { setlong(17, value); } }
        public byte Type3 { get { return makebyte(21); } set { setbyte(21, value); } }
        public int Address3 { get { return makelong(22); } set { setlong(22, value); } }
        public int Length3 { get { return makelong(26); } set { setlong(26, value); } }
        public byte Type4 { get { return makebyte(30); } set { setbyte(30, value); } }
        public int Address4 { get { return makelong(31); } set { setlong(31, value); } }
        public int Length4 { get { return makelong(35); } set { setlong(35, value); } }
        public byte Type5 { get { return makebyte(39); } set { setbyte(39, value); } }
        public int Address5 { get { return makelong(40); } set { setlong(40, value); } }
        public int Length5 { get { return makelong(44); } set { setlong(44, value); } }
        public byte Type6 { get { return makebyte(48); } set { setbyte(48, value); } }
        public int Address6 { get { return makelong(49); } set { setlong(49, value); } }
        public int Length6 { get { return makelong(53); } set { setlong(53, value); } }
        public byte VersionFlag { get { return makebyte(57); } set { setbyte(57, value); } }
        public byte[] ExtraPadBytes 
        {
            get
            { 
                // Refreshes the shared extrapadbytes array from offsets 58 to 63 and returns that
                // same array, so callers see later reads overwrite it.
                System.Array.ConstrainedCopy(bytes, 58, extrapadbytes, 0, 6);
                return extrapadbytes;
            }
            set
            {
                // Copies value from index 0 into offsets 58 onward, one byte per element. A
                // shorter array leaves the remaining bytes as they were, and an array longer than
                // six runs past the end of bytes and throws.
                byte x = 0;
                foreach (byte item in value)
                {
                    bytes[58 + x] = value[x++];
                }
            }
        } 

        public query_info()
        {
            bytes = new byte[64];
            // Allocated here so the getter always has a target to copy into.
            extrapadbytes = new byte[6];
        }

    }
}

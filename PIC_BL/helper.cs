/*
 * Packs and unpacks little-endian integers at a given offset in the public bytes array, which a
 * subclass must allocate before any call.
 */
namespace PIC_BL
{
    public class helper
    {
        public byte[] bytes;

        public int makelong(byte offset)
        {
            // A top byte of 0x80 or more exceeds int range, and in the default unchecked context
            // the result wraps to a negative value.
            return (bytes[offset + 3] * 0x01000000) + (bytes[offset + 2] * 0x00010000) + (bytes[offset + 1] * 0x00000100) + bytes[offset];
        }

        public void setlong(byte offset, int value)
        {
            bytes[offset + 3] = (byte)(value >> 0x18);
            bytes[offset + 2] = (byte)(value >> 0x10);
            bytes[offset + 1] = (byte)(value >> 0x08);
            bytes[offset] = (byte)(value);
        }

        public int makeint(byte offset)
        {
            return (bytes[offset + 1] * 0x0100) + bytes[offset];
        }
        
        public void setint(byte offset, int value)
        {
           // Only the low 16 bits are kept, because the byte casts drop the rest.
           bytes[offset + 1] = (byte)(value >> 0x8);
           bytes[offset] = (byte)(value);
        }

        public byte makebyte(byte offset)
        {
            return bytes[offset];
        }

        public void setbyte(byte offset, byte value)
        {
           bytes[offset] = value;
        }
    }
}

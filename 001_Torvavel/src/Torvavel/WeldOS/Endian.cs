using System;

namespace Torvavel.WeldOS
{
    /// <summary>
    /// specifies of a computer architecture within hardware storage methods.
    /// For example, least significant byte (LSB) first is called little-endian.
    /// Most significant byte (MSB) first is called big-endian.
    /// </summary>
    public static class Endian
    {
        /// <summary>
        /// following bytes ordering: LSB -> MSB
        /// </summary>
        public static class Little
        {
            /// <summary>
            /// convert an int to a little endian byte array of 4 entries
            /// </summary>
            public static byte[] intToBytes(int value) {
                return new byte[] { (byte) value, (byte) (value >> 8), (byte) (value >> 16), (byte) (value >> 24) };
            }

            /// <summary>
            /// convert a little endian byte array to an int
            /// </summary>
            public static int bytesToInt(byte[] bytes) {
                // Anything other than exactly four bytes is rejected. Byte 0 is the least
                // significant. Example: {0x01,0x00,0x00,0x00} gives 1.
                if (bytes != null && bytes.Length == 4) {
                    var a = bytes[3];
                    var b = bytes[2];
                    var c = bytes[1];
                    var d = bytes[0];
                    // Bytes promote to int before shifting. A top byte of 0x80 or above shifts
                    // into the sign bit, so {0,0,0,0x80} gives int.MinValue.
                    return (d << 0) +
                           (c << 8) +
                           (b << 16) +
                           (a << 24);
                } else {
                    // When bytes is null, reading bytes.Length here throws NullReferenceException
                    // instead of this exception.
                    throw new Exception(string.Format(
                        "Expected an array with 4 entries but given was {0}", bytes.Length));
                }
            }
        }

        /// <summary>
        /// following bytes ordering: MSB -> LSB
        /// </summary>
        public static class Big
        {
            /// <summary>
            /// convert a big endian byte array to an int
            /// </summary>
            public static int bytesToInt(byte[] bytes) {
                // Byte 0 is the most significant. Example: {0x00,0x00,0x01,0x02} gives 258.
                if (bytes != null && bytes.Length == 4) {
                    var a = bytes[0];
                    var b = bytes[1];
                    var c = bytes[2];
                    var d = bytes[3];
                    return (d << 0) +
                           (c << 8) +
                           (b << 16) +
                           (a << 24);
                } else {
                    // When bytes is null, reading bytes.Length here throws NullReferenceException
                    // instead of this exception.
                    throw new Exception(string.Format(
                        "Expected an array with 4 entries but given was {0}", bytes.Length));
                }
            }
        }
    }
}

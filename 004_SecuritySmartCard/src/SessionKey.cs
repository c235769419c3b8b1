/*
 * Splits a 32-byte key into two 16-byte halves: K1 takes bytes 0 to 15 and K2 takes bytes 16 to
 * 31; any other length throws.
 */
using System;
using System.Linq;

namespace SecuritySmartCard
{
    public class SessionKey
    {
        public byte[] K1 { get; private set; }
        public byte[] K2 { get; private set; }

        public SessionKey(byte[] kcc)
        {
            if (kcc.Length != 32)
            {
                throw new ArgumentException("Wrong Length!", nameof(kcc));
            }

            K1 = kcc.Take(16).ToArray();
            K2 = kcc.Skip(16).Take(16).ToArray();
        }
    }
}

/*
 * Holds a dongle license verification block of exactly 44 bytes, and rejects any other length at
 * construction; the parameterless form stays empty.
 */
using System;

namespace SecuritySmartCard
{
    public class DongleLicenseVerification
    {
        public byte[] DLV { get; private set; }

        public DongleLicenseVerification(byte[] dlv)
        {
            DLV = new byte[0];
            if (dlv.Length != 44)
            {
                throw new ArgumentException("Wrong Length of Dongle License Verification!", nameof(dlv));
            }

            DLV = dlv;
        }

        public DongleLicenseVerification()
        {
            DLV = new byte[0];
        }

        /// <summary>
        /// False for the parameterless instance, whose array is empty.
        /// </summary>
        public bool Isvalid => DLV.Length == 44;
    }
}

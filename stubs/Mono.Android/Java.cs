// Stand-in for the Java types of Mono.Android that part 003 uses: Java.Lang.Object (base of the
// callbacks) and Java.Util.UUID.
using System;
using System.Globalization;

namespace Java.Lang {
    /// <summary>
    /// Object only forwards Dispose to an empty Dispose(bool), so, unlike Mono.Android, no Java
    /// peer is released; UUID holds two 64-bit halves compared by value.
    /// </summary>
    public class Object : IDisposable {
        public void Dispose() {
            Dispose(true);
            GC.SuppressFinalize(this);
        }

        protected virtual void Dispose(bool disposing) {
        }
    }
}

namespace Java.Util {
    public sealed class UUID : Java.Lang.Object {
        public UUID(long mostSigBits, long leastSigBits) {
            MostSignificantBits = mostSigBits;
            LeastSignificantBits = leastSigBits;
        }

        public long MostSignificantBits { get; }
        public long LeastSignificantBits { get; }

        public static UUID FromString(string name) {
            string hex = name.Replace("-", "");
            if (hex.Length != 32) {
                throw new ArgumentException("Invalid UUID string: " + name);
            }
            return new UUID(long.Parse(hex.Substring(0, 16), NumberStyles.HexNumber), long.Parse(hex.Substring(16), NumberStyles.HexNumber));
        }

        public override bool Equals(object obj) {
            return obj is UUID other && other.MostSignificantBits == MostSignificantBits && other.LeastSignificantBits == LeastSignificantBits;
        }

        public override int GetHashCode() {
            return HashCode.Combine(MostSignificantBits, LeastSignificantBits);
        }

        public override string ToString() {
            string hex = MostSignificantBits.ToString("x16") + LeastSignificantBits.ToString("x16");
            return $"{hex.Substring(0, 8)}-{hex.Substring(8, 4)}-{hex.Substring(12, 4)}-{hex.Substring(16, 4)}-{hex.Substring(20)}";
        }
    }
}

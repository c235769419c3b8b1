/*
 * Wraps BouncyCastle to create elliptic-curve key pairs, convert keys to and from fixed-width hex
 * text, and sign and verify raw bytes with ECDSA. Widths come from the curve: each coordinate or
 * scalar takes the field size rounded up to whole bytes. Text and signatures made here therefore
 * only parse back when both sides use the same curve or byte length. Parsing goes through
 * bytesTo2BigInts, which splits a buffer in two and reads each half as a positive big-endian
 * number.
 */
namespace TelmeRix.Security
{
    using System;
    using System.Linq;
    using Org.BouncyCastle.Asn1.X9;
    using Org.BouncyCastle.Crypto;
    using Org.BouncyCastle.Crypto.Parameters;
    using Org.BouncyCastle.Crypto.Generators;
    using Org.BouncyCastle.Math;
    using Org.BouncyCastle.Security;
    using Org.BouncyCastle.X509;
    using Org.BouncyCastle.Math.EC;
    using Org.BouncyCastle.Crypto.Signers;
    using Microsoft.FSharp.Core;
    using Microsoft.FSharp.Collections;

    public static class Crypto
    {
        /// <summary>
        /// Each call uses a fresh SecureRandom, so each call yields a new key pair on the given
        /// curve.
        /// </summary>
        public static AsymmetricCipherKeyPair generateKeyPair(X9ECParameters namedCPara)
        {
            SecureRandom secureRandom = new SecureRandom();
            ECDomainParameters prototype = new ECDomainParameters(namedCPara.Curve, namedCPara.G, namedCPara.N, namedCPara.H);
            ECKeyGenerationParameters prototype2 = new ECKeyGenerationParameters(prototype, secureRandom);
            ECKeyPairGenerator eCKeyPairGenerator = new ECKeyPairGenerator("ECDSA");
            eCKeyPairGenerator.Init(prototype2);
            return eCKeyPairGenerator.GenerateKeyPair();
        }

        internal static string fieldElementToString(ECPublicKeyParameters k, ECFieldElement fieldElement)
        {
            // Pads or trims the BigInteger bytes to the field size rounded up to whole bytes. For
            // example, a 256-bit field gives 32 bytes, which is 64 hex characters, and a 239-bit
            // field 30 bytes. The sign byte that ToByteArray can add is what the adjustment has to
            // deal with.
            byte[] array = Utils.adjustArray<byte>(fieldElement.ToBigInteger().ToByteArray(), (k.Parameters.Curve.FieldSize + 7) / 8);
            return BitConverter.ToString(array).Replace("-", "");
        }

        /// <summary>
        /// Concatenates x then y with no prefix. On a 256-bit curve each half is 64 hex characters,
        /// 128 in all, and stringToPublicKey splits the text back at the same width.
        /// </summary>
        public static string publicKeyToString(ECPublicKeyParameters k)
        {
            return fieldElementToString(k, k.Q.XCoord) + fieldElementToString(k, k.Q.YCoord);
        }

        public static string privateKeyToString(ECPrivateKeyParameters k)
        {
            byte[] array = Utils.adjustArray<byte>(k.D.ToByteArray(), (k.Parameters.Curve.FieldSize + 7) / 8);
            return BitConverter.ToString(array).Replace("-", "");
        }

        /// <summary>
        /// Dispatches on the runtime key type. Any other key type makes the F# format-and-fail call
        /// throw, with a message naming that type.
        /// </summary>
        public static string keyToString(AsymmetricKeyParameter key)
        {
            object obj = key as ECPublicKeyParameters;
            ECPublicKeyParameters k;
            string result;
            if (obj != null)
            {
                k = (ECPublicKeyParameters)obj;
                result = publicKeyToString(k);
                return result;
            }
            object obj2 = key as ECPrivateKeyParameters;
            if (obj2 != null)
            {
                ECPrivateKeyParameters k2 = (ECPrivateKeyParameters)obj2;
                result = privateKeyToString(k2);
                return result;
            }
            result = PrintfModule.PrintFormatToStringThenFail<FSharpFunc<Type, string>, string>(new PrintfFormat<FSharpFunc<Type, string>, Unit, string, string, Type>("Type %A not supported")).Invoke(key.GetType());
            return result;
        }

        /// <summary>
        /// The first size bytes become the first value and the rest become the second. A zero byte
        /// is put in front of each half because the BigInteger constructor reads signed big-endian
        /// bytes; without it, a half starting with 0xFF would read as negative.
        /// </summary>
        public static Tuple<BigInteger, BigInteger> bytesTo2BigInts(byte[] bytes, int size){
            Tuple<byte[], byte[]> tuple = ArrayModule.SplitAt<byte>(size, bytes);
            byte[] item = tuple.Item2;
            byte[] item2 = tuple.Item1;
            byte[] n = new byte[]
			{
				0
			};
            Func<byte[], BigInteger> getBigInt = array2 => new BigInteger(ArrayModule.Append<byte>(n, array2));
            return new Tuple<BigInteger, BigInteger>(getBigInt(item2), getBigInt(item));
        }

        [Obsolete("Use stringToPublicKey instead.")]
        public static ECPublicKeyParameters bytesToPublicKey(string curveName, byte[] keyBytes)
        {
            X9ECParameters byName = X962NamedCurves.GetByName(curveName);
            ECDomainParameters domainParams = new ECDomainParameters(byName.Curve, byName.G, byName.N, byName.H);
            // Always splits at 32 bytes whatever the curve, unlike stringToPublicKey, which
            // derives the width from the field size.
            Tuple<BigInteger, BigInteger> tuple = bytesTo2BigInts(keyBytes, 32);
            BigInteger bigInteger = tuple.Item2;
            BigInteger x = tuple.Item1;
            return new ECPublicKeyParameters("ECDSA", byName.Curve.CreatePoint(x, bigInteger, true), domainParams);
        }

        public static ECPublicKeyParameters stringToPublicKey(X9ECParameters namedCPara, string keyText)
        {
            ECDomainParameters domainParams = new ECDomainParameters(namedCPara.Curve, namedCPara.G, namedCPara.N, namedCPara.H);
            byte[] bytes = Utils.hexStringToByteArray(keyText);
            // The split width must match what publicKeyToString wrote. For a 256-bit field, (256 +
            // 7) / 8 = 32 bytes go to x and the rest of the decoded bytes to y.
            int size = (namedCPara.Curve.FieldSize + 7) / 8;
            Tuple<BigInteger, BigInteger> tuple = bytesTo2BigInts(bytes, size);
            BigInteger bigInteger = tuple.Item2;
            BigInteger x = tuple.Item1;
            return new ECPublicKeyParameters("ECDSA", namedCPara.Curve.CreatePoint(x, bigInteger, true), domainParams);
        }

        public static ECPublicKeyParameters stringToPublicKeyWithCurve(string curveName, string keyText)
        {
            X9ECParameters byName = X962NamedCurves.GetByName(curveName);
            return stringToPublicKey(byName, keyText);
        }

        public static ECPrivateKeyParameters stringToPrivateKey(X9ECParameters namedCPara, string keyText)
        {
            ECDomainParameters domainParams = new ECDomainParameters(namedCPara.Curve, namedCPara.G, namedCPara.N, namedCPara.H);
            byte[] array2;
            byte[] array = Utils.hexStringToByteArray(keyText);
            // The leading zero byte keeps the scalar positive, as in bytesTo2BigInts.
            array2 = ArrayModule.Append<byte>(new byte[]
			{
				0
			}, array);
            return new ECPrivateKeyParameters(new BigInteger(array2), domainParams);
        }

        public static ECPrivateKeyParameters stringToPrivateKeyWithCurve(string curveName, string keyText)
        {
            X9ECParameters byName = X962NamedCurves.GetByName(curveName);
            return stringToPrivateKey(byName, keyText);
        }

        /// <summary>
        /// The data is signed as given, with no hashing. The result is r followed by s, each padded
        /// or trimmed to keyByteLength bytes, so a keyByteLength of 32 gives a 64-byte signature.
        /// </summary>
        public static byte[] generateSignature(byte[] data, ICipherParameters privateKey, int keyByteLength)
        {
            ECDsaSigner eCDsaSigner = new ECDsaSigner();
            eCDsaSigner.Init(true, privateKey);
            BigInteger[] array = eCDsaSigner.GenerateSignature(data);
            BigInteger bigInteger = array[0];
            BigInteger bigInteger2 = array[1];
            return ArrayModule.Append<byte>(Utils.adjustArray<byte>(bigInteger.ToByteArray(), keyByteLength), Utils.adjustArray<byte>(bigInteger2.ToByteArray(), keyByteLength));
        }

        /// <summary>
        /// Reverses the layout of generateSignature: the first keyByteLength bytes are r and the
        /// remainder is s. Signing and verifying must therefore use the same length.
        /// </summary>
        public static bool verifySignature(byte[] data, byte[] signature, ICipherParameters signerPublicKey, int keyByteLength)
        {
            Tuple<BigInteger, BigInteger> tuple = bytesTo2BigInts(signature, keyByteLength);
            BigInteger bigInteger = tuple.Item2;
            BigInteger r = tuple.Item1;
            ECDsaSigner eCDsaSigner = new ECDsaSigner();
            eCDsaSigner.Init(false, signerPublicKey);
            return eCDsaSigner.VerifySignature(data, r, bigInteger);
        }
    }
}

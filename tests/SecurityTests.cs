/*
 * Checks elliptic-curve key handling and the certificate XML builder from end to end. Key pairs
 * are generated on named X9.62 curves, pushed through their string forms and used to sign and
 * verify a SHA-256 digest. The certificate test builds signed data from a device public key and a
 * CA public key, inspects the resulting XML, and signs the XML text with the CA key.
 */
using System.Security.Cryptography;
using System.Text;
using Org.BouncyCastle.Asn1.X9;
using Org.BouncyCastle.Crypto.Parameters;
using TelmeRix.Security;
using TelmeRix.Security.Certificates;
using Xunit;

namespace TorroVik.Tests {
  public class SecurityTests {
    /// <summary>
    /// Curve shared by the certificate test; the theory looks up its own curves by name instead.
    /// </summary>
    static readonly X9ECParameters Curve = X962NamedCurves.GetByName("prime256v1");

    [Theory]
    [InlineData("prime256v1")]
    [InlineData("prime239v1")]
    public void KeysSurviveTheirTextFormAndSignaturesVerify(string curveName) {
      var curve = X962NamedCurves.GetByName(curveName);
      var pair = Crypto.generateKeyPair(curve);
      var pub = Crypto.stringToPublicKey(curve, Crypto.publicKeyToString((ECPublicKeyParameters)pair.Public));
      // Both keys are rebuilt from their text forms, so a successful verification below shows that
      // the text round trip kept both halves of the pair intact.
      var priv = Crypto.stringToPrivateKey(curve, Crypto.privateKeyToString((ECPrivateKeyParameters)pair.Private));
      byte[] digest = SHA256.HashData(Encoding.UTF8.GetBytes("data"));
      // The same 32 is passed to signing and to verification, and the signature is asserted to be
      // 64 bytes, twice that value.
      byte[] signature = Crypto.generateSignature(digest, priv, 32);
      Assert.Equal(64, signature.Length);
      Assert.True(Crypto.verifySignature(digest, signature, pub, 32));
      // The same signature checked against the digest of different data must fail.
      Assert.False(Crypto.verifySignature(SHA256.HashData(Encoding.UTF8.GetBytes("other")), signature, pub, 32));
    }

    [Fact]
    public void CertificateXmlIsBuiltSignedAndVerified() {
      var device = Crypto.generateKeyPair(Curve);
      var ca = Crypto.generateKeyPair(Curve);
      var parameters = CertificateParameters.Create("App", "Vendor", 1, 2, "unit");
      var xml = Xml.generateSigneddata(parameters, "prime256v1", Crypto.keyToString(device.Public), "prime256v1", Crypto.keyToString(ca.Public));
      // The unique id comes back left-padded with spaces to 20 characters: sixteen spaces followed
      // by the four letters of "unit".
      Assert.Equal("                unit", xml.Element("version").Element("id").Element("uniqueid").Value);
      // No timeout element is written for these parameters.
      Assert.Null(xml.Element("version").Element("timeout"));
      byte[] digest = SHA256.HashData(Encoding.UTF8.GetBytes(xml.ToString()));
      byte[] signature = Crypto.generateSignature(digest, ca.Private, 32);
      Assert.True(Crypto.verifySignature(digest, signature, ca.Public, 32));
      // Verifying with the device key must fail, which shows the signature is tied to the CA key
      // alone.
      Assert.False(Crypto.verifySignature(digest, signature, device.Public, 32));
    }
  }
}

/*
 * Exposes the two AES instances held by CommandHandlers.AesSetup under other names.
 */
using System.Security.Cryptography;

namespace ZenroTra
{
	public static class Crypto
	{
		internal static AesManaged PrimaryAes => CommandHandlers.AesSetup.SharedAes;
		internal static AesManaged SecondaryAes => CommandHandlers.AesSetup.LocalAes;
	}
}

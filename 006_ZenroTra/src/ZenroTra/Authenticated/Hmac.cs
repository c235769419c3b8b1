/*
 * Picks, from an optional flag, a curried check taking key, payload and tag bytes in that order:
 * either one that passes all three to validateHmac, or one that returns true for any input.
 */
namespace ZenroTra.Authenticated
{
    using Microsoft.FSharp.Core;
    using Org.BouncyCastle.Crypto;
    using Org.BouncyCastle.Crypto.Parameters;

    
    public static partial class Hmac
    {
        public static FSharpFunc<byte[], FSharpFunc<byte[], FSharpFunc<byte[], bool>>> getValidator(FSharpOption<bool> useHmac)
        {
            // F# passes None as null, so both None and Some false lead to the accept-all branch.
            if (useHmac != null && useHmac.Value)
            {
                return FSharpFunc<byte[], FSharpFunc<byte[], FSharpFunc<byte[], bool>>>.FromConverter((byte[] key) => FSharpFunc<byte[], FSharpFunc<byte[], bool>>.FromConverter((byte[] payload) => FSharpFunc<byte[], bool>.FromConverter((byte[] hmac) => Hmac.validateHmac(key, payload, hmac))));
            }
            else return FSharpFunc<byte[], FSharpFunc<byte[], FSharpFunc<byte[], bool>>>.FromConverter((byte[] ignoredKey) => FSharpFunc<byte[], FSharpFunc<byte[], bool>>.FromConverter((byte[] ignoredPayload) => FSharpFunc<byte[], bool>.FromConverter((byte[] ignoredHmac) => true)));
        }
    }
}

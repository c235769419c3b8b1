using ProtoBuf;

namespace Torvavel.UserDatabase
{
    /// <summary>
    /// This enum lives in Torvavel.UserDatabase. The V2 classes resolve eHashType to the V2
    /// declaration in their own namespace. The two types share wire values but do not convert
    /// implicitly in C#.
    /// </summary>
    [ProtoContract]
    public enum eHashType
    {
        [ProtoEnum(Name = @"SHA1")]
        Sha1 = 1,
        [ProtoEnum(Name = @"SHA256")]
        Sha256 = 2,
    }
}

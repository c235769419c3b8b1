using ProtoBuf;
using System.IO;

namespace Torvavel.Tpsi.Protos
{
    /// <summary>
    /// Provides serialize and deserialize methods to/from byte arrays
    /// </summary>
    public static class Serializers
    {
        /// <summary>
        /// Deserializes a protobuf encoded byte[] into an object of type T
        /// </summary>
        /// <typeparam name="T">Type of the object to deserialize</typeparam>
        /// <param name="data">Input data</param>
        /// <returns></returns>
        public static T Deserialize<T>(byte[] data)
        {
            // Wraps the caller's array without copying it; a null array throws
            // ArgumentNullException here, before any decoding starts.
            using (var stream = new MemoryStream(data))
            {
                return Serializer.Deserialize<T>(stream);
            }
        }

        /// <summary>
        /// Serializes an instance of the type T into a byte[]
        /// </summary>
        /// <typeparam name="T">Type of model to serialize</typeparam>
        /// <param name="model">Model to serialize</param>
        /// <returns></returns>
        public static byte[] Serialize<T>(T model)
        {
            using (var stream = new MemoryStream())
            {
                Serializer.Serialize(stream, model);
                stream.Flush();
                // ToArray returns only the bytes written, not the spare capacity GetBuffer would
                // expose; the Flush above does nothing on a MemoryStream.
                return stream.ToArray();
            }
        }
    }
}

/*
 * Builds batches of get-tag requests from tag numbers and turns a batch of responses back into
 * floats, keeping index order throughout, so value i belongs to tag i.
 */
using System;

namespace ZenroTra;

[Serializable]
public class Batch
{
    /// <summary>
    /// Each tag number is cast to int before the request is built. In the default unchecked
    /// context, numbers above int.MaxValue wrap to negatives; for example, 4294967295 becomes -1.
    /// </summary>
    public static TelmeRixRequest[] createGetRequest(params uint[] tagNumbers)
    {
        if (tagNumbers == null)
            throw new ArgumentNullException("array");

        var telmeRixRequestArray = new TelmeRixRequest[tagNumbers.Length];
        for (var index = 0; index < telmeRixRequestArray.Length; ++index)
            telmeRixRequestArray[index] = TelmeRixRequest.NewGetTag((int) tagNumbers[index]);

        return telmeRixRequestArray;
    }

    public static TelmeRixRequest[] createGetRequest(params int[] tagNumbers)
    {
        if (tagNumbers == null)
            throw new ArgumentNullException("array");

        var telmeRixRequestArray = new TelmeRixRequest[tagNumbers.Length];
        for (var index = 0; index < telmeRixRequestArray.Length; ++index)
            telmeRixRequestArray[index] = TelmeRixRequest.NewGetTag(tagNumbers[index]);

        return telmeRixRequestArray;
    }

    /// <summary>
    /// A null array throws, and an empty array yields an empty result.
    /// </summary>
    public static float[] extractGetValues(TelmeRixReponse[] response)
    {
        if (response == null)
            throw new ArgumentNullException("array");

        var singleArray = new float[response.Length];
        for (var index = 0; index < singleArray.Length; ++index)
            singleArray[index] = CommandHandlers.ResponseConverter.GetFloatValue(response[index]);

        return singleArray;
    }
}

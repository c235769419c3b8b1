using System.Collections.Generic;

namespace TorroVik.Utils.JobUpload.Model
{
    /// <summary>What JobUpload sends: job XML texts (userjobs documents).</summary>
    public interface IUploadModel
    {
        IReadOnlyList<string> JobXmls { get; }
    }
}

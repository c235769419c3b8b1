using System.Collections.Generic;

namespace TorroVik.Utils.JobUpload.Model
{
    /// <summary>Several MIG/MAG jobs, sent in this order.</summary>
    public class MigMultipleXmlUploadModel : IUploadModel
    {
        public MigMultipleXmlUploadModel(List<string> xmls)
        {
            JobXmls = xmls;
        }

        public IReadOnlyList<string> JobXmls { get; }
    }
}

using System.Collections.Generic;
using System.Linq;
using System.Xml.Linq;

namespace TorroVik.Utils.JobUpload.Model
{
    /// <summary>One MIG/MAG job, sent under the title it is shown under.</summary>
    public class MigXmlUploadModel : IUploadModel
    {
        public MigXmlUploadModel(string jobXml, string title)
        {
            XElement jobs = XElement.Parse(jobXml);
            jobs.Elements("job").Single().SetElementValue("name", title);
            JobXmls = new[] { jobs.ToString() };
        }

        public IReadOnlyList<string> JobXmls { get; }
    }
}

using System;
using System.Text;
using System.Xml;

namespace Torvavel.MCUConnect.TelmeRixSupport {
    /// <summary>
    /// The answer of the control unit's getMyPermissions: UTF-8 XML
    /// &lt;permissions status="0"&gt;&lt;permission id="203"&gt;GRANTED&lt;/permission&gt;...&lt;/permissions&gt;.
    /// Status 0 (or none) means done, 1 that the request went on to the master and must be asked again.
    /// </summary>
    public class GetMyPermissionsResult {
        public enum PermissionValue {
            /// <summary>The permission is not listed or its value is not known.</summary>
            Unknown,
            GRANTED,
            DENIED,
            Enable,
            Disable,
            Unlimited
        }

        readonly XmlDocument document = new XmlDocument();

        public GetMyPermissionsResult(byte[] raw) {
            document.LoadXml(Encoding.UTF8.GetString(raw));
            var status = document.DocumentElement.GetAttribute("status");
            Status = string.IsNullOrEmpty(status) ? (int?)null : int.Parse(status);
        }

        public int? Status { get; }

        public PermissionValue GetPermissionValue(int permissionId) {
            var text = document.SelectSingleNode($"permissions/permission[@id = \"{permissionId}\"]")?.InnerText.Trim();
            return Enum.TryParse(text, false, out PermissionValue value) && Enum.IsDefined(typeof(PermissionValue), value) ? value : PermissionValue.Unknown;
        }
    }
}

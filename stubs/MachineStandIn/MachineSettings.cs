// Settings of the machine stand-in (MachineStandIn.cs): where it listens, the link certificate and
// the machine's starting state. Read from a JSON file by Program.cs; tests fill it in code.
using System;
using System.Collections.Generic;

namespace MachineStandIn
{
    public class MachineSettings
    {
        /// <summary>The address both servers listen on.</summary>
        public string Address { get; set; } = "127.0.0.1";

        /// <summary>The control unit's TelmeRix port; the app dials 4711.</summary>
        public int Port { get; set; } = 4711;

        /// <summary>The machine's web server (device version, pairing state, files); 0 takes a free port.</summary>
        public int HttpPort { get; set; } = 8080;

        /// <summary>
        /// Serves the web server over HTTPS with a certificate made at start, as a machine does (the app
        /// then finds it at https://Address:HttpPort/); plain HTTP when false.
        /// </summary>
        public bool Https { get; set; }

        /// <summary>
        /// File with the link certificate (XML with signeddata/version/keys/kcc), the same one the app
        /// holds as MobileDeviceCertificate.xml; relative paths start at the settings file. Without
        /// a certificate (file or text) the link is unauthenticated.
        /// </summary>
        public string CertificateFile { get; set; }

        /// <summary>The certificate's text, in place of CertificateFile.</summary>
        public string Certificate { get; set; }

        /// <summary>The machine's name (its location name).</summary>
        public string Name { get; set; } = "Cell 1";

        /// <summary>The machine type shown for the power source.</summary>
        public string Type { get; set; } = "Power source";

        /// <summary>The power source's serial number, which the app takes as the machine's ID.</summary>
        public string Serial { get; set; } = "28000001";

        /// <summary>The power source's item number.</summary>
        public string TorvavelNumber { get; set; } = "4,075,001";

        public string PlatformVersion { get; set; } = "2.3.0";
        public string BuildVersion { get; set; } = "100";
        public string Plant { get; set; }
        public string Hall { get; set; }
        public string Cell { get; set; }

        /// <summary>PNG file of the machine's picture that the app loads (getClientPic); none when null.</summary>
        public string PictureFile { get; set; }

        /// <summary>Hour meters (hours) and gas meter (litres) at start; they run on while the machine runs or welds.</summary>
        public float HourMeterPowerOn { get; set; }
        public float HourMeterCurrentFlow { get; set; }
        public float GasMeter { get; set; }

        /// <summary>Shielding gas flow (litres per minute) while welding.</summary>
        public float GasFlow { get; set; } = 12;

        public List<LicenseSetting> Licenses { get; set; } = new List<LicenseSetting>();
        public List<LicenseSetting> PossibleLicenses { get; set; } = new List<LicenseSetting>();

        /// <summary>Client IDs of the phones paired with the machine; "*" pairs every phone.</summary>
        public List<string> PairedClients { get; set; } = new List<string> { "*" };

        public List<JobSetting> Jobs { get; set; } = new List<JobSetting>();
        public List<UserSetting> Users { get; set; } = new List<UserSetting>();

        /// <summary>The user whom the app's certificate stands for ("my user").</summary>
        public Guid MobileUser { get; set; }

        /// <summary>The user logged in at the machine; none when null (the machine is locked).</summary>
        public Guid? LoggedInUser { get; set; }

        /// <summary>The role the machine reports while nobody is logged in.</summary>
        public Guid LockedRole { get; set; } = new Guid("00000000-0000-0000-0000-000000000002");

        public string PartNumber { get; set; } = "";
        public string ArticleNumber { get; set; } = "";
        /// <summary>An arc sensor's wire type and R compensation (setWiretype, setResistance).</summary>
        public string WireType { get; set; } = "";
        public string Resistance { get; set; } = "";
        public float SeamNumber { get; set; } = 1;
    }

    public class LicenseSetting
    {
        /// <summary>The licence's item number, e.g. "4,066,001".</summary>
        public string Number { get; set; }
        public string Name { get; set; }
        /// <summary>How an installed licence came: any of "intern", "dongle", "trial", "demo".</summary>
        public List<string> Sources { get; set; } = new List<string>();
    }

    public class JobSetting
    {
        public uint Uid { get; set; }
        public string Name { get; set; }
        public int Version { get; set; } = 1;
        public int Type { get; set; } = 1;
        /// <summary>The job's reference tags, e.g. "1;2".</summary>
        public string Reference { get; set; } = "";
        /// <summary>Tag number → value.</summary>
        public Dictionary<int, float> Values { get; set; } = new Dictionary<int, float>();
        /// <summary>A job the app can't take (listed with d="1").</summary>
        public bool Unsupported { get; set; }
    }

    public class UserSetting
    {
        public Guid Uuid { get; set; }
        public string Name { get; set; }
        /// <summary>The password of the machine's web login (Basic auth of /cgi-bin/wsc.cgi); no web login when null.</summary>
        public string Password { get; set; }
        public Guid Role { get; set; }
        /// <summary>Permission ID → value (GRANTED, DENIED, Enable, Disable, Unlimited).</summary>
        public Dictionary<int, string> Permissions { get; set; } = new Dictionary<int, string>();
    }
}

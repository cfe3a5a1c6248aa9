using RemoteDesktopManager.AddOn;
using System.IO;
using System.Text;
using System.Xml.Serialization;

namespace www.brinelin.de
{
    /// <summary>
    /// Stores the connection parameters for a custom connection
    /// </summary>
    public class SAPGuiConfiguration
    {
        /// <summary>
        /// (De) serializes a connection configuration from XML
        /// </summary>
        /// <param name="aParams"></param>
        /// <returns></returns>
        public static SAPGuiConfiguration FromXml(string aParams)
        {
            if (string.IsNullOrEmpty(aParams))
            {
                return new SAPGuiConfiguration();
            }

            // Reverses ToXml. Both sides convert through UTF-8 bytes.
            var serializer = new XmlSerializer(typeof(SAPGuiConfiguration));
            using (var rdr = new MemoryStream(Encoding.UTF8.GetBytes(aParams)))
            {
                return (SAPGuiConfiguration)serializer.Deserialize(rdr);
            }
        }

        /// <summary>
        /// Serializes the connection configuration to XML
        /// </summary>
        /// <returns></returns>
        public string ToXml()
        {
            // XmlSerializer writes every public read/write property under its own name. Renaming a
            // property stops values already stored under the old name from loading.
            var serializer = new XmlSerializer(typeof(SAPGuiConfiguration));
            using (var str = new MemoryStream())
            {
                serializer.Serialize(str, this);
                return Encoding.UTF8.GetString(str.ToArray());
            }
        }

        /// <summary>
        /// [required]: defines whether this is a custom connection
        /// </summary>
        public bool IsCustomConnection { get; set; }

        /// <summary>
        /// [required]: index of the connection in the saplogon.ini file
        /// </summary>
        public int SapConnectionTag { get; set; }

        /// <summary>
        /// [required]: Will probably always be "SAPGUI"; !not used!
        /// </summary>
        public string FrontendApplication { get; set; }

        /// <summary>
        /// [required]: full path and filename of the saplogon.ini file, mostly something like "C:\\windows\\saplogon.ini"
        /// </summary>
        public string SapLogonIniFile { get; set; }

        /// <summary>
        /// internal sapname in saplogon.ini ('Sysname')
        /// </summary>
        public string SapConnectionName { get; set; }

        /// <summary>
        /// [required]: internal ('Sysname') of the saplogon.ini connection
        /// </summary>
        public string SapLogonConnectionInternalName { get; set; }

        /// <summary>
        /// [optional]: User which should be logged on
        /// </summary>
        public string LogonUserName { get; set; }

        /// <summary>
        /// [optional]: Encrypted Password
        /// </summary>
        public string EncryptedPassword { get; set; }

        /// <summary>
        /// [optional]: Decrypted Password
        /// </summary>
        [XmlIgnore]
        public string LogonPassword
        {
            // Only EncryptedPassword is serialized, because of XmlIgnore. Reading decrypts on each
            // access. Setting encrypts with the GUI add-on's id as the key, which is also the
            // ConnectionSubType of its sessions.
            get { return AddOnServices.Decrypt(EncryptedPassword, SAPGuiAddOn.SAPGuiAddOn.ADDON_ID); }
            set { EncryptedPassword = AddOnServices.Encrypt(value, SAPGuiAddOn.SAPGuiAddOn.ADDON_ID); }
        }

        /// <summary>
        /// [optional]: Tracelevel for the new SAP Frontend connection
        /// </summary>
        public string LogonTracelevel { get; set; }

        /// <summary>
        /// [optional]: Defines whether the SAP frontend/gui should be maximized or not
        /// </summary>
        public bool MaximizeGui { get; set; }

        /// <summary>
        /// [optional]: The client (client part of SAP ID)
        /// </summary>
        public string LogonClient { get; set; }

        /// <summary>
        /// [optional]: language which should be initially set when logon
        /// </summary>
        public string LogonLanguage { get; set; }

        /// <summary>
        /// [required for custom connections]: server adress of the connection, e.g. for central instance something like 's000123'
        /// </summary>
        public string CustomServer { get; set; }

        /// <summary>
        /// [required for custom connections]: SAP-SID (three letters, e.g. 'D12, 'P11'
        /// </summary>
        public string CustomSID { get; set; }

        /// <summary>
        /// [required for custom connections]: SAP instance number, e.g. '00' for central instance dispatcher or r3 (see Netwaver)
        /// </summary>
        public string CustomSystemNr { get; set; }

        /// <summary>
        /// [optional]: defines weather to use a Logon group for custom connections
        /// </summary>
        public bool CustomUseLogonGroup { get; set; }

        /// <summary>
        /// [optional]: SAP router string for custom connections
        /// </summary>
        public string CustomSapRouterString { get; set; }

        /// <summary>
        /// [optional/required]: SAP logon group or system
        /// </summary>
        public string CustomLogonGroup { get; set; }

        /// <summary>
        /// [optional]: defines whether the custom connection is a 'WAN' connection.
        /// </summary>
        public bool CustomWAN { get; set; }

        /// <summary>
        /// If some automation should be done when starting the connection.
        /// </summary>
        public string AutomationType { get; set; }

        /// <summary>
        /// Command which should be executed (can be left out based on AutomationType)
        /// </summary>
        public string AutomationCommand { get; set; }

        /// <summary>
        /// Title of the current session
        /// </summary>
        public string AutomationTitle { get; set; }

        /// <summary>
        /// Name of the Sap Network Communications to encrypt the SAP-Connection
        /// </summary>
        public string SncName { get; set; }

        /// <summary>
        /// SncOptions: Options of the SAP Network Communications Layer to be used
        /// </summary>
        public string SncOptions { get; set; }
    }
}

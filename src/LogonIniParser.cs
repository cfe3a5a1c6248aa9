/*
 * Reads SAP Logon INI entries through the inherited GetSetting and EnumSection. Each helper reads
 * one or more named sections under the key Item<n>, which GetSectionKey builds from an entry
 * number. The results are combined into a host name, a two-digit system number or display text.
 * The number of entries is the size of the EntryKey section.
 */
using System;
using System.Windows.Forms;

namespace www.brinelin.de
{
    public class LogonIniParser : IniParser
    {
        /// <summary>
        /// Section names as they appear in the INI; GetSectionKey reads any of them for one entry.
        /// </summary>
        public static String sectionEntryKey = "EntryKey";
        public static String sectionRouter = "Router";
        public static String sectionRouter2 = "Router2";
        public static String sectionRouterChoice = "RouterChoice";
        public static String sectionServer = "Server";
        public static String sectionDatabase = "Database";
        public static String sectionSystem = "System";
        public static String sectionDescription = "Description";
        public static String sectionSID = "MSSysName";
        public static String sectionMSSrvName = "MSSrvName";
        public static String sectionMSSrvPort = "MSSrvPort";
        public static String sectionSncName = "SncName";
        public static String sectionSncChoice = "SncChoice";
        public static String sectionOrigin = "Origin";
        public static String sectionWAN = "LowSpeedConnection";
        public static String ORIGIN_USEREDIT = "USEREDIT";


        public LogonIniParser(string inifile) : base(inifile)
        {
        }

        public String GetPingableHostname(int entryKey)
        {
            // Entries whose Origin is USEREDIT take the host from Server; any other Origin,
            // including a missing one, falls back to the message server name in MSSrvName.
            if (GetSectionKey(sectionOrigin,entryKey)== LogonIniParser.ORIGIN_USEREDIT) {
                return GetSectionKey(LogonIniParser.sectionServer, entryKey);
            }
            else
            {
                return GetSectionKey(LogonIniParser.sectionMSSrvName, entryKey);
            }
        }

        public String Get2DigitSysNr(int entryKey)
        {
            // The Database value is parsed as an integer and padded to two digits, so "5" gives
            // "05"; a non-numeric value makes int.Parse throw.
            return String.Format("{0:00}",int.Parse(GetSectionKey(LogonIniParser.sectionDatabase, entryKey)));
        }

        public String GetTextStringFromKey(int entryKey)
        {
            return string.Format("{0} with {1} on Host {2}",
                    GetSectionKey(LogonIniParser.sectionSID, entryKey),
                    GetSectionKey(LogonIniParser.sectionDatabase, entryKey),
                    GetSectionKey(LogonIniParser.sectionServer, entryKey));
        }

        public String GetSysnameFromKey(int entryKey)
        {
            // With SID "ABC" and Server "host1" this gives "ABC [host1]", the text SAPGuiAddOn
            // compares with the name saved in a session.
            return string.Format("{0} [{1}]",
                    GetSectionKey(LogonIniParser.sectionSID, entryKey),
                    GetSectionKey(LogonIniParser.sectionServer, entryKey));
        }

        public String GetDescFromKey(int entryKey)
        {
            return GetSectionKey(LogonIniParser.sectionDescription, entryKey);
        }

        public String GetSectionKey(String section, int entryKey)
        {
            // Entry 3 reads the key "Item3"; the D format adds no padding, so entry numbers map
            // straight to key suffixes.
            return GetSetting(section, String.Format("Item{0:D}", entryKey));
        }


        public int GetMaxSessionsInIni()
        {
            try
            {
                return EnumSection(LogonIniParser.sectionEntryKey).Length;
            }
            catch (Exception ex)
            {
                // Any failure while enumerating is shown in a message box and reported as zero
                // sessions.
                MessageBox.Show(ex.Message, "GetMaxSessionsInIni()");
            }
 
           return 0;
        }
    }
}

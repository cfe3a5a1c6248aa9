/*
 * Checks saplogon.ini reading at two levels: LogonIniParser, which gives values per entry by
 * one-based item number, and IniParser, which looks up raw settings and the keys of a section.
 * Both tests read the temporary file from WriteIni, which the other test classes also use as their
 * saplogon.ini.
 */
using System.IO;
using www.brinelin.de;
using Xunit;

namespace SAPGuiAddOn.Tests
{
    public class LogonIniParserTests
    {
        /// <summary>
        /// Two entries: a load-balanced one reached through its message server, and a user-edited
        /// one that names its application server directly.
        /// </summary>
        public static string WriteIni()
        {
            // The text covers parsing edge cases: section and key names in mixed case (lowercase
            // item1 under LowSpeedConnection), a ';' comment line, a value holding '=', and
            // sections that have only Item1.
            string path = Path.GetTempFileName();
            File.WriteAllText(path, @"[EntryKey]
Item1=P11 [PUBLIC]
Item2=D12 [devhost]

[Description]
Item1=Production P11
Item2=Development D12
[MSSysName]
Item1=P11
Item2=D12
[Server]
Item1=PUBLIC
Item2=localhost
[Database]
Item1=5
Item2=12
[Origin]
Item1=MS_SEL_GROUPS
Item2=USEREDIT
[MSSrvName]
Item1=msgsrv.example
[Router]
Item1=/H/saprouter/S/3299
[SncName]
; SNC names hold '=' themselves
Item1=p:CN=P11, O=Example
[LowSpeedConnection]
item1=1
");
            return path;
        }

        [Fact]
        public void ReadsEntriesOfSaplogonIni()
        {
            var parser = new LogonIniParser(WriteIni());

            Assert.Equal(2, parser.GetMaxSessionsInIni());
            Assert.Equal("Development D12", parser.GetDescFromKey(2));
            Assert.Equal("P11 [PUBLIC]", parser.GetSysnameFromKey(1));
            // The Database value 5 is padded to 05, while 12 stays as it is.
            Assert.Equal("05", parser.Get2DigitSysNr(1));
            Assert.Equal("12", parser.Get2DigitSysNr(2));
            // Entry 1's Server is the logon group PUBLIC, so the pingable host comes from
            // MSSrvName; entry 2 names its server directly.
            Assert.Equal("msgsrv.example", parser.GetPingableHostname(1));
            Assert.Equal("localhost", parser.GetPingableHostname(2));
        }

        [Fact]
        public void IniParserMatchesNamesLikeWindowsAndKeepsEqualSignsInValues()
        {
            var parser = new IniParser(WriteIni());

            // Section and key names match regardless of case, and only the first '=' splits the
            // line, so the SNC name keeps its own '=' signs.
            Assert.Equal("p:CN=P11, O=Example", parser.GetSetting("sncname", "ITEM1"));
            // The only Item1 whose value is 1 is the lowercase item1 under LowSpeedConnection, so
            // sectionWAN must name that section.
            Assert.Equal("1", parser.GetSetting(LogonIniParser.sectionWAN, "Item1"));
            // The ';' comment line adds no key.
            Assert.Equal(new[] { "Item1" }, parser.EnumSection("SncName"));
            Assert.Equal(new[] { "Item1", "Item2" }, parser.EnumSection("EntryKey"));
            // A missing key gives null, as does a missing section, while EnumSection of a missing
            // section gives an empty list.
            Assert.Null(parser.GetSetting("MSSrvName", "Item2"));
            Assert.Null(parser.GetSetting("Absent", "Item1"));
            Assert.Empty(parser.EnumSection("Absent"));
            // The constructor reads the file at once, so a missing file fails on construction.
            Assert.Throws<FileNotFoundException>(() => new IniParser(Path.Combine(Path.GetTempPath(), "absent-saplogon.ini")));
        }
    }
}

/*
 * Tests for the add-on that runs niping.exe against the session's host and shows the output in a
 * form. ExecuteWithSapDestDir swaps the SAPDestDir value under the machine-wide SAP Shared
 * registry key, runs the tool while Answering closes each modal dialog, and restores the value.
 * Each test first constructs the main add-on and discards it, so only its constructor's effects
 * matter.
 */
using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.IO;
using Microsoft.Win32;
using RemoteDesktopManager.AddOn;
using www.brinelin.de;
using Xunit;
using static SAPGuiAddOn.Tests.TestHelpers;
using AddOn = www.brinelin.de.SAPGuiAddOn.SAPGuiAddOn;

namespace SAPGuiAddOn.Tests
{
    public class SapNipingAddOnTests
    {
        const string SapShared = @"SOFTWARE\SAP\SAP Shared";

        /// <summary>
        /// Runs the tool with SAPDestDir pointing at the folder (removed when null), and puts the
        /// value back afterwards.
        /// </summary>
        static ToolExecuteResult ExecuteWithSapDestDir(string folder, out List<string> dialogs)
        {
            using (RegistryKey key = Registry.LocalMachine.OpenSubKey(SapShared, true))
            {
                // The prior value is read before any change so the finally block can write it
                // back.
                object saved = key.GetValue("SAPDestDir");
                if (folder == null)
                    key.DeleteValue("SAPDestDir");
                else
                    key.SetValue("SAPDestDir", folder);
                try
                {
                    return Answering(f => f.Close(), () => new SapNipingAddOn().Execute(AddOnServices.CreateSession("local", "localhost", ConnectionKind.CUSTOM)), out dialogs);
                }
                finally
                {
                    // Restoring in finally keeps later tests on the original folder even when
                    // Execute throws.
                    key.SetValue("SAPDestDir", saved);
                }
            }
        }

        [Fact]
        public void ShowsTheNipingLookupOfTheSessionHost()
        {
            new AddOn();
            ToolExecuteResult result = new SapNipingAddOn().Execute(AddOnServices.CreateSession("local", "localhost", ConnectionKind.CUSTOM));

            // The output is read from the text of the result form's first control.
            string shown = result.Form.Controls[0].Text;
            Assert.Contains("niping.exe\" with Argument:-v -H \"localhost\"", shown);
            Assert.Contains("127.0.0.1", shown);

            // Output longer than a pipe holds is read whole while niping still runs.
            string folder = Directory.CreateDirectory(Path.Combine(Path.GetTempPath(), Path.GetRandomFileName(), "SAPgui")).Parent.FullName;
            // The fake tool sits in a SAPgui subfolder of the folder named by SAPDestDir.
            string niping = Path.Combine(folder, "SAPgui", "niping.exe");
            // The script prints 200000 'x' bytes, a newline and a marker line, and timeout stops
            // it after 5 seconds.
            File.WriteAllText(niping, "#!/bin/sh\nexec timeout 5 sh -c 'head -c 200000 /dev/zero | tr \"\\0\" x; echo; echo end of output'\n");
            // The script has to be executable before the tool can start it.
            Process.Start("chmod", "+x " + niping).WaitForExit();
            List<string> dialogs;
            shown = ExecuteWithSapDestDir(folder, out dialogs).Form.Controls[0].Text;
            Assert.Contains(new string('x', 200000), shown);
            Assert.Contains("end of output", shown);
        }

        [Fact]
        public void DoesNothingWhenTheSapGuiInstallationIsNotConfigured()
        {
            new AddOn();
            // After this registration the tool returns null without running anything.
            AddOnServices.RegisterInstallationPath("", AddOn.ADDON_NAME, System.IO.Path.GetTempPath(), new[] { "sapshcut.exe" }, "", "", "", null, null);

            Assert.Null(new SapNipingAddOn().Execute(AddOnServices.CreateSession("local", "localhost", ConnectionKind.CUSTOM)));

            // Configured, but the registry no longer names the SAP GUI folder: a message, no run.
            new AddOn();
            List<string> dialogs;
            Assert.Null(ExecuteWithSapDestDir(null, out dialogs));
            // Only one dialog, the message, opens, and Answering closes it.
            Assert.Single(dialogs);
        }
    }
}

using RemoteDesktopManager.AddOn;
using www.brinelin.de;
using Xunit;
using AddOn = www.brinelin.de.SAPGuiAddOn.SAPGuiAddOn;

namespace SAPGuiAddOn.Tests
{
    public class SapNipingAddOnTests
    {
        [Fact]
        public void ShowsTheNipingLookupOfTheSessionHost()
        {
            new AddOn();
            ToolExecuteResult result = new SapNipingAddOn().Execute(AddOnServices.CreateSession("local", "localhost", ConnectionKind.CUSTOM));

            string shown = result.Form.Controls[0].Text;
            Assert.Contains("niping.exe\" with Argument:-v -H \"localhost\"", shown);
            Assert.Contains("127.0.0.1", shown);
        }

        [Fact]
        public void DoesNothingWhenTheSapGuiInstallationIsNotConfigured()
        {
            new AddOn();
            AddOnServices.RegisterInstallationPath("", AddOn.ADDON_NAME, System.IO.Path.GetTempPath(), new[] { "sapshcut.exe" }, "", "", "", null, null);

            Assert.Null(new SapNipingAddOn().Execute(AddOnServices.CreateSession("local", "localhost", ConnectionKind.CUSTOM)));
        }
    }
}

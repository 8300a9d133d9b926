/*
 * Tests FormMain with no server: the Connect label and enabled buttons at start, and how the
 * Options and Choose server dialogs change settings that a new FormMain, built in the same folder,
 * reads back from AlraVia.xml.
 */
using System.IO;
using System.Net;
using System.Windows.Forms;
using EvtaNia;
using Xunit;

namespace AlraVia.Tests
{
    public class MainWindowTests : FormMainTest
    {
        string SettingsFile => Path.Combine(folder, "AlraVia.xml");

        [Fact]
        public void StartsNotConnectedWithTheServerFromAlraViaXmlElseThisHost()
        {
            Start();
            // With no AlraVia.xml the default server is this machine's host name, and the label
            // puts a CRLF between the prefix and the name.
            Assert.Equal("Connect to \r\n" + Dns.GetHostName(), Item("connecttoolStripSplitConnect").Text);

            File.WriteAllText(SettingsFile, "<LicenseSupervisorSettings><ServerName>licsrv01</ServerName></LicenseSupervisorSettings>");
            Start();
            Assert.Equal("Connect to \r\nlicsrv01", Item("connecttoolStripSplitConnect").Text);
            Assert.Equal("Not connected", Item("toolStripStatusLabel1").Text);
            Assert.True(Item("connecttoolStripSplitConnect").Enabled);
            // Until connected, only Connect is enabled; Disconnect, Refresh, Add and Remove are
            // not.
            Assert.All(new[] { "toolStripButtonDisconnect", "toolStripButtonRefresh", "toolStripButtonAddMetakey", "toolStripButtonRemoveMetakey" },
                name => Assert.False(Item(name).Enabled));
        }

        [Fact]
        public void OptionsOkKeepsTheSettingsInAlraViaXmlAndCancelChangesNothing()
        {
            Start();
            // Cancel runs first, so its assertion checks that AutoRefresh is still at its default,
            // true; the same edits confirmed with OK must then flip it.
            foreach (string button in new[] { "buttonCancel", "buttonOK" })
            {
                // Armed before the click below, which blocks in the modal dialog until the timer
                // answers it.
                Answer(f => f is FormOptions, f =>
                {
                    Control<CheckBox>(f, "checkBoxAutoRefresh").Checked = false;
                    Control<NumericUpDown>(f, "numericUpDownAutoRefreshFrequency").Value = 30;
                    Control<CheckBox>(f, "checkBoxHideInvalidActivations").Checked = true;
                    Control<CheckBox>(f, "checkBoxHideLockedOutUsers").Checked = true;
                    Control<Button>(f, button).PerformClick();
                });
                Item("toolStripButtonOptions").PerformClick();
                Assert.Equal(button == "buttonOK", !form.AutoRefresh);
            }

            // A new FormMain must read all four edited values back from the AlraVia.xml that OK
            // saved.
            Start();
            Assert.False(form.AutoRefresh);
            Assert.Equal(30, form.AutoRefreshFrequency);
            Assert.True(form.OptionHideInvalidActivations);
            Assert.True(form.OptionHideLockedOutUsers);

            // A file holding only the DisplayOnlyValidActivations element must map to hiding
            // invalid activations and leave AutoRefresh at its default.
            File.WriteAllText(SettingsFile, "<LicenseSupervisorSettings><DisplayOnlyValidActivations>True</DisplayOnlyValidActivations></LicenseSupervisorSettings>");
            Start();
            Assert.True(form.OptionHideInvalidActivations);
            Assert.True(form.AutoRefresh);
        }

        [Fact]
        public void ChooseServerOkRelabelsConnectAndKeepsTheNameAndCancelChangesNothing()
        {
            Start();
            ChooseServer("licsrv02", "buttonCancel");
            // Cancel leaves serverName at the host-name default.
            Assert.Equal(Dns.GetHostName(), form.serverName);
            ChooseServer("licsrv02", "buttonOK");
            Assert.Equal("Connect to \r\nlicsrv02", Item("connecttoolStripSplitConnect").Text);

            Start();
            Assert.Equal("licsrv02", form.serverName);

            // Back to the name that AlraVia.xml held at the start.
            ChooseServer("licsrv03", "buttonOK");
            // Ends on licsrv02, the name this FormMain read at start, which must still be the one
            // saved.
            ChooseServer("licsrv02", "buttonOK");
            Assert.Equal("Connect to \r\nlicsrv02", Item("connecttoolStripSplitConnect").Text);
            Start();
            Assert.Equal("licsrv02", form.serverName);
        }

        void ChooseServer(string name, string button)
        {
            Answer(f => f is FormSelectServer, f =>
            {
                Control<TextBox>(f, "textBoxServerName").Text = name;
                Control<Button>(f, button).PerformClick();
            });
            ((ToolStripMenuItem)((ToolStripSplitButton)Item("connecttoolStripSplitConnect")).DropDownItems["chooseServerToolStripMenuItem"]).PerformClick();
        }
    }
}

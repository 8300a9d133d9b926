/*
 * Tests press toolbar items, answer confirmation boxes with AnswerMessageBox, and call two private
 * FormMain methods by reflection, then check the grids. Column 0 holds the key or serial.
 * Activation columns 1 to 4 show the status, the count, how many are in use and how many are left.
 * Connection columns 7 and 8 show the status and the action.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Reflection;
using System.ServiceModel;
using System.Windows.Forms;
using EvtaNia;
using LicenseServer;
using Xunit;

namespace AlraVia.Tests
{
    // FormMain against the stand-in licence server, hosted here on a store that each test writes.
    public class ServerTests : FormMainTest
    {
        readonly ServiceHost host;

        public ServerTests()
        {
            string store = Path.Combine(folder, "store.txt");
            // Each activation differs in its valid field or dates, so each shows a different
            // status. SN-1 and SN-2 are unlocked Enterprise connections, one seen now and one an
            // hour ago, and SN-3 is locked out. Times carry a Z and are read back as UTC.
            File.WriteAllLines(store, new[]
            {
                "A;K-VALID;C;V;5;Ocr;Enterprise;2020-01-01;2099-12-31;5",
                "A;K-OLD;N;V;2;Barcode;Basic;2020-01-01;2021-12-31;4",
                "A;K-BAD;;C;0;;;;;",
                "A;K-ELSE;N;S;1;Barcode;Other;;;",
                "C;SN-1;Ocr;Enterprise;ip1;alice;" + DateTime.UtcNow.ToString("s") + "Z;False;d1",
                "C;SN-2;Ocr;Enterprise;ip2;bob;" + DateTime.UtcNow.AddHours(-1).ToString("s") + "Z;False;d2",
                "C;SN-3;Ocr;Enterprise;ip3;carol;" + DateTime.UtcNow.ToString("s") + "Z;True;d3",
            });
            // The host binds the fixed port 8000, so tests cannot overlap and Dispose must abort
            // it.
            host = StandInLicenseServer.Start(store);
            Start();
            form.serverName = "localhost";
        }

        public override void Dispose()
        {
            host.Abort();
            base.Dispose();
        }

        DataGridView Activations => Control<DataGridView>(form, "dataGridViewLicences");
        DataGridView Connections => Control<DataGridView>(form, "dataGridViewConnections");

        void Connect()
        {
            ((ToolStripSplitButton)Item("connecttoolStripSplitConnect")).PerformButtonClick();
            Application.DoEvents();
        }

        static DataGridViewRow Row(DataGridView grid, string key)
        {
            return grid.Rows.Cast<DataGridViewRow>().SingleOrDefault(row => (string)row.Cells[0].Value == key);
        }

        static IEnumerable<string> Cells(DataGridView grid, string key, params int[] columns)
        {
            // Convert.ToString turns an empty cell into an empty string; a missing row throws
            // NullReferenceException.
            return columns.Select(column => Convert.ToString(Row(grid, key).Cells[column].Value));
        }

        static IEnumerable<string> Keys(DataGridView grid)
        {
            return grid.Rows.Cast<DataGridViewRow>().Select(row => (string)row.Cells[0].Value);
        }

        void ClickAction(string serial)
        {
            // Calls the private grid handler as if the action button in ColumnKill of that
            // connection's row were clicked.
            typeof(FormMain).GetMethod("DataGridViewConnections_CellContentClick", BindingFlags.NonPublic | BindingFlags.Instance)
                .Invoke(form, new object[] { Connections, new DataGridViewCellEventArgs(Connections.Columns["ColumnKill"].Index, Row(Connections, serial).Index) });
        }

        [Fact]
        public void ConnectListsEachActivationAndConnectionWithItsStatus()
        {
            Connect();
            Assert.Equal("Connected to localhost", Item("toolStripStatusLabel1").Text);
            // For K-VALID, StandInLicenseServer counts the Enterprise connections that are not
            // locked out, SN-1 and SN-2, so 2 are in use and 5 - 2 = 3 are left.
            Assert.Equal(new[] { "Valid", "5 (concurrent)", "2", "3" }, Cells(Activations, "K-VALID", 1, 2, 3, 4));
            // K-OLD has a V but a validTo in 2021 and is expected as Not valid; with type N its
            // count shows as 2 with a trailing space.
            Assert.Equal(new[] { "Not valid", "2 ", "0", "2" }, Cells(Activations, "K-OLD", 1, 2, 3, 4));
            Assert.Equal(new[] { "Corrupted", "", "", "" }, Cells(Activations, "K-BAD", 1, 2, 3, 4));
            Assert.Equal(new[] { "Wrong server", "", "", "" }, Cells(Activations, "K-ELSE", 1, 2, 3, 4));
            Assert.Equal(new[] { "Activated", "Release" }, Cells(Connections, "SN-1", 7, 8));
            Assert.Equal(new[] { "Activated?", "Release" }, Cells(Connections, "SN-2", 7, 8));
            Assert.Equal(new[] { "Locked out", "Unlock" }, Cells(Connections, "SN-3", 7, 8));

            host.Abort();
            Item("toolStripButtonRefresh").PerformClick();
            Assert.Equal("Could not connect to localhost", Item("toolStripStatusLabel1").Text);
        }

        [Fact]
        public void HideOptionsLeaveOutInvalidActivationsAndLockedOutConnections()
        {
            form.OptionHideInvalidActivations = true;
            form.OptionHideLockedOutUsers = true;
            Connect();
            Assert.Equal(new[] { "K-VALID" }, Keys(Activations));
            Assert.Equal(new[] { "SN-1", "SN-2" }, Keys(Connections));
        }

        [Fact]
        public void RefreshShowsAChangeOnTheServerAndDisconnectClearsBothGrids()
        {
            Connect();
            int resultVersion;
            string resultInfo;
            ((StandInLicenseServer)host.SingletonInstance).Command("Forget", "SN-1|Ocr", out resultVersion, out resultInfo);
            // Forget went straight to StandInLicenseServer, so only the refresh can drop SN-1 from
            // the grid.
            Item("toolStripButtonRefresh").PerformClick();
            Assert.Equal(new[] { "SN-2", "SN-3" }, Keys(Connections));

            Item("toolStripButtonDisconnect").PerformClick();
            Assert.Empty(Activations.Rows);
            Assert.Empty(Connections.Rows);
        }

        [Fact]
        public void RemoveActivationDropsTheSelectedOneOnceConfirmed()
        {
            Connect();
            // Remove is enabled once connected. The confirmation answered No must leave K-VALID,
            // the selected row that Yes then removes.
            Assert.True(Item("toolStripButtonRemoveMetakey").Enabled);
            AnswerMessageBox("No");
            Item("toolStripButtonRemoveMetakey").PerformClick();
            Assert.NotNull(Row(Activations, "K-VALID"));

            AnswerMessageBox("Yes");
            Item("toolStripButtonRemoveMetakey").PerformClick();
            Assert.Equal(new[] { "K-OLD", "K-BAD", "K-ELSE" }, Keys(Activations));
        }

        [Fact]
        public void ActionOnAnActivatedConnectionReleasesAndLocksIt()
        {
            Connect();
            AnswerMessageBox("No");
            ClickAction("SN-1");
            Assert.Equal(new[] { "Activated" }, Cells(Connections, "SN-1", 7));

            AnswerMessageBox("Yes");
            ClickAction("SN-1");
            Assert.Equal(new[] { "Locked out", "Unlock" }, Cells(Connections, "SN-1", 7, 8));
            // With SN-1 locked, only SN-2 counts as in use: 1 used, 5 - 1 = 4 left.
            Assert.Equal(new[] { "1", "4" }, Cells(Activations, "K-VALID", 3, 4));
        }

        [Fact]
        public void ActionOnALockedOutConnectionUnlocksIt()
        {
            Connect();
            AnswerMessageBox("Yes");
            ClickAction("SN-3");
            Assert.Equal(new[] { "Activated", "Release" }, Cells(Connections, "SN-3", 7, 8));
            // Unlocking SN-3 makes all three Enterprise connections count: 3 used, 5 - 3 = 2 left.
            Assert.Equal(new[] { "3", "2" }, Cells(Activations, "K-VALID", 3, 4));
        }

        [Fact]
        public void ForgetDropsTheConnection()
        {
            Connect();
            AnswerMessageBox("Yes");
            // Forget is reached by calling the private TakeServerAction with SN-2's row index,
            // after a Yes is armed for its confirmation.
            typeof(FormMain).GetMethod("TakeServerAction", BindingFlags.NonPublic | BindingFlags.Instance)
                .Invoke(form, new object[] { KillAction.Forget, Row(Connections, "SN-2").Index });
            Assert.Equal(new[] { "SN-1", "SN-3" }, Keys(Connections));
        }

        [Fact]
        public void AddActivationRefusesAnEmptyKeyAndAnUnreadableOneThatThenShowsAsCorrupted()
        {
            Connect();
            List<string> results = new List<string>();
            // All steps run in one timer tick while the dialog is open. First comes an empty key.
            // Next comes K-NEW, which StandInLicenseServer stores but answers with
            // CorruptedMetakey, so the dialog stays open. Last comes a key that Cancel drops.
            Answer(f => f is FormAddLicence, f =>
            {
                Control<Button>(f, "buttonOK").PerformClick();
                results.Add(Control<Label>(f, "labelResult").Text);
                Control<TextBox>(f, "textBoxKey").Text = "K-NEW";
                Control<Button>(f, "buttonOK").PerformClick();
                results.Add(Control<Label>(f, "labelResult").Text + (f.Visible ? ", open" : ", closed"));
                Control<TextBox>(f, "textBoxKey").Text = "K-CANCELLED";
                Control<Button>(f, "buttonCancel").PerformClick();
            });
            Item("toolStripButtonAddMetakey").PerformClick();
            // Each label is the error name, a colon and the info, which StandInLicenseServer
            // leaves empty.
            Assert.Equal(new[] { "EmptyMetakey: ", "CorruptedMetakey: , open" }, results);
            // K-NEW, stored with valid field C, must show as Corrupted after the dialog closes,
            // even though Cancel closed it.
            Assert.Equal(new[] { "Corrupted" }, Cells(Activations, "K-NEW", 1));
            Assert.Null(Row(Activations, "K-CANCELLED"));
        }
    }
}

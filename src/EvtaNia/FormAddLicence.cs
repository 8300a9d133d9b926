/*
 * Dialog that sends the typed activation key to the server through FormMain.CallServer with the
 * command Add. It closes with OK only when the call succeeds; otherwise it stays open and shows
 * the error.
 */
using System;
using System.Windows.Forms;
using LicenseServer;

namespace EvtaNia
{
    public partial class FormAddLicence : Form
    {
        private readonly FormMain formMain;

        public FormAddLicence(FormMain formMain)
        {
            InitializeComponent();
            this.formMain = formMain;
        }

        private void ButtonOK_Click(object sender, EventArgs e)
        {
            int resultVersion;
            string resultInfo;
            int result = formMain.CallServer("Add", textBoxKey.Text, out resultVersion, out resultInfo);
            if (result == (int)LicenseServerErrors.ErrorID.OK)
            {
                DialogResult = DialogResult.OK;
            }
            else
            {
                // A code outside ErrorID prints as its number.
                labelResult.Text = ((LicenseServerErrors.ErrorID)result).ToString() + ": " + resultInfo;
            }
        }
    }
}

/*
 * Options dialog that copies FormMain's four settings into its controls when it is built and
 * writes them back only on OK. Cancel, set as that button's DialogResult in the designer, closes
 * the dialog and leaves FormMain unchanged.
 */
using System;
using System.Windows.Forms;

namespace EvtaNia
{
    public partial class FormOptions : Form
    {
        private readonly FormMain formMain;

        public FormOptions(FormMain formMain)
        {
            InitializeComponent();
            this.formMain = formMain;
            checkBoxAutoRefresh.Checked = formMain.AutoRefresh;
            // The designer bounds the spinner to 1..2147483, so a stored frequency outside that
            // range throws here.
            numericUpDownAutoRefreshFrequency.Value = formMain.AutoRefreshFrequency;
            checkBoxHideInvalidActivations.Checked = formMain.OptionHideInvalidActivations;
            checkBoxHideLockedOutUsers.Checked = formMain.OptionHideLockedOutUsers;
        }

        private void ButtonOK_Click(object sender, EventArgs e)
        {
            formMain.AutoRefresh = checkBoxAutoRefresh.Checked;
            formMain.AutoRefreshFrequency = (int)numericUpDownAutoRefreshFrequency.Value;
            formMain.OptionHideInvalidActivations = checkBoxHideInvalidActivations.Checked;
            formMain.OptionHideLockedOutUsers = checkBoxHideLockedOutUsers.Checked;
            DialogResult = DialogResult.OK;
        }
    }
}

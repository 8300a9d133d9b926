/*
 * Dialog that shows FormMain.serverName and, on OK only, writes the typed text back as is, with no
 * trimming and no check for an empty name.
 */
using System;
using System.Windows.Forms;

namespace EvtaNia
{
    public partial class FormSelectServer : Form
    {
        private readonly FormMain formMain;

        public FormSelectServer(FormMain formMain)
        {
            InitializeComponent();
            this.formMain = formMain;
            textBoxServerName.Text = formMain.serverName;
        }

        private void ButtonOK_Click(object sender, EventArgs e)
        {
            formMain.serverName = textBoxServerName.Text;
            DialogResult = DialogResult.OK;
        }
    }
}

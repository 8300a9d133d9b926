namespace EvtaNia
{
    partial class FormOptions
    {
        private System.ComponentModel.IContainer components = null;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            this.checkBoxAutoRefresh = new System.Windows.Forms.CheckBox();
            this.labelAutoRefreshFrequency = new System.Windows.Forms.Label();
            this.numericUpDownAutoRefreshFrequency = new System.Windows.Forms.NumericUpDown();
            this.checkBoxHideInvalidActivations = new System.Windows.Forms.CheckBox();
            this.checkBoxHideLockedOutUsers = new System.Windows.Forms.CheckBox();
            this.buttonOK = new System.Windows.Forms.Button();
            this.buttonCancel = new System.Windows.Forms.Button();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDownAutoRefreshFrequency)).BeginInit();
            this.SuspendLayout();
            // 
            // checkBoxAutoRefresh
            // 
            this.checkBoxAutoRefresh.AutoSize = true;
            this.checkBoxAutoRefresh.Location = new System.Drawing.Point(12, 12);
            this.checkBoxAutoRefresh.Name = "checkBoxAutoRefresh";
            this.checkBoxAutoRefresh.TabIndex = 0;
            this.checkBoxAutoRefresh.Text = "Refresh automatically";
            // 
            // labelAutoRefreshFrequency
            // 
            this.labelAutoRefreshFrequency.AutoSize = true;
            this.labelAutoRefreshFrequency.Location = new System.Drawing.Point(12, 40);
            this.labelAutoRefreshFrequency.Name = "labelAutoRefreshFrequency";
            this.labelAutoRefreshFrequency.TabIndex = 1;
            this.labelAutoRefreshFrequency.Text = "Refresh every (seconds)";
            // 
            // numericUpDownAutoRefreshFrequency
            // 
            this.numericUpDownAutoRefreshFrequency.Location = new System.Drawing.Point(180, 38);
            this.numericUpDownAutoRefreshFrequency.Maximum = new decimal(new int[] {
            2147483,
            0,
            0,
            0});
            this.numericUpDownAutoRefreshFrequency.Minimum = new decimal(new int[] {
            1,
            0,
            0,
            0});
            this.numericUpDownAutoRefreshFrequency.Name = "numericUpDownAutoRefreshFrequency";
            this.numericUpDownAutoRefreshFrequency.Size = new System.Drawing.Size(100, 20);
            this.numericUpDownAutoRefreshFrequency.TabIndex = 2;
            // 
            // checkBoxHideInvalidActivations
            // 
            this.checkBoxHideInvalidActivations.AutoSize = true;
            this.checkBoxHideInvalidActivations.Location = new System.Drawing.Point(12, 68);
            this.checkBoxHideInvalidActivations.Name = "checkBoxHideInvalidActivations";
            this.checkBoxHideInvalidActivations.TabIndex = 3;
            this.checkBoxHideInvalidActivations.Text = "Hide invalid activations";
            // 
            // checkBoxHideLockedOutUsers
            // 
            this.checkBoxHideLockedOutUsers.AutoSize = true;
            this.checkBoxHideLockedOutUsers.Location = new System.Drawing.Point(12, 94);
            this.checkBoxHideLockedOutUsers.Name = "checkBoxHideLockedOutUsers";
            this.checkBoxHideLockedOutUsers.TabIndex = 4;
            this.checkBoxHideLockedOutUsers.Text = "Hide locked out users";
            // 
            // buttonOK
            // 
            this.buttonOK.Location = new System.Drawing.Point(124, 125);
            this.buttonOK.Name = "buttonOK";
            this.buttonOK.Size = new System.Drawing.Size(75, 23);
            this.buttonOK.TabIndex = 5;
            this.buttonOK.Text = "OK";
            this.buttonOK.Click += new System.EventHandler(this.ButtonOK_Click);
            // 
            // buttonCancel
            // 
            this.buttonCancel.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.buttonCancel.Location = new System.Drawing.Point(205, 125);
            this.buttonCancel.Name = "buttonCancel";
            this.buttonCancel.Size = new System.Drawing.Size(75, 23);
            this.buttonCancel.TabIndex = 6;
            this.buttonCancel.Text = "Cancel";
            // 
            // FormOptions
            // 
            this.AcceptButton = this.buttonOK;
            this.CancelButton = this.buttonCancel;
            this.ClientSize = new System.Drawing.Size(292, 160);
            this.Controls.Add(this.checkBoxAutoRefresh);
            this.Controls.Add(this.labelAutoRefreshFrequency);
            this.Controls.Add(this.numericUpDownAutoRefreshFrequency);
            this.Controls.Add(this.checkBoxHideInvalidActivations);
            this.Controls.Add(this.checkBoxHideLockedOutUsers);
            this.Controls.Add(this.buttonOK);
            this.Controls.Add(this.buttonCancel);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "FormOptions";
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Options";
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDownAutoRefreshFrequency)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        private System.Windows.Forms.CheckBox checkBoxAutoRefresh;
        private System.Windows.Forms.Label labelAutoRefreshFrequency;
        private System.Windows.Forms.NumericUpDown numericUpDownAutoRefreshFrequency;
        private System.Windows.Forms.CheckBox checkBoxHideInvalidActivations;
        private System.Windows.Forms.CheckBox checkBoxHideLockedOutUsers;
        private System.Windows.Forms.Button buttonOK;
        private System.Windows.Forms.Button buttonCancel;
    }
}

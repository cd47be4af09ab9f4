namespace ESignHelper.GUI
{
    partial class frmCertificateConfirm
    {
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.lblNameSurname = new System.Windows.Forms.Label();
            this.lblNameSurnameValue = new System.Windows.Forms.Label();
            this.lblIdentityNumber = new System.Windows.Forms.Label();
            this.lblIdentityNumberValue = new System.Windows.Forms.Label();
            this.lblPinCode = new System.Windows.Forms.Label();
            this.txtPinCode = new System.Windows.Forms.TextBox();
            this.btnOK = new System.Windows.Forms.Button();
            this.btnCancel = new System.Windows.Forms.Button();
            this.SuspendLayout();
            // 
            // lblNameSurname
            // 
            this.lblNameSurname.AutoSize = true;
            this.lblNameSurname.Location = new System.Drawing.Point(12, 15);
            this.lblNameSurname.Name = "lblNameSurname";
            this.lblNameSurname.Text = "Ad Soyad :";
            // 
            // lblNameSurnameValue
            // 
            this.lblNameSurnameValue.AutoSize = true;
            this.lblNameSurnameValue.Location = new System.Drawing.Point(110, 15);
            this.lblNameSurnameValue.Name = "lblNameSurnameValue";
            // 
            // lblIdentityNumber
            // 
            this.lblIdentityNumber.AutoSize = true;
            this.lblIdentityNumber.Location = new System.Drawing.Point(12, 40);
            this.lblIdentityNumber.Name = "lblIdentityNumber";
            this.lblIdentityNumber.Text = "T.C. Kimlik No :";
            // 
            // lblIdentityNumberValue
            // 
            this.lblIdentityNumberValue.AutoSize = true;
            this.lblIdentityNumberValue.Location = new System.Drawing.Point(110, 40);
            this.lblIdentityNumberValue.Name = "lblIdentityNumberValue";
            // 
            // lblPinCode
            // 
            this.lblPinCode.AutoSize = true;
            this.lblPinCode.Location = new System.Drawing.Point(12, 70);
            this.lblPinCode.Name = "lblPinCode";
            this.lblPinCode.Text = "PIN Kodu :";
            // 
            // txtPinCode
            // 
            this.txtPinCode.Location = new System.Drawing.Point(110, 67);
            this.txtPinCode.Name = "txtPinCode";
            this.txtPinCode.PasswordChar = '*';
            this.txtPinCode.Size = new System.Drawing.Size(160, 20);
            this.txtPinCode.TabIndex = 0;
            // 
            // btnOK
            // 
            this.btnOK.Location = new System.Drawing.Point(110, 100);
            this.btnOK.Name = "btnOK";
            this.btnOK.Size = new System.Drawing.Size(75, 25);
            this.btnOK.TabIndex = 1;
            this.btnOK.Text = "İmzala";
            this.btnOK.Click += new System.EventHandler(this.btnOK_Click);
            // 
            // btnCancel
            // 
            this.btnCancel.Location = new System.Drawing.Point(195, 100);
            this.btnCancel.Name = "btnCancel";
            this.btnCancel.Size = new System.Drawing.Size(75, 25);
            this.btnCancel.TabIndex = 2;
            this.btnCancel.Text = "İptal";
            this.btnCancel.Click += new System.EventHandler(this.btnCancel_Click);
            // 
            // frmCertificateConfirm
            // 
            this.AcceptButton = this.btnOK;
            this.CancelButton = this.btnCancel;
            this.ClientSize = new System.Drawing.Size(290, 140);
            this.Controls.Add(this.lblNameSurname);
            this.Controls.Add(this.lblNameSurnameValue);
            this.Controls.Add(this.lblIdentityNumber);
            this.Controls.Add(this.lblIdentityNumberValue);
            this.Controls.Add(this.lblPinCode);
            this.Controls.Add(this.txtPinCode);
            this.Controls.Add(this.btnOK);
            this.Controls.Add(this.btnCancel);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "frmCertificateConfirm";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "İmza Sertifikası Onayı";
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        #endregion

        private System.Windows.Forms.Label lblNameSurname;
        private System.Windows.Forms.Label lblNameSurnameValue;
        private System.Windows.Forms.Label lblIdentityNumber;
        private System.Windows.Forms.Label lblIdentityNumberValue;
        private System.Windows.Forms.Label lblPinCode;
        public System.Windows.Forms.TextBox txtPinCode;
        private System.Windows.Forms.Button btnOK;
        private System.Windows.Forms.Button btnCancel;
    }
}

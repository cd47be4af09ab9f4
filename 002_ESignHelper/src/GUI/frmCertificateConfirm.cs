/*
 * Shows a card holder's name and identity number, asks for a PIN, and tries it on the smart card
 * to open a signer for one certificate. Callers take the shared form from instance and call
 * fillFields, setECertificate and setSmardCardManager before showing it, because btnOK_Click uses
 * the stored manager and certificate. On success the signer stays on the form and the PIN in a
 * static field, and setting DialogResult closes a modal dialog.
 */
using System;
using System.Windows.Forms;
using tr.gov.tubitak.uekae.esya.api.asn.x509;
using tr.gov.tubitak.uekae.esya.api.common.crypto;
using ESignHelper.Utils;

namespace ESignHelper.GUI
{
    /// <summary>
    /// İmza sertifikasının sahibini gösterir ve kartın PIN kodunu ister; doğru PIN ile kartın imzacısını açar.
    /// </summary>
    public partial class frmCertificateConfirm : Form
    {
        private static frmCertificateConfirm _instance = null;
        /// <summary>
        /// Static, so it outlives a disposed form and is still there when instance builds a new
        /// one. It is set only after a successful login and is never cleared here.
        /// </summary>
        private static string settedPin = null;

        private ECertificate certificate = null;
        private SmartCardManager smartCardManager = null;
        private BaseSigner baseSigner = null;

        public frmCertificateConfirm()
        {
            InitializeComponent();
        }

        public static frmCertificateConfirm instance
        {
            get
            {
                // A disposed form cannot be shown again, so a new one replaces it. Its
                // certificate, manager and signer then start as null and must be set again.
                if (_instance == null || _instance.IsDisposed)
                {
                    _instance = new frmCertificateConfirm();
                }
                return _instance;
            }
        }

        public static string getSettedPin()
        {
            return settedPin;
        }

        public BaseSigner getBaseSigner()
        {
            return baseSigner;
        }

        public void fillFields(string nameSurname, string identityNumber)
        {
            lblNameSurnameValue.Text = nameSurname;
            lblIdentityNumberValue.Text = identityNumber;
        }

        public void setECertificate(ECertificate certificate)
        {
            this.certificate = certificate;
        }

        public void setSmardCardManager(SmartCardManager smartCardManager)
        {
            this.smartCardManager = smartCardManager;
        }

        private void btnOK_Click(object sender, EventArgs e)
        {
            // An empty PIN is rejected here, before any call reaches the card.
            if (txtPinCode.Text.Length == 0)
            {
                MessageBox.Show("PIN kodunu giriniz !", "PIN", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                return;
            }
            try
            {
                // Any exception lands in the catch below, including the failure from a wrong PIN
                // and a null reference if setSmardCardManager was never called.
                baseSigner = smartCardManager.getSigner(txtPinCode.Text, certificate);
            }
            catch (Exception ex)
            {
                MessageBox.Show("PIN kodu doğrulanamadı: " + ex.Message, "PIN", MessageBoxButtons.OK, MessageBoxIcon.Error);
                // Selects the rejected PIN so the user can type over it, and the dialog stays
                // open.
                txtPinCode.SelectAll();
                return;
            }
            // The PIN is stored only after the card has accepted it.
            settedPin = txtPinCode.Text;
            DialogResult = DialogResult.OK;
        }

        private void btnCancel_Click(object sender, EventArgs e)
        {
            DialogResult = DialogResult.Cancel;
        }
    }
}

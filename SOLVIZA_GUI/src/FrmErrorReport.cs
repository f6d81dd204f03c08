/*
 * Lets the user send an error report by mail through an SMTP server named in the app settings,
 * optionally adding their own address so they can be contacted. The caller fills ex and errmsg
 * before the user submits. Pressing the button validates the form, then builds and sends one
 * message holding the address, errmsg, and the exception's message and inner exception. The
 * checkbox controls both the address box and the checks run before sending.
 */
#region Using

using System;
using System.Windows.Forms;
using System.Net;
using System.Net.Mail;
using SOLVIZA_GUI.Helper;

#endregion

namespace SOLVIZA_GUI
{
    public partial class FrmErrorReport : FrmRoot
    {
        /// <summary>
        /// Must be set before submitting; the body reads its Message and InnerException.
        /// </summary>
        public Exception ex;
        /// <summary>
        /// Placed in the body's class-function line.
        /// </summary>
        public string errmsg;

        public FrmErrorReport()
        {
            InitializeComponent();
        }


        private void btnSubmit_Click(object sender, EventArgs e)
        {
            SetStatusStripText("Lütfen bekleyiniz...");

            // A false result has already shown its own message box, so nothing more is reported
            // here.
            if (ControlValidationOfForm())
            {
                try
                {
                    // The mail account is the one that App.config's SmtpUser and SmtpPassword name.
                    string fromAddress = System.Configuration.ConfigurationManager.AppSettings["SmtpUser"];
                    string password = System.Configuration.ConfigurationManager.AppSettings["SmtpPassword"];

                    const string subject = "SOLVIZA Hata Bildirimi";

                    // Both are disposed after the attempt, whether the send succeeds or fails.
                    using (MailMessage msg = new MailMessage())
                    using (SmtpClient sc = new SmtpClient(System.Configuration.ConfigurationManager.AppSettings["SmtpServer"]))
                    {
                        msg.From = new MailAddress("info@reports.example");
                        msg.To.Add("developer@reports.example");
                        msg.Subject = subject;
                        // Concatenating a null InnerException adds nothing after its label. With
                        // the box unchecked, the body still includes whatever text the disabled
                        // box holds.
                        msg.Body =
                            "Email = " + tbEmail.Text + Environment.NewLine + "Class - Function = " + errmsg + Environment.NewLine + "Error Message = " + ex.Message + Environment.NewLine + "Inner exception = " + ex.InnerException;
                        // Port 587 with EnableSsl makes SmtpClient upgrade the connection with
                        // STARTTLS.
                        sc.Port = 587;
                        sc.Credentials = new NetworkCredential(fromAddress, password);
                        sc.EnableSsl = true;

                        sc.Send(msg);
                    }

                    MessageBox.Show("Hata raporu başarıyla gönderildi. Yardımcı olduğunuz için teşekkürler.");
                    // The form closes only after a successful send; on failure it stays open so
                    // the user can try again.
                    this.Close();
                }
                catch (Exception ex2)
                {
                    MessageBox.Show("Hata oluştu. " + ex2.Message);
                }
            }
            // Runs after success, failure or rejected input, so the waiting text is cleared.
            SetStatusStripText(null);
        }

        /// <summary>
        /// Returns true at once when the box is unchecked, skipping both checks. When it is
        /// checked, the address is validated before the connection is tested, and each failure
        /// shows its own message.
        /// </summary>
        private bool ControlValidationOfForm()
        {
            if (cbEmail.Checked)
            {
                if (HelperFunctions.IsEmailAddressValid(tbEmail.Text))
                {
                    if (HelperFunctions.CheckForInternetConnection())
                    {
                        return true;
                    }
                    MessageBox.Show("İnternet erişiminizde sorun var!");
                    return false;
                }
                MessageBox.Show("Lütfen geçerli eposta adresi giriniz.");
                return false;
            }
            return true;
        }

        /// <summary>
        /// Enables the address box exactly while the checkbox is checked.
        /// </summary>
        private void cbEmail_CheckedChanged(object sender, EventArgs e)
        {
            if (cbEmail.Checked)
            {
                tbEmail.Enabled = true;
            }
            else
            {
                tbEmail.Enabled = false;
            }
        }
    }
}

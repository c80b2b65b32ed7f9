/*
 * Registers a digital signature certificate against a GST number. The GST number, PAN and owner
 * name entered on the form are first checked for blanks and confirmed by the user. The PAN is then
 * signed with a certificate from the current user's store whose subject contains the owner name.
 * Next an OTP is requested, entered and validated through BLLGlobalFunction. Finally the PAN, GST
 * number and base64 CMS signature are posted as JSON to the URL in the RegisterDSC app setting,
 * and the reply is read into DSCRegisterResponse.
 */
using System;
using System.Configuration;
using System.Data;
using System.Linq;
using System.Windows.Forms;
using System.Reflection;
using System.Data.SqlClient;
using System.Security.Cryptography;
using System.Security.Cryptography.X509Certificates;
using System.IO;
using System.Security.Cryptography.Pkcs;
using VellaNo.Presentation.Windows.Resources;
using VellaNo.Business.Logic;
using VellaNo.Presentation.Windows.Controls;
using VellaNo.Global;
using System.Net.Http;
using Newtonsoft.Json;

namespace VellaNo.Presentation.Windows.GSTIndia
{
    public partial class winfDSCRegistration : Controls.tmpltBase
    {
        public winfDSCRegistration()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Returns a base64-encoded CMS message over a hash of signData, or an empty string when no
        /// certificate matches or the signature fails verification; btnOk_Click treats empty as
        /// "certificate not found".
        /// </summary>
        public string Sign(string signData, string certificateName)
        {
            X509Certificate2 cert = null;
            // Only the current user's personal store is searched, so a certificate installed under
            // the local machine is not found here.
            X509Store store = new X509Store(StoreName.My,StoreLocation.CurrentUser);
            store.Open(OpenFlags.ReadOnly);
            X509Certificate2Enumerator certenum = store.Certificates.GetEnumerator();
            while (certenum.MoveNext())
            {
                X509Certificate2 currentCert = certenum.Current;
                // Substring match on the subject, so owner name "Ram" also matches "CN=Ram Kumar,
                // O=..."; the first match in store order wins.
                if (currentCert.Subject.Contains("CN=" + certificateName))
                {
                    cert = currentCert;
                    break;
                }
            }

            if (cert != null)
            {
                //Encode base64
                string txtstr = System.Convert.ToBase64String(System.Text.Encoding.UTF8.GetBytes(signData));

                //SHA256 Hash 
                string sha256 = this.SHA256Checksum(txtstr);

                // The signed content is the 64-character lowercase hex text of the hash, as UTF-8
                // bytes, not the raw hash; for input "A" the hashed text is its base64 "QQ==".
                byte[] bytesignData = System.Text.Encoding.UTF8.GetBytes(sha256);
                ContentInfo contentInfo = new ContentInfo(bytesignData);
                SignedCms signingCms = new SignedCms(contentInfo);
                CmsSigner cmsSigner = new CmsSigner(cert);

                cmsSigner.DigestAlgorithm = new System.Security.Cryptography.Oid("SHA256");
                // Embedding the whole chain lets the receiver validate the signer without holding
                // intermediate certificates.
                cmsSigner.IncludeOption = X509IncludeOption.WholeChain;
                // Passing false to ComputeSignature makes it attached, so the hex hash travels
                // inside the encoded message.
                signingCms.ComputeSignature(cmsSigner, false);
                // Decoding and checking the message just built catches a certificate whose chain
                // does not validate on this machine before anything is sent.
                var isValid = Verify(signingCms.Encode(), cert);

                if (isValid == true)
                {
                    return System.Convert.ToBase64String(signingCms.Encode());
                }
                else
                {
                    return string.Empty;
                }
            }
            return string.Empty;
        }

        /// <summary>
        /// Hashes the ASCII bytes of plainText; this suits base64 input, which is pure ASCII.
        /// </summary>
        private string SHA256Checksum(string plainText)
        {
            using (SHA256 SHA256 = SHA256Managed.Create())
            {
                byte[] hashValue = SHA256.ComputeHash(System.Text.Encoding.ASCII.GetBytes(plainText));
                // BitConverter yields "AB-01" for bytes 0xAB,0x01; removing dashes and lowering
                // gives "ab01".
                return BitConverter.ToString(hashValue).Replace("-", "").ToLower().Trim();
            }
        }

        /// <summary>
        /// Returns false instead of throwing when the signature or chain check fails; null
        /// arguments still throw.
        /// </summary>
        private bool Verify(byte[] signature, X509Certificate2 certificate)
        {
            if (signature == null)
                throw new ArgumentNullException("signature");

            if (certificate == null)
                throw new ArgumentNullException("certificate");

            SignedCms cms = new SignedCms();
            cms.Decode(signature);
            try
            {
                // The certificate is supplied as an extra store, and false asks for the
                // certificate chain to be validated as well as the signature.
                cms.CheckSignature(new X509Certificate2Collection(certificate), false);
                return true;
            }
            catch (CryptographicException)
            {
                return false;
            }
        }

        /// <summary>
        /// Returns 0 when the dialog is cancelled, left blank or holds non-numeric text, after
        /// showing "Invalid OTP"; callers treat any value not above zero as abort.
        /// </summary>
        private decimal GetOTP()
        {
            decimal OTP = 0m;
            winfOtp frmOTP = new winfOtp();
            var dialogResult = frmOTP.ShowDialog();
            if (dialogResult == DialogResult.OK && !string.IsNullOrEmpty(frmOTP.EnterText))
            {
                decimal.TryParse(frmOTP.EnterText, out OTP);
            }
            if (OTP == 0m)
            {
                MessageBox.Show("Invalid OTP", Application.ProductName, MessageBoxButtons.OK, MessageBoxIcon.Information, MessageBoxDefaultButton.Button1);
            }
            return OTP;
        }

        #region Events
        /// <summary>
        /// Each step gates the next: blank checks, confirmation, signing, OTP request, OTP entry,
        /// OTP validation, then the POST; a false result at any gate ends the handler quietly
        /// unless a message is shown.
        /// </summary>
        private void btnOk_Click(object sender, EventArgs e)
        {
            try
            {
                string gstNo = txtGSTNo.Text;
                if (txtGSTNo.Text.Trim() == string.Empty)
                {
                    txtGSTNo.SetError(ResourceAccessor.GetString("UserCompulsoryField").Replace("<P1>", "GST No"));
                    txtGSTNo.Focus();
                    return;
                }
                if (txtPanNo.Text.Trim() == string.Empty)
                {
                    txtPanNo.SetError(ResourceAccessor.GetString("UserCompulsoryField").Replace("<P1>", "Pan No"));
                    txtPanNo.Focus();
                    return;
                }
                if (txtOwnerName.Text.Trim() == string.Empty)
                {
                    txtOwnerName.SetError(ResourceAccessor.GetString("UserCompulsoryField").Replace("<P1>", "Owner Name"));
                    txtOwnerName.Focus();
                    return;
                }
                // The default button is No, so pressing Enter cancels the registration.
                if (ShowMessage("Please confirm entered data for DSC registration" +
                    "\n\n" + "GST No. : " + txtGSTNo.Text.Trim() +
                    "\n" + "PAN No. : " + txtPanNo.Text.Trim() +
                    "\n" + "Owner Name : " + txtOwnerName.Text.Trim() + 
                    "\n\n" + "Press yes to continue." , MessageBoxButtons.YesNo,
                 MessageBoxIcon.Information, MessageBoxDefaultButton.Button2, false) == System.Windows.Forms.DialogResult.No)
                {
                    return;
                }

                // The PAN is the signed data and the owner name selects the certificate by
                // subject.
                string strEncodedSign = this.Sign(txtPanNo.Text, txtOwnerName.Text);
                if (strEncodedSign != String.Empty)
                {
                    // No OTP dialog is shown unless the request for the GST number succeeds.
                    bool isSuccess = BLLGlobalFunction.RequestOTPForGSTNo(gstNo);
                    if (isSuccess == true)
                    {
                        decimal decOTP = this.GetOTP();
                        if(decOTP > 0m)
                        {
                            bool checkOTP = BLLGlobalFunction.ValidateOPTForGSTNo(gstNo, decOTP);
                            if (checkOTP == true)
                            {
                                string strGstApiUrl = ConfigurationManager.AppSettings["RegisterDSC"].ToString();
                                // The JSON is built by concatenation, so the field values go in
                                // exactly as typed.
                                string rawRequestPayload = "{\"pan\":\"" + txtPanNo.Text + "\"" +
                                                ",\"gstno\":\"" + gstNo + "\"" +
                                                ",\"sign\":\"" + strEncodedSign + "\"}";
                                HttpResponseMessage httpResponseMessage = BLLGlobalFunction.APICall(strGstApiUrl, null, rawRequestPayload, BLLGlobalFunction.APIMethodType.Post);
                                string data = string.Empty;
                                if (httpResponseMessage.IsSuccessStatusCode)
                                {
                                    data = httpResponseMessage.Content.ReadAsStringAsync().Result;
                                    DSCRegisterResponse lstResult = JsonConvert.DeserializeObject<DSCRegisterResponse>(data);
                                    // Status is compared after upper-casing, so "success" and
                                    // "Success" both count.
                                    if (lstResult.status.ToUpper() == "SUCCESS")
                                    {
                                        ShowMessage(lstResult.message.ToString(), MessageBoxButtons.OK,
                                                        MessageBoxIcon.Information, MessageBoxDefaultButton.Button1, false);
                                    }
                                    else
                                    {
                                        ShowMessage(lstResult.message.ToString(), MessageBoxButtons.OK,
                                                        MessageBoxIcon.Error, MessageBoxDefaultButton.Button1, false);
                                        // Only a rejected registration closes the form; success
                                        // and HTTP failure leave it open for another attempt.
                                        this.Close();
                                    }
                                }
                                else
                                {
                                    // Any non-success HTTP status lands here regardless of the
                                    // server's reply body.
                                    ShowMessage("VellaNo GST Server is not responding.", MessageBoxButtons.OK,
                                                 MessageBoxIcon.Error, MessageBoxDefaultButton.Button1, false);
                                }
                            }
                        }                        
                    }
                }
                else
                {
                    ShowMessage("Certificate not found.", MessageBoxButtons.OK,
                                MessageBoxIcon.Error, MessageBoxDefaultButton.Button1, false);
                }
            }
            catch (Exception ex)
            {
                // Exceptions from any step, including a missing RegisterDSC setting or a null
                // status in the reply, are logged here rather than propagated.
                ErrorHandler.LogError(ex, Assembly.GetExecutingAssembly().GetName().Name, true, this);
            }
        }

        private void btnClose_Click(object sender, EventArgs e)
        {
            try
            {
                // Close runs before Dispose so the form's closing events fire while its controls
                // still exist.
                Close();
                Dispose();
            }
            catch (Exception ex)
            {
                ErrorHandler.LogError(ex, Assembly.GetExecutingAssembly().GetName().Name, true, this);
            }
        }
        #endregion
    }

    /// <summary>
    /// Mirrors the JSON reply of the RegisterDSC endpoint; only status and message are read by the
    /// form, errors is carried but unused here.
    /// </summary>
    public class DSCRegisterResponse
    {
        public string status { get; set; }
        public string message { get; set; }
        public string errors { get; set; }
    }
}

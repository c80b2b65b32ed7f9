using System;
using System.Data;

namespace VellaNo.Business.Entitites
{
    /// <summary>
    /// A queued mail (EmailTracking): its schedule, where it goes, how it is sent and what it carries.
    /// </summary>
    public class EmailTracking
    {
        public decimal EmailTrackingId { get; set; }
        public decimal EmailSchedulerId { get; set; }
        public decimal ReferenceId { get; set; }
        public string TableName { get; set; }
        public string EmailMode { get; set; }
        public string EMailSMTPName { get; set; }
        public string EMailUserName { get; set; }
        public string EMailPassword { get; set; }
        public int EMailSMTPPort { get; set; }
        public string EmailSubject { get; set; }
        public string EmailBodyText { get; set; }
        public string EMailAddressesTo { get; set; }
        public string EMailAddressesCC { get; set; }
        public string ReportFormat { get; set; }
        public DateTime EntryDateTime { get; set; }
        public string AttachmentFileName { get; set; }
        public string EmailUserAccount { get; set; }
        public decimal LoginDetailsTransactionId { get; set; }
        public bool EnableSSL { get; set; }
        public string EmailDisplayName { get; set; }
        public string DigitalSignatureAttachmentFileName { get; set; }
        public string EmailFileAttachedPath { get; set; }
        public string EmailToResultQuery { get; set; }
        public string EmailSubjectQuery { get; set; }

        /// <summary>
        /// Takes the values of <paramref name="row"/>, a row with the columns of EmailTracking (DBNull: the empty value).
        /// </summary>
        public void Fill(DataRow row)
        {
            foreach (var property in GetType().GetProperties())
            {
                if (row.Table.Columns.Contains(property.Name) && row[property.Name] != DBNull.Value)
                {
                    property.SetValue(this, Convert.ChangeType(row[property.Name], property.PropertyType));
                }
            }
        }
    }
}

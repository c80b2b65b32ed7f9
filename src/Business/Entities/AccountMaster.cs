using System;

namespace VellaNo.Business.Entitites
{
    /// <summary>
    /// A party account (AccountMaster), as the supplier search puts it into the text box's Tag.
    /// </summary>
    public class AccountMaster
    {
        public decimal AccountMasterId { get; set; }
        public string AccountName { get; set; }
        public string GSTNo { get; set; }
    }
}

using System;
using System.Collections.Generic;

namespace VellaNo.Business.Entitites
{
    /// <summary>
    /// A branch or godown of a company (GodownMaster), as the branch search puts it into the text box's Tag.
    /// </summary>
    public class GodownMaster
    {
        public decimal GodownMasterId { get; set; }
        public decimal CompanyMasterId { get; set; }
        public string GodownName { get; set; }
        public string GSTNo { get; set; }

        /// <summary>
        /// The branch's id, as the forms that filter by branch name it.
        /// </summary>
        public decimal BranchGodownMasterId
        {
            get { return GodownMasterId; }
            set { GodownMasterId = value; }
        }
    }
}

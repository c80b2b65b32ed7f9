using System;
using System.Collections.Generic;
using System.Data;
using VellaNo.Business.Entitites;
using VellaNo.Global;

namespace VellaNo.Business.Logic
{
    /// <summary>
    /// GSTR-2A: the portal's documents of a section reconciled with the books, and the saved fetches.
    /// Written with issue 14 (the GSTR-2A tab); until then each member throws.
    /// </summary>
    public static class BLLGSTR2A
    {
        public static DataTable GetData(string section, string gstNo, string filingPeriod, string supplierGSTNo, string fromDate,
            decimal companyMasterId, decimal godownMasterId, DateTime fromDateTime, DateTime toDateTime,
            List<string> matchStatus, ref DataTable formWiseData)
        {
            throw new NotImplementedException("GSTR-2A Get Data comes with issue 14.");
        }

        public static object InsertOrUpdate(GSTR2A header, DataTable rows)
        {
            throw new NotImplementedException("GSTR-2A Save comes with issue 14.");
        }
    }

    /// <summary>Saved GSTR-2A B2B rows (issue 14).</summary>
    public static class BLLGSTR2AB2B
    {
        public static DataTable GSTR2AB2BGet(string condition) { throw new NotImplementedException("Issue 14."); }
    }

    /// <summary>Saved GSTR-2A CDN rows (issue 14).</summary>
    public static class BLLGSTR2ACDN
    {
        public static DataTable GSTR2ACDNGet(string condition) { throw new NotImplementedException("Issue 14."); }
    }

    /// <summary>Saved GSTR-2A IMPG rows (issue 14).</summary>
    public static class BLLGSTR2AIMPG
    {
        public static DataTable GSTR2AIMPGGet(string condition) { throw new NotImplementedException("Issue 14."); }
    }

    /// <summary>Saved GSTR-2A IMPGSEZ rows (issue 14).</summary>
    public static class BLLGSTR2AIMPGSEZ
    {
        public static DataTable GSTR2AIMPGSEZGet(string condition) { throw new NotImplementedException("Issue 14."); }
    }

    /// <summary>The mail schedules of a form (issue 14).</summary>
    public static class BLLEmailScheduler
    {
        public static DataTable Get(short formId) { throw new NotImplementedException("Issue 14."); }
    }

    /// <summary>Queued mails (issue 14).</summary>
    public static class BLLEmailTracking
    {
        public static DataTable GetEmailSchedulerByFormId(short formId) { throw new NotImplementedException("Issue 14."); }

        public static decimal InsertOrUpdate(EmailTracking emailTracking, GlobalRepository.Mode mode) { throw new NotImplementedException("Issue 14."); }
    }
}

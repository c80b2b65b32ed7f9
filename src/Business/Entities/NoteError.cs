using System;
using System.Collections.Generic;

namespace VellaNo.Business.Entitites
{
    /// <summary>
    /// The note of a refused CDNR entry: note number and date, and the invoice's.
    /// </summary>
    public class NoteError
    {
        public string nt_num { get; set; }
        public string nt_dt { get; set; }
        public string inum { get; set; }
        public string idt { get; set; }
    }
}

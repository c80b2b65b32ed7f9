using VellaNo.Business;
using VellaNo.Presentation.Windows.Controls;
using Newtonsoft.Json;
using System.Data.SqlClient;

namespace VellaNo.Presentation.Windows.GSTIndia
{
    public partial class winfGST1 : tmpltBase
    {
    }
}

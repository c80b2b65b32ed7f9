using VellaNo.Business;
using VellaNo.DataAccess;
using VellaNo.Entities;
using VellaNo.Global.DataEnvironment;
using VellaNo.Global.Utility;
using VellaNo.Presentation.Windows.Base;
using VellaNo.Presentation.Windows.Controls;
using VellaNo.Presentation.Windows.Forms;
using VellaNo.Presentation.Windows.Inventory;
using VellaNo.Presentation.Windows.View;
using VellaNo.Resources;
using CrystalDecisions.CrystalReports.Engine;
using CrystalDecisions.Shared;
using Newtonsoft.Json;
using System.Data.SqlClient;

namespace VellaNo.Presentation.Windows.GSTIndia
{
    public partial class winfGST1 : tmpltBase
    {
    }
}

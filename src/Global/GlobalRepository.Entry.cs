using System;
using System.Configuration;
using System.Reflection;

namespace VellaNo.Global
{
    public static partial class GlobalRepository
    {
        #region Entries
        /// <summary>
        /// Stamps who made or changed <paramref name="entity"/> and when: CreatedBy/CreatedOn when it is added,
        /// ModifiedBy/ModifiedOn when it is edited (the properties the entity has).
        /// </summary>
        public static void SetEntryAddEdit(object entity, FormMode formMode)
        {
            string prefix = formMode == FormMode.Edit ? "Modified" : "Created";
            entity.GetType().GetProperty(prefix + "By")?.SetValue(entity, ConfigurationManager.AppSettings["UserName"]);
            entity.GetType().GetProperty(prefix + "On")?.SetValue(entity, DateTime.Now);
        }
        #endregion
    }
}

/*
 * Reads and writes the Projects and MisInfo tables through SqlHelper and maps each row to
 * M_Projects or M_MisInfo. B_MisInfo builds both its INSERT and its UPDATE text from the one
 * column list Fields, and GetParameters binds a value for each of those columns plus ID. Sel and
 * Update take SQL fragments from the caller, and SelReturnModel reads through Sel.
 */
using System;
using System.Data;
using System.Data.SqlClient;
using ZoomLa.Model;

namespace ZoomLa.BLL
{
    public class B_Projects
    {
        /// <summary>
        /// 按ID取项目，无则为null
        /// </summary>
        public M_Projects SelectByType(int ID)
        {
            // The row is looked up by ID. Only the Name column is copied into the model, and ID is
            // taken from the argument.
            DataTable dt = SqlHelper.ExecuteTable("SELECT * FROM Projects WHERE ID=@ID", new SqlParameter("ID", ID));
            if (dt.Rows.Count == 0)
                return null;
            return new M_Projects { ID = ID, Name = dt.Rows[0]["Name"].ToString() };
        }
    }

    public class B_MisInfo
    {
        /// <summary>
        /// insert and UpdateByID both build their SQL from this list, so each name here must match
        /// a parameter name in GetParameters.
        /// </summary>
        private const string Fields = "ProID,MID,Title,Content,Inputer,CreateTime,Type,Level,Status,IsShare,IsElit";

        public DataTable Sel(string where, string order, SqlParameter[] sp)
        {
            // The where and order strings become part of the statement text. Only the values in sp
            // are bound, and their names are given without @, as SelReturnModel does for ID=@ID.
            return SqlHelper.ExecuteTable("SELECT * FROM MisInfo WHERE " + where + " ORDER BY " + order, sp);
        }

        public int Update(string set, string where)
        {
            return SqlHelper.ExecuteSql("UPDATE MisInfo SET " + set + " WHERE " + where);
        }

        public M_MisInfo SelReturnModel(int ID)
        {
            DataTable dt = Sel("ID=@ID", "ID", new[] { new SqlParameter("ID", ID) });
            if (dt.Rows.Count == 0)
                return null;
            DataRow dr = dt.Rows[0];
            // A NULL in an int or date column makes the Convert call throw, while a NULL text
            // column becomes an empty string through ToString.
            return new M_MisInfo
            {
                ID = ID,
                ProID = Convert.ToInt32(dr["ProID"]),
                MID = Convert.ToInt32(dr["MID"]),
                Title = dr["Title"].ToString(),
                Content = dr["Content"].ToString(),
                Inputer = dr["Inputer"].ToString(),
                CreateTime = Convert.ToDateTime(dr["CreateTime"]),
                Type = Convert.ToInt32(dr["Type"]),
                Level = Convert.ToInt32(dr["Level"]),
                Status = Convert.ToInt32(dr["Status"]),
                IsShare = dr["IsShare"].ToString(),
                IsElit = Convert.ToInt32(dr["IsElit"])
            };
        }

        public int insert(M_MisInfo model)
        {
            // For example, "ProID,MID" becomes "@ProID,@MID". ID is not in Fields, so the INSERT
            // sets no ID column.
            return SqlHelper.ExecuteSql("INSERT INTO MisInfo (" + Fields + ") VALUES (@" + Fields.Replace(",", ",@") + ")", GetParameters(model));
        }

        public int UpdateByID(M_MisInfo model)
        {
            // Builds "ProID=@ProID,MID=@MID,…", so all eleven columns are overwritten with
            // whatever the model holds, and the row is matched by the ID parameter.
            string set = string.Join(",", Array.ConvertAll(Fields.Split(','), f => f + "=@" + f));
            return SqlHelper.ExecuteSql("UPDATE MisInfo SET " + set + " WHERE ID=@ID", GetParameters(model));
        }

        private SqlParameter[] GetParameters(M_MisInfo model)
        {
            return new[]
            {
                new SqlParameter("ID", model.ID),
                new SqlParameter("ProID", model.ProID),
                new SqlParameter("MID", model.MID),
                new SqlParameter("Title", model.Title),
                new SqlParameter("Content", model.Content),
                new SqlParameter("Inputer", model.Inputer),
                new SqlParameter("CreateTime", model.CreateTime),
                new SqlParameter("Type", model.Type),
                new SqlParameter("Level", model.Level),
                new SqlParameter("Status", model.Status),
                new SqlParameter("IsShare", model.IsShare),
                new SqlParameter("IsElit", model.IsElit)
            };
        }
    }
}

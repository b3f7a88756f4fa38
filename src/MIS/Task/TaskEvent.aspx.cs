/*
 * Lists the discussion entries (Type 20) of the project named by TID, highest ID first. The list
 * can be narrowed by status (sta) and by a title keyword (keys). Each filter clause is added to
 * the WHERE text only when its query value is non-empty, and the values themselves are passed as
 * SqlParameters. GetStatus and GetType turn stored codes into display text for the repeater.
 */
using System;
using System.Data;
using System.Web;
using System.Web.Security;
using System.Web.UI;
using System.Web.UI.WebControls;
using System.Web.UI.WebControls.WebParts;
using System.Web.UI.HtmlControls;
using ZoomLa.BLL;
using ZoomLa.Model;
using ZoomLa.Common;
using System.Data.SqlClient;

public partial class MIS_Task_TaskEvent : System.Web.UI.Page
{
    M_Projects model = new M_Projects();
    B_Projects bll = new B_Projects();
    DataTable dt = new DataTable();
    
    B_User buser = new B_User();
    M_MisInfo minfo = new M_MisInfo();
    B_MisInfo binfo = new B_MisInfo();
    protected void Page_Load(object sender, EventArgs e)
    {
        buser.CheckIsLogin("/MIS/Task/");
        buser.GetLogin();
        if (!IsPostBack&&Request.QueryString["TID"] != null)
        {
            bind();
        }
    }
    protected void bind()
    {
        // All three parameters are always created, even when their clauses are left out. The
        // keyword is wrapped in % for a substring match, so keys=abc becomes %abc%.
        SqlParameter[] sp ={new SqlParameter("ProID", Request.QueryString["TID"]), new SqlParameter("Status",Request["sta"]),
                               new SqlParameter("key",("%"+Request["keys"]+"%"))};
        string Where = "ProID=@ProID And Type =20";
        if (!string.IsNullOrEmpty(Request["sta"]))
        {
            Where += " And  Status = @Status ";
        }
        if (!string.IsNullOrEmpty(Request["keys"]))
        {
            Where += " And  Title like @key ";
        }
        dt = binfo.Sel(Where, "ID desc",sp);
        // When nothing matches, the repeater is never bound, so it renders no rows.
        if (dt != null && dt.Rows.Count > 0)
        {
            this.Repeater1.DataSource = dt;
            this.Repeater1.DataBind();
        }
    }
    /// <summary>
    /// Only code 1 shows as completed; 0 and any unknown code show as in progress.
    /// </summary>
    protected string GetStatus(int Sta)
    {
        var result = "";
        switch (Sta)
        {
            case 0:
                result = "进行中";
                break;
            case 1:
                result = "已完成";
                break;
            default:
                result = "进行中";
                break;
        }
        return result;
    }

    /// <summary>
    /// Only code 20 has a label here; every other code yields an empty string.
    /// </summary>
    protected string GetType(int Type)
    {
        var result = "";
        switch (Type)
        {
            case 20:
                result = "讨论";
                break;
            default:
                result = "";
                break;
        }
        return result;
    }
}

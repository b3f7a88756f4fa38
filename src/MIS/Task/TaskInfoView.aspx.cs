/*
 * Shows one entry read-only, under the name of its project. TID loads the project name and ID
 * loads the entry. The entry's user-entered text is HTML-encoded into labels, and its status, type
 * and level codes are mapped to text by GetStatus, GetType and GetLevel. The labels are filled
 * only on the first load. lbtSet_Click marks the entry completed by setting Status to 1, after
 * first checking that the record exists.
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

public partial class MIS_Task_TaskInfoView : System.Web.UI.Page
{
    private M_Projects mpro = new M_Projects();
    private B_Projects bpro = new B_Projects();
    B_MisInfo bll = new B_MisInfo();
    M_MisInfo model = new M_MisInfo();
    DataTable dt = new DataTable();
    
    B_User buser = new B_User();
    protected void Page_Load(object sender, EventArgs e)
    {
        buser.CheckIsLogin("/MIS/Task/");
        buser.GetLogin();
        if (!IsPostBack)
        {
            if (Request.QueryString["TID"] != null)
            {
                int TaskID = DataConverter.CLng(Request.QueryString["TID"]); 
                mpro = bpro.SelectByType(TaskID);
                if (mpro != null)
                {
                    this.lblName.Text = HttpUtility.HtmlEncode(mpro.Name);
                }
            }
            if (Request.QueryString["ID"] != null)
            {
                int ID = DataConverter.CLng(Request.QueryString["ID"]);
                model = bll.SelReturnModel(ID);
                // If no record has this ID, the labels keep the text they were given in the page
                // markup.
                if (model != null)
                {
                    this.lblTitle.Text = HttpUtility.HtmlEncode(model.Title);
                    this.lblProStatus.Text = GetStatus(model.Status);
                    this.lblCreateTime.Text = model.CreateTime.ToString();
                    this.lblType.Text = GetType(model.Type);
                    this.lblLevel.Text = GetLevel(model.Level);
                    this.lblInputer.Text = HttpUtility.HtmlEncode(model.Inputer);
                    this.lblContent.Text = HttpUtility.HtmlEncode(model.Content);
                }
            }
        }
    }


    protected void lbtSet_Click(object sender, EventArgs e)
    {
        // The ID is read again from the query string because the display code in Page_Load does
        // not run on postback.
        int ID = DataConverter.CLng(Request.QueryString["ID"]);
        model = bll.SelReturnModel(ID);
        if (model != null)
        {
            // Update receives raw SET and WHERE fragments; since ID is an int, the condition reads
            // like "ID=15". The labels are not refilled afterwards, because Page_Load skips them
            // on postback, so the status label keeps its earlier text for this response.
            bll.Update("Status = 1", "ID=" + ID);
        }
    }

    #region 方法属性
    /// <summary>
    /// Same mapping as in TaskEvent: only 1 means completed, and every other code means in
    /// progress.
    /// </summary>
    protected string GetStatus(int Sta)
    {
        string Status = "";
        switch (Sta)
        {
            case 0:
                Status = "进行中";
                break;
            case 1:
                Status = "已完成";
                break;
            default:
                Status = "进行中";
                break;
        }
        return Status;
    }

    /// <summary>
    /// Level codes 0 to 3 combine importance and urgency: 1 is important, 2 is urgent, 3 is both.
    /// Any code outside 0 to 3 gets the same text as 0.
    /// </summary>
    protected string GetLevel(int Level)
    {
        string result = "";
        switch (Level)
        {
            case 0:
                result = "不重要不紧急";
                break;
            case 1:
                result = "重要";
                break;
            case 2:
                result = "紧急";
                break;
            case 3:
                result = "重要且紧急";
                break;
            default:
                result = "不重要不紧急";
                break;
        }
        return result;
    }

    /// <summary>
    /// The listed type codes are 0, 2, 4 and 6 to 10, plus 20, which is the discussion type that
    /// AddTalk saves. Any unlisted code is shown with the same text as 0.
    /// </summary>
    protected string GetType(int Type)
    {
        string result = "";
        switch (Type)
        {
            case 0:
                result = "记录";
                break;
            case 2:
                result = "计划";
                break;
            case 4:
                result = "待办";
                break;
            case 6:
                result = "求助";
                break;
            case 7:
                result = "汇报";
                break;
            case 8:
                result = "日志";
                break;
            case 9:
                result = "消息";
                break;
            case 10:
                result = "其他";
                break;
            case 20:
                result = "讨论";
                break;
            default:
                result = "记录";
                break;
        }
        return result;
    }
    #endregion
}

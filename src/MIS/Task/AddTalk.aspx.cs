/*
 * Adds a new discussion entry to a project, or edits an existing one. On first load, the TID query
 * value looks up the project so its name can be shown. The ID query value, when present, loads an
 * existing entry into the form. On save, the same ID test decides between update and insert, and
 * both paths send the browser back to TaskView.aspx for that TID. Saved entries always get Type
 * 20, MID 0, IsElit 0 and the logged-in user as Inputer.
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

public partial class MIS_Task_AddTalk : System.Web.UI.Page
{
    private M_Projects mpro = new M_Projects();
    private B_Projects bpro = new B_Projects();
    B_MisInfo bll = new B_MisInfo();
    M_MisInfo model = new M_MisInfo();
    DataTable dt = new DataTable();
    
    B_User buser = new B_User();
    protected void Page_Load(object sender, EventArgs e)
    {
        // The login check runs on every request, postbacks included, before any query value is
        // read.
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
                    // The project name is HTML-encoded before it goes into the label, so markup
                    // stored in the name is shown as text.
                    this.lblName.Text = HttpUtility.HtmlEncode(mpro.Name);
                }
            }
            if (Request.QueryString["ID"] != null)
            {
                int ID = DataConverter.CLng(Request.QueryString["ID"]);
                model = bll.SelReturnModel(ID);
                if (model == null)
                {
                    function.JsAlert("讨论不存在！", "TaskView.aspx?ID=" + Request.QueryString["TID"]);
                }
                this.txtTitle.Text = model.Title;
                this.txtContent.Text = model.Content;
                this.TextIsShare.Text = model.IsShare;
                this.drLevel.SelectedValue = model.Level.ToString();
            }
        }
    }

    #region 方法属性

    /// <summary>
    /// 保存
    /// </summary>
    protected void Button1_Click(object sender, EventArgs e)
    {
        // The stored record is read again here because page fields are rebuilt on each request.
        // Without an ID, the newly constructed model field is filled in and inserted instead.
        if (Request.QueryString["ID"] != null)
        {
            int ID = DataConverter.CLng(Request.QueryString["ID"]);
            model = bll.SelReturnModel(ID);
        }
            model.Title = this.txtTitle.Text;
            model.Content = this.txtContent.Text;
            // CreateTime is reset to the current time on edits as well as on inserts.
            model.CreateTime = DateTime.Now;  
            model.ProID = DataConverter.CLng(Request.QueryString["TID"]);
            model.MID = 0;
            model.Inputer = buser.GetLogin().UserName;
            // Type 20 marks a discussion, and TaskEvent lists only Type 20 entries for a project.
            model.Type = 20;
            model.Level = DataConverter.CLng(this.drLevel.SelectedValue);
            model.IsShare = this.TextIsShare.Text;
            model.IsElit = 0;
            if (Request.QueryString["ID"] != null)
            {
                bll.UpdateByID(model);
                function.JsAlert("修改成功！", "TaskView.aspx?ID=" + Request.QueryString["TID"]);
            }
            else
            {
                bll.insert(model);
                function.JsAlert("添加成功！", "TaskView.aspx?ID=" + Request.QueryString["TID"]);
            }
    }

    #endregion
}

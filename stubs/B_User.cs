// Stand-in for the site's sign-in service: the signed-in user is the one named by appSettings "UserName".
using System.Configuration;
using System.Web;
using ZoomLa.Model;

namespace ZoomLa.BLL
{
    public class B_User
    {
        public M_UserInfo GetLogin()
        {
            string name = ConfigurationManager.AppSettings["UserName"];
            return string.IsNullOrEmpty(name) ? null : new M_UserInfo { UserName = name };
        }

        public void CheckIsLogin(string url)
        {
            if (GetLogin() == null)
            {
                HttpContext.Current.Response.StatusCode = 401;
                HttpContext.Current.Response.End();
            }
        }
    }
}

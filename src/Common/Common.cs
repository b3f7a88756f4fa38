/*
 * Page helpers: a lenient string-to-int conversion, and a script alert that redirects and then
 * ends the HTTP response.
 */
using System.Web;

namespace ZoomLa.Common
{
    public static class DataConverter
    {
        /// <summary>
        /// 转为整数，非数字时为0
        /// </summary>
        public static int CLng(string input)
        {
            int result;
            // TryParse leaves result at 0 on failure, so "12a", "", null and out-of-range text
            // such as "99999999999" all give 0.
            int.TryParse(input, out result);
            return result;
        }
    }

    public static class function
    {
        /// <summary>
        /// 弹出提示后转到url，并结束输出
        /// </summary>
        public static void JsAlert(string msg, string url)
        {
            HttpResponse response = HttpContext.Current.Response;
            response.Write("<script>alert('" + msg + "');location.href='" + url + "';</script>");
            response.End();
        }
    }
}

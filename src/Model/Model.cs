/*
 * Data holders: M_Projects and M_MisInfo carry the columns that B_Projects and B_MisInfo read and
 * write, and M_UserInfo carries a user name.
 */
using System;

namespace ZoomLa.Model
{
    public class M_Projects
    {
        public int ID { get; set; }
        public string Name { get; set; }
    }

    public class M_MisInfo
    {
        public int ID { get; set; }
        public int ProID { get; set; }
        public int MID { get; set; }
        public string Title { get; set; }
        public string Content { get; set; }
        public string Inputer { get; set; }
        public DateTime CreateTime { get; set; }
        public int Type { get; set; }
        public int Level { get; set; }
        public int Status { get; set; }
        /// <summary>
        /// IsShare is text while IsElit is an int, and SelReturnModel reads each in that form.
        /// </summary>
        public string IsShare { get; set; }
        public int IsElit { get; set; }
    }

    public class M_UserInfo
    {
        public string UserName { get; set; }
    }
}

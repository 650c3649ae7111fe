/*
 * A plain data holder for a contact-list group heading with its id, name, online and item counts,
 * and an open/close flag, initialized to zeros, false and a default name.
 */
using System;

namespace BelvoTia.IControl
{
    /// <summary>
    /// 分组头标
    /// </summary>
    public class GroupingHeader
    {
        public GroupingHeader()
        {
            Id = 0;
            Name = "分组";
            OnLineCount = 0;
            ItemsCount = 0;
            OpenCloseStyle = false;
        }

        public int Id { get; set; }
        public String Name { get; set; }
        public int OnLineCount { get; set; }
        public int ItemsCount { get; set; }
        public bool OpenCloseStyle { get; set; }
    }
}

using DSkin.Controls;
using System;

namespace BelvoTia.IModel
{
    /// <summary>
    /// Column description with display name, unique key, widths and visibility. ControlType is
    /// BelvoTiaItemLabel unless a constructor argument replaces it.
    /// </summary>
    public class DataKeyValueModel
    {
        public ControlType ControlType = ControlType.BelvoTiaItemLabel;

        public DataKeyValueModel()
        {
        }

        /// <summary>
        /// Sets every member except Tag.
        /// </summary>
        public DataKeyValueModel(int id, String name, String key, int minwidth, int width,
            bool isShow, ControlType mControlType)
        {
            this.Id = id;
            this.Name = name;
            this.Key = key;
            this.MinWidth = minwidth;
            this.Width = width;
            this.IsShow = isShow;
            this.ControlType = mControlType;
        }

        public int Id { get; set; }

        /// <summary>
        /// 显示名称
        /// </summary>
        public String Name { get; set; }

        /// <summary>
        /// 唯一键值
        /// </summary>
        public String Key { get; set; }

        /// <summary>
        ///最小宽度
        /// </summary>
        public int MinWidth { get; set; }

        /// <summary>
        /// 显示宽度
        /// </summary>
        public int Width { get; set; }

        /// <summary>
        /// 是否显示出来
        /// </summary>
        public bool IsShow { get; set; }

        public object Tag { get; set; }
    }
}

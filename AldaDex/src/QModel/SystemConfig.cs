using System;

using System.Net.Sockets;
using System.Net.NetworkInformation;
using AldaDex.QModel;
using AldaDex.QHelper;
namespace AldaDex.QModel
{
    /// <summary>
    /// 系统配置信息
    /// </summary>
    public class SystemConfig
    {
        /// <summary>
        /// 转换自定义目录
        /// </summary>
        public string CustomFolderPath = "";
        /// <summary>
        /// 是否自定义目录
        /// </summary>
        public bool IsCustomFolder = false;
        /// <summary>
        /// 是否记住密码
        /// </summary>
        public bool IsRemember = false;
        /// <summary>
        /// 是否用户登录
        /// </summary>
        public bool IsLogin = false;
        /// <summary>
        /// 登陆账户
        /// </summary>
        public string UserName = "";
        /// <summary>
        /// 微信号
        /// </summary>
        public string Remark = "";
        /// <summary>
        /// 密码
        /// </summary>
        public string Password = "";
        /// <summary>
        /// 用户信息
        /// </summary>
        public string UserInfo = "";
        /// <summary>
        /// 微信Openid
        /// </summary>
        public string WId = "";
        /// <summary>
        /// Defaults to true, independent of IsLogin, which starts false.
        /// </summary>
        public bool IsWxLogin = true;
        /// <summary>
        /// Starts at zero. This class never changes it.
        /// </summary>
        public int OpenCount = 0;

        /// <summary>
        /// 程序版本
        /// </summary>
        public string Version = "1.0.0.0";
    }
}

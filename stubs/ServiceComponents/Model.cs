// Stand-in for the maker's sign-in, VIP and payment service client: the data types its callers read and write.
using System;
using System.Xml.Serialization;

namespace ServiceComponents.Model
{
    /// <summary>The signed-in user. Saved with XmlSerializer and read from JSON, so only public read/write properties.</summary>
    public class UserInfo
    {
        public string UserName { get; set; }
        public string Password { get; set; }
        /// <summary>Real name shown in the title bar; empty shows a default.</summary>
        public string Name { get; set; }
        /// <summary>"zh" = account sign-in, "wx" = WeChat sign-in.</summary>
        public string Remark { get; set; }
        public LoginStateenum LoginState { get; set; }
        public MemberTypeEnum Membertype { get; set; }
        public DateTime Endtime { get; set; }
    }

    /// <summary>0 = not signed in. The windows use several names for the same state, so the names share values.</summary>
    public enum LoginStateenum
    {
        未登录 = 0,
        已登录 = 1,
        [XmlIgnore] Success = 1,
        [XmlIgnore] LOGIED = 1,
        /// <summary>Unknown account or wrong password.</summary>
        No_Register = 2,
        [XmlIgnore] FalsePasswordError = 2,
        /// <summary>Sign-in restricted.</summary>
        Login_Restrict = 3,
        [XmlIgnore] FalseLimitLogin = 3
    }

    /// <summary>Normal = no VIP.</summary>
    public enum MemberTypeEnum
    {
        Normal = 0
    }

    /// <summary>A VIP plan. Remark holds the plan's details as {"key":"value",...} text and must not be null.</summary>
    public class Product
    {
        public int ID { get; set; }
        public string ProductName { get; set; }
        public double ProductPrice { get; set; }
        /// <summary>Months; 12 = the yearly plan.</summary>
        public int OpenTime { get; set; }
        public string Remark { get; set; }
    }

    /// <summary>Customer-service details shown on the windows' buttons.</summary>
    public class Customer
    {
        public string QQ { get; set; }
        public string Tel { get; set; }
        public string WebUrl { get; set; }
        public string HelpCenter { get; set; }
    }

    /// <summary>The newest version the service offers; IsUpdate "2" forces the update.</summary>
    public class VersionInfo
    {
        public string VersionNo { get; set; }
        public string IsUpdate { get; set; }
    }

    /// <summary>Only the type of an unused field.</summary>
    public class SoftRegHelper
    {
    }
}

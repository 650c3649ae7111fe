using System;
using System.Linq;
using ServiceComponents.Model;

namespace Geeky_PdfClass
{
    /// <summary>
    /// 会员：登录用户与非会员的页数限制（不联网）
    /// </summary>
    public static class VipClass
    {
        /// <summary>非会员可转换的页数</summary>
        public const int TOCount = 5;

        /// <summary>当前登录用户，null 为未登录</summary>
        public static UserInfo MyInfo { get; set; }

        /// <summary>
        /// -1 = VIP (signed in, membership other than Normal, not expired); otherwise the page limit TOCount.
        /// </summary>
        public static int GetOutPageCount()
        {
            UserInfo user = MyInfo;
            bool vip = user != null && user.LoginState == LoginStateenum.已登录
                && user.Membertype != MemberTypeEnum.Normal && user.Endtime > DateTime.Now;
            return vip ? -1 : TOCount;
        }

        /// <summary>{1..TOCount}</summary>
        public static int[] GetTOCount()
        {
            return Enumerable.Range(1, TOCount).ToArray();
        }
    }
}

// Stand-in for the maker's sign-in, VIP and payment service client: fixed offline answers for the
// version, customer-service details, VIP plans and payment; nothing here contacts a network.
using System;
using System.Collections.Generic;
using System.IO;
using System.Net;
using ServiceComponents.Model;

namespace ServiceComponents
{
    public class Version
    {
        /// <summary>Never newer than the program, so no update is offered.</summary>
        public VersionInfo GetVersion()
        {
            return new VersionInfo { VersionNo = "1.0.0.0", IsUpdate = "0" };
        }

        /// <summary>Placeholder details; the program opens the addresses only when the user clicks them.</summary>
        public Customer GetCustomer()
        {
            return new Customer
            {
                QQ = "10000（示例）",
                Tel = "000-0000-0000（示例）",
                WebUrl = "https://www.example.com/",
                HelpCenter = "https://www.example.com/help"
            };
        }
    }

    public class Product
    {
        /// <summary>The plans; the yearly one (the third) is recommended.</summary>
        public List<Model.Product> GetProduct()
        {
            return new List<Model.Product>
            {
                Plan(1, "月度会员", 29, 1, "1个月", "false"),
                Plan(2, "季度会员", 69, 3, "3个月", "false"),
                Plan(3, "年度会员", 99, 12, "1年", "true"),
                Plan(4, "永久会员", 199, 0, "永久", "false")
            };
        }

        private static Model.Product Plan(int id, string name, double price, int months, string term, string recommend)
        {
            return new Model.Product
            {
                ID = id,
                ProductName = name,
                ProductPrice = price,
                OpenTime = months,
                Remark = "{\"describe\":\"" + name + "\",\"opentime\":\"" + term + "\",\"authorize\":\"1台\",\"wordlimit\":\"不限\",\"convertlimit\":\"不限\",\"support\":\"有\",\"recommend\":\"" + recommend + "\"}"
            };
        }
    }

    /// <summary>The operation log: nothing is sent anywhere.</summary>
    public class Log
    {
    }

    /// <summary>Payment. No payment service exists here: the page says so and the trade is never paid.</summary>
    public static class Helper
    {
        public static string Pay_ali(string userName, double price, ref string tradeNo)
        {
            return Page("支付宝支付", userName, price, ref tradeNo);
        }

        public static string Pay_wx(string userName, double price, ref string tradeNo)
        {
            return Page("微信支付", userName, price, ref tradeNo);
        }

        /// <summary>Writes a local page for a new trade number and returns its file:// address.</summary>
        private static string Page(string title, string userName, double price, ref string tradeNo)
        {
            tradeNo = Guid.NewGuid().ToString("N");
            string path = Path.Combine(Environment.GetFolderPath(Environment.SpecialFolder.ApplicationData), "AldaDex", "pay.html");
            Directory.CreateDirectory(Path.GetDirectoryName(path));
            File.WriteAllText(path, "<html><head><meta charset=\"utf-8\"></head><body><h3>" + title + "</h3><p>此版本不连接支付服务，订单不会被支付。</p><p>用户："
                + WebUtility.HtmlEncode(userName) + "</p><p>金额：" + price + " 元</p><p>订单号：" + tradeNo + "</p></body></html>");
            return new Uri(path).AbsoluteUri;
        }
    }
}

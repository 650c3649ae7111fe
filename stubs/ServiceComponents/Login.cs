// Stand-in for the maker's sign-in, VIP and payment service client: accounts are kept on this machine
// in one XML file under the user's application data; membership is always unpaid.
using System;
using System.IO;
using System.Linq;
using System.Security.Cryptography;
using System.Text;
using System.Xml.Linq;
using ServiceComponents.Model;

namespace ServiceComponents
{
    public class Login
    {
        /// <summary>The signed-in user for the right password, the No_Register state for a wrong one, null for an unknown name.</summary>
        public UserInfo UserLogin(string userName, string password, string mac)
        {
            XElement account = Accounts.Find(userName);
            if (account == null)
            {
                return null;
            }
            if ((string)account.Attribute("password") != Accounts.Hash(password))
            {
                return new UserInfo { UserName = userName, Remark = "zh", LoginState = LoginStateenum.No_Register };
            }
            return Accounts.ToUser(account);
        }

        public string UserLogout(string userName, string mac)
        {
            return "success";
        }

        public bool Existsuser(string userName)
        {
            return Accounts.Find(userName) != null;
        }

        /// <summary>"SUCCESS" when the account is stored, "FAIL" when the name is taken.</summary>
        public string UserRegister(string userName, string mac, string password, int kind, string name, string tel)
        {
            lock (Accounts.Sync)
            {
                if (string.IsNullOrEmpty(userName) || Accounts.Find(userName) != null)
                {
                    return "FAIL";
                }
                XDocument doc = Accounts.Load();
                doc.Root.Add(new XElement("account",
                    new XAttribute("name", userName),
                    new XAttribute("password", Accounts.Hash(password)),
                    new XAttribute("realName", name ?? ""),
                    new XAttribute("tel", tel ?? "")));
                Directory.CreateDirectory(Path.GetDirectoryName(Accounts.FilePath));
                doc.Save(Accounts.FilePath);
                return "SUCCESS";
            }
        }
    }

    public class UserHandle
    {
        /// <summary>The stored user, signed in, or null for an unknown name.</summary>
        public UserInfo GetUserInfo(string userName, string extra)
        {
            XElement account = Accounts.Find(userName);
            return account == null ? null : Accounts.ToUser(account);
        }
    }

    /// <summary>The account file: &lt;accounts&gt;&lt;account name password(SHA-256) realName tel/&gt;&lt;/accounts&gt;.</summary>
    internal static class Accounts
    {
        internal static readonly object Sync = new object();

        internal static readonly string FilePath = Path.Combine(
            Environment.GetFolderPath(Environment.SpecialFolder.ApplicationData), "AldaDex", "accounts.xml");

        internal static XDocument Load()
        {
            return File.Exists(FilePath) ? XDocument.Load(FilePath) : new XDocument(new XElement("accounts"));
        }

        internal static XElement Find(string userName)
        {
            lock (Sync)
            {
                return Load().Root.Elements("account").FirstOrDefault(a => (string)a.Attribute("name") == userName);
            }
        }

        internal static string Hash(string password)
        {
            using (SHA256 sha = SHA256.Create())
            {
                return BitConverter.ToString(sha.ComputeHash(Encoding.UTF8.GetBytes(password ?? ""))).Replace("-", "");
            }
        }

        /// <summary>Signed in and unpaid: nothing here ever writes a VIP type.</summary>
        internal static UserInfo ToUser(XElement account)
        {
            return new UserInfo
            {
                UserName = (string)account.Attribute("name"),
                Name = (string)account.Attribute("realName"),
                Remark = "zh",
                LoginState = LoginStateenum.已登录,
                Membertype = MemberTypeEnum.Normal
            };
        }
    }
}

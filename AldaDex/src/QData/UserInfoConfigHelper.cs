/*
 * Decrypts the UserInfo text held in SystemConfigHelper.SystemConfig and deserializes it into
 * UserInfoConfig. GetSystemConfig must run first, because any failure, including a null
 * SystemConfig, yields an empty UserInfo.
 */
using AldaDex.QHelper;
using ServiceComponents.Model;

namespace AldaDex.QData
{
    public class UserInfoConfigHelper
    {
        public static UserInfo UserInfoConfig;

        public static void GetUserInfoConfig()
        {
            try
            {
                UserInfoConfig = (UserInfo)XmlConfigHelper.Deserialize(typeof(UserInfo), EncryptHelper.DecryptUTF8(SystemConfigHelper.SystemConfig.UserInfo));
            }
            catch { UserInfoConfig = new UserInfo(); }
        }
    }
}

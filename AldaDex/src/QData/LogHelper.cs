/*
 * Exposes one shared Log instance; AddLog takes an operation record and returns true.
 */
using ServiceComponents;

namespace AldaDex.QData
{
    public class LogHelper
    {
        public static Log Log = new Log();
        //添加操作记录
        public static bool AddLog(string misoshu,string controlType)
        {
            return true;
        }
    }
}

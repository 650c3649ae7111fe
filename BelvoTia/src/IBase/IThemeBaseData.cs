/*
 * Holds theme values for FrmBase; each new instance starts with the resource icon that FrmBase
 * applies to itself.
 */
using BelvoTia.Properties;

namespace BelvoTia.IBase
{
    public class IThemeBaseData
    {
        private System.Drawing.Icon _formIcon = Resources.FromIcon;
        public System.Drawing.Icon FormIcon
        {
            get { return _formIcon; }
            set { _formIcon = value; }
        }
    }
}

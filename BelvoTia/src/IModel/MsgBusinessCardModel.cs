/*
 * Holds the attributes of a business-card message as strings. An instance is either left empty for
 * filling by hand or built by parsing an XML fragment whose root element carries the card fields
 * as attributes. Parsing reads each of the twenty attributes from the root element by its exact,
 * case-sensitive name. No value is converted, so a numeric field such as sex="1" stays the string
 * "1".
 */
using System.Xml;

namespace BelvoTia.IModel
{
    /// <summary>
    /// 名片
    /// <msg bigheadimgurl="" smallheadimgurl="" username="" 
    ///   nickname="" fullpy="" shortpy="" alias="" imagestatus="4" 
    ///   scene="17" province="海外" city="" sign="" sex="1" certflag="0" 
    ///   certinfo="" brandIconUrl="" brandHomeUrl="" 
    ///   brandSubscriptConfigUrl="" brandFlags="0" regionCode="" />
    /// </summary>
    public class MsgBusinessCardModel
    {
        #region 名片属性
        public string bigheadimgurl
        {
            set;
            get;
        }

        public string smallheadimgurl
        {
            set;
            get;
        }

        public string username
        {
            set;
            get;
        }
        /// <summary>
        /// 微信昵称/公众号名片
        /// </summary>
        public string nickname
        {
            set;
            get;
        }

        public string fullpy
        {
            set;
            get;
        }

        public string shortpy
        {
            set;
            get;
        }

        public string alias
        {
            set;
            get;
        }

        public string imagestatus
        {
            set;
            get;
        }

        public string scene
        {
            set;
            get;
        }

        public string province
        {
            set;
            get;
        }

        public string city
        {
            set;
            get;
        }

        public string sign
        {
            set;
            get;
        }

        public string sex
        {
            set;
            get;
        }

        public string certflag
        {
            set;
            get;
        }

        public string certinfo
        {
            set;
            get;
        }

        public string brandIconUrl
        {
            set;
            get;
        }

        public string brandHomeUrl
        {
            set;
            get;
        }

        public string brandSubscriptConfigUrl
        {
            set;
            get;
        }

        public string brandFlags
        {
            set;
            get;
        }

        public string regionCode
        {
            set;
            get;
        }
        #endregion

        /// <summary>
        /// Leaves every property null so it can be set one by one.
        /// </summary>
        public MsgBusinessCardModel()
        {
        }
        /// <summary>
        /// Copies the root element's attributes into the properties; the root's element name is
        /// never checked, so any well-formed single-root document is accepted.
        /// </summary>
        public MsgBusinessCardModel(string xml)
        {
            // Any failure, such as malformed XML, is swallowed: if LoadXml throws, every property
            // stays null, so an instance can hold nulls as well as empty strings.
            try
            {
                XmlDocument xmlDocument = new XmlDocument();
                // With no resolver set, external resources referenced by the document are not
                // fetched while it loads.
                xmlDocument.XmlResolver = null;
                xmlDocument.LoadXml(xml);
                XmlElement element = xmlDocument.DocumentElement;
                // GetAttribute returns an empty string for an absent attribute, so a card without
                // city ends up with city equal to "" rather than null.
                this.bigheadimgurl = element.GetAttribute("bigheadimgurl");
                this.smallheadimgurl = element.GetAttribute("smallheadimgurl");
                this.username = element.GetAttribute("username");
                this.nickname = element.GetAttribute("nickname");
                this.fullpy = element.GetAttribute("fullpy");
                this.shortpy = element.GetAttribute("shortpy");
                this.alias = element.GetAttribute("alias");
                this.imagestatus = element.GetAttribute("imagestatus");
                this.scene = element.GetAttribute("scene");
                this.province = element.GetAttribute("province");
                this.city = element.GetAttribute("city");
                this.sign = element.GetAttribute("sign");
                this.sex = element.GetAttribute("sex");
                this.certflag = element.GetAttribute("certflag");
                this.certinfo = element.GetAttribute("certinfo");
                this.brandIconUrl = element.GetAttribute("brandIconUrl");
                this.brandHomeUrl = element.GetAttribute("brandHomeUrl");
                this.brandSubscriptConfigUrl = element.GetAttribute("brandSubscriptConfigUrl");
                this.brandFlags = element.GetAttribute("brandFlags");
                this.regionCode = element.GetAttribute("regionCode");
            }
            catch
            {
            }
        }
    }
}

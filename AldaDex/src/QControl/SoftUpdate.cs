/*
 * Checks a remote XML manifest for a newer version of an application and for a stop flag.
 * checkUpdate and IsStop each download the manifest from UpdateUrl. Each looks under the root
 * Update element for a Soft child whose Name matches SoftName, ignoring case, and reads its Verson
 * and DownLoad children or its IsStop child. The local version comes from the file version of
 * LoadFile, so SoftName and LoadFile must be set before either call.
 */
using System;
using System.ComponentModel;
using System.Net;
using System.Xml;
using System.IO;
using System.Windows.Forms;
using System.Diagnostics;

namespace AldaDex.QControl
{
    public class SoftUpdate : Component
    {
        public string UpdateUrl = "http://www.update-server.example";
        public string Download;
        private string downFile;
        private string loadFile;
        private string newVerson;
        private string softName;

        private bool isUpdate;

        private IContainer components = null;

        public SoftUpdate()
        {
            InitializeComponent();
        }

        public SoftUpdate(IContainer container)
        {
            container.Add(this);
            InitializeComponent();
        }
      
        public SoftUpdate(string file,string softName)
        {
            InitializeComponent();
            LoadFile = file;
            SoftName = softName;
        }
        public bool IsUpdate
        {
            // Each read runs checkUpdate, so every access downloads the manifest again; if that
            // check fails, the previously stored value is returned.
            get { checkUpdate(); return isUpdate; }
        }
        public string LoadFile
        {
            get { return loadFile; }
            set { loadFile = value; }
        }
        public string DownFile
        {
            get { return downFile; }
            set { downFile = value; }
        }
        public string NewVerson
        {
            get { return newVerson; }
        }
        public string SoftName
        {
            get { return softName; }
            set { softName = value; }
        }

        public event UpdateState UpdateFinish;

        /// <summary>
        /// Raises UpdateFinish only when a handler is attached.
        /// </summary>
        private void isFinish()
        {
            if (UpdateFinish != null)
                UpdateFinish();
        }

        public void Update()
        {
            try
            {
                if (!isUpdate) return;
            }
            catch { }
        }

        public void checkUpdate()
        {
            // Any failure, such as a network error, a missing version node or an unparsable
            // version string, is caught here and leaves isUpdate unchanged.
            try
            {
                using WebClient wc = new WebClient();
                using Stream st = wc.OpenRead(UpdateUrl);
                XmlDocument xd = new XmlDocument();
                // A null resolver stops the loader from fetching external resources referenced by
                // the downloaded document.
                xd.XmlResolver = null;
                xd.Load(st);
                XmlNode xn = xd.SelectSingleNode("Update");
                // If several Soft nodes match, the last one's values overwrite earlier ones. A
                // Soft node with no Name attribute makes the lookup throw, which ends the check.
                foreach (XmlNode xnft in xn)
                {
                    if (xnft.Name == "Soft" && xnft.Attributes["Name"].Value.ToLower() == SoftName.ToLower())
                    {
                        foreach (XmlNode xns in xnft)
                        {
                            if (xns.Name == "Verson")
                                newVerson = xns.InnerText;
                            else if (xns.Name == "DownLoad")
                                Download = xns.InnerText;
                        }
                    }
                }
                // 版本判断
                Version nw = new Version(newVerson);
                FileVersionInfo fvi = FileVersionInfo.GetVersionInfo(loadFile);
                Version ol = new Version(fvi.FileVersion);
                int i = ol.CompareTo(nw);
                if (i >= 0)
                    isUpdate = false;
                else
                    isUpdate = true;
            }
            catch { }

        }

        public bool IsStop()
        {
            try
            {
                using WebClient wc = new WebClient();
                using Stream st = wc.OpenRead(UpdateUrl);
                XmlDocument xd = new XmlDocument();
                xd.XmlResolver = null;
                xd.Load(st);
                XmlNode xn = xd.SelectSingleNode("Update");
                foreach (XmlNode xnft in xn)
                {
                    if (xnft.Name == "Soft" && xnft.Attributes["Name"].Value.ToLower() == SoftName.ToLower())
                    {
                        foreach (XmlNode xns in xnft)
                        {
                            // Returns true on the first matching IsStop child whose text is TRUE
                            // in any letter case; every other path, including any exception, ends
                            // with false.
                            if (xns.Name == "IsStop")
                                if (xns.InnerText.ToUpper().Equals("TRUE"))
                                {
                                    return true;
                                }
                        }
                    }
                }
            }
            catch
            {

            }
            return false;
        }

        public override string ToString()
        {
            // Returns the local file path, which is null until LoadFile is set.
            return loadFile;
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            components = new Container();
        }
    }
}

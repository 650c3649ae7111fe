/*
 * Holds one file's settings and state: its name, page count, the page numbers to handle, output
 * target, compression, password flags, image format, change state and result. PageCase builds a
 * default list of every page and may replace it with the array from Geeky_PdfClass.VipClass.
 * PageCount should therefore be set before PageCase is first read or assigned.
 */
using System.Drawing.Imaging;
namespace AldaDex.QModel
{
    public class QFileModel
    {
        public string Filename = "";
        public int PageCount
        {
            // A negative stored count reads as 0, so the default page list is never built with a
            // negative size.
            get { return _pageCount < 0 ? 0 : _pageCount; }
            set
            {
                _pageCount = value;
            }
        }
        private int _pageCount = 0;
        private int[] _pageCase;
        public int[] PageCase
        {
            get
            {
                // The list is built once, so PageCount 3 gives [1, 2, 3]. A later change to
                // PageCount does not resize it unless a null is assigned or the replacement below
                // falls back to the full list.
                if (_pageCase == null)
                {
                    _pageCase = new int[PageCount];
                    for (int i = 0; i < _pageCase.Length; i++)
                    {
                        _pageCase[i] = i + 1;
                    }
                }
                // When GetOutPageCount returns anything but -1 and the list has more than 5
                // entries, the list is swapped for GetTOCount's array. If that array is longer
                // than PageCount, the list falls back to the full list. This check runs on every
                // read.
                if (Geeky_PdfClass.VipClass.GetOutPageCount() != -1)
                {
                    if (_pageCase != null && _pageCase.Length > 5 )
                    {
                        
                        _pageCase = Geeky_PdfClass.VipClass.GetTOCount(); 
                        if (_pageCase.Length > this.PageCount)
                        {
                            _pageCase = new int[PageCount];
                            for (int i = 0; i < _pageCase.Length; i++)
                            {
                                _pageCase[i] = i + 1;
                            }
                        }

                    }
                }
                
                return _pageCase;
            }
            set
            {
                _pageCase = value;
                if (_pageCase == null)
                {
                    _pageCase = new int[PageCount];
                    for (int i = 0; i < _pageCase.Length; i++)
                    {
                        _pageCase[i] = i + 1;
                    }
                }
                // The setter applies the same default-and-replace rules as the getter, so the
                // stored array may differ from the one passed in.
                if (Geeky_PdfClass.VipClass.GetOutPageCount() != -1)
                {
                    if (_pageCase != null && _pageCase.Length > 5 )
                    {
                        
                        _pageCase = Geeky_PdfClass.VipClass.GetTOCount(); 
                        if (_pageCase.Length > this.PageCount)
                        {
                            _pageCase = new int[PageCount];
                            for (int i = 0; i < _pageCase.Length; i++)
                            {
                                _pageCase[i] = i + 1;
                            }
                        }

                    }
                }
            }
        }
       
        public FileExis ToFileExis = FileExis.None;
        public int CompressDefinition = 10;
        public CompressType Compress = CompressType.None;
        public string OutFileName = "";
        public string SetPdfPassword = "";
        public ImageFormat ImageFormat = ImageFormat.Bmp;

        public ChangedState ChangedState = ChangedState.None;
        public ChangedResult ChangedResult = ChangedResult.None;
        /// <summary>
        /// 是否需要密码
        /// </summary>
        public bool IsNeedPassword = false;
        public bool IsPasswordOk = true;
        public QFileModel()
        {
        }
    }
}

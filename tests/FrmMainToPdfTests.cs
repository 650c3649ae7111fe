using System;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using AldaDex.FrmPart;
using AldaDex.QData;
using AldaDex.QModel;
using DocumentFormat.OpenXml.Packaging;
using DocumentFormat.OpenXml.Wordprocessing;
using DSkin.Controls;
using Geeky_PdfClass;
using Xunit;

namespace Tests
{
    /// <summary>
    /// The window of main tile 2 (其他文件转PDF), driven through its own add and start methods.
    /// </summary>
    [Collection("MyInfo")]
    public class FrmMainToPdfTests
    {
        /// <summary>Runs the message loop until <paramref name="done"/> holds, or fails after 60 s.</summary>
        private static void Pump(Func<bool> done)
        {
            DateTime end = DateTime.Now.AddSeconds(60);
            while (!done())
            {
                Assert.True(DateTime.Now < end, "timed out");
                Application.DoEvents();
                System.Threading.Thread.Sleep(20);
            }
        }

        [Fact]
        public void TxtAndDocx_ConvertToPdfsBesideTheSources_ThenTheNonVipPromptShows()
        {
            string dir = TestPdf.TempDir();
            string txt = Path.Combine(dir, "a.txt"), docx = Path.Combine(dir, "b.docx");
            File.WriteAllText(txt, "Hello text");
            using (WordprocessingDocument doc = WordprocessingDocument.Create(docx, DocumentFormat.OpenXml.WordprocessingDocumentType.Document))
                doc.AddMainDocumentPart().Document = new Document(new Body(new Paragraph(new Run(new Text("Hello word")))));
            VipClass.MyInfo = null;
            // Output beside the sources, so no setting is saved.
            SystemConfigHelper.SystemConfig = new SystemConfig { IsCustomFolder = false };
            bool prompted = false;
            // Closes the upsell that the watcher thread shows after the batch.
            var timer = new Timer { Interval = 100 };
            timer.Tick += (s, e) =>
            {
                foreach (Form f in Application.OpenForms.OfType<FrmVipMessageBox>().ToList()) { prompted = true; f.Close(); }
            };
            timer.Start();
            FrmMain.FrmMainToPdf = new FrmMainToPdf();
            FrmMainToPdf frm = FrmMain.FrmMainToPdf;
            try
            {
                frm.Show();
                frm.AddFile(txt);
                frm.AddFile(docx);
                var grid = (DSkinGridList)typeof(FrmMainToPdf).GetField("GridFileList", BindingFlags.NonPublic | BindingFlags.Instance).GetValue(frm);
                var models = grid.Rows.Select(r => (QFileModel)r.Tag).ToArray();
                Assert.Equal(2, models.Length);
                Pump(() => models.All(m => m.PageCount > 0));

                // The .txt as if still being counted: its row is left ready, and the next press converts it.
                models[0].PageCount = 0;
                typeof(FrmMainToPdf).GetMethod("BtnStart_Click", BindingFlags.NonPublic | BindingFlags.Instance).Invoke(frm, new object[] { null, EventArgs.Empty });
                Pump(() => models[1].ChangedState == ChangedState.Changed && prompted);
                Assert.Equal(ChangedState.None, models[0].ChangedState);
                Assert.Equal(Path.ChangeExtension(docx, ".pdf"), models[1].OutFileName);
                models[0].PageCount = 1;
                prompted = false;
                typeof(FrmMainToPdf).GetMethod("BtnStart_Click", BindingFlags.NonPublic | BindingFlags.Instance).Invoke(frm, new object[] { null, EventArgs.Empty });
                Pump(() => models.All(m => m.ChangedState == ChangedState.Changed) && prompted);

                Assert.Equal(new[] { FileExis.TXT, FileExis.DOCX }, models.Select(m => m.ToFileExis).ToArray());
                Assert.Equal(Path.ChangeExtension(txt, ".pdf"), models[0].OutFileName);
                foreach (QFileModel m in models)
                {
                    Assert.Equal(ChangedResult.Success, m.ChangedResult);
                    using (var pdf = UglyToad.PdfPig.PdfDocument.Open(m.OutFileName))
                        Assert.Contains("Hello", pdf.GetPage(1).Text);
                }
            }
            finally
            {
                timer.Dispose();
                frm.Dispose();
                FrmMain.FrmMainToPdf = null;
            }
        }
    }
}

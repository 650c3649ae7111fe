/*
 * Drives the file-to-PDF window end to end. A .txt and a .docx are written to a temp folder, added
 * with AddFile, and their QFileModel rows are read from the window's grid. Start is then pressed
 * twice through reflection. On the first press the .txt row's page count is forced to 0, and only
 * the .docx converts. On the second press the .txt converts too. The test uses static state
 * (FrmMain.FrmMainToPdf, VipClass.MyInfo, SystemConfigHelper.SystemConfig), so it sits in the
 * "MyInfo" collection, which xUnit does not run in parallel with other tests in that collection.
 */
using System;
using System.IO;
using System.Linq;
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
        [Fact]
        public void TxtAndDocx_ConvertToPdfsBesideTheSources_ThenTheNonVipPromptShows()
        {
            string dir = TestPdf.TempDir();
            string txt = Path.Combine(dir, "a.txt"), docx = Path.Combine(dir, "b.docx");
            File.WriteAllText(txt, "Hello text");
            using (WordprocessingDocument doc = WordprocessingDocument.Create(docx, DocumentFormat.OpenXml.WordprocessingDocumentType.Document))
                doc.AddMainDocumentPart().Document = new Document(new Body(new Paragraph(new Run(new Text("Hello word")))));
            // With no signed-in user the run is non-VIP, so one upsell is expected per batch,
            // checked through upsell.Seen.Count.
            VipClass.MyInfo = null;
            // Output beside the sources, so no setting is saved.
            SystemConfigHelper.SystemConfig = new SystemConfig { IsCustomFolder = false };
            // Closes the upsell that the watcher thread shows after each batch.
            var upsell = Ui.Answer<FrmVipMessageBox>(f => DialogResult.Cancel);
            // The form is stored in the static slot and in a local, and the finally block clears
            // the slot so no later test finds a disposed form there.
            FrmMain.FrmMainToPdf = new FrmMainToPdf();
            FrmMainToPdf frm = FrmMain.FrmMainToPdf;
            try
            {
                frm.Show();
                frm.AddFile(txt);
                frm.AddFile(docx);
                // The grid is private and is read by field name. Each row's Tag holds its model,
                // in the order the files were added, so models[0] is the .txt.
                var grid = Ui.Field<DSkinGridList>(frm, "GridFileList");
                var models = grid.Rows.Select(r => (QFileModel)r.Tag).ToArray();
                Assert.Equal(2, models.Length);
                // Start is only pressed once both rows report a page count.
                Ui.Pump(() => models.All(m => m.PageCount > 0));

                // The .txt as if still being counted: its row is left ready, and the next press converts it.
                models[0].PageCount = 0;
                Ui.Call(frm, "BtnStart_Click", null, EventArgs.Empty);
                Ui.Pump(() => models[1].ChangedState == ChangedState.Changed && upsell.Seen.Count == 1);
                Assert.Equal(ChangedState.None, models[0].ChangedState);
                // Because IsCustomFolder is false, the output is the source path with its
                // extension swapped, e.g. dir/b.docx becomes dir/b.pdf.
                Assert.Equal(Path.ChangeExtension(docx, ".pdf"), models[1].OutFileName);
                models[0].PageCount = 1;
                Ui.Call(frm, "BtnStart_Click", null, EventArgs.Empty);
                Ui.Pump(() => models.All(m => m.ChangedState == ChangedState.Changed) && upsell.Seen.Count == 2);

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
                // The dialog answerer is disposed before the form, and the static slot is reset
                // last.
                upsell.Dispose();
                frm.Dispose();
                FrmMain.FrmMainToPdf = null;
            }
        }
    }
}

/*
 * Writes a minimal PostScript file to a random temp path, runs PSConvertToPDF on it, and expects
 * -1, a non-empty error message and no PDF file.
 */
using System.IO;
using Xunit;

namespace CreatePdfFromPs.Tests
{
    public class CreatePdfTests
    {
        [Fact]
        public void PSConvertToPDF_WithoutDistiller_ReturnsMinusOneWithError()
        {
            string sPsFile = Path.Combine(Path.GetTempPath(), Path.GetRandomFileName() + ".ps");
            string sPdfFile = Path.ChangeExtension(sPsFile, ".pdf");
            string sErr = "";
            File.WriteAllText(sPsFile, "%!PS\nshowpage\n");

            // The PDF path is passed by ref, so the existence check below tests whatever path the
            // call leaves in it.
            int iReturn = new CreatePdf().PSConvertToPDF(sPsFile, ref sPdfFile, ref sErr);

            Assert.Equal(-1, iReturn);
            Assert.NotEmpty(sErr);
            Assert.False(File.Exists(sPdfFile));
            File.Delete(sPsFile);
        }
    }
}

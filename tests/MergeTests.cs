/*
 * Checks that merge concatenates two generated PDFs, with the first input's pages first, and
 * throws FileNotFoundException when the first input is missing.
 */
using PdfSharp.Pdf;
using PdfSharp.Pdf.IO;
using Xunit;

public class MergeTests
{
    /// <summary>
    /// Saves one page per given width, so the widths in points label the pages and let the merged
    /// order be checked.
    /// </summary>
    static string Pdf(string dir, string name, params int[] widths)
    {
        var doc = new PdfDocument();
        foreach (var w in widths) doc.AddPage().Width = PdfSharp.Drawing.XUnit.FromPoint(w);
        var path = Path.Combine(dir, name);
        doc.Save(path);
        return path;
    }

    [Fact]
    public void MergeWritesInput1PagesThenInput2Pages()
    {
        var dir = Directory.CreateTempSubdirectory().FullName;
        var output = Path.Combine(dir, "out.pdf");
        // merge must return 1, and output widths 100, 200, 300 prove the input order.
        Assert.Equal(1, new PDFUtil2.PDFUtils2().merge(Pdf(dir, "a.pdf", 100, 200), Pdf(dir, "b.pdf", 300), output));
        var merged = PdfReader.Open(output, PdfDocumentOpenMode.Import);
        Assert.Equal(new[] { 100.0, 200.0, 300.0 }, merged.Pages.Cast<PdfPage>().Select(p => p.Width.Point));
    }

    [Fact]
    public void MergeThrowsOnMissingInput()
    {
        var dir = Directory.CreateTempSubdirectory().FullName;
        Assert.Throws<FileNotFoundException>(() => new PDFUtil2.PDFUtils2().merge(Path.Combine(dir, "none.pdf"), Pdf(dir, "b.pdf", 300), Path.Combine(dir, "out.pdf")));
    }
}

/*
 * Joins two PDF files into a new one, with all pages of the first input followed by all pages of
 * the second, saved to the output path.
 */
namespace PDFUtil2
{
    using PdfSharp.Pdf;
    using PdfSharp.Pdf.IO; // To read a PDF file

    public class PDFUtils2
    {

        public int merge(string input1, string input2, string output)
        {

            // https://stackoverflow.com/questions/50858209/system-notsupportedexception-no-data-is-available-for-encoding-1252
            // https://stackoverflow.com/questions/42329264/could-not-load-file-or-assembly-system-text-encoding-codepages-version
            System.Text.Encoding.RegisterProvider(System.Text.CodePagesEncodingProvider.Instance);

            // https://forum.pdfsharp.net/viewtopic.php?f=2&t=370#p409802
            PdfDocument outputDoc = new PdfDocument();
            // Import mode lets pages from these documents be added to outputDoc.
            PdfDocument doc1 = PdfReader.Open(input1, PdfDocumentOpenMode.Import);
            PdfDocument doc2 = PdfReader.Open(input2, PdfDocumentOpenMode.Import);

            for (int i = 0; i < doc1.PageCount; i++)
            {
                var page = doc1.Pages[i];
                outputDoc.AddPage(page);
            }

            // This loop runs after the first one, so doc2's pages come after doc1's in the output.
            for (int i = 0; i < doc2.PageCount; i++)
            {
                var page = doc2.Pages[i];
                outputDoc.AddPage(page);
            }


            outputDoc.Save(output);


            // No other value is returned, and the method has no error check of its own.
            return 1;

        }
    }
}

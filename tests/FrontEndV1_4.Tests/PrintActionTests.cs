using FrontEndV1_4;
using Xunit;

namespace FrontEndV1_4.Tests
{
    public class PrintActionTests
    {
        [Fact]
        public void PdfPrintActionKeepsItsFolderFileAndChimeThroughItsJson()
        {
            var action = new ePrintAction_Pdf { FolderPath = @"C:\Receipts", FileName = "r1.pdf", useChime = true };
            var back = ePrintAction_Pdf.Deserialize(ePrintAction_Pdf.Serialize(action));
            Assert.Equal(@"C:\Receipts", back.FolderPath);
            Assert.Equal("r1.pdf", back.FileName);
            Assert.True(back.useChime);
        }
    }
}

using System.IO;
using corelibexcel2013;
using dradevex;
using Xunit;

namespace tests
{
    /// <summary>
    /// Without the licensed key each library answers only with its refusal and touches no file,
    /// so a path that does not exist gives the same answer.
    /// </summary>
    public class LicenceTests
    {
        private const string Refusal = "You are not authorize to use our library.";

        private static readonly string MissingFile = Path.Combine(Path.GetTempPath(), Path.GetRandomFileName());

        [Theory]
        [InlineData("wrong")]
        [InlineData("")]
        [InlineData(null)]
        public void PresentationIsRefusedWithoutTheLicensedKey(string key)
        {
            Assert.Equal(Refusal, new PPTClass().ProcessPowerPointFile(MissingFile + ".pptx", key));
        }

        [Theory]
        [InlineData("wrong")]
        [InlineData("")]
        [InlineData(null)]
        public void WorkbookIsRefusedWithoutTheLicensedKey(string key)
        {
            Assert.Equal(Refusal, new ExcelClass().ProcessExcelFile(MissingFile + ".xlsx", key).ToString());
        }

        [Fact]
        public void WorkbookRefusalHoldsNothingFromAnEarlierCallOnTheSameInstance()
        {
            ExcelClass excel = new ExcelClass();
            excel.ProcessExcelFile(MissingFile + ".xlsx", "wrong");
            Assert.Equal(Refusal, excel.ProcessExcelFile(MissingFile + ".xlsx", "wrong").ToString());
        }
    }
}

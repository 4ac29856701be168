using EventPlannerModule.BLL.Import;
using Xunit;

namespace EventPlannerModule.Tests.Rules
{
    // The event and registration imports split each line of the uploaded file with CsvParser.
    public class CsvParserTests
    {
        [Fact]
        public void QuotedFieldsKeepCommasAndDoubledQuotes()
        {
            var fields = "Summer Fair,\"Park, North Gate\",\"She said \"\"hi\"\"\",,12.50".CsvSplit();

            Assert.Equal(new[] { "Summer Fair", "Park, North Gate", "She said \"hi\"", "", "12.50" }, fields);
        }

        [Fact]
        public void HeaderLineIsLoweredAndTrimmed()
        {
            Assert.Equal(new[] { "name", "category", "start date" }, "Name , Category, Start Date ".CsvSplitLower());
        }
    }
}

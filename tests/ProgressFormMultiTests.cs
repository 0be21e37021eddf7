using System.Windows.Forms;
using Realtime.Common.Forms;
using Xunit;

namespace Realtime.Common.Forms.Tests
{
    public class ProgressFormMultiTests
    {
        static string Text(Form form, string strName) { return form.Controls[strName].Text; }
        static int Value(Form form, string strName) { return ((ProgressBar)form.Controls[strName]).Value; }

        [Fact]
        public void IncrementStepsBarsAndRelabels()
        {
            using (var form = new ProgressFormMulti("Overall", "{0} of 2 files", 2, "Current", "{0} of 3 rows", 3))
            {
                Assert.Equal("Current Task: 0 of 3 rows", Text(form, "lblProcessingResultsCurrent"));
                Assert.Equal("Overall Process: 0 of 2 files", Text(form, "lblProcessingResultsOverall"));

                form.IncrementCurrent("Rows: ", "!");
                form.IncrementOverall("Files: ", ".");
                Assert.Equal(1, Value(form, "progressBarCurrent"));
                Assert.Equal("Rows: 1 of 3 rows!", Text(form, "lblProcessingResultsCurrent"));
                Assert.Equal(1, Value(form, "progressBarOverall"));
                Assert.Equal("Files: 1 of 2 files.", Text(form, "lblProcessingResultsOverall"));
            }
        }
    }
}

/*
 * Checks ProgressFormMulti by reading its child controls by name: bar values and label texts after
 * increments, resets, max-out and toggles, labels with a null format, logging of a failing
 * cross-thread call, and the cancel button's abort flag. Labels are expected as prefix, then the
 * format filled with the bar value, then suffix.
 */
using System;
using System.IO;
using System.Threading;
using System.Windows.Forms;
using Realtime.Common.Forms;
using Xunit;

[assembly: CollectionBehavior(DisableTestParallelization = true)]

namespace Realtime.Common.Forms.Tests
{
    public class ProgressFormMultiTests
    {
        /// <summary>
        /// Both helpers look a control up by Name in the form's top-level Controls; the cast in
        /// Value throws if that control is not a ProgressBar.
        /// </summary>
        static string Text(Form form, string strName) { return form.Controls[strName].Text; }
        static int Value(Form form, string strName) { return ((ProgressBar)form.Controls[strName]).Value; }

        [Fact]
        public void IncrementStepsBarsAndRelabelsUpToMaximum()
        {
            using (var form = new ProgressFormMulti("Overall", "{0} of 1 files", 1, "Current", "{0} of 2 rows", 2))
            {
                // Before any call the labels use Current Task: and Overall Process: as the prefix.
                Assert.Equal("Current Task: 0 of 2 rows", Text(form, "lblProcessingResultsCurrent"));
                Assert.Equal("Overall Process: 0 of 1 files", Text(form, "lblProcessingResultsOverall"));

                form.IncrementCurrent("Rows: ", "!");
                Assert.Equal(1, Value(form, "progressBarCurrent"));
                Assert.Equal("Rows: 1 of 2 rows!", Text(form, "lblProcessingResultsCurrent"));
                form.IncrementCurrent("Rows: ", "!");
                // A third increment on a maximum of 2 leaves the bar at 2 and the label at 2 of 2,
                // so increments stop at the maximum.
                form.IncrementCurrent("Rows: ", "!");
                Assert.Equal(2, Value(form, "progressBarCurrent"));
                Assert.Equal("Rows: 2 of 2 rows!", Text(form, "lblProcessingResultsCurrent"));

                form.IncrementOverall("Files: ", ".");
                form.IncrementOverall("Files: ", ".");
                Assert.Equal(1, Value(form, "progressBarOverall"));
                Assert.Equal("Files: 1 of 1 files.", Text(form, "lblProcessingResultsOverall"));
            }
        }

        [Fact]
        public void NullFormatsKeepTheCaptions()
        {
            using (var form = new ProgressFormMulti("Overall caption", null, 3, "Current caption", null, 3))
            {
                form.IncrementCurrent("Rows: ", "");
                form.IncrementOverall("Files: ", "");
                Assert.Equal(1, Value(form, "progressBarCurrent"));
                // With a null format the bar still moves but the label keeps the caption given to
                // the constructor.
                Assert.Equal("Current caption", Text(form, "lblProcessingResultsCurrent"));
                Assert.Equal("Overall caption", Text(form, "lblProcessingResultsOverall"));
            }
        }

        [Fact]
        public void ResetMaxOutAndToggle()
        {
            using (var form = new ProgressFormMulti("Overall", "{0} files", 4, "Current", "{0} rows", 4))
            {
                form.IncrementCurrent("", "");
                form.IncrementOverall("", "");
                form.ResetCurrent("Rows: ", "!");
                form.ResetOverall("Files: ", ".");
                Assert.Equal(0, Value(form, "progressBarCurrent"));
                Assert.Equal("Rows: 0 rows!", Text(form, "lblProcessingResultsCurrent"));
                Assert.Equal(0, Value(form, "progressBarOverall"));
                Assert.Equal("Files: 0 files.", Text(form, "lblProcessingResultsOverall"));

                form.MaxOutCurrent();
                Assert.Equal(4, Value(form, "progressBarCurrent"));
                // Toggle flips the bar between 0 and its maximum, 4 to 0 and back, and leaves the
                // label set by ResetCurrent.
                form.ToggleCurrent();
                Assert.Equal(0, Value(form, "progressBarCurrent"));
                form.ToggleCurrent();
                Assert.Equal(4, Value(form, "progressBarCurrent"));
                Assert.Equal("Rows: 0 rows!", Text(form, "lblProcessingResultsCurrent"));
            }
        }

        [Fact]
        public void IncrementCurrentLogsItsFailure()
        {
            string strLog = Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "SimpleLogger.log");
            // Deleting first means the text read back was written during this test.
            File.Delete(strLog);
            bool blnCheck = Control.CheckForIllegalCrossThreadCalls;
            using (var form = new ProgressFormMulti("Overall", "{0}", 2, "Current", "{0}", 2))
            {
                // A call from another thread than the form's fails, and is logged instead of thrown.
                Control.CheckForIllegalCrossThreadCalls = true;
                // An exception escaping this thread would end the test process, so passing also
                // shows IncrementCurrent catches it.
                var thread = new Thread(() => form.IncrementCurrent("", ""));
                thread.Start();
                thread.Join();
                // Restored only after Join, so the check stays on for the whole call.
                Control.CheckForIllegalCrossThreadCalls = blnCheck;
            }
            string strLogged = File.ReadAllText(strLog);
            Assert.Contains("ProgressFormMulti.IncrementCurrent", strLogged);
            Assert.Contains("InvalidOperationException", strLogged);
        }

        [Fact]
        public void CancelSetsTheAbortFlagAndKeepsTheWindowOpen()
        {
            using (var form = new ProgressFormMulti("Overall", "{0}", 2, "Current", "{0}", 2))
            {
                Assert.False(form.GetAbortFlag());
                // The form's CancelButton is what Escape presses too.
                form.CancelButton.PerformClick();
                Assert.True(form.GetAbortFlag());
                Assert.Equal("Aborting...", ((Button)form.CancelButton).Text);
                // The cancel only sets the flag and relabels the button; the form stays open.
                Assert.True(form.Visible);
            }
        }
    }
}

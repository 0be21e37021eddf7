/*
 * Tests both CollectDataInput overloads by answering the modal prompt from a timer: AnswerPrompt
 * is armed before the blocking call, and its ticks run inside the prompt's message loop. OK with
 * valid text returns true and the value, while Cancel, unparsable numbers and whitespace-only text
 * return false with 0 or an empty string; text is trimmed.
 */
using System.Linq;
using System.Windows.Forms;
using Realtime.Common.Forms;
using Xunit;

namespace Realtime.Common.Forms.Tests
{
    public class FormToolsTests
    {
        /// <summary>
        /// Once the prompt titled pstrTitle is open, types pstrText and presses OK (Enter) or Cancel (Escape).
        /// </summary>
        static void AnswerPrompt(string pstrTitle, string pstrText, bool pblnOk)
        {
            // This Forms timer ticks on the UI thread, so it may touch the prompt; it polls every
            // 50 ms until a visible form with the given title exists, then stops so it answers
            // only once.
            var timer = new Timer { Interval = 50 };
            timer.Tick += (s, e) =>
            {
                Form form = Application.OpenForms.Cast<Form>().FirstOrDefault(f => f.Text == pstrTitle && f.Visible);
                if (form == null) return;
                timer.Stop();
                form.Controls.OfType<TextBox>().Single().Text = pstrText;
                (pblnOk ? form.AcceptButton : form.CancelButton).PerformClick();
            };
            timer.Start();
        }

        [Theory]
        [InlineData("42", true, true, 42.0)]
        [InlineData("42", false, false, 0.0)]
        [InlineData("forty", true, false, 0.0)]
        public void NumberPrompt(string strTyped, bool blnOk, bool blnExpected, double dblExpected)
        {
            AnswerPrompt("Count", strTyped, blnOk);
            double dblValue;
            Assert.Equal(blnExpected, FormTools.CollectDataInput("Count", "1", out dblValue));
            Assert.Equal(dblExpected, dblValue);
        }

        [Theory]
        [InlineData("  pump 3 ", true, true, "pump 3")]
        [InlineData("   ", true, false, "")]
        [InlineData("pump 3", false, false, "")]
        public void TextPrompt(string strTyped, bool blnOk, bool blnExpected, string strExpected)
        {
            AnswerPrompt("Name", strTyped, blnOk);
            string strValue;
            Assert.Equal(blnExpected, FormTools.CollectDataInput("Name", "x", out strValue));
            Assert.Equal(strExpected, strValue);
        }
    }
}

/*
 * Asks for an item count and an item name through input prompts, then simulates work on each item
 * in five timed steps while a two-bar progress window shows item and step progress. The abort flag
 * is read before every step and again after each item, so a cancel stops within one step and the
 * finished count stays exact. The outcome goes to the console and to a message box owned by the
 * progress window, which is closed last.
 */
using System;
using System.Threading;
using System.Windows.Forms;
using Realtime.Common.Forms;

namespace Realtime.Common.Forms.Example
{
    static class Program
    {
        const int STEPS_PER_ITEM = 5;

        [STAThread]
        static void Main()
        {
            ////////////////////////
            // Ask what to do
            ///////////////
            double dblCount;
            if (!FormTools.CollectDataInput("How many items?", "3", out dblCount))
            {
                Console.WriteLine("No count given.");
                return;
            }
            string strName;
            if (!FormTools.CollectDataInput("Name of an item?", "Item", out strName))
            {
                Console.WriteLine("No item name given.");
                return;
            }
            // The cast truncates toward zero, so 3.9 gives 3 items; zero or a negative count skips
            // the loop and reports 0 items done.
            int intCount = (int)dblCount;

            ////////////////////////
            // Work, polling for an abort
            ///////////////
            ProgressFormMulti progress = new ProgressFormMulti("Items", "{0} of " + intCount + " items", intCount
                , "Steps", "{0} of " + STEPS_PER_ITEM + " steps", STEPS_PER_ITEM);
            int intDone = 0;
            while (intDone < intCount)
            {
                string strItem = strName + " " + (intDone + 1);
                progress.ResetCurrent(strItem + ": ", "");
                for (int intStep = 0; intStep < STEPS_PER_ITEM && !progress.GetAbortFlag(); ++intStep)
                {
                    Thread.Sleep(200);
                    progress.IncrementCurrent(strItem + ": ", "");
                }
                // Breaking before the increment keeps a half-done item uncounted: aborting during
                // item 2 of 3 reports 1 of 3.
                if (progress.GetAbortFlag())
                {
                    break;
                }
                ++intDone;
                progress.IncrementOverall("Done: ", " (last: " + strItem + ")");
            }

            string strOutcome = progress.GetAbortFlag()
                ? "Aborted after " + intDone + " of " + intCount + " items."
                : intDone + " items done.";
            Console.WriteLine(strOutcome);
            MessageBox.Show(new WindowWrapper(progress.Handle), strOutcome, "Example");
            progress.Close();
        }
    }
}

/*
 * Shows a non-modal, topmost window with two progress bars, one for the current task and one for
 * the whole process, for work running on the UI thread. The constructor sets the labels and ranges
 * and shows the form. The update methods then change a bar and its label and call
 * Application.DoEvents, so the window repaints and its Cancel button can be clicked while the work
 * runs. Clicking Cancel only sets a flag, which the caller must poll through GetAbortFlag. Labels
 * are rebuilt from the format strings given at construction; a null format keeps the fixed
 * caption.
 */
using System;
using System.Linq;
using System.Windows.Forms;
using SimpleLogger;

namespace Realtime.Common.Forms
{
    public partial class ProgressFormMulti : Form
    {

        //////////////////////////////////////////
        // Member Variables
        /////////////////////////////////////////////
        string m_strFormatCurrent;
        /// <summary>
        /// Composite format strings whose {0} receives the bar's current value; when null,
        /// increments and resets leave that label unchanged.
        /// </summary>
        string m_strFormatOverall;

        /// <summary>
        /// Set by cmdAbort_Click and never cleared, so once true it stays true for this form.
        /// </summary>
        bool m_blnAbortFlag = false;


        
        //////////////////////////////////////////
        // Constructors
        /////////////////////////////////////////////
        public ProgressFormMulti(String pstrCaptionOverall
        , String pstrFormatOverall
        , int pintMaxOverall
        , String pstrCaptionCurrent
        , String pstrFormatCurrent
        , int pintMaxCurrent
        )
        {
            m_strFormatCurrent = pstrFormatCurrent;
            m_strFormatOverall = pstrFormatOverall;
            
            // The controls exist only after InitializeComponent, so all label and bar setup must
            // come after this call.
            InitializeComponent();

            if (pstrFormatCurrent == null)
            {
                lblProcessingResultsCurrent.Text = pstrCaptionCurrent;
            }
            else
            {
                // The first label applies the format to 0, so "{0} files" shows "Current Task: 0
                // files"; later updates use the caller's prefix instead of this one.
                lblProcessingResultsCurrent.Text = "Current Task: " + String.Format(pstrFormatCurrent, 0);
            }
            this.progressBarCurrent.Minimum = 0;
            
            this.progressBarCurrent.Maximum = pintMaxCurrent;

            this.progressBarCurrent.Value = 0;
            
            if (pstrFormatOverall == null)
            {
                lblProcessingResultsOverall.Text = pstrCaptionOverall;
            }
            else
            {
                lblProcessingResultsOverall.Text = "Overall Process: " + String.Format(pstrFormatOverall, 0);
            }

            this.progressBarOverall.Minimum = 0;

            this.progressBarOverall.Maximum = pintMaxOverall;

            this.progressBarOverall.Value = 0;

            // Show, not ShowDialog, lets the constructor return at once; DoEvents paints the
            // window before the caller starts working.
            this.Show();
            Application.DoEvents();
        }
        /// <summary>
        /// Advances the overall bar by one, holding at Maximum; any exception is swallowed, so a
        /// bad format just leaves the label as it was.
        /// </summary>
        public void IncrementOverall(String pstrPrefix, String pstrSuffix)
        {
            try
            {
                if (this.progressBarOverall.Value < this.progressBarOverall.Maximum)
                {
                    ++progressBarOverall.Value;
                }
                if (m_strFormatOverall != null)
                {
                    // With prefix "Overall: ", format "{0} of 10" and value 3, the label reads
                    // "Overall: 3 of 10".
                    lblProcessingResultsOverall.Text = pstrPrefix + String.Format(m_strFormatOverall, this.progressBarOverall.Value) + pstrSuffix;

                }
                Application.DoEvents();
            }
            catch
            {
            }
        }
        /// <summary>
        /// Unlike the other updaters, this has no try/catch, so an exception from Format reaches
        /// the caller.
        /// </summary>
        public void ResetOverall(String pstrPrefix, String pstrSuffix)
        {
            progressBarOverall.Value = 0;
            if (m_strFormatOverall != null)
            {
                lblProcessingResultsOverall.Text = pstrPrefix + String.Format(m_strFormatOverall, this.progressBarOverall.Value) + pstrSuffix;
            }
            Application.DoEvents();
        }
        /// <summary>
        /// Advances the current bar by one unless it is already full; exceptions are logged through
        /// SimpleLog rather than dropped.
        /// </summary>
        public void IncrementCurrent(String pstrPrefix, String pstrSuffix)
        {
            try
            {
                int intOldValue = progressBarCurrent.Value;
                int intOldMax = progressBarCurrent.Maximum;
                int intNewValue = intOldValue + 1;
                // When already at Maximum the bar is left alone, but the label is still refreshed
                // below.
                if (intOldValue != intOldMax)
                {
                    if (intNewValue == intOldMax)
                    {
                        //Weirdness with the WinForms progress bar -- it animates if it has to go from 0 to N or 50% to 100%,
                        // but it jumps if nagivated from 25% to 50%. To make it all animate, increase the Max to one more 
                        // than it is, set it's value to that, then set the max back to what it was, then set the value to 
                        // its assigned value, and it'll animate from like 95% to 100%.
                        ++progressBarCurrent.Maximum;
                        // Traced with Maximum 10 and value 9: Maximum becomes 11, Value 11,
                        // Maximum 10 again, then Value 10.
                        progressBarCurrent.Value = intOldMax + 1;
                        progressBarCurrent.Maximum = intOldMax;
                        progressBarCurrent.Value = intNewValue;
                    }
                    else if (intNewValue < intOldMax)
                    {
                        // Overshoots by one and steps back: from 3 it sets 5, then 4.
                        progressBarCurrent.Value = intNewValue + 1;
                        progressBarCurrent.Value = intNewValue;
                    }
                }
                if (m_strFormatCurrent != null)
                {
                    lblProcessingResultsCurrent.Text = pstrPrefix + String.Format(m_strFormatCurrent, 
                        progressBarCurrent.Value) + pstrSuffix;
                }
                Application.DoEvents();
            }
            catch (Exception ex )
            {
                SimpleLog.Log(ex, true, 0);
            }
        }
        public void ResetCurrent(String pstrPrefix, String pstrSuffix)
        {
            try
            {
                progressBarCurrent.Value = 0;
                if (m_strFormatCurrent != null)
                {
                    lblProcessingResultsCurrent.Text = pstrPrefix + String.Format(m_strFormatCurrent,
                        progressBarCurrent.Value) + pstrSuffix;
                }
                Application.DoEvents();
            }
            catch
            {
            }
        }
        /// <summary>
        /// Fills the current bar without updating its label.
        /// </summary>
        public void MaxOutCurrent()
        {
            progressBarCurrent.Value = progressBarCurrent.Maximum;
            Application.DoEvents();
        }
        /// <summary>
        /// Each call alternates the bar between 0 and full; any value in between goes to full.
        /// </summary>
        public void ToggleCurrent()
        {

            if (progressBarCurrent.Value == progressBarCurrent.Maximum)
            {
                progressBarCurrent.Value = 0;
            }
            else
            {
                progressBarCurrent.Value = progressBarCurrent.Maximum;
            }
            Application.DoEvents();
        }

        /// <summary>
        /// Work carries on until the caller checks GetAbortFlag, and this click is only handled
        /// during one of the DoEvents calls.
        /// </summary>
        private void cmdAbort_Click(object sender, EventArgs e)
        {
            cmdAbort.Text = "Aborting...";
            m_blnAbortFlag = true;
        }
        public bool GetAbortFlag()
        {
            return m_blnAbortFlag;
        }

    }
}

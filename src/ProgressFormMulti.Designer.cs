namespace Realtime.Common.Forms
{
    partial class ProgressFormMulti
    {
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(ProgressFormMulti));
            this.progressBarOverall = new System.Windows.Forms.ProgressBar();
            this.lblProcessingResultsOverall = new System.Windows.Forms.Label();
            this.cmdAbort = new System.Windows.Forms.Button();
            this.progressBarCurrent = new System.Windows.Forms.ProgressBar();
            this.lblProcessingResultsCurrent = new System.Windows.Forms.Label();
            this.SuspendLayout();
            // 
            // progressBarOverall
            // 
            this.progressBarOverall.ForeColor = System.Drawing.Color.Teal;
            this.progressBarOverall.Location = new System.Drawing.Point(12, 41);
            this.progressBarOverall.Margin = new System.Windows.Forms.Padding(4);
            this.progressBarOverall.Name = "progressBarOverall";
            this.progressBarOverall.Size = new System.Drawing.Size(408, 12);
            this.progressBarOverall.Style = System.Windows.Forms.ProgressBarStyle.Continuous;
            this.progressBarOverall.TabIndex = 0;
            // 
            // lblProcessingResultsOverall
            // 
            this.lblProcessingResultsOverall.AutoSize = true;
            this.lblProcessingResultsOverall.Location = new System.Drawing.Point(13, 57);
            this.lblProcessingResultsOverall.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.lblProcessingResultsOverall.Name = "lblProcessingResultsOverall";
            this.lblProcessingResultsOverall.Size = new System.Drawing.Size(148, 13);
            this.lblProcessingResultsOverall.TabIndex = 1;
            this.lblProcessingResultsOverall.Text = "Overall Process: Processing...";
            // 
            // cmdAbort
            // 
            this.cmdAbort.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.cmdAbort.Location = new System.Drawing.Point(427, 30);
            this.cmdAbort.Margin = new System.Windows.Forms.Padding(2);
            this.cmdAbort.Name = "cmdAbort";
            this.cmdAbort.Size = new System.Drawing.Size(75, 23);
            this.cmdAbort.TabIndex = 2;
            this.cmdAbort.Text = "&Cancel";
            this.cmdAbort.UseVisualStyleBackColor = true;
            this.cmdAbort.Click += new System.EventHandler(this.cmdAbort_Click);
            // 
            // progressBarCurrent
            // 
            this.progressBarCurrent.BackColor = System.Drawing.SystemColors.ControlDark;
            this.progressBarCurrent.ForeColor = System.Drawing.Color.Teal;
            this.progressBarCurrent.Location = new System.Drawing.Point(12, 30);
            this.progressBarCurrent.Margin = new System.Windows.Forms.Padding(4);
            this.progressBarCurrent.Name = "progressBarCurrent";
            this.progressBarCurrent.Size = new System.Drawing.Size(408, 12);
            this.progressBarCurrent.Style = System.Windows.Forms.ProgressBarStyle.Continuous;
            this.progressBarCurrent.TabIndex = 3;
            // 
            // lblProcessingResultsCurrent
            // 
            this.lblProcessingResultsCurrent.AutoSize = true;
            this.lblProcessingResultsCurrent.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblProcessingResultsCurrent.Location = new System.Drawing.Point(12, 9);
            this.lblProcessingResultsCurrent.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.lblProcessingResultsCurrent.Name = "lblProcessingResultsCurrent";
            this.lblProcessingResultsCurrent.Size = new System.Drawing.Size(135, 13);
            this.lblProcessingResultsCurrent.TabIndex = 4;
            this.lblProcessingResultsCurrent.Text = "Current Task: Processing...";
            // 
            // ProgressFormMulti
            // 
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.AutoSize = true;
            this.AutoValidate = System.Windows.Forms.AutoValidate.EnablePreventFocusChange;
            this.BackColor = System.Drawing.Color.White;
            this.CancelButton = this.cmdAbort;
            this.ClientSize = new System.Drawing.Size(512, 83);
            this.ControlBox = false;
            this.Controls.Add(this.progressBarCurrent);
            this.Controls.Add(this.lblProcessingResultsCurrent);
            this.Controls.Add(this.cmdAbort);
            this.Controls.Add(this.progressBarOverall);
            this.Controls.Add(this.lblProcessingResultsOverall);
            this.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.None;
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.Margin = new System.Windows.Forms.Padding(4);
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "ProgressFormMulti";
            this.ShowIcon = false;
            this.ShowInTaskbar = false;
            this.SizeGripStyle = System.Windows.Forms.SizeGripStyle.Hide;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Working...";
            this.TopMost = true;
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private System.Windows.Forms.Label lblProcessingResultsOverall;
        private System.Windows.Forms.ProgressBar progressBarOverall;
        private System.Windows.Forms.Button cmdAbort;
        private System.Windows.Forms.ProgressBar progressBarCurrent;
        private System.Windows.Forms.Label lblProcessingResultsCurrent;
    }
}

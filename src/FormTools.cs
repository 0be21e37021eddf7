/*
 * Builds a small input dialog in code and returns what the user typed, in two overloads: one
 * parses the text as a double, the other returns it trimmed. Each overload creates a form with a
 * right-aligned text box and OK/Cancel buttons, shows it modally, reads the text box only when the
 * dialog result is OK, and then disposes the form. The shared ok_Click and cancel_Click handlers
 * find the form through the clicked button's Parent and set its DialogResult, which ends
 * ShowDialog.
 */
using System;
using System.Windows.Forms;
using System.Drawing;

namespace Realtime.Common.Forms
{
	/// <summary>
	/// Summary description for FormTools.
	/// </summary>
	public static class FormTools
	{
		/// <summary>
		/// Returns true only when the user confirms and double.TryParse, using the current culture,
		/// accepts the text; on Cancel or a parse failure it returns false and pdblInputValue is
		/// 0.0.
		/// </summary>
		public static bool CollectDataInput(string pstrTitle, string pstrDefault, out double pdblInputValue)
        {
			////////////////////////////////////
			// Boolean Return Value
			///////////////////////////////////////
			bool blnReturnValue = false;
            
            // seed the outbound value:
            pdblInputValue = 0.0;

			
			////////////////////////
			// Locals
			///////////////
			Form frmDialog = new Form();
			frmDialog.Text = pstrTitle;

			frmDialog.MinimizeBox = frmDialog.MaximizeBox = false;
			frmDialog.HelpButton = false;
			frmDialog.ShowInTaskbar = frmDialog.ShowIcon = false;
			frmDialog.TopMost = true;
			frmDialog.Height = 100;
			frmDialog.Width = 300;
			// A minimum size equal to the starting size stops the window shrinking below 300 by
			// 100 but still lets it grow.
			frmDialog.MinimumSize = new Size (frmDialog.Width, frmDialog.Height);

			frmDialog.StartPosition = FormStartPosition.CenterScreen;

			int intPadding = 5;
			// ClientSize is read after Width and Height are set, so positions below are relative
			// to the inner area without borders or title bar.
			Size sz = frmDialog.ClientSize;
			TextBox textBox = new TextBox();
			textBox.TextAlign = HorizontalAlignment.Right;
			textBox.Height = 20;
			// With 5 pixels of padding the box starts 5 pixels in and is 10 pixels narrower than
			// the client area.
			textBox.Width = sz.Width - (2 * intPadding);
			textBox.Location = new Point(intPadding, intPadding);
			textBox.Anchor = AnchorStyles.Top | AnchorStyles.Left | AnchorStyles.Right;
			textBox.Text = pstrDefault;
			frmDialog.Controls.Add(textBox);
					
			Button button1 = new Button();
			button1.Text = "&OK";
			button1.Click += new System.EventHandler(ok_Click);
			button1.Height = 23;
			button1.Width = 75;
			// With integer division, OK is centred on one third of the client width at half the
			// client height; for a client width of 284, x = 94 - 37 = 57.
			button1.Location = new Point(sz.Width / 3 - (button1.Width / 2), sz.Height / 2);
			// Anchored only to the bottom, the button keeps its distance from the bottom edge and
			// shifts by half of any change in width.
			button1.Anchor = AnchorStyles.Bottom;
			frmDialog.Controls.Add(button1);
			// AcceptButton makes Enter run ok_Click.
			frmDialog.AcceptButton = button1;

			Button button2 = new Button();
			button2.Text = "&Cancel";
			button2.Click += new System.EventHandler(cancel_Click);
			button2.Height = 23;
			button2.Width = 75;
			// The division happens before the doubling, so for a client width of 284 the centre is
			// 94 * 2 = 188 and x = 188 - 37 = 151.
			button2.Location = new Point(sz.Width / 3 * 2 - (button2.Width / 2), sz.Height / 2);
			button2.Anchor = AnchorStyles.Bottom;
			frmDialog.Controls.Add(button2);
			// CancelButton makes Escape run cancel_Click.
			frmDialog.CancelButton = button2;

			// ShowDialog blocks until DialogResult is set; closing with the title-bar button also
			// gives Cancel. A form shown this way isn't disposed by closing, hence the Dispose
			// call afterwards.
			if (frmDialog.ShowDialog() == DialogResult.OK)
			{
				blnReturnValue = double.TryParse(textBox.Text, out pdblInputValue);

				
			}
			// call form.Dispose();
			frmDialog.Dispose();
			return blnReturnValue;
		}
        /// <summary>
        /// Returns true only for OK with non-blank text; on OK the trimmed text is returned even
        /// when blank, and on Cancel the value stays String.Empty.
        /// </summary>
        public static bool CollectDataInput(string pstrTitle, string pstrDefault, out string pstrInputValue)
        {

            ////////////////////////////////////
            // Boolean Return Value
            ///////////////////////////////////////
            bool blnReturnValue = false;

            // seed the outbound value:
            pstrInputValue = String.Empty;


            ////////////////////////
            // Locals
            ///////////////
            Form frmDialog = new Form();
            frmDialog.Text = pstrTitle;

            frmDialog.MinimizeBox = frmDialog.MaximizeBox = false;
            frmDialog.HelpButton = false;
            frmDialog.ShowInTaskbar = frmDialog.ShowIcon = false;
            frmDialog.TopMost = true;
            frmDialog.Height = 100;
            frmDialog.Width = 300;
            frmDialog.MinimumSize = new Size(frmDialog.Width, frmDialog.Height);

            frmDialog.StartPosition = FormStartPosition.CenterScreen;

            int intPadding = 5;
            Size sz = frmDialog.ClientSize;
            TextBox textBox = new TextBox();
            textBox.TextAlign = HorizontalAlignment.Right;
            textBox.Height = 20;
            textBox.Width = sz.Width - (2 * intPadding);
            textBox.Location = new Point(intPadding, intPadding);
            textBox.Anchor = AnchorStyles.Top | AnchorStyles.Left | AnchorStyles.Right;
            textBox.Text = pstrDefault;
            frmDialog.Controls.Add(textBox);

            Button button1 = new Button();
            button1.Text = "&OK";
            button1.Click += new System.EventHandler(ok_Click);
            button1.Height = 23;
            button1.Width = 75;
            button1.Location = new Point(sz.Width / 3 - (button1.Width / 2), sz.Height / 2);
            button1.Anchor = AnchorStyles.Bottom;
            frmDialog.Controls.Add(button1);
            frmDialog.AcceptButton = button1;

            Button button2 = new Button();
            button2.Text = "&Cancel";
            button2.Click += new System.EventHandler(cancel_Click);
            button2.Height = 23;
            button2.Width = 75;
            button2.Location = new Point(sz.Width / 3 * 2 - (button2.Width / 2), sz.Height / 2);
            button2.Anchor = AnchorStyles.Bottom;
            frmDialog.Controls.Add(button2);
            frmDialog.CancelButton = button2;

            if (frmDialog.ShowDialog() == DialogResult.OK)
            {
                // For example "  abc " becomes "abc" and returns true, while "   " becomes "" and
                // returns false.
                pstrInputValue = textBox.Text.Trim();
                if (!string.IsNullOrWhiteSpace(pstrInputValue))
                {
                    blnReturnValue = true;
                }


            }
            // call form.Dispose();
            frmDialog.Dispose();
            return blnReturnValue;
        }
		private static void ok_Click(Object sender, EventArgs e)
		{
			// The buttons were added straight to the dialog's Controls, so their Parent is the
			// form itself; the handler relies on that.
			Form currentForm = (sender as Control).Parent as Form;
			currentForm.DialogResult = DialogResult.OK;
			currentForm.Close();
		}

		private static void cancel_Click(Object sender, EventArgs e)
		{
			// Same lookup as ok_Click, but with Cancel the callers leave their output at its
			// seeded value.
			Form currentForm = (sender as Control).Parent as Form;
			currentForm.DialogResult = DialogResult.Cancel;
			currentForm.Close();
		}
	}

}

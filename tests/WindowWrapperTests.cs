/*
 * Checks that a WindowWrapper around a form's handle, passed as owner to ShowDialog, makes that
 * form the dialog's Owner.
 */
using System.Windows.Forms;
using Realtime.Common.Forms;
using Xunit;

namespace Realtime.Common.Forms.Tests
{
    public class WindowWrapperTests
    {
        [Fact]
        public void WindowWrapperOwnsADialog()
        {
            using (var owner = new Form())
            using (var dialog = new Form())
            {
                owner.Show();
                Form ownerSeen = null;
                var timer = new System.Windows.Forms.Timer { Interval = 50 };
                // The tick runs inside the dialog's modal loop: it reads Owner while the dialog is
                // open, then setting DialogResult closes it so ShowDialog returns.
                timer.Tick += (s, e) => { timer.Stop(); ownerSeen = dialog.Owner; dialog.DialogResult = DialogResult.OK; };
                timer.Start();
                Assert.Equal(DialogResult.OK, dialog.ShowDialog(new WindowWrapper(owner.Handle)));
                Assert.Same(owner, ownerSeen);
            }
        }
    }
}

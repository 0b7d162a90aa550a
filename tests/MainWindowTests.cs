/*
 * Drives the reporting tool's main window through its private handlers, reached by reflection via
 * Private, and checks their effect on the toolbar fields, the preview page, the progress dialog,
 * message boxes and the stored settings. Message boxes are closed by a timer that ticks while a
 * handler blocks in a modal loop. Each test disposes its window in finally, and tests that change
 * static state (the message handler or Settings.Default) put it back there.
 */
using System;
using System.Drawing;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using NorlaRex;
using PriteVan;
using PriteVan.Properties;
using Xunit;

namespace Tests
{
    public class MainWindowTests
    {
        /// <summary>
        /// Runs the action and closes each message box it opens; gives the message boxes' captions.
        /// </summary>
        static string closeMessageBoxes(Form owner, Action action)
        {
            // A Windows Forms timer ticks on the UI thread, so its ticks run only inside the
            // nested message loop of a modal box opened by the action; an action that opens none
            // gets an empty string back.
            string captions = "";
            Timer timer = new Timer();
            timer.Interval = 200;
            timer.Tick += delegate
            {
                // The forms are copied with ToArray before any is closed, because closing one
                // changes Application.OpenForms while it is being enumerated; the owner window
                // itself is excluded.
                foreach (Form box in Application.OpenForms.Cast<Form>().Where(f => f != owner && f.Modal).ToArray())
                {
                    // Captions are joined with no separator, so two boxes titled like the window
                    // would give that title twice.
                    captions += box.Text;
                    box.Close();
                }
            };
            timer.Start();
            action();
            timer.Dispose();
            return captions;
        }

        [Fact]
        public void ReportCallbacksFillThePageFieldsAndTheToolbarDrivesThePreview()
        {
            Form1 form = new Form1();
            try
            {
                string folder = TempFolder.create();
                File.WriteAllLines(Path.Combine(folder, "report.txt"), new[] { "spacing;700", "spacing;700", "spacing;700" });
                // The window's own reporting object is used, so its callbacks reach the toolbar
                // fields; three 700-point spacings cannot share a page, which gives three pages.
                PdfReporting report = (PdfReporting)Private.field(form, "m_actualReporting");
                report.setReportTemplate(folder, "report.txt");
                Assert.Equal("3", form.pageCount.Text);
                Assert.Equal("1", form.currentPage.Text);

                Private.call(form, "lastButton_Click", form, EventArgs.Empty);
                Assert.Equal("3", form.currentPage.Text);
                Private.call(form, "prevButton_Click", form, EventArgs.Empty);
                Assert.Equal("2", form.currentPage.Text);

                PictureBox page = ((Panel)Private.field(form, "panel1")).Controls.OfType<PictureBox>().Single();
                form.zoomValue.Text = "50";
                // Enter applies the typed zoom of 50, and one zoom-in step then gives 60, so the
                // page picture is 595 A4 points times 0.6 = 357 pixels wide.
                Private.call(form, "zoomValue_KeyDown", form, new KeyEventArgs(Keys.Enter));
                Private.call(form, "zoomInButton_Click", form, EventArgs.Empty);
                Assert.Equal("60", form.zoomValue.Text);
                Assert.Equal(357, page.Width);
            }
            finally
            {
                form.Dispose();
            }
        }

        [Fact]
        public void ReportMessagesShowAMessageBoxOnlyWhenMessagesAreEnabled()
        {
            Form1 form = new Form1();
            try
            {
                PdfReporting report = (PdfReporting)Private.field(form, "m_actualReporting");
                string folder = TempFolder.create();
                // With messages disabled the failing template load shows nothing; once enabled, it
                // shows one box captioned with the window's title.
                Private.setField(form, "m_messagesEnabled", false);
                Assert.Equal("", closeMessageBoxes(form, () => report.setReportTemplate(folder, "missing.txt")));
                Private.setField(form, "m_messagesEnabled", true);
                Assert.Equal(form.Text, closeMessageBoxes(form, () => report.setReportTemplate(folder, "missing.txt")));
            }
            finally
            {
                form.Dispose();
                // The message handler is set statically and outlives the disposed window, so it is
                // cleared for later tests.
                PdfReportingTemplate.setMessageHandler(null);
            }
        }

        [Fact]
        public void ProgressReachesTheDialogWhichComesBackWhereItWas()
        {
            Form1 form = new Form1();
            try
            {
                form.progressVisible(true);
                form.progressState("Writing", 2, 5, "page 2");
                // The timer tick is called by hand before each check, since the test drives the
                // dialog through that tick rather than through progressVisible alone.
                Private.call(form, "dialogTimer_Tick", form, EventArgs.Empty);
                ProgressDialog dialog = (ProgressDialog)Private.field(form, "m_progressDialog");
                Assert.True(dialog.Visible);
                Assert.Equal("Writing", dialog.progressLabel.Text);
                Assert.Equal(5, dialog.progressBar.Maximum);
                Assert.Equal(2, dialog.progressBar.Value);
                Assert.Equal(new[] { "page 2" }, dialog.messages.Lines);

                dialog.Location = new Point(123, 45);
                form.progressVisible(false);
                Private.call(form, "dialogTimer_Tick", form, EventArgs.Empty);
                // Hiding drops the window's reference to the dialog, and a new ProgressDialog
                // starts at the position the old one was moved to.
                Assert.Null(Private.field(form, "m_progressDialog"));
                Assert.False(dialog.Visible);
                using (ProgressDialog next = new ProgressDialog())
                {
                    Assert.Equal(new Point(123, 45), next.Location);
                }

                form.progressVisible(true);
                Private.call(form, "dialogTimer_Tick", form, EventArgs.Empty);
                dialog = (ProgressDialog)Private.field(form, "m_progressDialog");
                // a message box disables the dialog while it is shown
                dialog.Enabled = false;
                // Even a disabled dialog has to be hidden when progress ends.
                form.progressVisible(false);
                Private.call(form, "dialogTimer_Tick", form, EventArgs.Empty);
                Assert.False(dialog.Visible);
            }
            finally
            {
                form.Dispose();
            }
        }

        [Fact]
        public void OkReadsTheSettingsBackAndTheNextStartTakesThem()
        {
            Form1 form = new Form1();
            try
            {
                ConfigurationDialog dialog = new ConfigurationDialog();
                dialog.previewerExecText.Text = "/usr/bin/true";
                dialog.messagesEnabled.Checked = false;
                dialog.backupPathText.Text = "/tmp/backups";
                dialog.backupIntervalText.Text = "7";
                dialog.selectedColorLabel.BackColor = Color.Red;
                dialog.dialogOpacity.Value = 80;
                // Index 2 of the position list is expected to be stored as eTopLeft.
                dialog.runningWinPosition.SelectedIndex = 2;
                dialog.DialogResult = DialogResult.OK;
                FormClosingEventArgs closing = new FormClosingEventArgs(CloseReason.UserClosing, false);

                // The closing handler is called directly, with the dialog as sender and OK as its
                // result. It must not cancel, and it writes the values to Settings.Default, from
                // which a new window reads them back.
                Private.call(form, "configurationDialog_FormClosing", dialog, closing);

                Assert.False(closing.Cancel);
                Assert.Equal(BusyDialog.dialogPosition.eTopLeft, BusyDialog.getPosition());
                Assert.Equal(80, Settings.Default.packageDialogOpacity);
                Assert.Equal(Color.Red.ToArgb(), Settings.Default.incompleteSelColor);
                using (Form1 next = new Form1())
                {
                    Assert.Equal("/usr/bin/true", Private.field(next, "m_pdfPreviewer"));
                    Assert.Equal("/tmp/backups", Private.field(next, "m_backupPath"));
                    Assert.Equal(7, Private.field(next, "m_backupInterval"));
                    Assert.Equal(Color.Red.ToArgb(), ((Color)Private.field(next, "m_incompleteSelectionColor")).ToArgb());
                }
            }
            finally
            {
                form.Dispose();
                // Settings.Default is shared by the whole test run, so it is reset here.
                Settings.Default.Reset();
            }
        }

        [Fact]
        public void ABackupIntervalThatIsNotANumberIsRefusedAndTheDialogStaysOpen()
        {
            Form1 form = new Form1();
            try
            {
                ConfigurationDialog dialog = new ConfigurationDialog();
                dialog.previewerExecText.Text = "changed";
                dialog.backupIntervalText.Text = "weekly";
                dialog.DialogResult = DialogResult.OK;
                FormClosingEventArgs closing = new FormClosingEventArgs(CloseReason.UserClosing, false);

                // The refused interval shows one box with the window's title and cancels the close
                // so the dialog stays open; the previewer path typed alongside it is not taken
                // either.
                string shown = closeMessageBoxes(form, () => Private.call(form, "configurationDialog_FormClosing", dialog, closing));

                Assert.True(closing.Cancel);
                Assert.Equal(form.Text, shown);
                Assert.NotEqual("changed", Private.field(form, "m_pdfPreviewer"));
            }
            finally
            {
                form.Dispose();
            }
        }
    }
}

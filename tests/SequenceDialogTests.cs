/*
 * Tests a sequence configuration dialog by driving its private click handlers and reading its
 * private list and tab fields through reflection, so no user input is needed. The small helpers
 * add a step the way the add menu does, read the ids of the steps in order, and raise F1. The
 * tests cover saving and reopening a plan, the help topic that is asked for, activation focus,
 * reordering, copy and paste, and how sections nest. The tests run one at a time because Windows
 * Forms under Mono needs that.
 */
using System;
using System.Drawing;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using PriteVan;
using Test_VelreFen_AudioMeasurements;
using Xunit;
using ZalbeVio;
using Dialog = Test_VelreFen_AudioMeasurements.SetupSequenceConfigurationDialog;

namespace Tests
{
    public class SequenceDialogTests
    {
        /// <summary>
        /// Adds a step of a type the way the add menu does.
        /// </summary>
        static void add(Dialog dialog, string type)
        {
            // The add menu is a private field, so the menu items are found through it rather than
            // built here.
            ContextMenuStrip menu = (ContextMenuStrip)Private.field(dialog, "addContextMenuStrip1");
            // Single throws unless exactly one item's Tag equals the type id. The matching item is
            // passed as the sender, as a click from the menu would pass it.
            Private.call(dialog, "addTypeItem_Click", menu.Items.Cast<ToolStripItem>().Single(item => (string)item.Tag == type), EventArgs.Empty);
        }

        static ListBox steps(Dialog dialog)
        {
            // The list box holds the step ids, such as "section1", in plan order.
            return (ListBox)Private.field(dialog, "sequenceList");
        }

        static string[] ids(Dialog dialog)
        {
            // The cast expects every list item to be a string id.
            return steps(dialog).Items.Cast<string>().ToArray();
        }

        static void click(Dialog dialog, string handler)
        {
            // The dialog itself is passed as the sender.
            Private.call(dialog, handler, dialog, EventArgs.Empty);
        }

        /// <summary>
        /// F1 on a control, as Windows Forms raises it.
        /// </summary>
        static void pressF1(Control control)
        {
            // OnHelpRequested is protected, so it is invoked through reflection with the empty
            // point the arguments need.
            typeof(Control).GetMethod("OnHelpRequested", BindingFlags.Instance | BindingFlags.NonPublic)
                .Invoke(control, new object[] { new HelpEventArgs(Point.Empty) });
        }

        [Fact]
        public void APlanOfSeveralStepTypesIsSavedReopenedAndTheSame()
        {
            using (Dialog dialog = new Dialog())
            {
                add(dialog, Dialog.SECTION_TYPE_ID);
                _sectionTab section = (_sectionTab)Private.field(dialog, "m_sectionTab");
                // The second level entry is selected, and it reads back later as the text "2".
                section.sectionComboBox.SelectedIndex = 1;
                section.sectionTextbox.Text = "Levels";
                ((TextBox)Private.field(dialog, "commentBox")).Text = "checked\r\nyearly";
                add(dialog, Dialog.MEAS_TYPE_ID);
                _measSetupTab meas = (_measSetupTab)Private.field(dialog, "m_measTab");
                meas.setupTextbox.Text = "level.set";
                meas.sweepCheck.Checked = true;
                add(dialog, Dialog.REMOTE_TYPE_ID);
                _remoteTab remote = (_remoteTab)Private.field(dialog, "m_remoteTab");
                remote.remotePortCombobox.SelectedIndex = 1;
                remote.remoteTextbox.Text = "*RST";
                remote.appendCRCheck.Checked = true;
                remote.remotePropertyTextbox.Text = "answer";
                add(dialog, Dialog.MESSAGE_TYPE_ID);
                ((_messageTab)Private.field(dialog, "m_messageTab")).messageTextbox.Text = "Connect\r\nthe amplifier";
                string first = Path.Combine(TempFolder.create(), "first.plan");
                Private.call(dialog, "savePlan", first);
                string saved = File.ReadAllText(first);
                // A made-up leading record is put before the saved steps. The test expects
                // openPlan to show only the four real steps and the next save to drop that record.
                File.WriteAllText(first, "a~b~c~d~e~f~g" + Dialog.SEQ_DELIM + saved);

                // A new plan must leave the step list empty before the file is opened.
                click(dialog, "newButt_Click");
                Assert.Empty(ids(dialog));
                Private.call(dialog, "openPlan", first);

                Assert.Equal(new[] { "section1", "singlemeas1", "comport1", "message1" }, ids(dialog));
                Assert.Equal("2", section.sectionComboBox.Text);
                Assert.Equal("Levels", section.sectionTextbox.Text);
                Assert.Equal("checked\r\nyearly", ((TextBox)Private.field(dialog, "commentBox")).Text);
                // Selecting the third step loads its values into the shared remote tab.
                steps(dialog).SelectedIndex = 2;
                // Port index 1, chosen above, must come back as the LAN entry.
                Assert.Equal(Dialog.REMOTELAN_SEL, remote.remotePortCombobox.Text);
                Assert.True(remote.appendCRCheck.Checked);
                Assert.False(remote.appendLFCheck.Checked);
                Assert.Equal("*RST", remote.remoteTextbox.Text);
                Private.call(dialog, "savePlan", first);
                // The second save must be identical to the first, so a round trip loses nothing.
                Assert.Equal(saved, File.ReadAllText(first));
            }
        }

        [Fact]
        public void F1OnATabAndTheHelpButtonAskHelpSystemForTheHelpInUse()
        {
            using (Dialog dialog = new Dialog())
            {
                dialog.Show();
                add(dialog, Dialog.SETUP_TYPE_ID);
                _measSetupTab meas = (_measSetupTab)Private.field(dialog, "m_measTab");

                // The help request is checked through what native code prints to standard output,
                // which a Console redirect would not catch.
                string onTab = NativeOutput.capture(() => pressF1(meas.fftCheck));
                // Moving the single step makes the move action the help topic in use, and the help
                // button must then ask for it.
                click(dialog, "moveSequenceUpButt_Click");
                string onButton = NativeOutput.capture(() => ((Button)Private.field(dialog, "helpButton")).PerformClick());

                Assert.Contains("command=0 topic=0 file=", onTab);
                Assert.Contains("UpxInterface.chm::/IdUPX_item_setupmeas.htm", onTab);
                Assert.Contains("UpxInterface.chm::/IdUPX_action_move.htm", onButton);
            }
        }

        [Fact]
        public void TheSequencersActivationReachesTheOpenDialog()
        {
            // The dialog is not in a using block, because closing it is part of what the test
            // checks.
            Dialog dialog = new Dialog();
            using (Form1 sequencer = new Form1())
            {
                dialog.Show();
                Application.DoEvents();
                // Showing the dialog must register it in the handler's static field.
                Assert.Same(dialog, Private.staticField(typeof(PackageDialogHandler), "m_firmwareHandler"));
                sequencer.Show();
                sequencer.Focus();
                Application.DoEvents();
                // Focus must leave the dialog first, so the later check proves that activation
                // brings it back.
                Assert.False(dialog.ContainsFocus);

                Private.call(sequencer, "OnActivated", EventArgs.Empty);
                Application.DoEvents();

                Assert.True(dialog.ContainsFocus);
                dialog.Close();
                // Closing the dialog must clear the static registration.
                Assert.Null(Private.staticField(typeof(PackageDialogHandler), "m_firmwareHandler"));
            }
        }

        [Fact]
        public void StepsMoveUpAndDownButNotPastTheEnds()
        {
            using (Dialog dialog = new Dialog())
            {
                // Moving up with no steps must do nothing and not throw.
                click(dialog, "moveSequenceUpButt_Click");
                add(dialog, Dialog.SECTION_TYPE_ID);
                add(dialog, Dialog.MESSAGE_TYPE_ID);
                add(dialog, Dialog.LOOP_TYPE_ID);
                // Moving down here must leave the order unchanged, as the assertion below shows.
                click(dialog, "moveSequenceDownButt_Click");
                steps(dialog).SelectedIndex = 0;
                // The first step cannot move up.
                click(dialog, "moveSequenceUpButt_Click");
                Assert.Equal(new[] { "section1", "message1", "startloop1" }, ids(dialog));

                click(dialog, "moveSequenceDownButt_Click");
                Assert.Equal(new[] { "message1", "section1", "startloop1" }, ids(dialog));
                // The selection follows the moved step to its new index.
                Assert.Equal(1, steps(dialog).SelectedIndex);
                click(dialog, "moveSequenceUpButt_Click");
                Assert.Equal(new[] { "section1", "message1", "startloop1" }, ids(dialog));
            }
        }

        [Fact]
        public void APastedStepIsANewStepWithTheCopiedValues()
        {
            using (Dialog dialog = new Dialog())
            {
                // A paste before any copy adds nothing.
                click(dialog, "pasteItemToolStripMenuItem_Click");
                Assert.Empty(ids(dialog));
                add(dialog, Dialog.MESSAGE_TYPE_ID);
                TextBox message = ((_messageTab)Private.field(dialog, "m_messageTab")).messageTextbox;
                message.Text = "hello";
                click(dialog, "copyItemToolStripMenuItem_Click");
                add(dialog, Dialog.LOOP_TYPE_ID);

                // The pasted step is appended at the end and gets the next message number,
                // message2.
                click(dialog, "pasteItemToolStripMenuItem_Click");
                Assert.Equal(new[] { "message1", "startloop1", "message2" }, ids(dialog));
                Assert.Equal("hello", message.Text);
                message.Text = "changed";
                steps(dialog).SelectedIndex = 0;
                // Editing the pasted step leaves message1 at "hello", so the paste made a separate
                // copy.
                Assert.Equal("hello", message.Text);
            }
        }

        [Fact]
        public void StepsAfterASectionAreItsChildrenAndALowerLevelSectionNests()
        {
            using (Dialog dialog = new Dialog())
            {
                // One tab object serves every section, and after each add it edits the newly added
                // section.
                _sectionTab section = (_sectionTab)Private.field(dialog, "m_sectionTab");
                add(dialog, Dialog.MESSAGE_TYPE_ID);
                add(dialog, Dialog.SECTION_TYPE_ID);
                // Level index 0 makes a top-level section, and index 1 makes one that nests under
                // the section before it.
                section.sectionComboBox.SelectedIndex = 0;
                add(dialog, Dialog.MEAS_TYPE_ID);
                add(dialog, Dialog.SECTION_TYPE_ID);
                section.sectionComboBox.SelectedIndex = 1;
                add(dialog, Dialog.RESULTS_TYPE_ID);
                add(dialog, Dialog.SECTION_TYPE_ID);
                section.sectionComboBox.SelectedIndex = 0;
                add(dialog, Dialog.DATA_TYPE_ID);
                string file = Path.Combine(TempFolder.create(), "plan.plan");

                Private.call(dialog, "savePlan", file);

                // The saved text is split into steps, each step into fields, and each step becomes
                // "id:parent".
                string[] parents = File.ReadAllText(file).Split(new[] { Dialog.SEQ_DELIM }, StringSplitOptions.None)
                    .Select(step => step.Split(new[] { Dialog.ELEM_DELIM }, StringSplitOptions.None))
                    .Select(fields => fields[Dialog.SEQUENCE_REFID_IDX] + ":" + fields[Dialog.SEQUENCE_PARENTID_IDX]).ToArray();
                // Steps before any section have an empty parent. Trace: results1 falls under
                // section2, which nests in section1, while section3 at index 0 starts over at the
                // top level and takes dataset1.
                Assert.Equal(new[] { "message1:", "section1:", "singlemeas1:section1", "section2:section1",
                    "results1:section2", "section3:", "dataset1:section3" }, parents);
            }
        }
    }
}

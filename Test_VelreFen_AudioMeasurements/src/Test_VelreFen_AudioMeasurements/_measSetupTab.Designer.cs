namespace Test_VelreFen_AudioMeasurements
{
    using System.Drawing;
    using System.Windows.Forms;

    public partial class _measSetupTab
    {
        /// <summary>
        /// Creates and places the controls of the tab.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.groupBox1 = new GroupBox();
            this.setupTextbox = new TextBox();
            this.selectSetupButt = new Button();
            this.changeSettingsButt = new Button();
            this.sectionCheck = new CheckBox();
            this.measurementsCheck = new CheckBox();
            this.passfailCheck = new CheckBox();
            this.sweepCheck = new CheckBox();
            this.impulseCheck = new CheckBox();
            this.fftCheck = new CheckBox();
            this.waveformCheck = new CheckBox();
            this.pesqCheck = new CheckBox();
            this.bargraphCheck = new CheckBox();
            this.contextMenuStrip1 = new ContextMenuStrip(this.components);
            this.dummyToolStripMenuItem = new ToolStripMenuItem();

            this.dummyToolStripMenuItem.Text = "(no references)";
            this.contextMenuStrip1.Items.Add(this.dummyToolStripMenuItem);

            // Each field hands F1 to the tab's help handler: Mono does not pass it on to the tab.
            this.setupTextbox.Location = new Point(15, 25);
            this.setupTextbox.Size = new Size(330, 20);
            this.setupTextbox.ContextMenuStrip = this.contextMenuStrip1;
            this.setupTextbox.HelpRequested += new HelpEventHandler(this._measSetupTab_HelpRequested);
            this.groupBox1.Controls.Add(this.setupTextbox);

            this.selectSetupButt.Text = "...";
            this.selectSetupButt.Location = new Point(350, 23);
            this.selectSetupButt.Size = new Size(30, 23);
            this.selectSetupButt.HelpRequested += new HelpEventHandler(this._measSetupTab_HelpRequested);
            this.groupBox1.Controls.Add(this.selectSetupButt);

            this.changeSettingsButt.Text = "Change settings...";
            this.changeSettingsButt.Location = new Point(15, 52);
            this.changeSettingsButt.Size = new Size(130, 23);
            this.changeSettingsButt.HelpRequested += new HelpEventHandler(this._measSetupTab_HelpRequested);
            this.groupBox1.Controls.Add(this.changeSettingsButt);

            this.sectionCheck.Text = "Section";
            this.sectionCheck.Location = new Point(15, 85);
            this.sectionCheck.Size = new Size(130, 20);
            this.sectionCheck.HelpRequested += new HelpEventHandler(this._measSetupTab_HelpRequested);
            this.groupBox1.Controls.Add(this.sectionCheck);

            this.measurementsCheck.Text = "Measurements";
            this.measurementsCheck.Location = new Point(15, 110);
            this.measurementsCheck.Size = new Size(130, 20);
            this.measurementsCheck.HelpRequested += new HelpEventHandler(this._measSetupTab_HelpRequested);
            this.groupBox1.Controls.Add(this.measurementsCheck);

            this.passfailCheck.Text = "Pass/fail";
            this.passfailCheck.Location = new Point(15, 135);
            this.passfailCheck.Size = new Size(130, 20);
            this.passfailCheck.HelpRequested += new HelpEventHandler(this._measSetupTab_HelpRequested);
            this.groupBox1.Controls.Add(this.passfailCheck);

            this.sweepCheck.Text = "Sweep";
            this.sweepCheck.Location = new Point(160, 85);
            this.sweepCheck.Size = new Size(110, 20);
            this.sweepCheck.HelpRequested += new HelpEventHandler(this._measSetupTab_HelpRequested);
            this.groupBox1.Controls.Add(this.sweepCheck);

            this.impulseCheck.Text = "Impulse";
            this.impulseCheck.Location = new Point(160, 110);
            this.impulseCheck.Size = new Size(110, 20);
            this.impulseCheck.HelpRequested += new HelpEventHandler(this._measSetupTab_HelpRequested);
            this.groupBox1.Controls.Add(this.impulseCheck);

            this.fftCheck.Text = "FFT";
            this.fftCheck.Location = new Point(160, 135);
            this.fftCheck.Size = new Size(110, 20);
            this.fftCheck.HelpRequested += new HelpEventHandler(this._measSetupTab_HelpRequested);
            this.groupBox1.Controls.Add(this.fftCheck);

            this.waveformCheck.Text = "Waveform";
            this.waveformCheck.Location = new Point(280, 85);
            this.waveformCheck.Size = new Size(110, 20);
            this.waveformCheck.HelpRequested += new HelpEventHandler(this._measSetupTab_HelpRequested);
            this.groupBox1.Controls.Add(this.waveformCheck);

            this.pesqCheck.Text = "PESQ";
            this.pesqCheck.Location = new Point(280, 110);
            this.pesqCheck.Size = new Size(110, 20);
            this.pesqCheck.HelpRequested += new HelpEventHandler(this._measSetupTab_HelpRequested);
            this.groupBox1.Controls.Add(this.pesqCheck);

            this.bargraphCheck.Text = "Bargraph";
            this.bargraphCheck.Location = new Point(280, 135);
            this.bargraphCheck.Size = new Size(110, 20);
            this.bargraphCheck.HelpRequested += new HelpEventHandler(this._measSetupTab_HelpRequested);
            this.groupBox1.Controls.Add(this.bargraphCheck);

            this.groupBox1.Text = "Measurement setup";
            this.groupBox1.Dock = DockStyle.Fill;

            this.ClientSize = new Size(490, 200);
            this.Controls.Add(this.groupBox1);
            this.Text = "Measurement setup";
            this.HelpRequested += new HelpEventHandler(this._measSetupTab_HelpRequested);
        }
    }
}

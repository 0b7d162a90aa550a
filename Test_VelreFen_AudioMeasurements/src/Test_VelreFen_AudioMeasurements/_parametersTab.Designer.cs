namespace Test_VelreFen_AudioMeasurements
{
    using System.Drawing;
    using System.Windows.Forms;

    public partial class _parametersTab
    {
        /// <summary>
        /// Creates and places the controls of the tab.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.groupBox1 = new GroupBox();
            this.label7 = new Label();
            this.label8 = new Label();
            this.label9 = new Label();
            this.label10 = new Label();
            this.label3 = new Label();
            this.parameter1TypeCombo = new ComboBox();
            this.parameters1ArgsCombo = new ComboBox();
            this.parameter1ValueTextbox = new ComboBox();
            this.selectFile1Butt = new Button();
            this.label4 = new Label();
            this.parameter2TypeCombo = new ComboBox();
            this.parameters2ArgsCombo = new ComboBox();
            this.parameter2ValueTextbox = new ComboBox();
            this.selectFile2Butt = new Button();
            this.label5 = new Label();
            this.parameter3TypeCombo = new ComboBox();
            this.parameters3ArgsCombo = new ComboBox();
            this.parameter3ValueTextbox = new ComboBox();
            this.selectFile3Butt = new Button();
            this.label6 = new Label();
            this.parameter4TypeCombo = new ComboBox();
            this.parameters4ArgsCombo = new ComboBox();
            this.parameter4ValueTextbox = new ComboBox();
            this.selectFile4Butt = new Button();
            this.contextMenuStrip1 = new ContextMenuStrip(this.components);
            this.dummyToolStripMenuItem = new ToolStripMenuItem();

            this.dummyToolStripMenuItem.Text = "(no references)";
            this.contextMenuStrip1.Items.Add(this.dummyToolStripMenuItem);

            // Each field hands F1 to the tab's help handler: Mono does not pass it on to the tab.
            this.label7.Text = "Selection";
            this.label7.Location = new Point(90, 20);
            this.label7.Size = new Size(120, 18);
            this.groupBox1.Controls.Add(this.label7);

            this.label8.Text = "Argument";
            this.label8.Location = new Point(220, 20);
            this.label8.Size = new Size(100, 18);
            this.groupBox1.Controls.Add(this.label8);

            this.label9.Text = "Value";
            this.label9.Location = new Point(330, 20);
            this.label9.Size = new Size(100, 18);
            this.groupBox1.Controls.Add(this.label9);

            this.label10.Text = "File";
            this.label10.Location = new Point(440, 20);
            this.label10.Size = new Size(40, 18);
            this.groupBox1.Controls.Add(this.label10);

            this.label3.Text = "Parameter 1";
            this.label3.Location = new Point(10, 50);
            this.label3.Size = new Size(80, 18);
            this.groupBox1.Controls.Add(this.label3);

            this.parameter1TypeCombo.Location = new Point(90, 48);
            this.parameter1TypeCombo.Size = new Size(120, 21);
            this.parameter1TypeCombo.DropDownStyle = ComboBoxStyle.DropDownList;
            this.parameter1TypeCombo.HelpRequested += new HelpEventHandler(this._parametersTab_HelpRequested);
            this.groupBox1.Controls.Add(this.parameter1TypeCombo);

            this.parameters1ArgsCombo.Location = new Point(220, 48);
            this.parameters1ArgsCombo.Size = new Size(100, 21);
            this.parameters1ArgsCombo.DropDownStyle = ComboBoxStyle.DropDownList;
            this.parameters1ArgsCombo.HelpRequested += new HelpEventHandler(this._parametersTab_HelpRequested);
            this.groupBox1.Controls.Add(this.parameters1ArgsCombo);

            this.parameter1ValueTextbox.Location = new Point(330, 48);
            this.parameter1ValueTextbox.Size = new Size(100, 21);
            this.parameter1ValueTextbox.ContextMenuStrip = this.contextMenuStrip1;
            this.parameter1ValueTextbox.HelpRequested += new HelpEventHandler(this._parametersTab_HelpRequested);
            this.groupBox1.Controls.Add(this.parameter1ValueTextbox);

            this.selectFile1Butt.Text = "...";
            this.selectFile1Butt.Location = new Point(440, 47);
            this.selectFile1Butt.Size = new Size(30, 23);
            this.selectFile1Butt.HelpRequested += new HelpEventHandler(this._parametersTab_HelpRequested);
            this.groupBox1.Controls.Add(this.selectFile1Butt);

            this.label4.Text = "Parameter 2";
            this.label4.Location = new Point(10, 80);
            this.label4.Size = new Size(80, 18);
            this.groupBox1.Controls.Add(this.label4);

            this.parameter2TypeCombo.Location = new Point(90, 78);
            this.parameter2TypeCombo.Size = new Size(120, 21);
            this.parameter2TypeCombo.DropDownStyle = ComboBoxStyle.DropDownList;
            this.parameter2TypeCombo.HelpRequested += new HelpEventHandler(this._parametersTab_HelpRequested);
            this.groupBox1.Controls.Add(this.parameter2TypeCombo);

            this.parameters2ArgsCombo.Location = new Point(220, 78);
            this.parameters2ArgsCombo.Size = new Size(100, 21);
            this.parameters2ArgsCombo.DropDownStyle = ComboBoxStyle.DropDownList;
            this.parameters2ArgsCombo.HelpRequested += new HelpEventHandler(this._parametersTab_HelpRequested);
            this.groupBox1.Controls.Add(this.parameters2ArgsCombo);

            this.parameter2ValueTextbox.Location = new Point(330, 78);
            this.parameter2ValueTextbox.Size = new Size(100, 21);
            this.parameter2ValueTextbox.ContextMenuStrip = this.contextMenuStrip1;
            this.parameter2ValueTextbox.HelpRequested += new HelpEventHandler(this._parametersTab_HelpRequested);
            this.groupBox1.Controls.Add(this.parameter2ValueTextbox);

            this.selectFile2Butt.Text = "...";
            this.selectFile2Butt.Location = new Point(440, 77);
            this.selectFile2Butt.Size = new Size(30, 23);
            this.selectFile2Butt.HelpRequested += new HelpEventHandler(this._parametersTab_HelpRequested);
            this.groupBox1.Controls.Add(this.selectFile2Butt);

            this.label5.Text = "Parameter 3";
            this.label5.Location = new Point(10, 110);
            this.label5.Size = new Size(80, 18);
            this.groupBox1.Controls.Add(this.label5);

            this.parameter3TypeCombo.Location = new Point(90, 108);
            this.parameter3TypeCombo.Size = new Size(120, 21);
            this.parameter3TypeCombo.DropDownStyle = ComboBoxStyle.DropDownList;
            this.parameter3TypeCombo.HelpRequested += new HelpEventHandler(this._parametersTab_HelpRequested);
            this.groupBox1.Controls.Add(this.parameter3TypeCombo);

            this.parameters3ArgsCombo.Location = new Point(220, 108);
            this.parameters3ArgsCombo.Size = new Size(100, 21);
            this.parameters3ArgsCombo.DropDownStyle = ComboBoxStyle.DropDownList;
            this.parameters3ArgsCombo.HelpRequested += new HelpEventHandler(this._parametersTab_HelpRequested);
            this.groupBox1.Controls.Add(this.parameters3ArgsCombo);

            this.parameter3ValueTextbox.Location = new Point(330, 108);
            this.parameter3ValueTextbox.Size = new Size(100, 21);
            this.parameter3ValueTextbox.ContextMenuStrip = this.contextMenuStrip1;
            this.parameter3ValueTextbox.HelpRequested += new HelpEventHandler(this._parametersTab_HelpRequested);
            this.groupBox1.Controls.Add(this.parameter3ValueTextbox);

            this.selectFile3Butt.Text = "...";
            this.selectFile3Butt.Location = new Point(440, 107);
            this.selectFile3Butt.Size = new Size(30, 23);
            this.selectFile3Butt.HelpRequested += new HelpEventHandler(this._parametersTab_HelpRequested);
            this.groupBox1.Controls.Add(this.selectFile3Butt);

            this.label6.Text = "Parameter 4";
            this.label6.Location = new Point(10, 140);
            this.label6.Size = new Size(80, 18);
            this.groupBox1.Controls.Add(this.label6);

            this.parameter4TypeCombo.Location = new Point(90, 138);
            this.parameter4TypeCombo.Size = new Size(120, 21);
            this.parameter4TypeCombo.DropDownStyle = ComboBoxStyle.DropDownList;
            this.parameter4TypeCombo.HelpRequested += new HelpEventHandler(this._parametersTab_HelpRequested);
            this.groupBox1.Controls.Add(this.parameter4TypeCombo);

            this.parameters4ArgsCombo.Location = new Point(220, 138);
            this.parameters4ArgsCombo.Size = new Size(100, 21);
            this.parameters4ArgsCombo.DropDownStyle = ComboBoxStyle.DropDownList;
            this.parameters4ArgsCombo.HelpRequested += new HelpEventHandler(this._parametersTab_HelpRequested);
            this.groupBox1.Controls.Add(this.parameters4ArgsCombo);

            this.parameter4ValueTextbox.Location = new Point(330, 138);
            this.parameter4ValueTextbox.Size = new Size(100, 21);
            this.parameter4ValueTextbox.ContextMenuStrip = this.contextMenuStrip1;
            this.parameter4ValueTextbox.HelpRequested += new HelpEventHandler(this._parametersTab_HelpRequested);
            this.groupBox1.Controls.Add(this.parameter4ValueTextbox);

            this.selectFile4Butt.Text = "...";
            this.selectFile4Butt.Location = new Point(440, 137);
            this.selectFile4Butt.Size = new Size(30, 23);
            this.selectFile4Butt.HelpRequested += new HelpEventHandler(this._parametersTab_HelpRequested);
            this.groupBox1.Controls.Add(this.selectFile4Butt);

            this.groupBox1.Text = "Parameters";
            this.groupBox1.Dock = DockStyle.Fill;

            this.ClientSize = new Size(490, 200);
            this.Controls.Add(this.groupBox1);
            this.Text = "Parameters";
            this.HelpRequested += new HelpEventHandler(this._parametersTab_HelpRequested);
        }
    }
}

namespace SequenceDialogExample
{
    using System;
    using System.Windows.Forms;
    using Test_VelreFen_AudioMeasurements;

    /// <summary>
    /// Opens the audio package's sequence configuration dialog the way the sequencer does.
    /// </summary>
    static class Program
    {
        [STAThread]
        static void Main()
        {
            Application.EnableVisualStyles();
            new SetupSequenceConfigurationDialog().ShowDialog();
        }
    }
}

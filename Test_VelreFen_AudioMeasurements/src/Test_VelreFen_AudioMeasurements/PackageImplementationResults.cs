namespace Test_VelreFen_AudioMeasurements
{
    using System;
    using System.Windows.Forms;
    using ZalbeVio;

    /// <summary>
    /// This is the actual implementation of thePackageMeasurementsBase class
    /// </summary>
    public partial class PackageImplementationResults : PackageMeasurementsBase
    {
        /// <summary>
        /// Results Descriptor
        /// </summary>
        public partial struct resultDescription
        {
            /// <summary>
            /// Result title.
            /// </summary>
            public string m_resultTitle;

            /// <summary>
            /// Result identifier.
            /// </summary>
            public string m_resultId;

            /// <summary>
            /// Result arguments.
            /// </summary>
            public string m_resultArgs;

            /// <summary>
            /// Tooltip.
            /// </summary>
            public string m_resultTooltip;

            public resultDescription(string title, string id, string args, string tooltip)
            {
                m_resultTitle = title;
                m_resultId = id;
                m_resultArgs = args;
                m_resultTooltip = tooltip;
            }
        }

        /// <summary>
        /// The results that a results step can select.
        /// </summary>
        public static resultDescription[] getResultDescriptions()
        {
            return m_results;
        }

        /// <summary>
        /// Prefix for the results.
        /// </summary>
        private const string RESULTS_PREFIX = "result_";

        /// <summary>
        /// Results Arguments.
        /// </summary>
        private const string MEAS_RESULT_FUNCTIONRES = RESULTS_PREFIX + "meas_function";

        /// <summary>
        /// Results Arguments.
        /// </summary>
        private const string MEAS_RESULT_INPUTRES = RESULTS_PREFIX + "meas_input";

        /// <summary>
        /// Results Arguments.
        /// </summary>
        private const string MEAS_RESULT_LEVELRES = RESULTS_PREFIX + "meas_level";

        /// <summary>
        /// Frequencies.
        /// </summary>
        private const string MEAS_RESULT_FREQPHASRES = RESULTS_PREFIX + "meas_freq";

        /// <summary>
        /// Graph Cursors.
        /// </summary>
        private const string SEL_SWE_OCUR = "Sweep O Cursor";

        /// <summary>
        /// Graph Cursors.
        /// </summary>
        private const string SEL_SWE_XCUR = "Sweep X Cursor";

        /// <summary>
        /// Graph Cursors.
        /// </summary>
        private const string SEL_FFT_OCUR = "FFT O Cursor";

        /// <summary>
        /// Graph Cursors.
        /// </summary>
        private const string SEL_FFT_XCUR = "FFT X Cursor";

        /// <summary>
        /// Graph Cursors.
        /// </summary>
        private const string SEL_BAR_OCUR = "Bargraph O Cursor";

        /// <summary>
        /// Graph Cursors.
        /// </summary>
        private const string SEL_BAR_XCUR = "Bargraph X Cursor";

        /// <summary>
        /// Graph Cursors.
        /// </summary>
        private const string SEL_PSQ_OCUR = "Pesq/Polqa O Cursor";

        /// <summary>
        /// Graph Cursors.
        /// </summary>
        private const string SEL_PSQ_XCUR = "Pesq/Polqa X Cursor";

        /// <summary>
        /// Graph Cursors.
        /// </summary>
        private const string SEL_IMP_OCUR = "Imp Response O Cursor";

        /// <summary>
        /// Graph Cursors.
        /// </summary>
        private const string SEL_IMP_XCUR = "Imp Response X Cursor";

        /// <summary>
        /// Graph Cursors.
        /// </summary>
        private const string SEL_WAV_OCUR = "Waveform O Cursor";

        /// <summary>
        /// Graph Cursors.
        /// </summary>
        private const string SEL_WAV_XCUR = "Waveform X Cursor";

        /// <summary>
        /// Graph Cursors.
        /// </summary>
        private const string MEAS_CURSOR_SELECTSUBSYS = RESULTS_PREFIX + "meas_cursor_select";

        /// <summary>
        /// Graph Cursors.
        /// </summary>
        private const string MEAS_CURSOR_SUBSYSVALUES = SEL_SWE_OCUR + "," + SEL_SWE_XCUR + "," + SEL_FFT_OCUR + "," + SEL_FFT_XCUR + "," + SEL_BAR_OCUR + "," + SEL_BAR_XCUR + "," + SEL_PSQ_OCUR + "," + SEL_PSQ_XCUR + "," + SEL_IMP_OCUR + "," + SEL_IMP_XCUR + "," + SEL_WAV_OCUR + "," + SEL_WAV_XCUR;

        /// <summary>
        /// Graph Values.
        /// </summary>
        private const string SEL_MIN = "Min";

        /// <summary>
        /// Graph Values.
        /// </summary>
        private const string SEL_MAX = "Max";

        /// <summary>
        /// Graph Values.
        /// </summary>
        private const string SEL_1000 = "1 KHZ";

        /// <summary>
        /// Graph Values.
        /// </summary>
        private const string SEL_997 = "997 HZ";

        /// <summary>
        /// List of nsupported Values.
        /// </summary>
        private const string MEAS_CURSOR_READVAL = RESULTS_PREFIX + "meas_cursor_value";

        /// <summary>
        /// List of supported Reads.
        /// </summary>
        private const string MEAS_CURSOR_READVALUES = SEL_MIN + "," + SEL_MAX + "," + SEL_1000 + "," + SEL_997 + ",numeric value";

        /// <summary>
        /// PESQ.
        /// </summary>
        private const string SEL_PSQREC = "PESQ recorded data";

        /// <summary>
        /// PESQ.
        /// </summary>
        private const string SEL_PSQRL = "PESQ Ref Level";

        /// <summary>
        /// PESQ.
        /// </summary>
        private const string SEL_PSQDL = "PESQ Deg Level";

        /// <summary>
        /// PESQ.
        /// </summary>
        private const string SEL_PSQAVG = "PESQ Avg Delay";

        /// <summary>
        /// PEAQ.
        /// </summary>
        private const string SEL_PEQREC = "PEAQ recorded data";

        /// <summary>
        /// PEAQ.
        /// </summary>
        private const string SEL_PEQRL = "PEAQ Ref Level";

        /// <summary>
        /// PEAQ.
        /// </summary>
        private const string SEL_PEQDL = "PEAQ Deg Level";

        /// <summary>
        /// PEAQ.
        /// </summary>
        private const string SEL_PEQAVG = "PEAQ Avg Delay";

        /// <summary>
        /// PEAQ.
        /// </summary>
        private const string SEL_PEQDELD = "PEAQ Delay Detect";

        /// <summary>
        /// POLQA.
        /// </summary>
        private const string SEL_PLQREC = "POLQA recorded data";

        /// <summary>
        /// POLQA.
        /// </summary>
        private const string SEL_PLQRL = "POLQA Ref Level";

        /// <summary>
        /// POLQA.
        /// </summary>
        private const string SEL_PLQDL = "POLQA Deg Level";

        /// <summary>
        /// POLQA.
        /// </summary>
        private const string SEL_PLQATT = "POLQA Attenuation";

        /// <summary>
        /// POLQA.
        /// </summary>
        private const string SEL_PLQAVG = "POLQA Avg Delay";

        /// <summary>
        /// POLQA.
        /// </summary>
        private const string SEL_PLQSNRR = "POLQA SNR Ref";

        /// <summary>
        /// POLQA.
        /// </summary>
        private const string SEL_PLQSNRD = "POLQA SNR Degraded";

        /// <summary>
        /// Measurement Function Results.
        /// </summary>
        private const string MEAS_FUNCTION_RESULT = RESULTS_PREFIX + "meas_function_extra";

        /// <summary>
        /// List of supported Reads.
        /// </summary>
        private const string MEAS_FUNCTION_RESULTVALUES = SEL_PSQREC + "," + SEL_PSQRL + "," + SEL_PSQDL + "," + SEL_PSQAVG + "," + SEL_PEQREC + "," + SEL_PEQRL + "," + SEL_PEQDL + "," + SEL_PEQAVG + "," + SEL_PEQDELD + 
                                                   "," + SEL_PLQREC + "," + SEL_PLQRL + "," + SEL_PLQDL + "," + SEL_PLQATT + "," + SEL_PLQAVG + "," + SEL_PLQSNRR + "," + SEL_PLQSNRD;

        /// <summary>
        /// Determines the type of the measurement function results.
        /// </summary>
        private const string SEL_SWE_SWE = "Sweep";

        /// <summary>
        /// Determines the type of the measurement function results.
        /// </summary>
        private const string SEL_FFT_FFT = "FFT";

        /// <summary>
        /// Determines the type of the measurement function results.
        /// </summary>
        private const string SEL_BAR_BAR = "Bargraph";

        /// <summary>
        /// Determines the type of the measurement function results.
        /// </summary>
        private const string SEL_PSQ_PSQ = "Pesq/Polqa";

        /// <summary>
        /// Determines the type of the measurement function results.
        /// </summary>
        private const string SEL_IMP_IMP = "Imp Response";

        /// <summary>
        /// Determines the type of the measurement function results.
        /// </summary>
        private const string SEL_WAV_WAV = "Waveform";

        /// <summary>
        /// Determines the type of the measurement function results.
        /// </summary>
        private const string MEAS_GRAPH_DATA_RESULT = RESULTS_PREFIX + "meas_function_graphdata";

        /// <summary>
        /// List of supported Graphs.
        /// </summary>
        private const string MEAS_GRAPH_DATA_RESULTVALUES = SEL_SWE_SWE + "," + SEL_FFT_FFT + "," + SEL_BAR_BAR + "," + SEL_PSQ_PSQ + "," + SEL_IMP_IMP + "," + SEL_WAV_WAV;

        /// <summary>
        /// Cursor prefix
        /// </summary>
        private static string m_cursorPrefix = "";

        /// <summary>
        /// Results Definition.
        /// </summary>
        private static resultDescription[] m_results = new resultDescription[10] { new resultDescription(String.Empty, String.Empty, String.Empty, String.Empty),
                                                                                   new resultDescription(String.Empty, String.Empty, String.Empty, String.Empty),
                                                                                   new resultDescription(String.Empty, String.Empty, String.Empty, String.Empty),
                                                                                   new resultDescription(String.Empty, String.Empty, String.Empty, String.Empty),
                                                                                   new resultDescription(String.Empty, String.Empty, String.Empty, String.Empty),
                                                                                   new resultDescription(String.Empty, String.Empty, String.Empty, String.Empty),
                                                                                   new resultDescription(String.Empty, String.Empty, String.Empty, String.Empty),
                                                                                   new resultDescription(String.Empty, String.Empty, String.Empty, String.Empty),
                                                                                   new resultDescription(String.Empty, String.Empty, String.Empty, String.Empty),
                                                                                   new resultDescription(String.Empty, String.Empty, String.Empty, String.Empty)};
    }
}

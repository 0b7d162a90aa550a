using System;
using System.Windows.Forms;

namespace Test_VelreFen_AudioMeasurements
{
	public partial class PackageImplementationMeasParameters : PackageMeasurementsBase
	{
		private const string MEAS_GEN_PREFIX = "gen_";
		private const string MEAS_ANA_PREFIX = "ana_";
		// signal generator parameters
		// signal generator setup sweep function parameter
		private const string MEAS_PARAM_SWEEPPARAMS = "gen_sweep_params";


		private const string MEAS_PARAM_SINEFREQ = "gen_sinus_freq";


		// signal generator setup sine function parameter
		private const string MEAS_PARAM_SINEVOLTAGE = "gen_sinus_volt";
		// signal generator setup equalization parameter
		private const string MEAS_PARAM_EQUALIZATION = "gen_equalization";

		private const string FN_UPPERFREQ = "Upper Freq";
		private const string FN_LOWERFREQ = "Lower Freq";
		private const string FN_MEANFREQ = "Mean Freq";
		private const string FN_DIFFFREQ = "Diff Freq";
		private const string FN_VOLTLFUF = "Volt LF:UF";
		private const string FN_TOTAL_VOLTAGE = "Total Voltage";
		private const string FN_VOLTPEAK = "Volt Peak";
		private const string FN_VOLTRMS = "Volt RMS";
		private const string FN_ONTIME = "On Time";
		private const string FN_STEREO_PHASE = "Stereo Sine Phase Ch2/1";
		private const string FN_STEREO_VOLT = "Stereo Sine Volt Ch2/1";
		private const string FN_MULTI_TOTAL = "Multisine Total Gain";
		private const string FN_MOD_FREQ = "Modulation Mod Freq";
		private const string FN_MOD_DEV = "Modulation Deviation";
		private const string FN_MOD_CARR = "Modulation Carrier Freq";
		private const string FN_MOD_VOLT = "Modulation Carrier Volt";
		private const string FN_DC_VOLT = "DC Voltage";
		private const string FN_PLAY_SCALE = "Play Scale To Peak";
		private const string FN_PLAY_FILE = "Play File Name";
		private const string FN_CHIRP_START = "Chirp Start Freq";
		private const string FN_CHIRP_STOP = "Chirp Stop Freq";
		private const string FN_CHIRP_SWEEPTIM = "Chirp Sweep Time";

		private const string MEAS_PARAM_GENFUNCTIONPAR = "gen_function_parameter";

		private const string MEAS_PARAM_GENFUNCTIONPARSEL =
			FN_UPPERFREQ + "," +
			FN_LOWERFREQ + "," +
			FN_MEANFREQ + "," +
			FN_DIFFFREQ + "," +
			FN_VOLTLFUF + "," +
			FN_TOTAL_VOLTAGE + "," +
			FN_VOLTPEAK + "," +
			FN_VOLTRMS + "," +
			FN_ONTIME + "," +
			FN_STEREO_PHASE + "," +
			FN_STEREO_VOLT + "," +
			FN_MULTI_TOTAL + "," +
			FN_MOD_FREQ + "," +
			FN_MOD_DEV + "," +
			FN_MOD_CARR + "," +
			FN_MOD_VOLT + "," +
			FN_DC_VOLT + "," +
			FN_PLAY_SCALE + "," +
			FN_PLAY_FILE + "," +
			FN_CHIRP_START + "," +
			FN_CHIRP_STOP + "," +
			FN_CHIRP_SWEEPTIM;




		// analyzer parameters
		// analyzer weighting filter
		private const string ANA_FILT_OFF = "Off";
		private const string ANA_FILT_AWEIGHT = "A Weighting";
		private const string ANA_FILT_CCIR1 = "CCIR 1k";
		private const string ANA_FILT_CCIR2 = "CCIR 2k";
		private const string ANA_FILT_CCIRU = "CCIR unweighted";
		private const string ANA_FILT_AES17 = "AES 17";
		private const string ANA_FILT_CWEIGHT = "C Weighting";

		private const string ANA_PARAM_FILTER = "ana_filter";

		private const string ANA_PARAM_FILTERVALUES =
			ANA_FILT_OFF + "," +
			ANA_FILT_AWEIGHT + "," +
			ANA_FILT_CCIR1 + "," +
			ANA_FILT_CCIR2 + "," +
			ANA_FILT_CCIRU + "," +
			ANA_FILT_AES17 + "," +
			ANA_FILT_CWEIGHT;



		// analyzer display reference / filter setup equalization parameter
		private const string ANA_PARAM_EQUALIZATION = "ana_equalization";






		// measparameter analyzer level function add on parameters
		private const string SEL_OFF = "Off";
		private const string SEL_ON = "On";
		// value selection
		public const string SEL_VALUE = "numeric value";
		// file selection
		public const string SEL_FILE = "file name";

		// level measurement time selection
		private const string SEL_AUTOFAST = "Auto Fast";
		private const string SEL_AUTO = "Auto";
		private const string SEL_GENTRACK = "Gen Track";

		private const string ANA_MEAS_TIME = "Meas Time";
		private const string ANA_MEAS_TIMEVALUES =
			SEL_AUTOFAST + "," +
			SEL_AUTO + "," +
			SEL_GENTRACK + "," +
			SEL_VALUE;

		// measurement lower frequency limit
		private const string ANA_MEAS_LIMLOW = "Freq Lim Low";
		private const string ANA_MEAS_LIMLOWVALUES =
			SEL_VALUE;

		// measurement upper frequency limit 
		private const string ANA_MEAS_LIMUPP = "Freq Lim Upp";
		private const string ANA_MEAS_LIMUPPVALUES =
			SEL_VALUE;

		// interval time selection
		private const string SEL_FIX50 = "Fix 50";
		private const string SEL_FIX200 = "Fix 200";
		private const string SEL_FIX1000 = "Fix 1000";

		private const string ANA_INTRVL_TIME = "Interval Time";
		private const string ANA_INTRV_TIMEVALUES =
			SEL_FIX50 + "," +
			SEL_FIX200 + "," +
			SEL_FIX1000 + "," +
			SEL_VALUE;


		// measparameter analyzer sn function add on parameters
		// RMS selective bandwidth
		private const string SEL_BP1 = "BP 1%";
		private const string SEL_BP3 = "BP 3%";
		private const string SEL_BS1 = "BS 1%";
		private const string SEL_BS3 = "BS 3%";

		private const string ANA_RMSSEL_BW = "RMS Selective Bandwidth";
		private const string ANA_RMSSEL_BWVALUES =
			SEL_BP1 + "," +
			SEL_BP3 + "," +
			SEL_BS1 + "," +
			SEL_BS3 + "," +
			SEL_VALUE;

		// measurement mode selection
		private const string SEL_RMS = "RMS";
		private const string SEL_QPK = "Quasi Peak";
		private const string SEL_PPK = "Pos Peak";
		private const string SEL_NPK = "Neg Peak";
		private const string SEL_PKPK = "Peak to Peak";
		private const string SEL_PKABS = "Abs Peak";

		private const string ANA_SN_MEASM = "S/N Meas Mode";
		private const string ANA_SN_MEASMVALUES =
			SEL_RMS + "," +
			SEL_QPK + "," +
			SEL_PPK + "," +
			SEL_NPK + "," +
			SEL_PKPK + "," +
			SEL_PKABS;


		// measparameter analyzer level function parameter
		private const string MEAS_PARAM_ANALEVELFUNCTIONPAR = "ana_levelfunction_parameter";
		private const string MEAS_PARAM_ANALEVELFUNCTIONPARSEL =
			ANA_MEAS_TIME + "," +
			ANA_INTRVL_TIME + "," +
			ANA_RMSSEL_BW + "," +
			ANA_SN_MEASM;

		private const string MEAS_PARAM_ANALEVELFUNCTIONVALUES =
			ANA_MEAS_TIMEVALUES + ";" +
			ANA_INTRV_TIMEVALUES + ";" +
			ANA_RMSSEL_BWVALUES + ";" +
			ANA_SN_MEASMVALUES;

		// measparameter analyzer fft function add on parameter
		// number of fft points
		private const string SEL_S8K = "8 k";
		private const string SEL_S32K = "32 k";
		private const string SEL_S64K = "64 k";
		private const string SEL_S128K = "128 k";
		private const string SEL_S256K = "256 k";

		private const string ANA_FFT_SIZE = "FFT Size";
		private const string ANA_FFT_SIZEVALUES =
			SEL_S8K + "," +
			SEL_S32K + "," +
			SEL_S64K + "," +
			SEL_S128K + "," +
			SEL_S256K;


		// fft window
		private const string SEL_HANN = "Hanning";
		private const string SEL_RECT = "Rectangular";
		private const string SEL_BLACK = "Blackman";
		private const string SEL_RIF1 = "Rife Vincent 1";
		private const string SEL_RIF2 = "Rife Vincent 2";
		private const string SEL_RIF3 = "Rife Vincent 3";
		private const string SEL_HAMM = "";
		private const string SEL_FLAT = "Flat Top";

		private const string ANA_FFT_WIN = "FFT Window";
		private const string ANA_FFT_WINVALUES =
			SEL_HANN + "," +
			SEL_RECT + "," +
			SEL_BLACK + "," +
			SEL_RIF1 + "," +
			SEL_RIF2 + "," +
			SEL_RIF3 + "," +
			SEL_HAMM + "," +
			SEL_FLAT;



		// averaging
		private const string SEL_EXP = "Exponential";
		private const string SEL_NORM = "Normal";

		private const string ANA_FFT_AVG = "FFT Average";
		private const string ANA_FFT_AVGVALUES =
			SEL_OFF + "," +
			SEL_EXP + "," +
			SEL_NORM + "," +
			SEL_VALUE;


		// measparameter analyzer distortion function add on parameters
		// distortion products
		private const string SEL_SDI = "Select di";
		private const string SEL_EDI = "Even di";
		private const string SEL_ODI = "Odd di";
		private const string SEL_ADI = "All di";
		private const string SEL_LSDI = "Level Select di";
		private const string SEL_LEDI = "Level Even di";
		private const string SEL_LODI = "Level Odd di";
		private const string SEL_LADI = "Level All di";

		private const string ANA_THD_MODE = "THD Meas Mode";
		private const string ANA_THD_MODEVALUES =
			SEL_SDI + "," +
			SEL_EDI + "," +
			SEL_ODI + "," +
			SEL_ADI + "," +
			SEL_LSDI + "," +
			SEL_LEDI + "," +
			SEL_LODI + "," +
			SEL_LADI;


		// dynamic mode selection
		private const string SEL_PRC = "Precision";
		private const string SEL_FST = "Fast";

		private const string ANA_THD_DYN = "THD Dynamic Mode";
		private const string ANA_THD_DYNVALUES =
			SEL_PRC + "," +
			SEL_FST;


		// fundamental selection
		private const string SEL_GENTRK = "Gen Track";

		private const string ANA_THD_FDMTL = "THD Fundamental";
		private const string ANA_THD_FDMTLVALUES =
			SEL_AUTO + "," +
			SEL_GENTRK;


		// measparameter analyzer thd+n function add on parameters
		// measurement mode selection
		private const string SEL_THDN_THD = "THDN+N";
		private const string SEL_THDN_SINAD = "SINAD";
		private const string SEL_THDN_NSE = "Noise";
		private const string SEL_THDN_LTHD = "Level THD+N";
		private const string SEL_THDN_LNSE = "Level Noise";

		private const string ANA_THDN_MODE = "THD+N Meas Mode";
		private const string ANA_THDN_MODEVALUES =
			SEL_THDN_THD + "," +
			SEL_THDN_SINAD + "," +
			SEL_THDN_NSE + "," +
			SEL_THDN_LTHD + "," +
			SEL_THDN_LNSE;


		//   measparameter.analyzer mod+dist function add on parameters
		// dynamic mode selection
		private const string ANA_MDIST_DYNMODE = "Mod Dist Dynamic Mode";
		private const string ANA_MDIST_DYNMODEVALUES =
			SEL_FST + "," +
			SEL_PRC;


		//  measparameter.analyzer dfd function add on parameters
		// measurement mode selection
		private const string SEL_DFD_D2118 = "d2 (IEC 118)";
		private const string SEL_DFD_D3118 = "d3 (IEC 118)";
		private const string SEL_DFD_D2268 = "d2 (IEC 268)";
		private const string SEL_DFD_D3268 = "d3 (IEC 268)";

		private const string ANA_DFD_MEASMODE = "DFD Meas Mode";
		private const string ANA_DFD_MEASMODEVALUES =
			SEL_DFD_D2118 + "," +
			SEL_DFD_D3118 + "," +
			SEL_DFD_D2268 + "," +
			SEL_DFD_D3268;


		// dynamic mode selection
		private const string ANA_DFD_DYNMODE = "DFD Dynamic Mode";
		private const string ANA_DFD_DYNMODEVALUES =
			SEL_FST + "," +
			SEL_PRC;


		// measparameters.analyzer distortion function parameter
		private const string MEAS_PARAM_ANADISTORFUNCTIONPAR = "ana_distortionfunction_parameter";
		private const string MEAS_PARAM_ANADISTORFUNCTIONPARSEL =
			ANA_MEAS_TIME + "," +
			ANA_MEAS_LIMLOW + "," +
			ANA_MEAS_LIMUPP + "," +
			ANA_FFT_SIZE + "," +
			ANA_FFT_WIN + "," +
			ANA_FFT_AVG + "," +
			ANA_THD_MODE + "," +
			ANA_THD_DYN + "," +
			ANA_THD_FDMTL + "," +
			ANA_THDN_MODE + "," +
			ANA_MDIST_DYNMODE + "," +
			ANA_DFD_MEASMODE + "," +
			ANA_DFD_DYNMODE;


		private const string MEAS_PARAM_ANADISTORFUNCTIONVALUES =
			ANA_MEAS_TIMEVALUES + ";" +
			ANA_MEAS_LIMLOWVALUES + ";" +
			ANA_MEAS_LIMUPPVALUES + ";" +
			ANA_FFT_SIZEVALUES + ";" +
			ANA_FFT_WINVALUES + ";" +
			ANA_FFT_AVGVALUES + ";" +
			ANA_THD_MODEVALUES + ";" +
			ANA_THD_DYNVALUES + ";" +
			ANA_THD_FDMTLVALUES + ";" +
			ANA_THDN_MODEVALUES + ";" +
			ANA_MDIST_DYNMODEVALUES + ";" +
			ANA_DFD_MEASMODEVALUES + ";" +
			ANA_DFD_DYNMODEVALUES;


		//  measparameter.analyzer rub & buzz & noise function add on parameters
		// Gen Track source selection
		private const string ANA_BUZZ_FRQMODE = "Rub & Buzz Freq Mode";
		private const string ANA_BUZZ_FRQMODEVALUES =
			SEL_GENTRACK + "," +
			SEL_VALUE;



		//  measparameter.analyzer record function add on parameters
		// record file name selection
		private const string ANA_REC_FILE = "Record File";
		private const string ANA_REC_FILEVALUES =
			SEL_FILE;


		// record time selection
		private const string ANA_REC_RECLEN = "Record Length";
		private const string ANA_REC_RECLENVALUES =
			SEL_VALUE;

		//  measparameter analyzer 1/n octave function add on parameters
		// selective bandwidth
		private const string SEL_1N_OCT = "Octave";
		private const string SEL_1N_13 = "1/3 Octave";
		private const string SEL_1N_16 = "1/6 Octave";
		private const string SEL_1N_112 = "1/12 Octave";
		private const string SEL_1N_124 = "1/24 Octave";
		private const string SEL_1N_CRTCL = "Critical Bands";

		private const string ANA_1N_MEASMODE = "1/n Octave Meas Mode";
		private const string ANA_1N_MEASMODEVALUES =
			SEL_1N_OCT + "," +
			SEL_1N_13 + "," +
			SEL_1N_16 + "," +
			SEL_1N_112 + "," +
			SEL_1N_124 + "," +
			SEL_1N_CRTCL;

		//  measparameter.analyzer transfer function add on parameters
		private const string ANA_TRANSF_MAXDELAY = "Transfer Max Delay";
		private const string ANA_TRANSF_MAXDELAYVALUES =
			SEL_VALUE;


		// parameter for Ch 1 delay
		private const string ANA_TRANSF_DELCH1 = "Transfer Delay Ch 1";
		private const string ANA_TRANSF_DELCH1VALUES =
			SEL_VALUE;


		//   measparameter analyzer chirp function add on parameters
		// delay compensation
		private const string SEL_MANU = "Manual";

		private const string ANA_CHIRP_DELAYCOMP = "Chirp Delay Comp";
		private const string ANA_CHIRP_DELAYCOMPVALUES =
			SEL_MANU + "," +
			SEL_AUTO;

		// max delay selection
		private const string ANA_CHIRP_MAXDELY = "Chirp Max Delay";
		private const string ANA_CHIRP_MAXDELYVALUES =
			SEL_VALUE;


		// measparameters analyzer special function parameter
		private const string MEAS_PARAM_ANASPECIALFUNCTIONPAR = "ana_specialfunction_parameter";
		private const string MEAS_PARAM_ANASPECIALFUNCTIONPARSEL =
			ANA_MEAS_TIME + "," +
			ANA_MEAS_LIMLOW + "," +
			ANA_MEAS_LIMUPP + "," +
			ANA_BUZZ_FRQMODE + "," +
			ANA_REC_FILE + "," +
			ANA_REC_RECLEN + "," +
			ANA_1N_MEASMODE + "," +
			ANA_TRANSF_MAXDELAY + "," +
			ANA_TRANSF_DELCH1 + "," +
			ANA_CHIRP_DELAYCOMP + "," +
			ANA_CHIRP_MAXDELY;

		private const string MEAS_PARAM_ANASPECIALFUNCTIONVALUES =
			ANA_MEAS_TIMEVALUES + ";" +
			ANA_MEAS_LIMLOWVALUES + ";" +
			ANA_MEAS_LIMUPPVALUES + ";" +
			ANA_BUZZ_FRQMODEVALUES + ";" +
			ANA_REC_FILEVALUES + ";" +
			ANA_REC_RECLENVALUES + ";" +
			ANA_1N_MEASMODEVALUES + ";" +
			ANA_TRANSF_MAXDELAYVALUES + ";" +
			ANA_TRANSF_DELCH1VALUES + ";" +
			ANA_CHIRP_DELAYCOMPVALUES + ";" +
			ANA_CHIRP_MAXDELYVALUES;

		// measparameters analyzer pesq perceptual function parameter
		private const string SEL_PESQ_P862 = "PESQ P.862";
		private const string SEL_PESQ_P862SIL = "PESQ silence";
		private const string SEL_PESQ_P862SP = "PESQ speech";
		private const string SEL_PESQ_P8621 = "MOS P862.1";
		private const string SEL_PESQ_P8621SIL = "MOS P862.1 silence";
		private const string SEL_PESQ_P8621SP = "MOS P862.1 speech";
		private const string SEL_PESQ_P8622 = "MOS P862.2";
		private const string SEL_PESQ_P8622SIL = "MOS P862.2 silence";
		private const string SEL_PESQ_P8622SP = "MOS P862.2 speech";

		private const string ANA_PESQ_ACCORDING = "PESQ According to";
		private const string ANA_PESQ_ACCORDINGVALUES =
			SEL_PESQ_P862 + "," +
			SEL_PESQ_P862SIL + "," +
			SEL_PESQ_P862SP + "," +
			SEL_PESQ_P8621 + "," +
			SEL_PESQ_P8621SIL + "," +
			SEL_PESQ_P8621SP + "," +
			SEL_PESQ_P8622 + "," +
			SEL_PESQ_P8622SIL + "," +
			SEL_PESQ_P8622SP;

		// PEAQ Version
		private const string SEL_PEAQ_BAS = "Basic";
		private const string SEL_PEAQ_ADV = "Advanced";

		private const string ANA_PEAQ_VERSION = "PEAQ Version";
		private const string ANA_PEAQ_VERSIONVALUES =
			SEL_PEAQ_BAS + "," +
			SEL_PEAQ_ADV;

		// POLQA bandwidth
		private const string SEL_POLQA_NARROW = "Narrow";
		private const string SEL_POLQA_WIDE = "Wide";

		private const string ANA_POLQA_BW = "POLQA Band";
		private const string ANA_POLQA_BWVALUES =
			SEL_POLQA_NARROW + "," +
			SEL_POLQA_WIDE;

		// POLQA time averaging
		private const string ANA_POLQA_AVG = "POLQA Averaging";
		private const string ANA_POLQA_AVGVALUES =
			SEL_OFF + "," +
			SEL_ON;

		//  measparameters analyzer perceptual function parameter
		private const string MEAS_PARAM_ANAPERCFUNCTIONPAR = "ana_perceptualfunction_parameter";

		private const string MEAS_PARAM_ANAPERCFUNCTIONPARSEL =
			ANA_PESQ_ACCORDING + "," +
			ANA_PEAQ_VERSION + "," +
			ANA_POLQA_BW + "," +
			ANA_POLQA_AVG;

		private const string MEAS_PARAM_ANAPERCFUNCTIONVALUES =
			ANA_PESQ_ACCORDINGVALUES + ";" +
			ANA_PEAQ_VERSIONVALUES + ";" +
			ANA_POLQA_BWVALUES + ";" +
			ANA_POLQA_AVGVALUES;


		// The analyzer subsystem parameter
		// display reference
		private const string SEL_FUNCCH1 = "Function Ch 1"; // subsystem for weighting filter and Gen Trak reference
		private const string SEL_FUNCCH2 = "Function Ch 2"; // subsystem for auto, value reference
		private const string INP_FUNCCH1 = "Input Mon Ch 1";
		private const string LEV_FUNCCH1 = "Level Mon Ch 1";
		private const string FREQ_FUNCCH1 = "Frequency";
		private const string FREQ_FUNCCH2 = "Phase";
		// graph reference
		private const string SWE_TRCA = "Sweep Trace A";
		private const string SWE_TRCB = "Sweep Trace B";
		private const string FFT_TRCA = "FFT Trace A";
		private const string FFT_TRCB = "FFT Trace B";
		private const string BAR_TRCA = "Bargraph Trace A";
		private const string BAR_TRCB = "Bargraph Trace B";
		private const string PSQ_TRCA = "Pesq/Polqa Trace A";
		private const string PSQ_TRCB = "Pesq/Polqa Trace B";
		private const string IMP_TRCA = "Imp Response Trace A";
		private const string IMP_TRCB = "Imp Response  Trace B";
		private const string WAV_TRCA = "Waveform Trace A";
		private const string WAV_TRCB = "Waveform  Trace B";

		// The Analyzer Subsystem Value Selection
		// graph reference
		// meas panel for SCOPE, FFT and BARGRAPH trace 
		private const string SEL_MIN = "Min";
		private const string SEL_MAX = "Max";
		private const string SEL_OCUR = "O Cursor";
		private const string SEL_XCUR = "X Cursor";
		private const string SEL_REF997 = "Ref 997";
		private const string SEL_REF1000 = "Ref 1000";
		private const string SEL_MEAS = "Meas Panel";

		// display reference
		private const string MEAS_PARAM_DISPLAYREFSELECT = "gen_display_reference";

		private const string MEAS_PARAM_DISPLAYREFSUBSYS =
			SEL_FUNCCH1 + "," +
			SEL_FUNCCH2 + "," +
			INP_FUNCCH1 + "," +
			LEV_FUNCCH1 + "," +
			FREQ_FUNCCH1 + "," +
			FREQ_FUNCCH2;

		private const string MEAS_PARAM_DISPLAYREFVALUES =
			SEL_GENTRACK + "," +
			SEL_VALUE;
		// graph reference
		private const string MEAS_PARAM_GRAPHREFSELECT = "gen_graph_reference";
		private const string MEAS_PARAM_GRAPHREFSUBSYS =
			SWE_TRCA + "," +	// sweep trace
			SWE_TRCB + "," +
			FFT_TRCA + "," +	// fft trace
			FFT_TRCB + "," +
			BAR_TRCA + "," +	// bargraph trace
			BAR_TRCB + "," +
			PSQ_TRCA + "," +	// pesq/polqa trace
			PSQ_TRCB + "," +
			IMP_TRCA + "," +	// impulse response trace
			IMP_TRCB + "," +
			WAV_TRCA + "," +	// waveform trace
			WAV_TRCB;

		private const string MEAS_PARAM_GRAPHREFVALUES =
			SEL_MEAS + "," + // meas panel can only by executed without scope,
			// fft and bargraph trace
			// fft trace ref 997 is avgailable
			// bargraphtrace have ref 997 and ref 1000
			SEL_MIN + "," +
			SEL_MAX + "," +
			SEL_OCUR + "," +
			SEL_XCUR + "," +
			SEL_REF997 + "," +
			SEL_REF1000 + "," +
			SEL_GENTRACK + "," +
			SEL_VALUE;

		// display limits
		private const string MEAS_PARAM_DISPLAYLIMUPPSELECT = "gen_display_limit_upp";
		private const string MEAS_PARAM_DISPLAYLIMUPPSUBSYS =
			SEL_FUNCCH1 + "," +
			SEL_FUNCCH2 + "," +
			INP_FUNCCH1 + "," +
			LEV_FUNCCH1 + "," +
			FREQ_FUNCCH1 + "," +
			FREQ_FUNCCH2;
		private const string MEAS_PARAM_DISPLAYLIMUPPVALUES =
			SEL_OFF + "," +
			SEL_VALUE;
		private const string MEAS_PARAM_DISPLAYLIMLOWSELECT = "gen_display_limit_low";
		private const string MEAS_PARAM_DISPLAYLIMLOWSUBSYS =
			SEL_FUNCCH1 + "," +
			SEL_FUNCCH2 + "," +
			INP_FUNCCH1 + "," +
			LEV_FUNCCH1 + "," +
			FREQ_FUNCCH1 + "," +
			FREQ_FUNCCH2;
		private const string MEAS_PARAM_DISPLAYLIMLOWVALUES =
			SEL_OFF + "," +
			SEL_VALUE;

		// graph limits
		private const string MEAS_PARAM_GRAPHLIMUPPSELECT = "gen_graph_limit_upp";
		private const string MEAS_PARAM_GRAPHLIMUPPSUBSYS =
			SWE_TRCA + "," +
			SWE_TRCB + "," +
			FFT_TRCA + "," +
			FFT_TRCB + "," +
			BAR_TRCA + "," +
			BAR_TRCB + "," +
			PSQ_TRCA + "," +
			PSQ_TRCB + "," +
			IMP_TRCA + "," +
			IMP_TRCB + "," +
			WAV_TRCA + "," +
			WAV_TRCB;

		private const string MEAS_PARAM_GRAPHLIMUPPVALUES =
			SEL_OFF + "," +
			SEL_VALUE;

		private const string MEAS_PARAM_GRAPHLIMLOWSELECT = "gen_graph_limit_low";
		private const string MEAS_PARAM_GRAPHLIMLOWSUBSYS =
			SWE_TRCA + "," +
			SWE_TRCB + "," +
			FFT_TRCA + "," +
			FFT_TRCB + "," +
			BAR_TRCA + "," +
			BAR_TRCB + "," +
			PSQ_TRCA + "," +
			PSQ_TRCB + "," +
			IMP_TRCA + "," +
			IMP_TRCB + "," +
			WAV_TRCA + "," +
			WAV_TRCB;

		private const string MEAS_PARAM_GRAPHLIMLOWVALUES =
			SEL_OFF + "," +
			SEL_VALUE;

		private static paramDescription[] m_measParameters =
			new paramDescription[]
			{
				new paramDescription("","","",""),

				// generator signal parameters
				// generator setup sweep 
				// generator setup sine
				new paramDescription("","","",""),
				new paramDescription("","","",""),
				new paramDescription("","","",""),
				// generator setup equalization
				// analyzer weighting filter
				// analyzer display ref/filter
				new paramDescription("","","",""),
				// analyzer level function level messure time
				// analyzer level function interval time
				// analyzer level function rms selective bandwidth
				// analyzer level function SN measure mode
				// analyzer level function parameter
				new paramDescription("","","",""),
				// analyzer fft function fft windowing
				// analyzer fft function fft average
				// analyzer fft function parameter
				new paramDescription("","","",""),
				// analyzer distortion distortion function distortion products
				// analyzer distortion distortion function thd meas mode
				// analyzer distortion distortion function thd+n dynamic mode
				// analyzer distortion distortion function thd fundamental
				// analyzer thd+n function thd+n measurement mode
				// analyzer modulation distortion function dynamic mode
				// analyzer dfd function measurement mode
				// analyzer dfd function dynamic mode
				// analyzer distortion function parameter
				new paramDescription("","","",""),
				// analzer rub & buzz
				// analyzer record function record file name
				// analyzer record function record length
				// analyzer 1/n octave function selective bandwidth
				// analyzer transfer delay channel channel 1
				// analyzer special function parameter
				new paramDescription("","","",""),
				// analyzer chirp delay compensation
				// analyzer chirp max delay
				// analyzer perceptual pesg according
				// analyzer perceptual peaq version
				// anallyzer perceptual polqa bandwidth
				// analyzer perceptual polqa time averaging
				// analyzer perceptual function parameter


				new paramDescription("","","",""),

				// analyzer display ref, display limits and graph ref/limits
				new paramDescription("","","",""),
				new paramDescription("","","",""),
				new paramDescription("","","",""),
				new paramDescription("","","",""),
				new paramDescription("","","",""),
				new paramDescription("","","",""),
				new paramDescription("","","",""),
				new paramDescription("","","",""),

				new paramDescription("","","",""),
				new paramDescription("","","","")


			};

		public partial struct paramDescription
		{
			public string m_paramTitle;
			public string m_paramId;
			public string m_paramArgs;
			public string m_paramTooltip;

			public paramDescription(string title, string id, string args, string tooltip)
			{
				m_paramTitle = title;
				m_paramId = id;
				m_paramArgs = args;
				m_paramTooltip = tooltip;
			}
		}

		/// <summary>
		/// The parameters that a parameters step can select.
		/// </summary>
		public static paramDescription[] getParameterDescriptions()
		{
			return m_measParameters;
		}
	}
}

/*
 * Declares the fields of a Windows Forms dialog for two kinds of connection settings. A serial
 * port is set through combo boxes for port, baud rate, data bits, stop bits, parity and handshake.
 * A LAN link is set through a host name and a port number. Both links also take read and write
 * timeouts as free text.
 */
namespace Test_VelreFen_AudioMeasurements
{
    using System.ComponentModel;
    using System.IO.Ports;
    using System.Windows.Forms;

    /// <summary>
    /// Summary description for BasicConfigurationDialog.
    /// </summary>
    public class BasicConfigurationDialog : System.Windows.Forms.Form
    {
        /// <summary>
        /// Help topic identifiers, one for the serial settings and one for the LAN settings.
        /// </summary>
        private const string HELP_CONFIG_SERIAL = "IdUPX_global_serial";
        private const string HELP_CONFIG_LAN = "IdUPX_global_lan";

        private System.ComponentModel.IContainer components;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.ComboBox comport_port;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.ComboBox comport_stopBits;
        private System.Windows.Forms.ComboBox comport_baudRate;
        private System.Windows.Forms.Label label4;
        private System.Windows.Forms.ComboBox comport_parity;
        private System.Windows.Forms.GroupBox groupBox1;
        private System.Windows.Forms.ComboBox comport_handshake;
        private System.Windows.Forms.Label label5;
        private System.Windows.Forms.ComboBox comport_dataBits;
        private System.Windows.Forms.Label label6;
        private System.Windows.Forms.GroupBox groupBox2;
        /// <summary>
        /// Timeouts are typed into text boxes rather than picked from a list, so their values come
        /// in as strings.
        /// </summary>
        private System.Windows.Forms.TextBox comport_read_timeout;
        private System.Windows.Forms.TextBox comport_write_timeout;
        private System.Windows.Forms.Label label8;
        private System.Windows.Forms.Label label7;

        /// <summary>
        /// The content panel and the OK and Cancel buttons are public, so code outside the dialog
        /// can reach them directly; the other controls stay private.
        /// </summary>
        public System.Windows.Forms.Panel contentPanel;
        public System.Windows.Forms.Button okButton;
        public System.Windows.Forms.Button cancelButton;
        private System.Windows.Forms.TabControl tabControl1;
        private System.Windows.Forms.TabPage tabPage2;
        private System.Windows.Forms.TabPage tabPage1;
        private System.Windows.Forms.GroupBox groupBox4;
        private System.Windows.Forms.Label label14;
        private System.Windows.Forms.Label label16;
        private System.Windows.Forms.GroupBox groupBox3;
        private System.Windows.Forms.TextBox lan_read_timeout;
        private System.Windows.Forms.TextBox lan_write_timeout;
        private System.Windows.Forms.Label label9;
        private System.Windows.Forms.Label label10;
        /// <summary>
        /// The port number is a plain text box, so the control itself does not limit its text to
        /// digits.
        /// </summary>
        private System.Windows.Forms.TextBox lan_portnumber;
        private System.Windows.Forms.TextBox lan_hostname;

        private bool m_updating;
    }
}

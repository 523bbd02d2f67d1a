/*
 * Declares the proteus_4 input controls the command handlers read and toggle. These are combo
 * boxes that choose a setting or index a lookup table, text boxes for typed parameters, the Get
 * and Set buttons and hint labels that the selection handlers enable and relabel, and the
 * delete-all bonds checkbox.
 */
namespace smartCommander
{
    partial class smartCommander
    {
        private System.Windows.Forms.ComboBox cbProt4PassKeyStatus;
        private System.Windows.Forms.TextBox tbProt4Passkey;
        private System.Windows.Forms.ComboBox cbProt4PhyUpdateModes;
        private System.Windows.Forms.TextBox tbProt4BondAddrType;
        /// <summary>
        /// When checked, bond deletion reads neither address text box and removes all bonds.
        /// </summary>
        private System.Windows.Forms.CheckBox checkBoxProt4DelBonds;
        private System.Windows.Forms.ComboBox cbProt4UserSettings;
        /// <summary>
        /// Its items are cleared on every user-setting change and refilled from uartconfigindex or
        /// txPower.
        /// </summary>
        private System.Windows.Forms.ComboBox cbProt4USparam;
        private System.Windows.Forms.TextBox tbProt4USparam;
        private System.Windows.Forms.Button buttonProt4SetUS;
        private System.Windows.Forms.Label labelProt4ParamDesc;
        private System.Windows.Forms.Button buttonProt4GetUS;
        private System.Windows.Forms.ComboBox cbProt4RunTimeSettings;
        private System.Windows.Forms.ComboBox cbProt4RunTimeParam;
        private System.Windows.Forms.TextBox tbProt4RunTimeparam;
        private System.Windows.Forms.Button buttonProt4SetRuntime;
        private System.Windows.Forms.Button buttonProt4GetRuntime;
        private System.Windows.Forms.Label labelProt4RunTimeDesc;
        private System.Windows.Forms.TextBox tbProt4BondAddr;
    }
}

namespace smartCommander
{
    partial class smartCommander
    {
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer? components = null;

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.tabControlWirelessModules = new TabControl();
            this.tabPageStart = new TabPage();
            this.flowLayoutPanelStart = new FlowLayoutPanel();
            this.richTextBoxInfo = new RichTextBox();
            this.linkLabel_OpenManual = new LinkLabel();
            this.linkLabelFTDIdriver = new LinkLabel();
            this.linkLabelUpdates = new LinkLabel();
            this.linkLabelSupport = new LinkLabel();
            this.linkLabelFeedback = new LinkLabel();
            this.linkLabelGitHub = new LinkLabel();
            this.tabPageTarvos1 = new TabPage();
            this.flowLayoutPanelTarvos1 = new FlowLayoutPanel();
            this.buttonTar1Rst = new Button();
            this.buttonTar1FwVer = new Button();
            this.buttonTar1SrNo = new Button();
            this.buttonTar1Rssi = new Button();
            this.label14 = new Label();
            this.cbTar1RTChannel = new ComboBox();
            this.buttonTar1RTSetChannel = new Button();
            this.label15 = new Label();
            this.tbTar1RTNetId = new TextBox();
            this.buttonTar1RTNetAddr = new Button();
            this.label16 = new Label();
            this.tbTar1RTDestAddr = new TextBox();
            this.buttonTar1RTSetAddr = new Button();
            this.label17 = new Label();
            this.cbTar1DataAddrMode = new ComboBox();
            this.label18 = new Label();
            this.tbTar1DataDestAddr = new TextBox();
            this.label19 = new Label();
            this.tbTar1DataNetID = new TextBox();
            this.label20 = new Label();
            this.cbTar1DataChannel = new ComboBox();
            this.buttonTar1CmdDataExReq = new Button();
            this.buttonTar1CmdDataReq = new Button();
            this.buttonTar1CmdDataRty = new Button();
            this.tabPageTarvos2 = new TabPage();
            this.flowLayoutPanelTarvos2 = new FlowLayoutPanel();
            this.buttonTar2Rst = new Button();
            this.buttonTar2FwVer = new Button();
            this.buttonTar2SrNo = new Button();
            this.buttonTar2Rssi = new Button();
            this.buttonTar2ErrFlags = new Button();
            this.label21 = new Label();
            this.cbTar2RTChannel = new ComboBox();
            this.buttonTar2RTSetChannel = new Button();
            this.label22 = new Label();
            this.cbTar2RTPower = new ComboBox();
            this.buttonTar2RTTxPower = new Button();
            this.label23 = new Label();
            this.tbTar2RTNetId = new TextBox();
            this.buttonTar2RTNetAddr = new Button();
            this.label24 = new Label();
            this.tbTar2RTDestAddr = new TextBox();
            this.buttonTar2RTSetAddr = new Button();
            this.label25 = new Label();
            this.cbTar2DataAddrMode = new ComboBox();
            this.label26 = new Label();
            this.tbTar2DataDestAddr = new TextBox();
            this.label27 = new Label();
            this.tbTar2DataNetID = new TextBox();
            this.label28 = new Label();
            this.cbTar2DataChannel = new ComboBox();
            this.buttonTar2CmdDataExReq = new Button();
            this.buttonTar2CmdDataReq = new Button();
            this.buttonTar2CmdDataRty = new Button();
            this.tabPageTarvos3 = new TabPage();
            this.flowLayoutPanelTarvos3 = new FlowLayoutPanel();
            this.label29 = new Label();
            this.cbTar3UserSettings = new ComboBox();
            this.label30 = new Label();
            this.cbTar3USparam = new ComboBox();
            this.label31 = new Label();
            this.tbTar3USparam = new TextBox();
            this.buttonTar3USGet = new Button();
            this.buttonTar3USSet = new Button();
            this.buttonTar3CmdDataReq = new Button();
            this.buttonTarvos3Rst = new Button();
            this.buttonTar3ShutDown = new Button();
            this.buttonTar3Standby = new Button();
            this.buttonTar3Rssi = new Button();
            this.buttonTar3FacRst = new Button();
            this.buttonTar3SetMode = new Button();
            this.label32 = new Label();
            this.cbTar3RTChannel = new ComboBox();
            this.buttonTar3RTSetChannel = new Button();
            this.label33 = new Label();
            this.cbTar3RTPower = new ComboBox();
            this.buttonTar3RTSetPA = new Button();
            this.label34 = new Label();
            this.tbTar3RTNetId = new TextBox();
            this.buttonTar3RTNetAddr = new Button();
            this.label35 = new Label();
            this.tbTar3RTDestAddr = new TextBox();
            this.buttonTar3RTSetAddr = new Button();
            this.label36 = new Label();
            this.cbTar3DataChannel = new ComboBox();
            this.label37 = new Label();
            this.cbTar3DataAddrMode = new ComboBox();
            this.label38 = new Label();
            this.tbTar3DataDestAddr = new TextBox();
            this.label39 = new Label();
            this.tbTar3DataNetID = new TextBox();
            this.buttonTar3CmdDataExReq = new Button();
            this.tabPageTelesto1 = new TabPage();
            this.flowLayoutPanelTelesto1 = new FlowLayoutPanel();
            this.buttonTel1Rst = new Button();
            this.buttonTel1FwVer = new Button();
            this.buttonTel1SrNo = new Button();
            this.buttonTel1Rssi = new Button();
            this.buttonTel1ErrFlags = new Button();
            this.label40 = new Label();
            this.cbTel1RTChannel = new ComboBox();
            this.buttonTel1RTSetChannel = new Button();
            this.label41 = new Label();
            this.cbTel1RTPower = new ComboBox();
            this.buttonTel1RTTxPower = new Button();
            this.label42 = new Label();
            this.tbTel1RTNetId = new TextBox();
            this.buttonTel1RTNetAddr = new Button();
            this.label43 = new Label();
            this.tbTel1RTDestAddr = new TextBox();
            this.buttonTel1RTSetAddr = new Button();
            this.label44 = new Label();
            this.cbTel1DataAddrMode = new ComboBox();
            this.label45 = new Label();
            this.tbTel1DataDestAddr = new TextBox();
            this.label46 = new Label();
            this.tbTel1DataNetID = new TextBox();
            this.label47 = new Label();
            this.cbTel1DataChannel = new ComboBox();
            this.buttonTel1CmdDataExReq = new Button();
            this.buttonTel1CmdDataReq = new Button();
            this.buttonTel1CmdDataRty = new Button();
            this.tabPageTelesto2 = new TabPage();
            this.flowLayoutPanelTelesto2 = new FlowLayoutPanel();
            this.buttonTel2Rst = new Button();
            this.buttonTel2FwVer = new Button();
            this.buttonTel2SrNo = new Button();
            this.buttonTel2Rssi = new Button();
            this.buttonTel2ErrFlags = new Button();
            this.label48 = new Label();
            this.cbTel2RTPower = new ComboBox();
            this.buttonTel2RTTxPower = new Button();
            this.label49 = new Label();
            this.tbTel2RTNetId = new TextBox();
            this.buttonTel2RTNetAddr = new Button();
            this.label50 = new Label();
            this.tbTel2RTDestAddr = new TextBox();
            this.buttonTel2RTSetAddr = new Button();
            this.label51 = new Label();
            this.cbTel2DataAddrMode = new ComboBox();
            this.label52 = new Label();
            this.tbTel2DataDestAddr = new TextBox();
            this.label53 = new Label();
            this.tbTel2DataNetID = new TextBox();
            this.buttonTel2CmdDataExReq = new Button();
            this.buttonTel2CmdDataReq = new Button();
            this.buttonTel2CmdDataRty = new Button();
            this.tabPageTelesto = new TabPage();
            this.flowLayoutPanelTelesto = new FlowLayoutPanel();
            this.buttonTelestoRst = new Button();
            this.buttonTelestoShutDown = new Button();
            this.buttonTelestoStandby = new Button();
            this.buttonTelestoRssi = new Button();
            this.buttonTelestoFacRst = new Button();
            this.buttonTelestoSetMode = new Button();
            this.label54 = new Label();
            this.cbTelestoRTChannel = new ComboBox();
            this.buttonTelestoRTSetChannel = new Button();
            this.label55 = new Label();
            this.cbTelestoRTPower = new ComboBox();
            this.buttonTelestoRTSetPA = new Button();
            this.label56 = new Label();
            this.tbTelestoRTNetId = new TextBox();
            this.buttonTelestoRTNetAddr = new Button();
            this.label57 = new Label();
            this.tbTelestoRTDestAddr = new TextBox();
            this.buttonTelestoRTSetAddr = new Button();
            this.label58 = new Label();
            this.cbTelestoUserSettings = new ComboBox();
            this.label59 = new Label();
            this.cbTelestoUSparam = new ComboBox();
            this.label60 = new Label();
            this.tbTelestoUSparam = new TextBox();
            this.buttonTelestoUSGet = new Button();
            this.buttonTelestoUSSet = new Button();
            this.buttonTelestoCmdDataReq = new Button();
            this.label61 = new Label();
            this.cbTelestoDataChannel = new ComboBox();
            this.label62 = new Label();
            this.cbTelestoDataAddrMode = new ComboBox();
            this.label63 = new Label();
            this.tbTelestoDataDestAddr = new TextBox();
            this.label64 = new Label();
            this.tbTelestoDataNetID = new TextBox();
            this.buttonTelestoCmdDataExReq = new Button();
            this.tabPageThebe1 = new TabPage();
            this.flowLayoutPanelThebe1 = new FlowLayoutPanel();
            this.buttonThe1Rst = new Button();
            this.buttonThe1FwVer = new Button();
            this.buttonThe1SrNo = new Button();
            this.buttonThe1Rssi = new Button();
            this.buttonThe1ErrFlags = new Button();
            this.label65 = new Label();
            this.cbThe1RTChannel = new ComboBox();
            this.buttonThe1RTSetChannel = new Button();
            this.label66 = new Label();
            this.cbThe1RTPower = new ComboBox();
            this.buttonThe1RTTxPower = new Button();
            this.label67 = new Label();
            this.tbThe1RTNetId = new TextBox();
            this.buttonThe1RTNetAddr = new Button();
            this.label68 = new Label();
            this.tbThe1RTDestAddr = new TextBox();
            this.buttonThe1RTSetAddr = new Button();
            this.label69 = new Label();
            this.cbThe1DataAddrMode = new ComboBox();
            this.label70 = new Label();
            this.tbThe1DataDestAddr = new TextBox();
            this.label71 = new Label();
            this.tbThe1DataNetID = new TextBox();
            this.label72 = new Label();
            this.cbThe1DataChannel = new ComboBox();
            this.buttonThe1CmdDataExReq = new Button();
            this.buttonThe1CmdDataReq = new Button();
            this.buttonThe1CmdDataRty = new Button();
            this.tabPageThebe = new TabPage();
            this.flowLayoutPanelThebe = new FlowLayoutPanel();
            this.label73 = new Label();
            this.cbThebe2UserSettings = new ComboBox();
            this.label74 = new Label();
            this.cbThebe2USparam = new ComboBox();
            this.label75 = new Label();
            this.tbThebe2USparam = new TextBox();
            this.buttonThebe2USGet = new Button();
            this.buttonThebe2USSet = new Button();
            this.buttonThebe2CmdDataReq = new Button();
            this.label76 = new Label();
            this.cbThebe2DataChannel = new ComboBox();
            this.label77 = new Label();
            this.cbThebe2DataAddrMode = new ComboBox();
            this.label78 = new Label();
            this.tbThebe2DataDestAddr = new TextBox();
            this.label79 = new Label();
            this.tbThebe2DataNetID = new TextBox();
            this.buttonThebe2CmdDataExReq = new Button();
            this.buttonThebe2Rst = new Button();
            this.buttonThebe2ShutDown = new Button();
            this.buttonThebe2Standby = new Button();
            this.buttonThebe2Rssi = new Button();
            this.buttonThebe2FacRst = new Button();
            this.buttonThebe2SetMode = new Button();
            this.label80 = new Label();
            this.cbThebe2RTChannel = new ComboBox();
            this.buttonThebe2RTSetChannel = new Button();
            this.label81 = new Label();
            this.cbThebe2RTPower = new ComboBox();
            this.buttonThebe2RTSetPA = new Button();
            this.label82 = new Label();
            this.tbThebe2RTNetId = new TextBox();
            this.buttonThebe2RTNetAddr = new Button();
            this.label83 = new Label();
            this.tbThebe2RTDestAddr = new TextBox();
            this.buttonThebe2RTSetAddr = new Button();
            this.tabPageThemisto = new TabPage();
            this.flowLayoutPanelThemisto = new FlowLayoutPanel();
            this.buttonThemistoRst = new Button();
            this.buttonThemistoShutDown = new Button();
            this.buttonThemistoStandby = new Button();
            this.buttonThemistoRssi = new Button();
            this.buttonThemistoFacRst = new Button();
            this.buttonThemistoSetMode = new Button();
            this.label84 = new Label();
            this.cbThemistoRTChannel = new ComboBox();
            this.buttonThemistoRTSetChannel = new Button();
            this.label85 = new Label();
            this.cbThemistoRTPower = new ComboBox();
            this.buttonThemistoRTSetPA = new Button();
            this.label86 = new Label();
            this.tbThemistoRTNetId = new TextBox();
            this.buttonThemistoRTNetAddr = new Button();
            this.label87 = new Label();
            this.tbThemistoRTDestAddr = new TextBox();
            this.buttonThemistoRTSetAddr = new Button();
            this.label88 = new Label();
            this.cbThemistoDataChannel = new ComboBox();
            this.label89 = new Label();
            this.cbThemistoDataAddrMode = new ComboBox();
            this.label90 = new Label();
            this.tbThemistoDataDestAddr = new TextBox();
            this.label91 = new Label();
            this.tbThemistoDataNetID = new TextBox();
            this.buttonThemistoCmdDataExReq = new Button();
            this.label92 = new Label();
            this.cbThemistoUserSettings = new ComboBox();
            this.label93 = new Label();
            this.cbThemistoUSparam = new ComboBox();
            this.label94 = new Label();
            this.tbThemistoUSparam = new TextBox();
            this.buttonThemistoUSGet = new Button();
            this.buttonThemistoUSSet = new Button();
            this.buttonThemistoCmdDataReq = new Button();
            this.tabPageTitania = new TabPage();
            this.flowLayoutPanelTitania = new FlowLayoutPanel();
            this.buttonTitaSrNo = new Button();
            this.buttonTitaRssi = new Button();
            this.buttonTitaErrFlags = new Button();
            this.label95 = new Label();
            this.cbTitaRTChannel = new ComboBox();
            this.buttonTitaRTSetChannel = new Button();
            this.label96 = new Label();
            this.cbTitaRTPower = new ComboBox();
            this.buttonTitaRTTxPower = new Button();
            this.label97 = new Label();
            this.tbTitaRTNetId = new TextBox();
            this.buttonTitaRTNetAddr = new Button();
            this.label98 = new Label();
            this.tbTitaRTDestAddr = new TextBox();
            this.buttonTitaRTSetAddr = new Button();
            this.label99 = new Label();
            this.cbTitaDataAddrMode = new ComboBox();
            this.label100 = new Label();
            this.tbTitaDataDestAddr = new TextBox();
            this.label101 = new Label();
            this.tbTitaDataNetID = new TextBox();
            this.label102 = new Label();
            this.cbTitaDataChannel = new ComboBox();
            this.buttonTitaCmdDataExReq = new Button();
            this.buttonTitaCmdDataReq = new Button();
            this.buttonTitaCmdDataRty = new Button();
            this.buttonTitaRst = new Button();
            this.buttonTitaFwVer = new Button();
            this.tabPageThadeus = new TabPage();
            this.flowLayoutPanelThadeus = new FlowLayoutPanel();
            this.buttonThaRst = new Button();
            this.buttonThaFwVer = new Button();
            this.buttonThaSrNo = new Button();
            this.buttonThaRssi = new Button();
            this.label103 = new Label();
            this.cbThaRTChannel = new ComboBox();
            this.buttonThaRTSetChannel = new Button();
            this.label104 = new Label();
            this.tbThaRTNetId = new TextBox();
            this.buttonThaRTNetAddr = new Button();
            this.label105 = new Label();
            this.tbThaRTDestAddr = new TextBox();
            this.buttonThaRTSetAddr = new Button();
            this.label106 = new Label();
            this.cbThaDataAddrMode = new ComboBox();
            this.label107 = new Label();
            this.tbThaDataDestAddr = new TextBox();
            this.label108 = new Label();
            this.tbThaDataNetID = new TextBox();
            this.label109 = new Label();
            this.cbThaDataChannel = new ComboBox();
            this.buttonThaCmdDataExReq = new Button();
            this.buttonThaCmdDataReq = new Button();
            this.buttonThaCmdDataRty = new Button();
            this.tabPageThalassa = new TabPage();
            this.flowLayoutPanelThalassa = new FlowLayoutPanel();
            this.buttonThalRst = new Button();
            this.buttonThalFwVer = new Button();
            this.buttonThalSrNo = new Button();
            this.buttonThalRssi = new Button();
            this.label110 = new Label();
            this.cbThalRTChannel = new ComboBox();
            this.buttonThalRTSetChannel = new Button();
            this.label111 = new Label();
            this.tbThalRTNetId = new TextBox();
            this.buttonThalRTNetAddr = new Button();
            this.label112 = new Label();
            this.tbThalRTDestAddr = new TextBox();
            this.buttonThalRTSetAddr = new Button();
            this.label113 = new Label();
            this.cbThalDataAddrMode = new ComboBox();
            this.label114 = new Label();
            this.tbThalDataDestAddr = new TextBox();
            this.label115 = new Label();
            this.tbThalDataNetID = new TextBox();
            this.label116 = new Label();
            this.cbThalDataChannel = new ComboBox();
            this.buttonThalCmdDataExReq = new Button();
            this.buttonThalCmdDataReq = new Button();
            this.buttonThalCmdDataRty = new Button();
            this.tabPageTriton = new TabPage();
            this.flowLayoutPanelTriton = new FlowLayoutPanel();
            this.buttonTriRst = new Button();
            this.buttonTriFwVer = new Button();
            this.buttonTriSrNo = new Button();
            this.buttonTriRssi = new Button();
            this.buttonTriFacRst = new Button();
            this.buttonTriBl = new Button();
            this.buttonTriSetMode = new Button();
            this.label117 = new Label();
            this.cbTriRTChannel = new ComboBox();
            this.buttonTriRTSetChannel = new Button();
            this.label118 = new Label();
            this.cbTriRTPower = new ComboBox();
            this.buttonTriRTTxPower = new Button();
            this.label119 = new Label();
            this.tbTriRTSubnet = new TextBox();
            this.buttonTriRTSubnet = new Button();
            this.label120 = new Label();
            this.tbTriRTSrcAddr = new TextBox();
            this.buttonTriRTSrcAddr = new Button();
            this.label121 = new Label();
            this.cbTriUserSettings = new ComboBox();
            this.label122 = new Label();
            this.cbTriUSparam = new ComboBox();
            this.label123 = new Label();
            this.tbTriUSparam = new TextBox();
            this.buttonTriUSGet = new Button();
            this.buttonTriUSSet = new Button();
            this.label124 = new Label();
            this.tbTriDataDestAddr = new TextBox();
            this.buttonTriCmdDataExReq = new Button();
            this.tabPageProteus2 = new TabPage();
            this.flowLayoutPanelProteus2 = new FlowLayoutPanel();
            this.buttonProt2ScanStart = new Button();
            this.buttonProt2ScanStop = new Button();
            this.buttonProt2ScanGet = new Button();
            this.label125 = new Label();
            this.tbProt2ConnectAddr = new TextBox();
            this.buttonProt2Connect = new Button();
            this.buttonProt2Disconnect = new Button();
            this.label126 = new Label();
            this.cbProt2PhyUpdateModes = new ComboBox();
            this.buttonProt2PhyUpdate = new Button();
            this.label127 = new Label();
            this.tbProt2Passkey = new TextBox();
            this.buttonProt2Passkey = new Button();
            this.buttonProt2GetBonds = new Button();
            this.checkBoxProt2DelBonds = new CheckBox();
            this.label128 = new Label();
            this.tbProt2BondID = new TextBox();
            this.buttonProt2DelBonds = new Button();
            this.buttonProt2GetState = new Button();
            this.label129 = new Label();
            this.cbProt2UserSettings = new ComboBox();
            this.label130 = new Label();
            this.cbProt2USparam = new ComboBox();
            this.label131 = new Label();
            this.tbProt2USparam = new TextBox();
            this.labelProt2ParamDesc = new Label();
            this.buttonProt2GetUS = new Button();
            this.buttonProt2SetUS = new Button();
            this.label132 = new Label();
            this.cbProt2DtmCmdCode = new ComboBox();
            this.label133 = new Label();
            this.cbProt2VendorComm = new ComboBox();
            this.label134 = new Label();
            this.cbProt2VendorOption = new ComboBox();
            this.label135 = new Label();
            this.cbProt2DTMPayload = new ComboBox();
            this.label136 = new Label();
            this.tbProt2DtmPayLen = new TextBox();
            this.buttonProt2CmdDtmReq = new Button();
            this.buttonProt2DTMStart = new Button();
            this.buttonProt2Rst = new Button();
            this.buttonProt2Sleep = new Button();
            this.buttonProt2FacRst = new Button();
            this.buttonProt2UartDis = new Button();
            this.buttonProt2Bootloader = new Button();
            this.buttonProt2SetBeacon = new Button();
            this.buttonProt2TxData = new Button();
            this.tabPageProteus3 = new TabPage();
            this.flowLayoutPanelProteus3 = new FlowLayoutPanel();
            this.buttonProt3ScanStart = new Button();
            this.buttonProt3ScanStop = new Button();
            this.buttonProt3ScanGet = new Button();
            this.label137 = new Label();
            this.tbProt3ConnectAddr = new TextBox();
            this.buttonProt3Connect = new Button();
            this.buttonProt3Disconnect = new Button();
            this.label138 = new Label();
            this.cbProt3UserSettings = new ComboBox();
            this.label139 = new Label();
            this.tbProt3USparam = new TextBox();
            this.label140 = new Label();
            this.cbProt3USparam = new ComboBox();
            this.buttonProt3GetUS = new Button();
            this.buttonProt3SetUS = new Button();
            this.labelProt3ParamDesc = new Label();
            this.label141 = new Label();
            this.cbProt3DtmCmdCode = new ComboBox();
            this.label142 = new Label();
            this.cbProt3VendorComm = new ComboBox();
            this.label143 = new Label();
            this.cbProt3VendorOption = new ComboBox();
            this.label144 = new Label();
            this.cbProt3DTMPayload = new ComboBox();
            this.label145 = new Label();
            this.tbProt3DtmPayLen = new TextBox();
            this.buttonProt3CmdDtmReq = new Button();
            this.buttonProt3DTMStart = new Button();
            this.label146 = new Label();
            this.cbProt3GpMode = new ComboBox();
            this.label147 = new Label();
            this.cbProt3Gp1Func = new ComboBox();
            this.label148 = new Label();
            this.cbProt3Gp2Func = new ComboBox();
            this.label149 = new Label();
            this.cbProt3Gp3Func = new ComboBox();
            this.label150 = new Label();
            this.cbProt3Gp4Func = new ComboBox();
            this.label151 = new Label();
            this.cbProt3Gp5Func = new ComboBox();
            this.label152 = new Label();
            this.cbProt3Gp6Func = new ComboBox();
            this.label153 = new Label();
            this.cbProt3PassKeyStatus = new ComboBox();
            this.label154 = new Label();
            this.cbProt3PhyUpdateModes = new ComboBox();
            this.tabPageProteus4 = new TabPage();
            this.flowLayoutPanelProteus4 = new FlowLayoutPanel();
            this.buttonProt4Disconnect = new Button();
            this.buttonProt4ConnectionInfo = new Button();
            this.label155 = new Label();
            this.cbProt4PhyUpdateModes = new ComboBox();
            this.buttonProt4PhyUpdate = new Button();
            this.label156 = new Label();
            this.tbProt4Passkey = new TextBox();
            this.buttonProt4Passkey = new Button();
            this.label157 = new Label();
            this.cbProt4PassKeyStatus = new ComboBox();
            this.buttonProt4PassKeyComp = new Button();
            this.buttonProt4GetBonds = new Button();
            this.checkBoxProt4DelBonds = new CheckBox();
            this.label158 = new Label();
            this.tbProt4BondAddrType = new TextBox();
            this.label159 = new Label();
            this.tbProt4BondAddr = new TextBox();
            this.buttonProt4DelBonds = new Button();
            this.buttonProt4GetState = new Button();
            this.buttonProt4Rst = new Button();
            this.buttonProt4Sleep = new Button();
            this.buttonProt4FacRst = new Button();
            this.buttonProt4UartDis = new Button();
            this.buttonProt4Bootloader = new Button();
            this.buttonProt4TxData = new Button();
            this.label160 = new Label();
            this.cbProt4UserSettings = new ComboBox();
            this.label161 = new Label();
            this.tbProt4USparam = new TextBox();
            this.label162 = new Label();
            this.cbProt4USparam = new ComboBox();
            this.buttonProt4GetUS = new Button();
            this.buttonProt4SetUS = new Button();
            this.labelProt4ParamDesc = new Label();
            this.label163 = new Label();
            this.cbProt4RunTimeSettings = new ComboBox();
            this.buttonProt4GenerateAdvertisingContent = new Button();
            this.label164 = new Label();
            this.tbProt4RunTimeparam = new TextBox();
            this.buttonProt4GetRuntime = new Button();
            this.buttonProt4SetRuntime = new Button();
            this.label165 = new Label();
            this.cbProt4RunTimeParam = new ComboBox();
            this.labelProt4RunTimeDesc = new Label();
            this.label166 = new Label();
            this.cbProt4DtmCmdCode = new ComboBox();
            this.label167 = new Label();
            this.cbProt4VendorComm = new ComboBox();
            this.label168 = new Label();
            this.cbProt4VendorOption = new ComboBox();
            this.label169 = new Label();
            this.cbProt4DTMPayload = new ComboBox();
            this.label170 = new Label();
            this.tbProt4DtmPayLen = new TextBox();
            this.buttonProt4CmdDtmReq = new Button();
            this.buttonProt4DTMStart = new Button();
            this.checkBoxProt4ConnIDBroadcast = new CheckBox();
            this.label171 = new Label();
            this.tbProt4ConnID = new TextBox();
            this.tabPageProteusE = new TabPage();
            this.flowLayoutPanelProteusE = new FlowLayoutPanel();
            this.buttonProtEDisconnect = new Button();
            this.label172 = new Label();
            this.cbProtEPhyUpdateModes = new ComboBox();
            this.buttonProtEPhyUpdate = new Button();
            this.buttonProtEGetBonds = new Button();
            this.checkBoxProtEDelBonds = new CheckBox();
            this.label173 = new Label();
            this.tbProtEBondID = new TextBox();
            this.buttonProtEDelBonds = new Button();
            this.buttonProtEGetState = new Button();
            this.buttonProtERst = new Button();
            this.buttonProtEAllowUnbondedConnections = new Button();
            this.buttonProtESleep = new Button();
            this.buttonProtEFacRst = new Button();
            this.buttonProtEUartDis = new Button();
            this.label174 = new Label();
            this.cbProtEGpMode = new ComboBox();
            this.cbProtEGPIO1 = new CheckBox();
            this.label175 = new Label();
            this.cbProtEGp1Func = new ComboBox();
            this.label176 = new Label();
            this.cbProtEGp1Val = new ComboBox();
            this.cbProtEGPIO2 = new CheckBox();
            this.label177 = new Label();
            this.cbProtEGp2Func = new ComboBox();
            this.label178 = new Label();
            this.cbProtEGp2Val = new ComboBox();
            this.buttonProtEGpCfgWrite = new Button();
            this.buttonProtEGpRWr = new Button();
            this.buttonProtEGpLWr = new Button();
            this.buttonProtEGpRmCfgWrite = new Button();
            this.buttonProtEGpRRd = new Button();
            this.buttonProtEGpLRd = new Button();
            this.buttonProtEGpCfgRead = new Button();
            this.buttonProtEGpRmCfgRead = new Button();
            this.buttonProtETxData = new Button();
            this.label179 = new Label();
            this.cbProtEUserSettings = new ComboBox();
            this.label180 = new Label();
            this.tbProtEUSparam = new TextBox();
            this.label181 = new Label();
            this.cbProtEUSparam = new ComboBox();
            this.buttonProtEGetUS = new Button();
            this.buttonProtESetUS = new Button();
            this.labelProtEUSDesc = new Label();
            this.label182 = new Label();
            this.cbProtERunTimeSettings = new ComboBox();
            this.buttonProtEGenerateAdvertisingContent = new Button();
            this.label183 = new Label();
            this.tbProtERunTimeparam = new TextBox();
            this.buttonProtEGetRuntime = new Button();
            this.buttonProtESetRuntime = new Button();
            this.label184 = new Label();
            this.cbProtERunTimeParam = new ComboBox();
            this.labelProtERunTimeDesc = new Label();
            this.label185 = new Label();
            this.cbProtEDtmCmdCode = new ComboBox();
            this.label186 = new Label();
            this.cbProtEVendorComm = new ComboBox();
            this.label187 = new Label();
            this.cbProtEVendorOption = new ComboBox();
            this.label188 = new Label();
            this.cbProtEDTMPayload = new ComboBox();
            this.label189 = new Label();
            this.tbProtEDtmPayLen = new TextBox();
            this.buttonProtECmdDtmReq = new Button();
            this.buttonProtEDTMStart = new Button();
            this.tabPageThyone1 = new TabPage();
            this.flowLayoutPanelThyone1 = new FlowLayoutPanel();
            this.buttonThy1GetState = new Button();
            this.buttonThy1Rst = new Button();
            this.buttonThy1Sleep = new Button();
            this.buttonThy1FacRst = new Button();
            this.buttonThy1Bootloader = new Button();
            this.buttonThy1Transp = new Button();
            this.label190 = new Label();
            this.cbThy1RTChannel = new ComboBox();
            this.buttonThy1RTSetChannel = new Button();
            this.label191 = new Label();
            this.cbThy1UserSettings = new ComboBox();
            this.label192 = new Label();
            this.cbThy1USparam = new ComboBox();
            this.checkBoxThyFlowCtrl = new CheckBox();
            this.checkBoxThyParity = new CheckBox();
            this.label193 = new Label();
            this.tbThy1USparam = new TextBox();
            this.buttonThy1USGet = new Button();
            this.buttonThy1USSet = new Button();
            this.label194 = new Label();
            this.cbThy1DtmCmdCode = new ComboBox();
            this.label195 = new Label();
            this.cbThy1VendorComm = new ComboBox();
            this.label196 = new Label();
            this.cbThy1VendorOption = new ComboBox();
            this.label197 = new Label();
            this.cbThy1DTMPayload = new ComboBox();
            this.label198 = new Label();
            this.tbThy1DtmPayLen = new TextBox();
            this.buttonThy1CmdDtmReq = new Button();
            this.buttonThy1DTMStart = new Button();
            this.label199 = new Label();
            this.cbThy1GpMode = new ComboBox();
            this.cbThy1GPIO1 = new CheckBox();
            this.label200 = new Label();
            this.cbThy1Gp1Func = new ComboBox();
            this.label201 = new Label();
            this.cbThy1Gp1Val = new ComboBox();
            this.label202 = new Label();
            this.tbThy1Gp1PWMperiod = new TextBox();
            this.cbThy1GPIO2 = new CheckBox();
            this.label203 = new Label();
            this.cbThy1Gp2Func = new ComboBox();
            this.label204 = new Label();
            this.cbThy1Gp2Val = new ComboBox();
            this.label205 = new Label();
            this.tbThy1Gp2PWMperiod = new TextBox();
            this.cbThy1GPIO3 = new CheckBox();
            this.label206 = new Label();
            this.cbThy1Gp3Func = new ComboBox();
            this.label207 = new Label();
            this.cbThy1Gp3Val = new ComboBox();
            this.label208 = new Label();
            this.tbThy1Gp3PWMperiod = new TextBox();
            this.cbThy1GPIO4 = new CheckBox();
            this.label209 = new Label();
            this.cbThy1Gp4Func = new ComboBox();
            this.label210 = new Label();
            this.cbThy1Gp4Val = new ComboBox();
            this.label211 = new Label();
            this.tbThy1Gp4PWMperiod = new TextBox();
            this.cbThy1GPIO5 = new CheckBox();
            this.label212 = new Label();
            this.cbThy1Gp5Func = new ComboBox();
            this.label213 = new Label();
            this.cbThy1Gp5Val = new ComboBox();
            this.label214 = new Label();
            this.tbThy1Gp5PWMperiod = new TextBox();
            this.cbThy1GPIO6 = new CheckBox();
            this.label215 = new Label();
            this.cbThy1Gp6Func = new ComboBox();
            this.label216 = new Label();
            this.cbThy1Gp6Val = new ComboBox();
            this.label217 = new Label();
            this.tbThy1Gp6PWMperiod = new TextBox();
            this.buttonThy1GpCfgGet = new Button();
            this.buttonThy1GpCfgSet = new Button();
            this.label218 = new Label();
            this.tbThy1GpDestAddr = new TextBox();
            this.buttonThy1GpRWr = new Button();
            this.buttonThy1GpLWr = new Button();
            this.buttonThy1GpRmCfgGet = new Button();
            this.buttonThy1GpRmCfgSet = new Button();
            this.buttonThy1GpRRd = new Button();
            this.buttonThy1GpLRd = new Button();
            this.buttonThy1CmdBrdReq = new Button();
            this.buttonThy1CmdUniReq = new Button();
            this.label219 = new Label();
            this.tbThy1DataDestAddr = new TextBox();
            this.buttonThy1CmdUniExReq = new Button();
            this.buttonThy1CmdMulReq = new Button();
            this.label220 = new Label();
            this.tbThy1DataNetID = new TextBox();
            this.buttonThy1CmdMulExReq = new Button();
            this.tabPageStephano1 = new TabPage();
            this.tabControl_Stephano1 = new TabControl();
            this.tabPageStephano1General = new TabPage();
            this.flowLayoutPanelStephano1General = new FlowLayoutPanel();
            this.label221 = new Label();
            this.comboBoxStephano1TXPowerBLE = new ComboBox();
            this.label222 = new Label();
            this.comboBoxStephano1TXPowerWifi = new ComboBox();
            this.buttonStephano1GetTXPower = new Button();
            this.buttonStephano1SetTXPower = new Button();
            this.buttonStephano1EchoOn = new Button();
            this.buttonStephano1EchoOff = new Button();
            this.buttonStephano1Reset = new Button();
            this.buttonStephano1SysTemp = new Button();
            this.buttonStephano1Restore = new Button();
            this.buttonStephano1GetVersion = new Button();
            this.label223 = new Label();
            this.comboBoxStephano1SleepMode = new ComboBox();
            this.buttonStephano1GetSleep = new Button();
            this.buttonStephano1SetSleep = new Button();
            this.label224 = new Label();
            this.textBoxStephano1DeepSleepTime = new TextBox();
            this.buttonStephano1DeepSleep = new Button();
            this.label225 = new Label();
            this.textBoxStephano1SendRaw = new TextBox();
            this.buttonStephano1SendRaw = new Button();
            this.label226 = new Label();
            this.textBoxStephano1UARTBaudrate = new TextBox();
            this.label227 = new Label();
            this.comboBoxStephano1UARTDatabits = new ComboBox();
            this.label228 = new Label();
            this.comboBoxStephano1UARTStopbits = new ComboBox();
            this.label229 = new Label();
            this.comboBoxStephano1UARTParity = new ComboBox();
            this.label230 = new Label();
            this.comboBoxStephano1UARTFlowcontrol = new ComboBox();
            this.buttonStephano1GetUARTCUR = new Button();
            this.buttonStephano1SetUARTCUR = new Button();
            this.buttonStephano1GetUARTDEF = new Button();
            this.buttonStephano1SetUARTDEF = new Button();
            this.label231 = new Label();
            this.textBoxStephano1Storemode = new TextBox();
            this.buttonStephano1GetStoremode = new Button();
            this.buttonStephano1SetStoremode = new Button();
            this.tabPageStephano1WiFi = new TabPage();
            this.flowLayoutPanelStephano1WiFi = new FlowLayoutPanel();
            this.label232 = new Label();
            this.comboBoxStephano1CWMode = new ComboBox();
            this.label233 = new Label();
            this.comboBoxStephano1CWModeAutoConnect = new ComboBox();
            this.buttonStephano1GetCWMode = new Button();
            this.buttonStephano1SetCWMode = new Button();
            this.buttonStephano1GetCWState = new Button();
            this.label234 = new Label();
            this.checkedListBoxStephano1StationModes = new CheckedListBox();
            this.buttonStephano1GetStationWifiMode = new Button();
            this.buttonStephano1SetStationWifiMode = new Button();
            this.label235 = new Label();
            this.checkedListBoxStephano1APModes = new CheckedListBox();
            this.buttonStephano1GetAPWifiMode = new Button();
            this.buttonStephano1SetAPWifiMode = new Button();
            this.label236 = new Label();
            this.textBoxStephano1ConnectSSID = new TextBox();
            this.label237 = new Label();
            this.textBoxStephano1ConnectPW = new TextBox();
            this.buttonStephano1Connect = new Button();
            this.buttonStephano1Disconnect = new Button();
            this.buttonStephano1GetAPs = new Button();
            this.label238 = new Label();
            this.textBoxStephano1SetStationMAC = new TextBox();
            this.buttonStephano1GetStationMAC = new Button();
            this.buttonStephano1SetStationMAC = new Button();
            this.label239 = new Label();
            this.textBoxStephano1SetStationIP = new TextBox();
            this.buttonStephano1GetStationIP = new Button();
            this.buttonStephano1SetStationIP = new Button();
            this.label240 = new Label();
            this.textBoxStephano1SetCountryCodePolicy = new TextBox();
            this.label241 = new Label();
            this.textBoxStephano1SetCountryCode = new TextBox();
            this.label242 = new Label();
            this.textBoxStephano1SetCountryCodeStartChannel = new TextBox();
            this.label243 = new Label();
            this.textBoxStephano1SetCountryCodeTotalChannels = new TextBox();
            this.buttonStephano1GetCountryCode = new Button();
            this.buttonStephano1SetCountryCode = new Button();
            this.label244 = new Label();
            this.textBoxStephano1SetHostname = new TextBox();
            this.buttonStephano1GetStationHostname = new Button();
            this.buttonStephano1SetStationHostname = new Button();
            this.label245 = new Label();
            this.textBoxStephano1SetAPConfigurationSSID = new TextBox();
            this.label246 = new Label();
            this.textBoxStephano1SetAPConfigurationPWD = new TextBox();
            this.label247 = new Label();
            this.textBoxStephano1SetAPConfigurationChannel = new TextBox();
            this.label248 = new Label();
            this.comboBoxStephano1SetAPConfigurationSecurity = new ComboBox();
            this.buttonStephano1GetAPConfiguration = new Button();
            this.buttonStephano1SetAPConfiguration = new Button();
            this.label249 = new Label();
            this.textBoxStephano1SetAPMAC = new TextBox();
            this.buttonStephano1GetAPMAC = new Button();
            this.buttonStephano1SetAPMAC = new Button();
            this.label250 = new Label();
            this.textBoxStephano1SetAPIP = new TextBox();
            this.buttonStephano1GetAPIP = new Button();
            this.buttonStephano1SetAPIP = new Button();
            this.tabPageStephano1Socket = new TabPage();
            this.flowLayoutPanelStephano1Socket = new FlowLayoutPanel();
            this.label251 = new Label();
            this.comboBoxStephano1SocketStartType = new ComboBox();
            this.groupBoxStephano1SocketUDP = new GroupBox();
            this.flowLayoutPanelStephano1SocketUDP = new FlowLayoutPanel();
            this.label252 = new Label();
            this.comboBoxStephano1SocketStartMode = new ComboBox();
            this.label253 = new Label();
            this.textBoxStephano1SocketStartLocalIP = new TextBox();
            this.label254 = new Label();
            this.textBoxStephano1SocketStartLocalPort = new TextBox();
            this.label255 = new Label();
            this.textBoxStephano1SocketStartLinkID = new TextBox();
            this.label256 = new Label();
            this.textBoxStephano1SocketStartRemoteIP = new TextBox();
            this.label257 = new Label();
            this.textBoxStephano1SocketStartRemotePort = new TextBox();
            this.buttonStephano1SocketStart = new Button();
            this.buttonStephano1SocketSend = new Button();
            this.buttonStephano1SocketClose = new Button();
            this.label258 = new Label();
            this.comboBoxStephano1SocketMultiple = new ComboBox();
            this.buttonStephano1SocketGetMultiple = new Button();
            this.buttonStephano1SocketSetMultiple = new Button();
            this.buttonStephano1SocketGetState = new Button();
            this.label259 = new Label();
            this.comboBoxStephano1SocketReceiveMode = new ComboBox();
            this.buttonStephano1SocketGetReceiveMode = new Button();
            this.buttonStephano1SocketSetReceiveMode = new Button();
            this.label260 = new Label();
            this.comboBoxStephano1SocketIPDMode = new ComboBox();
            this.buttonStephano1SocketGetIPDMode = new Button();
            this.buttonStephano1SocketSetIPDMode = new Button();
            this.label261 = new Label();
            this.textBoxStephano1SocketPingRemoteIP = new TextBox();
            this.buttonStephano1SocketPing = new Button();
            this.buttonStephano1SocketGetReceiveDatalength = new Button();
            this.label262 = new Label();
            this.textBoxStephano1SocketReceiveLength = new TextBox();
            this.buttonStephano1SocketReceive = new Button();
            this.label263 = new Label();
            this.comboBoxStephano1SocketResolveDomainNetwork = new ComboBox();
            this.buttonStephano1SocketResolveDomain = new Button();
            this.label264 = new Label();
            this.textBoxStephano1SocketServerTimeout = new TextBox();
            this.buttonStephano1SocketGetServerTimeout = new Button();
            this.buttonStephano1SocketSetServerTimeout = new Button();
            this.label265 = new Label();
            this.textBoxStephano1SocketServerMaxconnections = new TextBox();
            this.buttonStephano1SocketGetServerMaxConnections = new Button();
            this.buttonStephano1SocketSetServerMaxConnections = new Button();
            this.label266 = new Label();
            this.textBoxStephano1SocketServerPort = new TextBox();
            this.label267 = new Label();
            this.comboBoxStephano1SocketServerType = new ComboBox();
            this.label268 = new Label();
            this.comboBoxStephano1SocketServerCAEnable = new ComboBox();
            this.buttonStephano1SocketSetServerEnable = new Button();
            this.label269 = new Label();
            this.comboBoxStephano1SocketServerDropConnections = new ComboBox();
            this.buttonStephano1SocketSetServerDisable = new Button();
            this.buttonStephano1SocketGetServer = new Button();
            this.label270 = new Label();
            this.textBoxStephano1SocketSNTPConfigZone = new TextBox();
            this.label271 = new Label();
            this.comboBoxStephano1SocketSNTPEnable = new ComboBox();
            this.label272 = new Label();
            this.textBoxStephano1SocketSNTPConfigURL = new TextBox();
            this.buttonStephano1SocketSNTPGetConfig = new Button();
            this.buttonStephano1SocketSNTPSetConfig = new Button();
            this.label273 = new Label();
            this.textBoxStephano1SocketSNTPInterval = new TextBox();
            this.buttonStephano1SocketSNTPGetInterval = new Button();
            this.buttonStephano1SocketSNTPSetInterval = new Button();
            this.buttonStephano1SocketSNTPGetTime = new Button();
            this.tabPageStephano1BLE = new TabPage();
            this.flowLayoutPanelStephano1BLE = new FlowLayoutPanel();
            this.label274 = new Label();
            this.comboBoxStephano1BLEMode = new ComboBox();
            this.buttonStephano1BLEGetMode = new Button();
            this.buttonStephano1BLESetMode = new Button();
            this.label275 = new Label();
            this.comboBoxStephano1BLEAddresstype = new ComboBox();
            this.label276 = new Label();
            this.textBoxStephano1BLERandomaddress = new TextBox();
            this.buttonStephano1BLEGetAddress = new Button();
            this.buttonStephano1BLESetAddress = new Button();
            this.label277 = new Label();
            this.textBoxStephano1BLEName = new TextBox();
            this.buttonStephano1BLEGetName = new Button();
            this.buttonStephano1BLESetName = new Button();
            this.label278 = new Label();
            this.textBoxStephano1BLEAdvertisingdata = new TextBox();
            this.buttonStephano1BLESetAdvertisingdata = new Button();
            this.label279 = new Label();
            this.textBoxStephano1BLEScanresponsedata = new TextBox();
            this.buttonStephano1BLESetScanresponsedata = new Button();
            this.buttonStephano1BLEStopadvertising = new Button();
            this.buttonStephano1BLEStartadvertising = new Button();
            this.buttonStephano1BLEGenerateAdvertisingContent = new Button();
            this.label280 = new Label();
            this.textBoxStephano1BLEAdvertisingMinInterval = new TextBox();
            this.label281 = new Label();
            this.textBoxStephano1BLEAdvertisingMaxInterval = new TextBox();
            this.label282 = new Label();
            this.comboBoxStephano1BLEAdvertisingType = new ComboBox();
            this.label283 = new Label();
            this.comboBoxStephano1BLEAdvertisingAddresstype = new ComboBox();
            this.label284 = new Label();
            this.comboBoxStephano1BLEAdvertisingChannelMap = new ComboBox();
            this.label285 = new Label();
            this.comboBoxStephano1BLEAdvertisingFilterPolicy = new ComboBox();
            this.label286 = new Label();
            this.comboBoxStephano1BLEAdvertisingPeerAddressType = new ComboBox();
            this.label287 = new Label();
            this.textBoxStephano1BLEAdvertisingPeerAddress = new TextBox();
            this.label288 = new Label();
            this.comboBoxStephano1BLEAdvertisingPrimaryPhy = new ComboBox();
            this.label289 = new Label();
            this.comboBoxStephano1BLEAdvertisingSecondaryPhy = new ComboBox();
            this.buttonStephano1BLEGetAdvertisingParams = new Button();
            this.buttonStephano1BLESetAdvertisingParams = new Button();
            this.buttonStephano1BLEStartperiodicadvertising = new Button();
            this.buttonStephano1BLEStopperiodicadvertising = new Button();
            this.label290 = new Label();
            this.textBoxStephano1BLEPeriodicsyncPeerAddress = new TextBox();
            this.buttonStephano1BLEStartperiodicsync = new Button();
            this.buttonStephano1BLEStopperiodicsync = new Button();
            this.label291 = new Label();
            this.textBoxStephano1BLEPeriodicAdvertisingdata = new TextBox();
            this.buttonStephano1BLESetPeriodicAdvertisingdata = new Button();
            this.label292 = new Label();
            this.textBoxStephano1BLEScanTimeout = new TextBox();
            this.label293 = new Label();
            this.comboBoxStephano1BLEScanEnable = new ComboBox();
            this.buttonStephano1BLEScan = new Button();
            this.label294 = new Label();
            this.textBoxStephano1BLEScanInterval = new TextBox();
            this.label295 = new Label();
            this.textBoxStephano1BLEScanWindow = new TextBox();
            this.label296 = new Label();
            this.comboBoxStephano1BLEScanType = new ComboBox();
            this.label297 = new Label();
            this.comboBoxStephano1BLEScanAddresstype = new ComboBox();
            this.label298 = new Label();
            this.comboBoxStephano1BLEScanFilterPolicy = new ComboBox();
            this.buttonStephano1BLEGetScanParams = new Button();
            this.buttonStephano1BLESetScanParams = new Button();
            this.label299 = new Label();
            this.textBoxStephano1BLEConnectionConnectionID = new TextBox();
            this.label300 = new Label();
            this.textBoxStephano1BLEConnectionRemoteaddress = new TextBox();
            this.buttonStephano1BLEGetConnection = new Button();
            this.buttonStephano1BLESetConnection = new Button();
            this.buttonStephano1BLEDisconnect = new Button();
            this.label301 = new Label();
            this.textBoxStephano1BLEConnectionParamsMinInt = new TextBox();
            this.label302 = new Label();
            this.textBoxStephano1BLEConnectionParamsMaxInt = new TextBox();
            this.label303 = new Label();
            this.textBoxStephano1BLEConnectionParamsLatency = new TextBox();
            this.label304 = new Label();
            this.textBoxStephano1BLEConnectionParamsTimeout = new TextBox();
            this.buttonStephano1BLEGetConnectionParams = new Button();
            this.buttonStephano1BLESetConnectionParams = new Button();
            this.label305 = new Label();
            this.textBoxStephano1BLEConnectionDataLen = new TextBox();
            this.buttonStephano1BLEConnectionSetDataLen = new Button();
            this.label306 = new Label();
            this.textBoxStephano1BLEConnectionMTU = new TextBox();
            this.buttonStephano1BLEConnectionGetMTU = new Button();
            this.buttonStephano1BLEConnectionSetMTU = new Button();
            this.label307 = new Label();
            this.comboBoxStephano1BLEConnectionPhy = new ComboBox();
            this.buttonStephano1BLEConnectionGetPhy = new Button();
            this.buttonStephano1BLEConnectionSetPhy = new Button();
            this.label308 = new Label();
            this.textBoxStephano1BLECentralConnectionID = new TextBox();
            this.buttonStephano1BLEDiscoveryDiscoverServices = new Button();
            this.label309 = new Label();
            this.textBoxStephano1BLEDiscoveryServiceIndex = new TextBox();
            this.buttonStephano1BLEDiscoveryDiscoverIncludedServices = new Button();
            this.buttonStephano1BLEDiscoveryDiscoverChars = new Button();
            this.label310 = new Label();
            this.textBoxStephano1BLEDiscoveryCharIndex = new TextBox();
            this.buttonStephano1BLEReadCharacteristic = new Button();
            this.label311 = new Label();
            this.textBoxStephano1BLEDiscoveryDescIndex = new TextBox();
            this.buttonStephano1BLEWriteCharacteristic = new Button();
            this.buttonStephano1BLEEnableNotification = new Button();
            this.buttonStephano1BLEPeripheralServiceCreate = new Button();
            this.label312 = new Label();
            this.textBoxStephano1BLEPeripheralServiceIndex = new TextBox();
            this.buttonStephano1BLEPeripheralServiceStart = new Button();
            this.buttonStephano1BLEPeripheralServiceStop = new Button();
            this.buttonStephano1BLEPeripheralDiscoverService = new Button();
            this.buttonStephano1BLEPeripheralDiscoverChars = new Button();
            this.label313 = new Label();
            this.textBoxStephano1BLEPeripheralConnectionID = new TextBox();
            this.label314 = new Label();
            this.textBoxStephano1BLEPeripheralCharIndex = new TextBox();
            this.buttonStephano1BLEPeripheralNotifyClient = new Button();
            this.buttonStephano1BLEPeripheralIndicateClient = new Button();
            this.label315 = new Label();
            this.textBoxStephano1BLEPeripheralDescIndex = new TextBox();
            this.buttonStephano1BLEPeripheralSetChar = new Button();
            this.label316 = new Label();
            this.textBoxStephano1BLEPairingInitkey = new TextBox();
            this.label317 = new Label();
            this.textBoxStephano1BLEPairingRspkey = new TextBox();
            this.label318 = new Label();
            this.comboBoxStephano1BLEPairingAuthrequest = new ComboBox();
            this.label319 = new Label();
            this.comboBoxStephano1BLEPairingIOCapabilities = new ComboBox();
            this.label320 = new Label();
            this.comboBoxStephano1BLEPairingKeysize = new ComboBox();
            this.label321 = new Label();
            this.comboBoxStephano1BLEPairingAuthOption = new ComboBox();
            this.buttonStephano1BLEPairingGetParams = new Button();
            this.buttonStephano1BLEPairingSetParams = new Button();
            this.label322 = new Label();
            this.textBoxStephano1BLEPairingConnectionID = new TextBox();
            this.label323 = new Label();
            this.comboBoxStephano1BLEPairingEncrypt = new ComboBox();
            this.buttonStephano1BLEPairingEncrypt = new Button();
            this.label324 = new Label();
            this.comboBoxStephano1BLEPairingRespond = new ComboBox();
            this.buttonStephano1BLEPairingRespond = new Button();
            this.label325 = new Label();
            this.comboBoxStephano1BLEPairingConfirm = new ComboBox();
            this.buttonStephano1BLEPairingConfirm = new Button();
            this.label326 = new Label();
            this.textBoxStephano1BLEPairingReplykey = new TextBox();
            this.buttonStephano1BLEPairingReplyKey = new Button();
            this.buttonStephano1BLEPairingGetBonds = new Button();
            this.label327 = new Label();
            this.textBoxStephano1BLEPairingBondID = new TextBox();
            this.buttonStephano1BLEPairingClearBonds = new Button();
            this.label328 = new Label();
            this.textBoxStephano1BLEPairingKey = new TextBox();
            this.buttonStephano1BLEPairingGetKey = new Button();
            this.buttonStephano1BLEPairingSetKey = new Button();
            this.label329 = new Label();
            this.textBoxStephano1BLESPPTRANSINTVL = new TextBox();
            this.buttonStephano1BLESPPGetTranslinkInterval = new Button();
            this.buttonStephano1BLESPPSetTranslinkInterval = new Button();
            this.label330 = new Label();
            this.comboBoxStephano1BLESPPConfigure = new ComboBox();
            this.label331 = new Label();
            this.textBoxStephano1BLESPPTXservice = new TextBox();
            this.label332 = new Label();
            this.textBoxStephano1BLESPPTXchar = new TextBox();
            this.label333 = new Label();
            this.textBoxStephano1BLESPPRXservice = new TextBox();
            this.label334 = new Label();
            this.textBoxStephano1BLESPPRXchar = new TextBox();
            this.label335 = new Label();
            this.comboBoxStephano1BLESPPAutoconnect = new ComboBox();
            this.buttonStephano1BLESPPGetConfiguration = new Button();
            this.buttonStephano1BLESPPSetConfiguration = new Button();
            this.buttonStephano1BLESPPStart = new Button();
            this.tabPageStephano1Services = new TabPage();
            this.flowLayoutPanelStephano1Services = new FlowLayoutPanel();
            this.label336 = new Label();
            this.comboBoxStephano1WebserverEnable = new ComboBox();
            this.label337 = new Label();
            this.textBoxStephano1WebserverPort = new TextBox();
            this.label338 = new Label();
            this.textBoxStephano1WebserverTimeout = new TextBox();
            this.buttonStephano1Webserver = new Button();
            this.label339 = new Label();
            this.textBoxStephano1UserOTA = new TextBox();
            this.buttonStephano1UserOTA = new Button();
            this.label340 = new Label();
            this.comboBoxStephano1HTTPClientOpt = new ComboBox();
            this.label341 = new Label();
            this.textBoxStephano1HTTPClientURL = new TextBox();
            this.label342 = new Label();
            this.textBoxStephano1HTTPClientHost = new TextBox();
            this.label343 = new Label();
            this.textBoxStephano1HTTPClientPath = new TextBox();
            this.label344 = new Label();
            this.textBoxStephano1HTTPClientData = new TextBox();
            this.label345 = new Label();
            this.comboBoxStephano1HTTPClientContentType = new ComboBox();
            this.label346 = new Label();
            this.comboBoxStephano1HTTPClientTransportType = new ComboBox();
            this.buttonStephano1HTTPClient = new Button();
            this.label347 = new Label();
            this.textBoxStephano1HTTPGetSizeURL = new TextBox();
            this.buttonStephano1HTTPGetSize = new Button();
            this.label348 = new Label();
            this.textBoxStephano1HTTPGetResourceURL = new TextBox();
            this.label349 = new Label();
            this.textBoxStephano1HTTPGetResourceTXsize = new TextBox();
            this.label350 = new Label();
            this.textBoxStephano1HTTPGetResourceRXsize = new TextBox();
            this.label351 = new Label();
            this.textBoxStephano1HTTPGetResourceTimeout = new TextBox();
            this.buttonStephano1HTTPGetResource = new Button();
            this.label352 = new Label();
            this.textBoxStephano1HTTPPostdataURL = new TextBox();
            this.label353 = new Label();
            this.textBoxStephano1HTTPPostdataData = new TextBox();
            this.buttonStephano1HTTPPostdata = new Button();
            this.label354 = new Label();
            this.textBoxStephano1HTTPSetURL = new TextBox();
            this.buttonStephano1HTTPGetURL = new Button();
            this.buttonStephano1HTTPSetURL = new Button();
            this.label355 = new Label();
            this.textBoxStephano1MQTTLinkID = new TextBox();
            this.label356 = new Label();
            this.textBoxStephano1MQTTCertKeyID = new TextBox();
            this.label357 = new Label();
            this.textBoxStephano1MQTTCAID = new TextBox();
            this.label358 = new Label();
            this.textBoxStephano1MQTTClientID = new TextBox();
            this.label359 = new Label();
            this.textBoxStephano1MQTTUsername = new TextBox();
            this.label360 = new Label();
            this.textBoxStephano1MQTTPassword = new TextBox();
            this.label361 = new Label();
            this.comboBoxStephano1MQTTScheme = new ComboBox();
            this.label362 = new Label();
            this.textBoxStephano1MQTTPath = new TextBox();
            this.buttonStephano1MQTTUserCfg = new Button();
            this.buttonStephano1MQTTUsername = new Button();
            this.buttonStephano1MQTTPassword = new Button();
            this.buttonStephano1MQTTClientID = new Button();
            this.label363 = new Label();
            this.textBoxStephano1MQTTKeepalive = new TextBox();
            this.label364 = new Label();
            this.comboBoxStephano1MQTTDisablecleansession = new ComboBox();
            this.label365 = new Label();
            this.textBoxStephano1MQTTLWTtopic = new TextBox();
            this.label366 = new Label();
            this.textBoxStephano1MQTTLWTmessage = new TextBox();
            this.label367 = new Label();
            this.comboBoxStephano1MQTTLWTQOS = new ComboBox();
            this.label368 = new Label();
            this.comboBoxStephano1MQTTLWTRetain = new ComboBox();
            this.buttonStephano1MQTTConnectionCfg = new Button();
            this.label369 = new Label();
            this.textBoxStephano1MQTTConnectPort = new TextBox();
            this.label370 = new Label();
            this.textBoxStephano1MQTTConnectHost = new TextBox();
            this.label371 = new Label();
            this.comboBoxStephano1MQTTConnectReconnect = new ComboBox();
            this.buttonStephano1MQTTConnect = new Button();
            this.buttonStephano1MQTTGetConnection = new Button();
            this.label372 = new Label();
            this.textBoxStephano1MQTTPublishTopic = new TextBox();
            this.label373 = new Label();
            this.textBoxStephano1MQTTPublishData = new TextBox();
            this.label374 = new Label();
            this.comboBoxStephano1MQTTPublishQOS = new ComboBox();
            this.label375 = new Label();
            this.comboBoxStephano1MQTTPublishRetain = new ComboBox();
            this.buttonStephano1MQTTPublish = new Button();
            this.buttonStephano1MQTTGetSubscriptions = new Button();
            this.label376 = new Label();
            this.textBoxStephano1MQTTSubscribeTopic = new TextBox();
            this.buttonStephano1MQTTSubscribe = new Button();
            this.buttonStephano1MQTTUnsubscribe = new Button();
            this.buttonStephano1MQTTClean = new Button();
            this.label377 = new Label();
            this.comboBoxStephano1MQTTSubscribeQOS = new ComboBox();
            this.tabPageStephano1Peripherals = new TabPage();
            this.flowLayoutPanelStephano1Peripherals = new FlowLayoutPanel();
            this.label378 = new Label();
            this.comboBoxStephano1ADCGet_GPIO = new ComboBox();
            this.label379 = new Label();
            this.comboBoxStephano1ADCGet_Attenuation = new ComboBox();
            this.buttonStephano1ADCGet = new Button();
            this.label380 = new Label();
            this.textBoxStephano1PWM_InitFrequency = new TextBox();
            this.label381 = new Label();
            this.textBoxStephano1PWM_InitResolution = new TextBox();
            this.label382 = new Label();
            this.comboBoxStephano1PWM_InitGPIO = new ComboBox();
            this.buttonStephano1PWMInit = new Button();
            this.label383 = new Label();
            this.textBoxStephano1PWM_Duty = new TextBox();
            this.buttonStephano1PWMDuty = new Button();
            this.label384 = new Label();
            this.textBoxStephano1PWM_FadeValue = new TextBox();
            this.label385 = new Label();
            this.textBoxStephano1PWM_Fadetime = new TextBox();
            this.buttonStephano1PWMFade = new Button();
            this.tabPageStephano1Download = new TabPage();
            this.flowLayoutPanelStephano1Download = new FlowLayoutPanel();
            this.label386 = new Label();
            this.textBoxStephano1DownloadFilename = new TextBox();
            this.label387 = new Label();
            this.comboBoxStephanoIDownloadMFGType = new ComboBox();
            this.label388 = new Label();
            this.textBoxStephanoIDownloadMFGKey = new TextBox();
            this.buttonStephano1DownloadDownloadMFG = new Button();
            this.buttonStephano1DownloadEraseMFG = new Button();
            this.buttonStephano1DownloadReadMFG = new Button();
            this.buttonStephano1DownloadGetMFG = new Button();
            this.buttonStephano1DownloadGetFlashSegment = new Button();
            this.label389 = new Label();
            this.comboBoxStephanoIDownloadFlashSegmentType = new ComboBox();
            this.buttonStephano1DownloadDownloadFlashSegment = new Button();
            this.buttonStephano1DownloadSelectFile = new Button();
            this.buttonStephano1DownloadFSGetList = new Button();
            this.label390 = new Label();
            this.textBoxStephano1DownloadFSFilename = new TextBox();
            this.buttonStephano1DownloadFSDelete = new Button();
            this.buttonStephano1DownloadFSGetFileSize = new Button();
            this.label391 = new Label();
            this.textBoxStephano1DownloadFSOffset = new TextBox();
            this.label392 = new Label();
            this.textBoxStephano1DownloadFSLength = new TextBox();
            this.buttonStephano1DownloadFSRead = new Button();
            this.buttonStephano1DownloadFSWrite = new Button();
            this.tabPageStephano1Drivers = new TabPage();
            this.flowLayoutPanelStephano1Drivers = new FlowLayoutPanel();
            this.linkLabel_OpenDriver = new LinkLabel();
            this.tabPageMetisE = new TabPage();
            this.metiseForm1 = new moduleforms.metiseForm();
            this.tabPageDaphnis1 = new TabPage();
            this.flowLayoutPanelDaphnis1 = new FlowLayoutPanel();
            this.label393 = new Label();
            this.numericUpDownDaphnis1Port = new NumericUpDown();
            this.checkBoxDaphnis1Ack = new CheckBox();
            this.buttonDaphnis1TransmitData = new Button();
            this.label394 = new Label();
            this.textBoxDaphnis1SendRaw = new TextBox();
            this.buttonDaphnis1SendRaw = new Button();
            this.buttonDaphnis1ResetMcu = new Button();
            this.buttonDaphnis1GetVersion = new Button();
            this.buttonDaphnis1GetLocalTime = new Button();
            this.label395 = new Label();
            this.comboBoxDaphnis1VerboseLevel = new ComboBox();
            this.buttonDaphnis1GetVerboseLevel = new Button();
            this.buttonDaphnis1SetVerboseLevel = new Button();
            this.label396 = new Label();
            this.textBoxDaphnis1AppEui = new TextBox();
            this.buttonDaphnis1GetAppEui = new Button();
            this.buttonDaphnis1SetAppEui = new Button();
            this.label397 = new Label();
            this.textBoxDaphnis1NetworkKey = new TextBox();
            this.buttonDaphnis1GetNetworkKey = new Button();
            this.buttonDaphnis1SetNetworkKey = new Button();
            this.label398 = new Label();
            this.textBoxDaphnis1ApplicationKey = new TextBox();
            this.buttonDaphnis1GetApplicationKey = new Button();
            this.buttonDaphnis1SetApplicationKey = new Button();
            this.label399 = new Label();
            this.textBoxDaphnis1NetworkSessionKey = new TextBox();
            this.buttonDaphnis1GetNetworkSessionKey = new Button();
            this.buttonDaphnis1SetNetworkSessionKey = new Button();
            this.label400 = new Label();
            this.textBoxDaphnis1ApplicationSessionKey = new TextBox();
            this.buttonDaphnis1GetApplicationSessionKey = new Button();
            this.buttonDaphnis1SetApplicationSessionKey = new Button();
            this.label401 = new Label();
            this.textBoxDaphnis1DeviceAddress = new TextBox();
            this.buttonDaphnis1GetDeviceAddress = new Button();
            this.buttonDaphnis1SetDeviceAddress = new Button();
            this.label402 = new Label();
            this.textBoxDaphnis1DeviceEui = new TextBox();
            this.buttonDaphnis1GetDeviceEui = new Button();
            this.buttonDaphnis1SetDeviceEui = new Button();
            this.label403 = new Label();
            this.numericUpDownDaphnis1NetworkId = new NumericUpDown();
            this.buttonDaphnis1GetNetworkId = new Button();
            this.buttonDaphnis1SetNetworkId = new Button();
            this.label404 = new Label();
            this.comboBoxDaphnis1JoinMode = new ComboBox();
            this.buttonDaphnis1JoinNetwork = new Button();
            this.label405 = new Label();
            this.comboBoxDaphnis1LinkCheckMode = new ComboBox();
            this.buttonDaphnis1GetLinkCheck = new Button();
            this.buttonDaphnis1SetLinkCheck = new Button();
            this.checkBoxDaphnis1AdaptiveDataRate = new CheckBox();
            this.buttonDaphnis1GetAdaptiveDataRate = new Button();
            this.buttonDaphnis1SetAdaptiveDataRate = new Button();
            this.label406 = new Label();
            this.numericUpDownDaphnis1TxDataRate = new NumericUpDown();
            this.buttonDaphnis1GetTxDataRate = new Button();
            this.buttonDaphnis1SetTxDataRate = new Button();
            this.label407 = new Label();
            this.comboBoxDaphnis1RegionBand = new ComboBox();
            this.buttonDaphnis1GetRegionBand = new Button();
            this.buttonDaphnis1SetRegionBand = new Button();
            this.label408 = new Label();
            this.comboBoxDaphnis1DeviceClass = new ComboBox();
            this.buttonDaphnis1GetDeviceClass = new Button();
            this.buttonDaphnis1SetDeviceClass = new Button();
            this.checkBoxDaphnis1EtsiDutyCycle = new CheckBox();
            this.buttonDaphnis1GetEtsiDutyCycle = new Button();
            this.buttonDaphnis1SetEtsiDutyCycle = new Button();
            this.label409 = new Label();
            this.numericUpDownDaphnis1Rx1WindowJoinDelay = new NumericUpDown();
            this.buttonDaphnis1GetRx1WindowJoinDelay = new Button();
            this.buttonDaphnis1SetRx1WindowJoinDelay = new Button();
            this.label410 = new Label();
            this.numericUpDownDaphnis1Rx2WindowJoinDelay = new NumericUpDown();
            this.buttonDaphnis1GetRx2WindowJoinDelay = new Button();
            this.buttonDaphnis1SetRx2WindowJoinDelay = new Button();
            this.label411 = new Label();
            this.numericUpDownDaphnis1Rx1WindowDelay = new NumericUpDown();
            this.buttonDaphnis1GetRx1WindowDelay = new Button();
            this.buttonDaphnis1SetRx1WindowDelay = new Button();
            this.label412 = new Label();
            this.numericUpDownDaphnis1Rx2WindowDelay = new NumericUpDown();
            this.buttonDaphnis1GetRx2WindowDelay = new Button();
            this.buttonDaphnis1SetRx2WindowDelay = new Button();
            this.label413 = new Label();
            this.numericUpDownRx2WindowDataRate = new NumericUpDown();
            this.buttonDaphnis1GetRx2WindowDataRate = new Button();
            this.buttonDaphnis1SetRx2WindowDataRate = new Button();
            this.label414 = new Label();
            this.numericUpDownDaphnis1Rx2WindowFrequency = new NumericUpDown();
            this.buttonDaphnis1GetRx2WindowFrequency = new Button();
            this.buttonDaphnis1SetRx2WindowFrequency = new Button();
            this.label415 = new Label();
            this.numericUpDownDaphnis1TxPower = new NumericUpDown();
            this.buttonDaphnis1GetTxPower = new Button();
            this.buttonDaphnis1SetTxPower = new Button();
            this.label416 = new Label();
            this.numericUpDownDaphnis1UnicastPingSlotPeriod = new NumericUpDown();
            this.buttonDaphnis1GetUnicastPingSlotPeriod = new Button();
            this.buttonDaphnis1SetUnicastPingSlotPeriod = new Button();
            this.buttonDaphnis1GetBatteryLevel = new Button();
            this.label417 = new Label();
            this.comboBoxDaphnis1_TestModulation = new ComboBox();
            this.labelDaphnis1TestBandwidth = new Label();
            this.comboBoxDaphnis1TestBandwithLora = new ComboBox();
            this.numericUpDownDaphnis1TestBandwidthFSK = new NumericUpDown();
            this.labelDaphnis1TestDataRate = new Label();
            this.numericUpDownDaphnis1TestLoraSF = new NumericUpDown();
            this.numericUpDownDaphnis1FskDatarate = new NumericUpDown();
            this.label418 = new Label();
            this.numericUpDownDaphnis1TestDeviation = new NumericUpDown();
            this.label419 = new Label();
            this.comboBoxDaphnis1TestBT = new ComboBox();
            this.label420 = new Label();
            this.numericUpDownDaphnis1TestFrequency = new NumericUpDown();
            this.label421 = new Label();
            this.numericUpDownDaphnis1TestPower = new NumericUpDown();
            this.label422 = new Label();
            this.comboBoxDaphnis1CodingRate = new ComboBox();
            this.checkBoxDaphnis1TestLNA = new CheckBox();
            this.checkBoxDaphnis1TestPA = new CheckBox();
            this.label423 = new Label();
            this.numericUpDownDaphnis1TestPayloadLength = new NumericUpDown();
            this.buttonDaphnis1GetTestConfiguration = new Button();
            this.buttonDaphnis1SetTestConfiguration = new Button();
            this.label424 = new Label();
            this.numericUpDownDaphnis1TxTestCount = new NumericUpDown();
            this.buttonDaphnis1StartTxTest = new Button();
            this.label425 = new Label();
            this.numericUpDownDaphnis1RxTestCount = new NumericUpDown();
            this.buttonDaphnis1StartRxTest = new Button();
            this.buttonDaphnis1StartConTxTest = new Button();
            this.buttonDaphnis1StartConRxTest = new Button();
            this.buttonDaphnis1StartToneTest = new Button();
            this.buttonDaphnis1StartRSSITest = new Button();
            this.buttonDaphnis1StopTest = new Button();
            this.tabPageTransparent = new TabPage();
            this.flowLayoutPanelTransparent = new FlowLayoutPanel();
            this.label426 = new Label();
            this.comboBox_Transparent_send_on_enter = new ComboBox();
            this.label427 = new Label();
            this.textBox_Transparent_customETX = new TextBox();
            this.buttonTransparentTransmit = new Button();
            this.buttonTransmitPlusPlusPlus = new Button();
            this.tabPageUtils = new TabPage();
            this.flowLayoutPanelUtils = new FlowLayoutPanel();
            this.label428 = new Label();
            this.tbUtilsHexData = new TextBox();
            this.labelutildatalength = new Label();
            this.label429 = new Label();
            this.tbUtilsStringData = new TextBox();
            this.label430 = new Label();
            this.tbUtilsCSValue = new TextBox();
            this.tabPageFirmwareUpdate = new TabPage();
            this.flowLayoutPanelFirmwareUpdate = new FlowLayoutPanel();
            this.linkLabel_Updatetool = new LinkLabel();
            this.tabPageTest = new TabPage();
            this.flowLayoutPanelTest = new FlowLayoutPanel();
            this.label431 = new Label();
            this.textBox_test_description_throughput = new TextBox();
            this.label432 = new Label();
            this.textBox_test_throughput_numberofpackets = new TextBox();
            this.label433 = new Label();
            this.textBox_test_throughput_packetinterval = new TextBox();
            this.label434 = new Label();
            this.textBox_test_throughput_paketsize = new TextBox();
            this.button_test_throughput_start = new Button();
            this.label435 = new Label();
            this.textBox_test_description_ping_echo = new TextBox();
            this.label436 = new Label();
            this.textBox_test_ping_addrmode = new TextBox();
            this.label437 = new Label();
            this.textBox_test_ping_destaddress = new TextBox();
            this.label438 = new Label();
            this.textBox_test_ping_netID = new TextBox();
            this.label439 = new Label();
            this.textBox_test_ping_packetsize = new TextBox();
            this.label440 = new Label();
            this.textBox_test_ping_timeout = new TextBox();
            this.label441 = new Label();
            this.textBox_test_ping_interval = new TextBox();
            this.checkBox_test_ping_echo_quiet = new CheckBox();
            this.checkBox_test_ping_echo_datalogging = new CheckBox();
            this.button_test_echo_start = new Button();
            this.button_test_echo_stop = new Button();
            this.button_test_ping_start = new Button();
            this.button_test_ping_stop = new Button();
            this.panelWindows = new Panel();
            this.commandWindow = new RichTextBox();
            this.flowLayoutPanelCommandWindow = new FlowLayoutPanel();
            this.commandWindowSave = new Button();
            this.commandWindowClear = new Button();
            this.CommandWindowCopy = new Button();
            this.cmdWindowOpen = new Button();
            this.checkBoxTimeStamp = new CheckBox();
            this.checkBoxLogging = new CheckBox();
            this.button_DataReception_hex = new Button();
            this.button_DataReception_ascii = new Button();
            this.pBStartbyte = new PictureBox();
            this.label9 = new Label();
            this.pBCommand = new PictureBox();
            this.label10 = new Label();
            this.pBLength = new PictureBox();
            this.label11 = new Label();
            this.pBPayload = new PictureBox();
            this.label12 = new Label();
            this.pBCheckSum = new PictureBox();
            this.label13 = new Label();
            this.panelMessageWindow = new Panel();
            this.messageWindow = new RichTextBox();
            this.flowLayoutPanelMessageWindow = new FlowLayoutPanel();
            this.logWindowSave = new Button();
            this.logWindowClear = new Button();
            this.logWindowCopy = new Button();
            this.logWindowOpen = new Button();
            this.flowLayoutPanelTop = new FlowLayoutPanel();
            this.groupBoxCOM = new GroupBox();
            this.flowLayoutPanelCOM = new FlowLayoutPanel();
            this.label1 = new Label();
            this.cbCOM = new ComboBox();
            this.button_searchCOM = new Button();
            this.label2 = new Label();
            this.cbBaudRate = new ComboBox();
            this.label3 = new Label();
            this.tbCustomBaudRate = new TextBox();
            this.label4 = new Label();
            this.cbParity = new ComboBox();
            this.label5 = new Label();
            this.cbComData = new ComboBox();
            this.label6 = new Label();
            this.cbComStop = new ComboBox();
            this.label7 = new Label();
            this.cbFlowControl = new ComboBox();
            this.checkBox_ResetCOM2default = new CheckBox();
            this.buttonComConnect = new Button();
            this.button_UARTConnectionTest = new Button();
            this.checkBox_UseFTDIdriver = new CheckBox();
            this.checkBoxDTR = new CheckBox();
            this.checkBoxRTS = new CheckBox();
            this.checkBoxCbus0 = new CheckBox();
            this.checkBoxCbus1 = new CheckBox();
            this.checkBoxCbus2 = new CheckBox();
            this.checkBoxCbus3 = new CheckBox();
            this.groupBoxModule = new GroupBox();
            this.flowLayoutPanelModule = new FlowLayoutPanel();
            this.label8 = new Label();
            this.cbSupportedModules = new ComboBox();
            this.labelVersion = new Label();
            this.groupBox_DataTransmission = new GroupBox();
            this.flowLayoutPanelDataTransmission = new FlowLayoutPanel();
            this.labelDataTransmissionPayload = new Label();
            this.tbDataTransmissionPayload = new TextBox();
            this.checkBoxDataTransmissionHex = new CheckBox();
            this.labelDataTransmissionCount = new Label();
            this.tbDataTransmissionCount = new TextBox();
            this.labelDataTransmissionInterval = new Label();
            this.tbDataTransmissionInterval = new TextBox();
            this.tabControlWirelessModules.SuspendLayout();
            this.tabPageStart.SuspendLayout();
            this.flowLayoutPanelStart.SuspendLayout();
            this.tabPageTarvos1.SuspendLayout();
            this.flowLayoutPanelTarvos1.SuspendLayout();
            this.tabPageTarvos2.SuspendLayout();
            this.flowLayoutPanelTarvos2.SuspendLayout();
            this.tabPageTarvos3.SuspendLayout();
            this.flowLayoutPanelTarvos3.SuspendLayout();
            this.tabPageTelesto1.SuspendLayout();
            this.flowLayoutPanelTelesto1.SuspendLayout();
            this.tabPageTelesto2.SuspendLayout();
            this.flowLayoutPanelTelesto2.SuspendLayout();
            this.tabPageTelesto.SuspendLayout();
            this.flowLayoutPanelTelesto.SuspendLayout();
            this.tabPageThebe1.SuspendLayout();
            this.flowLayoutPanelThebe1.SuspendLayout();
            this.tabPageThebe.SuspendLayout();
            this.flowLayoutPanelThebe.SuspendLayout();
            this.tabPageThemisto.SuspendLayout();
            this.flowLayoutPanelThemisto.SuspendLayout();
            this.tabPageTitania.SuspendLayout();
            this.flowLayoutPanelTitania.SuspendLayout();
            this.tabPageThadeus.SuspendLayout();
            this.flowLayoutPanelThadeus.SuspendLayout();
            this.tabPageThalassa.SuspendLayout();
            this.flowLayoutPanelThalassa.SuspendLayout();
            this.tabPageTriton.SuspendLayout();
            this.flowLayoutPanelTriton.SuspendLayout();
            this.tabPageProteus2.SuspendLayout();
            this.flowLayoutPanelProteus2.SuspendLayout();
            this.tabPageProteus3.SuspendLayout();
            this.flowLayoutPanelProteus3.SuspendLayout();
            this.tabPageProteus4.SuspendLayout();
            this.flowLayoutPanelProteus4.SuspendLayout();
            this.tabPageProteusE.SuspendLayout();
            this.flowLayoutPanelProteusE.SuspendLayout();
            this.tabPageThyone1.SuspendLayout();
            this.flowLayoutPanelThyone1.SuspendLayout();
            this.tabPageStephano1.SuspendLayout();
            this.tabControl_Stephano1.SuspendLayout();
            this.tabPageStephano1General.SuspendLayout();
            this.flowLayoutPanelStephano1General.SuspendLayout();
            this.tabPageStephano1WiFi.SuspendLayout();
            this.flowLayoutPanelStephano1WiFi.SuspendLayout();
            this.tabPageStephano1Socket.SuspendLayout();
            this.flowLayoutPanelStephano1Socket.SuspendLayout();
            this.groupBoxStephano1SocketUDP.SuspendLayout();
            this.flowLayoutPanelStephano1SocketUDP.SuspendLayout();
            this.tabPageStephano1BLE.SuspendLayout();
            this.flowLayoutPanelStephano1BLE.SuspendLayout();
            this.tabPageStephano1Services.SuspendLayout();
            this.flowLayoutPanelStephano1Services.SuspendLayout();
            this.tabPageStephano1Peripherals.SuspendLayout();
            this.flowLayoutPanelStephano1Peripherals.SuspendLayout();
            this.tabPageStephano1Download.SuspendLayout();
            this.flowLayoutPanelStephano1Download.SuspendLayout();
            this.tabPageStephano1Drivers.SuspendLayout();
            this.flowLayoutPanelStephano1Drivers.SuspendLayout();
            this.tabPageMetisE.SuspendLayout();
            this.tabPageDaphnis1.SuspendLayout();
            this.flowLayoutPanelDaphnis1.SuspendLayout();
            this.tabPageTransparent.SuspendLayout();
            this.flowLayoutPanelTransparent.SuspendLayout();
            this.tabPageUtils.SuspendLayout();
            this.flowLayoutPanelUtils.SuspendLayout();
            this.tabPageFirmwareUpdate.SuspendLayout();
            this.flowLayoutPanelFirmwareUpdate.SuspendLayout();
            this.tabPageTest.SuspendLayout();
            this.flowLayoutPanelTest.SuspendLayout();
            this.panelWindows.SuspendLayout();
            this.flowLayoutPanelCommandWindow.SuspendLayout();
            this.panelMessageWindow.SuspendLayout();
            this.flowLayoutPanelMessageWindow.SuspendLayout();
            this.flowLayoutPanelTop.SuspendLayout();
            this.groupBoxCOM.SuspendLayout();
            this.flowLayoutPanelCOM.SuspendLayout();
            this.groupBoxModule.SuspendLayout();
            this.flowLayoutPanelModule.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDownDaphnis1Port)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDownDaphnis1NetworkId)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDownDaphnis1TxDataRate)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDownDaphnis1Rx1WindowJoinDelay)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDownDaphnis1Rx2WindowJoinDelay)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDownDaphnis1Rx1WindowDelay)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDownDaphnis1Rx2WindowDelay)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDownRx2WindowDataRate)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDownDaphnis1Rx2WindowFrequency)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDownDaphnis1TxPower)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDownDaphnis1UnicastPingSlotPeriod)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDownDaphnis1TestBandwidthFSK)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDownDaphnis1TestLoraSF)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDownDaphnis1FskDatarate)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDownDaphnis1TestDeviation)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDownDaphnis1TestFrequency)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDownDaphnis1TestPower)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDownDaphnis1TestPayloadLength)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDownDaphnis1TxTestCount)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDownDaphnis1RxTestCount)).BeginInit();
            this.SuspendLayout();
            // 
            // tabControlWirelessModules
            // 
            this.tabControlWirelessModules.Controls.Add(this.tabPageStart);
            this.tabControlWirelessModules.Controls.Add(this.tabPageTarvos1);
            this.tabControlWirelessModules.Controls.Add(this.tabPageTarvos2);
            this.tabControlWirelessModules.Controls.Add(this.tabPageTarvos3);
            this.tabControlWirelessModules.Controls.Add(this.tabPageTelesto1);
            this.tabControlWirelessModules.Controls.Add(this.tabPageTelesto2);
            this.tabControlWirelessModules.Controls.Add(this.tabPageTelesto);
            this.tabControlWirelessModules.Controls.Add(this.tabPageThebe1);
            this.tabControlWirelessModules.Controls.Add(this.tabPageThebe);
            this.tabControlWirelessModules.Controls.Add(this.tabPageThemisto);
            this.tabControlWirelessModules.Controls.Add(this.tabPageTitania);
            this.tabControlWirelessModules.Controls.Add(this.tabPageThadeus);
            this.tabControlWirelessModules.Controls.Add(this.tabPageThalassa);
            this.tabControlWirelessModules.Controls.Add(this.tabPageTriton);
            this.tabControlWirelessModules.Controls.Add(this.tabPageProteus2);
            this.tabControlWirelessModules.Controls.Add(this.tabPageProteus3);
            this.tabControlWirelessModules.Controls.Add(this.tabPageProteus4);
            this.tabControlWirelessModules.Controls.Add(this.tabPageProteusE);
            this.tabControlWirelessModules.Controls.Add(this.tabPageThyone1);
            this.tabControlWirelessModules.Controls.Add(this.tabPageStephano1);
            this.tabControlWirelessModules.Controls.Add(this.tabPageMetisE);
            this.tabControlWirelessModules.Controls.Add(this.tabPageDaphnis1);
            this.tabControlWirelessModules.Controls.Add(this.tabPageTransparent);
            this.tabControlWirelessModules.Controls.Add(this.tabPageUtils);
            this.tabControlWirelessModules.Controls.Add(this.tabPageFirmwareUpdate);
            this.tabControlWirelessModules.Controls.Add(this.tabPageTest);
            this.tabControlWirelessModules.Dock = DockStyle.Fill;
            this.tabControlWirelessModules.Name = "tabControlWirelessModules";
            // 
            // tabPageStart
            // 
            this.tabPageStart.Controls.Add(this.flowLayoutPanelStart);
            this.tabPageStart.Name = "tabPageStart";
            this.tabPageStart.Text = "Start";
            // 
            // flowLayoutPanelStart
            // 
            this.flowLayoutPanelStart.Controls.Add(this.richTextBoxInfo);
            this.flowLayoutPanelStart.Controls.Add(this.linkLabel_OpenManual);
            this.flowLayoutPanelStart.Controls.Add(this.linkLabelFTDIdriver);
            this.flowLayoutPanelStart.Controls.Add(this.linkLabelUpdates);
            this.flowLayoutPanelStart.Controls.Add(this.linkLabelSupport);
            this.flowLayoutPanelStart.Controls.Add(this.linkLabelFeedback);
            this.flowLayoutPanelStart.Controls.Add(this.linkLabelGitHub);
            this.flowLayoutPanelStart.AutoScroll = true;
            this.flowLayoutPanelStart.Dock = DockStyle.Fill;
            this.flowLayoutPanelStart.Name = "flowLayoutPanelStart";
            // 
            // richTextBoxInfo
            // 
            this.richTextBoxInfo.Name = "richTextBoxInfo";
            this.richTextBoxInfo.ReadOnly = true;
            this.richTextBoxInfo.Size = new Size(600, 80);
            this.richTextBoxInfo.Text = "Pick a radio module and a COM port, then connect. The module's commands are on its own tab. Support: https://module-vendor.example/wireless-connectivity/support";
            this.richTextBoxInfo.LinkClicked += this.richTextBoxInfo_LinkClicked;
            this.flowLayoutPanelStart.SetFlowBreak(this.richTextBoxInfo, true);
            // 
            // linkLabel_OpenManual
            // 
            this.linkLabel_OpenManual.AutoSize = true;
            this.linkLabel_OpenManual.Name = "linkLabel_OpenManual";
            this.linkLabel_OpenManual.TabStop = true;
            this.linkLabel_OpenManual.Text = "Manual of the selected module";
            this.linkLabel_OpenManual.LinkClicked += this.linkLabel_OpenManual_LinkClicked;
            this.flowLayoutPanelStart.SetFlowBreak(this.linkLabel_OpenManual, true);
            // 
            // linkLabelFTDIdriver
            // 
            this.linkLabelFTDIdriver.AutoSize = true;
            this.linkLabelFTDIdriver.Name = "linkLabelFTDIdriver";
            this.linkLabelFTDIdriver.TabStop = true;
            this.linkLabelFTDIdriver.Text = "FTDI D2XX driver";
            this.linkLabelFTDIdriver.LinkClicked += this.linkLabelFTDIdriver_LinkClicked;
            this.flowLayoutPanelStart.SetFlowBreak(this.linkLabelFTDIdriver, true);
            // 
            // linkLabelUpdates
            // 
            this.linkLabelUpdates.AutoSize = true;
            this.linkLabelUpdates.Name = "linkLabelUpdates";
            this.linkLabelUpdates.TabStop = true;
            this.linkLabelUpdates.Text = "Updates of this program";
            this.linkLabelUpdates.LinkClicked += this.linkLabelUpdates_LinkClicked;
            this.flowLayoutPanelStart.SetFlowBreak(this.linkLabelUpdates, true);
            // 
            // linkLabelSupport
            // 
            this.linkLabelSupport.AutoSize = true;
            this.linkLabelSupport.Name = "linkLabelSupport";
            this.linkLabelSupport.TabStop = true;
            this.linkLabelSupport.Text = "Support contact";
            this.linkLabelSupport.LinkClicked += this.linkLabelSupport_LinkClicked;
            this.flowLayoutPanelStart.SetFlowBreak(this.linkLabelSupport, true);
            // 
            // linkLabelFeedback
            // 
            this.linkLabelFeedback.AutoSize = true;
            this.linkLabelFeedback.Name = "linkLabelFeedback";
            this.linkLabelFeedback.TabStop = true;
            this.linkLabelFeedback.Text = "Send feedback";
            this.linkLabelFeedback.LinkClicked += this.linkLabelFeedback_LinkClicked;
            this.flowLayoutPanelStart.SetFlowBreak(this.linkLabelFeedback, true);
            // 
            // linkLabelGitHub
            // 
            this.linkLabelGitHub.AutoSize = true;
            this.linkLabelGitHub.Name = "linkLabelGitHub";
            this.linkLabelGitHub.TabStop = true;
            this.linkLabelGitHub.Text = "Source code and drivers on GitHub";
            this.linkLabelGitHub.LinkClicked += this.linkLabelGitHub_LinkClicked;
            // 
            // tabPageTarvos1
            // 
            this.tabPageTarvos1.Controls.Add(this.flowLayoutPanelTarvos1);
            this.tabPageTarvos1.Name = "tabPageTarvos1";
            this.tabPageTarvos1.Text = "Tarvos-I";
            // 
            // flowLayoutPanelTarvos1
            // 
            this.flowLayoutPanelTarvos1.Controls.Add(this.buttonTar1Rst);
            this.flowLayoutPanelTarvos1.Controls.Add(this.buttonTar1FwVer);
            this.flowLayoutPanelTarvos1.Controls.Add(this.buttonTar1SrNo);
            this.flowLayoutPanelTarvos1.Controls.Add(this.buttonTar1Rssi);
            this.flowLayoutPanelTarvos1.Controls.Add(this.label14);
            this.flowLayoutPanelTarvos1.Controls.Add(this.cbTar1RTChannel);
            this.flowLayoutPanelTarvos1.Controls.Add(this.buttonTar1RTSetChannel);
            this.flowLayoutPanelTarvos1.Controls.Add(this.label15);
            this.flowLayoutPanelTarvos1.Controls.Add(this.tbTar1RTNetId);
            this.flowLayoutPanelTarvos1.Controls.Add(this.buttonTar1RTNetAddr);
            this.flowLayoutPanelTarvos1.Controls.Add(this.label16);
            this.flowLayoutPanelTarvos1.Controls.Add(this.tbTar1RTDestAddr);
            this.flowLayoutPanelTarvos1.Controls.Add(this.buttonTar1RTSetAddr);
            this.flowLayoutPanelTarvos1.Controls.Add(this.label17);
            this.flowLayoutPanelTarvos1.Controls.Add(this.cbTar1DataAddrMode);
            this.flowLayoutPanelTarvos1.Controls.Add(this.label18);
            this.flowLayoutPanelTarvos1.Controls.Add(this.tbTar1DataDestAddr);
            this.flowLayoutPanelTarvos1.Controls.Add(this.label19);
            this.flowLayoutPanelTarvos1.Controls.Add(this.tbTar1DataNetID);
            this.flowLayoutPanelTarvos1.Controls.Add(this.label20);
            this.flowLayoutPanelTarvos1.Controls.Add(this.cbTar1DataChannel);
            this.flowLayoutPanelTarvos1.Controls.Add(this.buttonTar1CmdDataExReq);
            this.flowLayoutPanelTarvos1.Controls.Add(this.buttonTar1CmdDataReq);
            this.flowLayoutPanelTarvos1.Controls.Add(this.buttonTar1CmdDataRty);
            this.flowLayoutPanelTarvos1.AutoScroll = true;
            this.flowLayoutPanelTarvos1.Dock = DockStyle.Fill;
            this.flowLayoutPanelTarvos1.Name = "flowLayoutPanelTarvos1";
            // 
            // buttonTar1Rst
            // 
            this.buttonTar1Rst.AutoSize = true;
            this.buttonTar1Rst.Name = "buttonTar1Rst";
            this.buttonTar1Rst.Text = "Reset";
            this.buttonTar1Rst.Click += this.buttonTar1Rst_Click;
            // 
            // buttonTar1FwVer
            // 
            this.buttonTar1FwVer.AutoSize = true;
            this.buttonTar1FwVer.Name = "buttonTar1FwVer";
            this.buttonTar1FwVer.Text = "Get firmware version";
            this.buttonTar1FwVer.Click += this.buttonTar1FwVer_Click;
            // 
            // buttonTar1SrNo
            // 
            this.buttonTar1SrNo.AutoSize = true;
            this.buttonTar1SrNo.Name = "buttonTar1SrNo";
            this.buttonTar1SrNo.Text = "Get serial number";
            this.buttonTar1SrNo.Click += this.buttonTar1SrNo_Click;
            // 
            // buttonTar1Rssi
            // 
            this.buttonTar1Rssi.AutoSize = true;
            this.buttonTar1Rssi.Name = "buttonTar1Rssi";
            this.buttonTar1Rssi.Text = "Get RSSI";
            this.buttonTar1Rssi.Click += this.buttonTar1Rssi_Click;
            this.flowLayoutPanelTarvos1.SetFlowBreak(this.buttonTar1Rssi, true);
            // 
            // label14
            // 
            this.label14.AutoSize = true;
            this.label14.Name = "label14";
            this.label14.Text = "Channel";
            // 
            // cbTar1RTChannel
            // 
            this.cbTar1RTChannel.DropDownStyle = ComboBoxStyle.DropDownList;
            this.cbTar1RTChannel.Name = "cbTar1RTChannel";
            // 
            // buttonTar1RTSetChannel
            // 
            this.buttonTar1RTSetChannel.AutoSize = true;
            this.buttonTar1RTSetChannel.Name = "buttonTar1RTSetChannel";
            this.buttonTar1RTSetChannel.Text = "Set channel";
            this.buttonTar1RTSetChannel.Click += this.buttonTar1RTSetChannel_Click;
            this.flowLayoutPanelTarvos1.SetFlowBreak(this.buttonTar1RTSetChannel, true);
            // 
            // label15
            // 
            this.label15.AutoSize = true;
            this.label15.Name = "label15";
            this.label15.Text = "Destination net ID";
            // 
            // tbTar1RTNetId
            // 
            this.tbTar1RTNetId.Name = "tbTar1RTNetId";
            // 
            // buttonTar1RTNetAddr
            // 
            this.buttonTar1RTNetAddr.AutoSize = true;
            this.buttonTar1RTNetAddr.Name = "buttonTar1RTNetAddr";
            this.buttonTar1RTNetAddr.Text = "Set destination net ID";
            this.buttonTar1RTNetAddr.Click += this.buttonTar1RTNetAddr_Click;
            this.flowLayoutPanelTarvos1.SetFlowBreak(this.buttonTar1RTNetAddr, true);
            // 
            // label16
            // 
            this.label16.AutoSize = true;
            this.label16.Name = "label16";
            this.label16.Text = "Destination address";
            // 
            // tbTar1RTDestAddr
            // 
            this.tbTar1RTDestAddr.Name = "tbTar1RTDestAddr";
            // 
            // buttonTar1RTSetAddr
            // 
            this.buttonTar1RTSetAddr.AutoSize = true;
            this.buttonTar1RTSetAddr.Name = "buttonTar1RTSetAddr";
            this.buttonTar1RTSetAddr.Text = "Set destination address";
            this.buttonTar1RTSetAddr.Click += this.buttonTar1RTSetAddr_Click;
            this.flowLayoutPanelTarvos1.SetFlowBreak(this.buttonTar1RTSetAddr, true);
            // 
            // label17
            // 
            this.label17.AutoSize = true;
            this.label17.Name = "label17";
            this.label17.Text = "Data address mode";
            // 
            // cbTar1DataAddrMode
            // 
            this.cbTar1DataAddrMode.DropDownStyle = ComboBoxStyle.DropDownList;
            this.cbTar1DataAddrMode.Name = "cbTar1DataAddrMode";
            this.cbTar1DataAddrMode.SelectedIndexChanged += this.cbTar1DataAddrMode_SelectedIndexChanged;
            // 
            // label18
            // 
            this.label18.AutoSize = true;
            this.label18.Name = "label18";
            this.label18.Text = "Data destination address";
            // 
            // tbTar1DataDestAddr
            // 
            this.tbTar1DataDestAddr.Name = "tbTar1DataDestAddr";
            this.flowLayoutPanelTarvos1.SetFlowBreak(this.tbTar1DataDestAddr, true);
            // 
            // label19
            // 
            this.label19.AutoSize = true;
            this.label19.Name = "label19";
            this.label19.Text = "Data destination net ID";
            // 
            // tbTar1DataNetID
            // 
            this.tbTar1DataNetID.Name = "tbTar1DataNetID";
            // 
            // label20
            // 
            this.label20.AutoSize = true;
            this.label20.Name = "label20";
            this.label20.Text = "Data channel";
            // 
            // cbTar1DataChannel
            // 
            this.cbTar1DataChannel.DropDownStyle = ComboBoxStyle.DropDownList;
            this.cbTar1DataChannel.Name = "cbTar1DataChannel";
            // 
            // buttonTar1CmdDataExReq
            // 
            this.buttonTar1CmdDataExReq.AutoSize = true;
            this.buttonTar1CmdDataExReq.Name = "buttonTar1CmdDataExReq";
            this.buttonTar1CmdDataExReq.Text = "Send data (DATAEX_REQ)";
            this.buttonTar1CmdDataExReq.Click += this.buttonTar1CmdDataExReq_Click;
            this.flowLayoutPanelTarvos1.SetFlowBreak(this.buttonTar1CmdDataExReq, true);
            // 
            // buttonTar1CmdDataReq
            // 
            this.buttonTar1CmdDataReq.AutoSize = true;
            this.buttonTar1CmdDataReq.Name = "buttonTar1CmdDataReq";
            this.buttonTar1CmdDataReq.Text = "Send data (DATA_REQ)";
            this.buttonTar1CmdDataReq.Click += this.buttonTar1CmdDataReq_Click;
            // 
            // buttonTar1CmdDataRty
            // 
            this.buttonTar1CmdDataRty.AutoSize = true;
            this.buttonTar1CmdDataRty.Name = "buttonTar1CmdDataRty";
            this.buttonTar1CmdDataRty.Text = "Data retry";
            this.buttonTar1CmdDataRty.Click += this.buttonTar1CmdDataRty_Click;
            // 
            // tabPageTarvos2
            // 
            this.tabPageTarvos2.Controls.Add(this.flowLayoutPanelTarvos2);
            this.tabPageTarvos2.Name = "tabPageTarvos2";
            this.tabPageTarvos2.Text = "Tarvos-II";
            // 
            // flowLayoutPanelTarvos2
            // 
            this.flowLayoutPanelTarvos2.Controls.Add(this.buttonTar2Rst);
            this.flowLayoutPanelTarvos2.Controls.Add(this.buttonTar2FwVer);
            this.flowLayoutPanelTarvos2.Controls.Add(this.buttonTar2SrNo);
            this.flowLayoutPanelTarvos2.Controls.Add(this.buttonTar2Rssi);
            this.flowLayoutPanelTarvos2.Controls.Add(this.buttonTar2ErrFlags);
            this.flowLayoutPanelTarvos2.Controls.Add(this.label21);
            this.flowLayoutPanelTarvos2.Controls.Add(this.cbTar2RTChannel);
            this.flowLayoutPanelTarvos2.Controls.Add(this.buttonTar2RTSetChannel);
            this.flowLayoutPanelTarvos2.Controls.Add(this.label22);
            this.flowLayoutPanelTarvos2.Controls.Add(this.cbTar2RTPower);
            this.flowLayoutPanelTarvos2.Controls.Add(this.buttonTar2RTTxPower);
            this.flowLayoutPanelTarvos2.Controls.Add(this.label23);
            this.flowLayoutPanelTarvos2.Controls.Add(this.tbTar2RTNetId);
            this.flowLayoutPanelTarvos2.Controls.Add(this.buttonTar2RTNetAddr);
            this.flowLayoutPanelTarvos2.Controls.Add(this.label24);
            this.flowLayoutPanelTarvos2.Controls.Add(this.tbTar2RTDestAddr);
            this.flowLayoutPanelTarvos2.Controls.Add(this.buttonTar2RTSetAddr);
            this.flowLayoutPanelTarvos2.Controls.Add(this.label25);
            this.flowLayoutPanelTarvos2.Controls.Add(this.cbTar2DataAddrMode);
            this.flowLayoutPanelTarvos2.Controls.Add(this.label26);
            this.flowLayoutPanelTarvos2.Controls.Add(this.tbTar2DataDestAddr);
            this.flowLayoutPanelTarvos2.Controls.Add(this.label27);
            this.flowLayoutPanelTarvos2.Controls.Add(this.tbTar2DataNetID);
            this.flowLayoutPanelTarvos2.Controls.Add(this.label28);
            this.flowLayoutPanelTarvos2.Controls.Add(this.cbTar2DataChannel);
            this.flowLayoutPanelTarvos2.Controls.Add(this.buttonTar2CmdDataExReq);
            this.flowLayoutPanelTarvos2.Controls.Add(this.buttonTar2CmdDataReq);
            this.flowLayoutPanelTarvos2.Controls.Add(this.buttonTar2CmdDataRty);
            this.flowLayoutPanelTarvos2.AutoScroll = true;
            this.flowLayoutPanelTarvos2.Dock = DockStyle.Fill;
            this.flowLayoutPanelTarvos2.Name = "flowLayoutPanelTarvos2";
            // 
            // buttonTar2Rst
            // 
            this.buttonTar2Rst.AutoSize = true;
            this.buttonTar2Rst.Name = "buttonTar2Rst";
            this.buttonTar2Rst.Text = "Reset";
            this.buttonTar2Rst.Click += this.buttonTar2Rst_Click;
            // 
            // buttonTar2FwVer
            // 
            this.buttonTar2FwVer.AutoSize = true;
            this.buttonTar2FwVer.Name = "buttonTar2FwVer";
            this.buttonTar2FwVer.Text = "Get firmware version";
            this.buttonTar2FwVer.Click += this.buttonTar2FwVer_Click;
            // 
            // buttonTar2SrNo
            // 
            this.buttonTar2SrNo.AutoSize = true;
            this.buttonTar2SrNo.Name = "buttonTar2SrNo";
            this.buttonTar2SrNo.Text = "Get serial number";
            this.buttonTar2SrNo.Click += this.buttonTar2SrNo_Click;
            // 
            // buttonTar2Rssi
            // 
            this.buttonTar2Rssi.AutoSize = true;
            this.buttonTar2Rssi.Name = "buttonTar2Rssi";
            this.buttonTar2Rssi.Text = "Get RSSI";
            this.buttonTar2Rssi.Click += this.buttonTar2Rssi_Click;
            // 
            // buttonTar2ErrFlags
            // 
            this.buttonTar2ErrFlags.AutoSize = true;
            this.buttonTar2ErrFlags.Name = "buttonTar2ErrFlags";
            this.buttonTar2ErrFlags.Text = "Get error flags";
            this.buttonTar2ErrFlags.Click += this.buttonTar2ErrFlags_Click;
            this.flowLayoutPanelTarvos2.SetFlowBreak(this.buttonTar2ErrFlags, true);
            // 
            // label21
            // 
            this.label21.AutoSize = true;
            this.label21.Name = "label21";
            this.label21.Text = "Channel";
            // 
            // cbTar2RTChannel
            // 
            this.cbTar2RTChannel.DropDownStyle = ComboBoxStyle.DropDownList;
            this.cbTar2RTChannel.Name = "cbTar2RTChannel";
            // 
            // buttonTar2RTSetChannel
            // 
            this.buttonTar2RTSetChannel.AutoSize = true;
            this.buttonTar2RTSetChannel.Name = "buttonTar2RTSetChannel";
            this.buttonTar2RTSetChannel.Text = "Set channel";
            this.buttonTar2RTSetChannel.Click += this.buttonTar2RTSetChannel_Click;
            this.flowLayoutPanelTarvos2.SetFlowBreak(this.buttonTar2RTSetChannel, true);
            // 
            // label22
            // 
            this.label22.AutoSize = true;
            this.label22.Name = "label22";
            this.label22.Text = "TX power";
            // 
            // cbTar2RTPower
            // 
            this.cbTar2RTPower.DropDownStyle = ComboBoxStyle.DropDownList;
            this.cbTar2RTPower.Name = "cbTar2RTPower";
            // 
            // buttonTar2RTTxPower
            // 
            this.buttonTar2RTTxPower.AutoSize = true;
            this.buttonTar2RTTxPower.Name = "buttonTar2RTTxPower";
            this.buttonTar2RTTxPower.Text = "Set TX power";
            this.buttonTar2RTTxPower.Click += this.buttonTar2RTTxPower_Click;
            this.flowLayoutPanelTarvos2.SetFlowBreak(this.buttonTar2RTTxPower, true);
            // 
            // label23
            // 
            this.label23.AutoSize = true;
            this.label23.Name = "label23";
            this.label23.Text = "Destination net ID";
            // 
            // tbTar2RTNetId
            // 
            this.tbTar2RTNetId.Name = "tbTar2RTNetId";
            // 
            // buttonTar2RTNetAddr
            // 
            this.buttonTar2RTNetAddr.AutoSize = true;
            this.buttonTar2RTNetAddr.Name = "buttonTar2RTNetAddr";
            this.buttonTar2RTNetAddr.Text = "Set destination net ID";
            this.buttonTar2RTNetAddr.Click += this.buttonTar2RTNetAddr_Click;
            this.flowLayoutPanelTarvos2.SetFlowBreak(this.buttonTar2RTNetAddr, true);
            // 
            // label24
            // 
            this.label24.AutoSize = true;
            this.label24.Name = "label24";
            this.label24.Text = "Destination address";
            // 
            // tbTar2RTDestAddr
            // 
            this.tbTar2RTDestAddr.Name = "tbTar2RTDestAddr";
            // 
            // buttonTar2RTSetAddr
            // 
            this.buttonTar2RTSetAddr.AutoSize = true;
            this.buttonTar2RTSetAddr.Name = "buttonTar2RTSetAddr";
            this.buttonTar2RTSetAddr.Text = "Set destination address";
            this.buttonTar2RTSetAddr.Click += this.buttonTar2RTSetAddr_Click;
            this.flowLayoutPanelTarvos2.SetFlowBreak(this.buttonTar2RTSetAddr, true);
            // 
            // label25
            // 
            this.label25.AutoSize = true;
            this.label25.Name = "label25";
            this.label25.Text = "Data address mode";
            // 
            // cbTar2DataAddrMode
            // 
            this.cbTar2DataAddrMode.DropDownStyle = ComboBoxStyle.DropDownList;
            this.cbTar2DataAddrMode.Name = "cbTar2DataAddrMode";
            this.cbTar2DataAddrMode.SelectedIndexChanged += this.cbTar2DataAddrMode_SelectedIndexChanged;
            // 
            // label26
            // 
            this.label26.AutoSize = true;
            this.label26.Name = "label26";
            this.label26.Text = "Data destination address";
            // 
            // tbTar2DataDestAddr
            // 
            this.tbTar2DataDestAddr.Name = "tbTar2DataDestAddr";
            this.flowLayoutPanelTarvos2.SetFlowBreak(this.tbTar2DataDestAddr, true);
            // 
            // label27
            // 
            this.label27.AutoSize = true;
            this.label27.Name = "label27";
            this.label27.Text = "Data destination net ID";
            // 
            // tbTar2DataNetID
            // 
            this.tbTar2DataNetID.Name = "tbTar2DataNetID";
            // 
            // label28
            // 
            this.label28.AutoSize = true;
            this.label28.Name = "label28";
            this.label28.Text = "Data channel";
            // 
            // cbTar2DataChannel
            // 
            this.cbTar2DataChannel.DropDownStyle = ComboBoxStyle.DropDownList;
            this.cbTar2DataChannel.Name = "cbTar2DataChannel";
            // 
            // buttonTar2CmdDataExReq
            // 
            this.buttonTar2CmdDataExReq.AutoSize = true;
            this.buttonTar2CmdDataExReq.Name = "buttonTar2CmdDataExReq";
            this.buttonTar2CmdDataExReq.Text = "Send data (DATAEX_REQ)";
            this.buttonTar2CmdDataExReq.Click += this.buttonTar2CmdDataExReq_Click;
            this.flowLayoutPanelTarvos2.SetFlowBreak(this.buttonTar2CmdDataExReq, true);
            // 
            // buttonTar2CmdDataReq
            // 
            this.buttonTar2CmdDataReq.AutoSize = true;
            this.buttonTar2CmdDataReq.Name = "buttonTar2CmdDataReq";
            this.buttonTar2CmdDataReq.Text = "Send data (DATA_REQ)";
            this.buttonTar2CmdDataReq.Click += this.buttonTar2CmdDataReq_Click;
            // 
            // buttonTar2CmdDataRty
            // 
            this.buttonTar2CmdDataRty.AutoSize = true;
            this.buttonTar2CmdDataRty.Name = "buttonTar2CmdDataRty";
            this.buttonTar2CmdDataRty.Text = "Data retry";
            this.buttonTar2CmdDataRty.Click += this.buttonTar2CmdDataRty_Click;
            // 
            // tabPageTarvos3
            // 
            this.tabPageTarvos3.Controls.Add(this.flowLayoutPanelTarvos3);
            this.tabPageTarvos3.Name = "tabPageTarvos3";
            this.tabPageTarvos3.Text = "Tarvos-III";
            // 
            // flowLayoutPanelTarvos3
            // 
            this.flowLayoutPanelTarvos3.Controls.Add(this.label29);
            this.flowLayoutPanelTarvos3.Controls.Add(this.cbTar3UserSettings);
            this.flowLayoutPanelTarvos3.Controls.Add(this.label30);
            this.flowLayoutPanelTarvos3.Controls.Add(this.cbTar3USparam);
            this.flowLayoutPanelTarvos3.Controls.Add(this.label31);
            this.flowLayoutPanelTarvos3.Controls.Add(this.tbTar3USparam);
            this.flowLayoutPanelTarvos3.Controls.Add(this.buttonTar3USGet);
            this.flowLayoutPanelTarvos3.Controls.Add(this.buttonTar3USSet);
            this.flowLayoutPanelTarvos3.Controls.Add(this.buttonTar3CmdDataReq);
            this.flowLayoutPanelTarvos3.Controls.Add(this.buttonTarvos3Rst);
            this.flowLayoutPanelTarvos3.Controls.Add(this.buttonTar3ShutDown);
            this.flowLayoutPanelTarvos3.Controls.Add(this.buttonTar3Standby);
            this.flowLayoutPanelTarvos3.Controls.Add(this.buttonTar3Rssi);
            this.flowLayoutPanelTarvos3.Controls.Add(this.buttonTar3FacRst);
            this.flowLayoutPanelTarvos3.Controls.Add(this.buttonTar3SetMode);
            this.flowLayoutPanelTarvos3.Controls.Add(this.label32);
            this.flowLayoutPanelTarvos3.Controls.Add(this.cbTar3RTChannel);
            this.flowLayoutPanelTarvos3.Controls.Add(this.buttonTar3RTSetChannel);
            this.flowLayoutPanelTarvos3.Controls.Add(this.label33);
            this.flowLayoutPanelTarvos3.Controls.Add(this.cbTar3RTPower);
            this.flowLayoutPanelTarvos3.Controls.Add(this.buttonTar3RTSetPA);
            this.flowLayoutPanelTarvos3.Controls.Add(this.label34);
            this.flowLayoutPanelTarvos3.Controls.Add(this.tbTar3RTNetId);
            this.flowLayoutPanelTarvos3.Controls.Add(this.buttonTar3RTNetAddr);
            this.flowLayoutPanelTarvos3.Controls.Add(this.label35);
            this.flowLayoutPanelTarvos3.Controls.Add(this.tbTar3RTDestAddr);
            this.flowLayoutPanelTarvos3.Controls.Add(this.buttonTar3RTSetAddr);
            this.flowLayoutPanelTarvos3.Controls.Add(this.label36);
            this.flowLayoutPanelTarvos3.Controls.Add(this.cbTar3DataChannel);
            this.flowLayoutPanelTarvos3.Controls.Add(this.label37);
            this.flowLayoutPanelTarvos3.Controls.Add(this.cbTar3DataAddrMode);
            this.flowLayoutPanelTarvos3.Controls.Add(this.label38);
            this.flowLayoutPanelTarvos3.Controls.Add(this.tbTar3DataDestAddr);
            this.flowLayoutPanelTarvos3.Controls.Add(this.label39);
            this.flowLayoutPanelTarvos3.Controls.Add(this.tbTar3DataNetID);
            this.flowLayoutPanelTarvos3.Controls.Add(this.buttonTar3CmdDataExReq);
            this.flowLayoutPanelTarvos3.AutoScroll = true;
            this.flowLayoutPanelTarvos3.Dock = DockStyle.Fill;
            this.flowLayoutPanelTarvos3.Name = "flowLayoutPanelTarvos3";
            // 
            // label29
            // 
            this.label29.AutoSize = true;
            this.label29.Name = "label29";
            this.label29.Text = "User setting";
            // 
            // cbTar3UserSettings
            // 
            this.cbTar3UserSettings.DropDownStyle = ComboBoxStyle.DropDownList;
            this.cbTar3UserSettings.Name = "cbTar3UserSettings";
            this.cbTar3UserSettings.Size = new Size(180, 23);
            this.cbTar3UserSettings.SelectedIndexChanged += this.cbTar3UserSettings_SelectedIndexChanged;
            // 
            // label30
            // 
            this.label30.AutoSize = true;
            this.label30.Name = "label30";
            this.label30.Text = "Value (list)";
            // 
            // cbTar3USparam
            // 
            this.cbTar3USparam.DropDownStyle = ComboBoxStyle.DropDownList;
            this.cbTar3USparam.Name = "cbTar3USparam";
            this.cbTar3USparam.Size = new Size(180, 23);
            this.flowLayoutPanelTarvos3.SetFlowBreak(this.cbTar3USparam, true);
            // 
            // label31
            // 
            this.label31.AutoSize = true;
            this.label31.Name = "label31";
            this.label31.Text = "Value";
            // 
            // tbTar3USparam
            // 
            this.tbTar3USparam.Name = "tbTar3USparam";
            this.tbTar3USparam.Size = new Size(200, 23);
            // 
            // buttonTar3USGet
            // 
            this.buttonTar3USGet.AutoSize = true;
            this.buttonTar3USGet.Name = "buttonTar3USGet";
            this.buttonTar3USGet.Text = "Get user setting";
            this.buttonTar3USGet.Click += this.buttonTar3USGet_Click;
            // 
            // buttonTar3USSet
            // 
            this.buttonTar3USSet.AutoSize = true;
            this.buttonTar3USSet.Name = "buttonTar3USSet";
            this.buttonTar3USSet.Text = "Set user setting";
            this.buttonTar3USSet.Click += this.buttonTar3USSet_Click;
            // 
            // buttonTar3CmdDataReq
            // 
            this.buttonTar3CmdDataReq.AutoSize = true;
            this.buttonTar3CmdDataReq.Name = "buttonTar3CmdDataReq";
            this.buttonTar3CmdDataReq.Text = "Send data (DATA_REQ)";
            this.buttonTar3CmdDataReq.Click += this.buttonTar3CmdDataReq_Click;
            this.flowLayoutPanelTarvos3.SetFlowBreak(this.buttonTar3CmdDataReq, true);
            // 
            // buttonTarvos3Rst
            // 
            this.buttonTarvos3Rst.AutoSize = true;
            this.buttonTarvos3Rst.Name = "buttonTarvos3Rst";
            this.buttonTarvos3Rst.Text = "Reset";
            this.buttonTarvos3Rst.Click += this.buttonTarvos3Rst_Click;
            // 
            // buttonTar3ShutDown
            // 
            this.buttonTar3ShutDown.AutoSize = true;
            this.buttonTar3ShutDown.Name = "buttonTar3ShutDown";
            this.buttonTar3ShutDown.Text = "Shutdown";
            this.buttonTar3ShutDown.Click += this.buttonTar3ShutDown_Click;
            // 
            // buttonTar3Standby
            // 
            this.buttonTar3Standby.AutoSize = true;
            this.buttonTar3Standby.Name = "buttonTar3Standby";
            this.buttonTar3Standby.Text = "Standby";
            this.buttonTar3Standby.Click += this.buttonTar3Standby_Click;
            // 
            // buttonTar3Rssi
            // 
            this.buttonTar3Rssi.AutoSize = true;
            this.buttonTar3Rssi.Name = "buttonTar3Rssi";
            this.buttonTar3Rssi.Text = "Get RSSI";
            this.buttonTar3Rssi.Click += this.buttonTar3Rssi_Click;
            // 
            // buttonTar3FacRst
            // 
            this.buttonTar3FacRst.AutoSize = true;
            this.buttonTar3FacRst.Name = "buttonTar3FacRst";
            this.buttonTar3FacRst.Text = "Factory reset";
            this.buttonTar3FacRst.Click += this.buttonTar3FacRst_Click;
            // 
            // buttonTar3SetMode
            // 
            this.buttonTar3SetMode.AutoSize = true;
            this.buttonTar3SetMode.Name = "buttonTar3SetMode";
            this.buttonTar3SetMode.Text = "Set mode";
            this.buttonTar3SetMode.Click += this.buttonTar3SetMode_Click;
            this.flowLayoutPanelTarvos3.SetFlowBreak(this.buttonTar3SetMode, true);
            // 
            // label32
            // 
            this.label32.AutoSize = true;
            this.label32.Name = "label32";
            this.label32.Text = "Channel";
            // 
            // cbTar3RTChannel
            // 
            this.cbTar3RTChannel.DropDownStyle = ComboBoxStyle.DropDownList;
            this.cbTar3RTChannel.Name = "cbTar3RTChannel";
            // 
            // buttonTar3RTSetChannel
            // 
            this.buttonTar3RTSetChannel.AutoSize = true;
            this.buttonTar3RTSetChannel.Name = "buttonTar3RTSetChannel";
            this.buttonTar3RTSetChannel.Text = "Set channel";
            this.buttonTar3RTSetChannel.Click += this.buttonTar3RTSetChannel_Click;
            this.flowLayoutPanelTarvos3.SetFlowBreak(this.buttonTar3RTSetChannel, true);
            // 
            // label33
            // 
            this.label33.AutoSize = true;
            this.label33.Name = "label33";
            this.label33.Text = "TX power";
            // 
            // cbTar3RTPower
            // 
            this.cbTar3RTPower.DropDownStyle = ComboBoxStyle.DropDownList;
            this.cbTar3RTPower.Name = "cbTar3RTPower";
            // 
            // buttonTar3RTSetPA
            // 
            this.buttonTar3RTSetPA.AutoSize = true;
            this.buttonTar3RTSetPA.Name = "buttonTar3RTSetPA";
            this.buttonTar3RTSetPA.Text = "Set TX power";
            this.buttonTar3RTSetPA.Click += this.buttonTar3RTSetPA_Click;
            this.flowLayoutPanelTarvos3.SetFlowBreak(this.buttonTar3RTSetPA, true);
            // 
            // label34
            // 
            this.label34.AutoSize = true;
            this.label34.Name = "label34";
            this.label34.Text = "Destination net ID";
            // 
            // tbTar3RTNetId
            // 
            this.tbTar3RTNetId.Name = "tbTar3RTNetId";
            // 
            // buttonTar3RTNetAddr
            // 
            this.buttonTar3RTNetAddr.AutoSize = true;
            this.buttonTar3RTNetAddr.Name = "buttonTar3RTNetAddr";
            this.buttonTar3RTNetAddr.Text = "Set destination net ID";
            this.buttonTar3RTNetAddr.Click += this.buttonTar3RTNetAddr_Click;
            this.flowLayoutPanelTarvos3.SetFlowBreak(this.buttonTar3RTNetAddr, true);
            // 
            // label35
            // 
            this.label35.AutoSize = true;
            this.label35.Name = "label35";
            this.label35.Text = "Destination address";
            // 
            // tbTar3RTDestAddr
            // 
            this.tbTar3RTDestAddr.Name = "tbTar3RTDestAddr";
            // 
            // buttonTar3RTSetAddr
            // 
            this.buttonTar3RTSetAddr.AutoSize = true;
            this.buttonTar3RTSetAddr.Name = "buttonTar3RTSetAddr";
            this.buttonTar3RTSetAddr.Text = "Set destination address";
            this.buttonTar3RTSetAddr.Click += this.buttonTar3RTSetAddr_Click;
            this.flowLayoutPanelTarvos3.SetFlowBreak(this.buttonTar3RTSetAddr, true);
            // 
            // label36
            // 
            this.label36.AutoSize = true;
            this.label36.Name = "label36";
            this.label36.Text = "Data channel";
            // 
            // cbTar3DataChannel
            // 
            this.cbTar3DataChannel.DropDownStyle = ComboBoxStyle.DropDownList;
            this.cbTar3DataChannel.Name = "cbTar3DataChannel";
            // 
            // label37
            // 
            this.label37.AutoSize = true;
            this.label37.Name = "label37";
            this.label37.Text = "Data address mode";
            // 
            // cbTar3DataAddrMode
            // 
            this.cbTar3DataAddrMode.DropDownStyle = ComboBoxStyle.DropDownList;
            this.cbTar3DataAddrMode.Name = "cbTar3DataAddrMode";
            this.cbTar3DataAddrMode.SelectedIndexChanged += this.cbTar3DataAddrMode_SelectedIndexChanged;
            this.flowLayoutPanelTarvos3.SetFlowBreak(this.cbTar3DataAddrMode, true);
            // 
            // label38
            // 
            this.label38.AutoSize = true;
            this.label38.Name = "label38";
            this.label38.Text = "Data destination address";
            // 
            // tbTar3DataDestAddr
            // 
            this.tbTar3DataDestAddr.Name = "tbTar3DataDestAddr";
            // 
            // label39
            // 
            this.label39.AutoSize = true;
            this.label39.Name = "label39";
            this.label39.Text = "Data destination net ID";
            // 
            // tbTar3DataNetID
            // 
            this.tbTar3DataNetID.Name = "tbTar3DataNetID";
            this.flowLayoutPanelTarvos3.SetFlowBreak(this.tbTar3DataNetID, true);
            // 
            // buttonTar3CmdDataExReq
            // 
            this.buttonTar3CmdDataExReq.AutoSize = true;
            this.buttonTar3CmdDataExReq.Name = "buttonTar3CmdDataExReq";
            this.buttonTar3CmdDataExReq.Text = "Send data (DATAEX_REQ)";
            this.buttonTar3CmdDataExReq.Click += this.buttonTar3CmdDataExReq_Click;
            // 
            // tabPageTelesto1
            // 
            this.tabPageTelesto1.Controls.Add(this.flowLayoutPanelTelesto1);
            this.tabPageTelesto1.Name = "tabPageTelesto1";
            this.tabPageTelesto1.Text = "Telesto-I";
            // 
            // flowLayoutPanelTelesto1
            // 
            this.flowLayoutPanelTelesto1.Controls.Add(this.buttonTel1Rst);
            this.flowLayoutPanelTelesto1.Controls.Add(this.buttonTel1FwVer);
            this.flowLayoutPanelTelesto1.Controls.Add(this.buttonTel1SrNo);
            this.flowLayoutPanelTelesto1.Controls.Add(this.buttonTel1Rssi);
            this.flowLayoutPanelTelesto1.Controls.Add(this.buttonTel1ErrFlags);
            this.flowLayoutPanelTelesto1.Controls.Add(this.label40);
            this.flowLayoutPanelTelesto1.Controls.Add(this.cbTel1RTChannel);
            this.flowLayoutPanelTelesto1.Controls.Add(this.buttonTel1RTSetChannel);
            this.flowLayoutPanelTelesto1.Controls.Add(this.label41);
            this.flowLayoutPanelTelesto1.Controls.Add(this.cbTel1RTPower);
            this.flowLayoutPanelTelesto1.Controls.Add(this.buttonTel1RTTxPower);
            this.flowLayoutPanelTelesto1.Controls.Add(this.label42);
            this.flowLayoutPanelTelesto1.Controls.Add(this.tbTel1RTNetId);
            this.flowLayoutPanelTelesto1.Controls.Add(this.buttonTel1RTNetAddr);
            this.flowLayoutPanelTelesto1.Controls.Add(this.label43);
            this.flowLayoutPanelTelesto1.Controls.Add(this.tbTel1RTDestAddr);
            this.flowLayoutPanelTelesto1.Controls.Add(this.buttonTel1RTSetAddr);
            this.flowLayoutPanelTelesto1.Controls.Add(this.label44);
            this.flowLayoutPanelTelesto1.Controls.Add(this.cbTel1DataAddrMode);
            this.flowLayoutPanelTelesto1.Controls.Add(this.label45);
            this.flowLayoutPanelTelesto1.Controls.Add(this.tbTel1DataDestAddr);
            this.flowLayoutPanelTelesto1.Controls.Add(this.label46);
            this.flowLayoutPanelTelesto1.Controls.Add(this.tbTel1DataNetID);
            this.flowLayoutPanelTelesto1.Controls.Add(this.label47);
            this.flowLayoutPanelTelesto1.Controls.Add(this.cbTel1DataChannel);
            this.flowLayoutPanelTelesto1.Controls.Add(this.buttonTel1CmdDataExReq);
            this.flowLayoutPanelTelesto1.Controls.Add(this.buttonTel1CmdDataReq);
            this.flowLayoutPanelTelesto1.Controls.Add(this.buttonTel1CmdDataRty);
            this.flowLayoutPanelTelesto1.AutoScroll = true;
            this.flowLayoutPanelTelesto1.Dock = DockStyle.Fill;
            this.flowLayoutPanelTelesto1.Name = "flowLayoutPanelTelesto1";
            // 
            // buttonTel1Rst
            // 
            this.buttonTel1Rst.AutoSize = true;
            this.buttonTel1Rst.Name = "buttonTel1Rst";
            this.buttonTel1Rst.Text = "Reset";
            this.buttonTel1Rst.Click += this.buttonTel1Rst_Click;
            // 
            // buttonTel1FwVer
            // 
            this.buttonTel1FwVer.AutoSize = true;
            this.buttonTel1FwVer.Name = "buttonTel1FwVer";
            this.buttonTel1FwVer.Text = "Get firmware version";
            this.buttonTel1FwVer.Click += this.buttonTel1FwVer_Click;
            // 
            // buttonTel1SrNo
            // 
            this.buttonTel1SrNo.AutoSize = true;
            this.buttonTel1SrNo.Name = "buttonTel1SrNo";
            this.buttonTel1SrNo.Text = "Get serial number";
            this.buttonTel1SrNo.Click += this.buttonTel1SrNo_Click;
            // 
            // buttonTel1Rssi
            // 
            this.buttonTel1Rssi.AutoSize = true;
            this.buttonTel1Rssi.Name = "buttonTel1Rssi";
            this.buttonTel1Rssi.Text = "Get RSSI";
            this.buttonTel1Rssi.Click += this.buttonTel1Rssi_Click;
            // 
            // buttonTel1ErrFlags
            // 
            this.buttonTel1ErrFlags.AutoSize = true;
            this.buttonTel1ErrFlags.Name = "buttonTel1ErrFlags";
            this.buttonTel1ErrFlags.Text = "Get error flags";
            this.buttonTel1ErrFlags.Click += this.buttonTel1ErrFlags_Click;
            this.flowLayoutPanelTelesto1.SetFlowBreak(this.buttonTel1ErrFlags, true);
            // 
            // label40
            // 
            this.label40.AutoSize = true;
            this.label40.Name = "label40";
            this.label40.Text = "Channel";
            // 
            // cbTel1RTChannel
            // 
            this.cbTel1RTChannel.DropDownStyle = ComboBoxStyle.DropDownList;
            this.cbTel1RTChannel.Name = "cbTel1RTChannel";
            // 
            // buttonTel1RTSetChannel
            // 
            this.buttonTel1RTSetChannel.AutoSize = true;
            this.buttonTel1RTSetChannel.Name = "buttonTel1RTSetChannel";
            this.buttonTel1RTSetChannel.Text = "Set channel";
            this.buttonTel1RTSetChannel.Click += this.buttonTel1RTSetChannel_Click;
            this.flowLayoutPanelTelesto1.SetFlowBreak(this.buttonTel1RTSetChannel, true);
            // 
            // label41
            // 
            this.label41.AutoSize = true;
            this.label41.Name = "label41";
            this.label41.Text = "TX power";
            // 
            // cbTel1RTPower
            // 
            this.cbTel1RTPower.DropDownStyle = ComboBoxStyle.DropDownList;
            this.cbTel1RTPower.Name = "cbTel1RTPower";
            // 
            // buttonTel1RTTxPower
            // 
            this.buttonTel1RTTxPower.AutoSize = true;
            this.buttonTel1RTTxPower.Name = "buttonTel1RTTxPower";
            this.buttonTel1RTTxPower.Text = "Set TX power";
            this.buttonTel1RTTxPower.Click += this.buttonTel1RTTxPower_Click;
            this.flowLayoutPanelTelesto1.SetFlowBreak(this.buttonTel1RTTxPower, true);
            // 
            // label42
            // 
            this.label42.AutoSize = true;
            this.label42.Name = "label42";
            this.label42.Text = "Destination net ID";
            // 
            // tbTel1RTNetId
            // 
            this.tbTel1RTNetId.Name = "tbTel1RTNetId";
            // 
            // buttonTel1RTNetAddr
            // 
            this.buttonTel1RTNetAddr.AutoSize = true;
            this.buttonTel1RTNetAddr.Name = "buttonTel1RTNetAddr";
            this.buttonTel1RTNetAddr.Text = "Set destination net ID";
            this.buttonTel1RTNetAddr.Click += this.buttonTel1RTNetAddr_Click;
            this.flowLayoutPanelTelesto1.SetFlowBreak(this.buttonTel1RTNetAddr, true);
            // 
            // label43
            // 
            this.label43.AutoSize = true;
            this.label43.Name = "label43";
            this.label43.Text = "Destination address";
            // 
            // tbTel1RTDestAddr
            // 
            this.tbTel1RTDestAddr.Name = "tbTel1RTDestAddr";
            // 
            // buttonTel1RTSetAddr
            // 
            this.buttonTel1RTSetAddr.AutoSize = true;
            this.buttonTel1RTSetAddr.Name = "buttonTel1RTSetAddr";
            this.buttonTel1RTSetAddr.Text = "Set destination address";
            this.buttonTel1RTSetAddr.Click += this.buttonTel1RTSetAddr_Click;
            this.flowLayoutPanelTelesto1.SetFlowBreak(this.buttonTel1RTSetAddr, true);
            // 
            // label44
            // 
            this.label44.AutoSize = true;
            this.label44.Name = "label44";
            this.label44.Text = "Data address mode";
            // 
            // cbTel1DataAddrMode
            // 
            this.cbTel1DataAddrMode.DropDownStyle = ComboBoxStyle.DropDownList;
            this.cbTel1DataAddrMode.Name = "cbTel1DataAddrMode";
            this.cbTel1DataAddrMode.SelectedIndexChanged += this.cbTel1DataAddrMode_SelectedIndexChanged;
            // 
            // label45
            // 
            this.label45.AutoSize = true;
            this.label45.Name = "label45";
            this.label45.Text = "Data destination address";
            // 
            // tbTel1DataDestAddr
            // 
            this.tbTel1DataDestAddr.Name = "tbTel1DataDestAddr";
            this.flowLayoutPanelTelesto1.SetFlowBreak(this.tbTel1DataDestAddr, true);
            // 
            // label46
            // 
            this.label46.AutoSize = true;
            this.label46.Name = "label46";
            this.label46.Text = "Data destination net ID";
            // 
            // tbTel1DataNetID
            // 
            this.tbTel1DataNetID.Name = "tbTel1DataNetID";
            // 
            // label47
            // 
            this.label47.AutoSize = true;
            this.label47.Name = "label47";
            this.label47.Text = "Data channel";
            // 
            // cbTel1DataChannel
            // 
            this.cbTel1DataChannel.DropDownStyle = ComboBoxStyle.DropDownList;
            this.cbTel1DataChannel.Name = "cbTel1DataChannel";
            // 
            // buttonTel1CmdDataExReq
            // 
            this.buttonTel1CmdDataExReq.AutoSize = true;
            this.buttonTel1CmdDataExReq.Name = "buttonTel1CmdDataExReq";
            this.buttonTel1CmdDataExReq.Text = "Send data (DATAEX_REQ)";
            this.buttonTel1CmdDataExReq.Click += this.buttonTel1CmdDataExReq_Click;
            this.flowLayoutPanelTelesto1.SetFlowBreak(this.buttonTel1CmdDataExReq, true);
            // 
            // buttonTel1CmdDataReq
            // 
            this.buttonTel1CmdDataReq.AutoSize = true;
            this.buttonTel1CmdDataReq.Name = "buttonTel1CmdDataReq";
            this.buttonTel1CmdDataReq.Text = "Send data (DATA_REQ)";
            this.buttonTel1CmdDataReq.Click += this.buttonTel1CmdDataReq_Click;
            // 
            // buttonTel1CmdDataRty
            // 
            this.buttonTel1CmdDataRty.AutoSize = true;
            this.buttonTel1CmdDataRty.Name = "buttonTel1CmdDataRty";
            this.buttonTel1CmdDataRty.Text = "Data retry";
            this.buttonTel1CmdDataRty.Click += this.buttonTel1CmdDataRty_Click;
            // 
            // tabPageTelesto2
            // 
            this.tabPageTelesto2.Controls.Add(this.flowLayoutPanelTelesto2);
            this.tabPageTelesto2.Name = "tabPageTelesto2";
            this.tabPageTelesto2.Text = "Telesto-II";
            // 
            // flowLayoutPanelTelesto2
            // 
            this.flowLayoutPanelTelesto2.Controls.Add(this.buttonTel2Rst);
            this.flowLayoutPanelTelesto2.Controls.Add(this.buttonTel2FwVer);
            this.flowLayoutPanelTelesto2.Controls.Add(this.buttonTel2SrNo);
            this.flowLayoutPanelTelesto2.Controls.Add(this.buttonTel2Rssi);
            this.flowLayoutPanelTelesto2.Controls.Add(this.buttonTel2ErrFlags);
            this.flowLayoutPanelTelesto2.Controls.Add(this.label48);
            this.flowLayoutPanelTelesto2.Controls.Add(this.cbTel2RTPower);
            this.flowLayoutPanelTelesto2.Controls.Add(this.buttonTel2RTTxPower);
            this.flowLayoutPanelTelesto2.Controls.Add(this.label49);
            this.flowLayoutPanelTelesto2.Controls.Add(this.tbTel2RTNetId);
            this.flowLayoutPanelTelesto2.Controls.Add(this.buttonTel2RTNetAddr);
            this.flowLayoutPanelTelesto2.Controls.Add(this.label50);
            this.flowLayoutPanelTelesto2.Controls.Add(this.tbTel2RTDestAddr);
            this.flowLayoutPanelTelesto2.Controls.Add(this.buttonTel2RTSetAddr);
            this.flowLayoutPanelTelesto2.Controls.Add(this.label51);
            this.flowLayoutPanelTelesto2.Controls.Add(this.cbTel2DataAddrMode);
            this.flowLayoutPanelTelesto2.Controls.Add(this.label52);
            this.flowLayoutPanelTelesto2.Controls.Add(this.tbTel2DataDestAddr);
            this.flowLayoutPanelTelesto2.Controls.Add(this.label53);
            this.flowLayoutPanelTelesto2.Controls.Add(this.tbTel2DataNetID);
            this.flowLayoutPanelTelesto2.Controls.Add(this.buttonTel2CmdDataExReq);
            this.flowLayoutPanelTelesto2.Controls.Add(this.buttonTel2CmdDataReq);
            this.flowLayoutPanelTelesto2.Controls.Add(this.buttonTel2CmdDataRty);
            this.flowLayoutPanelTelesto2.AutoScroll = true;
            this.flowLayoutPanelTelesto2.Dock = DockStyle.Fill;
            this.flowLayoutPanelTelesto2.Name = "flowLayoutPanelTelesto2";
            // 
            // buttonTel2Rst
            // 
            this.buttonTel2Rst.AutoSize = true;
            this.buttonTel2Rst.Name = "buttonTel2Rst";
            this.buttonTel2Rst.Text = "Reset";
            this.buttonTel2Rst.Click += this.buttonTel2Rst_Click;
            // 
            // buttonTel2FwVer
            // 
            this.buttonTel2FwVer.AutoSize = true;
            this.buttonTel2FwVer.Name = "buttonTel2FwVer";
            this.buttonTel2FwVer.Text = "Get firmware version";
            this.buttonTel2FwVer.Click += this.buttonTel2FwVer_Click;
            // 
            // buttonTel2SrNo
            // 
            this.buttonTel2SrNo.AutoSize = true;
            this.buttonTel2SrNo.Name = "buttonTel2SrNo";
            this.buttonTel2SrNo.Text = "Get serial number";
            this.buttonTel2SrNo.Click += this.buttonTel2SrNo_Click;
            // 
            // buttonTel2Rssi
            // 
            this.buttonTel2Rssi.AutoSize = true;
            this.buttonTel2Rssi.Name = "buttonTel2Rssi";
            this.buttonTel2Rssi.Text = "Get RSSI";
            this.buttonTel2Rssi.Click += this.buttonTel2Rssi_Click;
            // 
            // buttonTel2ErrFlags
            // 
            this.buttonTel2ErrFlags.AutoSize = true;
            this.buttonTel2ErrFlags.Name = "buttonTel2ErrFlags";
            this.buttonTel2ErrFlags.Text = "Get error flags";
            this.buttonTel2ErrFlags.Click += this.buttonTel2ErrFlags_Click;
            this.flowLayoutPanelTelesto2.SetFlowBreak(this.buttonTel2ErrFlags, true);
            // 
            // label48
            // 
            this.label48.AutoSize = true;
            this.label48.Name = "label48";
            this.label48.Text = "TX power";
            // 
            // cbTel2RTPower
            // 
            this.cbTel2RTPower.DropDownStyle = ComboBoxStyle.DropDownList;
            this.cbTel2RTPower.Name = "cbTel2RTPower";
            // 
            // buttonTel2RTTxPower
            // 
            this.buttonTel2RTTxPower.AutoSize = true;
            this.buttonTel2RTTxPower.Name = "buttonTel2RTTxPower";
            this.buttonTel2RTTxPower.Text = "Set TX power";
            this.buttonTel2RTTxPower.Click += this.buttonTel2RTTxPower_Click;
            this.flowLayoutPanelTelesto2.SetFlowBreak(this.buttonTel2RTTxPower, true);
            // 
            // label49
            // 
            this.label49.AutoSize = true;
            this.label49.Name = "label49";
            this.label49.Text = "Destination net ID";
            // 
            // tbTel2RTNetId
            // 
            this.tbTel2RTNetId.Name = "tbTel2RTNetId";
            // 
            // buttonTel2RTNetAddr
            // 
            this.buttonTel2RTNetAddr.AutoSize = true;
            this.buttonTel2RTNetAddr.Name = "buttonTel2RTNetAddr";
            this.buttonTel2RTNetAddr.Text = "Set destination net ID";
            this.buttonTel2RTNetAddr.Click += this.buttonTel2RTNetAddr_Click;
            this.flowLayoutPanelTelesto2.SetFlowBreak(this.buttonTel2RTNetAddr, true);
            // 
            // label50
            // 
            this.label50.AutoSize = true;
            this.label50.Name = "label50";
            this.label50.Text = "Destination address";
            // 
            // tbTel2RTDestAddr
            // 
            this.tbTel2RTDestAddr.Name = "tbTel2RTDestAddr";
            // 
            // buttonTel2RTSetAddr
            // 
            this.buttonTel2RTSetAddr.AutoSize = true;
            this.buttonTel2RTSetAddr.Name = "buttonTel2RTSetAddr";
            this.buttonTel2RTSetAddr.Text = "Set destination address";
            this.buttonTel2RTSetAddr.Click += this.buttonTel2RTSetAddr_Click;
            this.flowLayoutPanelTelesto2.SetFlowBreak(this.buttonTel2RTSetAddr, true);
            // 
            // label51
            // 
            this.label51.AutoSize = true;
            this.label51.Name = "label51";
            this.label51.Text = "Data address mode";
            // 
            // cbTel2DataAddrMode
            // 
            this.cbTel2DataAddrMode.DropDownStyle = ComboBoxStyle.DropDownList;
            this.cbTel2DataAddrMode.Name = "cbTel2DataAddrMode";
            this.cbTel2DataAddrMode.SelectedIndexChanged += this.cbTel2DataAddrMode_SelectedIndexChanged;
            // 
            // label52
            // 
            this.label52.AutoSize = true;
            this.label52.Name = "label52";
            this.label52.Text = "Data destination address";
            // 
            // tbTel2DataDestAddr
            // 
            this.tbTel2DataDestAddr.Name = "tbTel2DataDestAddr";
            this.flowLayoutPanelTelesto2.SetFlowBreak(this.tbTel2DataDestAddr, true);
            // 
            // label53
            // 
            this.label53.AutoSize = true;
            this.label53.Name = "label53";
            this.label53.Text = "Data destination net ID";
            // 
            // tbTel2DataNetID
            // 
            this.tbTel2DataNetID.Name = "tbTel2DataNetID";
            // 
            // buttonTel2CmdDataExReq
            // 
            this.buttonTel2CmdDataExReq.AutoSize = true;
            this.buttonTel2CmdDataExReq.Name = "buttonTel2CmdDataExReq";
            this.buttonTel2CmdDataExReq.Text = "Send data (DATAEX_REQ)";
            this.buttonTel2CmdDataExReq.Click += this.buttonTel2CmdDataExReq_Click;
            // 
            // buttonTel2CmdDataReq
            // 
            this.buttonTel2CmdDataReq.AutoSize = true;
            this.buttonTel2CmdDataReq.Name = "buttonTel2CmdDataReq";
            this.buttonTel2CmdDataReq.Text = "Send data (DATA_REQ)";
            this.buttonTel2CmdDataReq.Click += this.buttonTel2CmdDataReq_Click;
            this.flowLayoutPanelTelesto2.SetFlowBreak(this.buttonTel2CmdDataReq, true);
            // 
            // buttonTel2CmdDataRty
            // 
            this.buttonTel2CmdDataRty.AutoSize = true;
            this.buttonTel2CmdDataRty.Name = "buttonTel2CmdDataRty";
            this.buttonTel2CmdDataRty.Text = "Data retry";
            this.buttonTel2CmdDataRty.Click += this.buttonTel2CmdDataRty_Click;
            // 
            // tabPageTelesto
            // 
            this.tabPageTelesto.Controls.Add(this.flowLayoutPanelTelesto);
            this.tabPageTelesto.Name = "tabPageTelesto";
            this.tabPageTelesto.Text = "Telesto-III";
            // 
            // flowLayoutPanelTelesto
            // 
            this.flowLayoutPanelTelesto.Controls.Add(this.buttonTelestoRst);
            this.flowLayoutPanelTelesto.Controls.Add(this.buttonTelestoShutDown);
            this.flowLayoutPanelTelesto.Controls.Add(this.buttonTelestoStandby);
            this.flowLayoutPanelTelesto.Controls.Add(this.buttonTelestoRssi);
            this.flowLayoutPanelTelesto.Controls.Add(this.buttonTelestoFacRst);
            this.flowLayoutPanelTelesto.Controls.Add(this.buttonTelestoSetMode);
            this.flowLayoutPanelTelesto.Controls.Add(this.label54);
            this.flowLayoutPanelTelesto.Controls.Add(this.cbTelestoRTChannel);
            this.flowLayoutPanelTelesto.Controls.Add(this.buttonTelestoRTSetChannel);
            this.flowLayoutPanelTelesto.Controls.Add(this.label55);
            this.flowLayoutPanelTelesto.Controls.Add(this.cbTelestoRTPower);
            this.flowLayoutPanelTelesto.Controls.Add(this.buttonTelestoRTSetPA);
            this.flowLayoutPanelTelesto.Controls.Add(this.label56);
            this.flowLayoutPanelTelesto.Controls.Add(this.tbTelestoRTNetId);
            this.flowLayoutPanelTelesto.Controls.Add(this.buttonTelestoRTNetAddr);
            this.flowLayoutPanelTelesto.Controls.Add(this.label57);
            this.flowLayoutPanelTelesto.Controls.Add(this.tbTelestoRTDestAddr);
            this.flowLayoutPanelTelesto.Controls.Add(this.buttonTelestoRTSetAddr);
            this.flowLayoutPanelTelesto.Controls.Add(this.label58);
            this.flowLayoutPanelTelesto.Controls.Add(this.cbTelestoUserSettings);
            this.flowLayoutPanelTelesto.Controls.Add(this.label59);
            this.flowLayoutPanelTelesto.Controls.Add(this.cbTelestoUSparam);
            this.flowLayoutPanelTelesto.Controls.Add(this.label60);
            this.flowLayoutPanelTelesto.Controls.Add(this.tbTelestoUSparam);
            this.flowLayoutPanelTelesto.Controls.Add(this.buttonTelestoUSGet);
            this.flowLayoutPanelTelesto.Controls.Add(this.buttonTelestoUSSet);
            this.flowLayoutPanelTelesto.Controls.Add(this.buttonTelestoCmdDataReq);
            this.flowLayoutPanelTelesto.Controls.Add(this.label61);
            this.flowLayoutPanelTelesto.Controls.Add(this.cbTelestoDataChannel);
            this.flowLayoutPanelTelesto.Controls.Add(this.label62);
            this.flowLayoutPanelTelesto.Controls.Add(this.cbTelestoDataAddrMode);
            this.flowLayoutPanelTelesto.Controls.Add(this.label63);
            this.flowLayoutPanelTelesto.Controls.Add(this.tbTelestoDataDestAddr);
            this.flowLayoutPanelTelesto.Controls.Add(this.label64);
            this.flowLayoutPanelTelesto.Controls.Add(this.tbTelestoDataNetID);
            this.flowLayoutPanelTelesto.Controls.Add(this.buttonTelestoCmdDataExReq);
            this.flowLayoutPanelTelesto.AutoScroll = true;
            this.flowLayoutPanelTelesto.Dock = DockStyle.Fill;
            this.flowLayoutPanelTelesto.Name = "flowLayoutPanelTelesto";
            // 
            // buttonTelestoRst
            // 
            this.buttonTelestoRst.AutoSize = true;
            this.buttonTelestoRst.Name = "buttonTelestoRst";
            this.buttonTelestoRst.Text = "Reset";
            this.buttonTelestoRst.Click += this.buttonTelestoRst_Click;
            // 
            // buttonTelestoShutDown
            // 
            this.buttonTelestoShutDown.AutoSize = true;
            this.buttonTelestoShutDown.Name = "buttonTelestoShutDown";
            this.buttonTelestoShutDown.Text = "Shutdown";
            this.buttonTelestoShutDown.Click += this.buttonTelestoShutDown_Click;
            // 
            // buttonTelestoStandby
            // 
            this.buttonTelestoStandby.AutoSize = true;
            this.buttonTelestoStandby.Name = "buttonTelestoStandby";
            this.buttonTelestoStandby.Text = "Standby";
            this.buttonTelestoStandby.Click += this.buttonTelestoStandby_Click;
            // 
            // buttonTelestoRssi
            // 
            this.buttonTelestoRssi.AutoSize = true;
            this.buttonTelestoRssi.Name = "buttonTelestoRssi";
            this.buttonTelestoRssi.Text = "Get RSSI";
            this.buttonTelestoRssi.Click += this.buttonTelestoRssi_Click;
            // 
            // buttonTelestoFacRst
            // 
            this.buttonTelestoFacRst.AutoSize = true;
            this.buttonTelestoFacRst.Name = "buttonTelestoFacRst";
            this.buttonTelestoFacRst.Text = "Factory reset";
            this.buttonTelestoFacRst.Click += this.buttonTelestoFacRst_Click;
            // 
            // buttonTelestoSetMode
            // 
            this.buttonTelestoSetMode.AutoSize = true;
            this.buttonTelestoSetMode.Name = "buttonTelestoSetMode";
            this.buttonTelestoSetMode.Text = "Set mode";
            this.buttonTelestoSetMode.Click += this.buttonTelestoSetMode_Click;
            this.flowLayoutPanelTelesto.SetFlowBreak(this.buttonTelestoSetMode, true);
            // 
            // label54
            // 
            this.label54.AutoSize = true;
            this.label54.Name = "label54";
            this.label54.Text = "Channel";
            // 
            // cbTelestoRTChannel
            // 
            this.cbTelestoRTChannel.DropDownStyle = ComboBoxStyle.DropDownList;
            this.cbTelestoRTChannel.Name = "cbTelestoRTChannel";
            // 
            // buttonTelestoRTSetChannel
            // 
            this.buttonTelestoRTSetChannel.AutoSize = true;
            this.buttonTelestoRTSetChannel.Name = "buttonTelestoRTSetChannel";
            this.buttonTelestoRTSetChannel.Text = "Set channel";
            this.buttonTelestoRTSetChannel.Click += this.buttonTelestoRTSetChannel_Click;
            this.flowLayoutPanelTelesto.SetFlowBreak(this.buttonTelestoRTSetChannel, true);
            // 
            // label55
            // 
            this.label55.AutoSize = true;
            this.label55.Name = "label55";
            this.label55.Text = "TX power";
            // 
            // cbTelestoRTPower
            // 
            this.cbTelestoRTPower.DropDownStyle = ComboBoxStyle.DropDownList;
            this.cbTelestoRTPower.Name = "cbTelestoRTPower";
            // 
            // buttonTelestoRTSetPA
            // 
            this.buttonTelestoRTSetPA.AutoSize = true;
            this.buttonTelestoRTSetPA.Name = "buttonTelestoRTSetPA";
            this.buttonTelestoRTSetPA.Text = "Set TX power";
            this.buttonTelestoRTSetPA.Click += this.buttonTelestoRTSetPA_Click;
            this.flowLayoutPanelTelesto.SetFlowBreak(this.buttonTelestoRTSetPA, true);
            // 
            // label56
            // 
            this.label56.AutoSize = true;
            this.label56.Name = "label56";
            this.label56.Text = "Destination net ID";
            // 
            // tbTelestoRTNetId
            // 
            this.tbTelestoRTNetId.Name = "tbTelestoRTNetId";
            // 
            // buttonTelestoRTNetAddr
            // 
            this.buttonTelestoRTNetAddr.AutoSize = true;
            this.buttonTelestoRTNetAddr.Name = "buttonTelestoRTNetAddr";
            this.buttonTelestoRTNetAddr.Text = "Set destination net ID";
            this.buttonTelestoRTNetAddr.Click += this.buttonTelestoRTNetAddr_Click;
            this.flowLayoutPanelTelesto.SetFlowBreak(this.buttonTelestoRTNetAddr, true);
            // 
            // label57
            // 
            this.label57.AutoSize = true;
            this.label57.Name = "label57";
            this.label57.Text = "Destination address";
            // 
            // tbTelestoRTDestAddr
            // 
            this.tbTelestoRTDestAddr.Name = "tbTelestoRTDestAddr";
            // 
            // buttonTelestoRTSetAddr
            // 
            this.buttonTelestoRTSetAddr.AutoSize = true;
            this.buttonTelestoRTSetAddr.Name = "buttonTelestoRTSetAddr";
            this.buttonTelestoRTSetAddr.Text = "Set destination address";
            this.buttonTelestoRTSetAddr.Click += this.buttonTelestoRTSetAddr_Click;
            this.flowLayoutPanelTelesto.SetFlowBreak(this.buttonTelestoRTSetAddr, true);
            // 
            // label58
            // 
            this.label58.AutoSize = true;
            this.label58.Name = "label58";
            this.label58.Text = "User setting";
            // 
            // cbTelestoUserSettings
            // 
            this.cbTelestoUserSettings.DropDownStyle = ComboBoxStyle.DropDownList;
            this.cbTelestoUserSettings.Name = "cbTelestoUserSettings";
            this.cbTelestoUserSettings.Size = new Size(180, 23);
            this.cbTelestoUserSettings.SelectedIndexChanged += this.cbTelestoUserSettings_SelectedIndexChanged;
            // 
            // label59
            // 
            this.label59.AutoSize = true;
            this.label59.Name = "label59";
            this.label59.Text = "Value (list)";
            // 
            // cbTelestoUSparam
            // 
            this.cbTelestoUSparam.DropDownStyle = ComboBoxStyle.DropDownList;
            this.cbTelestoUSparam.Name = "cbTelestoUSparam";
            this.cbTelestoUSparam.Size = new Size(180, 23);
            this.flowLayoutPanelTelesto.SetFlowBreak(this.cbTelestoUSparam, true);
            // 
            // label60
            // 
            this.label60.AutoSize = true;
            this.label60.Name = "label60";
            this.label60.Text = "Value";
            // 
            // tbTelestoUSparam
            // 
            this.tbTelestoUSparam.Name = "tbTelestoUSparam";
            this.tbTelestoUSparam.Size = new Size(200, 23);
            // 
            // buttonTelestoUSGet
            // 
            this.buttonTelestoUSGet.AutoSize = true;
            this.buttonTelestoUSGet.Name = "buttonTelestoUSGet";
            this.buttonTelestoUSGet.Text = "Get user setting";
            this.buttonTelestoUSGet.Click += this.buttonTelestoUSGet_Click;
            // 
            // buttonTelestoUSSet
            // 
            this.buttonTelestoUSSet.AutoSize = true;
            this.buttonTelestoUSSet.Name = "buttonTelestoUSSet";
            this.buttonTelestoUSSet.Text = "Set user setting";
            this.buttonTelestoUSSet.Click += this.buttonTelestoUSSet_Click;
            // 
            // buttonTelestoCmdDataReq
            // 
            this.buttonTelestoCmdDataReq.AutoSize = true;
            this.buttonTelestoCmdDataReq.Name = "buttonTelestoCmdDataReq";
            this.buttonTelestoCmdDataReq.Text = "Send data (DATA_REQ)";
            this.buttonTelestoCmdDataReq.Click += this.buttonTelestoCmdDataReq_Click;
            this.flowLayoutPanelTelesto.SetFlowBreak(this.buttonTelestoCmdDataReq, true);
            // 
            // label61
            // 
            this.label61.AutoSize = true;
            this.label61.Name = "label61";
            this.label61.Text = "Data channel";
            // 
            // cbTelestoDataChannel
            // 
            this.cbTelestoDataChannel.DropDownStyle = ComboBoxStyle.DropDownList;
            this.cbTelestoDataChannel.Name = "cbTelestoDataChannel";
            // 
            // label62
            // 
            this.label62.AutoSize = true;
            this.label62.Name = "label62";
            this.label62.Text = "Data address mode";
            // 
            // cbTelestoDataAddrMode
            // 
            this.cbTelestoDataAddrMode.DropDownStyle = ComboBoxStyle.DropDownList;
            this.cbTelestoDataAddrMode.Name = "cbTelestoDataAddrMode";
            this.cbTelestoDataAddrMode.SelectedIndexChanged += this.cbTelestoDataAddrMode_SelectedIndexChanged;
            this.flowLayoutPanelTelesto.SetFlowBreak(this.cbTelestoDataAddrMode, true);
            // 
            // label63
            // 
            this.label63.AutoSize = true;
            this.label63.Name = "label63";
            this.label63.Text = "Data destination address";
            // 
            // tbTelestoDataDestAddr
            // 
            this.tbTelestoDataDestAddr.Name = "tbTelestoDataDestAddr";
            // 
            // label64
            // 
            this.label64.AutoSize = true;
            this.label64.Name = "label64";
            this.label64.Text = "Data destination net ID";
            // 
            // tbTelestoDataNetID
            // 
            this.tbTelestoDataNetID.Name = "tbTelestoDataNetID";
            this.flowLayoutPanelTelesto.SetFlowBreak(this.tbTelestoDataNetID, true);
            // 
            // buttonTelestoCmdDataExReq
            // 
            this.buttonTelestoCmdDataExReq.AutoSize = true;
            this.buttonTelestoCmdDataExReq.Name = "buttonTelestoCmdDataExReq";
            this.buttonTelestoCmdDataExReq.Text = "Send data (DATAEX_REQ)";
            this.buttonTelestoCmdDataExReq.Click += this.buttonTelestoCmdDataExReq_Click;
            // 
            // tabPageThebe1
            // 
            this.tabPageThebe1.Controls.Add(this.flowLayoutPanelThebe1);
            this.tabPageThebe1.Name = "tabPageThebe1";
            this.tabPageThebe1.Text = "Thebe-I";
            // 
            // flowLayoutPanelThebe1
            // 
            this.flowLayoutPanelThebe1.Controls.Add(this.buttonThe1Rst);
            this.flowLayoutPanelThebe1.Controls.Add(this.buttonThe1FwVer);
            this.flowLayoutPanelThebe1.Controls.Add(this.buttonThe1SrNo);
            this.flowLayoutPanelThebe1.Controls.Add(this.buttonThe1Rssi);
            this.flowLayoutPanelThebe1.Controls.Add(this.buttonThe1ErrFlags);
            this.flowLayoutPanelThebe1.Controls.Add(this.label65);
            this.flowLayoutPanelThebe1.Controls.Add(this.cbThe1RTChannel);
            this.flowLayoutPanelThebe1.Controls.Add(this.buttonThe1RTSetChannel);
            this.flowLayoutPanelThebe1.Controls.Add(this.label66);
            this.flowLayoutPanelThebe1.Controls.Add(this.cbThe1RTPower);
            this.flowLayoutPanelThebe1.Controls.Add(this.buttonThe1RTTxPower);
            this.flowLayoutPanelThebe1.Controls.Add(this.label67);
            this.flowLayoutPanelThebe1.Controls.Add(this.tbThe1RTNetId);
            this.flowLayoutPanelThebe1.Controls.Add(this.buttonThe1RTNetAddr);
            this.flowLayoutPanelThebe1.Controls.Add(this.label68);
            this.flowLayoutPanelThebe1.Controls.Add(this.tbThe1RTDestAddr);
            this.flowLayoutPanelThebe1.Controls.Add(this.buttonThe1RTSetAddr);
            this.flowLayoutPanelThebe1.Controls.Add(this.label69);
            this.flowLayoutPanelThebe1.Controls.Add(this.cbThe1DataAddrMode);
            this.flowLayoutPanelThebe1.Controls.Add(this.label70);
            this.flowLayoutPanelThebe1.Controls.Add(this.tbThe1DataDestAddr);
            this.flowLayoutPanelThebe1.Controls.Add(this.label71);
            this.flowLayoutPanelThebe1.Controls.Add(this.tbThe1DataNetID);
            this.flowLayoutPanelThebe1.Controls.Add(this.label72);
            this.flowLayoutPanelThebe1.Controls.Add(this.cbThe1DataChannel);
            this.flowLayoutPanelThebe1.Controls.Add(this.buttonThe1CmdDataExReq);
            this.flowLayoutPanelThebe1.Controls.Add(this.buttonThe1CmdDataReq);
            this.flowLayoutPanelThebe1.Controls.Add(this.buttonThe1CmdDataRty);
            this.flowLayoutPanelThebe1.AutoScroll = true;
            this.flowLayoutPanelThebe1.Dock = DockStyle.Fill;
            this.flowLayoutPanelThebe1.Name = "flowLayoutPanelThebe1";
            // 
            // buttonThe1Rst
            // 
            this.buttonThe1Rst.AutoSize = true;
            this.buttonThe1Rst.Name = "buttonThe1Rst";
            this.buttonThe1Rst.Text = "Reset";
            this.buttonThe1Rst.Click += this.buttonThe1Rst_Click;
            // 
            // buttonThe1FwVer
            // 
            this.buttonThe1FwVer.AutoSize = true;
            this.buttonThe1FwVer.Name = "buttonThe1FwVer";
            this.buttonThe1FwVer.Text = "Get firmware version";
            this.buttonThe1FwVer.Click += this.buttonThe1FwVer_Click;
            // 
            // buttonThe1SrNo
            // 
            this.buttonThe1SrNo.AutoSize = true;
            this.buttonThe1SrNo.Name = "buttonThe1SrNo";
            this.buttonThe1SrNo.Text = "Get serial number";
            this.buttonThe1SrNo.Click += this.buttonThe1SrNo_Click;
            // 
            // buttonThe1Rssi
            // 
            this.buttonThe1Rssi.AutoSize = true;
            this.buttonThe1Rssi.Name = "buttonThe1Rssi";
            this.buttonThe1Rssi.Text = "Get RSSI";
            this.buttonThe1Rssi.Click += this.buttonThe1Rssi_Click;
            // 
            // buttonThe1ErrFlags
            // 
            this.buttonThe1ErrFlags.AutoSize = true;
            this.buttonThe1ErrFlags.Name = "buttonThe1ErrFlags";
            this.buttonThe1ErrFlags.Text = "Get error flags";
            this.buttonThe1ErrFlags.Click += this.buttonThe1ErrFlags_Click;
            this.flowLayoutPanelThebe1.SetFlowBreak(this.buttonThe1ErrFlags, true);
            // 
            // label65
            // 
            this.label65.AutoSize = true;
            this.label65.Name = "label65";
            this.label65.Text = "Channel";
            // 
            // cbThe1RTChannel
            // 
            this.cbThe1RTChannel.DropDownStyle = ComboBoxStyle.DropDownList;
            this.cbThe1RTChannel.Name = "cbThe1RTChannel";
            // 
            // buttonThe1RTSetChannel
            // 
            this.buttonThe1RTSetChannel.AutoSize = true;
            this.buttonThe1RTSetChannel.Name = "buttonThe1RTSetChannel";
            this.buttonThe1RTSetChannel.Text = "Set channel";
            this.buttonThe1RTSetChannel.Click += this.buttonThe1RTSetChannel_Click;
            this.flowLayoutPanelThebe1.SetFlowBreak(this.buttonThe1RTSetChannel, true);
            // 
            // label66
            // 
            this.label66.AutoSize = true;
            this.label66.Name = "label66";
            this.label66.Text = "TX power";
            // 
            // cbThe1RTPower
            // 
            this.cbThe1RTPower.DropDownStyle = ComboBoxStyle.DropDownList;
            this.cbThe1RTPower.Name = "cbThe1RTPower";
            // 
            // buttonThe1RTTxPower
            // 
            this.buttonThe1RTTxPower.AutoSize = true;
            this.buttonThe1RTTxPower.Name = "buttonThe1RTTxPower";
            this.buttonThe1RTTxPower.Text = "Set TX power";
            this.buttonThe1RTTxPower.Click += this.buttonThe1RTTxPower_Click;
            this.flowLayoutPanelThebe1.SetFlowBreak(this.buttonThe1RTTxPower, true);
            // 
            // label67
            // 
            this.label67.AutoSize = true;
            this.label67.Name = "label67";
            this.label67.Text = "Destination net ID";
            // 
            // tbThe1RTNetId
            // 
            this.tbThe1RTNetId.Name = "tbThe1RTNetId";
            // 
            // buttonThe1RTNetAddr
            // 
            this.buttonThe1RTNetAddr.AutoSize = true;
            this.buttonThe1RTNetAddr.Name = "buttonThe1RTNetAddr";
            this.buttonThe1RTNetAddr.Text = "Set destination net ID";
            this.buttonThe1RTNetAddr.Click += this.buttonThe1RTNetAddr_Click;
            this.flowLayoutPanelThebe1.SetFlowBreak(this.buttonThe1RTNetAddr, true);
            // 
            // label68
            // 
            this.label68.AutoSize = true;
            this.label68.Name = "label68";
            this.label68.Text = "Destination address";
            // 
            // tbThe1RTDestAddr
            // 
            this.tbThe1RTDestAddr.Name = "tbThe1RTDestAddr";
            // 
            // buttonThe1RTSetAddr
            // 
            this.buttonThe1RTSetAddr.AutoSize = true;
            this.buttonThe1RTSetAddr.Name = "buttonThe1RTSetAddr";
            this.buttonThe1RTSetAddr.Text = "Set destination address";
            this.buttonThe1RTSetAddr.Click += this.buttonThe1RTSetAddr_Click;
            this.flowLayoutPanelThebe1.SetFlowBreak(this.buttonThe1RTSetAddr, true);
            // 
            // label69
            // 
            this.label69.AutoSize = true;
            this.label69.Name = "label69";
            this.label69.Text = "Data address mode";
            // 
            // cbThe1DataAddrMode
            // 
            this.cbThe1DataAddrMode.DropDownStyle = ComboBoxStyle.DropDownList;
            this.cbThe1DataAddrMode.Name = "cbThe1DataAddrMode";
            this.cbThe1DataAddrMode.SelectedIndexChanged += this.cbThe1DataAddrMode_SelectedIndexChanged;
            // 
            // label70
            // 
            this.label70.AutoSize = true;
            this.label70.Name = "label70";
            this.label70.Text = "Data destination address";
            // 
            // tbThe1DataDestAddr
            // 
            this.tbThe1DataDestAddr.Name = "tbThe1DataDestAddr";
            this.flowLayoutPanelThebe1.SetFlowBreak(this.tbThe1DataDestAddr, true);
            // 
            // label71
            // 
            this.label71.AutoSize = true;
            this.label71.Name = "label71";
            this.label71.Text = "Data destination net ID";
            // 
            // tbThe1DataNetID
            // 
            this.tbThe1DataNetID.Name = "tbThe1DataNetID";
            // 
            // label72
            // 
            this.label72.AutoSize = true;
            this.label72.Name = "label72";
            this.label72.Text = "Data channel";
            // 
            // cbThe1DataChannel
            // 
            this.cbThe1DataChannel.DropDownStyle = ComboBoxStyle.DropDownList;
            this.cbThe1DataChannel.Name = "cbThe1DataChannel";
            // 
            // buttonThe1CmdDataExReq
            // 
            this.buttonThe1CmdDataExReq.AutoSize = true;
            this.buttonThe1CmdDataExReq.Name = "buttonThe1CmdDataExReq";
            this.buttonThe1CmdDataExReq.Text = "Send data (DATAEX_REQ)";
            this.buttonThe1CmdDataExReq.Click += this.buttonThe1CmdDataExReq_Click;
            this.flowLayoutPanelThebe1.SetFlowBreak(this.buttonThe1CmdDataExReq, true);
            // 
            // buttonThe1CmdDataReq
            // 
            this.buttonThe1CmdDataReq.AutoSize = true;
            this.buttonThe1CmdDataReq.Name = "buttonThe1CmdDataReq";
            this.buttonThe1CmdDataReq.Text = "Send data (DATA_REQ)";
            this.buttonThe1CmdDataReq.Click += this.buttonThe1CmdDataReq_Click;
            // 
            // buttonThe1CmdDataRty
            // 
            this.buttonThe1CmdDataRty.AutoSize = true;
            this.buttonThe1CmdDataRty.Name = "buttonThe1CmdDataRty";
            this.buttonThe1CmdDataRty.Text = "Data retry";
            this.buttonThe1CmdDataRty.Click += this.buttonThe1CmdDataRty_Click;
            // 
            // tabPageThebe
            // 
            this.tabPageThebe.Controls.Add(this.flowLayoutPanelThebe);
            this.tabPageThebe.Name = "tabPageThebe";
            this.tabPageThebe.Text = "Thebe-II";
            // 
            // flowLayoutPanelThebe
            // 
            this.flowLayoutPanelThebe.Controls.Add(this.label73);
            this.flowLayoutPanelThebe.Controls.Add(this.cbThebe2UserSettings);
            this.flowLayoutPanelThebe.Controls.Add(this.label74);
            this.flowLayoutPanelThebe.Controls.Add(this.cbThebe2USparam);
            this.flowLayoutPanelThebe.Controls.Add(this.label75);
            this.flowLayoutPanelThebe.Controls.Add(this.tbThebe2USparam);
            this.flowLayoutPanelThebe.Controls.Add(this.buttonThebe2USGet);
            this.flowLayoutPanelThebe.Controls.Add(this.buttonThebe2USSet);
            this.flowLayoutPanelThebe.Controls.Add(this.buttonThebe2CmdDataReq);
            this.flowLayoutPanelThebe.Controls.Add(this.label76);
            this.flowLayoutPanelThebe.Controls.Add(this.cbThebe2DataChannel);
            this.flowLayoutPanelThebe.Controls.Add(this.label77);
            this.flowLayoutPanelThebe.Controls.Add(this.cbThebe2DataAddrMode);
            this.flowLayoutPanelThebe.Controls.Add(this.label78);
            this.flowLayoutPanelThebe.Controls.Add(this.tbThebe2DataDestAddr);
            this.flowLayoutPanelThebe.Controls.Add(this.label79);
            this.flowLayoutPanelThebe.Controls.Add(this.tbThebe2DataNetID);
            this.flowLayoutPanelThebe.Controls.Add(this.buttonThebe2CmdDataExReq);
            this.flowLayoutPanelThebe.Controls.Add(this.buttonThebe2Rst);
            this.flowLayoutPanelThebe.Controls.Add(this.buttonThebe2ShutDown);
            this.flowLayoutPanelThebe.Controls.Add(this.buttonThebe2Standby);
            this.flowLayoutPanelThebe.Controls.Add(this.buttonThebe2Rssi);
            this.flowLayoutPanelThebe.Controls.Add(this.buttonThebe2FacRst);
            this.flowLayoutPanelThebe.Controls.Add(this.buttonThebe2SetMode);
            this.flowLayoutPanelThebe.Controls.Add(this.label80);
            this.flowLayoutPanelThebe.Controls.Add(this.cbThebe2RTChannel);
            this.flowLayoutPanelThebe.Controls.Add(this.buttonThebe2RTSetChannel);
            this.flowLayoutPanelThebe.Controls.Add(this.label81);
            this.flowLayoutPanelThebe.Controls.Add(this.cbThebe2RTPower);
            this.flowLayoutPanelThebe.Controls.Add(this.buttonThebe2RTSetPA);
            this.flowLayoutPanelThebe.Controls.Add(this.label82);
            this.flowLayoutPanelThebe.Controls.Add(this.tbThebe2RTNetId);
            this.flowLayoutPanelThebe.Controls.Add(this.buttonThebe2RTNetAddr);
            this.flowLayoutPanelThebe.Controls.Add(this.label83);
            this.flowLayoutPanelThebe.Controls.Add(this.tbThebe2RTDestAddr);
            this.flowLayoutPanelThebe.Controls.Add(this.buttonThebe2RTSetAddr);
            this.flowLayoutPanelThebe.AutoScroll = true;
            this.flowLayoutPanelThebe.Dock = DockStyle.Fill;
            this.flowLayoutPanelThebe.Name = "flowLayoutPanelThebe";
            // 
            // label73
            // 
            this.label73.AutoSize = true;
            this.label73.Name = "label73";
            this.label73.Text = "User setting";
            // 
            // cbThebe2UserSettings
            // 
            this.cbThebe2UserSettings.DropDownStyle = ComboBoxStyle.DropDownList;
            this.cbThebe2UserSettings.Name = "cbThebe2UserSettings";
            this.cbThebe2UserSettings.Size = new Size(180, 23);
            this.cbThebe2UserSettings.SelectedIndexChanged += this.cbThebe2UserSettings_SelectedIndexChanged;
            // 
            // label74
            // 
            this.label74.AutoSize = true;
            this.label74.Name = "label74";
            this.label74.Text = "Value (list)";
            // 
            // cbThebe2USparam
            // 
            this.cbThebe2USparam.DropDownStyle = ComboBoxStyle.DropDownList;
            this.cbThebe2USparam.Name = "cbThebe2USparam";
            this.cbThebe2USparam.Size = new Size(180, 23);
            this.flowLayoutPanelThebe.SetFlowBreak(this.cbThebe2USparam, true);
            // 
            // label75
            // 
            this.label75.AutoSize = true;
            this.label75.Name = "label75";
            this.label75.Text = "Value";
            // 
            // tbThebe2USparam
            // 
            this.tbThebe2USparam.Name = "tbThebe2USparam";
            this.tbThebe2USparam.Size = new Size(200, 23);
            // 
            // buttonThebe2USGet
            // 
            this.buttonThebe2USGet.AutoSize = true;
            this.buttonThebe2USGet.Name = "buttonThebe2USGet";
            this.buttonThebe2USGet.Text = "Get user setting";
            this.buttonThebe2USGet.Click += this.buttonThebe2USGet_Click;
            // 
            // buttonThebe2USSet
            // 
            this.buttonThebe2USSet.AutoSize = true;
            this.buttonThebe2USSet.Name = "buttonThebe2USSet";
            this.buttonThebe2USSet.Text = "Set user setting";
            this.buttonThebe2USSet.Click += this.buttonThebe2USSet_Click;
            // 
            // buttonThebe2CmdDataReq
            // 
            this.buttonThebe2CmdDataReq.AutoSize = true;
            this.buttonThebe2CmdDataReq.Name = "buttonThebe2CmdDataReq";
            this.buttonThebe2CmdDataReq.Text = "Send data (DATA_REQ)";
            this.buttonThebe2CmdDataReq.Click += this.buttonThebe2CmdDataReq_Click;
            this.flowLayoutPanelThebe.SetFlowBreak(this.buttonThebe2CmdDataReq, true);
            // 
            // label76
            // 
            this.label76.AutoSize = true;
            this.label76.Name = "label76";
            this.label76.Text = "Data channel";
            // 
            // cbThebe2DataChannel
            // 
            this.cbThebe2DataChannel.DropDownStyle = ComboBoxStyle.DropDownList;
            this.cbThebe2DataChannel.Name = "cbThebe2DataChannel";
            // 
            // label77
            // 
            this.label77.AutoSize = true;
            this.label77.Name = "label77";
            this.label77.Text = "Data address mode";
            // 
            // cbThebe2DataAddrMode
            // 
            this.cbThebe2DataAddrMode.DropDownStyle = ComboBoxStyle.DropDownList;
            this.cbThebe2DataAddrMode.Name = "cbThebe2DataAddrMode";
            this.cbThebe2DataAddrMode.SelectedIndexChanged += this.cbThebe2DataAddrMode_SelectedIndexChanged;
            this.flowLayoutPanelThebe.SetFlowBreak(this.cbThebe2DataAddrMode, true);
            // 
            // label78
            // 
            this.label78.AutoSize = true;
            this.label78.Name = "label78";
            this.label78.Text = "Data destination address";
            // 
            // tbThebe2DataDestAddr
            // 
            this.tbThebe2DataDestAddr.Name = "tbThebe2DataDestAddr";
            // 
            // label79
            // 
            this.label79.AutoSize = true;
            this.label79.Name = "label79";
            this.label79.Text = "Data destination net ID";
            // 
            // tbThebe2DataNetID
            // 
            this.tbThebe2DataNetID.Name = "tbThebe2DataNetID";
            this.flowLayoutPanelThebe.SetFlowBreak(this.tbThebe2DataNetID, true);
            // 
            // buttonThebe2CmdDataExReq
            // 
            this.buttonThebe2CmdDataExReq.AutoSize = true;
            this.buttonThebe2CmdDataExReq.Name = "buttonThebe2CmdDataExReq";
            this.buttonThebe2CmdDataExReq.Text = "Send data (DATAEX_REQ)";
            this.buttonThebe2CmdDataExReq.Click += this.buttonThebe2CmdDataExReq_Click;
            // 
            // buttonThebe2Rst
            // 
            this.buttonThebe2Rst.AutoSize = true;
            this.buttonThebe2Rst.Name = "buttonThebe2Rst";
            this.buttonThebe2Rst.Text = "Reset";
            this.buttonThebe2Rst.Click += this.buttonThebe2Rst_Click;
            // 
            // buttonThebe2ShutDown
            // 
            this.buttonThebe2ShutDown.AutoSize = true;
            this.buttonThebe2ShutDown.Name = "buttonThebe2ShutDown";
            this.buttonThebe2ShutDown.Text = "Shutdown";
            this.buttonThebe2ShutDown.Click += this.buttonThebe2ShutDown_Click;
            // 
            // buttonThebe2Standby
            // 
            this.buttonThebe2Standby.AutoSize = true;
            this.buttonThebe2Standby.Name = "buttonThebe2Standby";
            this.buttonThebe2Standby.Text = "Standby";
            this.buttonThebe2Standby.Click += this.buttonThebe2Standby_Click;
            // 
            // buttonThebe2Rssi
            // 
            this.buttonThebe2Rssi.AutoSize = true;
            this.buttonThebe2Rssi.Name = "buttonThebe2Rssi";
            this.buttonThebe2Rssi.Text = "Get RSSI";
            this.buttonThebe2Rssi.Click += this.buttonThebe2Rssi_Click;
            // 
            // buttonThebe2FacRst
            // 
            this.buttonThebe2FacRst.AutoSize = true;
            this.buttonThebe2FacRst.Name = "buttonThebe2FacRst";
            this.buttonThebe2FacRst.Text = "Factory reset";
            this.buttonThebe2FacRst.Click += this.buttonThebe2FacRst_Click;
            // 
            // buttonThebe2SetMode
            // 
            this.buttonThebe2SetMode.AutoSize = true;
            this.buttonThebe2SetMode.Name = "buttonThebe2SetMode";
            this.buttonThebe2SetMode.Text = "Set mode";
            this.buttonThebe2SetMode.Click += this.buttonThebe2SetMode_Click;
            this.flowLayoutPanelThebe.SetFlowBreak(this.buttonThebe2SetMode, true);
            // 
            // label80
            // 
            this.label80.AutoSize = true;
            this.label80.Name = "label80";
            this.label80.Text = "Channel";
            // 
            // cbThebe2RTChannel
            // 
            this.cbThebe2RTChannel.DropDownStyle = ComboBoxStyle.DropDownList;
            this.cbThebe2RTChannel.Name = "cbThebe2RTChannel";
            // 
            // buttonThebe2RTSetChannel
            // 
            this.buttonThebe2RTSetChannel.AutoSize = true;
            this.buttonThebe2RTSetChannel.Name = "buttonThebe2RTSetChannel";
            this.buttonThebe2RTSetChannel.Text = "Set channel";
            this.buttonThebe2RTSetChannel.Click += this.buttonThebe2RTSetChannel_Click;
            this.flowLayoutPanelThebe.SetFlowBreak(this.buttonThebe2RTSetChannel, true);
            // 
            // label81
            // 
            this.label81.AutoSize = true;
            this.label81.Name = "label81";
            this.label81.Text = "TX power";
            // 
            // cbThebe2RTPower
            // 
            this.cbThebe2RTPower.DropDownStyle = ComboBoxStyle.DropDownList;
            this.cbThebe2RTPower.Name = "cbThebe2RTPower";
            // 
            // buttonThebe2RTSetPA
            // 
            this.buttonThebe2RTSetPA.AutoSize = true;
            this.buttonThebe2RTSetPA.Name = "buttonThebe2RTSetPA";
            this.buttonThebe2RTSetPA.Text = "Set TX power";
            this.buttonThebe2RTSetPA.Click += this.buttonThebe2RTSetPA_Click;
            this.flowLayoutPanelThebe.SetFlowBreak(this.buttonThebe2RTSetPA, true);
            // 
            // label82
            // 
            this.label82.AutoSize = true;
            this.label82.Name = "label82";
            this.label82.Text = "Destination net ID";
            // 
            // tbThebe2RTNetId
            // 
            this.tbThebe2RTNetId.Name = "tbThebe2RTNetId";
            // 
            // buttonThebe2RTNetAddr
            // 
            this.buttonThebe2RTNetAddr.AutoSize = true;
            this.buttonThebe2RTNetAddr.Name = "buttonThebe2RTNetAddr";
            this.buttonThebe2RTNetAddr.Text = "Set destination net ID";
            this.buttonThebe2RTNetAddr.Click += this.buttonThebe2RTNetAddr_Click;
            this.flowLayoutPanelThebe.SetFlowBreak(this.buttonThebe2RTNetAddr, true);
            // 
            // label83
            // 
            this.label83.AutoSize = true;
            this.label83.Name = "label83";
            this.label83.Text = "Destination address";
            // 
            // tbThebe2RTDestAddr
            // 
            this.tbThebe2RTDestAddr.Name = "tbThebe2RTDestAddr";
            // 
            // buttonThebe2RTSetAddr
            // 
            this.buttonThebe2RTSetAddr.AutoSize = true;
            this.buttonThebe2RTSetAddr.Name = "buttonThebe2RTSetAddr";
            this.buttonThebe2RTSetAddr.Text = "Set destination address";
            this.buttonThebe2RTSetAddr.Click += this.buttonThebe2RTSetAddr_Click;
            // 
            // tabPageThemisto
            // 
            this.tabPageThemisto.Controls.Add(this.flowLayoutPanelThemisto);
            this.tabPageThemisto.Name = "tabPageThemisto";
            this.tabPageThemisto.Text = "Themisto-I";
            // 
            // flowLayoutPanelThemisto
            // 
            this.flowLayoutPanelThemisto.Controls.Add(this.buttonThemistoRst);
            this.flowLayoutPanelThemisto.Controls.Add(this.buttonThemistoShutDown);
            this.flowLayoutPanelThemisto.Controls.Add(this.buttonThemistoStandby);
            this.flowLayoutPanelThemisto.Controls.Add(this.buttonThemistoRssi);
            this.flowLayoutPanelThemisto.Controls.Add(this.buttonThemistoFacRst);
            this.flowLayoutPanelThemisto.Controls.Add(this.buttonThemistoSetMode);
            this.flowLayoutPanelThemisto.Controls.Add(this.label84);
            this.flowLayoutPanelThemisto.Controls.Add(this.cbThemistoRTChannel);
            this.flowLayoutPanelThemisto.Controls.Add(this.buttonThemistoRTSetChannel);
            this.flowLayoutPanelThemisto.Controls.Add(this.label85);
            this.flowLayoutPanelThemisto.Controls.Add(this.cbThemistoRTPower);
            this.flowLayoutPanelThemisto.Controls.Add(this.buttonThemistoRTSetPA);
            this.flowLayoutPanelThemisto.Controls.Add(this.label86);
            this.flowLayoutPanelThemisto.Controls.Add(this.tbThemistoRTNetId);
            this.flowLayoutPanelThemisto.Controls.Add(this.buttonThemistoRTNetAddr);
            this.flowLayoutPanelThemisto.Controls.Add(this.label87);
            this.flowLayoutPanelThemisto.Controls.Add(this.tbThemistoRTDestAddr);
            this.flowLayoutPanelThemisto.Controls.Add(this.buttonThemistoRTSetAddr);
            this.flowLayoutPanelThemisto.Controls.Add(this.label88);
            this.flowLayoutPanelThemisto.Controls.Add(this.cbThemistoDataChannel);
            this.flowLayoutPanelThemisto.Controls.Add(this.label89);
            this.flowLayoutPanelThemisto.Controls.Add(this.cbThemistoDataAddrMode);
            this.flowLayoutPanelThemisto.Controls.Add(this.label90);
            this.flowLayoutPanelThemisto.Controls.Add(this.tbThemistoDataDestAddr);
            this.flowLayoutPanelThemisto.Controls.Add(this.label91);
            this.flowLayoutPanelThemisto.Controls.Add(this.tbThemistoDataNetID);
            this.flowLayoutPanelThemisto.Controls.Add(this.buttonThemistoCmdDataExReq);
            this.flowLayoutPanelThemisto.Controls.Add(this.label92);
            this.flowLayoutPanelThemisto.Controls.Add(this.cbThemistoUserSettings);
            this.flowLayoutPanelThemisto.Controls.Add(this.label93);
            this.flowLayoutPanelThemisto.Controls.Add(this.cbThemistoUSparam);
            this.flowLayoutPanelThemisto.Controls.Add(this.label94);
            this.flowLayoutPanelThemisto.Controls.Add(this.tbThemistoUSparam);
            this.flowLayoutPanelThemisto.Controls.Add(this.buttonThemistoUSGet);
            this.flowLayoutPanelThemisto.Controls.Add(this.buttonThemistoUSSet);
            this.flowLayoutPanelThemisto.Controls.Add(this.buttonThemistoCmdDataReq);
            this.flowLayoutPanelThemisto.AutoScroll = true;
            this.flowLayoutPanelThemisto.Dock = DockStyle.Fill;
            this.flowLayoutPanelThemisto.Name = "flowLayoutPanelThemisto";
            // 
            // buttonThemistoRst
            // 
            this.buttonThemistoRst.AutoSize = true;
            this.buttonThemistoRst.Name = "buttonThemistoRst";
            this.buttonThemistoRst.Text = "Reset";
            this.buttonThemistoRst.Click += this.buttonThemistoRst_Click;
            // 
            // buttonThemistoShutDown
            // 
            this.buttonThemistoShutDown.AutoSize = true;
            this.buttonThemistoShutDown.Name = "buttonThemistoShutDown";
            this.buttonThemistoShutDown.Text = "Shutdown";
            this.buttonThemistoShutDown.Click += this.buttonThemistoShutDown_Click;
            // 
            // buttonThemistoStandby
            // 
            this.buttonThemistoStandby.AutoSize = true;
            this.buttonThemistoStandby.Name = "buttonThemistoStandby";
            this.buttonThemistoStandby.Text = "Standby";
            this.buttonThemistoStandby.Click += this.buttonThemistoStandby_Click;
            // 
            // buttonThemistoRssi
            // 
            this.buttonThemistoRssi.AutoSize = true;
            this.buttonThemistoRssi.Name = "buttonThemistoRssi";
            this.buttonThemistoRssi.Text = "Get RSSI";
            this.buttonThemistoRssi.Click += this.buttonThemistoRssi_Click;
            // 
            // buttonThemistoFacRst
            // 
            this.buttonThemistoFacRst.AutoSize = true;
            this.buttonThemistoFacRst.Name = "buttonThemistoFacRst";
            this.buttonThemistoFacRst.Text = "Factory reset";
            this.buttonThemistoFacRst.Click += this.buttonThemistoFacRst_Click;
            // 
            // buttonThemistoSetMode
            // 
            this.buttonThemistoSetMode.AutoSize = true;
            this.buttonThemistoSetMode.Name = "buttonThemistoSetMode";
            this.buttonThemistoSetMode.Text = "Set mode";
            this.buttonThemistoSetMode.Click += this.buttonThemistoSetMode_Click;
            this.flowLayoutPanelThemisto.SetFlowBreak(this.buttonThemistoSetMode, true);
            // 
            // label84
            // 
            this.label84.AutoSize = true;
            this.label84.Name = "label84";
            this.label84.Text = "Channel";
            // 
            // cbThemistoRTChannel
            // 
            this.cbThemistoRTChannel.DropDownStyle = ComboBoxStyle.DropDownList;
            this.cbThemistoRTChannel.Name = "cbThemistoRTChannel";
            // 
            // buttonThemistoRTSetChannel
            // 
            this.buttonThemistoRTSetChannel.AutoSize = true;
            this.buttonThemistoRTSetChannel.Name = "buttonThemistoRTSetChannel";
            this.buttonThemistoRTSetChannel.Text = "Set channel";
            this.buttonThemistoRTSetChannel.Click += this.buttonThemistoRTSetChannel_Click;
            this.flowLayoutPanelThemisto.SetFlowBreak(this.buttonThemistoRTSetChannel, true);
            // 
            // label85
            // 
            this.label85.AutoSize = true;
            this.label85.Name = "label85";
            this.label85.Text = "TX power";
            // 
            // cbThemistoRTPower
            // 
            this.cbThemistoRTPower.DropDownStyle = ComboBoxStyle.DropDownList;
            this.cbThemistoRTPower.Name = "cbThemistoRTPower";
            // 
            // buttonThemistoRTSetPA
            // 
            this.buttonThemistoRTSetPA.AutoSize = true;
            this.buttonThemistoRTSetPA.Name = "buttonThemistoRTSetPA";
            this.buttonThemistoRTSetPA.Text = "Set TX power";
            this.buttonThemistoRTSetPA.Click += this.buttonThemistoRTSetPA_Click;
            this.flowLayoutPanelThemisto.SetFlowBreak(this.buttonThemistoRTSetPA, true);
            // 
            // label86
            // 
            this.label86.AutoSize = true;
            this.label86.Name = "label86";
            this.label86.Text = "Destination net ID";
            // 
            // tbThemistoRTNetId
            // 
            this.tbThemistoRTNetId.Name = "tbThemistoRTNetId";
            // 
            // buttonThemistoRTNetAddr
            // 
            this.buttonThemistoRTNetAddr.AutoSize = true;
            this.buttonThemistoRTNetAddr.Name = "buttonThemistoRTNetAddr";
            this.buttonThemistoRTNetAddr.Text = "Set destination net ID";
            this.buttonThemistoRTNetAddr.Click += this.buttonThemistoRTNetAddr_Click;
            this.flowLayoutPanelThemisto.SetFlowBreak(this.buttonThemistoRTNetAddr, true);
            // 
            // label87
            // 
            this.label87.AutoSize = true;
            this.label87.Name = "label87";
            this.label87.Text = "Destination address";
            // 
            // tbThemistoRTDestAddr
            // 
            this.tbThemistoRTDestAddr.Name = "tbThemistoRTDestAddr";
            // 
            // buttonThemistoRTSetAddr
            // 
            this.buttonThemistoRTSetAddr.AutoSize = true;
            this.buttonThemistoRTSetAddr.Name = "buttonThemistoRTSetAddr";
            this.buttonThemistoRTSetAddr.Text = "Set destination address";
            this.buttonThemistoRTSetAddr.Click += this.buttonThemistoRTSetAddr_Click;
            this.flowLayoutPanelThemisto.SetFlowBreak(this.buttonThemistoRTSetAddr, true);
            // 
            // label88
            // 
            this.label88.AutoSize = true;
            this.label88.Name = "label88";
            this.label88.Text = "Data channel";
            // 
            // cbThemistoDataChannel
            // 
            this.cbThemistoDataChannel.DropDownStyle = ComboBoxStyle.DropDownList;
            this.cbThemistoDataChannel.Name = "cbThemistoDataChannel";
            // 
            // label89
            // 
            this.label89.AutoSize = true;
            this.label89.Name = "label89";
            this.label89.Text = "Data address mode";
            // 
            // cbThemistoDataAddrMode
            // 
            this.cbThemistoDataAddrMode.DropDownStyle = ComboBoxStyle.DropDownList;
            this.cbThemistoDataAddrMode.Name = "cbThemistoDataAddrMode";
            this.cbThemistoDataAddrMode.SelectedIndexChanged += this.cbThemistoDataAddrMode_SelectedIndexChanged;
            this.flowLayoutPanelThemisto.SetFlowBreak(this.cbThemistoDataAddrMode, true);
            // 
            // label90
            // 
            this.label90.AutoSize = true;
            this.label90.Name = "label90";
            this.label90.Text = "Data destination address";
            // 
            // tbThemistoDataDestAddr
            // 
            this.tbThemistoDataDestAddr.Name = "tbThemistoDataDestAddr";
            // 
            // label91
            // 
            this.label91.AutoSize = true;
            this.label91.Name = "label91";
            this.label91.Text = "Data destination net ID";
            // 
            // tbThemistoDataNetID
            // 
            this.tbThemistoDataNetID.Name = "tbThemistoDataNetID";
            this.flowLayoutPanelThemisto.SetFlowBreak(this.tbThemistoDataNetID, true);
            // 
            // buttonThemistoCmdDataExReq
            // 
            this.buttonThemistoCmdDataExReq.AutoSize = true;
            this.buttonThemistoCmdDataExReq.Name = "buttonThemistoCmdDataExReq";
            this.buttonThemistoCmdDataExReq.Text = "Send data (DATAEX_REQ)";
            this.buttonThemistoCmdDataExReq.Click += this.buttonThemistoCmdDataExReq_Click;
            this.flowLayoutPanelThemisto.SetFlowBreak(this.buttonThemistoCmdDataExReq, true);
            // 
            // label92
            // 
            this.label92.AutoSize = true;
            this.label92.Name = "label92";
            this.label92.Text = "User setting";
            // 
            // cbThemistoUserSettings
            // 
            this.cbThemistoUserSettings.DropDownStyle = ComboBoxStyle.DropDownList;
            this.cbThemistoUserSettings.Name = "cbThemistoUserSettings";
            this.cbThemistoUserSettings.Size = new Size(180, 23);
            this.cbThemistoUserSettings.SelectedIndexChanged += this.cbThemistoUserSettings_SelectedIndexChanged;
            // 
            // label93
            // 
            this.label93.AutoSize = true;
            this.label93.Name = "label93";
            this.label93.Text = "Value (list)";
            // 
            // cbThemistoUSparam
            // 
            this.cbThemistoUSparam.DropDownStyle = ComboBoxStyle.DropDownList;
            this.cbThemistoUSparam.Name = "cbThemistoUSparam";
            this.cbThemistoUSparam.Size = new Size(180, 23);
            this.flowLayoutPanelThemisto.SetFlowBreak(this.cbThemistoUSparam, true);
            // 
            // label94
            // 
            this.label94.AutoSize = true;
            this.label94.Name = "label94";
            this.label94.Text = "Value";
            // 
            // tbThemistoUSparam
            // 
            this.tbThemistoUSparam.Name = "tbThemistoUSparam";
            this.tbThemistoUSparam.Size = new Size(200, 23);
            // 
            // buttonThemistoUSGet
            // 
            this.buttonThemistoUSGet.AutoSize = true;
            this.buttonThemistoUSGet.Name = "buttonThemistoUSGet";
            this.buttonThemistoUSGet.Text = "Get user setting";
            this.buttonThemistoUSGet.Click += this.buttonThemistoUSGet_Click;
            // 
            // buttonThemistoUSSet
            // 
            this.buttonThemistoUSSet.AutoSize = true;
            this.buttonThemistoUSSet.Name = "buttonThemistoUSSet";
            this.buttonThemistoUSSet.Text = "Set user setting";
            this.buttonThemistoUSSet.Click += this.buttonThemistoUSSet_Click;
            // 
            // buttonThemistoCmdDataReq
            // 
            this.buttonThemistoCmdDataReq.AutoSize = true;
            this.buttonThemistoCmdDataReq.Name = "buttonThemistoCmdDataReq";
            this.buttonThemistoCmdDataReq.Text = "Send data (DATA_REQ)";
            this.buttonThemistoCmdDataReq.Click += this.buttonThemistoCmdDataReq_Click;
            // 
            // tabPageTitania
            // 
            this.tabPageTitania.Controls.Add(this.flowLayoutPanelTitania);
            this.tabPageTitania.Name = "tabPageTitania";
            this.tabPageTitania.Text = "Titania";
            // 
            // flowLayoutPanelTitania
            // 
            this.flowLayoutPanelTitania.Controls.Add(this.buttonTitaSrNo);
            this.flowLayoutPanelTitania.Controls.Add(this.buttonTitaRssi);
            this.flowLayoutPanelTitania.Controls.Add(this.buttonTitaErrFlags);
            this.flowLayoutPanelTitania.Controls.Add(this.label95);
            this.flowLayoutPanelTitania.Controls.Add(this.cbTitaRTChannel);
            this.flowLayoutPanelTitania.Controls.Add(this.buttonTitaRTSetChannel);
            this.flowLayoutPanelTitania.Controls.Add(this.label96);
            this.flowLayoutPanelTitania.Controls.Add(this.cbTitaRTPower);
            this.flowLayoutPanelTitania.Controls.Add(this.buttonTitaRTTxPower);
            this.flowLayoutPanelTitania.Controls.Add(this.label97);
            this.flowLayoutPanelTitania.Controls.Add(this.tbTitaRTNetId);
            this.flowLayoutPanelTitania.Controls.Add(this.buttonTitaRTNetAddr);
            this.flowLayoutPanelTitania.Controls.Add(this.label98);
            this.flowLayoutPanelTitania.Controls.Add(this.tbTitaRTDestAddr);
            this.flowLayoutPanelTitania.Controls.Add(this.buttonTitaRTSetAddr);
            this.flowLayoutPanelTitania.Controls.Add(this.label99);
            this.flowLayoutPanelTitania.Controls.Add(this.cbTitaDataAddrMode);
            this.flowLayoutPanelTitania.Controls.Add(this.label100);
            this.flowLayoutPanelTitania.Controls.Add(this.tbTitaDataDestAddr);
            this.flowLayoutPanelTitania.Controls.Add(this.label101);
            this.flowLayoutPanelTitania.Controls.Add(this.tbTitaDataNetID);
            this.flowLayoutPanelTitania.Controls.Add(this.label102);
            this.flowLayoutPanelTitania.Controls.Add(this.cbTitaDataChannel);
            this.flowLayoutPanelTitania.Controls.Add(this.buttonTitaCmdDataExReq);
            this.flowLayoutPanelTitania.Controls.Add(this.buttonTitaCmdDataReq);
            this.flowLayoutPanelTitania.Controls.Add(this.buttonTitaCmdDataRty);
            this.flowLayoutPanelTitania.Controls.Add(this.buttonTitaRst);
            this.flowLayoutPanelTitania.Controls.Add(this.buttonTitaFwVer);
            this.flowLayoutPanelTitania.AutoScroll = true;
            this.flowLayoutPanelTitania.Dock = DockStyle.Fill;
            this.flowLayoutPanelTitania.Name = "flowLayoutPanelTitania";
            // 
            // buttonTitaSrNo
            // 
            this.buttonTitaSrNo.AutoSize = true;
            this.buttonTitaSrNo.Name = "buttonTitaSrNo";
            this.buttonTitaSrNo.Text = "Get serial number";
            this.buttonTitaSrNo.Click += this.buttonTitaSrNo_Click;
            // 
            // buttonTitaRssi
            // 
            this.buttonTitaRssi.AutoSize = true;
            this.buttonTitaRssi.Name = "buttonTitaRssi";
            this.buttonTitaRssi.Text = "Get RSSI";
            this.buttonTitaRssi.Click += this.buttonTitaRssi_Click;
            // 
            // buttonTitaErrFlags
            // 
            this.buttonTitaErrFlags.AutoSize = true;
            this.buttonTitaErrFlags.Name = "buttonTitaErrFlags";
            this.buttonTitaErrFlags.Text = "Get error flags";
            this.buttonTitaErrFlags.Click += this.buttonTitaErrFlags_Click;
            this.flowLayoutPanelTitania.SetFlowBreak(this.buttonTitaErrFlags, true);
            // 
            // label95
            // 
            this.label95.AutoSize = true;
            this.label95.Name = "label95";
            this.label95.Text = "Channel";
            // 
            // cbTitaRTChannel
            // 
            this.cbTitaRTChannel.DropDownStyle = ComboBoxStyle.DropDownList;
            this.cbTitaRTChannel.Name = "cbTitaRTChannel";
            // 
            // buttonTitaRTSetChannel
            // 
            this.buttonTitaRTSetChannel.AutoSize = true;
            this.buttonTitaRTSetChannel.Name = "buttonTitaRTSetChannel";
            this.buttonTitaRTSetChannel.Text = "Set channel";
            this.buttonTitaRTSetChannel.Click += this.buttonTitaRTSetChannel_Click;
            this.flowLayoutPanelTitania.SetFlowBreak(this.buttonTitaRTSetChannel, true);
            // 
            // label96
            // 
            this.label96.AutoSize = true;
            this.label96.Name = "label96";
            this.label96.Text = "TX power";
            // 
            // cbTitaRTPower
            // 
            this.cbTitaRTPower.DropDownStyle = ComboBoxStyle.DropDownList;
            this.cbTitaRTPower.Name = "cbTitaRTPower";
            // 
            // buttonTitaRTTxPower
            // 
            this.buttonTitaRTTxPower.AutoSize = true;
            this.buttonTitaRTTxPower.Name = "buttonTitaRTTxPower";
            this.buttonTitaRTTxPower.Text = "Set TX power";
            this.buttonTitaRTTxPower.Click += this.buttonTitaRTTxPower_Click;
            this.flowLayoutPanelTitania.SetFlowBreak(this.buttonTitaRTTxPower, true);
            // 
            // label97
            // 
            this.label97.AutoSize = true;
            this.label97.Name = "label97";
            this.label97.Text = "Destination net ID";
            // 
            // tbTitaRTNetId
            // 
            this.tbTitaRTNetId.Name = "tbTitaRTNetId";
            // 
            // buttonTitaRTNetAddr
            // 
            this.buttonTitaRTNetAddr.AutoSize = true;
            this.buttonTitaRTNetAddr.Name = "buttonTitaRTNetAddr";
            this.buttonTitaRTNetAddr.Text = "Set destination net ID";
            this.buttonTitaRTNetAddr.Click += this.buttonTitaRTNetAddr_Click;
            this.flowLayoutPanelTitania.SetFlowBreak(this.buttonTitaRTNetAddr, true);
            // 
            // label98
            // 
            this.label98.AutoSize = true;
            this.label98.Name = "label98";
            this.label98.Text = "Destination address";
            // 
            // tbTitaRTDestAddr
            // 
            this.tbTitaRTDestAddr.Name = "tbTitaRTDestAddr";
            // 
            // buttonTitaRTSetAddr
            // 
            this.buttonTitaRTSetAddr.AutoSize = true;
            this.buttonTitaRTSetAddr.Name = "buttonTitaRTSetAddr";
            this.buttonTitaRTSetAddr.Text = "Set destination address";
            this.buttonTitaRTSetAddr.Click += this.buttonTitaRTSetAddr_Click;
            this.flowLayoutPanelTitania.SetFlowBreak(this.buttonTitaRTSetAddr, true);
            // 
            // label99
            // 
            this.label99.AutoSize = true;
            this.label99.Name = "label99";
            this.label99.Text = "Data address mode";
            // 
            // cbTitaDataAddrMode
            // 
            this.cbTitaDataAddrMode.DropDownStyle = ComboBoxStyle.DropDownList;
            this.cbTitaDataAddrMode.Name = "cbTitaDataAddrMode";
            this.cbTitaDataAddrMode.SelectedIndexChanged += this.cbTitaDataAddrMode_SelectedIndexChanged;
            // 
            // label100
            // 
            this.label100.AutoSize = true;
            this.label100.Name = "label100";
            this.label100.Text = "Data destination address";
            // 
            // tbTitaDataDestAddr
            // 
            this.tbTitaDataDestAddr.Name = "tbTitaDataDestAddr";
            this.flowLayoutPanelTitania.SetFlowBreak(this.tbTitaDataDestAddr, true);
            // 
            // label101
            // 
            this.label101.AutoSize = true;
            this.label101.Name = "label101";
            this.label101.Text = "Data destination net ID";
            // 
            // tbTitaDataNetID
            // 
            this.tbTitaDataNetID.Name = "tbTitaDataNetID";
            // 
            // label102
            // 
            this.label102.AutoSize = true;
            this.label102.Name = "label102";
            this.label102.Text = "Data channel";
            // 
            // cbTitaDataChannel
            // 
            this.cbTitaDataChannel.DropDownStyle = ComboBoxStyle.DropDownList;
            this.cbTitaDataChannel.Name = "cbTitaDataChannel";
            // 
            // buttonTitaCmdDataExReq
            // 
            this.buttonTitaCmdDataExReq.AutoSize = true;
            this.buttonTitaCmdDataExReq.Name = "buttonTitaCmdDataExReq";
            this.buttonTitaCmdDataExReq.Text = "Send data (DATAEX_REQ)";
            this.buttonTitaCmdDataExReq.Click += this.buttonTitaCmdDataExReq_Click;
            this.flowLayoutPanelTitania.SetFlowBreak(this.buttonTitaCmdDataExReq, true);
            // 
            // buttonTitaCmdDataReq
            // 
            this.buttonTitaCmdDataReq.AutoSize = true;
            this.buttonTitaCmdDataReq.Name = "buttonTitaCmdDataReq";
            this.buttonTitaCmdDataReq.Text = "Send data (DATA_REQ)";
            this.buttonTitaCmdDataReq.Click += this.buttonTitaCmdDataReq_Click;
            // 
            // buttonTitaCmdDataRty
            // 
            this.buttonTitaCmdDataRty.AutoSize = true;
            this.buttonTitaCmdDataRty.Name = "buttonTitaCmdDataRty";
            this.buttonTitaCmdDataRty.Text = "Data retry";
            this.buttonTitaCmdDataRty.Click += this.buttonTitaCmdDataRty_Click;
            // 
            // buttonTitaRst
            // 
            this.buttonTitaRst.AutoSize = true;
            this.buttonTitaRst.Name = "buttonTitaRst";
            this.buttonTitaRst.Text = "Reset";
            this.buttonTitaRst.Click += this.buttonTitaRst_Click;
            // 
            // buttonTitaFwVer
            // 
            this.buttonTitaFwVer.AutoSize = true;
            this.buttonTitaFwVer.Name = "buttonTitaFwVer";
            this.buttonTitaFwVer.Text = "Get firmware version";
            this.buttonTitaFwVer.Click += this.buttonTitaFwVer_Click;
            // 
            // tabPageThadeus
            // 
            this.tabPageThadeus.Controls.Add(this.flowLayoutPanelThadeus);
            this.tabPageThadeus.Name = "tabPageThadeus";
            this.tabPageThadeus.Text = "Thadeus";
            // 
            // flowLayoutPanelThadeus
            // 
            this.flowLayoutPanelThadeus.Controls.Add(this.buttonThaRst);
            this.flowLayoutPanelThadeus.Controls.Add(this.buttonThaFwVer);
            this.flowLayoutPanelThadeus.Controls.Add(this.buttonThaSrNo);
            this.flowLayoutPanelThadeus.Controls.Add(this.buttonThaRssi);
            this.flowLayoutPanelThadeus.Controls.Add(this.label103);
            this.flowLayoutPanelThadeus.Controls.Add(this.cbThaRTChannel);
            this.flowLayoutPanelThadeus.Controls.Add(this.buttonThaRTSetChannel);
            this.flowLayoutPanelThadeus.Controls.Add(this.label104);
            this.flowLayoutPanelThadeus.Controls.Add(this.tbThaRTNetId);
            this.flowLayoutPanelThadeus.Controls.Add(this.buttonThaRTNetAddr);
            this.flowLayoutPanelThadeus.Controls.Add(this.label105);
            this.flowLayoutPanelThadeus.Controls.Add(this.tbThaRTDestAddr);
            this.flowLayoutPanelThadeus.Controls.Add(this.buttonThaRTSetAddr);
            this.flowLayoutPanelThadeus.Controls.Add(this.label106);
            this.flowLayoutPanelThadeus.Controls.Add(this.cbThaDataAddrMode);
            this.flowLayoutPanelThadeus.Controls.Add(this.label107);
            this.flowLayoutPanelThadeus.Controls.Add(this.tbThaDataDestAddr);
            this.flowLayoutPanelThadeus.Controls.Add(this.label108);
            this.flowLayoutPanelThadeus.Controls.Add(this.tbThaDataNetID);
            this.flowLayoutPanelThadeus.Controls.Add(this.label109);
            this.flowLayoutPanelThadeus.Controls.Add(this.cbThaDataChannel);
            this.flowLayoutPanelThadeus.Controls.Add(this.buttonThaCmdDataExReq);
            this.flowLayoutPanelThadeus.Controls.Add(this.buttonThaCmdDataReq);
            this.flowLayoutPanelThadeus.Controls.Add(this.buttonThaCmdDataRty);
            this.flowLayoutPanelThadeus.AutoScroll = true;
            this.flowLayoutPanelThadeus.Dock = DockStyle.Fill;
            this.flowLayoutPanelThadeus.Name = "flowLayoutPanelThadeus";
            // 
            // buttonThaRst
            // 
            this.buttonThaRst.AutoSize = true;
            this.buttonThaRst.Name = "buttonThaRst";
            this.buttonThaRst.Text = "Reset";
            this.buttonThaRst.Click += this.buttonThaRst_Click;
            // 
            // buttonThaFwVer
            // 
            this.buttonThaFwVer.AutoSize = true;
            this.buttonThaFwVer.Name = "buttonThaFwVer";
            this.buttonThaFwVer.Text = "Get firmware version";
            this.buttonThaFwVer.Click += this.buttonThaFwVer_Click;
            // 
            // buttonThaSrNo
            // 
            this.buttonThaSrNo.AutoSize = true;
            this.buttonThaSrNo.Name = "buttonThaSrNo";
            this.buttonThaSrNo.Text = "Get serial number";
            this.buttonThaSrNo.Click += this.buttonThaSrNo_Click;
            // 
            // buttonThaRssi
            // 
            this.buttonThaRssi.AutoSize = true;
            this.buttonThaRssi.Name = "buttonThaRssi";
            this.buttonThaRssi.Text = "Get RSSI";
            this.buttonThaRssi.Click += this.buttonThaRssi_Click;
            this.flowLayoutPanelThadeus.SetFlowBreak(this.buttonThaRssi, true);
            // 
            // label103
            // 
            this.label103.AutoSize = true;
            this.label103.Name = "label103";
            this.label103.Text = "Channel";
            // 
            // cbThaRTChannel
            // 
            this.cbThaRTChannel.DropDownStyle = ComboBoxStyle.DropDownList;
            this.cbThaRTChannel.Name = "cbThaRTChannel";
            // 
            // buttonThaRTSetChannel
            // 
            this.buttonThaRTSetChannel.AutoSize = true;
            this.buttonThaRTSetChannel.Name = "buttonThaRTSetChannel";
            this.buttonThaRTSetChannel.Text = "Set channel";
            this.buttonThaRTSetChannel.Click += this.buttonThaRTSetChannel_Click;
            this.flowLayoutPanelThadeus.SetFlowBreak(this.buttonThaRTSetChannel, true);
            // 
            // label104
            // 
            this.label104.AutoSize = true;
            this.label104.Name = "label104";
            this.label104.Text = "Destination net ID";
            // 
            // tbThaRTNetId
            // 
            this.tbThaRTNetId.Name = "tbThaRTNetId";
            // 
            // buttonThaRTNetAddr
            // 
            this.buttonThaRTNetAddr.AutoSize = true;
            this.buttonThaRTNetAddr.Name = "buttonThaRTNetAddr";
            this.buttonThaRTNetAddr.Text = "Set destination net ID";
            this.buttonThaRTNetAddr.Click += this.buttonThaRTNetAddr_Click;
            this.flowLayoutPanelThadeus.SetFlowBreak(this.buttonThaRTNetAddr, true);
            // 
            // label105
            // 
            this.label105.AutoSize = true;
            this.label105.Name = "label105";
            this.label105.Text = "Destination address";
            // 
            // tbThaRTDestAddr
            // 
            this.tbThaRTDestAddr.Name = "tbThaRTDestAddr";
            // 
            // buttonThaRTSetAddr
            // 
            this.buttonThaRTSetAddr.AutoSize = true;
            this.buttonThaRTSetAddr.Name = "buttonThaRTSetAddr";
            this.buttonThaRTSetAddr.Text = "Set destination address";
            this.buttonThaRTSetAddr.Click += this.buttonThaRTSetAddr_Click;
            this.flowLayoutPanelThadeus.SetFlowBreak(this.buttonThaRTSetAddr, true);
            // 
            // label106
            // 
            this.label106.AutoSize = true;
            this.label106.Name = "label106";
            this.label106.Text = "Data address mode";
            // 
            // cbThaDataAddrMode
            // 
            this.cbThaDataAddrMode.DropDownStyle = ComboBoxStyle.DropDownList;
            this.cbThaDataAddrMode.Name = "cbThaDataAddrMode";
            this.cbThaDataAddrMode.SelectedIndexChanged += this.cbThaDataAddrMode_SelectedIndexChanged;
            // 
            // label107
            // 
            this.label107.AutoSize = true;
            this.label107.Name = "label107";
            this.label107.Text = "Data destination address";
            // 
            // tbThaDataDestAddr
            // 
            this.tbThaDataDestAddr.Name = "tbThaDataDestAddr";
            this.flowLayoutPanelThadeus.SetFlowBreak(this.tbThaDataDestAddr, true);
            // 
            // label108
            // 
            this.label108.AutoSize = true;
            this.label108.Name = "label108";
            this.label108.Text = "Data destination net ID";
            // 
            // tbThaDataNetID
            // 
            this.tbThaDataNetID.Name = "tbThaDataNetID";
            // 
            // label109
            // 
            this.label109.AutoSize = true;
            this.label109.Name = "label109";
            this.label109.Text = "Data channel";
            // 
            // cbThaDataChannel
            // 
            this.cbThaDataChannel.DropDownStyle = ComboBoxStyle.DropDownList;
            this.cbThaDataChannel.Name = "cbThaDataChannel";
            // 
            // buttonThaCmdDataExReq
            // 
            this.buttonThaCmdDataExReq.AutoSize = true;
            this.buttonThaCmdDataExReq.Name = "buttonThaCmdDataExReq";
            this.buttonThaCmdDataExReq.Text = "Send data (DATAEX_REQ)";
            this.buttonThaCmdDataExReq.Click += this.buttonThaCmdDataExReq_Click;
            this.flowLayoutPanelThadeus.SetFlowBreak(this.buttonThaCmdDataExReq, true);
            // 
            // buttonThaCmdDataReq
            // 
            this.buttonThaCmdDataReq.AutoSize = true;
            this.buttonThaCmdDataReq.Name = "buttonThaCmdDataReq";
            this.buttonThaCmdDataReq.Text = "Send data (DATA_REQ)";
            this.buttonThaCmdDataReq.Click += this.buttonThaCmdDataReq_Click;
            // 
            // buttonThaCmdDataRty
            // 
            this.buttonThaCmdDataRty.AutoSize = true;
            this.buttonThaCmdDataRty.Name = "buttonThaCmdDataRty";
            this.buttonThaCmdDataRty.Text = "Data retry";
            this.buttonThaCmdDataRty.Click += this.buttonThaCmdDataRty_Click;
            // 
            // tabPageThalassa
            // 
            this.tabPageThalassa.Controls.Add(this.flowLayoutPanelThalassa);
            this.tabPageThalassa.Name = "tabPageThalassa";
            this.tabPageThalassa.Text = "Thalassa";
            // 
            // flowLayoutPanelThalassa
            // 
            this.flowLayoutPanelThalassa.Controls.Add(this.buttonThalRst);
            this.flowLayoutPanelThalassa.Controls.Add(this.buttonThalFwVer);
            this.flowLayoutPanelThalassa.Controls.Add(this.buttonThalSrNo);
            this.flowLayoutPanelThalassa.Controls.Add(this.buttonThalRssi);
            this.flowLayoutPanelThalassa.Controls.Add(this.label110);
            this.flowLayoutPanelThalassa.Controls.Add(this.cbThalRTChannel);
            this.flowLayoutPanelThalassa.Controls.Add(this.buttonThalRTSetChannel);
            this.flowLayoutPanelThalassa.Controls.Add(this.label111);
            this.flowLayoutPanelThalassa.Controls.Add(this.tbThalRTNetId);
            this.flowLayoutPanelThalassa.Controls.Add(this.buttonThalRTNetAddr);
            this.flowLayoutPanelThalassa.Controls.Add(this.label112);
            this.flowLayoutPanelThalassa.Controls.Add(this.tbThalRTDestAddr);
            this.flowLayoutPanelThalassa.Controls.Add(this.buttonThalRTSetAddr);
            this.flowLayoutPanelThalassa.Controls.Add(this.label113);
            this.flowLayoutPanelThalassa.Controls.Add(this.cbThalDataAddrMode);
            this.flowLayoutPanelThalassa.Controls.Add(this.label114);
            this.flowLayoutPanelThalassa.Controls.Add(this.tbThalDataDestAddr);
            this.flowLayoutPanelThalassa.Controls.Add(this.label115);
            this.flowLayoutPanelThalassa.Controls.Add(this.tbThalDataNetID);
            this.flowLayoutPanelThalassa.Controls.Add(this.label116);
            this.flowLayoutPanelThalassa.Controls.Add(this.cbThalDataChannel);
            this.flowLayoutPanelThalassa.Controls.Add(this.buttonThalCmdDataExReq);
            this.flowLayoutPanelThalassa.Controls.Add(this.buttonThalCmdDataReq);
            this.flowLayoutPanelThalassa.Controls.Add(this.buttonThalCmdDataRty);
            this.flowLayoutPanelThalassa.AutoScroll = true;
            this.flowLayoutPanelThalassa.Dock = DockStyle.Fill;
            this.flowLayoutPanelThalassa.Name = "flowLayoutPanelThalassa";
            // 
            // buttonThalRst
            // 
            this.buttonThalRst.AutoSize = true;
            this.buttonThalRst.Name = "buttonThalRst";
            this.buttonThalRst.Text = "Reset";
            this.buttonThalRst.Click += this.buttonThalRst_Click;
            // 
            // buttonThalFwVer
            // 
            this.buttonThalFwVer.AutoSize = true;
            this.buttonThalFwVer.Name = "buttonThalFwVer";
            this.buttonThalFwVer.Text = "Get firmware version";
            this.buttonThalFwVer.Click += this.buttonThalFwVer_Click;
            // 
            // buttonThalSrNo
            // 
            this.buttonThalSrNo.AutoSize = true;
            this.buttonThalSrNo.Name = "buttonThalSrNo";
            this.buttonThalSrNo.Text = "Get serial number";
            this.buttonThalSrNo.Click += this.buttonThalSrNo_Click;
            // 
            // buttonThalRssi
            // 
            this.buttonThalRssi.AutoSize = true;
            this.buttonThalRssi.Name = "buttonThalRssi";
            this.buttonThalRssi.Text = "Get RSSI";
            this.buttonThalRssi.Click += this.buttonThalRssi_Click;
            this.flowLayoutPanelThalassa.SetFlowBreak(this.buttonThalRssi, true);
            // 
            // label110
            // 
            this.label110.AutoSize = true;
            this.label110.Name = "label110";
            this.label110.Text = "Channel";
            // 
            // cbThalRTChannel
            // 
            this.cbThalRTChannel.DropDownStyle = ComboBoxStyle.DropDownList;
            this.cbThalRTChannel.Name = "cbThalRTChannel";
            // 
            // buttonThalRTSetChannel
            // 
            this.buttonThalRTSetChannel.AutoSize = true;
            this.buttonThalRTSetChannel.Name = "buttonThalRTSetChannel";
            this.buttonThalRTSetChannel.Text = "Set channel";
            this.buttonThalRTSetChannel.Click += this.buttonThalRTSetChannel_Click;
            this.flowLayoutPanelThalassa.SetFlowBreak(this.buttonThalRTSetChannel, true);
            // 
            // label111
            // 
            this.label111.AutoSize = true;
            this.label111.Name = "label111";
            this.label111.Text = "Destination net ID";
            // 
            // tbThalRTNetId
            // 
            this.tbThalRTNetId.Name = "tbThalRTNetId";
            // 
            // buttonThalRTNetAddr
            // 
            this.buttonThalRTNetAddr.AutoSize = true;
            this.buttonThalRTNetAddr.Name = "buttonThalRTNetAddr";
            this.buttonThalRTNetAddr.Text = "Set destination net ID";
            this.buttonThalRTNetAddr.Click += this.buttonThalRTNetAddr_Click;
            this.flowLayoutPanelThalassa.SetFlowBreak(this.buttonThalRTNetAddr, true);
            // 
            // label112
            // 
            this.label112.AutoSize = true;
            this.label112.Name = "label112";
            this.label112.Text = "Destination address";
            // 
            // tbThalRTDestAddr
            // 
            this.tbThalRTDestAddr.Name = "tbThalRTDestAddr";
            // 
            // buttonThalRTSetAddr
            // 
            this.buttonThalRTSetAddr.AutoSize = true;
            this.buttonThalRTSetAddr.Name = "buttonThalRTSetAddr";
            this.buttonThalRTSetAddr.Text = "Set destination address";
            this.buttonThalRTSetAddr.Click += this.buttonThalRTSetAddr_Click;
            this.flowLayoutPanelThalassa.SetFlowBreak(this.buttonThalRTSetAddr, true);
            // 
            // label113
            // 
            this.label113.AutoSize = true;
            this.label113.Name = "label113";
            this.label113.Text = "Data address mode";
            // 
            // cbThalDataAddrMode
            // 
            this.cbThalDataAddrMode.DropDownStyle = ComboBoxStyle.DropDownList;
            this.cbThalDataAddrMode.Name = "cbThalDataAddrMode";
            this.cbThalDataAddrMode.SelectedIndexChanged += this.cbThalDataAddrMode_SelectedIndexChanged;
            // 
            // label114
            // 
            this.label114.AutoSize = true;
            this.label114.Name = "label114";
            this.label114.Text = "Data destination address";
            // 
            // tbThalDataDestAddr
            // 
            this.tbThalDataDestAddr.Name = "tbThalDataDestAddr";
            this.flowLayoutPanelThalassa.SetFlowBreak(this.tbThalDataDestAddr, true);
            // 
            // label115
            // 
            this.label115.AutoSize = true;
            this.label115.Name = "label115";
            this.label115.Text = "Data destination net ID";
            // 
            // tbThalDataNetID
            // 
            this.tbThalDataNetID.Name = "tbThalDataNetID";
            // 
            // label116
            // 
            this.label116.AutoSize = true;
            this.label116.Name = "label116";
            this.label116.Text = "Data channel";
            // 
            // cbThalDataChannel
            // 
            this.cbThalDataChannel.DropDownStyle = ComboBoxStyle.DropDownList;
            this.cbThalDataChannel.Name = "cbThalDataChannel";
            // 
            // buttonThalCmdDataExReq
            // 
            this.buttonThalCmdDataExReq.AutoSize = true;
            this.buttonThalCmdDataExReq.Name = "buttonThalCmdDataExReq";
            this.buttonThalCmdDataExReq.Text = "Send data (DATAEX_REQ)";
            this.buttonThalCmdDataExReq.Click += this.buttonThalCmdDataExReq_Click;
            this.flowLayoutPanelThalassa.SetFlowBreak(this.buttonThalCmdDataExReq, true);
            // 
            // buttonThalCmdDataReq
            // 
            this.buttonThalCmdDataReq.AutoSize = true;
            this.buttonThalCmdDataReq.Name = "buttonThalCmdDataReq";
            this.buttonThalCmdDataReq.Text = "Send data (DATA_REQ)";
            this.buttonThalCmdDataReq.Click += this.buttonThalCmdDataReq_Click;
            // 
            // buttonThalCmdDataRty
            // 
            this.buttonThalCmdDataRty.AutoSize = true;
            this.buttonThalCmdDataRty.Name = "buttonThalCmdDataRty";
            this.buttonThalCmdDataRty.Text = "Data retry";
            this.buttonThalCmdDataRty.Click += this.buttonThalCmdDataRty_Click;
            // 
            // tabPageTriton
            // 
            this.tabPageTriton.Controls.Add(this.flowLayoutPanelTriton);
            this.tabPageTriton.Name = "tabPageTriton";
            this.tabPageTriton.Text = "Triton";
            // 
            // flowLayoutPanelTriton
            // 
            this.flowLayoutPanelTriton.Controls.Add(this.buttonTriRst);
            this.flowLayoutPanelTriton.Controls.Add(this.buttonTriFwVer);
            this.flowLayoutPanelTriton.Controls.Add(this.buttonTriSrNo);
            this.flowLayoutPanelTriton.Controls.Add(this.buttonTriRssi);
            this.flowLayoutPanelTriton.Controls.Add(this.buttonTriFacRst);
            this.flowLayoutPanelTriton.Controls.Add(this.buttonTriBl);
            this.flowLayoutPanelTriton.Controls.Add(this.buttonTriSetMode);
            this.flowLayoutPanelTriton.Controls.Add(this.label117);
            this.flowLayoutPanelTriton.Controls.Add(this.cbTriRTChannel);
            this.flowLayoutPanelTriton.Controls.Add(this.buttonTriRTSetChannel);
            this.flowLayoutPanelTriton.Controls.Add(this.label118);
            this.flowLayoutPanelTriton.Controls.Add(this.cbTriRTPower);
            this.flowLayoutPanelTriton.Controls.Add(this.buttonTriRTTxPower);
            this.flowLayoutPanelTriton.Controls.Add(this.label119);
            this.flowLayoutPanelTriton.Controls.Add(this.tbTriRTSubnet);
            this.flowLayoutPanelTriton.Controls.Add(this.buttonTriRTSubnet);
            this.flowLayoutPanelTriton.Controls.Add(this.label120);
            this.flowLayoutPanelTriton.Controls.Add(this.tbTriRTSrcAddr);
            this.flowLayoutPanelTriton.Controls.Add(this.buttonTriRTSrcAddr);
            this.flowLayoutPanelTriton.Controls.Add(this.label121);
            this.flowLayoutPanelTriton.Controls.Add(this.cbTriUserSettings);
            this.flowLayoutPanelTriton.Controls.Add(this.label122);
            this.flowLayoutPanelTriton.Controls.Add(this.cbTriUSparam);
            this.flowLayoutPanelTriton.Controls.Add(this.label123);
            this.flowLayoutPanelTriton.Controls.Add(this.tbTriUSparam);
            this.flowLayoutPanelTriton.Controls.Add(this.buttonTriUSGet);
            this.flowLayoutPanelTriton.Controls.Add(this.buttonTriUSSet);
            this.flowLayoutPanelTriton.Controls.Add(this.label124);
            this.flowLayoutPanelTriton.Controls.Add(this.tbTriDataDestAddr);
            this.flowLayoutPanelTriton.Controls.Add(this.buttonTriCmdDataExReq);
            this.flowLayoutPanelTriton.AutoScroll = true;
            this.flowLayoutPanelTriton.Dock = DockStyle.Fill;
            this.flowLayoutPanelTriton.Name = "flowLayoutPanelTriton";
            // 
            // buttonTriRst
            // 
            this.buttonTriRst.AutoSize = true;
            this.buttonTriRst.Name = "buttonTriRst";
            this.buttonTriRst.Text = "Reset";
            this.buttonTriRst.Click += this.buttonTriRst_Click;
            // 
            // buttonTriFwVer
            // 
            this.buttonTriFwVer.AutoSize = true;
            this.buttonTriFwVer.Name = "buttonTriFwVer";
            this.buttonTriFwVer.Text = "Get firmware version";
            this.buttonTriFwVer.Click += this.buttonTriFwVer_Click;
            // 
            // buttonTriSrNo
            // 
            this.buttonTriSrNo.AutoSize = true;
            this.buttonTriSrNo.Name = "buttonTriSrNo";
            this.buttonTriSrNo.Text = "Get serial number";
            this.buttonTriSrNo.Click += this.buttonTriSrNo_Click;
            // 
            // buttonTriRssi
            // 
            this.buttonTriRssi.AutoSize = true;
            this.buttonTriRssi.Name = "buttonTriRssi";
            this.buttonTriRssi.Text = "Get RSSI";
            this.buttonTriRssi.Click += this.buttonTriRssi_Click;
            // 
            // buttonTriFacRst
            // 
            this.buttonTriFacRst.AutoSize = true;
            this.buttonTriFacRst.Name = "buttonTriFacRst";
            this.buttonTriFacRst.Text = "Factory reset";
            this.buttonTriFacRst.Click += this.buttonTriFacRst_Click;
            this.flowLayoutPanelTriton.SetFlowBreak(this.buttonTriFacRst, true);
            // 
            // buttonTriBl
            // 
            this.buttonTriBl.AutoSize = true;
            this.buttonTriBl.Name = "buttonTriBl";
            this.buttonTriBl.Text = "Get bootloader version";
            this.buttonTriBl.Click += this.buttonTriBl_Click;
            // 
            // buttonTriSetMode
            // 
            this.buttonTriSetMode.AutoSize = true;
            this.buttonTriSetMode.Name = "buttonTriSetMode";
            this.buttonTriSetMode.Text = "Set mode";
            this.buttonTriSetMode.Click += this.buttonTriSetMode_Click;
            this.flowLayoutPanelTriton.SetFlowBreak(this.buttonTriSetMode, true);
            // 
            // label117
            // 
            this.label117.AutoSize = true;
            this.label117.Name = "label117";
            this.label117.Text = "Channel";
            // 
            // cbTriRTChannel
            // 
            this.cbTriRTChannel.DropDownStyle = ComboBoxStyle.DropDownList;
            this.cbTriRTChannel.Name = "cbTriRTChannel";
            // 
            // buttonTriRTSetChannel
            // 
            this.buttonTriRTSetChannel.AutoSize = true;
            this.buttonTriRTSetChannel.Name = "buttonTriRTSetChannel";
            this.buttonTriRTSetChannel.Text = "Set channel";
            this.buttonTriRTSetChannel.Click += this.buttonTriRTSetChannel_Click;
            this.flowLayoutPanelTriton.SetFlowBreak(this.buttonTriRTSetChannel, true);
            // 
            // label118
            // 
            this.label118.AutoSize = true;
            this.label118.Name = "label118";
            this.label118.Text = "TX power";
            // 
            // cbTriRTPower
            // 
            this.cbTriRTPower.DropDownStyle = ComboBoxStyle.DropDownList;
            this.cbTriRTPower.Name = "cbTriRTPower";
            // 
            // buttonTriRTTxPower
            // 
            this.buttonTriRTTxPower.AutoSize = true;
            this.buttonTriRTTxPower.Name = "buttonTriRTTxPower";
            this.buttonTriRTTxPower.Text = "Set TX power";
            this.buttonTriRTTxPower.Click += this.buttonTriRTTxPower_Click;
            this.flowLayoutPanelTriton.SetFlowBreak(this.buttonTriRTTxPower, true);
            // 
            // label119
            // 
            this.label119.AutoSize = true;
            this.label119.Name = "label119";
            this.label119.Text = "Subnet";
            // 
            // tbTriRTSubnet
            // 
            this.tbTriRTSubnet.Name = "tbTriRTSubnet";
            // 
            // buttonTriRTSubnet
            // 
            this.buttonTriRTSubnet.AutoSize = true;
            this.buttonTriRTSubnet.Name = "buttonTriRTSubnet";
            this.buttonTriRTSubnet.Text = "Set subnet";
            this.buttonTriRTSubnet.Click += this.buttonTriRTSubnet_Click;
            this.flowLayoutPanelTriton.SetFlowBreak(this.buttonTriRTSubnet, true);
            // 
            // label120
            // 
            this.label120.AutoSize = true;
            this.label120.Name = "label120";
            this.label120.Text = "Source address";
            // 
            // tbTriRTSrcAddr
            // 
            this.tbTriRTSrcAddr.Name = "tbTriRTSrcAddr";
            // 
            // buttonTriRTSrcAddr
            // 
            this.buttonTriRTSrcAddr.AutoSize = true;
            this.buttonTriRTSrcAddr.Name = "buttonTriRTSrcAddr";
            this.buttonTriRTSrcAddr.Text = "Set source address";
            this.buttonTriRTSrcAddr.Click += this.buttonTriRTSrcAddr_Click;
            this.flowLayoutPanelTriton.SetFlowBreak(this.buttonTriRTSrcAddr, true);
            // 
            // label121
            // 
            this.label121.AutoSize = true;
            this.label121.Name = "label121";
            this.label121.Text = "User setting";
            // 
            // cbTriUserSettings
            // 
            this.cbTriUserSettings.DropDownStyle = ComboBoxStyle.DropDownList;
            this.cbTriUserSettings.Name = "cbTriUserSettings";
            this.cbTriUserSettings.Size = new Size(180, 23);
            this.cbTriUserSettings.SelectedIndexChanged += this.cbTriUserSettings_SelectedIndexChanged;
            // 
            // label122
            // 
            this.label122.AutoSize = true;
            this.label122.Name = "label122";
            this.label122.Text = "Value (list)";
            // 
            // cbTriUSparam
            // 
            this.cbTriUSparam.DropDownStyle = ComboBoxStyle.DropDownList;
            this.cbTriUSparam.Name = "cbTriUSparam";
            this.cbTriUSparam.Size = new Size(180, 23);
            this.flowLayoutPanelTriton.SetFlowBreak(this.cbTriUSparam, true);
            // 
            // label123
            // 
            this.label123.AutoSize = true;
            this.label123.Name = "label123";
            this.label123.Text = "Value";
            // 
            // tbTriUSparam
            // 
            this.tbTriUSparam.Name = "tbTriUSparam";
            this.tbTriUSparam.Size = new Size(200, 23);
            // 
            // buttonTriUSGet
            // 
            this.buttonTriUSGet.AutoSize = true;
            this.buttonTriUSGet.Name = "buttonTriUSGet";
            this.buttonTriUSGet.Text = "Get user setting";
            this.buttonTriUSGet.Click += this.buttonTriUSGet_Click;
            // 
            // buttonTriUSSet
            // 
            this.buttonTriUSSet.AutoSize = true;
            this.buttonTriUSSet.Name = "buttonTriUSSet";
            this.buttonTriUSSet.Text = "Set user setting";
            this.buttonTriUSSet.Click += this.buttonTriUSSet_Click;
            this.flowLayoutPanelTriton.SetFlowBreak(this.buttonTriUSSet, true);
            // 
            // label124
            // 
            this.label124.AutoSize = true;
            this.label124.Name = "label124";
            this.label124.Text = "Destination address";
            // 
            // tbTriDataDestAddr
            // 
            this.tbTriDataDestAddr.Name = "tbTriDataDestAddr";
            // 
            // buttonTriCmdDataExReq
            // 
            this.buttonTriCmdDataExReq.AutoSize = true;
            this.buttonTriCmdDataExReq.Name = "buttonTriCmdDataExReq";
            this.buttonTriCmdDataExReq.Text = "Send data (DATAEX_REQ)";
            this.buttonTriCmdDataExReq.Click += this.buttonTriCmdDataExReq_Click;
            // 
            // tabPageProteus2
            // 
            this.tabPageProteus2.Controls.Add(this.flowLayoutPanelProteus2);
            this.tabPageProteus2.Name = "tabPageProteus2";
            this.tabPageProteus2.Text = "Proteus-II";
            // 
            // flowLayoutPanelProteus2
            // 
            this.flowLayoutPanelProteus2.Controls.Add(this.buttonProt2ScanStart);
            this.flowLayoutPanelProteus2.Controls.Add(this.buttonProt2ScanStop);
            this.flowLayoutPanelProteus2.Controls.Add(this.buttonProt2ScanGet);
            this.flowLayoutPanelProteus2.Controls.Add(this.label125);
            this.flowLayoutPanelProteus2.Controls.Add(this.tbProt2ConnectAddr);
            this.flowLayoutPanelProteus2.Controls.Add(this.buttonProt2Connect);
            this.flowLayoutPanelProteus2.Controls.Add(this.buttonProt2Disconnect);
            this.flowLayoutPanelProteus2.Controls.Add(this.label126);
            this.flowLayoutPanelProteus2.Controls.Add(this.cbProt2PhyUpdateModes);
            this.flowLayoutPanelProteus2.Controls.Add(this.buttonProt2PhyUpdate);
            this.flowLayoutPanelProteus2.Controls.Add(this.label127);
            this.flowLayoutPanelProteus2.Controls.Add(this.tbProt2Passkey);
            this.flowLayoutPanelProteus2.Controls.Add(this.buttonProt2Passkey);
            this.flowLayoutPanelProteus2.Controls.Add(this.buttonProt2GetBonds);
            this.flowLayoutPanelProteus2.Controls.Add(this.checkBoxProt2DelBonds);
            this.flowLayoutPanelProteus2.Controls.Add(this.label128);
            this.flowLayoutPanelProteus2.Controls.Add(this.tbProt2BondID);
            this.flowLayoutPanelProteus2.Controls.Add(this.buttonProt2DelBonds);
            this.flowLayoutPanelProteus2.Controls.Add(this.buttonProt2GetState);
            this.flowLayoutPanelProteus2.Controls.Add(this.label129);
            this.flowLayoutPanelProteus2.Controls.Add(this.cbProt2UserSettings);
            this.flowLayoutPanelProteus2.Controls.Add(this.label130);
            this.flowLayoutPanelProteus2.Controls.Add(this.cbProt2USparam);
            this.flowLayoutPanelProteus2.Controls.Add(this.label131);
            this.flowLayoutPanelProteus2.Controls.Add(this.tbProt2USparam);
            this.flowLayoutPanelProteus2.Controls.Add(this.labelProt2ParamDesc);
            this.flowLayoutPanelProteus2.Controls.Add(this.buttonProt2GetUS);
            this.flowLayoutPanelProteus2.Controls.Add(this.buttonProt2SetUS);
            this.flowLayoutPanelProteus2.Controls.Add(this.label132);
            this.flowLayoutPanelProteus2.Controls.Add(this.cbProt2DtmCmdCode);
            this.flowLayoutPanelProteus2.Controls.Add(this.label133);
            this.flowLayoutPanelProteus2.Controls.Add(this.cbProt2VendorComm);
            this.flowLayoutPanelProteus2.Controls.Add(this.label134);
            this.flowLayoutPanelProteus2.Controls.Add(this.cbProt2VendorOption);
            this.flowLayoutPanelProteus2.Controls.Add(this.label135);
            this.flowLayoutPanelProteus2.Controls.Add(this.cbProt2DTMPayload);
            this.flowLayoutPanelProteus2.Controls.Add(this.label136);
            this.flowLayoutPanelProteus2.Controls.Add(this.tbProt2DtmPayLen);
            this.flowLayoutPanelProteus2.Controls.Add(this.buttonProt2CmdDtmReq);
            this.flowLayoutPanelProteus2.Controls.Add(this.buttonProt2DTMStart);
            this.flowLayoutPanelProteus2.Controls.Add(this.buttonProt2Rst);
            this.flowLayoutPanelProteus2.Controls.Add(this.buttonProt2Sleep);
            this.flowLayoutPanelProteus2.Controls.Add(this.buttonProt2FacRst);
            this.flowLayoutPanelProteus2.Controls.Add(this.buttonProt2UartDis);
            this.flowLayoutPanelProteus2.Controls.Add(this.buttonProt2Bootloader);
            this.flowLayoutPanelProteus2.Controls.Add(this.buttonProt2SetBeacon);
            this.flowLayoutPanelProteus2.Controls.Add(this.buttonProt2TxData);
            this.flowLayoutPanelProteus2.AutoScroll = true;
            this.flowLayoutPanelProteus2.Dock = DockStyle.Fill;
            this.flowLayoutPanelProteus2.Name = "flowLayoutPanelProteus2";
            // 
            // buttonProt2ScanStart
            // 
            this.buttonProt2ScanStart.AutoSize = true;
            this.buttonProt2ScanStart.Name = "buttonProt2ScanStart";
            this.buttonProt2ScanStart.Text = "Start scan";
            this.buttonProt2ScanStart.Click += this.buttonProt2ScanStart_Click;
            // 
            // buttonProt2ScanStop
            // 
            this.buttonProt2ScanStop.AutoSize = true;
            this.buttonProt2ScanStop.Name = "buttonProt2ScanStop";
            this.buttonProt2ScanStop.Text = "Stop scan";
            this.buttonProt2ScanStop.Click += this.buttonProt2ScanStop_Click;
            // 
            // buttonProt2ScanGet
            // 
            this.buttonProt2ScanGet.AutoSize = true;
            this.buttonProt2ScanGet.Name = "buttonProt2ScanGet";
            this.buttonProt2ScanGet.Text = "Get scan results";
            this.buttonProt2ScanGet.Click += this.buttonProt2ScanGet_Click;
            this.flowLayoutPanelProteus2.SetFlowBreak(this.buttonProt2ScanGet, true);
            // 
            // label125
            // 
            this.label125.AutoSize = true;
            this.label125.Name = "label125";
            this.label125.Text = "BLE address (hex, 6 bytes)";
            // 
            // tbProt2ConnectAddr
            // 
            this.tbProt2ConnectAddr.Name = "tbProt2ConnectAddr";
            this.tbProt2ConnectAddr.Size = new Size(220, 23);
            // 
            // buttonProt2Connect
            // 
            this.buttonProt2Connect.AutoSize = true;
            this.buttonProt2Connect.Name = "buttonProt2Connect";
            this.buttonProt2Connect.Text = "Connect";
            this.buttonProt2Connect.Click += this.buttonProt2Connect_Click;
            // 
            // buttonProt2Disconnect
            // 
            this.buttonProt2Disconnect.AutoSize = true;
            this.buttonProt2Disconnect.Name = "buttonProt2Disconnect";
            this.buttonProt2Disconnect.Text = "Disconnect";
            this.buttonProt2Disconnect.Click += this.buttonProt2Disconnect_Click;
            this.flowLayoutPanelProteus2.SetFlowBreak(this.buttonProt2Disconnect, true);
            // 
            // label126
            // 
            this.label126.AutoSize = true;
            this.label126.Name = "label126";
            this.label126.Text = "PHY";
            // 
            // cbProt2PhyUpdateModes
            // 
            this.cbProt2PhyUpdateModes.DropDownStyle = ComboBoxStyle.DropDownList;
            this.cbProt2PhyUpdateModes.Name = "cbProt2PhyUpdateModes";
            // 
            // buttonProt2PhyUpdate
            // 
            this.buttonProt2PhyUpdate.AutoSize = true;
            this.buttonProt2PhyUpdate.Name = "buttonProt2PhyUpdate";
            this.buttonProt2PhyUpdate.Text = "PHY update";
            this.buttonProt2PhyUpdate.Click += this.buttonProt2PhyUpdate_Click;
            this.flowLayoutPanelProteus2.SetFlowBreak(this.buttonProt2PhyUpdate, true);
            // 
            // label127
            // 
            this.label127.AutoSize = true;
            this.label127.Name = "label127";
            this.label127.Text = "Passkey (6 digits)";
            // 
            // tbProt2Passkey
            // 
            this.tbProt2Passkey.Name = "tbProt2Passkey";
            // 
            // buttonProt2Passkey
            // 
            this.buttonProt2Passkey.AutoSize = true;
            this.buttonProt2Passkey.Name = "buttonProt2Passkey";
            this.buttonProt2Passkey.Text = "Send passkey";
            this.buttonProt2Passkey.Click += this.buttonProt2Passkey_Click;
            // 
            // buttonProt2GetBonds
            // 
            this.buttonProt2GetBonds.AutoSize = true;
            this.buttonProt2GetBonds.Name = "buttonProt2GetBonds";
            this.buttonProt2GetBonds.Text = "Get bonds";
            this.buttonProt2GetBonds.Click += this.buttonProt2GetBonds_Click;
            this.flowLayoutPanelProteus2.SetFlowBreak(this.buttonProt2GetBonds, true);
            // 
            // checkBoxProt2DelBonds
            // 
            this.checkBoxProt2DelBonds.AutoSize = true;
            this.checkBoxProt2DelBonds.Name = "checkBoxProt2DelBonds";
            this.checkBoxProt2DelBonds.Text = "All bonds";
            this.checkBoxProt2DelBonds.CheckedChanged += this.checkBoxProt2DelBonds_CheckedChanged;
            // 
            // label128
            // 
            this.label128.AutoSize = true;
            this.label128.Name = "label128";
            this.label128.Text = "Bond ID (hex, 2 bytes)";
            // 
            // tbProt2BondID
            // 
            this.tbProt2BondID.Name = "tbProt2BondID";
            // 
            // buttonProt2DelBonds
            // 
            this.buttonProt2DelBonds.AutoSize = true;
            this.buttonProt2DelBonds.Name = "buttonProt2DelBonds";
            this.buttonProt2DelBonds.Text = "Delete bonds";
            this.buttonProt2DelBonds.Click += this.buttonProt2DelBonds_Click;
            // 
            // buttonProt2GetState
            // 
            this.buttonProt2GetState.AutoSize = true;
            this.buttonProt2GetState.Name = "buttonProt2GetState";
            this.buttonProt2GetState.Text = "Get state";
            this.buttonProt2GetState.Click += this.buttonProt2GetState_Click;
            this.flowLayoutPanelProteus2.SetFlowBreak(this.buttonProt2GetState, true);
            // 
            // label129
            // 
            this.label129.AutoSize = true;
            this.label129.Name = "label129";
            this.label129.Text = "User setting";
            // 
            // cbProt2UserSettings
            // 
            this.cbProt2UserSettings.DropDownStyle = ComboBoxStyle.DropDownList;
            this.cbProt2UserSettings.Name = "cbProt2UserSettings";
            this.cbProt2UserSettings.Size = new Size(180, 23);
            this.cbProt2UserSettings.SelectedIndexChanged += this.cbProt2UserSettings_SelectedIndexChanged;
            // 
            // label130
            // 
            this.label130.AutoSize = true;
            this.label130.Name = "label130";
            this.label130.Text = "Value (list)";
            // 
            // cbProt2USparam
            // 
            this.cbProt2USparam.DropDownStyle = ComboBoxStyle.DropDownList;
            this.cbProt2USparam.Name = "cbProt2USparam";
            this.cbProt2USparam.Size = new Size(180, 23);
            this.flowLayoutPanelProteus2.SetFlowBreak(this.cbProt2USparam, true);
            // 
            // label131
            // 
            this.label131.AutoSize = true;
            this.label131.Name = "label131";
            this.label131.Text = "Value";
            // 
            // tbProt2USparam
            // 
            this.tbProt2USparam.Name = "tbProt2USparam";
            this.tbProt2USparam.Size = new Size(200, 23);
            // 
            // labelProt2ParamDesc
            // 
            this.labelProt2ParamDesc.AutoSize = true;
            this.labelProt2ParamDesc.Name = "labelProt2ParamDesc";
            this.labelProt2ParamDesc.Text = "";
            this.flowLayoutPanelProteus2.SetFlowBreak(this.labelProt2ParamDesc, true);
            // 
            // buttonProt2GetUS
            // 
            this.buttonProt2GetUS.AutoSize = true;
            this.buttonProt2GetUS.Name = "buttonProt2GetUS";
            this.buttonProt2GetUS.Text = "Get user setting";
            this.buttonProt2GetUS.Click += this.buttonProt2GetUS_Click;
            // 
            // buttonProt2SetUS
            // 
            this.buttonProt2SetUS.AutoSize = true;
            this.buttonProt2SetUS.Name = "buttonProt2SetUS";
            this.buttonProt2SetUS.Text = "Set user setting";
            this.buttonProt2SetUS.Click += this.buttonProt2SetUS_Click;
            this.flowLayoutPanelProteus2.SetFlowBreak(this.buttonProt2SetUS, true);
            // 
            // label132
            // 
            this.label132.AutoSize = true;
            this.label132.Name = "label132";
            this.label132.Text = "DTM command";
            // 
            // cbProt2DtmCmdCode
            // 
            this.cbProt2DtmCmdCode.DropDownStyle = ComboBoxStyle.DropDownList;
            this.cbProt2DtmCmdCode.Items.AddRange(new object[] { "Reset DTM / set PHY (0x00)", "RX test (0x01)", "TX test (0x02)", "Test end (0x03)" });
            this.cbProt2DtmCmdCode.Name = "cbProt2DtmCmdCode";
            this.cbProt2DtmCmdCode.Size = new Size(180, 23);
            this.cbProt2DtmCmdCode.SelectedIndexChanged += this.cbProt2DtmCmdCode_SelectedIndexChanged;
            // 
            // label133
            // 
            this.label133.AutoSize = true;
            this.label133.Name = "label133";
            this.label133.Text = "Vendor command";
            // 
            // cbProt2VendorComm
            // 
            this.cbProt2VendorComm.DropDownStyle = ComboBoxStyle.DropDownList;
            this.cbProt2VendorComm.Name = "cbProt2VendorComm";
            this.cbProt2VendorComm.Size = new Size(180, 23);
            this.cbProt2VendorComm.SelectedIndexChanged += this.cbProt2VendorComm_SelectedIndexChanged;
            this.flowLayoutPanelProteus2.SetFlowBreak(this.cbProt2VendorComm, true);
            // 
            // label134
            // 
            this.label134.AutoSize = true;
            this.label134.Name = "label134";
            this.label134.Text = "Vendor option";
            // 
            // cbProt2VendorOption
            // 
            this.cbProt2VendorOption.DropDownStyle = ComboBoxStyle.DropDownList;
            this.cbProt2VendorOption.Name = "cbProt2VendorOption";
            this.cbProt2VendorOption.Size = new Size(180, 23);
            this.cbProt2VendorOption.SelectedIndexChanged += this.cbProt2VendorOption_SelectedIndexChanged;
            // 
            // label135
            // 
            this.label135.AutoSize = true;
            this.label135.Name = "label135";
            this.label135.Text = "DTM payload";
            // 
            // cbProt2DTMPayload
            // 
            this.cbProt2DTMPayload.DropDownStyle = ComboBoxStyle.DropDownList;
            this.cbProt2DTMPayload.Name = "cbProt2DTMPayload";
            this.cbProt2DTMPayload.Size = new Size(180, 23);
            this.flowLayoutPanelProteus2.SetFlowBreak(this.cbProt2DTMPayload, true);
            // 
            // label136
            // 
            this.label136.AutoSize = true;
            this.label136.Name = "label136";
            this.label136.Text = "Packet length";
            // 
            // tbProt2DtmPayLen
            // 
            this.tbProt2DtmPayLen.Name = "tbProt2DtmPayLen";
            // 
            // buttonProt2CmdDtmReq
            // 
            this.buttonProt2CmdDtmReq.AutoSize = true;
            this.buttonProt2CmdDtmReq.Name = "buttonProt2CmdDtmReq";
            this.buttonProt2CmdDtmReq.Text = "Send DTM command";
            this.buttonProt2CmdDtmReq.Click += this.buttonProt2CmdDtmReq_Click;
            // 
            // buttonProt2DTMStart
            // 
            this.buttonProt2DTMStart.AutoSize = true;
            this.buttonProt2DTMStart.Name = "buttonProt2DTMStart";
            this.buttonProt2DTMStart.Text = "Start DTM";
            this.buttonProt2DTMStart.Click += this.buttonProt2DTMStart_Click;
            // 
            // buttonProt2Rst
            // 
            this.buttonProt2Rst.AutoSize = true;
            this.buttonProt2Rst.Name = "buttonProt2Rst";
            this.buttonProt2Rst.Text = "Reset";
            this.buttonProt2Rst.Click += this.buttonProt2Rst_Click;
            // 
            // buttonProt2Sleep
            // 
            this.buttonProt2Sleep.AutoSize = true;
            this.buttonProt2Sleep.Name = "buttonProt2Sleep";
            this.buttonProt2Sleep.Text = "Sleep";
            this.buttonProt2Sleep.Click += this.buttonProt2Sleep_Click;
            this.flowLayoutPanelProteus2.SetFlowBreak(this.buttonProt2Sleep, true);
            // 
            // buttonProt2FacRst
            // 
            this.buttonProt2FacRst.AutoSize = true;
            this.buttonProt2FacRst.Name = "buttonProt2FacRst";
            this.buttonProt2FacRst.Text = "Factory reset";
            this.buttonProt2FacRst.Click += this.buttonProt2FacRst_Click;
            // 
            // buttonProt2UartDis
            // 
            this.buttonProt2UartDis.AutoSize = true;
            this.buttonProt2UartDis.Name = "buttonProt2UartDis";
            this.buttonProt2UartDis.Text = "Disable UART";
            this.buttonProt2UartDis.Click += this.buttonProt2UartDis_Click;
            // 
            // buttonProt2Bootloader
            // 
            this.buttonProt2Bootloader.AutoSize = true;
            this.buttonProt2Bootloader.Name = "buttonProt2Bootloader";
            this.buttonProt2Bootloader.Text = "Start bootloader";
            this.buttonProt2Bootloader.Click += this.buttonProt2Bootloader_Click;
            // 
            // buttonProt2SetBeacon
            // 
            this.buttonProt2SetBeacon.AutoSize = true;
            this.buttonProt2SetBeacon.Name = "buttonProt2SetBeacon";
            this.buttonProt2SetBeacon.Text = "Set beacon";
            this.buttonProt2SetBeacon.Click += this.buttonProt2SetBeacon_Click;
            // 
            // buttonProt2TxData
            // 
            this.buttonProt2TxData.AutoSize = true;
            this.buttonProt2TxData.Name = "buttonProt2TxData";
            this.buttonProt2TxData.Text = "Send data";
            this.buttonProt2TxData.Click += this.buttonProt2TxData_Click;
            // 
            // tabPageProteus3
            // 
            this.tabPageProteus3.Controls.Add(this.flowLayoutPanelProteus3);
            this.tabPageProteus3.Name = "tabPageProteus3";
            this.tabPageProteus3.Text = "Proteus-III";
            // 
            // flowLayoutPanelProteus3
            // 
            this.flowLayoutPanelProteus3.Controls.Add(this.buttonProt3ScanStart);
            this.flowLayoutPanelProteus3.Controls.Add(this.buttonProt3ScanStop);
            this.flowLayoutPanelProteus3.Controls.Add(this.buttonProt3ScanGet);
            this.flowLayoutPanelProteus3.Controls.Add(this.label137);
            this.flowLayoutPanelProteus3.Controls.Add(this.tbProt3ConnectAddr);
            this.flowLayoutPanelProteus3.Controls.Add(this.buttonProt3Connect);
            this.flowLayoutPanelProteus3.Controls.Add(this.buttonProt3Disconnect);
            this.flowLayoutPanelProteus3.Controls.Add(this.label138);
            this.flowLayoutPanelProteus3.Controls.Add(this.cbProt3UserSettings);
            this.flowLayoutPanelProteus3.Controls.Add(this.label139);
            this.flowLayoutPanelProteus3.Controls.Add(this.tbProt3USparam);
            this.flowLayoutPanelProteus3.Controls.Add(this.label140);
            this.flowLayoutPanelProteus3.Controls.Add(this.cbProt3USparam);
            this.flowLayoutPanelProteus3.Controls.Add(this.buttonProt3GetUS);
            this.flowLayoutPanelProteus3.Controls.Add(this.buttonProt3SetUS);
            this.flowLayoutPanelProteus3.Controls.Add(this.labelProt3ParamDesc);
            this.flowLayoutPanelProteus3.Controls.Add(this.label141);
            this.flowLayoutPanelProteus3.Controls.Add(this.cbProt3DtmCmdCode);
            this.flowLayoutPanelProteus3.Controls.Add(this.label142);
            this.flowLayoutPanelProteus3.Controls.Add(this.cbProt3VendorComm);
            this.flowLayoutPanelProteus3.Controls.Add(this.label143);
            this.flowLayoutPanelProteus3.Controls.Add(this.cbProt3VendorOption);
            this.flowLayoutPanelProteus3.Controls.Add(this.label144);
            this.flowLayoutPanelProteus3.Controls.Add(this.cbProt3DTMPayload);
            this.flowLayoutPanelProteus3.Controls.Add(this.label145);
            this.flowLayoutPanelProteus3.Controls.Add(this.tbProt3DtmPayLen);
            this.flowLayoutPanelProteus3.Controls.Add(this.buttonProt3CmdDtmReq);
            this.flowLayoutPanelProteus3.Controls.Add(this.buttonProt3DTMStart);
            this.flowLayoutPanelProteus3.Controls.Add(this.label146);
            this.flowLayoutPanelProteus3.Controls.Add(this.cbProt3GpMode);
            this.flowLayoutPanelProteus3.Controls.Add(this.label147);
            this.flowLayoutPanelProteus3.Controls.Add(this.cbProt3Gp1Func);
            this.flowLayoutPanelProteus3.Controls.Add(this.label148);
            this.flowLayoutPanelProteus3.Controls.Add(this.cbProt3Gp2Func);
            this.flowLayoutPanelProteus3.Controls.Add(this.label149);
            this.flowLayoutPanelProteus3.Controls.Add(this.cbProt3Gp3Func);
            this.flowLayoutPanelProteus3.Controls.Add(this.label150);
            this.flowLayoutPanelProteus3.Controls.Add(this.cbProt3Gp4Func);
            this.flowLayoutPanelProteus3.Controls.Add(this.label151);
            this.flowLayoutPanelProteus3.Controls.Add(this.cbProt3Gp5Func);
            this.flowLayoutPanelProteus3.Controls.Add(this.label152);
            this.flowLayoutPanelProteus3.Controls.Add(this.cbProt3Gp6Func);
            this.flowLayoutPanelProteus3.Controls.Add(this.label153);
            this.flowLayoutPanelProteus3.Controls.Add(this.cbProt3PassKeyStatus);
            this.flowLayoutPanelProteus3.Controls.Add(this.label154);
            this.flowLayoutPanelProteus3.Controls.Add(this.cbProt3PhyUpdateModes);
            this.flowLayoutPanelProteus3.AutoScroll = true;
            this.flowLayoutPanelProteus3.Dock = DockStyle.Fill;
            this.flowLayoutPanelProteus3.Name = "flowLayoutPanelProteus3";
            // 
            // buttonProt3ScanStart
            // 
            this.buttonProt3ScanStart.AutoSize = true;
            this.buttonProt3ScanStart.Name = "buttonProt3ScanStart";
            this.buttonProt3ScanStart.Text = "Start scan";
            this.buttonProt3ScanStart.Click += this.buttonProt3ScanStart_Click;
            // 
            // buttonProt3ScanStop
            // 
            this.buttonProt3ScanStop.AutoSize = true;
            this.buttonProt3ScanStop.Name = "buttonProt3ScanStop";
            this.buttonProt3ScanStop.Text = "Stop scan";
            this.buttonProt3ScanStop.Click += this.buttonProt3ScanStop_Click;
            // 
            // buttonProt3ScanGet
            // 
            this.buttonProt3ScanGet.AutoSize = true;
            this.buttonProt3ScanGet.Name = "buttonProt3ScanGet";
            this.buttonProt3ScanGet.Text = "Get scan results";
            this.buttonProt3ScanGet.Click += this.buttonProt3ScanGet_Click;
            this.flowLayoutPanelProteus3.SetFlowBreak(this.buttonProt3ScanGet, true);
            // 
            // label137
            // 
            this.label137.AutoSize = true;
            this.label137.Name = "label137";
            this.label137.Text = "BLE address (hex, 6 bytes)";
            // 
            // tbProt3ConnectAddr
            // 
            this.tbProt3ConnectAddr.Name = "tbProt3ConnectAddr";
            this.tbProt3ConnectAddr.Size = new Size(220, 23);
            // 
            // buttonProt3Connect
            // 
            this.buttonProt3Connect.AutoSize = true;
            this.buttonProt3Connect.Name = "buttonProt3Connect";
            this.buttonProt3Connect.Text = "Connect";
            this.buttonProt3Connect.Click += this.buttonProt3Connect_Click;
            // 
            // buttonProt3Disconnect
            // 
            this.buttonProt3Disconnect.AutoSize = true;
            this.buttonProt3Disconnect.Name = "buttonProt3Disconnect";
            this.buttonProt3Disconnect.Text = "Disconnect";
            this.buttonProt3Disconnect.Click += this.buttonProt3Disconnect_Click;
            this.flowLayoutPanelProteus3.SetFlowBreak(this.buttonProt3Disconnect, true);
            // 
            // label138
            // 
            this.label138.AutoSize = true;
            this.label138.Name = "label138";
            this.label138.Text = "User setting";
            // 
            // cbProt3UserSettings
            // 
            this.cbProt3UserSettings.DropDownStyle = ComboBoxStyle.DropDownList;
            this.cbProt3UserSettings.Name = "cbProt3UserSettings";
            this.cbProt3UserSettings.Size = new Size(180, 23);
            this.cbProt3UserSettings.SelectedIndexChanged += this.cbProt3UserSettings_SelectedIndexChanged;
            // 
            // label139
            // 
            this.label139.AutoSize = true;
            this.label139.Name = "label139";
            this.label139.Text = "Value";
            // 
            // tbProt3USparam
            // 
            this.tbProt3USparam.Name = "tbProt3USparam";
            this.tbProt3USparam.Size = new Size(200, 23);
            this.flowLayoutPanelProteus3.SetFlowBreak(this.tbProt3USparam, true);
            // 
            // label140
            // 
            this.label140.AutoSize = true;
            this.label140.Name = "label140";
            this.label140.Text = "Value (list)";
            // 
            // cbProt3USparam
            // 
            this.cbProt3USparam.DropDownStyle = ComboBoxStyle.DropDownList;
            this.cbProt3USparam.Name = "cbProt3USparam";
            this.cbProt3USparam.Size = new Size(180, 23);
            // 
            // buttonProt3GetUS
            // 
            this.buttonProt3GetUS.AutoSize = true;
            this.buttonProt3GetUS.Name = "buttonProt3GetUS";
            this.buttonProt3GetUS.Text = "Get user setting";
            this.buttonProt3GetUS.Click += this.buttonProt3GetUS_Click;
            // 
            // buttonProt3SetUS
            // 
            this.buttonProt3SetUS.AutoSize = true;
            this.buttonProt3SetUS.Name = "buttonProt3SetUS";
            this.buttonProt3SetUS.Text = "Set user setting";
            this.buttonProt3SetUS.Click += this.buttonProt3SetUS_Click;
            this.flowLayoutPanelProteus3.SetFlowBreak(this.buttonProt3SetUS, true);
            // 
            // labelProt3ParamDesc
            // 
            this.labelProt3ParamDesc.AutoSize = true;
            this.labelProt3ParamDesc.Name = "labelProt3ParamDesc";
            this.labelProt3ParamDesc.Text = "";
            this.flowLayoutPanelProteus3.SetFlowBreak(this.labelProt3ParamDesc, true);
            // 
            // label141
            // 
            this.label141.AutoSize = true;
            this.label141.Name = "label141";
            this.label141.Text = "DTM command";
            // 
            // cbProt3DtmCmdCode
            // 
            this.cbProt3DtmCmdCode.DropDownStyle = ComboBoxStyle.DropDownList;
            this.cbProt3DtmCmdCode.Items.AddRange(new object[] { "Reset DTM / set PHY (0x00)", "RX test (0x01)", "TX test (0x02)", "Test end (0x03)" });
            this.cbProt3DtmCmdCode.Name = "cbProt3DtmCmdCode";
            this.cbProt3DtmCmdCode.Size = new Size(180, 23);
            this.cbProt3DtmCmdCode.SelectedIndexChanged += this.cbProt3DtmCmdCode_SelectedIndexChanged;
            // 
            // label142
            // 
            this.label142.AutoSize = true;
            this.label142.Name = "label142";
            this.label142.Text = "Vendor command";
            // 
            // cbProt3VendorComm
            // 
            this.cbProt3VendorComm.DropDownStyle = ComboBoxStyle.DropDownList;
            this.cbProt3VendorComm.Name = "cbProt3VendorComm";
            this.cbProt3VendorComm.Size = new Size(180, 23);
            this.cbProt3VendorComm.SelectedIndexChanged += this.cbProt3VendorComm_SelectedIndexChanged;
            this.flowLayoutPanelProteus3.SetFlowBreak(this.cbProt3VendorComm, true);
            // 
            // label143
            // 
            this.label143.AutoSize = true;
            this.label143.Name = "label143";
            this.label143.Text = "Vendor option";
            // 
            // cbProt3VendorOption
            // 
            this.cbProt3VendorOption.DropDownStyle = ComboBoxStyle.DropDownList;
            this.cbProt3VendorOption.Name = "cbProt3VendorOption";
            this.cbProt3VendorOption.Size = new Size(180, 23);
            this.cbProt3VendorOption.SelectedIndexChanged += this.cbProt3VendorOption_SelectedIndexChanged;
            // 
            // label144
            // 
            this.label144.AutoSize = true;
            this.label144.Name = "label144";
            this.label144.Text = "DTM payload";
            // 
            // cbProt3DTMPayload
            // 
            this.cbProt3DTMPayload.DropDownStyle = ComboBoxStyle.DropDownList;
            this.cbProt3DTMPayload.Name = "cbProt3DTMPayload";
            this.cbProt3DTMPayload.Size = new Size(180, 23);
            this.flowLayoutPanelProteus3.SetFlowBreak(this.cbProt3DTMPayload, true);
            // 
            // label145
            // 
            this.label145.AutoSize = true;
            this.label145.Name = "label145";
            this.label145.Text = "Packet length";
            // 
            // tbProt3DtmPayLen
            // 
            this.tbProt3DtmPayLen.Name = "tbProt3DtmPayLen";
            // 
            // buttonProt3CmdDtmReq
            // 
            this.buttonProt3CmdDtmReq.AutoSize = true;
            this.buttonProt3CmdDtmReq.Name = "buttonProt3CmdDtmReq";
            this.buttonProt3CmdDtmReq.Text = "Send DTM command";
            this.buttonProt3CmdDtmReq.Click += this.buttonProt3CmdDtmReq_Click;
            // 
            // buttonProt3DTMStart
            // 
            this.buttonProt3DTMStart.AutoSize = true;
            this.buttonProt3DTMStart.Name = "buttonProt3DTMStart";
            this.buttonProt3DTMStart.Text = "Start DTM";
            this.buttonProt3DTMStart.Click += this.buttonProt3DTMStart_Click;
            this.flowLayoutPanelProteus3.SetFlowBreak(this.buttonProt3DTMStart, true);
            // 
            // label146
            // 
            this.label146.AutoSize = true;
            this.label146.Name = "label146";
            this.label146.Text = "GPIO mode";
            // 
            // cbProt3GpMode
            // 
            this.cbProt3GpMode.DropDownStyle = ComboBoxStyle.DropDownList;
            this.cbProt3GpMode.Items.AddRange(new object[] { "Configuration", "Read / write" });
            this.cbProt3GpMode.Name = "cbProt3GpMode";
            this.flowLayoutPanelProteus3.SetFlowBreak(this.cbProt3GpMode, true);
            // 
            // label147
            // 
            this.label147.AutoSize = true;
            this.label147.Name = "label147";
            this.label147.Text = "GPIO 1 function";
            // 
            // cbProt3Gp1Func
            // 
            this.cbProt3Gp1Func.DropDownStyle = ComboBoxStyle.DropDownList;
            this.cbProt3Gp1Func.Items.AddRange(new object[] { "Disconnected", "Input", "Output", "PWM" });
            this.cbProt3Gp1Func.Name = "cbProt3Gp1Func";
            this.flowLayoutPanelProteus3.SetFlowBreak(this.cbProt3Gp1Func, true);
            // 
            // label148
            // 
            this.label148.AutoSize = true;
            this.label148.Name = "label148";
            this.label148.Text = "GPIO 2 function";
            // 
            // cbProt3Gp2Func
            // 
            this.cbProt3Gp2Func.DropDownStyle = ComboBoxStyle.DropDownList;
            this.cbProt3Gp2Func.Items.AddRange(new object[] { "Disconnected", "Input", "Output", "PWM" });
            this.cbProt3Gp2Func.Name = "cbProt3Gp2Func";
            this.flowLayoutPanelProteus3.SetFlowBreak(this.cbProt3Gp2Func, true);
            // 
            // label149
            // 
            this.label149.AutoSize = true;
            this.label149.Name = "label149";
            this.label149.Text = "GPIO 3 function";
            // 
            // cbProt3Gp3Func
            // 
            this.cbProt3Gp3Func.DropDownStyle = ComboBoxStyle.DropDownList;
            this.cbProt3Gp3Func.Items.AddRange(new object[] { "Disconnected", "Input", "Output", "PWM" });
            this.cbProt3Gp3Func.Name = "cbProt3Gp3Func";
            this.flowLayoutPanelProteus3.SetFlowBreak(this.cbProt3Gp3Func, true);
            // 
            // label150
            // 
            this.label150.AutoSize = true;
            this.label150.Name = "label150";
            this.label150.Text = "GPIO 4 function";
            // 
            // cbProt3Gp4Func
            // 
            this.cbProt3Gp4Func.DropDownStyle = ComboBoxStyle.DropDownList;
            this.cbProt3Gp4Func.Items.AddRange(new object[] { "Disconnected", "Input", "Output", "PWM" });
            this.cbProt3Gp4Func.Name = "cbProt3Gp4Func";
            this.flowLayoutPanelProteus3.SetFlowBreak(this.cbProt3Gp4Func, true);
            // 
            // label151
            // 
            this.label151.AutoSize = true;
            this.label151.Name = "label151";
            this.label151.Text = "GPIO 5 function";
            // 
            // cbProt3Gp5Func
            // 
            this.cbProt3Gp5Func.DropDownStyle = ComboBoxStyle.DropDownList;
            this.cbProt3Gp5Func.Items.AddRange(new object[] { "Disconnected", "Input", "Output", "PWM" });
            this.cbProt3Gp5Func.Name = "cbProt3Gp5Func";
            this.flowLayoutPanelProteus3.SetFlowBreak(this.cbProt3Gp5Func, true);
            // 
            // label152
            // 
            this.label152.AutoSize = true;
            this.label152.Name = "label152";
            this.label152.Text = "GPIO 6 function";
            // 
            // cbProt3Gp6Func
            // 
            this.cbProt3Gp6Func.DropDownStyle = ComboBoxStyle.DropDownList;
            this.cbProt3Gp6Func.Items.AddRange(new object[] { "Disconnected", "Input", "Output", "PWM" });
            this.cbProt3Gp6Func.Name = "cbProt3Gp6Func";
            this.flowLayoutPanelProteus3.SetFlowBreak(this.cbProt3Gp6Func, true);
            // 
            // label153
            // 
            this.label153.AutoSize = true;
            this.label153.Name = "label153";
            this.label153.Text = "Passkey status";
            // 
            // cbProt3PassKeyStatus
            // 
            this.cbProt3PassKeyStatus.DropDownStyle = ComboBoxStyle.DropDownList;
            this.cbProt3PassKeyStatus.Name = "cbProt3PassKeyStatus";
            // 
            // label154
            // 
            this.label154.AutoSize = true;
            this.label154.Name = "label154";
            this.label154.Text = "PHY";
            // 
            // cbProt3PhyUpdateModes
            // 
            this.cbProt3PhyUpdateModes.DropDownStyle = ComboBoxStyle.DropDownList;
            this.cbProt3PhyUpdateModes.Name = "cbProt3PhyUpdateModes";
            // 
            // tabPageProteus4
            // 
            this.tabPageProteus4.Controls.Add(this.flowLayoutPanelProteus4);
            this.tabPageProteus4.Name = "tabPageProteus4";
            this.tabPageProteus4.Text = "Proteus-IV";
            // 
            // flowLayoutPanelProteus4
            // 
            this.flowLayoutPanelProteus4.Controls.Add(this.buttonProt4Disconnect);
            this.flowLayoutPanelProteus4.Controls.Add(this.buttonProt4ConnectionInfo);
            this.flowLayoutPanelProteus4.Controls.Add(this.label155);
            this.flowLayoutPanelProteus4.Controls.Add(this.cbProt4PhyUpdateModes);
            this.flowLayoutPanelProteus4.Controls.Add(this.buttonProt4PhyUpdate);
            this.flowLayoutPanelProteus4.Controls.Add(this.label156);
            this.flowLayoutPanelProteus4.Controls.Add(this.tbProt4Passkey);
            this.flowLayoutPanelProteus4.Controls.Add(this.buttonProt4Passkey);
            this.flowLayoutPanelProteus4.Controls.Add(this.label157);
            this.flowLayoutPanelProteus4.Controls.Add(this.cbProt4PassKeyStatus);
            this.flowLayoutPanelProteus4.Controls.Add(this.buttonProt4PassKeyComp);
            this.flowLayoutPanelProteus4.Controls.Add(this.buttonProt4GetBonds);
            this.flowLayoutPanelProteus4.Controls.Add(this.checkBoxProt4DelBonds);
            this.flowLayoutPanelProteus4.Controls.Add(this.label158);
            this.flowLayoutPanelProteus4.Controls.Add(this.tbProt4BondAddrType);
            this.flowLayoutPanelProteus4.Controls.Add(this.label159);
            this.flowLayoutPanelProteus4.Controls.Add(this.tbProt4BondAddr);
            this.flowLayoutPanelProteus4.Controls.Add(this.buttonProt4DelBonds);
            this.flowLayoutPanelProteus4.Controls.Add(this.buttonProt4GetState);
            this.flowLayoutPanelProteus4.Controls.Add(this.buttonProt4Rst);
            this.flowLayoutPanelProteus4.Controls.Add(this.buttonProt4Sleep);
            this.flowLayoutPanelProteus4.Controls.Add(this.buttonProt4FacRst);
            this.flowLayoutPanelProteus4.Controls.Add(this.buttonProt4UartDis);
            this.flowLayoutPanelProteus4.Controls.Add(this.buttonProt4Bootloader);
            this.flowLayoutPanelProteus4.Controls.Add(this.buttonProt4TxData);
            this.flowLayoutPanelProteus4.Controls.Add(this.label160);
            this.flowLayoutPanelProteus4.Controls.Add(this.cbProt4UserSettings);
            this.flowLayoutPanelProteus4.Controls.Add(this.label161);
            this.flowLayoutPanelProteus4.Controls.Add(this.tbProt4USparam);
            this.flowLayoutPanelProteus4.Controls.Add(this.label162);
            this.flowLayoutPanelProteus4.Controls.Add(this.cbProt4USparam);
            this.flowLayoutPanelProteus4.Controls.Add(this.buttonProt4GetUS);
            this.flowLayoutPanelProteus4.Controls.Add(this.buttonProt4SetUS);
            this.flowLayoutPanelProteus4.Controls.Add(this.labelProt4ParamDesc);
            this.flowLayoutPanelProteus4.Controls.Add(this.label163);
            this.flowLayoutPanelProteus4.Controls.Add(this.cbProt4RunTimeSettings);
            this.flowLayoutPanelProteus4.Controls.Add(this.buttonProt4GenerateAdvertisingContent);
            this.flowLayoutPanelProteus4.Controls.Add(this.label164);
            this.flowLayoutPanelProteus4.Controls.Add(this.tbProt4RunTimeparam);
            this.flowLayoutPanelProteus4.Controls.Add(this.buttonProt4GetRuntime);
            this.flowLayoutPanelProteus4.Controls.Add(this.buttonProt4SetRuntime);
            this.flowLayoutPanelProteus4.Controls.Add(this.label165);
            this.flowLayoutPanelProteus4.Controls.Add(this.cbProt4RunTimeParam);
            this.flowLayoutPanelProteus4.Controls.Add(this.labelProt4RunTimeDesc);
            this.flowLayoutPanelProteus4.Controls.Add(this.label166);
            this.flowLayoutPanelProteus4.Controls.Add(this.cbProt4DtmCmdCode);
            this.flowLayoutPanelProteus4.Controls.Add(this.label167);
            this.flowLayoutPanelProteus4.Controls.Add(this.cbProt4VendorComm);
            this.flowLayoutPanelProteus4.Controls.Add(this.label168);
            this.flowLayoutPanelProteus4.Controls.Add(this.cbProt4VendorOption);
            this.flowLayoutPanelProteus4.Controls.Add(this.label169);
            this.flowLayoutPanelProteus4.Controls.Add(this.cbProt4DTMPayload);
            this.flowLayoutPanelProteus4.Controls.Add(this.label170);
            this.flowLayoutPanelProteus4.Controls.Add(this.tbProt4DtmPayLen);
            this.flowLayoutPanelProteus4.Controls.Add(this.buttonProt4CmdDtmReq);
            this.flowLayoutPanelProteus4.Controls.Add(this.buttonProt4DTMStart);
            this.flowLayoutPanelProteus4.Controls.Add(this.checkBoxProt4ConnIDBroadcast);
            this.flowLayoutPanelProteus4.Controls.Add(this.label171);
            this.flowLayoutPanelProteus4.Controls.Add(this.tbProt4ConnID);
            this.flowLayoutPanelProteus4.AutoScroll = true;
            this.flowLayoutPanelProteus4.Dock = DockStyle.Fill;
            this.flowLayoutPanelProteus4.Name = "flowLayoutPanelProteus4";
            // 
            // buttonProt4Disconnect
            // 
            this.buttonProt4Disconnect.AutoSize = true;
            this.buttonProt4Disconnect.Name = "buttonProt4Disconnect";
            this.buttonProt4Disconnect.Text = "Disconnect";
            this.buttonProt4Disconnect.Click += this.buttonProt4Disconnect_Click;
            // 
            // buttonProt4ConnectionInfo
            // 
            this.buttonProt4ConnectionInfo.AutoSize = true;
            this.buttonProt4ConnectionInfo.Name = "buttonProt4ConnectionInfo";
            this.buttonProt4ConnectionInfo.Text = "Get connection info";
            this.buttonProt4ConnectionInfo.Click += this.buttonProt4ConnectionInfo_Click;
            this.flowLayoutPanelProteus4.SetFlowBreak(this.buttonProt4ConnectionInfo, true);
            // 
            // label155
            // 
            this.label155.AutoSize = true;
            this.label155.Name = "label155";
            this.label155.Text = "PHY";
            // 
            // cbProt4PhyUpdateModes
            // 
            this.cbProt4PhyUpdateModes.DropDownStyle = ComboBoxStyle.DropDownList;
            this.cbProt4PhyUpdateModes.Name = "cbProt4PhyUpdateModes";
            // 
            // buttonProt4PhyUpdate
            // 
            this.buttonProt4PhyUpdate.AutoSize = true;
            this.buttonProt4PhyUpdate.Name = "buttonProt4PhyUpdate";
            this.buttonProt4PhyUpdate.Text = "PHY update";
            this.buttonProt4PhyUpdate.Click += this.buttonProt4PhyUpdate_Click;
            this.flowLayoutPanelProteus4.SetFlowBreak(this.buttonProt4PhyUpdate, true);
            // 
            // label156
            // 
            this.label156.AutoSize = true;
            this.label156.Name = "label156";
            this.label156.Text = "Passkey (6 digits)";
            // 
            // tbProt4Passkey
            // 
            this.tbProt4Passkey.Name = "tbProt4Passkey";
            // 
            // buttonProt4Passkey
            // 
            this.buttonProt4Passkey.AutoSize = true;
            this.buttonProt4Passkey.Name = "buttonProt4Passkey";
            this.buttonProt4Passkey.Text = "Send passkey";
            this.buttonProt4Passkey.Click += this.buttonProt4Passkey_Click;
            this.flowLayoutPanelProteus4.SetFlowBreak(this.buttonProt4Passkey, true);
            // 
            // label157
            // 
            this.label157.AutoSize = true;
            this.label157.Name = "label157";
            this.label157.Text = "Numeric comparison result";
            // 
            // cbProt4PassKeyStatus
            // 
            this.cbProt4PassKeyStatus.DropDownStyle = ComboBoxStyle.DropDownList;
            this.cbProt4PassKeyStatus.Name = "cbProt4PassKeyStatus";
            // 
            // buttonProt4PassKeyComp
            // 
            this.buttonProt4PassKeyComp.AutoSize = true;
            this.buttonProt4PassKeyComp.Name = "buttonProt4PassKeyComp";
            this.buttonProt4PassKeyComp.Text = "Numeric comparison";
            this.buttonProt4PassKeyComp.Click += this.buttonProt4PassKeyComp_Click;
            // 
            // buttonProt4GetBonds
            // 
            this.buttonProt4GetBonds.AutoSize = true;
            this.buttonProt4GetBonds.Name = "buttonProt4GetBonds";
            this.buttonProt4GetBonds.Text = "Get bonds";
            this.buttonProt4GetBonds.Click += this.buttonProt4GetBonds_Click;
            this.flowLayoutPanelProteus4.SetFlowBreak(this.buttonProt4GetBonds, true);
            // 
            // checkBoxProt4DelBonds
            // 
            this.checkBoxProt4DelBonds.AutoSize = true;
            this.checkBoxProt4DelBonds.Name = "checkBoxProt4DelBonds";
            this.checkBoxProt4DelBonds.Text = "All bonds";
            this.checkBoxProt4DelBonds.CheckedChanged += this.checkBoxProt4DelBonds_CheckedChanged;
            // 
            // label158
            // 
            this.label158.AutoSize = true;
            this.label158.Name = "label158";
            this.label158.Text = "Bond address type (hex, 1 byte)";
            // 
            // tbProt4BondAddrType
            // 
            this.tbProt4BondAddrType.Name = "tbProt4BondAddrType";
            this.flowLayoutPanelProteus4.SetFlowBreak(this.tbProt4BondAddrType, true);
            // 
            // label159
            // 
            this.label159.AutoSize = true;
            this.label159.Name = "label159";
            this.label159.Text = "Bond address (hex, 6 bytes)";
            // 
            // tbProt4BondAddr
            // 
            this.tbProt4BondAddr.Name = "tbProt4BondAddr";
            this.tbProt4BondAddr.Size = new Size(220, 23);
            // 
            // buttonProt4DelBonds
            // 
            this.buttonProt4DelBonds.AutoSize = true;
            this.buttonProt4DelBonds.Name = "buttonProt4DelBonds";
            this.buttonProt4DelBonds.Text = "Delete bonds";
            this.buttonProt4DelBonds.Click += this.buttonProt4DelBonds_Click;
            // 
            // buttonProt4GetState
            // 
            this.buttonProt4GetState.AutoSize = true;
            this.buttonProt4GetState.Name = "buttonProt4GetState";
            this.buttonProt4GetState.Text = "Get state";
            this.buttonProt4GetState.Click += this.buttonProt4GetState_Click;
            // 
            // buttonProt4Rst
            // 
            this.buttonProt4Rst.AutoSize = true;
            this.buttonProt4Rst.Name = "buttonProt4Rst";
            this.buttonProt4Rst.Text = "Reset";
            this.buttonProt4Rst.Click += this.buttonProt4Rst_Click;
            this.flowLayoutPanelProteus4.SetFlowBreak(this.buttonProt4Rst, true);
            // 
            // buttonProt4Sleep
            // 
            this.buttonProt4Sleep.AutoSize = true;
            this.buttonProt4Sleep.Name = "buttonProt4Sleep";
            this.buttonProt4Sleep.Text = "Sleep";
            this.buttonProt4Sleep.Click += this.buttonProt4Sleep_Click;
            // 
            // buttonProt4FacRst
            // 
            this.buttonProt4FacRst.AutoSize = true;
            this.buttonProt4FacRst.Name = "buttonProt4FacRst";
            this.buttonProt4FacRst.Text = "Factory reset";
            this.buttonProt4FacRst.Click += this.buttonProt4FacRst_Click;
            // 
            // buttonProt4UartDis
            // 
            this.buttonProt4UartDis.AutoSize = true;
            this.buttonProt4UartDis.Name = "buttonProt4UartDis";
            this.buttonProt4UartDis.Text = "Disable UART";
            this.buttonProt4UartDis.Click += this.buttonProt4UartDis_Click;
            // 
            // buttonProt4Bootloader
            // 
            this.buttonProt4Bootloader.AutoSize = true;
            this.buttonProt4Bootloader.Name = "buttonProt4Bootloader";
            this.buttonProt4Bootloader.Text = "Start bootloader";
            this.buttonProt4Bootloader.Click += this.buttonProt4Bootloader_Click;
            // 
            // buttonProt4TxData
            // 
            this.buttonProt4TxData.AutoSize = true;
            this.buttonProt4TxData.Name = "buttonProt4TxData";
            this.buttonProt4TxData.Text = "Send data";
            this.buttonProt4TxData.Click += this.buttonProt4TxData_Click;
            this.flowLayoutPanelProteus4.SetFlowBreak(this.buttonProt4TxData, true);
            // 
            // label160
            // 
            this.label160.AutoSize = true;
            this.label160.Name = "label160";
            this.label160.Text = "User setting";
            // 
            // cbProt4UserSettings
            // 
            this.cbProt4UserSettings.DropDownStyle = ComboBoxStyle.DropDownList;
            this.cbProt4UserSettings.Name = "cbProt4UserSettings";
            this.cbProt4UserSettings.Size = new Size(180, 23);
            this.cbProt4UserSettings.SelectedIndexChanged += this.cbProt4UserSettings_SelectedIndexChanged;
            // 
            // label161
            // 
            this.label161.AutoSize = true;
            this.label161.Name = "label161";
            this.label161.Text = "Value";
            // 
            // tbProt4USparam
            // 
            this.tbProt4USparam.Name = "tbProt4USparam";
            this.tbProt4USparam.Size = new Size(200, 23);
            this.flowLayoutPanelProteus4.SetFlowBreak(this.tbProt4USparam, true);
            // 
            // label162
            // 
            this.label162.AutoSize = true;
            this.label162.Name = "label162";
            this.label162.Text = "Value (list)";
            // 
            // cbProt4USparam
            // 
            this.cbProt4USparam.DropDownStyle = ComboBoxStyle.DropDownList;
            this.cbProt4USparam.Name = "cbProt4USparam";
            this.cbProt4USparam.Size = new Size(180, 23);
            // 
            // buttonProt4GetUS
            // 
            this.buttonProt4GetUS.AutoSize = true;
            this.buttonProt4GetUS.Name = "buttonProt4GetUS";
            this.buttonProt4GetUS.Text = "Get user setting";
            this.buttonProt4GetUS.Click += this.buttonProt4GetUS_Click;
            // 
            // buttonProt4SetUS
            // 
            this.buttonProt4SetUS.AutoSize = true;
            this.buttonProt4SetUS.Name = "buttonProt4SetUS";
            this.buttonProt4SetUS.Text = "Set user setting";
            this.buttonProt4SetUS.Click += this.buttonProt4SetUS_Click;
            this.flowLayoutPanelProteus4.SetFlowBreak(this.buttonProt4SetUS, true);
            // 
            // labelProt4ParamDesc
            // 
            this.labelProt4ParamDesc.AutoSize = true;
            this.labelProt4ParamDesc.Name = "labelProt4ParamDesc";
            this.labelProt4ParamDesc.Text = "";
            this.flowLayoutPanelProteus4.SetFlowBreak(this.labelProt4ParamDesc, true);
            // 
            // label163
            // 
            this.label163.AutoSize = true;
            this.label163.Name = "label163";
            this.label163.Text = "Runtime setting";
            // 
            // cbProt4RunTimeSettings
            // 
            this.cbProt4RunTimeSettings.DropDownStyle = ComboBoxStyle.DropDownList;
            this.cbProt4RunTimeSettings.Name = "cbProt4RunTimeSettings";
            this.cbProt4RunTimeSettings.Size = new Size(180, 23);
            this.cbProt4RunTimeSettings.SelectedIndexChanged += this.cbProt4RunTimeSettings_SelectedIndexChanged;
            // 
            // buttonProt4GenerateAdvertisingContent
            // 
            this.buttonProt4GenerateAdvertisingContent.AutoSize = true;
            this.buttonProt4GenerateAdvertisingContent.Name = "buttonProt4GenerateAdvertisingContent";
            this.buttonProt4GenerateAdvertisingContent.Text = "Advertising content...";
            this.buttonProt4GenerateAdvertisingContent.Click += this.buttonProt4GenerateAdvertisingContent_Click;
            this.flowLayoutPanelProteus4.SetFlowBreak(this.buttonProt4GenerateAdvertisingContent, true);
            // 
            // label164
            // 
            this.label164.AutoSize = true;
            this.label164.Name = "label164";
            this.label164.Text = "Runtime value (hex)";
            // 
            // tbProt4RunTimeparam
            // 
            this.tbProt4RunTimeparam.Name = "tbProt4RunTimeparam";
            this.tbProt4RunTimeparam.Size = new Size(200, 23);
            // 
            // buttonProt4GetRuntime
            // 
            this.buttonProt4GetRuntime.AutoSize = true;
            this.buttonProt4GetRuntime.Name = "buttonProt4GetRuntime";
            this.buttonProt4GetRuntime.Text = "Get runtime setting";
            this.buttonProt4GetRuntime.Click += this.buttonProt4GetRuntime_Click;
            // 
            // buttonProt4SetRuntime
            // 
            this.buttonProt4SetRuntime.AutoSize = true;
            this.buttonProt4SetRuntime.Name = "buttonProt4SetRuntime";
            this.buttonProt4SetRuntime.Text = "Set runtime setting";
            this.buttonProt4SetRuntime.Click += this.buttonProt4SetRuntime_Click;
            this.flowLayoutPanelProteus4.SetFlowBreak(this.buttonProt4SetRuntime, true);
            // 
            // label165
            // 
            this.label165.AutoSize = true;
            this.label165.Name = "label165";
            this.label165.Text = "Runtime value (list)";
            // 
            // cbProt4RunTimeParam
            // 
            this.cbProt4RunTimeParam.DropDownStyle = ComboBoxStyle.DropDownList;
            this.cbProt4RunTimeParam.Name = "cbProt4RunTimeParam";
            this.cbProt4RunTimeParam.Size = new Size(180, 23);
            // 
            // labelProt4RunTimeDesc
            // 
            this.labelProt4RunTimeDesc.AutoSize = true;
            this.labelProt4RunTimeDesc.Name = "labelProt4RunTimeDesc";
            this.labelProt4RunTimeDesc.Text = "";
            this.flowLayoutPanelProteus4.SetFlowBreak(this.labelProt4RunTimeDesc, true);
            // 
            // label166
            // 
            this.label166.AutoSize = true;
            this.label166.Name = "label166";
            this.label166.Text = "DTM command";
            // 
            // cbProt4DtmCmdCode
            // 
            this.cbProt4DtmCmdCode.DropDownStyle = ComboBoxStyle.DropDownList;
            this.cbProt4DtmCmdCode.Items.AddRange(new object[] { "Reset DTM / set PHY (0x00)", "RX test (0x01)", "TX test (0x02)", "Test end (0x03)" });
            this.cbProt4DtmCmdCode.Name = "cbProt4DtmCmdCode";
            this.cbProt4DtmCmdCode.Size = new Size(180, 23);
            this.cbProt4DtmCmdCode.SelectedIndexChanged += this.cbProt4DtmCmdCode_SelectedIndexChanged;
            // 
            // label167
            // 
            this.label167.AutoSize = true;
            this.label167.Name = "label167";
            this.label167.Text = "Vendor command";
            // 
            // cbProt4VendorComm
            // 
            this.cbProt4VendorComm.DropDownStyle = ComboBoxStyle.DropDownList;
            this.cbProt4VendorComm.Name = "cbProt4VendorComm";
            this.cbProt4VendorComm.Size = new Size(180, 23);
            this.cbProt4VendorComm.SelectedIndexChanged += this.cbProt4VendorComm_SelectedIndexChanged;
            this.flowLayoutPanelProteus4.SetFlowBreak(this.cbProt4VendorComm, true);
            // 
            // label168
            // 
            this.label168.AutoSize = true;
            this.label168.Name = "label168";
            this.label168.Text = "Vendor option";
            // 
            // cbProt4VendorOption
            // 
            this.cbProt4VendorOption.DropDownStyle = ComboBoxStyle.DropDownList;
            this.cbProt4VendorOption.Name = "cbProt4VendorOption";
            this.cbProt4VendorOption.Size = new Size(180, 23);
            this.cbProt4VendorOption.SelectedIndexChanged += this.cbProt4VendorOption_SelectedIndexChanged;
            // 
            // label169
            // 
            this.label169.AutoSize = true;
            this.label169.Name = "label169";
            this.label169.Text = "DTM payload";
            // 
            // cbProt4DTMPayload
            // 
            this.cbProt4DTMPayload.DropDownStyle = ComboBoxStyle.DropDownList;
            this.cbProt4DTMPayload.Name = "cbProt4DTMPayload";
            this.cbProt4DTMPayload.Size = new Size(180, 23);
            this.flowLayoutPanelProteus4.SetFlowBreak(this.cbProt4DTMPayload, true);
            // 
            // label170
            // 
            this.label170.AutoSize = true;
            this.label170.Name = "label170";
            this.label170.Text = "Packet length";
            // 
            // tbProt4DtmPayLen
            // 
            this.tbProt4DtmPayLen.Name = "tbProt4DtmPayLen";
            // 
            // buttonProt4CmdDtmReq
            // 
            this.buttonProt4CmdDtmReq.AutoSize = true;
            this.buttonProt4CmdDtmReq.Name = "buttonProt4CmdDtmReq";
            this.buttonProt4CmdDtmReq.Text = "Send DTM command";
            this.buttonProt4CmdDtmReq.Click += this.buttonProt4CmdDtmReq_Click;
            // 
            // buttonProt4DTMStart
            // 
            this.buttonProt4DTMStart.AutoSize = true;
            this.buttonProt4DTMStart.Name = "buttonProt4DTMStart";
            this.buttonProt4DTMStart.Text = "Start DTM";
            this.buttonProt4DTMStart.Click += this.buttonProt4DTMStart_Click;
            this.flowLayoutPanelProteus4.SetFlowBreak(this.buttonProt4DTMStart, true);
            // 
            // checkBoxProt4ConnIDBroadcast
            // 
            this.checkBoxProt4ConnIDBroadcast.AutoSize = true;
            this.checkBoxProt4ConnIDBroadcast.Name = "checkBoxProt4ConnIDBroadcast";
            this.checkBoxProt4ConnIDBroadcast.Text = "All connections";
            // 
            // label171
            // 
            this.label171.AutoSize = true;
            this.label171.Name = "label171";
            this.label171.Text = "Connection ID";
            // 
            // tbProt4ConnID
            // 
            this.tbProt4ConnID.Name = "tbProt4ConnID";
            // 
            // tabPageProteusE
            // 
            this.tabPageProteusE.Controls.Add(this.flowLayoutPanelProteusE);
            this.tabPageProteusE.Name = "tabPageProteusE";
            this.tabPageProteusE.Text = "Proteus-e";
            // 
            // flowLayoutPanelProteusE
            // 
            this.flowLayoutPanelProteusE.Controls.Add(this.buttonProtEDisconnect);
            this.flowLayoutPanelProteusE.Controls.Add(this.label172);
            this.flowLayoutPanelProteusE.Controls.Add(this.cbProtEPhyUpdateModes);
            this.flowLayoutPanelProteusE.Controls.Add(this.buttonProtEPhyUpdate);
            this.flowLayoutPanelProteusE.Controls.Add(this.buttonProtEGetBonds);
            this.flowLayoutPanelProteusE.Controls.Add(this.checkBoxProtEDelBonds);
            this.flowLayoutPanelProteusE.Controls.Add(this.label173);
            this.flowLayoutPanelProteusE.Controls.Add(this.tbProtEBondID);
            this.flowLayoutPanelProteusE.Controls.Add(this.buttonProtEDelBonds);
            this.flowLayoutPanelProteusE.Controls.Add(this.buttonProtEGetState);
            this.flowLayoutPanelProteusE.Controls.Add(this.buttonProtERst);
            this.flowLayoutPanelProteusE.Controls.Add(this.buttonProtEAllowUnbondedConnections);
            this.flowLayoutPanelProteusE.Controls.Add(this.buttonProtESleep);
            this.flowLayoutPanelProteusE.Controls.Add(this.buttonProtEFacRst);
            this.flowLayoutPanelProteusE.Controls.Add(this.buttonProtEUartDis);
            this.flowLayoutPanelProteusE.Controls.Add(this.label174);
            this.flowLayoutPanelProteusE.Controls.Add(this.cbProtEGpMode);
            this.flowLayoutPanelProteusE.Controls.Add(this.cbProtEGPIO1);
            this.flowLayoutPanelProteusE.Controls.Add(this.label175);
            this.flowLayoutPanelProteusE.Controls.Add(this.cbProtEGp1Func);
            this.flowLayoutPanelProteusE.Controls.Add(this.label176);
            this.flowLayoutPanelProteusE.Controls.Add(this.cbProtEGp1Val);
            this.flowLayoutPanelProteusE.Controls.Add(this.cbProtEGPIO2);
            this.flowLayoutPanelProteusE.Controls.Add(this.label177);
            this.flowLayoutPanelProteusE.Controls.Add(this.cbProtEGp2Func);
            this.flowLayoutPanelProteusE.Controls.Add(this.label178);
            this.flowLayoutPanelProteusE.Controls.Add(this.cbProtEGp2Val);
            this.flowLayoutPanelProteusE.Controls.Add(this.buttonProtEGpCfgWrite);
            this.flowLayoutPanelProteusE.Controls.Add(this.buttonProtEGpRWr);
            this.flowLayoutPanelProteusE.Controls.Add(this.buttonProtEGpLWr);
            this.flowLayoutPanelProteusE.Controls.Add(this.buttonProtEGpRmCfgWrite);
            this.flowLayoutPanelProteusE.Controls.Add(this.buttonProtEGpRRd);
            this.flowLayoutPanelProteusE.Controls.Add(this.buttonProtEGpLRd);
            this.flowLayoutPanelProteusE.Controls.Add(this.buttonProtEGpCfgRead);
            this.flowLayoutPanelProteusE.Controls.Add(this.buttonProtEGpRmCfgRead);
            this.flowLayoutPanelProteusE.Controls.Add(this.buttonProtETxData);
            this.flowLayoutPanelProteusE.Controls.Add(this.label179);
            this.flowLayoutPanelProteusE.Controls.Add(this.cbProtEUserSettings);
            this.flowLayoutPanelProteusE.Controls.Add(this.label180);
            this.flowLayoutPanelProteusE.Controls.Add(this.tbProtEUSparam);
            this.flowLayoutPanelProteusE.Controls.Add(this.label181);
            this.flowLayoutPanelProteusE.Controls.Add(this.cbProtEUSparam);
            this.flowLayoutPanelProteusE.Controls.Add(this.buttonProtEGetUS);
            this.flowLayoutPanelProteusE.Controls.Add(this.buttonProtESetUS);
            this.flowLayoutPanelProteusE.Controls.Add(this.labelProtEUSDesc);
            this.flowLayoutPanelProteusE.Controls.Add(this.label182);
            this.flowLayoutPanelProteusE.Controls.Add(this.cbProtERunTimeSettings);
            this.flowLayoutPanelProteusE.Controls.Add(this.buttonProtEGenerateAdvertisingContent);
            this.flowLayoutPanelProteusE.Controls.Add(this.label183);
            this.flowLayoutPanelProteusE.Controls.Add(this.tbProtERunTimeparam);
            this.flowLayoutPanelProteusE.Controls.Add(this.buttonProtEGetRuntime);
            this.flowLayoutPanelProteusE.Controls.Add(this.buttonProtESetRuntime);
            this.flowLayoutPanelProteusE.Controls.Add(this.label184);
            this.flowLayoutPanelProteusE.Controls.Add(this.cbProtERunTimeParam);
            this.flowLayoutPanelProteusE.Controls.Add(this.labelProtERunTimeDesc);
            this.flowLayoutPanelProteusE.Controls.Add(this.label185);
            this.flowLayoutPanelProteusE.Controls.Add(this.cbProtEDtmCmdCode);
            this.flowLayoutPanelProteusE.Controls.Add(this.label186);
            this.flowLayoutPanelProteusE.Controls.Add(this.cbProtEVendorComm);
            this.flowLayoutPanelProteusE.Controls.Add(this.label187);
            this.flowLayoutPanelProteusE.Controls.Add(this.cbProtEVendorOption);
            this.flowLayoutPanelProteusE.Controls.Add(this.label188);
            this.flowLayoutPanelProteusE.Controls.Add(this.cbProtEDTMPayload);
            this.flowLayoutPanelProteusE.Controls.Add(this.label189);
            this.flowLayoutPanelProteusE.Controls.Add(this.tbProtEDtmPayLen);
            this.flowLayoutPanelProteusE.Controls.Add(this.buttonProtECmdDtmReq);
            this.flowLayoutPanelProteusE.Controls.Add(this.buttonProtEDTMStart);
            this.flowLayoutPanelProteusE.AutoScroll = true;
            this.flowLayoutPanelProteusE.Dock = DockStyle.Fill;
            this.flowLayoutPanelProteusE.Name = "flowLayoutPanelProteusE";
            // 
            // buttonProtEDisconnect
            // 
            this.buttonProtEDisconnect.AutoSize = true;
            this.buttonProtEDisconnect.Name = "buttonProtEDisconnect";
            this.buttonProtEDisconnect.Text = "Disconnect";
            this.buttonProtEDisconnect.Click += this.buttonProtEDisconnect_Click;
            this.flowLayoutPanelProteusE.SetFlowBreak(this.buttonProtEDisconnect, true);
            // 
            // label172
            // 
            this.label172.AutoSize = true;
            this.label172.Name = "label172";
            this.label172.Text = "PHY";
            // 
            // cbProtEPhyUpdateModes
            // 
            this.cbProtEPhyUpdateModes.DropDownStyle = ComboBoxStyle.DropDownList;
            this.cbProtEPhyUpdateModes.Name = "cbProtEPhyUpdateModes";
            // 
            // buttonProtEPhyUpdate
            // 
            this.buttonProtEPhyUpdate.AutoSize = true;
            this.buttonProtEPhyUpdate.Name = "buttonProtEPhyUpdate";
            this.buttonProtEPhyUpdate.Text = "PHY update";
            this.buttonProtEPhyUpdate.Click += this.buttonProtEPhyUpdate_Click;
            // 
            // buttonProtEGetBonds
            // 
            this.buttonProtEGetBonds.AutoSize = true;
            this.buttonProtEGetBonds.Name = "buttonProtEGetBonds";
            this.buttonProtEGetBonds.Text = "Get bonds";
            this.buttonProtEGetBonds.Click += this.buttonProtEGetBonds_Click;
            this.flowLayoutPanelProteusE.SetFlowBreak(this.buttonProtEGetBonds, true);
            // 
            // checkBoxProtEDelBonds
            // 
            this.checkBoxProtEDelBonds.AutoSize = true;
            this.checkBoxProtEDelBonds.Name = "checkBoxProtEDelBonds";
            this.checkBoxProtEDelBonds.Text = "All bonds";
            this.checkBoxProtEDelBonds.CheckedChanged += this.checkBoxProtEDelBonds_CheckedChanged;
            // 
            // label173
            // 
            this.label173.AutoSize = true;
            this.label173.Name = "label173";
            this.label173.Text = "Bond ID (hex, 2 bytes)";
            // 
            // tbProtEBondID
            // 
            this.tbProtEBondID.Name = "tbProtEBondID";
            // 
            // buttonProtEDelBonds
            // 
            this.buttonProtEDelBonds.AutoSize = true;
            this.buttonProtEDelBonds.Name = "buttonProtEDelBonds";
            this.buttonProtEDelBonds.Text = "Delete bonds";
            this.buttonProtEDelBonds.Click += this.buttonProtEDelBonds_Click;
            // 
            // buttonProtEGetState
            // 
            this.buttonProtEGetState.AutoSize = true;
            this.buttonProtEGetState.Name = "buttonProtEGetState";
            this.buttonProtEGetState.Text = "Get state";
            this.buttonProtEGetState.Click += this.buttonProtEGetState_Click;
            // 
            // buttonProtERst
            // 
            this.buttonProtERst.AutoSize = true;
            this.buttonProtERst.Name = "buttonProtERst";
            this.buttonProtERst.Text = "Reset";
            this.buttonProtERst.Click += this.buttonProtERst_Click;
            this.flowLayoutPanelProteusE.SetFlowBreak(this.buttonProtERst, true);
            // 
            // buttonProtEAllowUnbondedConnections
            // 
            this.buttonProtEAllowUnbondedConnections.AutoSize = true;
            this.buttonProtEAllowUnbondedConnections.Name = "buttonProtEAllowUnbondedConnections";
            this.buttonProtEAllowUnbondedConnections.Text = "Allow unbonded connections";
            this.buttonProtEAllowUnbondedConnections.Click += this.buttonProtEAllowUnbondedConnections_Click;
            // 
            // buttonProtESleep
            // 
            this.buttonProtESleep.AutoSize = true;
            this.buttonProtESleep.Name = "buttonProtESleep";
            this.buttonProtESleep.Text = "Sleep";
            this.buttonProtESleep.Click += this.buttonProtESleep_Click;
            // 
            // buttonProtEFacRst
            // 
            this.buttonProtEFacRst.AutoSize = true;
            this.buttonProtEFacRst.Name = "buttonProtEFacRst";
            this.buttonProtEFacRst.Text = "Factory reset";
            this.buttonProtEFacRst.Click += this.buttonProtEFacRst_Click;
            // 
            // buttonProtEUartDis
            // 
            this.buttonProtEUartDis.AutoSize = true;
            this.buttonProtEUartDis.Name = "buttonProtEUartDis";
            this.buttonProtEUartDis.Text = "Disable UART";
            this.buttonProtEUartDis.Click += this.buttonProtEUartDis_Click;
            this.flowLayoutPanelProteusE.SetFlowBreak(this.buttonProtEUartDis, true);
            // 
            // label174
            // 
            this.label174.AutoSize = true;
            this.label174.Name = "label174";
            this.label174.Text = "GPIO mode";
            // 
            // cbProtEGpMode
            // 
            this.cbProtEGpMode.DropDownStyle = ComboBoxStyle.DropDownList;
            this.cbProtEGpMode.Items.AddRange(new object[] { "Configuration", "Read / write" });
            this.cbProtEGpMode.Name = "cbProtEGpMode";
            this.cbProtEGpMode.SelectedIndexChanged += this.cbProtEGPMode_SelectedIndexChanged;
            this.flowLayoutPanelProteusE.SetFlowBreak(this.cbProtEGpMode, true);
            // 
            // cbProtEGPIO1
            // 
            this.cbProtEGPIO1.AutoSize = true;
            this.cbProtEGPIO1.Name = "cbProtEGPIO1";
            this.cbProtEGPIO1.Text = "GPIO 1";
            // 
            // label175
            // 
            this.label175.AutoSize = true;
            this.label175.Name = "label175";
            this.label175.Text = "GPIO 1 function";
            // 
            // cbProtEGp1Func
            // 
            this.cbProtEGp1Func.DropDownStyle = ComboBoxStyle.DropDownList;
            this.cbProtEGp1Func.Items.AddRange(new object[] { "Disconnected", "Input", "Output" });
            this.cbProtEGp1Func.Name = "cbProtEGp1Func";
            this.cbProtEGp1Func.SelectedIndexChanged += this.cbProtEGp1Func_SelectedIndexChanged;
            // 
            // label176
            // 
            this.label176.AutoSize = true;
            this.label176.Name = "label176";
            this.label176.Text = "GPIO 1 value";
            // 
            // cbProtEGp1Val
            // 
            this.cbProtEGp1Val.DropDownStyle = ComboBoxStyle.DropDownList;
            this.cbProtEGp1Val.Name = "cbProtEGp1Val";
            this.flowLayoutPanelProteusE.SetFlowBreak(this.cbProtEGp1Val, true);
            // 
            // cbProtEGPIO2
            // 
            this.cbProtEGPIO2.AutoSize = true;
            this.cbProtEGPIO2.Name = "cbProtEGPIO2";
            this.cbProtEGPIO2.Text = "GPIO 2";
            // 
            // label177
            // 
            this.label177.AutoSize = true;
            this.label177.Name = "label177";
            this.label177.Text = "GPIO 2 function";
            // 
            // cbProtEGp2Func
            // 
            this.cbProtEGp2Func.DropDownStyle = ComboBoxStyle.DropDownList;
            this.cbProtEGp2Func.Items.AddRange(new object[] { "Disconnected", "Input", "Output" });
            this.cbProtEGp2Func.Name = "cbProtEGp2Func";
            this.cbProtEGp2Func.SelectedIndexChanged += this.cbProtEGp2Func_SelectedIndexChanged;
            // 
            // label178
            // 
            this.label178.AutoSize = true;
            this.label178.Name = "label178";
            this.label178.Text = "GPIO 2 value";
            // 
            // cbProtEGp2Val
            // 
            this.cbProtEGp2Val.DropDownStyle = ComboBoxStyle.DropDownList;
            this.cbProtEGp2Val.Name = "cbProtEGp2Val";
            this.flowLayoutPanelProteusE.SetFlowBreak(this.cbProtEGp2Val, true);
            // 
            // buttonProtEGpCfgWrite
            // 
            this.buttonProtEGpCfgWrite.AutoSize = true;
            this.buttonProtEGpCfgWrite.Name = "buttonProtEGpCfgWrite";
            this.buttonProtEGpCfgWrite.Text = "Set local GPIO config";
            this.buttonProtEGpCfgWrite.Click += this.buttonProtEGpCfgWrite_Click;
            // 
            // buttonProtEGpRWr
            // 
            this.buttonProtEGpRWr.AutoSize = true;
            this.buttonProtEGpRWr.Name = "buttonProtEGpRWr";
            this.buttonProtEGpRWr.Text = "Write remote GPIOs";
            this.buttonProtEGpRWr.Click += this.buttonProtEGpRWr_Click;
            // 
            // buttonProtEGpLWr
            // 
            this.buttonProtEGpLWr.AutoSize = true;
            this.buttonProtEGpLWr.Name = "buttonProtEGpLWr";
            this.buttonProtEGpLWr.Text = "Write local GPIOs";
            this.buttonProtEGpLWr.Click += this.buttonProtEGpLWr_Click;
            // 
            // buttonProtEGpRmCfgWrite
            // 
            this.buttonProtEGpRmCfgWrite.AutoSize = true;
            this.buttonProtEGpRmCfgWrite.Name = "buttonProtEGpRmCfgWrite";
            this.buttonProtEGpRmCfgWrite.Text = "Set remote GPIO config";
            this.buttonProtEGpRmCfgWrite.Click += this.buttonProtEGpRmCfgWrite_Click;
            this.flowLayoutPanelProteusE.SetFlowBreak(this.buttonProtEGpRmCfgWrite, true);
            // 
            // buttonProtEGpRRd
            // 
            this.buttonProtEGpRRd.AutoSize = true;
            this.buttonProtEGpRRd.Name = "buttonProtEGpRRd";
            this.buttonProtEGpRRd.Text = "Read remote GPIOs";
            this.buttonProtEGpRRd.Click += this.buttonProtEGpRRd_Click;
            // 
            // buttonProtEGpLRd
            // 
            this.buttonProtEGpLRd.AutoSize = true;
            this.buttonProtEGpLRd.Name = "buttonProtEGpLRd";
            this.buttonProtEGpLRd.Text = "Read local GPIOs";
            this.buttonProtEGpLRd.Click += this.buttonProtEGpLRd_Click;
            // 
            // buttonProtEGpCfgRead
            // 
            this.buttonProtEGpCfgRead.AutoSize = true;
            this.buttonProtEGpCfgRead.Name = "buttonProtEGpCfgRead";
            this.buttonProtEGpCfgRead.Text = "Get local GPIO config";
            this.buttonProtEGpCfgRead.Click += this.buttonProtEGpCfgRead_Click;
            // 
            // buttonProtEGpRmCfgRead
            // 
            this.buttonProtEGpRmCfgRead.AutoSize = true;
            this.buttonProtEGpRmCfgRead.Name = "buttonProtEGpRmCfgRead";
            this.buttonProtEGpRmCfgRead.Text = "Get remote GPIO config";
            this.buttonProtEGpRmCfgRead.Click += this.buttonProtEGpRmCfgRead_Click;
            this.flowLayoutPanelProteusE.SetFlowBreak(this.buttonProtEGpRmCfgRead, true);
            // 
            // buttonProtETxData
            // 
            this.buttonProtETxData.AutoSize = true;
            this.buttonProtETxData.Name = "buttonProtETxData";
            this.buttonProtETxData.Text = "Send data";
            this.buttonProtETxData.Click += this.buttonProtETxData_Click;
            this.flowLayoutPanelProteusE.SetFlowBreak(this.buttonProtETxData, true);
            // 
            // label179
            // 
            this.label179.AutoSize = true;
            this.label179.Name = "label179";
            this.label179.Text = "User setting";
            // 
            // cbProtEUserSettings
            // 
            this.cbProtEUserSettings.DropDownStyle = ComboBoxStyle.DropDownList;
            this.cbProtEUserSettings.Name = "cbProtEUserSettings";
            this.cbProtEUserSettings.Size = new Size(180, 23);
            this.cbProtEUserSettings.SelectedIndexChanged += this.cbProtEUserSettings_SelectedIndexChanged;
            // 
            // label180
            // 
            this.label180.AutoSize = true;
            this.label180.Name = "label180";
            this.label180.Text = "Value";
            // 
            // tbProtEUSparam
            // 
            this.tbProtEUSparam.Name = "tbProtEUSparam";
            this.tbProtEUSparam.Size = new Size(200, 23);
            this.flowLayoutPanelProteusE.SetFlowBreak(this.tbProtEUSparam, true);
            // 
            // label181
            // 
            this.label181.AutoSize = true;
            this.label181.Name = "label181";
            this.label181.Text = "Value (list)";
            // 
            // cbProtEUSparam
            // 
            this.cbProtEUSparam.DropDownStyle = ComboBoxStyle.DropDownList;
            this.cbProtEUSparam.Name = "cbProtEUSparam";
            this.cbProtEUSparam.Size = new Size(180, 23);
            // 
            // buttonProtEGetUS
            // 
            this.buttonProtEGetUS.AutoSize = true;
            this.buttonProtEGetUS.Name = "buttonProtEGetUS";
            this.buttonProtEGetUS.Text = "Get user setting";
            this.buttonProtEGetUS.Click += this.buttonProtEGetUS_Click;
            // 
            // buttonProtESetUS
            // 
            this.buttonProtESetUS.AutoSize = true;
            this.buttonProtESetUS.Name = "buttonProtESetUS";
            this.buttonProtESetUS.Text = "Set user setting";
            this.buttonProtESetUS.Click += this.buttonProtESetUS_Click;
            this.flowLayoutPanelProteusE.SetFlowBreak(this.buttonProtESetUS, true);
            // 
            // labelProtEUSDesc
            // 
            this.labelProtEUSDesc.AutoSize = true;
            this.labelProtEUSDesc.Name = "labelProtEUSDesc";
            this.labelProtEUSDesc.Text = "";
            this.flowLayoutPanelProteusE.SetFlowBreak(this.labelProtEUSDesc, true);
            // 
            // label182
            // 
            this.label182.AutoSize = true;
            this.label182.Name = "label182";
            this.label182.Text = "Runtime setting";
            // 
            // cbProtERunTimeSettings
            // 
            this.cbProtERunTimeSettings.DropDownStyle = ComboBoxStyle.DropDownList;
            this.cbProtERunTimeSettings.Name = "cbProtERunTimeSettings";
            this.cbProtERunTimeSettings.Size = new Size(180, 23);
            this.cbProtERunTimeSettings.SelectedIndexChanged += this.cbProtERunTimeSettings_SelectedIndexChanged;
            // 
            // buttonProtEGenerateAdvertisingContent
            // 
            this.buttonProtEGenerateAdvertisingContent.AutoSize = true;
            this.buttonProtEGenerateAdvertisingContent.Name = "buttonProtEGenerateAdvertisingContent";
            this.buttonProtEGenerateAdvertisingContent.Text = "Advertising content...";
            this.buttonProtEGenerateAdvertisingContent.Click += this.buttonProtEGenerateAdvertisingContent_Click;
            this.flowLayoutPanelProteusE.SetFlowBreak(this.buttonProtEGenerateAdvertisingContent, true);
            // 
            // label183
            // 
            this.label183.AutoSize = true;
            this.label183.Name = "label183";
            this.label183.Text = "Runtime value (hex)";
            // 
            // tbProtERunTimeparam
            // 
            this.tbProtERunTimeparam.Name = "tbProtERunTimeparam";
            this.tbProtERunTimeparam.Size = new Size(200, 23);
            // 
            // buttonProtEGetRuntime
            // 
            this.buttonProtEGetRuntime.AutoSize = true;
            this.buttonProtEGetRuntime.Name = "buttonProtEGetRuntime";
            this.buttonProtEGetRuntime.Text = "Get runtime setting";
            this.buttonProtEGetRuntime.Click += this.buttonProtEGetRuntime_Click;
            // 
            // buttonProtESetRuntime
            // 
            this.buttonProtESetRuntime.AutoSize = true;
            this.buttonProtESetRuntime.Name = "buttonProtESetRuntime";
            this.buttonProtESetRuntime.Text = "Set runtime setting";
            this.buttonProtESetRuntime.Click += this.buttonProtESetRuntime_Click;
            this.flowLayoutPanelProteusE.SetFlowBreak(this.buttonProtESetRuntime, true);
            // 
            // label184
            // 
            this.label184.AutoSize = true;
            this.label184.Name = "label184";
            this.label184.Text = "Runtime value (list)";
            // 
            // cbProtERunTimeParam
            // 
            this.cbProtERunTimeParam.DropDownStyle = ComboBoxStyle.DropDownList;
            this.cbProtERunTimeParam.Name = "cbProtERunTimeParam";
            this.cbProtERunTimeParam.Size = new Size(180, 23);
            // 
            // labelProtERunTimeDesc
            // 
            this.labelProtERunTimeDesc.AutoSize = true;
            this.labelProtERunTimeDesc.Name = "labelProtERunTimeDesc";
            this.labelProtERunTimeDesc.Text = "";
            this.flowLayoutPanelProteusE.SetFlowBreak(this.labelProtERunTimeDesc, true);
            // 
            // label185
            // 
            this.label185.AutoSize = true;
            this.label185.Name = "label185";
            this.label185.Text = "DTM command";
            // 
            // cbProtEDtmCmdCode
            // 
            this.cbProtEDtmCmdCode.DropDownStyle = ComboBoxStyle.DropDownList;
            this.cbProtEDtmCmdCode.Items.AddRange(new object[] { "Reset DTM / set PHY (0x00)", "RX test (0x01)", "TX test (0x02)", "Test end (0x03)" });
            this.cbProtEDtmCmdCode.Name = "cbProtEDtmCmdCode";
            this.cbProtEDtmCmdCode.Size = new Size(180, 23);
            this.cbProtEDtmCmdCode.SelectedIndexChanged += this.cbProtEDtmCmdCode_SelectedIndexChanged;
            // 
            // label186
            // 
            this.label186.AutoSize = true;
            this.label186.Name = "label186";
            this.label186.Text = "Vendor command";
            // 
            // cbProtEVendorComm
            // 
            this.cbProtEVendorComm.DropDownStyle = ComboBoxStyle.DropDownList;
            this.cbProtEVendorComm.Name = "cbProtEVendorComm";
            this.cbProtEVendorComm.Size = new Size(180, 23);
            this.cbProtEVendorComm.SelectedIndexChanged += this.cbProtEVendorComm_SelectedIndexChanged;
            this.flowLayoutPanelProteusE.SetFlowBreak(this.cbProtEVendorComm, true);
            // 
            // label187
            // 
            this.label187.AutoSize = true;
            this.label187.Name = "label187";
            this.label187.Text = "Vendor option";
            // 
            // cbProtEVendorOption
            // 
            this.cbProtEVendorOption.DropDownStyle = ComboBoxStyle.DropDownList;
            this.cbProtEVendorOption.Name = "cbProtEVendorOption";
            this.cbProtEVendorOption.Size = new Size(180, 23);
            this.cbProtEVendorOption.SelectedIndexChanged += this.cbProtEVendorOption_SelectedIndexChanged;
            // 
            // label188
            // 
            this.label188.AutoSize = true;
            this.label188.Name = "label188";
            this.label188.Text = "DTM payload";
            // 
            // cbProtEDTMPayload
            // 
            this.cbProtEDTMPayload.DropDownStyle = ComboBoxStyle.DropDownList;
            this.cbProtEDTMPayload.Name = "cbProtEDTMPayload";
            this.cbProtEDTMPayload.Size = new Size(180, 23);
            this.flowLayoutPanelProteusE.SetFlowBreak(this.cbProtEDTMPayload, true);
            // 
            // label189
            // 
            this.label189.AutoSize = true;
            this.label189.Name = "label189";
            this.label189.Text = "Packet length";
            // 
            // tbProtEDtmPayLen
            // 
            this.tbProtEDtmPayLen.Name = "tbProtEDtmPayLen";
            // 
            // buttonProtECmdDtmReq
            // 
            this.buttonProtECmdDtmReq.AutoSize = true;
            this.buttonProtECmdDtmReq.Name = "buttonProtECmdDtmReq";
            this.buttonProtECmdDtmReq.Text = "Send DTM command";
            this.buttonProtECmdDtmReq.Click += this.buttonProtECmdDtmReq_Click;
            // 
            // buttonProtEDTMStart
            // 
            this.buttonProtEDTMStart.AutoSize = true;
            this.buttonProtEDTMStart.Name = "buttonProtEDTMStart";
            this.buttonProtEDTMStart.Text = "Start DTM";
            this.buttonProtEDTMStart.Click += this.buttonProtEDTMStart_Click;
            // 
            // tabPageThyone1
            // 
            this.tabPageThyone1.Controls.Add(this.flowLayoutPanelThyone1);
            this.tabPageThyone1.Name = "tabPageThyone1";
            this.tabPageThyone1.Text = "Thyone-I";
            // 
            // flowLayoutPanelThyone1
            // 
            this.flowLayoutPanelThyone1.Controls.Add(this.buttonThy1GetState);
            this.flowLayoutPanelThyone1.Controls.Add(this.buttonThy1Rst);
            this.flowLayoutPanelThyone1.Controls.Add(this.buttonThy1Sleep);
            this.flowLayoutPanelThyone1.Controls.Add(this.buttonThy1FacRst);
            this.flowLayoutPanelThyone1.Controls.Add(this.buttonThy1Bootloader);
            this.flowLayoutPanelThyone1.Controls.Add(this.buttonThy1Transp);
            this.flowLayoutPanelThyone1.Controls.Add(this.label190);
            this.flowLayoutPanelThyone1.Controls.Add(this.cbThy1RTChannel);
            this.flowLayoutPanelThyone1.Controls.Add(this.buttonThy1RTSetChannel);
            this.flowLayoutPanelThyone1.Controls.Add(this.label191);
            this.flowLayoutPanelThyone1.Controls.Add(this.cbThy1UserSettings);
            this.flowLayoutPanelThyone1.Controls.Add(this.label192);
            this.flowLayoutPanelThyone1.Controls.Add(this.cbThy1USparam);
            this.flowLayoutPanelThyone1.Controls.Add(this.checkBoxThyFlowCtrl);
            this.flowLayoutPanelThyone1.Controls.Add(this.checkBoxThyParity);
            this.flowLayoutPanelThyone1.Controls.Add(this.label193);
            this.flowLayoutPanelThyone1.Controls.Add(this.tbThy1USparam);
            this.flowLayoutPanelThyone1.Controls.Add(this.buttonThy1USGet);
            this.flowLayoutPanelThyone1.Controls.Add(this.buttonThy1USSet);
            this.flowLayoutPanelThyone1.Controls.Add(this.label194);
            this.flowLayoutPanelThyone1.Controls.Add(this.cbThy1DtmCmdCode);
            this.flowLayoutPanelThyone1.Controls.Add(this.label195);
            this.flowLayoutPanelThyone1.Controls.Add(this.cbThy1VendorComm);
            this.flowLayoutPanelThyone1.Controls.Add(this.label196);
            this.flowLayoutPanelThyone1.Controls.Add(this.cbThy1VendorOption);
            this.flowLayoutPanelThyone1.Controls.Add(this.label197);
            this.flowLayoutPanelThyone1.Controls.Add(this.cbThy1DTMPayload);
            this.flowLayoutPanelThyone1.Controls.Add(this.label198);
            this.flowLayoutPanelThyone1.Controls.Add(this.tbThy1DtmPayLen);
            this.flowLayoutPanelThyone1.Controls.Add(this.buttonThy1CmdDtmReq);
            this.flowLayoutPanelThyone1.Controls.Add(this.buttonThy1DTMStart);
            this.flowLayoutPanelThyone1.Controls.Add(this.label199);
            this.flowLayoutPanelThyone1.Controls.Add(this.cbThy1GpMode);
            this.flowLayoutPanelThyone1.Controls.Add(this.cbThy1GPIO1);
            this.flowLayoutPanelThyone1.Controls.Add(this.label200);
            this.flowLayoutPanelThyone1.Controls.Add(this.cbThy1Gp1Func);
            this.flowLayoutPanelThyone1.Controls.Add(this.label201);
            this.flowLayoutPanelThyone1.Controls.Add(this.cbThy1Gp1Val);
            this.flowLayoutPanelThyone1.Controls.Add(this.label202);
            this.flowLayoutPanelThyone1.Controls.Add(this.tbThy1Gp1PWMperiod);
            this.flowLayoutPanelThyone1.Controls.Add(this.cbThy1GPIO2);
            this.flowLayoutPanelThyone1.Controls.Add(this.label203);
            this.flowLayoutPanelThyone1.Controls.Add(this.cbThy1Gp2Func);
            this.flowLayoutPanelThyone1.Controls.Add(this.label204);
            this.flowLayoutPanelThyone1.Controls.Add(this.cbThy1Gp2Val);
            this.flowLayoutPanelThyone1.Controls.Add(this.label205);
            this.flowLayoutPanelThyone1.Controls.Add(this.tbThy1Gp2PWMperiod);
            this.flowLayoutPanelThyone1.Controls.Add(this.cbThy1GPIO3);
            this.flowLayoutPanelThyone1.Controls.Add(this.label206);
            this.flowLayoutPanelThyone1.Controls.Add(this.cbThy1Gp3Func);
            this.flowLayoutPanelThyone1.Controls.Add(this.label207);
            this.flowLayoutPanelThyone1.Controls.Add(this.cbThy1Gp3Val);
            this.flowLayoutPanelThyone1.Controls.Add(this.label208);
            this.flowLayoutPanelThyone1.Controls.Add(this.tbThy1Gp3PWMperiod);
            this.flowLayoutPanelThyone1.Controls.Add(this.cbThy1GPIO4);
            this.flowLayoutPanelThyone1.Controls.Add(this.label209);
            this.flowLayoutPanelThyone1.Controls.Add(this.cbThy1Gp4Func);
            this.flowLayoutPanelThyone1.Controls.Add(this.label210);
            this.flowLayoutPanelThyone1.Controls.Add(this.cbThy1Gp4Val);
            this.flowLayoutPanelThyone1.Controls.Add(this.label211);
            this.flowLayoutPanelThyone1.Controls.Add(this.tbThy1Gp4PWMperiod);
            this.flowLayoutPanelThyone1.Controls.Add(this.cbThy1GPIO5);
            this.flowLayoutPanelThyone1.Controls.Add(this.label212);
            this.flowLayoutPanelThyone1.Controls.Add(this.cbThy1Gp5Func);
            this.flowLayoutPanelThyone1.Controls.Add(this.label213);
            this.flowLayoutPanelThyone1.Controls.Add(this.cbThy1Gp5Val);
            this.flowLayoutPanelThyone1.Controls.Add(this.label214);
            this.flowLayoutPanelThyone1.Controls.Add(this.tbThy1Gp5PWMperiod);
            this.flowLayoutPanelThyone1.Controls.Add(this.cbThy1GPIO6);
            this.flowLayoutPanelThyone1.Controls.Add(this.label215);
            this.flowLayoutPanelThyone1.Controls.Add(this.cbThy1Gp6Func);
            this.flowLayoutPanelThyone1.Controls.Add(this.label216);
            this.flowLayoutPanelThyone1.Controls.Add(this.cbThy1Gp6Val);
            this.flowLayoutPanelThyone1.Controls.Add(this.label217);
            this.flowLayoutPanelThyone1.Controls.Add(this.tbThy1Gp6PWMperiod);
            this.flowLayoutPanelThyone1.Controls.Add(this.buttonThy1GpCfgGet);
            this.flowLayoutPanelThyone1.Controls.Add(this.buttonThy1GpCfgSet);
            this.flowLayoutPanelThyone1.Controls.Add(this.label218);
            this.flowLayoutPanelThyone1.Controls.Add(this.tbThy1GpDestAddr);
            this.flowLayoutPanelThyone1.Controls.Add(this.buttonThy1GpRWr);
            this.flowLayoutPanelThyone1.Controls.Add(this.buttonThy1GpLWr);
            this.flowLayoutPanelThyone1.Controls.Add(this.buttonThy1GpRmCfgGet);
            this.flowLayoutPanelThyone1.Controls.Add(this.buttonThy1GpRmCfgSet);
            this.flowLayoutPanelThyone1.Controls.Add(this.buttonThy1GpRRd);
            this.flowLayoutPanelThyone1.Controls.Add(this.buttonThy1GpLRd);
            this.flowLayoutPanelThyone1.Controls.Add(this.buttonThy1CmdBrdReq);
            this.flowLayoutPanelThyone1.Controls.Add(this.buttonThy1CmdUniReq);
            this.flowLayoutPanelThyone1.Controls.Add(this.label219);
            this.flowLayoutPanelThyone1.Controls.Add(this.tbThy1DataDestAddr);
            this.flowLayoutPanelThyone1.Controls.Add(this.buttonThy1CmdUniExReq);
            this.flowLayoutPanelThyone1.Controls.Add(this.buttonThy1CmdMulReq);
            this.flowLayoutPanelThyone1.Controls.Add(this.label220);
            this.flowLayoutPanelThyone1.Controls.Add(this.tbThy1DataNetID);
            this.flowLayoutPanelThyone1.Controls.Add(this.buttonThy1CmdMulExReq);
            this.flowLayoutPanelThyone1.AutoScroll = true;
            this.flowLayoutPanelThyone1.Dock = DockStyle.Fill;
            this.flowLayoutPanelThyone1.Name = "flowLayoutPanelThyone1";
            // 
            // buttonThy1GetState
            // 
            this.buttonThy1GetState.AutoSize = true;
            this.buttonThy1GetState.Name = "buttonThy1GetState";
            this.buttonThy1GetState.Text = "Get state";
            this.buttonThy1GetState.Click += this.buttonThy1GetState_Click;
            // 
            // buttonThy1Rst
            // 
            this.buttonThy1Rst.AutoSize = true;
            this.buttonThy1Rst.Name = "buttonThy1Rst";
            this.buttonThy1Rst.Text = "Reset";
            this.buttonThy1Rst.Click += this.buttonThy1Rst_Click;
            // 
            // buttonThy1Sleep
            // 
            this.buttonThy1Sleep.AutoSize = true;
            this.buttonThy1Sleep.Name = "buttonThy1Sleep";
            this.buttonThy1Sleep.Text = "Sleep";
            this.buttonThy1Sleep.Click += this.buttonThy1Sleep_Click;
            // 
            // buttonThy1FacRst
            // 
            this.buttonThy1FacRst.AutoSize = true;
            this.buttonThy1FacRst.Name = "buttonThy1FacRst";
            this.buttonThy1FacRst.Text = "Factory reset";
            this.buttonThy1FacRst.Click += this.buttonThy1FacRst_Click;
            // 
            // buttonThy1Bootloader
            // 
            this.buttonThy1Bootloader.AutoSize = true;
            this.buttonThy1Bootloader.Name = "buttonThy1Bootloader";
            this.buttonThy1Bootloader.Text = "Start bootloader";
            this.buttonThy1Bootloader.Click += this.buttonThy1Bootloader_Click;
            // 
            // buttonThy1Transp
            // 
            this.buttonThy1Transp.AutoSize = true;
            this.buttonThy1Transp.Name = "buttonThy1Transp";
            this.buttonThy1Transp.Text = "Transparent mode";
            this.buttonThy1Transp.Click += this.buttonThy1Transp_Click;
            this.flowLayoutPanelThyone1.SetFlowBreak(this.buttonThy1Transp, true);
            // 
            // label190
            // 
            this.label190.AutoSize = true;
            this.label190.Name = "label190";
            this.label190.Text = "Channel";
            // 
            // cbThy1RTChannel
            // 
            this.cbThy1RTChannel.DropDownStyle = ComboBoxStyle.DropDownList;
            this.cbThy1RTChannel.Name = "cbThy1RTChannel";
            // 
            // buttonThy1RTSetChannel
            // 
            this.buttonThy1RTSetChannel.AutoSize = true;
            this.buttonThy1RTSetChannel.Name = "buttonThy1RTSetChannel";
            this.buttonThy1RTSetChannel.Text = "Set channel";
            this.buttonThy1RTSetChannel.Click += this.buttonThy1RTSetChannel_Click;
            this.flowLayoutPanelThyone1.SetFlowBreak(this.buttonThy1RTSetChannel, true);
            // 
            // label191
            // 
            this.label191.AutoSize = true;
            this.label191.Name = "label191";
            this.label191.Text = "User setting";
            // 
            // cbThy1UserSettings
            // 
            this.cbThy1UserSettings.DropDownStyle = ComboBoxStyle.DropDownList;
            this.cbThy1UserSettings.Name = "cbThy1UserSettings";
            this.cbThy1UserSettings.Size = new Size(180, 23);
            this.cbThy1UserSettings.SelectedIndexChanged += this.cbThy1UserSettings_SelectedIndexChanged;
            // 
            // label192
            // 
            this.label192.AutoSize = true;
            this.label192.Name = "label192";
            this.label192.Text = "Value (list)";
            // 
            // cbThy1USparam
            // 
            this.cbThy1USparam.DropDownStyle = ComboBoxStyle.DropDownList;
            this.cbThy1USparam.Name = "cbThy1USparam";
            this.cbThy1USparam.Size = new Size(180, 23);
            // 
            // checkBoxThyFlowCtrl
            // 
            this.checkBoxThyFlowCtrl.AutoSize = true;
            this.checkBoxThyFlowCtrl.Name = "checkBoxThyFlowCtrl";
            this.checkBoxThyFlowCtrl.Text = "Flow control";
            this.flowLayoutPanelThyone1.SetFlowBreak(this.checkBoxThyFlowCtrl, true);
            // 
            // checkBoxThyParity
            // 
            this.checkBoxThyParity.AutoSize = true;
            this.checkBoxThyParity.Name = "checkBoxThyParity";
            this.checkBoxThyParity.Text = "Parity";
            // 
            // label193
            // 
            this.label193.AutoSize = true;
            this.label193.Name = "label193";
            this.label193.Text = "Value";
            // 
            // tbThy1USparam
            // 
            this.tbThy1USparam.Name = "tbThy1USparam";
            this.tbThy1USparam.Size = new Size(200, 23);
            // 
            // buttonThy1USGet
            // 
            this.buttonThy1USGet.AutoSize = true;
            this.buttonThy1USGet.Name = "buttonThy1USGet";
            this.buttonThy1USGet.Text = "Get user setting";
            this.buttonThy1USGet.Click += this.buttonThy1USGet_Click;
            // 
            // buttonThy1USSet
            // 
            this.buttonThy1USSet.AutoSize = true;
            this.buttonThy1USSet.Name = "buttonThy1USSet";
            this.buttonThy1USSet.Text = "Set user setting";
            this.buttonThy1USSet.Click += this.buttonThy1USSet_Click;
            this.flowLayoutPanelThyone1.SetFlowBreak(this.buttonThy1USSet, true);
            // 
            // label194
            // 
            this.label194.AutoSize = true;
            this.label194.Name = "label194";
            this.label194.Text = "DTM command";
            // 
            // cbThy1DtmCmdCode
            // 
            this.cbThy1DtmCmdCode.DropDownStyle = ComboBoxStyle.DropDownList;
            this.cbThy1DtmCmdCode.Items.AddRange(new object[] { "Reset DTM / set PHY (0x00)", "RX test (0x01)", "TX test (0x02)", "Test end (0x03)" });
            this.cbThy1DtmCmdCode.Name = "cbThy1DtmCmdCode";
            this.cbThy1DtmCmdCode.Size = new Size(180, 23);
            this.cbThy1DtmCmdCode.SelectedIndexChanged += this.cbThy1DtmCmdCode_SelectedIndexChanged;
            // 
            // label195
            // 
            this.label195.AutoSize = true;
            this.label195.Name = "label195";
            this.label195.Text = "Vendor command";
            // 
            // cbThy1VendorComm
            // 
            this.cbThy1VendorComm.DropDownStyle = ComboBoxStyle.DropDownList;
            this.cbThy1VendorComm.Name = "cbThy1VendorComm";
            this.cbThy1VendorComm.Size = new Size(180, 23);
            this.cbThy1VendorComm.SelectedIndexChanged += this.cbThy1VendorComm_SelectedIndexChanged;
            this.flowLayoutPanelThyone1.SetFlowBreak(this.cbThy1VendorComm, true);
            // 
            // label196
            // 
            this.label196.AutoSize = true;
            this.label196.Name = "label196";
            this.label196.Text = "Vendor option";
            // 
            // cbThy1VendorOption
            // 
            this.cbThy1VendorOption.DropDownStyle = ComboBoxStyle.DropDownList;
            this.cbThy1VendorOption.Name = "cbThy1VendorOption";
            this.cbThy1VendorOption.Size = new Size(180, 23);
            this.cbThy1VendorOption.SelectedIndexChanged += this.cbThy1VendorOption_SelectedIndexChanged;
            // 
            // label197
            // 
            this.label197.AutoSize = true;
            this.label197.Name = "label197";
            this.label197.Text = "DTM payload";
            // 
            // cbThy1DTMPayload
            // 
            this.cbThy1DTMPayload.DropDownStyle = ComboBoxStyle.DropDownList;
            this.cbThy1DTMPayload.Name = "cbThy1DTMPayload";
            this.cbThy1DTMPayload.Size = new Size(180, 23);
            this.flowLayoutPanelThyone1.SetFlowBreak(this.cbThy1DTMPayload, true);
            // 
            // label198
            // 
            this.label198.AutoSize = true;
            this.label198.Name = "label198";
            this.label198.Text = "Packet length";
            // 
            // tbThy1DtmPayLen
            // 
            this.tbThy1DtmPayLen.Name = "tbThy1DtmPayLen";
            // 
            // buttonThy1CmdDtmReq
            // 
            this.buttonThy1CmdDtmReq.AutoSize = true;
            this.buttonThy1CmdDtmReq.Name = "buttonThy1CmdDtmReq";
            this.buttonThy1CmdDtmReq.Text = "Send DTM command";
            this.buttonThy1CmdDtmReq.Click += this.buttonThy1CmdDtmReq_Click;
            // 
            // buttonThy1DTMStart
            // 
            this.buttonThy1DTMStart.AutoSize = true;
            this.buttonThy1DTMStart.Name = "buttonThy1DTMStart";
            this.buttonThy1DTMStart.Text = "Start DTM";
            this.buttonThy1DTMStart.Click += this.buttonThy1DTMStart_Click;
            this.flowLayoutPanelThyone1.SetFlowBreak(this.buttonThy1DTMStart, true);
            // 
            // label199
            // 
            this.label199.AutoSize = true;
            this.label199.Name = "label199";
            this.label199.Text = "GPIO mode";
            // 
            // cbThy1GpMode
            // 
            this.cbThy1GpMode.DropDownStyle = ComboBoxStyle.DropDownList;
            this.cbThy1GpMode.Items.AddRange(new object[] { "Configuration", "Read / write" });
            this.cbThy1GpMode.Name = "cbThy1GpMode";
            this.cbThy1GpMode.SelectedIndexChanged += this.cbThy1GPMode_SelectedIndexChanged;
            this.flowLayoutPanelThyone1.SetFlowBreak(this.cbThy1GpMode, true);
            // 
            // cbThy1GPIO1
            // 
            this.cbThy1GPIO1.AutoSize = true;
            this.cbThy1GPIO1.Name = "cbThy1GPIO1";
            this.cbThy1GPIO1.Text = "GPIO 1";
            // 
            // label200
            // 
            this.label200.AutoSize = true;
            this.label200.Name = "label200";
            this.label200.Text = "GPIO 1 function";
            // 
            // cbThy1Gp1Func
            // 
            this.cbThy1Gp1Func.DropDownStyle = ComboBoxStyle.DropDownList;
            this.cbThy1Gp1Func.Items.AddRange(new object[] { "Disconnected", "Input", "Output", "PWM" });
            this.cbThy1Gp1Func.Name = "cbThy1Gp1Func";
            this.cbThy1Gp1Func.SelectedIndexChanged += this.cbThy1Gp1Func_SelectedIndexChanged;
            // 
            // label201
            // 
            this.label201.AutoSize = true;
            this.label201.Name = "label201";
            this.label201.Text = "GPIO 1 value";
            // 
            // cbThy1Gp1Val
            // 
            this.cbThy1Gp1Val.DropDownStyle = ComboBoxStyle.DropDownList;
            this.cbThy1Gp1Val.Name = "cbThy1Gp1Val";
            this.flowLayoutPanelThyone1.SetFlowBreak(this.cbThy1Gp1Val, true);
            // 
            // label202
            // 
            this.label202.AutoSize = true;
            this.label202.Name = "label202";
            this.label202.Text = "GPIO 1 PWM period";
            // 
            // tbThy1Gp1PWMperiod
            // 
            this.tbThy1Gp1PWMperiod.Name = "tbThy1Gp1PWMperiod";
            this.flowLayoutPanelThyone1.SetFlowBreak(this.tbThy1Gp1PWMperiod, true);
            // 
            // cbThy1GPIO2
            // 
            this.cbThy1GPIO2.AutoSize = true;
            this.cbThy1GPIO2.Name = "cbThy1GPIO2";
            this.cbThy1GPIO2.Text = "GPIO 2";
            // 
            // label203
            // 
            this.label203.AutoSize = true;
            this.label203.Name = "label203";
            this.label203.Text = "GPIO 2 function";
            // 
            // cbThy1Gp2Func
            // 
            this.cbThy1Gp2Func.DropDownStyle = ComboBoxStyle.DropDownList;
            this.cbThy1Gp2Func.Items.AddRange(new object[] { "Disconnected", "Input", "Output", "PWM" });
            this.cbThy1Gp2Func.Name = "cbThy1Gp2Func";
            this.cbThy1Gp2Func.SelectedIndexChanged += this.cbThy1Gp2Func_SelectedIndexChanged;
            // 
            // label204
            // 
            this.label204.AutoSize = true;
            this.label204.Name = "label204";
            this.label204.Text = "GPIO 2 value";
            // 
            // cbThy1Gp2Val
            // 
            this.cbThy1Gp2Val.DropDownStyle = ComboBoxStyle.DropDownList;
            this.cbThy1Gp2Val.Name = "cbThy1Gp2Val";
            this.flowLayoutPanelThyone1.SetFlowBreak(this.cbThy1Gp2Val, true);
            // 
            // label205
            // 
            this.label205.AutoSize = true;
            this.label205.Name = "label205";
            this.label205.Text = "GPIO 2 PWM period";
            // 
            // tbThy1Gp2PWMperiod
            // 
            this.tbThy1Gp2PWMperiod.Name = "tbThy1Gp2PWMperiod";
            this.flowLayoutPanelThyone1.SetFlowBreak(this.tbThy1Gp2PWMperiod, true);
            // 
            // cbThy1GPIO3
            // 
            this.cbThy1GPIO3.AutoSize = true;
            this.cbThy1GPIO3.Name = "cbThy1GPIO3";
            this.cbThy1GPIO3.Text = "GPIO 3";
            // 
            // label206
            // 
            this.label206.AutoSize = true;
            this.label206.Name = "label206";
            this.label206.Text = "GPIO 3 function";
            // 
            // cbThy1Gp3Func
            // 
            this.cbThy1Gp3Func.DropDownStyle = ComboBoxStyle.DropDownList;
            this.cbThy1Gp3Func.Items.AddRange(new object[] { "Disconnected", "Input", "Output", "PWM" });
            this.cbThy1Gp3Func.Name = "cbThy1Gp3Func";
            this.cbThy1Gp3Func.SelectedIndexChanged += this.cbThy1Gp3Func_SelectedIndexChanged;
            // 
            // label207
            // 
            this.label207.AutoSize = true;
            this.label207.Name = "label207";
            this.label207.Text = "GPIO 3 value";
            // 
            // cbThy1Gp3Val
            // 
            this.cbThy1Gp3Val.DropDownStyle = ComboBoxStyle.DropDownList;
            this.cbThy1Gp3Val.Name = "cbThy1Gp3Val";
            this.flowLayoutPanelThyone1.SetFlowBreak(this.cbThy1Gp3Val, true);
            // 
            // label208
            // 
            this.label208.AutoSize = true;
            this.label208.Name = "label208";
            this.label208.Text = "GPIO 3 PWM period";
            // 
            // tbThy1Gp3PWMperiod
            // 
            this.tbThy1Gp3PWMperiod.Name = "tbThy1Gp3PWMperiod";
            this.flowLayoutPanelThyone1.SetFlowBreak(this.tbThy1Gp3PWMperiod, true);
            // 
            // cbThy1GPIO4
            // 
            this.cbThy1GPIO4.AutoSize = true;
            this.cbThy1GPIO4.Name = "cbThy1GPIO4";
            this.cbThy1GPIO4.Text = "GPIO 4";
            // 
            // label209
            // 
            this.label209.AutoSize = true;
            this.label209.Name = "label209";
            this.label209.Text = "GPIO 4 function";
            // 
            // cbThy1Gp4Func
            // 
            this.cbThy1Gp4Func.DropDownStyle = ComboBoxStyle.DropDownList;
            this.cbThy1Gp4Func.Items.AddRange(new object[] { "Disconnected", "Input", "Output", "PWM" });
            this.cbThy1Gp4Func.Name = "cbThy1Gp4Func";
            this.cbThy1Gp4Func.SelectedIndexChanged += this.cbThy1Gp4Func_SelectedIndexChanged;
            // 
            // label210
            // 
            this.label210.AutoSize = true;
            this.label210.Name = "label210";
            this.label210.Text = "GPIO 4 value";
            // 
            // cbThy1Gp4Val
            // 
            this.cbThy1Gp4Val.DropDownStyle = ComboBoxStyle.DropDownList;
            this.cbThy1Gp4Val.Name = "cbThy1Gp4Val";
            this.flowLayoutPanelThyone1.SetFlowBreak(this.cbThy1Gp4Val, true);
            // 
            // label211
            // 
            this.label211.AutoSize = true;
            this.label211.Name = "label211";
            this.label211.Text = "GPIO 4 PWM period";
            // 
            // tbThy1Gp4PWMperiod
            // 
            this.tbThy1Gp4PWMperiod.Name = "tbThy1Gp4PWMperiod";
            this.flowLayoutPanelThyone1.SetFlowBreak(this.tbThy1Gp4PWMperiod, true);
            // 
            // cbThy1GPIO5
            // 
            this.cbThy1GPIO5.AutoSize = true;
            this.cbThy1GPIO5.Name = "cbThy1GPIO5";
            this.cbThy1GPIO5.Text = "GPIO 5";
            // 
            // label212
            // 
            this.label212.AutoSize = true;
            this.label212.Name = "label212";
            this.label212.Text = "GPIO 5 function";
            // 
            // cbThy1Gp5Func
            // 
            this.cbThy1Gp5Func.DropDownStyle = ComboBoxStyle.DropDownList;
            this.cbThy1Gp5Func.Items.AddRange(new object[] { "Disconnected", "Input", "Output", "PWM" });
            this.cbThy1Gp5Func.Name = "cbThy1Gp5Func";
            this.cbThy1Gp5Func.SelectedIndexChanged += this.cbThy1Gp5Func_SelectedIndexChanged;
            // 
            // label213
            // 
            this.label213.AutoSize = true;
            this.label213.Name = "label213";
            this.label213.Text = "GPIO 5 value";
            // 
            // cbThy1Gp5Val
            // 
            this.cbThy1Gp5Val.DropDownStyle = ComboBoxStyle.DropDownList;
            this.cbThy1Gp5Val.Name = "cbThy1Gp5Val";
            this.flowLayoutPanelThyone1.SetFlowBreak(this.cbThy1Gp5Val, true);
            // 
            // label214
            // 
            this.label214.AutoSize = true;
            this.label214.Name = "label214";
            this.label214.Text = "GPIO 5 PWM period";
            // 
            // tbThy1Gp5PWMperiod
            // 
            this.tbThy1Gp5PWMperiod.Name = "tbThy1Gp5PWMperiod";
            this.flowLayoutPanelThyone1.SetFlowBreak(this.tbThy1Gp5PWMperiod, true);
            // 
            // cbThy1GPIO6
            // 
            this.cbThy1GPIO6.AutoSize = true;
            this.cbThy1GPIO6.Name = "cbThy1GPIO6";
            this.cbThy1GPIO6.Text = "GPIO 6";
            // 
            // label215
            // 
            this.label215.AutoSize = true;
            this.label215.Name = "label215";
            this.label215.Text = "GPIO 6 function";
            // 
            // cbThy1Gp6Func
            // 
            this.cbThy1Gp6Func.DropDownStyle = ComboBoxStyle.DropDownList;
            this.cbThy1Gp6Func.Items.AddRange(new object[] { "Disconnected", "Input", "Output", "PWM" });
            this.cbThy1Gp6Func.Name = "cbThy1Gp6Func";
            this.cbThy1Gp6Func.SelectedIndexChanged += this.cbThy1Gp6Func_SelectedIndexChanged;
            // 
            // label216
            // 
            this.label216.AutoSize = true;
            this.label216.Name = "label216";
            this.label216.Text = "GPIO 6 value";
            // 
            // cbThy1Gp6Val
            // 
            this.cbThy1Gp6Val.DropDownStyle = ComboBoxStyle.DropDownList;
            this.cbThy1Gp6Val.Name = "cbThy1Gp6Val";
            this.flowLayoutPanelThyone1.SetFlowBreak(this.cbThy1Gp6Val, true);
            // 
            // label217
            // 
            this.label217.AutoSize = true;
            this.label217.Name = "label217";
            this.label217.Text = "GPIO 6 PWM period";
            // 
            // tbThy1Gp6PWMperiod
            // 
            this.tbThy1Gp6PWMperiod.Name = "tbThy1Gp6PWMperiod";
            this.flowLayoutPanelThyone1.SetFlowBreak(this.tbThy1Gp6PWMperiod, true);
            // 
            // buttonThy1GpCfgGet
            // 
            this.buttonThy1GpCfgGet.AutoSize = true;
            this.buttonThy1GpCfgGet.Name = "buttonThy1GpCfgGet";
            this.buttonThy1GpCfgGet.Text = "Get local GPIO config";
            this.buttonThy1GpCfgGet.Click += this.buttonThy1GpCfgGet_Click;
            // 
            // buttonThy1GpCfgSet
            // 
            this.buttonThy1GpCfgSet.AutoSize = true;
            this.buttonThy1GpCfgSet.Name = "buttonThy1GpCfgSet";
            this.buttonThy1GpCfgSet.Text = "Set local GPIO config";
            this.buttonThy1GpCfgSet.Click += this.buttonThy1GpCfgSet_Click;
            this.flowLayoutPanelThyone1.SetFlowBreak(this.buttonThy1GpCfgSet, true);
            // 
            // label218
            // 
            this.label218.AutoSize = true;
            this.label218.Name = "label218";
            this.label218.Text = "Remote address (hex)";
            // 
            // tbThy1GpDestAddr
            // 
            this.tbThy1GpDestAddr.Name = "tbThy1GpDestAddr";
            this.tbThy1GpDestAddr.Size = new Size(220, 23);
            // 
            // buttonThy1GpRWr
            // 
            this.buttonThy1GpRWr.AutoSize = true;
            this.buttonThy1GpRWr.Name = "buttonThy1GpRWr";
            this.buttonThy1GpRWr.Text = "Write remote GPIOs";
            this.buttonThy1GpRWr.Click += this.buttonThy1GpRWr_Click;
            // 
            // buttonThy1GpLWr
            // 
            this.buttonThy1GpLWr.AutoSize = true;
            this.buttonThy1GpLWr.Name = "buttonThy1GpLWr";
            this.buttonThy1GpLWr.Text = "Write local GPIOs";
            this.buttonThy1GpLWr.Click += this.buttonThy1GpLWr_Click;
            this.flowLayoutPanelThyone1.SetFlowBreak(this.buttonThy1GpLWr, true);
            // 
            // buttonThy1GpRmCfgGet
            // 
            this.buttonThy1GpRmCfgGet.AutoSize = true;
            this.buttonThy1GpRmCfgGet.Name = "buttonThy1GpRmCfgGet";
            this.buttonThy1GpRmCfgGet.Text = "Get remote GPIO config";
            this.buttonThy1GpRmCfgGet.Click += this.buttonThy1GpRmCfgGet_Click;
            // 
            // buttonThy1GpRmCfgSet
            // 
            this.buttonThy1GpRmCfgSet.AutoSize = true;
            this.buttonThy1GpRmCfgSet.Name = "buttonThy1GpRmCfgSet";
            this.buttonThy1GpRmCfgSet.Text = "Set remote GPIO config";
            this.buttonThy1GpRmCfgSet.Click += this.buttonThy1GpRmCfgSet_Click;
            // 
            // buttonThy1GpRRd
            // 
            this.buttonThy1GpRRd.AutoSize = true;
            this.buttonThy1GpRRd.Name = "buttonThy1GpRRd";
            this.buttonThy1GpRRd.Text = "Read remote GPIOs";
            this.buttonThy1GpRRd.Click += this.buttonThy1GpRRd_Click;
            // 
            // buttonThy1GpLRd
            // 
            this.buttonThy1GpLRd.AutoSize = true;
            this.buttonThy1GpLRd.Name = "buttonThy1GpLRd";
            this.buttonThy1GpLRd.Text = "Read local GPIOs";
            this.buttonThy1GpLRd.Click += this.buttonThy1GpLRd_Click;
            this.flowLayoutPanelThyone1.SetFlowBreak(this.buttonThy1GpLRd, true);
            // 
            // buttonThy1CmdBrdReq
            // 
            this.buttonThy1CmdBrdReq.AutoSize = true;
            this.buttonThy1CmdBrdReq.Name = "buttonThy1CmdBrdReq";
            this.buttonThy1CmdBrdReq.Text = "Broadcast data";
            this.buttonThy1CmdBrdReq.Click += this.buttonThy1CmdBrdReq_Click;
            // 
            // buttonThy1CmdUniReq
            // 
            this.buttonThy1CmdUniReq.AutoSize = true;
            this.buttonThy1CmdUniReq.Name = "buttonThy1CmdUniReq";
            this.buttonThy1CmdUniReq.Text = "Unicast data";
            this.buttonThy1CmdUniReq.Click += this.buttonThy1CmdUniReq_Click;
            this.flowLayoutPanelThyone1.SetFlowBreak(this.buttonThy1CmdUniReq, true);
            // 
            // label219
            // 
            this.label219.AutoSize = true;
            this.label219.Name = "label219";
            this.label219.Text = "Destination address (hex)";
            // 
            // tbThy1DataDestAddr
            // 
            this.tbThy1DataDestAddr.Name = "tbThy1DataDestAddr";
            this.tbThy1DataDestAddr.Size = new Size(220, 23);
            // 
            // buttonThy1CmdUniExReq
            // 
            this.buttonThy1CmdUniExReq.AutoSize = true;
            this.buttonThy1CmdUniExReq.Name = "buttonThy1CmdUniExReq";
            this.buttonThy1CmdUniExReq.Text = "Unicast data (EX)";
            this.buttonThy1CmdUniExReq.Click += this.buttonThy1CmdUniExReq_Click;
            // 
            // buttonThy1CmdMulReq
            // 
            this.buttonThy1CmdMulReq.AutoSize = true;
            this.buttonThy1CmdMulReq.Name = "buttonThy1CmdMulReq";
            this.buttonThy1CmdMulReq.Text = "Multicast data";
            this.buttonThy1CmdMulReq.Click += this.buttonThy1CmdMulReq_Click;
            this.flowLayoutPanelThyone1.SetFlowBreak(this.buttonThy1CmdMulReq, true);
            // 
            // label220
            // 
            this.label220.AutoSize = true;
            this.label220.Name = "label220";
            this.label220.Text = "Group ID (hex)";
            // 
            // tbThy1DataNetID
            // 
            this.tbThy1DataNetID.Name = "tbThy1DataNetID";
            this.tbThy1DataNetID.Size = new Size(220, 23);
            // 
            // buttonThy1CmdMulExReq
            // 
            this.buttonThy1CmdMulExReq.AutoSize = true;
            this.buttonThy1CmdMulExReq.Name = "buttonThy1CmdMulExReq";
            this.buttonThy1CmdMulExReq.Text = "Multicast data (EX)";
            this.buttonThy1CmdMulExReq.Click += this.buttonThy1CmdMulExReq_Click;
            // 
            // tabPageStephano1
            // 
            this.tabPageStephano1.Controls.Add(this.tabControl_Stephano1);
            this.tabPageStephano1.Name = "tabPageStephano1";
            this.tabPageStephano1.Text = "Stephano-I";
            // 
            // tabControl_Stephano1
            // 
            this.tabControl_Stephano1.Controls.Add(this.tabPageStephano1General);
            this.tabControl_Stephano1.Controls.Add(this.tabPageStephano1WiFi);
            this.tabControl_Stephano1.Controls.Add(this.tabPageStephano1Socket);
            this.tabControl_Stephano1.Controls.Add(this.tabPageStephano1BLE);
            this.tabControl_Stephano1.Controls.Add(this.tabPageStephano1Services);
            this.tabControl_Stephano1.Controls.Add(this.tabPageStephano1Peripherals);
            this.tabControl_Stephano1.Controls.Add(this.tabPageStephano1Download);
            this.tabControl_Stephano1.Controls.Add(this.tabPageStephano1Drivers);
            this.tabControl_Stephano1.Dock = DockStyle.Fill;
            this.tabControl_Stephano1.Name = "tabControl_Stephano1";
            // 
            // tabPageStephano1General
            // 
            this.tabPageStephano1General.Controls.Add(this.flowLayoutPanelStephano1General);
            this.tabPageStephano1General.Name = "tabPageStephano1General";
            this.tabPageStephano1General.Text = "General";
            // 
            // flowLayoutPanelStephano1General
            // 
            this.flowLayoutPanelStephano1General.Controls.Add(this.label221);
            this.flowLayoutPanelStephano1General.Controls.Add(this.comboBoxStephano1TXPowerBLE);
            this.flowLayoutPanelStephano1General.Controls.Add(this.label222);
            this.flowLayoutPanelStephano1General.Controls.Add(this.comboBoxStephano1TXPowerWifi);
            this.flowLayoutPanelStephano1General.Controls.Add(this.buttonStephano1GetTXPower);
            this.flowLayoutPanelStephano1General.Controls.Add(this.buttonStephano1SetTXPower);
            this.flowLayoutPanelStephano1General.Controls.Add(this.buttonStephano1EchoOn);
            this.flowLayoutPanelStephano1General.Controls.Add(this.buttonStephano1EchoOff);
            this.flowLayoutPanelStephano1General.Controls.Add(this.buttonStephano1Reset);
            this.flowLayoutPanelStephano1General.Controls.Add(this.buttonStephano1SysTemp);
            this.flowLayoutPanelStephano1General.Controls.Add(this.buttonStephano1Restore);
            this.flowLayoutPanelStephano1General.Controls.Add(this.buttonStephano1GetVersion);
            this.flowLayoutPanelStephano1General.Controls.Add(this.label223);
            this.flowLayoutPanelStephano1General.Controls.Add(this.comboBoxStephano1SleepMode);
            this.flowLayoutPanelStephano1General.Controls.Add(this.buttonStephano1GetSleep);
            this.flowLayoutPanelStephano1General.Controls.Add(this.buttonStephano1SetSleep);
            this.flowLayoutPanelStephano1General.Controls.Add(this.label224);
            this.flowLayoutPanelStephano1General.Controls.Add(this.textBoxStephano1DeepSleepTime);
            this.flowLayoutPanelStephano1General.Controls.Add(this.buttonStephano1DeepSleep);
            this.flowLayoutPanelStephano1General.Controls.Add(this.label225);
            this.flowLayoutPanelStephano1General.Controls.Add(this.textBoxStephano1SendRaw);
            this.flowLayoutPanelStephano1General.Controls.Add(this.buttonStephano1SendRaw);
            this.flowLayoutPanelStephano1General.Controls.Add(this.label226);
            this.flowLayoutPanelStephano1General.Controls.Add(this.textBoxStephano1UARTBaudrate);
            this.flowLayoutPanelStephano1General.Controls.Add(this.label227);
            this.flowLayoutPanelStephano1General.Controls.Add(this.comboBoxStephano1UARTDatabits);
            this.flowLayoutPanelStephano1General.Controls.Add(this.label228);
            this.flowLayoutPanelStephano1General.Controls.Add(this.comboBoxStephano1UARTStopbits);
            this.flowLayoutPanelStephano1General.Controls.Add(this.label229);
            this.flowLayoutPanelStephano1General.Controls.Add(this.comboBoxStephano1UARTParity);
            this.flowLayoutPanelStephano1General.Controls.Add(this.label230);
            this.flowLayoutPanelStephano1General.Controls.Add(this.comboBoxStephano1UARTFlowcontrol);
            this.flowLayoutPanelStephano1General.Controls.Add(this.buttonStephano1GetUARTCUR);
            this.flowLayoutPanelStephano1General.Controls.Add(this.buttonStephano1SetUARTCUR);
            this.flowLayoutPanelStephano1General.Controls.Add(this.buttonStephano1GetUARTDEF);
            this.flowLayoutPanelStephano1General.Controls.Add(this.buttonStephano1SetUARTDEF);
            this.flowLayoutPanelStephano1General.Controls.Add(this.label231);
            this.flowLayoutPanelStephano1General.Controls.Add(this.textBoxStephano1Storemode);
            this.flowLayoutPanelStephano1General.Controls.Add(this.buttonStephano1GetStoremode);
            this.flowLayoutPanelStephano1General.Controls.Add(this.buttonStephano1SetStoremode);
            this.flowLayoutPanelStephano1General.AutoScroll = true;
            this.flowLayoutPanelStephano1General.Dock = DockStyle.Fill;
            this.flowLayoutPanelStephano1General.Name = "flowLayoutPanelStephano1General";
            // 
            // label221
            // 
            this.label221.AutoSize = true;
            this.label221.Name = "label221";
            this.label221.Text = "BLE TX power";
            // 
            // comboBoxStephano1TXPowerBLE
            // 
            this.comboBoxStephano1TXPowerBLE.DropDownStyle = ComboBoxStyle.DropDownList;
            this.comboBoxStephano1TXPowerBLE.Name = "comboBoxStephano1TXPowerBLE";
            this.comboBoxStephano1TXPowerBLE.Size = new Size(180, 23);
            // 
            // label222
            // 
            this.label222.AutoSize = true;
            this.label222.Name = "label222";
            this.label222.Text = "Wi-Fi TX power";
            // 
            // comboBoxStephano1TXPowerWifi
            // 
            this.comboBoxStephano1TXPowerWifi.DropDownStyle = ComboBoxStyle.DropDownList;
            this.comboBoxStephano1TXPowerWifi.Name = "comboBoxStephano1TXPowerWifi";
            this.comboBoxStephano1TXPowerWifi.Size = new Size(180, 23);
            // 
            // buttonStephano1GetTXPower
            // 
            this.buttonStephano1GetTXPower.AutoSize = true;
            this.buttonStephano1GetTXPower.Name = "buttonStephano1GetTXPower";
            this.buttonStephano1GetTXPower.Text = "Get TX power";
            this.buttonStephano1GetTXPower.Click += this.buttonStephano1GetTXPower_Click;
            this.flowLayoutPanelStephano1General.SetFlowBreak(this.buttonStephano1GetTXPower, true);
            // 
            // buttonStephano1SetTXPower
            // 
            this.buttonStephano1SetTXPower.AutoSize = true;
            this.buttonStephano1SetTXPower.Name = "buttonStephano1SetTXPower";
            this.buttonStephano1SetTXPower.Text = "Set TX power";
            this.buttonStephano1SetTXPower.Click += this.buttonStephano1SetTXPower_Click;
            // 
            // buttonStephano1EchoOn
            // 
            this.buttonStephano1EchoOn.AutoSize = true;
            this.buttonStephano1EchoOn.Name = "buttonStephano1EchoOn";
            this.buttonStephano1EchoOn.Text = "Echo on";
            this.buttonStephano1EchoOn.Click += this.buttonStephano1EchoOn_Click;
            // 
            // buttonStephano1EchoOff
            // 
            this.buttonStephano1EchoOff.AutoSize = true;
            this.buttonStephano1EchoOff.Name = "buttonStephano1EchoOff";
            this.buttonStephano1EchoOff.Text = "Echo off";
            this.buttonStephano1EchoOff.Click += this.buttonStephano1EchoOff_Click;
            // 
            // buttonStephano1Reset
            // 
            this.buttonStephano1Reset.AutoSize = true;
            this.buttonStephano1Reset.Name = "buttonStephano1Reset";
            this.buttonStephano1Reset.Text = "Reset";
            this.buttonStephano1Reset.Click += this.buttonStephano1Reset_Click;
            // 
            // buttonStephano1SysTemp
            // 
            this.buttonStephano1SysTemp.AutoSize = true;
            this.buttonStephano1SysTemp.Name = "buttonStephano1SysTemp";
            this.buttonStephano1SysTemp.Text = "Get system temperature";
            this.buttonStephano1SysTemp.Click += this.buttonStephano1SysTemp_Click;
            this.flowLayoutPanelStephano1General.SetFlowBreak(this.buttonStephano1SysTemp, true);
            // 
            // buttonStephano1Restore
            // 
            this.buttonStephano1Restore.AutoSize = true;
            this.buttonStephano1Restore.Name = "buttonStephano1Restore";
            this.buttonStephano1Restore.Text = "Restore factory settings";
            this.buttonStephano1Restore.Click += this.buttonStephano1Restore_Click;
            // 
            // buttonStephano1GetVersion
            // 
            this.buttonStephano1GetVersion.AutoSize = true;
            this.buttonStephano1GetVersion.Name = "buttonStephano1GetVersion";
            this.buttonStephano1GetVersion.Text = "Get version";
            this.buttonStephano1GetVersion.Click += this.buttonStephano1GetVersion_Click;
            this.flowLayoutPanelStephano1General.SetFlowBreak(this.buttonStephano1GetVersion, true);
            // 
            // label223
            // 
            this.label223.AutoSize = true;
            this.label223.Name = "label223";
            this.label223.Text = "Sleep mode";
            // 
            // comboBoxStephano1SleepMode
            // 
            this.comboBoxStephano1SleepMode.DropDownStyle = ComboBoxStyle.DropDownList;
            this.comboBoxStephano1SleepMode.Name = "comboBoxStephano1SleepMode";
            this.comboBoxStephano1SleepMode.Size = new Size(180, 23);
            // 
            // buttonStephano1GetSleep
            // 
            this.buttonStephano1GetSleep.AutoSize = true;
            this.buttonStephano1GetSleep.Name = "buttonStephano1GetSleep";
            this.buttonStephano1GetSleep.Text = "Get sleep mode";
            this.buttonStephano1GetSleep.Click += this.buttonStephano1GetSleep_Click;
            // 
            // buttonStephano1SetSleep
            // 
            this.buttonStephano1SetSleep.AutoSize = true;
            this.buttonStephano1SetSleep.Name = "buttonStephano1SetSleep";
            this.buttonStephano1SetSleep.Text = "Set sleep mode";
            this.buttonStephano1SetSleep.Click += this.buttonStephano1SetSleep_Click;
            this.flowLayoutPanelStephano1General.SetFlowBreak(this.buttonStephano1SetSleep, true);
            // 
            // label224
            // 
            this.label224.AutoSize = true;
            this.label224.Name = "label224";
            this.label224.Text = "Deep sleep time";
            // 
            // textBoxStephano1DeepSleepTime
            // 
            this.textBoxStephano1DeepSleepTime.Name = "textBoxStephano1DeepSleepTime";
            // 
            // buttonStephano1DeepSleep
            // 
            this.buttonStephano1DeepSleep.AutoSize = true;
            this.buttonStephano1DeepSleep.Name = "buttonStephano1DeepSleep";
            this.buttonStephano1DeepSleep.Text = "Deep sleep";
            this.buttonStephano1DeepSleep.Click += this.buttonStephano1DeepSleep_Click;
            this.flowLayoutPanelStephano1General.SetFlowBreak(this.buttonStephano1DeepSleep, true);
            // 
            // label225
            // 
            this.label225.AutoSize = true;
            this.label225.Name = "label225";
            this.label225.Text = "AT command";
            // 
            // textBoxStephano1SendRaw
            // 
            this.textBoxStephano1SendRaw.Name = "textBoxStephano1SendRaw";
            this.textBoxStephano1SendRaw.Size = new Size(220, 23);
            // 
            // buttonStephano1SendRaw
            // 
            this.buttonStephano1SendRaw.AutoSize = true;
            this.buttonStephano1SendRaw.Name = "buttonStephano1SendRaw";
            this.buttonStephano1SendRaw.Text = "Send";
            this.buttonStephano1SendRaw.Click += this.buttonStephano1SendRaw_Click;
            this.flowLayoutPanelStephano1General.SetFlowBreak(this.buttonStephano1SendRaw, true);
            // 
            // label226
            // 
            this.label226.AutoSize = true;
            this.label226.Name = "label226";
            this.label226.Text = "UART baud rate";
            // 
            // textBoxStephano1UARTBaudrate
            // 
            this.textBoxStephano1UARTBaudrate.Name = "textBoxStephano1UARTBaudrate";
            // 
            // label227
            // 
            this.label227.AutoSize = true;
            this.label227.Name = "label227";
            this.label227.Text = "UART data bits";
            // 
            // comboBoxStephano1UARTDatabits
            // 
            this.comboBoxStephano1UARTDatabits.DropDownStyle = ComboBoxStyle.DropDownList;
            this.comboBoxStephano1UARTDatabits.Name = "comboBoxStephano1UARTDatabits";
            this.comboBoxStephano1UARTDatabits.Size = new Size(180, 23);
            this.flowLayoutPanelStephano1General.SetFlowBreak(this.comboBoxStephano1UARTDatabits, true);
            // 
            // label228
            // 
            this.label228.AutoSize = true;
            this.label228.Name = "label228";
            this.label228.Text = "UART stop bits";
            // 
            // comboBoxStephano1UARTStopbits
            // 
            this.comboBoxStephano1UARTStopbits.DropDownStyle = ComboBoxStyle.DropDownList;
            this.comboBoxStephano1UARTStopbits.Name = "comboBoxStephano1UARTStopbits";
            this.comboBoxStephano1UARTStopbits.Size = new Size(180, 23);
            // 
            // label229
            // 
            this.label229.AutoSize = true;
            this.label229.Name = "label229";
            this.label229.Text = "UART parity";
            // 
            // comboBoxStephano1UARTParity
            // 
            this.comboBoxStephano1UARTParity.DropDownStyle = ComboBoxStyle.DropDownList;
            this.comboBoxStephano1UARTParity.Name = "comboBoxStephano1UARTParity";
            this.comboBoxStephano1UARTParity.Size = new Size(180, 23);
            this.flowLayoutPanelStephano1General.SetFlowBreak(this.comboBoxStephano1UARTParity, true);
            // 
            // label230
            // 
            this.label230.AutoSize = true;
            this.label230.Name = "label230";
            this.label230.Text = "UART flow control";
            // 
            // comboBoxStephano1UARTFlowcontrol
            // 
            this.comboBoxStephano1UARTFlowcontrol.DropDownStyle = ComboBoxStyle.DropDownList;
            this.comboBoxStephano1UARTFlowcontrol.Name = "comboBoxStephano1UARTFlowcontrol";
            this.comboBoxStephano1UARTFlowcontrol.Size = new Size(180, 23);
            // 
            // buttonStephano1GetUARTCUR
            // 
            this.buttonStephano1GetUARTCUR.AutoSize = true;
            this.buttonStephano1GetUARTCUR.Name = "buttonStephano1GetUARTCUR";
            this.buttonStephano1GetUARTCUR.Text = "Get UART (current)";
            this.buttonStephano1GetUARTCUR.Click += this.buttonStephano1GetUARTCUR_Click;
            // 
            // buttonStephano1SetUARTCUR
            // 
            this.buttonStephano1SetUARTCUR.AutoSize = true;
            this.buttonStephano1SetUARTCUR.Name = "buttonStephano1SetUARTCUR";
            this.buttonStephano1SetUARTCUR.Text = "Set UART (current)";
            this.buttonStephano1SetUARTCUR.Click += this.buttonStephano1SetUARTCUR_Click;
            this.flowLayoutPanelStephano1General.SetFlowBreak(this.buttonStephano1SetUARTCUR, true);
            // 
            // buttonStephano1GetUARTDEF
            // 
            this.buttonStephano1GetUARTDEF.AutoSize = true;
            this.buttonStephano1GetUARTDEF.Name = "buttonStephano1GetUARTDEF";
            this.buttonStephano1GetUARTDEF.Text = "Get UART (default)";
            this.buttonStephano1GetUARTDEF.Click += this.buttonStephano1GetUARTDEF_Click;
            // 
            // buttonStephano1SetUARTDEF
            // 
            this.buttonStephano1SetUARTDEF.AutoSize = true;
            this.buttonStephano1SetUARTDEF.Name = "buttonStephano1SetUARTDEF";
            this.buttonStephano1SetUARTDEF.Text = "Set UART (default)";
            this.buttonStephano1SetUARTDEF.Click += this.buttonStephano1SetUARTDEF_Click;
            this.flowLayoutPanelStephano1General.SetFlowBreak(this.buttonStephano1SetUARTDEF, true);
            // 
            // label231
            // 
            this.label231.AutoSize = true;
            this.label231.Name = "label231";
            this.label231.Text = "Store mode";
            // 
            // textBoxStephano1Storemode
            // 
            this.textBoxStephano1Storemode.Name = "textBoxStephano1Storemode";
            // 
            // buttonStephano1GetStoremode
            // 
            this.buttonStephano1GetStoremode.AutoSize = true;
            this.buttonStephano1GetStoremode.Name = "buttonStephano1GetStoremode";
            this.buttonStephano1GetStoremode.Text = "Get store mode";
            this.buttonStephano1GetStoremode.Click += this.buttonStephano1GetStoremode_Click;
            // 
            // buttonStephano1SetStoremode
            // 
            this.buttonStephano1SetStoremode.AutoSize = true;
            this.buttonStephano1SetStoremode.Name = "buttonStephano1SetStoremode";
            this.buttonStephano1SetStoremode.Text = "Set store mode";
            this.buttonStephano1SetStoremode.Click += this.buttonStephano1SetStoremode_Click;
            // 
            // tabPageStephano1WiFi
            // 
            this.tabPageStephano1WiFi.Controls.Add(this.flowLayoutPanelStephano1WiFi);
            this.tabPageStephano1WiFi.Name = "tabPageStephano1WiFi";
            this.tabPageStephano1WiFi.Text = "Wi-Fi";
            // 
            // flowLayoutPanelStephano1WiFi
            // 
            this.flowLayoutPanelStephano1WiFi.Controls.Add(this.label232);
            this.flowLayoutPanelStephano1WiFi.Controls.Add(this.comboBoxStephano1CWMode);
            this.flowLayoutPanelStephano1WiFi.Controls.Add(this.label233);
            this.flowLayoutPanelStephano1WiFi.Controls.Add(this.comboBoxStephano1CWModeAutoConnect);
            this.flowLayoutPanelStephano1WiFi.Controls.Add(this.buttonStephano1GetCWMode);
            this.flowLayoutPanelStephano1WiFi.Controls.Add(this.buttonStephano1SetCWMode);
            this.flowLayoutPanelStephano1WiFi.Controls.Add(this.buttonStephano1GetCWState);
            this.flowLayoutPanelStephano1WiFi.Controls.Add(this.label234);
            this.flowLayoutPanelStephano1WiFi.Controls.Add(this.checkedListBoxStephano1StationModes);
            this.flowLayoutPanelStephano1WiFi.Controls.Add(this.buttonStephano1GetStationWifiMode);
            this.flowLayoutPanelStephano1WiFi.Controls.Add(this.buttonStephano1SetStationWifiMode);
            this.flowLayoutPanelStephano1WiFi.Controls.Add(this.label235);
            this.flowLayoutPanelStephano1WiFi.Controls.Add(this.checkedListBoxStephano1APModes);
            this.flowLayoutPanelStephano1WiFi.Controls.Add(this.buttonStephano1GetAPWifiMode);
            this.flowLayoutPanelStephano1WiFi.Controls.Add(this.buttonStephano1SetAPWifiMode);
            this.flowLayoutPanelStephano1WiFi.Controls.Add(this.label236);
            this.flowLayoutPanelStephano1WiFi.Controls.Add(this.textBoxStephano1ConnectSSID);
            this.flowLayoutPanelStephano1WiFi.Controls.Add(this.label237);
            this.flowLayoutPanelStephano1WiFi.Controls.Add(this.textBoxStephano1ConnectPW);
            this.flowLayoutPanelStephano1WiFi.Controls.Add(this.buttonStephano1Connect);
            this.flowLayoutPanelStephano1WiFi.Controls.Add(this.buttonStephano1Disconnect);
            this.flowLayoutPanelStephano1WiFi.Controls.Add(this.buttonStephano1GetAPs);
            this.flowLayoutPanelStephano1WiFi.Controls.Add(this.label238);
            this.flowLayoutPanelStephano1WiFi.Controls.Add(this.textBoxStephano1SetStationMAC);
            this.flowLayoutPanelStephano1WiFi.Controls.Add(this.buttonStephano1GetStationMAC);
            this.flowLayoutPanelStephano1WiFi.Controls.Add(this.buttonStephano1SetStationMAC);
            this.flowLayoutPanelStephano1WiFi.Controls.Add(this.label239);
            this.flowLayoutPanelStephano1WiFi.Controls.Add(this.textBoxStephano1SetStationIP);
            this.flowLayoutPanelStephano1WiFi.Controls.Add(this.buttonStephano1GetStationIP);
            this.flowLayoutPanelStephano1WiFi.Controls.Add(this.buttonStephano1SetStationIP);
            this.flowLayoutPanelStephano1WiFi.Controls.Add(this.label240);
            this.flowLayoutPanelStephano1WiFi.Controls.Add(this.textBoxStephano1SetCountryCodePolicy);
            this.flowLayoutPanelStephano1WiFi.Controls.Add(this.label241);
            this.flowLayoutPanelStephano1WiFi.Controls.Add(this.textBoxStephano1SetCountryCode);
            this.flowLayoutPanelStephano1WiFi.Controls.Add(this.label242);
            this.flowLayoutPanelStephano1WiFi.Controls.Add(this.textBoxStephano1SetCountryCodeStartChannel);
            this.flowLayoutPanelStephano1WiFi.Controls.Add(this.label243);
            this.flowLayoutPanelStephano1WiFi.Controls.Add(this.textBoxStephano1SetCountryCodeTotalChannels);
            this.flowLayoutPanelStephano1WiFi.Controls.Add(this.buttonStephano1GetCountryCode);
            this.flowLayoutPanelStephano1WiFi.Controls.Add(this.buttonStephano1SetCountryCode);
            this.flowLayoutPanelStephano1WiFi.Controls.Add(this.label244);
            this.flowLayoutPanelStephano1WiFi.Controls.Add(this.textBoxStephano1SetHostname);
            this.flowLayoutPanelStephano1WiFi.Controls.Add(this.buttonStephano1GetStationHostname);
            this.flowLayoutPanelStephano1WiFi.Controls.Add(this.buttonStephano1SetStationHostname);
            this.flowLayoutPanelStephano1WiFi.Controls.Add(this.label245);
            this.flowLayoutPanelStephano1WiFi.Controls.Add(this.textBoxStephano1SetAPConfigurationSSID);
            this.flowLayoutPanelStephano1WiFi.Controls.Add(this.label246);
            this.flowLayoutPanelStephano1WiFi.Controls.Add(this.textBoxStephano1SetAPConfigurationPWD);
            this.flowLayoutPanelStephano1WiFi.Controls.Add(this.label247);
            this.flowLayoutPanelStephano1WiFi.Controls.Add(this.textBoxStephano1SetAPConfigurationChannel);
            this.flowLayoutPanelStephano1WiFi.Controls.Add(this.label248);
            this.flowLayoutPanelStephano1WiFi.Controls.Add(this.comboBoxStephano1SetAPConfigurationSecurity);
            this.flowLayoutPanelStephano1WiFi.Controls.Add(this.buttonStephano1GetAPConfiguration);
            this.flowLayoutPanelStephano1WiFi.Controls.Add(this.buttonStephano1SetAPConfiguration);
            this.flowLayoutPanelStephano1WiFi.Controls.Add(this.label249);
            this.flowLayoutPanelStephano1WiFi.Controls.Add(this.textBoxStephano1SetAPMAC);
            this.flowLayoutPanelStephano1WiFi.Controls.Add(this.buttonStephano1GetAPMAC);
            this.flowLayoutPanelStephano1WiFi.Controls.Add(this.buttonStephano1SetAPMAC);
            this.flowLayoutPanelStephano1WiFi.Controls.Add(this.label250);
            this.flowLayoutPanelStephano1WiFi.Controls.Add(this.textBoxStephano1SetAPIP);
            this.flowLayoutPanelStephano1WiFi.Controls.Add(this.buttonStephano1GetAPIP);
            this.flowLayoutPanelStephano1WiFi.Controls.Add(this.buttonStephano1SetAPIP);
            this.flowLayoutPanelStephano1WiFi.AutoScroll = true;
            this.flowLayoutPanelStephano1WiFi.Dock = DockStyle.Fill;
            this.flowLayoutPanelStephano1WiFi.Name = "flowLayoutPanelStephano1WiFi";
            // 
            // label232
            // 
            this.label232.AutoSize = true;
            this.label232.Name = "label232";
            this.label232.Text = "Wi-Fi mode";
            // 
            // comboBoxStephano1CWMode
            // 
            this.comboBoxStephano1CWMode.DropDownStyle = ComboBoxStyle.DropDownList;
            this.comboBoxStephano1CWMode.Name = "comboBoxStephano1CWMode";
            this.comboBoxStephano1CWMode.Size = new Size(180, 23);
            // 
            // label233
            // 
            this.label233.AutoSize = true;
            this.label233.Name = "label233";
            this.label233.Text = "Auto connect";
            // 
            // comboBoxStephano1CWModeAutoConnect
            // 
            this.comboBoxStephano1CWModeAutoConnect.DropDownStyle = ComboBoxStyle.DropDownList;
            this.comboBoxStephano1CWModeAutoConnect.Name = "comboBoxStephano1CWModeAutoConnect";
            this.comboBoxStephano1CWModeAutoConnect.Size = new Size(180, 23);
            // 
            // buttonStephano1GetCWMode
            // 
            this.buttonStephano1GetCWMode.AutoSize = true;
            this.buttonStephano1GetCWMode.Name = "buttonStephano1GetCWMode";
            this.buttonStephano1GetCWMode.Text = "Get Wi-Fi mode";
            this.buttonStephano1GetCWMode.Click += this.buttonStephano1GetCWMode_Click;
            this.flowLayoutPanelStephano1WiFi.SetFlowBreak(this.buttonStephano1GetCWMode, true);
            // 
            // buttonStephano1SetCWMode
            // 
            this.buttonStephano1SetCWMode.AutoSize = true;
            this.buttonStephano1SetCWMode.Name = "buttonStephano1SetCWMode";
            this.buttonStephano1SetCWMode.Text = "Set Wi-Fi mode";
            this.buttonStephano1SetCWMode.Click += this.buttonStephano1SetCWMode_Click;
            // 
            // buttonStephano1GetCWState
            // 
            this.buttonStephano1GetCWState.AutoSize = true;
            this.buttonStephano1GetCWState.Name = "buttonStephano1GetCWState";
            this.buttonStephano1GetCWState.Text = "Get Wi-Fi state";
            this.buttonStephano1GetCWState.Click += this.buttonStephano1GetCWState_Click;
            this.flowLayoutPanelStephano1WiFi.SetFlowBreak(this.buttonStephano1GetCWState, true);
            // 
            // label234
            // 
            this.label234.AutoSize = true;
            this.label234.Name = "label234";
            this.label234.Text = "Station protocols";
            // 
            // checkedListBoxStephano1StationModes
            // 
            this.checkedListBoxStephano1StationModes.Items.AddRange(new object[] { "802.11b", "802.11g", "802.11n", "802.11LR" });
            this.checkedListBoxStephano1StationModes.Name = "checkedListBoxStephano1StationModes";
            this.checkedListBoxStephano1StationModes.Size = new Size(120, 76);
            // 
            // buttonStephano1GetStationWifiMode
            // 
            this.buttonStephano1GetStationWifiMode.AutoSize = true;
            this.buttonStephano1GetStationWifiMode.Name = "buttonStephano1GetStationWifiMode";
            this.buttonStephano1GetStationWifiMode.Text = "Get station protocols";
            this.buttonStephano1GetStationWifiMode.Click += this.buttonStephano1GetStationWifiMode_Click;
            // 
            // buttonStephano1SetStationWifiMode
            // 
            this.buttonStephano1SetStationWifiMode.AutoSize = true;
            this.buttonStephano1SetStationWifiMode.Name = "buttonStephano1SetStationWifiMode";
            this.buttonStephano1SetStationWifiMode.Text = "Set station protocols";
            this.buttonStephano1SetStationWifiMode.Click += this.buttonStephano1SetStationWifiMode_Click;
            this.flowLayoutPanelStephano1WiFi.SetFlowBreak(this.buttonStephano1SetStationWifiMode, true);
            // 
            // label235
            // 
            this.label235.AutoSize = true;
            this.label235.Name = "label235";
            this.label235.Text = "AP protocols";
            // 
            // checkedListBoxStephano1APModes
            // 
            this.checkedListBoxStephano1APModes.Items.AddRange(new object[] { "802.11b", "802.11g", "802.11n", "802.11LR" });
            this.checkedListBoxStephano1APModes.Name = "checkedListBoxStephano1APModes";
            this.checkedListBoxStephano1APModes.Size = new Size(120, 76);
            // 
            // buttonStephano1GetAPWifiMode
            // 
            this.buttonStephano1GetAPWifiMode.AutoSize = true;
            this.buttonStephano1GetAPWifiMode.Name = "buttonStephano1GetAPWifiMode";
            this.buttonStephano1GetAPWifiMode.Text = "Get AP protocols";
            this.buttonStephano1GetAPWifiMode.Click += this.buttonStephano1GetAPWifiMode_Click;
            // 
            // buttonStephano1SetAPWifiMode
            // 
            this.buttonStephano1SetAPWifiMode.AutoSize = true;
            this.buttonStephano1SetAPWifiMode.Name = "buttonStephano1SetAPWifiMode";
            this.buttonStephano1SetAPWifiMode.Text = "Set AP protocols";
            this.buttonStephano1SetAPWifiMode.Click += this.buttonStephano1SetAPWifiMode_Click;
            this.flowLayoutPanelStephano1WiFi.SetFlowBreak(this.buttonStephano1SetAPWifiMode, true);
            // 
            // label236
            // 
            this.label236.AutoSize = true;
            this.label236.Name = "label236";
            this.label236.Text = "SSID";
            // 
            // textBoxStephano1ConnectSSID
            // 
            this.textBoxStephano1ConnectSSID.Name = "textBoxStephano1ConnectSSID";
            this.textBoxStephano1ConnectSSID.Size = new Size(220, 23);
            // 
            // label237
            // 
            this.label237.AutoSize = true;
            this.label237.Name = "label237";
            this.label237.Text = "Password";
            // 
            // textBoxStephano1ConnectPW
            // 
            this.textBoxStephano1ConnectPW.Name = "textBoxStephano1ConnectPW";
            this.textBoxStephano1ConnectPW.Size = new Size(220, 23);
            // 
            // buttonStephano1Connect
            // 
            this.buttonStephano1Connect.AutoSize = true;
            this.buttonStephano1Connect.Name = "buttonStephano1Connect";
            this.buttonStephano1Connect.Text = "Connect to AP";
            this.buttonStephano1Connect.Click += this.buttonStephano1Connect_Click;
            this.flowLayoutPanelStephano1WiFi.SetFlowBreak(this.buttonStephano1Connect, true);
            // 
            // buttonStephano1Disconnect
            // 
            this.buttonStephano1Disconnect.AutoSize = true;
            this.buttonStephano1Disconnect.Name = "buttonStephano1Disconnect";
            this.buttonStephano1Disconnect.Text = "Disconnect from AP";
            this.buttonStephano1Disconnect.Click += this.buttonStephano1Disconnect_Click;
            // 
            // buttonStephano1GetAPs
            // 
            this.buttonStephano1GetAPs.AutoSize = true;
            this.buttonStephano1GetAPs.Name = "buttonStephano1GetAPs";
            this.buttonStephano1GetAPs.Text = "List access points";
            this.buttonStephano1GetAPs.Click += this.buttonStephano1GetAPs_Click;
            this.flowLayoutPanelStephano1WiFi.SetFlowBreak(this.buttonStephano1GetAPs, true);
            // 
            // label238
            // 
            this.label238.AutoSize = true;
            this.label238.Name = "label238";
            this.label238.Text = "Station MAC";
            // 
            // textBoxStephano1SetStationMAC
            // 
            this.textBoxStephano1SetStationMAC.Name = "textBoxStephano1SetStationMAC";
            this.textBoxStephano1SetStationMAC.Size = new Size(220, 23);
            // 
            // buttonStephano1GetStationMAC
            // 
            this.buttonStephano1GetStationMAC.AutoSize = true;
            this.buttonStephano1GetStationMAC.Name = "buttonStephano1GetStationMAC";
            this.buttonStephano1GetStationMAC.Text = "Get station MAC";
            this.buttonStephano1GetStationMAC.Click += this.buttonStephano1GetStationMAC_Click;
            // 
            // buttonStephano1SetStationMAC
            // 
            this.buttonStephano1SetStationMAC.AutoSize = true;
            this.buttonStephano1SetStationMAC.Name = "buttonStephano1SetStationMAC";
            this.buttonStephano1SetStationMAC.Text = "Set station MAC";
            this.buttonStephano1SetStationMAC.Click += this.buttonStephano1SetStationMAC_Click;
            this.flowLayoutPanelStephano1WiFi.SetFlowBreak(this.buttonStephano1SetStationMAC, true);
            // 
            // label239
            // 
            this.label239.AutoSize = true;
            this.label239.Name = "label239";
            this.label239.Text = "Station IP";
            // 
            // textBoxStephano1SetStationIP
            // 
            this.textBoxStephano1SetStationIP.Name = "textBoxStephano1SetStationIP";
            this.textBoxStephano1SetStationIP.Size = new Size(220, 23);
            // 
            // buttonStephano1GetStationIP
            // 
            this.buttonStephano1GetStationIP.AutoSize = true;
            this.buttonStephano1GetStationIP.Name = "buttonStephano1GetStationIP";
            this.buttonStephano1GetStationIP.Text = "Get station IP";
            this.buttonStephano1GetStationIP.Click += this.buttonStephano1GetStationIP_Click;
            // 
            // buttonStephano1SetStationIP
            // 
            this.buttonStephano1SetStationIP.AutoSize = true;
            this.buttonStephano1SetStationIP.Name = "buttonStephano1SetStationIP";
            this.buttonStephano1SetStationIP.Text = "Set station IP";
            this.buttonStephano1SetStationIP.Click += this.buttonStephano1SetStationIP_Click;
            this.flowLayoutPanelStephano1WiFi.SetFlowBreak(this.buttonStephano1SetStationIP, true);
            // 
            // label240
            // 
            this.label240.AutoSize = true;
            this.label240.Name = "label240";
            this.label240.Text = "Country policy";
            // 
            // textBoxStephano1SetCountryCodePolicy
            // 
            this.textBoxStephano1SetCountryCodePolicy.Name = "textBoxStephano1SetCountryCodePolicy";
            // 
            // label241
            // 
            this.label241.AutoSize = true;
            this.label241.Name = "label241";
            this.label241.Text = "Country code";
            // 
            // textBoxStephano1SetCountryCode
            // 
            this.textBoxStephano1SetCountryCode.Name = "textBoxStephano1SetCountryCode";
            // 
            // label242
            // 
            this.label242.AutoSize = true;
            this.label242.Name = "label242";
            this.label242.Text = "Start channel";
            // 
            // textBoxStephano1SetCountryCodeStartChannel
            // 
            this.textBoxStephano1SetCountryCodeStartChannel.Name = "textBoxStephano1SetCountryCodeStartChannel";
            this.flowLayoutPanelStephano1WiFi.SetFlowBreak(this.textBoxStephano1SetCountryCodeStartChannel, true);
            // 
            // label243
            // 
            this.label243.AutoSize = true;
            this.label243.Name = "label243";
            this.label243.Text = "Total channels";
            // 
            // textBoxStephano1SetCountryCodeTotalChannels
            // 
            this.textBoxStephano1SetCountryCodeTotalChannels.Name = "textBoxStephano1SetCountryCodeTotalChannels";
            // 
            // buttonStephano1GetCountryCode
            // 
            this.buttonStephano1GetCountryCode.AutoSize = true;
            this.buttonStephano1GetCountryCode.Name = "buttonStephano1GetCountryCode";
            this.buttonStephano1GetCountryCode.Text = "Get country code";
            this.buttonStephano1GetCountryCode.Click += this.buttonStephano1GetCountryCode_Click;
            // 
            // buttonStephano1SetCountryCode
            // 
            this.buttonStephano1SetCountryCode.AutoSize = true;
            this.buttonStephano1SetCountryCode.Name = "buttonStephano1SetCountryCode";
            this.buttonStephano1SetCountryCode.Text = "Set country code";
            this.buttonStephano1SetCountryCode.Click += this.buttonStephano1SetCountryCode_Click;
            this.flowLayoutPanelStephano1WiFi.SetFlowBreak(this.buttonStephano1SetCountryCode, true);
            // 
            // label244
            // 
            this.label244.AutoSize = true;
            this.label244.Name = "label244";
            this.label244.Text = "Station hostname";
            // 
            // textBoxStephano1SetHostname
            // 
            this.textBoxStephano1SetHostname.Name = "textBoxStephano1SetHostname";
            this.textBoxStephano1SetHostname.Size = new Size(220, 23);
            // 
            // buttonStephano1GetStationHostname
            // 
            this.buttonStephano1GetStationHostname.AutoSize = true;
            this.buttonStephano1GetStationHostname.Name = "buttonStephano1GetStationHostname";
            this.buttonStephano1GetStationHostname.Text = "Get station hostname";
            this.buttonStephano1GetStationHostname.Click += this.buttonStephano1GetStationHostname_Click;
            // 
            // buttonStephano1SetStationHostname
            // 
            this.buttonStephano1SetStationHostname.AutoSize = true;
            this.buttonStephano1SetStationHostname.Name = "buttonStephano1SetStationHostname";
            this.buttonStephano1SetStationHostname.Text = "Set station hostname";
            this.buttonStephano1SetStationHostname.Click += this.buttonStephano1SetStationHostname_Click;
            this.flowLayoutPanelStephano1WiFi.SetFlowBreak(this.buttonStephano1SetStationHostname, true);
            // 
            // label245
            // 
            this.label245.AutoSize = true;
            this.label245.Name = "label245";
            this.label245.Text = "AP SSID";
            // 
            // textBoxStephano1SetAPConfigurationSSID
            // 
            this.textBoxStephano1SetAPConfigurationSSID.Name = "textBoxStephano1SetAPConfigurationSSID";
            this.textBoxStephano1SetAPConfigurationSSID.Size = new Size(220, 23);
            // 
            // label246
            // 
            this.label246.AutoSize = true;
            this.label246.Name = "label246";
            this.label246.Text = "AP password";
            // 
            // textBoxStephano1SetAPConfigurationPWD
            // 
            this.textBoxStephano1SetAPConfigurationPWD.Name = "textBoxStephano1SetAPConfigurationPWD";
            this.textBoxStephano1SetAPConfigurationPWD.Size = new Size(220, 23);
            this.flowLayoutPanelStephano1WiFi.SetFlowBreak(this.textBoxStephano1SetAPConfigurationPWD, true);
            // 
            // label247
            // 
            this.label247.AutoSize = true;
            this.label247.Name = "label247";
            this.label247.Text = "AP channel";
            // 
            // textBoxStephano1SetAPConfigurationChannel
            // 
            this.textBoxStephano1SetAPConfigurationChannel.Name = "textBoxStephano1SetAPConfigurationChannel";
            // 
            // label248
            // 
            this.label248.AutoSize = true;
            this.label248.Name = "label248";
            this.label248.Text = "AP security";
            // 
            // comboBoxStephano1SetAPConfigurationSecurity
            // 
            this.comboBoxStephano1SetAPConfigurationSecurity.DropDownStyle = ComboBoxStyle.DropDownList;
            this.comboBoxStephano1SetAPConfigurationSecurity.Name = "comboBoxStephano1SetAPConfigurationSecurity";
            this.comboBoxStephano1SetAPConfigurationSecurity.Size = new Size(180, 23);
            // 
            // buttonStephano1GetAPConfiguration
            // 
            this.buttonStephano1GetAPConfiguration.AutoSize = true;
            this.buttonStephano1GetAPConfiguration.Name = "buttonStephano1GetAPConfiguration";
            this.buttonStephano1GetAPConfiguration.Text = "Get AP configuration";
            this.buttonStephano1GetAPConfiguration.Click += this.buttonStephano1GetAPConfiguration_Click;
            this.flowLayoutPanelStephano1WiFi.SetFlowBreak(this.buttonStephano1GetAPConfiguration, true);
            // 
            // buttonStephano1SetAPConfiguration
            // 
            this.buttonStephano1SetAPConfiguration.AutoSize = true;
            this.buttonStephano1SetAPConfiguration.Name = "buttonStephano1SetAPConfiguration";
            this.buttonStephano1SetAPConfiguration.Text = "Set AP configuration";
            this.buttonStephano1SetAPConfiguration.Click += this.buttonStephano1SetAPConfiguration_Click;
            this.flowLayoutPanelStephano1WiFi.SetFlowBreak(this.buttonStephano1SetAPConfiguration, true);
            // 
            // label249
            // 
            this.label249.AutoSize = true;
            this.label249.Name = "label249";
            this.label249.Text = "AP MAC";
            // 
            // textBoxStephano1SetAPMAC
            // 
            this.textBoxStephano1SetAPMAC.Name = "textBoxStephano1SetAPMAC";
            this.textBoxStephano1SetAPMAC.Size = new Size(220, 23);
            // 
            // buttonStephano1GetAPMAC
            // 
            this.buttonStephano1GetAPMAC.AutoSize = true;
            this.buttonStephano1GetAPMAC.Name = "buttonStephano1GetAPMAC";
            this.buttonStephano1GetAPMAC.Text = "Get AP MAC";
            this.buttonStephano1GetAPMAC.Click += this.buttonStephano1GetAPMAC_Click;
            // 
            // buttonStephano1SetAPMAC
            // 
            this.buttonStephano1SetAPMAC.AutoSize = true;
            this.buttonStephano1SetAPMAC.Name = "buttonStephano1SetAPMAC";
            this.buttonStephano1SetAPMAC.Text = "Set AP MAC";
            this.buttonStephano1SetAPMAC.Click += this.buttonStephano1SetAPMAC_Click;
            this.flowLayoutPanelStephano1WiFi.SetFlowBreak(this.buttonStephano1SetAPMAC, true);
            // 
            // label250
            // 
            this.label250.AutoSize = true;
            this.label250.Name = "label250";
            this.label250.Text = "AP IP";
            // 
            // textBoxStephano1SetAPIP
            // 
            this.textBoxStephano1SetAPIP.Name = "textBoxStephano1SetAPIP";
            this.textBoxStephano1SetAPIP.Size = new Size(220, 23);
            // 
            // buttonStephano1GetAPIP
            // 
            this.buttonStephano1GetAPIP.AutoSize = true;
            this.buttonStephano1GetAPIP.Name = "buttonStephano1GetAPIP";
            this.buttonStephano1GetAPIP.Text = "Get AP IP";
            this.buttonStephano1GetAPIP.Click += this.buttonStephano1GetAPIP_Click;
            // 
            // buttonStephano1SetAPIP
            // 
            this.buttonStephano1SetAPIP.AutoSize = true;
            this.buttonStephano1SetAPIP.Name = "buttonStephano1SetAPIP";
            this.buttonStephano1SetAPIP.Text = "Set AP IP";
            this.buttonStephano1SetAPIP.Click += this.buttonStephano1SetAPIP_Click;
            // 
            // tabPageStephano1Socket
            // 
            this.tabPageStephano1Socket.Controls.Add(this.flowLayoutPanelStephano1Socket);
            this.tabPageStephano1Socket.Name = "tabPageStephano1Socket";
            this.tabPageStephano1Socket.Text = "Socket";
            // 
            // flowLayoutPanelStephano1Socket
            // 
            this.flowLayoutPanelStephano1Socket.Controls.Add(this.label251);
            this.flowLayoutPanelStephano1Socket.Controls.Add(this.comboBoxStephano1SocketStartType);
            this.flowLayoutPanelStephano1Socket.Controls.Add(this.groupBoxStephano1SocketUDP);
            this.flowLayoutPanelStephano1Socket.Controls.Add(this.label255);
            this.flowLayoutPanelStephano1Socket.Controls.Add(this.textBoxStephano1SocketStartLinkID);
            this.flowLayoutPanelStephano1Socket.Controls.Add(this.label256);
            this.flowLayoutPanelStephano1Socket.Controls.Add(this.textBoxStephano1SocketStartRemoteIP);
            this.flowLayoutPanelStephano1Socket.Controls.Add(this.label257);
            this.flowLayoutPanelStephano1Socket.Controls.Add(this.textBoxStephano1SocketStartRemotePort);
            this.flowLayoutPanelStephano1Socket.Controls.Add(this.buttonStephano1SocketStart);
            this.flowLayoutPanelStephano1Socket.Controls.Add(this.buttonStephano1SocketSend);
            this.flowLayoutPanelStephano1Socket.Controls.Add(this.buttonStephano1SocketClose);
            this.flowLayoutPanelStephano1Socket.Controls.Add(this.label258);
            this.flowLayoutPanelStephano1Socket.Controls.Add(this.comboBoxStephano1SocketMultiple);
            this.flowLayoutPanelStephano1Socket.Controls.Add(this.buttonStephano1SocketGetMultiple);
            this.flowLayoutPanelStephano1Socket.Controls.Add(this.buttonStephano1SocketSetMultiple);
            this.flowLayoutPanelStephano1Socket.Controls.Add(this.buttonStephano1SocketGetState);
            this.flowLayoutPanelStephano1Socket.Controls.Add(this.label259);
            this.flowLayoutPanelStephano1Socket.Controls.Add(this.comboBoxStephano1SocketReceiveMode);
            this.flowLayoutPanelStephano1Socket.Controls.Add(this.buttonStephano1SocketGetReceiveMode);
            this.flowLayoutPanelStephano1Socket.Controls.Add(this.buttonStephano1SocketSetReceiveMode);
            this.flowLayoutPanelStephano1Socket.Controls.Add(this.label260);
            this.flowLayoutPanelStephano1Socket.Controls.Add(this.comboBoxStephano1SocketIPDMode);
            this.flowLayoutPanelStephano1Socket.Controls.Add(this.buttonStephano1SocketGetIPDMode);
            this.flowLayoutPanelStephano1Socket.Controls.Add(this.buttonStephano1SocketSetIPDMode);
            this.flowLayoutPanelStephano1Socket.Controls.Add(this.label261);
            this.flowLayoutPanelStephano1Socket.Controls.Add(this.textBoxStephano1SocketPingRemoteIP);
            this.flowLayoutPanelStephano1Socket.Controls.Add(this.buttonStephano1SocketPing);
            this.flowLayoutPanelStephano1Socket.Controls.Add(this.buttonStephano1SocketGetReceiveDatalength);
            this.flowLayoutPanelStephano1Socket.Controls.Add(this.label262);
            this.flowLayoutPanelStephano1Socket.Controls.Add(this.textBoxStephano1SocketReceiveLength);
            this.flowLayoutPanelStephano1Socket.Controls.Add(this.buttonStephano1SocketReceive);
            this.flowLayoutPanelStephano1Socket.Controls.Add(this.label263);
            this.flowLayoutPanelStephano1Socket.Controls.Add(this.comboBoxStephano1SocketResolveDomainNetwork);
            this.flowLayoutPanelStephano1Socket.Controls.Add(this.buttonStephano1SocketResolveDomain);
            this.flowLayoutPanelStephano1Socket.Controls.Add(this.label264);
            this.flowLayoutPanelStephano1Socket.Controls.Add(this.textBoxStephano1SocketServerTimeout);
            this.flowLayoutPanelStephano1Socket.Controls.Add(this.buttonStephano1SocketGetServerTimeout);
            this.flowLayoutPanelStephano1Socket.Controls.Add(this.buttonStephano1SocketSetServerTimeout);
            this.flowLayoutPanelStephano1Socket.Controls.Add(this.label265);
            this.flowLayoutPanelStephano1Socket.Controls.Add(this.textBoxStephano1SocketServerMaxconnections);
            this.flowLayoutPanelStephano1Socket.Controls.Add(this.buttonStephano1SocketGetServerMaxConnections);
            this.flowLayoutPanelStephano1Socket.Controls.Add(this.buttonStephano1SocketSetServerMaxConnections);
            this.flowLayoutPanelStephano1Socket.Controls.Add(this.label266);
            this.flowLayoutPanelStephano1Socket.Controls.Add(this.textBoxStephano1SocketServerPort);
            this.flowLayoutPanelStephano1Socket.Controls.Add(this.label267);
            this.flowLayoutPanelStephano1Socket.Controls.Add(this.comboBoxStephano1SocketServerType);
            this.flowLayoutPanelStephano1Socket.Controls.Add(this.label268);
            this.flowLayoutPanelStephano1Socket.Controls.Add(this.comboBoxStephano1SocketServerCAEnable);
            this.flowLayoutPanelStephano1Socket.Controls.Add(this.buttonStephano1SocketSetServerEnable);
            this.flowLayoutPanelStephano1Socket.Controls.Add(this.label269);
            this.flowLayoutPanelStephano1Socket.Controls.Add(this.comboBoxStephano1SocketServerDropConnections);
            this.flowLayoutPanelStephano1Socket.Controls.Add(this.buttonStephano1SocketSetServerDisable);
            this.flowLayoutPanelStephano1Socket.Controls.Add(this.buttonStephano1SocketGetServer);
            this.flowLayoutPanelStephano1Socket.Controls.Add(this.label270);
            this.flowLayoutPanelStephano1Socket.Controls.Add(this.textBoxStephano1SocketSNTPConfigZone);
            this.flowLayoutPanelStephano1Socket.Controls.Add(this.label271);
            this.flowLayoutPanelStephano1Socket.Controls.Add(this.comboBoxStephano1SocketSNTPEnable);
            this.flowLayoutPanelStephano1Socket.Controls.Add(this.label272);
            this.flowLayoutPanelStephano1Socket.Controls.Add(this.textBoxStephano1SocketSNTPConfigURL);
            this.flowLayoutPanelStephano1Socket.Controls.Add(this.buttonStephano1SocketSNTPGetConfig);
            this.flowLayoutPanelStephano1Socket.Controls.Add(this.buttonStephano1SocketSNTPSetConfig);
            this.flowLayoutPanelStephano1Socket.Controls.Add(this.label273);
            this.flowLayoutPanelStephano1Socket.Controls.Add(this.textBoxStephano1SocketSNTPInterval);
            this.flowLayoutPanelStephano1Socket.Controls.Add(this.buttonStephano1SocketSNTPGetInterval);
            this.flowLayoutPanelStephano1Socket.Controls.Add(this.buttonStephano1SocketSNTPSetInterval);
            this.flowLayoutPanelStephano1Socket.Controls.Add(this.buttonStephano1SocketSNTPGetTime);
            this.flowLayoutPanelStephano1Socket.AutoScroll = true;
            this.flowLayoutPanelStephano1Socket.Dock = DockStyle.Fill;
            this.flowLayoutPanelStephano1Socket.Name = "flowLayoutPanelStephano1Socket";
            // 
            // label251
            // 
            this.label251.AutoSize = true;
            this.label251.Name = "label251";
            this.label251.Text = "Connection type";
            // 
            // comboBoxStephano1SocketStartType
            // 
            this.comboBoxStephano1SocketStartType.DropDownStyle = ComboBoxStyle.DropDownList;
            this.comboBoxStephano1SocketStartType.Name = "comboBoxStephano1SocketStartType";
            this.comboBoxStephano1SocketStartType.Size = new Size(180, 23);
            this.comboBoxStephano1SocketStartType.SelectedIndexChanged += this.comboBoxStephano1SocketStartType_SelectedIndexChanged;
            this.flowLayoutPanelStephano1Socket.SetFlowBreak(this.comboBoxStephano1SocketStartType, true);
            // 
            // groupBoxStephano1SocketUDP
            // 
            this.groupBoxStephano1SocketUDP.Controls.Add(this.flowLayoutPanelStephano1SocketUDP);
            this.groupBoxStephano1SocketUDP.Name = "groupBoxStephano1SocketUDP";
            this.groupBoxStephano1SocketUDP.Size = new Size(600, 88);
            this.groupBoxStephano1SocketUDP.Text = "UDP";
            this.flowLayoutPanelStephano1Socket.SetFlowBreak(this.groupBoxStephano1SocketUDP, true);
            // 
            // flowLayoutPanelStephano1SocketUDP
            // 
            this.flowLayoutPanelStephano1SocketUDP.Controls.Add(this.label252);
            this.flowLayoutPanelStephano1SocketUDP.Controls.Add(this.comboBoxStephano1SocketStartMode);
            this.flowLayoutPanelStephano1SocketUDP.Controls.Add(this.label253);
            this.flowLayoutPanelStephano1SocketUDP.Controls.Add(this.textBoxStephano1SocketStartLocalIP);
            this.flowLayoutPanelStephano1SocketUDP.Controls.Add(this.label254);
            this.flowLayoutPanelStephano1SocketUDP.Controls.Add(this.textBoxStephano1SocketStartLocalPort);
            this.flowLayoutPanelStephano1SocketUDP.Dock = DockStyle.Fill;
            this.flowLayoutPanelStephano1SocketUDP.Name = "flowLayoutPanelStephano1SocketUDP";
            // 
            // label252
            // 
            this.label252.AutoSize = true;
            this.label252.Name = "label252";
            this.label252.Text = "UDP mode";
            // 
            // comboBoxStephano1SocketStartMode
            // 
            this.comboBoxStephano1SocketStartMode.DropDownStyle = ComboBoxStyle.DropDownList;
            this.comboBoxStephano1SocketStartMode.Name = "comboBoxStephano1SocketStartMode";
            this.comboBoxStephano1SocketStartMode.Size = new Size(180, 23);
            // 
            // label253
            // 
            this.label253.AutoSize = true;
            this.label253.Name = "label253";
            this.label253.Text = "Local IP";
            // 
            // textBoxStephano1SocketStartLocalIP
            // 
            this.textBoxStephano1SocketStartLocalIP.Name = "textBoxStephano1SocketStartLocalIP";
            this.flowLayoutPanelStephano1SocketUDP.SetFlowBreak(this.textBoxStephano1SocketStartLocalIP, true);
            // 
            // label254
            // 
            this.label254.AutoSize = true;
            this.label254.Name = "label254";
            this.label254.Text = "Local port";
            // 
            // textBoxStephano1SocketStartLocalPort
            // 
            this.textBoxStephano1SocketStartLocalPort.Name = "textBoxStephano1SocketStartLocalPort";
            // 
            // label255
            // 
            this.label255.AutoSize = true;
            this.label255.Name = "label255";
            this.label255.Text = "Link ID";
            // 
            // textBoxStephano1SocketStartLinkID
            // 
            this.textBoxStephano1SocketStartLinkID.Name = "textBoxStephano1SocketStartLinkID";
            // 
            // label256
            // 
            this.label256.AutoSize = true;
            this.label256.Name = "label256";
            this.label256.Text = "Remote host";
            // 
            // textBoxStephano1SocketStartRemoteIP
            // 
            this.textBoxStephano1SocketStartRemoteIP.Name = "textBoxStephano1SocketStartRemoteIP";
            this.textBoxStephano1SocketStartRemoteIP.Size = new Size(220, 23);
            // 
            // label257
            // 
            this.label257.AutoSize = true;
            this.label257.Name = "label257";
            this.label257.Text = "Remote port";
            // 
            // textBoxStephano1SocketStartRemotePort
            // 
            this.textBoxStephano1SocketStartRemotePort.Name = "textBoxStephano1SocketStartRemotePort";
            this.flowLayoutPanelStephano1Socket.SetFlowBreak(this.textBoxStephano1SocketStartRemotePort, true);
            // 
            // buttonStephano1SocketStart
            // 
            this.buttonStephano1SocketStart.AutoSize = true;
            this.buttonStephano1SocketStart.Name = "buttonStephano1SocketStart";
            this.buttonStephano1SocketStart.Text = "Open connection";
            this.buttonStephano1SocketStart.Click += this.buttonStephano1SocketStart_Click;
            // 
            // buttonStephano1SocketSend
            // 
            this.buttonStephano1SocketSend.AutoSize = true;
            this.buttonStephano1SocketSend.Name = "buttonStephano1SocketSend";
            this.buttonStephano1SocketSend.Text = "Send data";
            this.buttonStephano1SocketSend.Click += this.buttonStephano1SocketSend_Click;
            // 
            // buttonStephano1SocketClose
            // 
            this.buttonStephano1SocketClose.AutoSize = true;
            this.buttonStephano1SocketClose.Name = "buttonStephano1SocketClose";
            this.buttonStephano1SocketClose.Text = "Close connection";
            this.buttonStephano1SocketClose.Click += this.buttonStephano1SocketClose_Click;
            this.flowLayoutPanelStephano1Socket.SetFlowBreak(this.buttonStephano1SocketClose, true);
            // 
            // label258
            // 
            this.label258.AutoSize = true;
            this.label258.Name = "label258";
            this.label258.Text = "Multiple connections";
            // 
            // comboBoxStephano1SocketMultiple
            // 
            this.comboBoxStephano1SocketMultiple.DropDownStyle = ComboBoxStyle.DropDownList;
            this.comboBoxStephano1SocketMultiple.Name = "comboBoxStephano1SocketMultiple";
            this.comboBoxStephano1SocketMultiple.Size = new Size(180, 23);
            // 
            // buttonStephano1SocketGetMultiple
            // 
            this.buttonStephano1SocketGetMultiple.AutoSize = true;
            this.buttonStephano1SocketGetMultiple.Name = "buttonStephano1SocketGetMultiple";
            this.buttonStephano1SocketGetMultiple.Text = "Get multiple connections";
            this.buttonStephano1SocketGetMultiple.Click += this.buttonStephano1SocketGetMultiple_Click;
            this.flowLayoutPanelStephano1Socket.SetFlowBreak(this.buttonStephano1SocketGetMultiple, true);
            // 
            // buttonStephano1SocketSetMultiple
            // 
            this.buttonStephano1SocketSetMultiple.AutoSize = true;
            this.buttonStephano1SocketSetMultiple.Name = "buttonStephano1SocketSetMultiple";
            this.buttonStephano1SocketSetMultiple.Text = "Set multiple connections";
            this.buttonStephano1SocketSetMultiple.Click += this.buttonStephano1SocketSetMultiple_Click;
            // 
            // buttonStephano1SocketGetState
            // 
            this.buttonStephano1SocketGetState.AutoSize = true;
            this.buttonStephano1SocketGetState.Name = "buttonStephano1SocketGetState";
            this.buttonStephano1SocketGetState.Text = "Get connection state";
            this.buttonStephano1SocketGetState.Click += this.buttonStephano1SocketGetState_Click;
            this.flowLayoutPanelStephano1Socket.SetFlowBreak(this.buttonStephano1SocketGetState, true);
            // 
            // label259
            // 
            this.label259.AutoSize = true;
            this.label259.Name = "label259";
            this.label259.Text = "Receive mode";
            // 
            // comboBoxStephano1SocketReceiveMode
            // 
            this.comboBoxStephano1SocketReceiveMode.DropDownStyle = ComboBoxStyle.DropDownList;
            this.comboBoxStephano1SocketReceiveMode.Name = "comboBoxStephano1SocketReceiveMode";
            this.comboBoxStephano1SocketReceiveMode.Size = new Size(180, 23);
            // 
            // buttonStephano1SocketGetReceiveMode
            // 
            this.buttonStephano1SocketGetReceiveMode.AutoSize = true;
            this.buttonStephano1SocketGetReceiveMode.Name = "buttonStephano1SocketGetReceiveMode";
            this.buttonStephano1SocketGetReceiveMode.Text = "Get receive mode";
            this.buttonStephano1SocketGetReceiveMode.Click += this.buttonStephano1SocketGetReceiveMode_Click;
            // 
            // buttonStephano1SocketSetReceiveMode
            // 
            this.buttonStephano1SocketSetReceiveMode.AutoSize = true;
            this.buttonStephano1SocketSetReceiveMode.Name = "buttonStephano1SocketSetReceiveMode";
            this.buttonStephano1SocketSetReceiveMode.Text = "Set receive mode";
            this.buttonStephano1SocketSetReceiveMode.Click += this.buttonStephano1SocketSetReceiveMode_Click;
            this.flowLayoutPanelStephano1Socket.SetFlowBreak(this.buttonStephano1SocketSetReceiveMode, true);
            // 
            // label260
            // 
            this.label260.AutoSize = true;
            this.label260.Name = "label260";
            this.label260.Text = "IPD mode";
            // 
            // comboBoxStephano1SocketIPDMode
            // 
            this.comboBoxStephano1SocketIPDMode.DropDownStyle = ComboBoxStyle.DropDownList;
            this.comboBoxStephano1SocketIPDMode.Name = "comboBoxStephano1SocketIPDMode";
            this.comboBoxStephano1SocketIPDMode.Size = new Size(180, 23);
            // 
            // buttonStephano1SocketGetIPDMode
            // 
            this.buttonStephano1SocketGetIPDMode.AutoSize = true;
            this.buttonStephano1SocketGetIPDMode.Name = "buttonStephano1SocketGetIPDMode";
            this.buttonStephano1SocketGetIPDMode.Text = "Get IPD mode";
            this.buttonStephano1SocketGetIPDMode.Click += this.buttonStephano1SocketGetIPDMode_Click;
            // 
            // buttonStephano1SocketSetIPDMode
            // 
            this.buttonStephano1SocketSetIPDMode.AutoSize = true;
            this.buttonStephano1SocketSetIPDMode.Name = "buttonStephano1SocketSetIPDMode";
            this.buttonStephano1SocketSetIPDMode.Text = "Set IPD mode";
            this.buttonStephano1SocketSetIPDMode.Click += this.buttonStephano1SocketSetIPDMode_Click;
            this.flowLayoutPanelStephano1Socket.SetFlowBreak(this.buttonStephano1SocketSetIPDMode, true);
            // 
            // label261
            // 
            this.label261.AutoSize = true;
            this.label261.Name = "label261";
            this.label261.Text = "Host or domain";
            // 
            // textBoxStephano1SocketPingRemoteIP
            // 
            this.textBoxStephano1SocketPingRemoteIP.Name = "textBoxStephano1SocketPingRemoteIP";
            this.textBoxStephano1SocketPingRemoteIP.Size = new Size(220, 23);
            // 
            // buttonStephano1SocketPing
            // 
            this.buttonStephano1SocketPing.AutoSize = true;
            this.buttonStephano1SocketPing.Name = "buttonStephano1SocketPing";
            this.buttonStephano1SocketPing.Text = "Ping";
            this.buttonStephano1SocketPing.Click += this.buttonStephano1SocketPing_Click;
            // 
            // buttonStephano1SocketGetReceiveDatalength
            // 
            this.buttonStephano1SocketGetReceiveDatalength.AutoSize = true;
            this.buttonStephano1SocketGetReceiveDatalength.Name = "buttonStephano1SocketGetReceiveDatalength";
            this.buttonStephano1SocketGetReceiveDatalength.Text = "Get received data length";
            this.buttonStephano1SocketGetReceiveDatalength.Click += this.buttonStephano1SocketGetReceiveDatalength_Click;
            this.flowLayoutPanelStephano1Socket.SetFlowBreak(this.buttonStephano1SocketGetReceiveDatalength, true);
            // 
            // label262
            // 
            this.label262.AutoSize = true;
            this.label262.Name = "label262";
            this.label262.Text = "Receive length";
            // 
            // textBoxStephano1SocketReceiveLength
            // 
            this.textBoxStephano1SocketReceiveLength.Name = "textBoxStephano1SocketReceiveLength";
            // 
            // buttonStephano1SocketReceive
            // 
            this.buttonStephano1SocketReceive.AutoSize = true;
            this.buttonStephano1SocketReceive.Name = "buttonStephano1SocketReceive";
            this.buttonStephano1SocketReceive.Text = "Receive data";
            this.buttonStephano1SocketReceive.Click += this.buttonStephano1SocketReceive_Click;
            this.flowLayoutPanelStephano1Socket.SetFlowBreak(this.buttonStephano1SocketReceive, true);
            // 
            // label263
            // 
            this.label263.AutoSize = true;
            this.label263.Name = "label263";
            this.label263.Text = "Resolve with";
            // 
            // comboBoxStephano1SocketResolveDomainNetwork
            // 
            this.comboBoxStephano1SocketResolveDomainNetwork.DropDownStyle = ComboBoxStyle.DropDownList;
            this.comboBoxStephano1SocketResolveDomainNetwork.Items.AddRange(new object[] { "IPv4 preferred", "IPv4 only", "IPv6 only" });
            this.comboBoxStephano1SocketResolveDomainNetwork.Name = "comboBoxStephano1SocketResolveDomainNetwork";
            this.comboBoxStephano1SocketResolveDomainNetwork.Size = new Size(180, 23);
            // 
            // buttonStephano1SocketResolveDomain
            // 
            this.buttonStephano1SocketResolveDomain.AutoSize = true;
            this.buttonStephano1SocketResolveDomain.Name = "buttonStephano1SocketResolveDomain";
            this.buttonStephano1SocketResolveDomain.Text = "Resolve domain";
            this.buttonStephano1SocketResolveDomain.Click += this.buttonStephano1SocketResolveDomain_Click;
            this.flowLayoutPanelStephano1Socket.SetFlowBreak(this.buttonStephano1SocketResolveDomain, true);
            // 
            // label264
            // 
            this.label264.AutoSize = true;
            this.label264.Name = "label264";
            this.label264.Text = "Server timeout";
            // 
            // textBoxStephano1SocketServerTimeout
            // 
            this.textBoxStephano1SocketServerTimeout.Name = "textBoxStephano1SocketServerTimeout";
            // 
            // buttonStephano1SocketGetServerTimeout
            // 
            this.buttonStephano1SocketGetServerTimeout.AutoSize = true;
            this.buttonStephano1SocketGetServerTimeout.Name = "buttonStephano1SocketGetServerTimeout";
            this.buttonStephano1SocketGetServerTimeout.Text = "Get server timeout";
            this.buttonStephano1SocketGetServerTimeout.Click += this.buttonStephano1SocketGetServerTimeout_Click;
            // 
            // buttonStephano1SocketSetServerTimeout
            // 
            this.buttonStephano1SocketSetServerTimeout.AutoSize = true;
            this.buttonStephano1SocketSetServerTimeout.Name = "buttonStephano1SocketSetServerTimeout";
            this.buttonStephano1SocketSetServerTimeout.Text = "Set server timeout";
            this.buttonStephano1SocketSetServerTimeout.Click += this.buttonStephano1SocketSetServerTimeout_Click;
            this.flowLayoutPanelStephano1Socket.SetFlowBreak(this.buttonStephano1SocketSetServerTimeout, true);
            // 
            // label265
            // 
            this.label265.AutoSize = true;
            this.label265.Name = "label265";
            this.label265.Text = "Server max connections";
            // 
            // textBoxStephano1SocketServerMaxconnections
            // 
            this.textBoxStephano1SocketServerMaxconnections.Name = "textBoxStephano1SocketServerMaxconnections";
            // 
            // buttonStephano1SocketGetServerMaxConnections
            // 
            this.buttonStephano1SocketGetServerMaxConnections.AutoSize = true;
            this.buttonStephano1SocketGetServerMaxConnections.Name = "buttonStephano1SocketGetServerMaxConnections";
            this.buttonStephano1SocketGetServerMaxConnections.Text = "Get server max connections";
            this.buttonStephano1SocketGetServerMaxConnections.Click += this.buttonStephano1SocketGetServerMaxConnections_Click;
            // 
            // buttonStephano1SocketSetServerMaxConnections
            // 
            this.buttonStephano1SocketSetServerMaxConnections.AutoSize = true;
            this.buttonStephano1SocketSetServerMaxConnections.Name = "buttonStephano1SocketSetServerMaxConnections";
            this.buttonStephano1SocketSetServerMaxConnections.Text = "Set server max connections";
            this.buttonStephano1SocketSetServerMaxConnections.Click += this.buttonStephano1SocketSetServerMaxConnections_Click;
            this.flowLayoutPanelStephano1Socket.SetFlowBreak(this.buttonStephano1SocketSetServerMaxConnections, true);
            // 
            // label266
            // 
            this.label266.AutoSize = true;
            this.label266.Name = "label266";
            this.label266.Text = "Server port";
            // 
            // textBoxStephano1SocketServerPort
            // 
            this.textBoxStephano1SocketServerPort.Name = "textBoxStephano1SocketServerPort";
            // 
            // label267
            // 
            this.label267.AutoSize = true;
            this.label267.Name = "label267";
            this.label267.Text = "Server type";
            // 
            // comboBoxStephano1SocketServerType
            // 
            this.comboBoxStephano1SocketServerType.DropDownStyle = ComboBoxStyle.DropDownList;
            this.comboBoxStephano1SocketServerType.Name = "comboBoxStephano1SocketServerType";
            this.comboBoxStephano1SocketServerType.Size = new Size(180, 23);
            this.flowLayoutPanelStephano1Socket.SetFlowBreak(this.comboBoxStephano1SocketServerType, true);
            // 
            // label268
            // 
            this.label268.AutoSize = true;
            this.label268.Name = "label268";
            this.label268.Text = "Server CA";
            // 
            // comboBoxStephano1SocketServerCAEnable
            // 
            this.comboBoxStephano1SocketServerCAEnable.DropDownStyle = ComboBoxStyle.DropDownList;
            this.comboBoxStephano1SocketServerCAEnable.Items.AddRange(new object[] { "Disable", "Enable" });
            this.comboBoxStephano1SocketServerCAEnable.Name = "comboBoxStephano1SocketServerCAEnable";
            this.comboBoxStephano1SocketServerCAEnable.Size = new Size(180, 23);
            // 
            // buttonStephano1SocketSetServerEnable
            // 
            this.buttonStephano1SocketSetServerEnable.AutoSize = true;
            this.buttonStephano1SocketSetServerEnable.Name = "buttonStephano1SocketSetServerEnable";
            this.buttonStephano1SocketSetServerEnable.Text = "Create server";
            this.buttonStephano1SocketSetServerEnable.Click += this.buttonStephano1SocketSetServerEnable_Click;
            this.flowLayoutPanelStephano1Socket.SetFlowBreak(this.buttonStephano1SocketSetServerEnable, true);
            // 
            // label269
            // 
            this.label269.AutoSize = true;
            this.label269.Name = "label269";
            this.label269.Text = "Existing connections";
            // 
            // comboBoxStephano1SocketServerDropConnections
            // 
            this.comboBoxStephano1SocketServerDropConnections.DropDownStyle = ComboBoxStyle.DropDownList;
            this.comboBoxStephano1SocketServerDropConnections.Items.AddRange(new object[] { "Keep", "Close all" });
            this.comboBoxStephano1SocketServerDropConnections.Name = "comboBoxStephano1SocketServerDropConnections";
            this.comboBoxStephano1SocketServerDropConnections.Size = new Size(180, 23);
            // 
            // buttonStephano1SocketSetServerDisable
            // 
            this.buttonStephano1SocketSetServerDisable.AutoSize = true;
            this.buttonStephano1SocketSetServerDisable.Name = "buttonStephano1SocketSetServerDisable";
            this.buttonStephano1SocketSetServerDisable.Text = "Delete server";
            this.buttonStephano1SocketSetServerDisable.Click += this.buttonStephano1SocketSetServerDisable_Click;
            // 
            // buttonStephano1SocketGetServer
            // 
            this.buttonStephano1SocketGetServer.AutoSize = true;
            this.buttonStephano1SocketGetServer.Name = "buttonStephano1SocketGetServer";
            this.buttonStephano1SocketGetServer.Text = "Get server";
            this.buttonStephano1SocketGetServer.Click += this.buttonStephano1SocketGetServer_Click;
            this.flowLayoutPanelStephano1Socket.SetFlowBreak(this.buttonStephano1SocketGetServer, true);
            // 
            // label270
            // 
            this.label270.AutoSize = true;
            this.label270.Name = "label270";
            this.label270.Text = "SNTP time zone";
            // 
            // textBoxStephano1SocketSNTPConfigZone
            // 
            this.textBoxStephano1SocketSNTPConfigZone.Name = "textBoxStephano1SocketSNTPConfigZone";
            // 
            // label271
            // 
            this.label271.AutoSize = true;
            this.label271.Name = "label271";
            this.label271.Text = "SNTP";
            // 
            // comboBoxStephano1SocketSNTPEnable
            // 
            this.comboBoxStephano1SocketSNTPEnable.DropDownStyle = ComboBoxStyle.DropDownList;
            this.comboBoxStephano1SocketSNTPEnable.Items.AddRange(new object[] { "Disable", "Enable" });
            this.comboBoxStephano1SocketSNTPEnable.Name = "comboBoxStephano1SocketSNTPEnable";
            this.comboBoxStephano1SocketSNTPEnable.Size = new Size(180, 23);
            this.flowLayoutPanelStephano1Socket.SetFlowBreak(this.comboBoxStephano1SocketSNTPEnable, true);
            // 
            // label272
            // 
            this.label272.AutoSize = true;
            this.label272.Name = "label272";
            this.label272.Text = "SNTP server";
            // 
            // textBoxStephano1SocketSNTPConfigURL
            // 
            this.textBoxStephano1SocketSNTPConfigURL.Name = "textBoxStephano1SocketSNTPConfigURL";
            this.textBoxStephano1SocketSNTPConfigURL.Size = new Size(220, 23);
            // 
            // buttonStephano1SocketSNTPGetConfig
            // 
            this.buttonStephano1SocketSNTPGetConfig.AutoSize = true;
            this.buttonStephano1SocketSNTPGetConfig.Name = "buttonStephano1SocketSNTPGetConfig";
            this.buttonStephano1SocketSNTPGetConfig.Text = "Get SNTP config";
            this.buttonStephano1SocketSNTPGetConfig.Click += this.buttonStephano1SocketSNTPGetConfig_Click;
            // 
            // buttonStephano1SocketSNTPSetConfig
            // 
            this.buttonStephano1SocketSNTPSetConfig.AutoSize = true;
            this.buttonStephano1SocketSNTPSetConfig.Name = "buttonStephano1SocketSNTPSetConfig";
            this.buttonStephano1SocketSNTPSetConfig.Text = "Set SNTP config";
            this.buttonStephano1SocketSNTPSetConfig.Click += this.buttonStephano1SocketSNTPSetConfig_Click;
            this.flowLayoutPanelStephano1Socket.SetFlowBreak(this.buttonStephano1SocketSNTPSetConfig, true);
            // 
            // label273
            // 
            this.label273.AutoSize = true;
            this.label273.Name = "label273";
            this.label273.Text = "SNTP interval";
            // 
            // textBoxStephano1SocketSNTPInterval
            // 
            this.textBoxStephano1SocketSNTPInterval.Name = "textBoxStephano1SocketSNTPInterval";
            // 
            // buttonStephano1SocketSNTPGetInterval
            // 
            this.buttonStephano1SocketSNTPGetInterval.AutoSize = true;
            this.buttonStephano1SocketSNTPGetInterval.Name = "buttonStephano1SocketSNTPGetInterval";
            this.buttonStephano1SocketSNTPGetInterval.Text = "Get SNTP interval";
            this.buttonStephano1SocketSNTPGetInterval.Click += this.buttonStephano1SocketSNTPGetInterval_Click;
            // 
            // buttonStephano1SocketSNTPSetInterval
            // 
            this.buttonStephano1SocketSNTPSetInterval.AutoSize = true;
            this.buttonStephano1SocketSNTPSetInterval.Name = "buttonStephano1SocketSNTPSetInterval";
            this.buttonStephano1SocketSNTPSetInterval.Text = "Set SNTP interval";
            this.buttonStephano1SocketSNTPSetInterval.Click += this.buttonStephano1SocketSNTPSetInterval_Click;
            // 
            // buttonStephano1SocketSNTPGetTime
            // 
            this.buttonStephano1SocketSNTPGetTime.AutoSize = true;
            this.buttonStephano1SocketSNTPGetTime.Name = "buttonStephano1SocketSNTPGetTime";
            this.buttonStephano1SocketSNTPGetTime.Text = "Get SNTP time";
            this.buttonStephano1SocketSNTPGetTime.Click += this.buttonStephano1SocketSNTPGetTime_Click;
            // 
            // tabPageStephano1BLE
            // 
            this.tabPageStephano1BLE.Controls.Add(this.flowLayoutPanelStephano1BLE);
            this.tabPageStephano1BLE.Name = "tabPageStephano1BLE";
            this.tabPageStephano1BLE.Text = "Bluetooth LE";
            // 
            // flowLayoutPanelStephano1BLE
            // 
            this.flowLayoutPanelStephano1BLE.Controls.Add(this.label274);
            this.flowLayoutPanelStephano1BLE.Controls.Add(this.comboBoxStephano1BLEMode);
            this.flowLayoutPanelStephano1BLE.Controls.Add(this.buttonStephano1BLEGetMode);
            this.flowLayoutPanelStephano1BLE.Controls.Add(this.buttonStephano1BLESetMode);
            this.flowLayoutPanelStephano1BLE.Controls.Add(this.label275);
            this.flowLayoutPanelStephano1BLE.Controls.Add(this.comboBoxStephano1BLEAddresstype);
            this.flowLayoutPanelStephano1BLE.Controls.Add(this.label276);
            this.flowLayoutPanelStephano1BLE.Controls.Add(this.textBoxStephano1BLERandomaddress);
            this.flowLayoutPanelStephano1BLE.Controls.Add(this.buttonStephano1BLEGetAddress);
            this.flowLayoutPanelStephano1BLE.Controls.Add(this.buttonStephano1BLESetAddress);
            this.flowLayoutPanelStephano1BLE.Controls.Add(this.label277);
            this.flowLayoutPanelStephano1BLE.Controls.Add(this.textBoxStephano1BLEName);
            this.flowLayoutPanelStephano1BLE.Controls.Add(this.buttonStephano1BLEGetName);
            this.flowLayoutPanelStephano1BLE.Controls.Add(this.buttonStephano1BLESetName);
            this.flowLayoutPanelStephano1BLE.Controls.Add(this.label278);
            this.flowLayoutPanelStephano1BLE.Controls.Add(this.textBoxStephano1BLEAdvertisingdata);
            this.flowLayoutPanelStephano1BLE.Controls.Add(this.buttonStephano1BLESetAdvertisingdata);
            this.flowLayoutPanelStephano1BLE.Controls.Add(this.label279);
            this.flowLayoutPanelStephano1BLE.Controls.Add(this.textBoxStephano1BLEScanresponsedata);
            this.flowLayoutPanelStephano1BLE.Controls.Add(this.buttonStephano1BLESetScanresponsedata);
            this.flowLayoutPanelStephano1BLE.Controls.Add(this.buttonStephano1BLEStopadvertising);
            this.flowLayoutPanelStephano1BLE.Controls.Add(this.buttonStephano1BLEStartadvertising);
            this.flowLayoutPanelStephano1BLE.Controls.Add(this.buttonStephano1BLEGenerateAdvertisingContent);
            this.flowLayoutPanelStephano1BLE.Controls.Add(this.label280);
            this.flowLayoutPanelStephano1BLE.Controls.Add(this.textBoxStephano1BLEAdvertisingMinInterval);
            this.flowLayoutPanelStephano1BLE.Controls.Add(this.label281);
            this.flowLayoutPanelStephano1BLE.Controls.Add(this.textBoxStephano1BLEAdvertisingMaxInterval);
            this.flowLayoutPanelStephano1BLE.Controls.Add(this.label282);
            this.flowLayoutPanelStephano1BLE.Controls.Add(this.comboBoxStephano1BLEAdvertisingType);
            this.flowLayoutPanelStephano1BLE.Controls.Add(this.label283);
            this.flowLayoutPanelStephano1BLE.Controls.Add(this.comboBoxStephano1BLEAdvertisingAddresstype);
            this.flowLayoutPanelStephano1BLE.Controls.Add(this.label284);
            this.flowLayoutPanelStephano1BLE.Controls.Add(this.comboBoxStephano1BLEAdvertisingChannelMap);
            this.flowLayoutPanelStephano1BLE.Controls.Add(this.label285);
            this.flowLayoutPanelStephano1BLE.Controls.Add(this.comboBoxStephano1BLEAdvertisingFilterPolicy);
            this.flowLayoutPanelStephano1BLE.Controls.Add(this.label286);
            this.flowLayoutPanelStephano1BLE.Controls.Add(this.comboBoxStephano1BLEAdvertisingPeerAddressType);
            this.flowLayoutPanelStephano1BLE.Controls.Add(this.label287);
            this.flowLayoutPanelStephano1BLE.Controls.Add(this.textBoxStephano1BLEAdvertisingPeerAddress);
            this.flowLayoutPanelStephano1BLE.Controls.Add(this.label288);
            this.flowLayoutPanelStephano1BLE.Controls.Add(this.comboBoxStephano1BLEAdvertisingPrimaryPhy);
            this.flowLayoutPanelStephano1BLE.Controls.Add(this.label289);
            this.flowLayoutPanelStephano1BLE.Controls.Add(this.comboBoxStephano1BLEAdvertisingSecondaryPhy);
            this.flowLayoutPanelStephano1BLE.Controls.Add(this.buttonStephano1BLEGetAdvertisingParams);
            this.flowLayoutPanelStephano1BLE.Controls.Add(this.buttonStephano1BLESetAdvertisingParams);
            this.flowLayoutPanelStephano1BLE.Controls.Add(this.buttonStephano1BLEStartperiodicadvertising);
            this.flowLayoutPanelStephano1BLE.Controls.Add(this.buttonStephano1BLEStopperiodicadvertising);
            this.flowLayoutPanelStephano1BLE.Controls.Add(this.label290);
            this.flowLayoutPanelStephano1BLE.Controls.Add(this.textBoxStephano1BLEPeriodicsyncPeerAddress);
            this.flowLayoutPanelStephano1BLE.Controls.Add(this.buttonStephano1BLEStartperiodicsync);
            this.flowLayoutPanelStephano1BLE.Controls.Add(this.buttonStephano1BLEStopperiodicsync);
            this.flowLayoutPanelStephano1BLE.Controls.Add(this.label291);
            this.flowLayoutPanelStephano1BLE.Controls.Add(this.textBoxStephano1BLEPeriodicAdvertisingdata);
            this.flowLayoutPanelStephano1BLE.Controls.Add(this.buttonStephano1BLESetPeriodicAdvertisingdata);
            this.flowLayoutPanelStephano1BLE.Controls.Add(this.label292);
            this.flowLayoutPanelStephano1BLE.Controls.Add(this.textBoxStephano1BLEScanTimeout);
            this.flowLayoutPanelStephano1BLE.Controls.Add(this.label293);
            this.flowLayoutPanelStephano1BLE.Controls.Add(this.comboBoxStephano1BLEScanEnable);
            this.flowLayoutPanelStephano1BLE.Controls.Add(this.buttonStephano1BLEScan);
            this.flowLayoutPanelStephano1BLE.Controls.Add(this.label294);
            this.flowLayoutPanelStephano1BLE.Controls.Add(this.textBoxStephano1BLEScanInterval);
            this.flowLayoutPanelStephano1BLE.Controls.Add(this.label295);
            this.flowLayoutPanelStephano1BLE.Controls.Add(this.textBoxStephano1BLEScanWindow);
            this.flowLayoutPanelStephano1BLE.Controls.Add(this.label296);
            this.flowLayoutPanelStephano1BLE.Controls.Add(this.comboBoxStephano1BLEScanType);
            this.flowLayoutPanelStephano1BLE.Controls.Add(this.label297);
            this.flowLayoutPanelStephano1BLE.Controls.Add(this.comboBoxStephano1BLEScanAddresstype);
            this.flowLayoutPanelStephano1BLE.Controls.Add(this.label298);
            this.flowLayoutPanelStephano1BLE.Controls.Add(this.comboBoxStephano1BLEScanFilterPolicy);
            this.flowLayoutPanelStephano1BLE.Controls.Add(this.buttonStephano1BLEGetScanParams);
            this.flowLayoutPanelStephano1BLE.Controls.Add(this.buttonStephano1BLESetScanParams);
            this.flowLayoutPanelStephano1BLE.Controls.Add(this.label299);
            this.flowLayoutPanelStephano1BLE.Controls.Add(this.textBoxStephano1BLEConnectionConnectionID);
            this.flowLayoutPanelStephano1BLE.Controls.Add(this.label300);
            this.flowLayoutPanelStephano1BLE.Controls.Add(this.textBoxStephano1BLEConnectionRemoteaddress);
            this.flowLayoutPanelStephano1BLE.Controls.Add(this.buttonStephano1BLEGetConnection);
            this.flowLayoutPanelStephano1BLE.Controls.Add(this.buttonStephano1BLESetConnection);
            this.flowLayoutPanelStephano1BLE.Controls.Add(this.buttonStephano1BLEDisconnect);
            this.flowLayoutPanelStephano1BLE.Controls.Add(this.label301);
            this.flowLayoutPanelStephano1BLE.Controls.Add(this.textBoxStephano1BLEConnectionParamsMinInt);
            this.flowLayoutPanelStephano1BLE.Controls.Add(this.label302);
            this.flowLayoutPanelStephano1BLE.Controls.Add(this.textBoxStephano1BLEConnectionParamsMaxInt);
            this.flowLayoutPanelStephano1BLE.Controls.Add(this.label303);
            this.flowLayoutPanelStephano1BLE.Controls.Add(this.textBoxStephano1BLEConnectionParamsLatency);
            this.flowLayoutPanelStephano1BLE.Controls.Add(this.label304);
            this.flowLayoutPanelStephano1BLE.Controls.Add(this.textBoxStephano1BLEConnectionParamsTimeout);
            this.flowLayoutPanelStephano1BLE.Controls.Add(this.buttonStephano1BLEGetConnectionParams);
            this.flowLayoutPanelStephano1BLE.Controls.Add(this.buttonStephano1BLESetConnectionParams);
            this.flowLayoutPanelStephano1BLE.Controls.Add(this.label305);
            this.flowLayoutPanelStephano1BLE.Controls.Add(this.textBoxStephano1BLEConnectionDataLen);
            this.flowLayoutPanelStephano1BLE.Controls.Add(this.buttonStephano1BLEConnectionSetDataLen);
            this.flowLayoutPanelStephano1BLE.Controls.Add(this.label306);
            this.flowLayoutPanelStephano1BLE.Controls.Add(this.textBoxStephano1BLEConnectionMTU);
            this.flowLayoutPanelStephano1BLE.Controls.Add(this.buttonStephano1BLEConnectionGetMTU);
            this.flowLayoutPanelStephano1BLE.Controls.Add(this.buttonStephano1BLEConnectionSetMTU);
            this.flowLayoutPanelStephano1BLE.Controls.Add(this.label307);
            this.flowLayoutPanelStephano1BLE.Controls.Add(this.comboBoxStephano1BLEConnectionPhy);
            this.flowLayoutPanelStephano1BLE.Controls.Add(this.buttonStephano1BLEConnectionGetPhy);
            this.flowLayoutPanelStephano1BLE.Controls.Add(this.buttonStephano1BLEConnectionSetPhy);
            this.flowLayoutPanelStephano1BLE.Controls.Add(this.label308);
            this.flowLayoutPanelStephano1BLE.Controls.Add(this.textBoxStephano1BLECentralConnectionID);
            this.flowLayoutPanelStephano1BLE.Controls.Add(this.buttonStephano1BLEDiscoveryDiscoverServices);
            this.flowLayoutPanelStephano1BLE.Controls.Add(this.label309);
            this.flowLayoutPanelStephano1BLE.Controls.Add(this.textBoxStephano1BLEDiscoveryServiceIndex);
            this.flowLayoutPanelStephano1BLE.Controls.Add(this.buttonStephano1BLEDiscoveryDiscoverIncludedServices);
            this.flowLayoutPanelStephano1BLE.Controls.Add(this.buttonStephano1BLEDiscoveryDiscoverChars);
            this.flowLayoutPanelStephano1BLE.Controls.Add(this.label310);
            this.flowLayoutPanelStephano1BLE.Controls.Add(this.textBoxStephano1BLEDiscoveryCharIndex);
            this.flowLayoutPanelStephano1BLE.Controls.Add(this.buttonStephano1BLEReadCharacteristic);
            this.flowLayoutPanelStephano1BLE.Controls.Add(this.label311);
            this.flowLayoutPanelStephano1BLE.Controls.Add(this.textBoxStephano1BLEDiscoveryDescIndex);
            this.flowLayoutPanelStephano1BLE.Controls.Add(this.buttonStephano1BLEWriteCharacteristic);
            this.flowLayoutPanelStephano1BLE.Controls.Add(this.buttonStephano1BLEEnableNotification);
            this.flowLayoutPanelStephano1BLE.Controls.Add(this.buttonStephano1BLEPeripheralServiceCreate);
            this.flowLayoutPanelStephano1BLE.Controls.Add(this.label312);
            this.flowLayoutPanelStephano1BLE.Controls.Add(this.textBoxStephano1BLEPeripheralServiceIndex);
            this.flowLayoutPanelStephano1BLE.Controls.Add(this.buttonStephano1BLEPeripheralServiceStart);
            this.flowLayoutPanelStephano1BLE.Controls.Add(this.buttonStephano1BLEPeripheralServiceStop);
            this.flowLayoutPanelStephano1BLE.Controls.Add(this.buttonStephano1BLEPeripheralDiscoverService);
            this.flowLayoutPanelStephano1BLE.Controls.Add(this.buttonStephano1BLEPeripheralDiscoverChars);
            this.flowLayoutPanelStephano1BLE.Controls.Add(this.label313);
            this.flowLayoutPanelStephano1BLE.Controls.Add(this.textBoxStephano1BLEPeripheralConnectionID);
            this.flowLayoutPanelStephano1BLE.Controls.Add(this.label314);
            this.flowLayoutPanelStephano1BLE.Controls.Add(this.textBoxStephano1BLEPeripheralCharIndex);
            this.flowLayoutPanelStephano1BLE.Controls.Add(this.buttonStephano1BLEPeripheralNotifyClient);
            this.flowLayoutPanelStephano1BLE.Controls.Add(this.buttonStephano1BLEPeripheralIndicateClient);
            this.flowLayoutPanelStephano1BLE.Controls.Add(this.label315);
            this.flowLayoutPanelStephano1BLE.Controls.Add(this.textBoxStephano1BLEPeripheralDescIndex);
            this.flowLayoutPanelStephano1BLE.Controls.Add(this.buttonStephano1BLEPeripheralSetChar);
            this.flowLayoutPanelStephano1BLE.Controls.Add(this.label316);
            this.flowLayoutPanelStephano1BLE.Controls.Add(this.textBoxStephano1BLEPairingInitkey);
            this.flowLayoutPanelStephano1BLE.Controls.Add(this.label317);
            this.flowLayoutPanelStephano1BLE.Controls.Add(this.textBoxStephano1BLEPairingRspkey);
            this.flowLayoutPanelStephano1BLE.Controls.Add(this.label318);
            this.flowLayoutPanelStephano1BLE.Controls.Add(this.comboBoxStephano1BLEPairingAuthrequest);
            this.flowLayoutPanelStephano1BLE.Controls.Add(this.label319);
            this.flowLayoutPanelStephano1BLE.Controls.Add(this.comboBoxStephano1BLEPairingIOCapabilities);
            this.flowLayoutPanelStephano1BLE.Controls.Add(this.label320);
            this.flowLayoutPanelStephano1BLE.Controls.Add(this.comboBoxStephano1BLEPairingKeysize);
            this.flowLayoutPanelStephano1BLE.Controls.Add(this.label321);
            this.flowLayoutPanelStephano1BLE.Controls.Add(this.comboBoxStephano1BLEPairingAuthOption);
            this.flowLayoutPanelStephano1BLE.Controls.Add(this.buttonStephano1BLEPairingGetParams);
            this.flowLayoutPanelStephano1BLE.Controls.Add(this.buttonStephano1BLEPairingSetParams);
            this.flowLayoutPanelStephano1BLE.Controls.Add(this.label322);
            this.flowLayoutPanelStephano1BLE.Controls.Add(this.textBoxStephano1BLEPairingConnectionID);
            this.flowLayoutPanelStephano1BLE.Controls.Add(this.label323);
            this.flowLayoutPanelStephano1BLE.Controls.Add(this.comboBoxStephano1BLEPairingEncrypt);
            this.flowLayoutPanelStephano1BLE.Controls.Add(this.buttonStephano1BLEPairingEncrypt);
            this.flowLayoutPanelStephano1BLE.Controls.Add(this.label324);
            this.flowLayoutPanelStephano1BLE.Controls.Add(this.comboBoxStephano1BLEPairingRespond);
            this.flowLayoutPanelStephano1BLE.Controls.Add(this.buttonStephano1BLEPairingRespond);
            this.flowLayoutPanelStephano1BLE.Controls.Add(this.label325);
            this.flowLayoutPanelStephano1BLE.Controls.Add(this.comboBoxStephano1BLEPairingConfirm);
            this.flowLayoutPanelStephano1BLE.Controls.Add(this.buttonStephano1BLEPairingConfirm);
            this.flowLayoutPanelStephano1BLE.Controls.Add(this.label326);
            this.flowLayoutPanelStephano1BLE.Controls.Add(this.textBoxStephano1BLEPairingReplykey);
            this.flowLayoutPanelStephano1BLE.Controls.Add(this.buttonStephano1BLEPairingReplyKey);
            this.flowLayoutPanelStephano1BLE.Controls.Add(this.buttonStephano1BLEPairingGetBonds);
            this.flowLayoutPanelStephano1BLE.Controls.Add(this.label327);
            this.flowLayoutPanelStephano1BLE.Controls.Add(this.textBoxStephano1BLEPairingBondID);
            this.flowLayoutPanelStephano1BLE.Controls.Add(this.buttonStephano1BLEPairingClearBonds);
            this.flowLayoutPanelStephano1BLE.Controls.Add(this.label328);
            this.flowLayoutPanelStephano1BLE.Controls.Add(this.textBoxStephano1BLEPairingKey);
            this.flowLayoutPanelStephano1BLE.Controls.Add(this.buttonStephano1BLEPairingGetKey);
            this.flowLayoutPanelStephano1BLE.Controls.Add(this.buttonStephano1BLEPairingSetKey);
            this.flowLayoutPanelStephano1BLE.Controls.Add(this.label329);
            this.flowLayoutPanelStephano1BLE.Controls.Add(this.textBoxStephano1BLESPPTRANSINTVL);
            this.flowLayoutPanelStephano1BLE.Controls.Add(this.buttonStephano1BLESPPGetTranslinkInterval);
            this.flowLayoutPanelStephano1BLE.Controls.Add(this.buttonStephano1BLESPPSetTranslinkInterval);
            this.flowLayoutPanelStephano1BLE.Controls.Add(this.label330);
            this.flowLayoutPanelStephano1BLE.Controls.Add(this.comboBoxStephano1BLESPPConfigure);
            this.flowLayoutPanelStephano1BLE.Controls.Add(this.label331);
            this.flowLayoutPanelStephano1BLE.Controls.Add(this.textBoxStephano1BLESPPTXservice);
            this.flowLayoutPanelStephano1BLE.Controls.Add(this.label332);
            this.flowLayoutPanelStephano1BLE.Controls.Add(this.textBoxStephano1BLESPPTXchar);
            this.flowLayoutPanelStephano1BLE.Controls.Add(this.label333);
            this.flowLayoutPanelStephano1BLE.Controls.Add(this.textBoxStephano1BLESPPRXservice);
            this.flowLayoutPanelStephano1BLE.Controls.Add(this.label334);
            this.flowLayoutPanelStephano1BLE.Controls.Add(this.textBoxStephano1BLESPPRXchar);
            this.flowLayoutPanelStephano1BLE.Controls.Add(this.label335);
            this.flowLayoutPanelStephano1BLE.Controls.Add(this.comboBoxStephano1BLESPPAutoconnect);
            this.flowLayoutPanelStephano1BLE.Controls.Add(this.buttonStephano1BLESPPGetConfiguration);
            this.flowLayoutPanelStephano1BLE.Controls.Add(this.buttonStephano1BLESPPSetConfiguration);
            this.flowLayoutPanelStephano1BLE.Controls.Add(this.buttonStephano1BLESPPStart);
            this.flowLayoutPanelStephano1BLE.AutoScroll = true;
            this.flowLayoutPanelStephano1BLE.Dock = DockStyle.Fill;
            this.flowLayoutPanelStephano1BLE.Name = "flowLayoutPanelStephano1BLE";
            // 
            // label274
            // 
            this.label274.AutoSize = true;
            this.label274.Name = "label274";
            this.label274.Text = "BLE role";
            // 
            // comboBoxStephano1BLEMode
            // 
            this.comboBoxStephano1BLEMode.DropDownStyle = ComboBoxStyle.DropDownList;
            this.comboBoxStephano1BLEMode.Name = "comboBoxStephano1BLEMode";
            this.comboBoxStephano1BLEMode.Size = new Size(180, 23);
            // 
            // buttonStephano1BLEGetMode
            // 
            this.buttonStephano1BLEGetMode.AutoSize = true;
            this.buttonStephano1BLEGetMode.Name = "buttonStephano1BLEGetMode";
            this.buttonStephano1BLEGetMode.Text = "Get mode";
            this.buttonStephano1BLEGetMode.Click += this.buttonStephano1BLEGetMode_Click;
            // 
            // buttonStephano1BLESetMode
            // 
            this.buttonStephano1BLESetMode.AutoSize = true;
            this.buttonStephano1BLESetMode.Name = "buttonStephano1BLESetMode";
            this.buttonStephano1BLESetMode.Text = "Set mode";
            this.buttonStephano1BLESetMode.Click += this.buttonStephano1BLESetMode_Click;
            this.flowLayoutPanelStephano1BLE.SetFlowBreak(this.buttonStephano1BLESetMode, true);
            // 
            // label275
            // 
            this.label275.AutoSize = true;
            this.label275.Name = "label275";
            this.label275.Text = "Address type";
            // 
            // comboBoxStephano1BLEAddresstype
            // 
            this.comboBoxStephano1BLEAddresstype.DropDownStyle = ComboBoxStyle.DropDownList;
            this.comboBoxStephano1BLEAddresstype.Name = "comboBoxStephano1BLEAddresstype";
            this.comboBoxStephano1BLEAddresstype.Size = new Size(180, 23);
            // 
            // label276
            // 
            this.label276.AutoSize = true;
            this.label276.Name = "label276";
            this.label276.Text = "Random address";
            // 
            // textBoxStephano1BLERandomaddress
            // 
            this.textBoxStephano1BLERandomaddress.Name = "textBoxStephano1BLERandomaddress";
            this.textBoxStephano1BLERandomaddress.Size = new Size(220, 23);
            this.flowLayoutPanelStephano1BLE.SetFlowBreak(this.textBoxStephano1BLERandomaddress, true);
            // 
            // buttonStephano1BLEGetAddress
            // 
            this.buttonStephano1BLEGetAddress.AutoSize = true;
            this.buttonStephano1BLEGetAddress.Name = "buttonStephano1BLEGetAddress";
            this.buttonStephano1BLEGetAddress.Text = "Get address";
            this.buttonStephano1BLEGetAddress.Click += this.buttonStephano1BLEGetAddress_Click;
            // 
            // buttonStephano1BLESetAddress
            // 
            this.buttonStephano1BLESetAddress.AutoSize = true;
            this.buttonStephano1BLESetAddress.Name = "buttonStephano1BLESetAddress";
            this.buttonStephano1BLESetAddress.Text = "Set address";
            this.buttonStephano1BLESetAddress.Click += this.buttonStephano1BLESetAddress_Click;
            this.flowLayoutPanelStephano1BLE.SetFlowBreak(this.buttonStephano1BLESetAddress, true);
            // 
            // label277
            // 
            this.label277.AutoSize = true;
            this.label277.Name = "label277";
            this.label277.Text = "Device name";
            // 
            // textBoxStephano1BLEName
            // 
            this.textBoxStephano1BLEName.Name = "textBoxStephano1BLEName";
            this.textBoxStephano1BLEName.Size = new Size(220, 23);
            // 
            // buttonStephano1BLEGetName
            // 
            this.buttonStephano1BLEGetName.AutoSize = true;
            this.buttonStephano1BLEGetName.Name = "buttonStephano1BLEGetName";
            this.buttonStephano1BLEGetName.Text = "Get name";
            this.buttonStephano1BLEGetName.Click += this.buttonStephano1BLEGetName_Click;
            // 
            // buttonStephano1BLESetName
            // 
            this.buttonStephano1BLESetName.AutoSize = true;
            this.buttonStephano1BLESetName.Name = "buttonStephano1BLESetName";
            this.buttonStephano1BLESetName.Text = "Set name";
            this.buttonStephano1BLESetName.Click += this.buttonStephano1BLESetName_Click;
            this.flowLayoutPanelStephano1BLE.SetFlowBreak(this.buttonStephano1BLESetName, true);
            // 
            // label278
            // 
            this.label278.AutoSize = true;
            this.label278.Name = "label278";
            this.label278.Text = "Advertising data (hex)";
            // 
            // textBoxStephano1BLEAdvertisingdata
            // 
            this.textBoxStephano1BLEAdvertisingdata.Name = "textBoxStephano1BLEAdvertisingdata";
            this.textBoxStephano1BLEAdvertisingdata.Size = new Size(220, 23);
            // 
            // buttonStephano1BLESetAdvertisingdata
            // 
            this.buttonStephano1BLESetAdvertisingdata.AutoSize = true;
            this.buttonStephano1BLESetAdvertisingdata.Name = "buttonStephano1BLESetAdvertisingdata";
            this.buttonStephano1BLESetAdvertisingdata.Text = "Set advertising data";
            this.buttonStephano1BLESetAdvertisingdata.Click += this.buttonStephano1BLESetAdvertisingdata_Click;
            this.flowLayoutPanelStephano1BLE.SetFlowBreak(this.buttonStephano1BLESetAdvertisingdata, true);
            // 
            // label279
            // 
            this.label279.AutoSize = true;
            this.label279.Name = "label279";
            this.label279.Text = "Scan response data (hex)";
            // 
            // textBoxStephano1BLEScanresponsedata
            // 
            this.textBoxStephano1BLEScanresponsedata.Name = "textBoxStephano1BLEScanresponsedata";
            this.textBoxStephano1BLEScanresponsedata.Size = new Size(220, 23);
            // 
            // buttonStephano1BLESetScanresponsedata
            // 
            this.buttonStephano1BLESetScanresponsedata.AutoSize = true;
            this.buttonStephano1BLESetScanresponsedata.Name = "buttonStephano1BLESetScanresponsedata";
            this.buttonStephano1BLESetScanresponsedata.Text = "Set scan response data";
            this.buttonStephano1BLESetScanresponsedata.Click += this.buttonStephano1BLESetScanresponsedata_Click;
            this.flowLayoutPanelStephano1BLE.SetFlowBreak(this.buttonStephano1BLESetScanresponsedata, true);
            // 
            // buttonStephano1BLEStopadvertising
            // 
            this.buttonStephano1BLEStopadvertising.AutoSize = true;
            this.buttonStephano1BLEStopadvertising.Name = "buttonStephano1BLEStopadvertising";
            this.buttonStephano1BLEStopadvertising.Text = "Stop advertising";
            this.buttonStephano1BLEStopadvertising.Click += this.buttonStephano1BLEStopadvertising_Click;
            // 
            // buttonStephano1BLEStartadvertising
            // 
            this.buttonStephano1BLEStartadvertising.AutoSize = true;
            this.buttonStephano1BLEStartadvertising.Name = "buttonStephano1BLEStartadvertising";
            this.buttonStephano1BLEStartadvertising.Text = "Start advertising";
            this.buttonStephano1BLEStartadvertising.Click += this.buttonStephano1BLEStartadvertising_Click;
            // 
            // buttonStephano1BLEGenerateAdvertisingContent
            // 
            this.buttonStephano1BLEGenerateAdvertisingContent.AutoSize = true;
            this.buttonStephano1BLEGenerateAdvertisingContent.Name = "buttonStephano1BLEGenerateAdvertisingContent";
            this.buttonStephano1BLEGenerateAdvertisingContent.Text = "Advertising content...";
            this.buttonStephano1BLEGenerateAdvertisingContent.Click += this.buttonStephano1BLEGenerateAdvertisingContent_Click;
            this.flowLayoutPanelStephano1BLE.SetFlowBreak(this.buttonStephano1BLEGenerateAdvertisingContent, true);
            // 
            // label280
            // 
            this.label280.AutoSize = true;
            this.label280.Name = "label280";
            this.label280.Text = "Min. advertising interval (ms)";
            // 
            // textBoxStephano1BLEAdvertisingMinInterval
            // 
            this.textBoxStephano1BLEAdvertisingMinInterval.Name = "textBoxStephano1BLEAdvertisingMinInterval";
            // 
            // label281
            // 
            this.label281.AutoSize = true;
            this.label281.Name = "label281";
            this.label281.Text = "Max. advertising interval (ms)";
            // 
            // textBoxStephano1BLEAdvertisingMaxInterval
            // 
            this.textBoxStephano1BLEAdvertisingMaxInterval.Name = "textBoxStephano1BLEAdvertisingMaxInterval";
            this.flowLayoutPanelStephano1BLE.SetFlowBreak(this.textBoxStephano1BLEAdvertisingMaxInterval, true);
            // 
            // label282
            // 
            this.label282.AutoSize = true;
            this.label282.Name = "label282";
            this.label282.Text = "Advertising type";
            // 
            // comboBoxStephano1BLEAdvertisingType
            // 
            this.comboBoxStephano1BLEAdvertisingType.DropDownStyle = ComboBoxStyle.DropDownList;
            this.comboBoxStephano1BLEAdvertisingType.Name = "comboBoxStephano1BLEAdvertisingType";
            this.comboBoxStephano1BLEAdvertisingType.Size = new Size(180, 23);
            // 
            // label283
            // 
            this.label283.AutoSize = true;
            this.label283.Name = "label283";
            this.label283.Text = "Own address type";
            // 
            // comboBoxStephano1BLEAdvertisingAddresstype
            // 
            this.comboBoxStephano1BLEAdvertisingAddresstype.DropDownStyle = ComboBoxStyle.DropDownList;
            this.comboBoxStephano1BLEAdvertisingAddresstype.Name = "comboBoxStephano1BLEAdvertisingAddresstype";
            this.comboBoxStephano1BLEAdvertisingAddresstype.Size = new Size(180, 23);
            this.flowLayoutPanelStephano1BLE.SetFlowBreak(this.comboBoxStephano1BLEAdvertisingAddresstype, true);
            // 
            // label284
            // 
            this.label284.AutoSize = true;
            this.label284.Name = "label284";
            this.label284.Text = "Channel map";
            // 
            // comboBoxStephano1BLEAdvertisingChannelMap
            // 
            this.comboBoxStephano1BLEAdvertisingChannelMap.DropDownStyle = ComboBoxStyle.DropDownList;
            this.comboBoxStephano1BLEAdvertisingChannelMap.Name = "comboBoxStephano1BLEAdvertisingChannelMap";
            this.comboBoxStephano1BLEAdvertisingChannelMap.Size = new Size(180, 23);
            // 
            // label285
            // 
            this.label285.AutoSize = true;
            this.label285.Name = "label285";
            this.label285.Text = "Advertising filter policy";
            // 
            // comboBoxStephano1BLEAdvertisingFilterPolicy
            // 
            this.comboBoxStephano1BLEAdvertisingFilterPolicy.DropDownStyle = ComboBoxStyle.DropDownList;
            this.comboBoxStephano1BLEAdvertisingFilterPolicy.Name = "comboBoxStephano1BLEAdvertisingFilterPolicy";
            this.comboBoxStephano1BLEAdvertisingFilterPolicy.Size = new Size(180, 23);
            this.flowLayoutPanelStephano1BLE.SetFlowBreak(this.comboBoxStephano1BLEAdvertisingFilterPolicy, true);
            // 
            // label286
            // 
            this.label286.AutoSize = true;
            this.label286.Name = "label286";
            this.label286.Text = "Peer address type";
            // 
            // comboBoxStephano1BLEAdvertisingPeerAddressType
            // 
            this.comboBoxStephano1BLEAdvertisingPeerAddressType.DropDownStyle = ComboBoxStyle.DropDownList;
            this.comboBoxStephano1BLEAdvertisingPeerAddressType.Name = "comboBoxStephano1BLEAdvertisingPeerAddressType";
            this.comboBoxStephano1BLEAdvertisingPeerAddressType.Size = new Size(180, 23);
            // 
            // label287
            // 
            this.label287.AutoSize = true;
            this.label287.Name = "label287";
            this.label287.Text = "Peer address";
            // 
            // textBoxStephano1BLEAdvertisingPeerAddress
            // 
            this.textBoxStephano1BLEAdvertisingPeerAddress.Name = "textBoxStephano1BLEAdvertisingPeerAddress";
            this.textBoxStephano1BLEAdvertisingPeerAddress.Size = new Size(220, 23);
            this.flowLayoutPanelStephano1BLE.SetFlowBreak(this.textBoxStephano1BLEAdvertisingPeerAddress, true);
            // 
            // label288
            // 
            this.label288.AutoSize = true;
            this.label288.Name = "label288";
            this.label288.Text = "Primary PHY";
            // 
            // comboBoxStephano1BLEAdvertisingPrimaryPhy
            // 
            this.comboBoxStephano1BLEAdvertisingPrimaryPhy.DropDownStyle = ComboBoxStyle.DropDownList;
            this.comboBoxStephano1BLEAdvertisingPrimaryPhy.Items.AddRange(new object[] { "1M", "2M", "Coded" });
            this.comboBoxStephano1BLEAdvertisingPrimaryPhy.Name = "comboBoxStephano1BLEAdvertisingPrimaryPhy";
            this.comboBoxStephano1BLEAdvertisingPrimaryPhy.Size = new Size(180, 23);
            // 
            // label289
            // 
            this.label289.AutoSize = true;
            this.label289.Name = "label289";
            this.label289.Text = "Secondary PHY";
            // 
            // comboBoxStephano1BLEAdvertisingSecondaryPhy
            // 
            this.comboBoxStephano1BLEAdvertisingSecondaryPhy.DropDownStyle = ComboBoxStyle.DropDownList;
            this.comboBoxStephano1BLEAdvertisingSecondaryPhy.Items.AddRange(new object[] { "1M", "2M", "Coded" });
            this.comboBoxStephano1BLEAdvertisingSecondaryPhy.Name = "comboBoxStephano1BLEAdvertisingSecondaryPhy";
            this.comboBoxStephano1BLEAdvertisingSecondaryPhy.Size = new Size(180, 23);
            this.flowLayoutPanelStephano1BLE.SetFlowBreak(this.comboBoxStephano1BLEAdvertisingSecondaryPhy, true);
            // 
            // buttonStephano1BLEGetAdvertisingParams
            // 
            this.buttonStephano1BLEGetAdvertisingParams.AutoSize = true;
            this.buttonStephano1BLEGetAdvertisingParams.Name = "buttonStephano1BLEGetAdvertisingParams";
            this.buttonStephano1BLEGetAdvertisingParams.Text = "Get advertising parameters";
            this.buttonStephano1BLEGetAdvertisingParams.Click += this.buttonStephano1BLEGetAdvertisingParams_Click;
            // 
            // buttonStephano1BLESetAdvertisingParams
            // 
            this.buttonStephano1BLESetAdvertisingParams.AutoSize = true;
            this.buttonStephano1BLESetAdvertisingParams.Name = "buttonStephano1BLESetAdvertisingParams";
            this.buttonStephano1BLESetAdvertisingParams.Text = "Set advertising parameters";
            this.buttonStephano1BLESetAdvertisingParams.Click += this.buttonStephano1BLESetAdvertisingParams_Click;
            // 
            // buttonStephano1BLEStartperiodicadvertising
            // 
            this.buttonStephano1BLEStartperiodicadvertising.AutoSize = true;
            this.buttonStephano1BLEStartperiodicadvertising.Name = "buttonStephano1BLEStartperiodicadvertising";
            this.buttonStephano1BLEStartperiodicadvertising.Text = "Start periodic advertising";
            this.buttonStephano1BLEStartperiodicadvertising.Click += this.buttonStephano1BLEStartperiodicadvertising_Click;
            this.flowLayoutPanelStephano1BLE.SetFlowBreak(this.buttonStephano1BLEStartperiodicadvertising, true);
            // 
            // buttonStephano1BLEStopperiodicadvertising
            // 
            this.buttonStephano1BLEStopperiodicadvertising.AutoSize = true;
            this.buttonStephano1BLEStopperiodicadvertising.Name = "buttonStephano1BLEStopperiodicadvertising";
            this.buttonStephano1BLEStopperiodicadvertising.Text = "Stop periodic advertising";
            this.buttonStephano1BLEStopperiodicadvertising.Click += this.buttonStephano1BLEStopperiodicadvertising_Click;
            this.flowLayoutPanelStephano1BLE.SetFlowBreak(this.buttonStephano1BLEStopperiodicadvertising, true);
            // 
            // label290
            // 
            this.label290.AutoSize = true;
            this.label290.Name = "label290";
            this.label290.Text = "Periodic sync peer address";
            // 
            // textBoxStephano1BLEPeriodicsyncPeerAddress
            // 
            this.textBoxStephano1BLEPeriodicsyncPeerAddress.Name = "textBoxStephano1BLEPeriodicsyncPeerAddress";
            this.textBoxStephano1BLEPeriodicsyncPeerAddress.Size = new Size(220, 23);
            // 
            // buttonStephano1BLEStartperiodicsync
            // 
            this.buttonStephano1BLEStartperiodicsync.AutoSize = true;
            this.buttonStephano1BLEStartperiodicsync.Name = "buttonStephano1BLEStartperiodicsync";
            this.buttonStephano1BLEStartperiodicsync.Text = "Start periodic sync";
            this.buttonStephano1BLEStartperiodicsync.Click += this.buttonStephano1BLEStartperiodicsync_Click;
            this.flowLayoutPanelStephano1BLE.SetFlowBreak(this.buttonStephano1BLEStartperiodicsync, true);
            // 
            // buttonStephano1BLEStopperiodicsync
            // 
            this.buttonStephano1BLEStopperiodicsync.AutoSize = true;
            this.buttonStephano1BLEStopperiodicsync.Name = "buttonStephano1BLEStopperiodicsync";
            this.buttonStephano1BLEStopperiodicsync.Text = "Stop periodic sync";
            this.buttonStephano1BLEStopperiodicsync.Click += this.buttonStephano1BLEStopperiodicsync_Click;
            this.flowLayoutPanelStephano1BLE.SetFlowBreak(this.buttonStephano1BLEStopperiodicsync, true);
            // 
            // label291
            // 
            this.label291.AutoSize = true;
            this.label291.Name = "label291";
            this.label291.Text = "Periodic advertising data (hex)";
            // 
            // textBoxStephano1BLEPeriodicAdvertisingdata
            // 
            this.textBoxStephano1BLEPeriodicAdvertisingdata.Name = "textBoxStephano1BLEPeriodicAdvertisingdata";
            this.textBoxStephano1BLEPeriodicAdvertisingdata.Size = new Size(220, 23);
            // 
            // buttonStephano1BLESetPeriodicAdvertisingdata
            // 
            this.buttonStephano1BLESetPeriodicAdvertisingdata.AutoSize = true;
            this.buttonStephano1BLESetPeriodicAdvertisingdata.Name = "buttonStephano1BLESetPeriodicAdvertisingdata";
            this.buttonStephano1BLESetPeriodicAdvertisingdata.Text = "Set periodic advertising data";
            this.buttonStephano1BLESetPeriodicAdvertisingdata.Click += this.buttonStephano1BLESetPeriodicAdvertisingdata_Click;
            this.flowLayoutPanelStephano1BLE.SetFlowBreak(this.buttonStephano1BLESetPeriodicAdvertisingdata, true);
            // 
            // label292
            // 
            this.label292.AutoSize = true;
            this.label292.Name = "label292";
            this.label292.Text = "Scan timeout";
            // 
            // textBoxStephano1BLEScanTimeout
            // 
            this.textBoxStephano1BLEScanTimeout.Name = "textBoxStephano1BLEScanTimeout";
            // 
            // label293
            // 
            this.label293.AutoSize = true;
            this.label293.Name = "label293";
            this.label293.Text = "Scan";
            // 
            // comboBoxStephano1BLEScanEnable
            // 
            this.comboBoxStephano1BLEScanEnable.DropDownStyle = ComboBoxStyle.DropDownList;
            this.comboBoxStephano1BLEScanEnable.Name = "comboBoxStephano1BLEScanEnable";
            this.comboBoxStephano1BLEScanEnable.Size = new Size(180, 23);
            // 
            // buttonStephano1BLEScan
            // 
            this.buttonStephano1BLEScan.AutoSize = true;
            this.buttonStephano1BLEScan.Name = "buttonStephano1BLEScan";
            this.buttonStephano1BLEScan.Text = "Scan";
            this.buttonStephano1BLEScan.Click += this.buttonStephano1BLEScan_Click;
            this.flowLayoutPanelStephano1BLE.SetFlowBreak(this.buttonStephano1BLEScan, true);
            // 
            // label294
            // 
            this.label294.AutoSize = true;
            this.label294.Name = "label294";
            this.label294.Text = "Scan interval (ms)";
            // 
            // textBoxStephano1BLEScanInterval
            // 
            this.textBoxStephano1BLEScanInterval.Name = "textBoxStephano1BLEScanInterval";
            // 
            // label295
            // 
            this.label295.AutoSize = true;
            this.label295.Name = "label295";
            this.label295.Text = "Scan window (ms)";
            // 
            // textBoxStephano1BLEScanWindow
            // 
            this.textBoxStephano1BLEScanWindow.Name = "textBoxStephano1BLEScanWindow";
            this.flowLayoutPanelStephano1BLE.SetFlowBreak(this.textBoxStephano1BLEScanWindow, true);
            // 
            // label296
            // 
            this.label296.AutoSize = true;
            this.label296.Name = "label296";
            this.label296.Text = "Scan type";
            // 
            // comboBoxStephano1BLEScanType
            // 
            this.comboBoxStephano1BLEScanType.DropDownStyle = ComboBoxStyle.DropDownList;
            this.comboBoxStephano1BLEScanType.Name = "comboBoxStephano1BLEScanType";
            this.comboBoxStephano1BLEScanType.Size = new Size(180, 23);
            // 
            // label297
            // 
            this.label297.AutoSize = true;
            this.label297.Name = "label297";
            this.label297.Text = "Own address type";
            // 
            // comboBoxStephano1BLEScanAddresstype
            // 
            this.comboBoxStephano1BLEScanAddresstype.DropDownStyle = ComboBoxStyle.DropDownList;
            this.comboBoxStephano1BLEScanAddresstype.Name = "comboBoxStephano1BLEScanAddresstype";
            this.comboBoxStephano1BLEScanAddresstype.Size = new Size(180, 23);
            this.flowLayoutPanelStephano1BLE.SetFlowBreak(this.comboBoxStephano1BLEScanAddresstype, true);
            // 
            // label298
            // 
            this.label298.AutoSize = true;
            this.label298.Name = "label298";
            this.label298.Text = "Scan filter policy";
            // 
            // comboBoxStephano1BLEScanFilterPolicy
            // 
            this.comboBoxStephano1BLEScanFilterPolicy.DropDownStyle = ComboBoxStyle.DropDownList;
            this.comboBoxStephano1BLEScanFilterPolicy.Name = "comboBoxStephano1BLEScanFilterPolicy";
            this.comboBoxStephano1BLEScanFilterPolicy.Size = new Size(180, 23);
            // 
            // buttonStephano1BLEGetScanParams
            // 
            this.buttonStephano1BLEGetScanParams.AutoSize = true;
            this.buttonStephano1BLEGetScanParams.Name = "buttonStephano1BLEGetScanParams";
            this.buttonStephano1BLEGetScanParams.Text = "Get scan parameters";
            this.buttonStephano1BLEGetScanParams.Click += this.buttonStephano1BLEGetScanParams_Click;
            // 
            // buttonStephano1BLESetScanParams
            // 
            this.buttonStephano1BLESetScanParams.AutoSize = true;
            this.buttonStephano1BLESetScanParams.Name = "buttonStephano1BLESetScanParams";
            this.buttonStephano1BLESetScanParams.Text = "Set scan parameters";
            this.buttonStephano1BLESetScanParams.Click += this.buttonStephano1BLESetScanParams_Click;
            this.flowLayoutPanelStephano1BLE.SetFlowBreak(this.buttonStephano1BLESetScanParams, true);
            // 
            // label299
            // 
            this.label299.AutoSize = true;
            this.label299.Name = "label299";
            this.label299.Text = "Connection ID";
            // 
            // textBoxStephano1BLEConnectionConnectionID
            // 
            this.textBoxStephano1BLEConnectionConnectionID.Name = "textBoxStephano1BLEConnectionConnectionID";
            // 
            // label300
            // 
            this.label300.AutoSize = true;
            this.label300.Name = "label300";
            this.label300.Text = "Remote address";
            // 
            // textBoxStephano1BLEConnectionRemoteaddress
            // 
            this.textBoxStephano1BLEConnectionRemoteaddress.Name = "textBoxStephano1BLEConnectionRemoteaddress";
            this.textBoxStephano1BLEConnectionRemoteaddress.Size = new Size(220, 23);
            // 
            // buttonStephano1BLEGetConnection
            // 
            this.buttonStephano1BLEGetConnection.AutoSize = true;
            this.buttonStephano1BLEGetConnection.Name = "buttonStephano1BLEGetConnection";
            this.buttonStephano1BLEGetConnection.Text = "Get connection";
            this.buttonStephano1BLEGetConnection.Click += this.buttonStephano1BLEGetConnection_Click;
            this.flowLayoutPanelStephano1BLE.SetFlowBreak(this.buttonStephano1BLEGetConnection, true);
            // 
            // buttonStephano1BLESetConnection
            // 
            this.buttonStephano1BLESetConnection.AutoSize = true;
            this.buttonStephano1BLESetConnection.Name = "buttonStephano1BLESetConnection";
            this.buttonStephano1BLESetConnection.Text = "Set connection";
            this.buttonStephano1BLESetConnection.Click += this.buttonStephano1BLESetConnection_Click;
            // 
            // buttonStephano1BLEDisconnect
            // 
            this.buttonStephano1BLEDisconnect.AutoSize = true;
            this.buttonStephano1BLEDisconnect.Name = "buttonStephano1BLEDisconnect";
            this.buttonStephano1BLEDisconnect.Text = "Disconnect";
            this.buttonStephano1BLEDisconnect.Click += this.buttonStephano1BLEDisconnect_Click;
            this.flowLayoutPanelStephano1BLE.SetFlowBreak(this.buttonStephano1BLEDisconnect, true);
            // 
            // label301
            // 
            this.label301.AutoSize = true;
            this.label301.Name = "label301";
            this.label301.Text = "Min. connection interval (ms)";
            // 
            // textBoxStephano1BLEConnectionParamsMinInt
            // 
            this.textBoxStephano1BLEConnectionParamsMinInt.Name = "textBoxStephano1BLEConnectionParamsMinInt";
            // 
            // label302
            // 
            this.label302.AutoSize = true;
            this.label302.Name = "label302";
            this.label302.Text = "Max. connection interval (ms)";
            // 
            // textBoxStephano1BLEConnectionParamsMaxInt
            // 
            this.textBoxStephano1BLEConnectionParamsMaxInt.Name = "textBoxStephano1BLEConnectionParamsMaxInt";
            this.flowLayoutPanelStephano1BLE.SetFlowBreak(this.textBoxStephano1BLEConnectionParamsMaxInt, true);
            // 
            // label303
            // 
            this.label303.AutoSize = true;
            this.label303.Name = "label303";
            this.label303.Text = "Latency";
            // 
            // textBoxStephano1BLEConnectionParamsLatency
            // 
            this.textBoxStephano1BLEConnectionParamsLatency.Name = "textBoxStephano1BLEConnectionParamsLatency";
            // 
            // label304
            // 
            this.label304.AutoSize = true;
            this.label304.Name = "label304";
            this.label304.Text = "Connection timeout";
            // 
            // textBoxStephano1BLEConnectionParamsTimeout
            // 
            this.textBoxStephano1BLEConnectionParamsTimeout.Name = "textBoxStephano1BLEConnectionParamsTimeout";
            // 
            // buttonStephano1BLEGetConnectionParams
            // 
            this.buttonStephano1BLEGetConnectionParams.AutoSize = true;
            this.buttonStephano1BLEGetConnectionParams.Name = "buttonStephano1BLEGetConnectionParams";
            this.buttonStephano1BLEGetConnectionParams.Text = "Get connection parameters";
            this.buttonStephano1BLEGetConnectionParams.Click += this.buttonStephano1BLEGetConnectionParams_Click;
            this.flowLayoutPanelStephano1BLE.SetFlowBreak(this.buttonStephano1BLEGetConnectionParams, true);
            // 
            // buttonStephano1BLESetConnectionParams
            // 
            this.buttonStephano1BLESetConnectionParams.AutoSize = true;
            this.buttonStephano1BLESetConnectionParams.Name = "buttonStephano1BLESetConnectionParams";
            this.buttonStephano1BLESetConnectionParams.Text = "Set connection parameters";
            this.buttonStephano1BLESetConnectionParams.Click += this.buttonStephano1BLESetConnectionParams_Click;
            this.flowLayoutPanelStephano1BLE.SetFlowBreak(this.buttonStephano1BLESetConnectionParams, true);
            // 
            // label305
            // 
            this.label305.AutoSize = true;
            this.label305.Name = "label305";
            this.label305.Text = "Data length";
            // 
            // textBoxStephano1BLEConnectionDataLen
            // 
            this.textBoxStephano1BLEConnectionDataLen.Name = "textBoxStephano1BLEConnectionDataLen";
            // 
            // buttonStephano1BLEConnectionSetDataLen
            // 
            this.buttonStephano1BLEConnectionSetDataLen.AutoSize = true;
            this.buttonStephano1BLEConnectionSetDataLen.Name = "buttonStephano1BLEConnectionSetDataLen";
            this.buttonStephano1BLEConnectionSetDataLen.Text = "Set data length";
            this.buttonStephano1BLEConnectionSetDataLen.Click += this.buttonStephano1BLEConnectionSetDataLen_Click;
            this.flowLayoutPanelStephano1BLE.SetFlowBreak(this.buttonStephano1BLEConnectionSetDataLen, true);
            // 
            // label306
            // 
            this.label306.AutoSize = true;
            this.label306.Name = "label306";
            this.label306.Text = "MTU";
            // 
            // textBoxStephano1BLEConnectionMTU
            // 
            this.textBoxStephano1BLEConnectionMTU.Name = "textBoxStephano1BLEConnectionMTU";
            // 
            // buttonStephano1BLEConnectionGetMTU
            // 
            this.buttonStephano1BLEConnectionGetMTU.AutoSize = true;
            this.buttonStephano1BLEConnectionGetMTU.Name = "buttonStephano1BLEConnectionGetMTU";
            this.buttonStephano1BLEConnectionGetMTU.Text = "Get MTU";
            this.buttonStephano1BLEConnectionGetMTU.Click += this.buttonStephano1BLEConnectionGetMTU_Click;
            // 
            // buttonStephano1BLEConnectionSetMTU
            // 
            this.buttonStephano1BLEConnectionSetMTU.AutoSize = true;
            this.buttonStephano1BLEConnectionSetMTU.Name = "buttonStephano1BLEConnectionSetMTU";
            this.buttonStephano1BLEConnectionSetMTU.Text = "Set MTU";
            this.buttonStephano1BLEConnectionSetMTU.Click += this.buttonStephano1BLEConnectionSetMTU_Click;
            this.flowLayoutPanelStephano1BLE.SetFlowBreak(this.buttonStephano1BLEConnectionSetMTU, true);
            // 
            // label307
            // 
            this.label307.AutoSize = true;
            this.label307.Name = "label307";
            this.label307.Text = "PHY";
            // 
            // comboBoxStephano1BLEConnectionPhy
            // 
            this.comboBoxStephano1BLEConnectionPhy.DropDownStyle = ComboBoxStyle.DropDownList;
            this.comboBoxStephano1BLEConnectionPhy.Items.AddRange(new object[] { "1M", "2M", "Coded" });
            this.comboBoxStephano1BLEConnectionPhy.Name = "comboBoxStephano1BLEConnectionPhy";
            this.comboBoxStephano1BLEConnectionPhy.Size = new Size(180, 23);
            // 
            // buttonStephano1BLEConnectionGetPhy
            // 
            this.buttonStephano1BLEConnectionGetPhy.AutoSize = true;
            this.buttonStephano1BLEConnectionGetPhy.Name = "buttonStephano1BLEConnectionGetPhy";
            this.buttonStephano1BLEConnectionGetPhy.Text = "Get PHY";
            this.buttonStephano1BLEConnectionGetPhy.Click += this.buttonStephano1BLEConnectionGetPhy_Click;
            // 
            // buttonStephano1BLEConnectionSetPhy
            // 
            this.buttonStephano1BLEConnectionSetPhy.AutoSize = true;
            this.buttonStephano1BLEConnectionSetPhy.Name = "buttonStephano1BLEConnectionSetPhy";
            this.buttonStephano1BLEConnectionSetPhy.Text = "Set PHY";
            this.buttonStephano1BLEConnectionSetPhy.Click += this.buttonStephano1BLEConnectionSetPhy_Click;
            this.flowLayoutPanelStephano1BLE.SetFlowBreak(this.buttonStephano1BLEConnectionSetPhy, true);
            // 
            // label308
            // 
            this.label308.AutoSize = true;
            this.label308.Name = "label308";
            this.label308.Text = "Central connection ID";
            // 
            // textBoxStephano1BLECentralConnectionID
            // 
            this.textBoxStephano1BLECentralConnectionID.Name = "textBoxStephano1BLECentralConnectionID";
            // 
            // buttonStephano1BLEDiscoveryDiscoverServices
            // 
            this.buttonStephano1BLEDiscoveryDiscoverServices.AutoSize = true;
            this.buttonStephano1BLEDiscoveryDiscoverServices.Name = "buttonStephano1BLEDiscoveryDiscoverServices";
            this.buttonStephano1BLEDiscoveryDiscoverServices.Text = "Discover services";
            this.buttonStephano1BLEDiscoveryDiscoverServices.Click += this.buttonStephano1BLEDiscoveryDiscoverServices_Click;
            this.flowLayoutPanelStephano1BLE.SetFlowBreak(this.buttonStephano1BLEDiscoveryDiscoverServices, true);
            // 
            // label309
            // 
            this.label309.AutoSize = true;
            this.label309.Name = "label309";
            this.label309.Text = "Service index";
            // 
            // textBoxStephano1BLEDiscoveryServiceIndex
            // 
            this.textBoxStephano1BLEDiscoveryServiceIndex.Name = "textBoxStephano1BLEDiscoveryServiceIndex";
            // 
            // buttonStephano1BLEDiscoveryDiscoverIncludedServices
            // 
            this.buttonStephano1BLEDiscoveryDiscoverIncludedServices.AutoSize = true;
            this.buttonStephano1BLEDiscoveryDiscoverIncludedServices.Name = "buttonStephano1BLEDiscoveryDiscoverIncludedServices";
            this.buttonStephano1BLEDiscoveryDiscoverIncludedServices.Text = "Discover included services";
            this.buttonStephano1BLEDiscoveryDiscoverIncludedServices.Click += this.buttonStephano1BLEDiscoveryDiscoverIncludedServices_Click;
            // 
            // buttonStephano1BLEDiscoveryDiscoverChars
            // 
            this.buttonStephano1BLEDiscoveryDiscoverChars.AutoSize = true;
            this.buttonStephano1BLEDiscoveryDiscoverChars.Name = "buttonStephano1BLEDiscoveryDiscoverChars";
            this.buttonStephano1BLEDiscoveryDiscoverChars.Text = "Discover characteristics";
            this.buttonStephano1BLEDiscoveryDiscoverChars.Click += this.buttonStephano1BLEDiscoveryDiscoverChars_Click;
            this.flowLayoutPanelStephano1BLE.SetFlowBreak(this.buttonStephano1BLEDiscoveryDiscoverChars, true);
            // 
            // label310
            // 
            this.label310.AutoSize = true;
            this.label310.Name = "label310";
            this.label310.Text = "Characteristic index";
            // 
            // textBoxStephano1BLEDiscoveryCharIndex
            // 
            this.textBoxStephano1BLEDiscoveryCharIndex.Name = "textBoxStephano1BLEDiscoveryCharIndex";
            // 
            // buttonStephano1BLEReadCharacteristic
            // 
            this.buttonStephano1BLEReadCharacteristic.AutoSize = true;
            this.buttonStephano1BLEReadCharacteristic.Name = "buttonStephano1BLEReadCharacteristic";
            this.buttonStephano1BLEReadCharacteristic.Text = "Read characteristic";
            this.buttonStephano1BLEReadCharacteristic.Click += this.buttonStephano1BLEReadCharacteristic_Click;
            this.flowLayoutPanelStephano1BLE.SetFlowBreak(this.buttonStephano1BLEReadCharacteristic, true);
            // 
            // label311
            // 
            this.label311.AutoSize = true;
            this.label311.Name = "label311";
            this.label311.Text = "Descriptor index (optional)";
            // 
            // textBoxStephano1BLEDiscoveryDescIndex
            // 
            this.textBoxStephano1BLEDiscoveryDescIndex.Name = "textBoxStephano1BLEDiscoveryDescIndex";
            // 
            // buttonStephano1BLEWriteCharacteristic
            // 
            this.buttonStephano1BLEWriteCharacteristic.AutoSize = true;
            this.buttonStephano1BLEWriteCharacteristic.Name = "buttonStephano1BLEWriteCharacteristic";
            this.buttonStephano1BLEWriteCharacteristic.Text = "Write characteristic";
            this.buttonStephano1BLEWriteCharacteristic.Click += this.buttonStephano1BLEWriteCharacteristic_Click;
            // 
            // buttonStephano1BLEEnableNotification
            // 
            this.buttonStephano1BLEEnableNotification.AutoSize = true;
            this.buttonStephano1BLEEnableNotification.Name = "buttonStephano1BLEEnableNotification";
            this.buttonStephano1BLEEnableNotification.Text = "Enable notification";
            this.buttonStephano1BLEEnableNotification.Click += this.buttonStephano1BLEEnableNotification_Click;
            this.flowLayoutPanelStephano1BLE.SetFlowBreak(this.buttonStephano1BLEEnableNotification, true);
            // 
            // buttonStephano1BLEPeripheralServiceCreate
            // 
            this.buttonStephano1BLEPeripheralServiceCreate.AutoSize = true;
            this.buttonStephano1BLEPeripheralServiceCreate.Name = "buttonStephano1BLEPeripheralServiceCreate";
            this.buttonStephano1BLEPeripheralServiceCreate.Text = "Create GATT services";
            this.buttonStephano1BLEPeripheralServiceCreate.Click += this.buttonStephano1BLEPeripheralServiceCreate_Click;
            this.flowLayoutPanelStephano1BLE.SetFlowBreak(this.buttonStephano1BLEPeripheralServiceCreate, true);
            // 
            // label312
            // 
            this.label312.AutoSize = true;
            this.label312.Name = "label312";
            this.label312.Text = "Peripheral service index";
            // 
            // textBoxStephano1BLEPeripheralServiceIndex
            // 
            this.textBoxStephano1BLEPeripheralServiceIndex.Name = "textBoxStephano1BLEPeripheralServiceIndex";
            // 
            // buttonStephano1BLEPeripheralServiceStart
            // 
            this.buttonStephano1BLEPeripheralServiceStart.AutoSize = true;
            this.buttonStephano1BLEPeripheralServiceStart.Name = "buttonStephano1BLEPeripheralServiceStart";
            this.buttonStephano1BLEPeripheralServiceStart.Text = "Start GATT services";
            this.buttonStephano1BLEPeripheralServiceStart.Click += this.buttonStephano1BLEPeripheralServiceStart_Click;
            // 
            // buttonStephano1BLEPeripheralServiceStop
            // 
            this.buttonStephano1BLEPeripheralServiceStop.AutoSize = true;
            this.buttonStephano1BLEPeripheralServiceStop.Name = "buttonStephano1BLEPeripheralServiceStop";
            this.buttonStephano1BLEPeripheralServiceStop.Text = "Stop GATT services";
            this.buttonStephano1BLEPeripheralServiceStop.Click += this.buttonStephano1BLEPeripheralServiceStop_Click;
            this.flowLayoutPanelStephano1BLE.SetFlowBreak(this.buttonStephano1BLEPeripheralServiceStop, true);
            // 
            // buttonStephano1BLEPeripheralDiscoverService
            // 
            this.buttonStephano1BLEPeripheralDiscoverService.AutoSize = true;
            this.buttonStephano1BLEPeripheralDiscoverService.Name = "buttonStephano1BLEPeripheralDiscoverService";
            this.buttonStephano1BLEPeripheralDiscoverService.Text = "Peripheral: discover services";
            this.buttonStephano1BLEPeripheralDiscoverService.Click += this.buttonStephano1BLEPeripheralDiscoverService_Click;
            // 
            // buttonStephano1BLEPeripheralDiscoverChars
            // 
            this.buttonStephano1BLEPeripheralDiscoverChars.AutoSize = true;
            this.buttonStephano1BLEPeripheralDiscoverChars.Name = "buttonStephano1BLEPeripheralDiscoverChars";
            this.buttonStephano1BLEPeripheralDiscoverChars.Text = "Peripheral: discover characteristics";
            this.buttonStephano1BLEPeripheralDiscoverChars.Click += this.buttonStephano1BLEPeripheralDiscoverChars_Click;
            this.flowLayoutPanelStephano1BLE.SetFlowBreak(this.buttonStephano1BLEPeripheralDiscoverChars, true);
            // 
            // label313
            // 
            this.label313.AutoSize = true;
            this.label313.Name = "label313";
            this.label313.Text = "Peripheral connection ID";
            // 
            // textBoxStephano1BLEPeripheralConnectionID
            // 
            this.textBoxStephano1BLEPeripheralConnectionID.Name = "textBoxStephano1BLEPeripheralConnectionID";
            // 
            // label314
            // 
            this.label314.AutoSize = true;
            this.label314.Name = "label314";
            this.label314.Text = "Peripheral characteristic index";
            // 
            // textBoxStephano1BLEPeripheralCharIndex
            // 
            this.textBoxStephano1BLEPeripheralCharIndex.Name = "textBoxStephano1BLEPeripheralCharIndex";
            this.flowLayoutPanelStephano1BLE.SetFlowBreak(this.textBoxStephano1BLEPeripheralCharIndex, true);
            // 
            // buttonStephano1BLEPeripheralNotifyClient
            // 
            this.buttonStephano1BLEPeripheralNotifyClient.AutoSize = true;
            this.buttonStephano1BLEPeripheralNotifyClient.Name = "buttonStephano1BLEPeripheralNotifyClient";
            this.buttonStephano1BLEPeripheralNotifyClient.Text = "Notify client";
            this.buttonStephano1BLEPeripheralNotifyClient.Click += this.buttonStephano1BLEPeripheralNotifyClient_Click;
            // 
            // buttonStephano1BLEPeripheralIndicateClient
            // 
            this.buttonStephano1BLEPeripheralIndicateClient.AutoSize = true;
            this.buttonStephano1BLEPeripheralIndicateClient.Name = "buttonStephano1BLEPeripheralIndicateClient";
            this.buttonStephano1BLEPeripheralIndicateClient.Text = "Indicate client";
            this.buttonStephano1BLEPeripheralIndicateClient.Click += this.buttonStephano1BLEPeripheralIndicateClient_Click;
            this.flowLayoutPanelStephano1BLE.SetFlowBreak(this.buttonStephano1BLEPeripheralIndicateClient, true);
            // 
            // label315
            // 
            this.label315.AutoSize = true;
            this.label315.Name = "label315";
            this.label315.Text = "Peripheral descriptor index (optional)";
            // 
            // textBoxStephano1BLEPeripheralDescIndex
            // 
            this.textBoxStephano1BLEPeripheralDescIndex.Name = "textBoxStephano1BLEPeripheralDescIndex";
            // 
            // buttonStephano1BLEPeripheralSetChar
            // 
            this.buttonStephano1BLEPeripheralSetChar.AutoSize = true;
            this.buttonStephano1BLEPeripheralSetChar.Name = "buttonStephano1BLEPeripheralSetChar";
            this.buttonStephano1BLEPeripheralSetChar.Text = "Set characteristic";
            this.buttonStephano1BLEPeripheralSetChar.Click += this.buttonStephano1BLEPeripheralSetChar_Click;
            this.flowLayoutPanelStephano1BLE.SetFlowBreak(this.buttonStephano1BLEPeripheralSetChar, true);
            // 
            // label316
            // 
            this.label316.AutoSize = true;
            this.label316.Name = "label316";
            this.label316.Text = "Init key";
            // 
            // textBoxStephano1BLEPairingInitkey
            // 
            this.textBoxStephano1BLEPairingInitkey.Name = "textBoxStephano1BLEPairingInitkey";
            // 
            // label317
            // 
            this.label317.AutoSize = true;
            this.label317.Name = "label317";
            this.label317.Text = "Response key";
            // 
            // textBoxStephano1BLEPairingRspkey
            // 
            this.textBoxStephano1BLEPairingRspkey.Name = "textBoxStephano1BLEPairingRspkey";
            // 
            // label318
            // 
            this.label318.AutoSize = true;
            this.label318.Name = "label318";
            this.label318.Text = "Auth request";
            // 
            // comboBoxStephano1BLEPairingAuthrequest
            // 
            this.comboBoxStephano1BLEPairingAuthrequest.DropDownStyle = ComboBoxStyle.DropDownList;
            this.comboBoxStephano1BLEPairingAuthrequest.Name = "comboBoxStephano1BLEPairingAuthrequest";
            this.comboBoxStephano1BLEPairingAuthrequest.Size = new Size(180, 23);
            this.flowLayoutPanelStephano1BLE.SetFlowBreak(this.comboBoxStephano1BLEPairingAuthrequest, true);
            // 
            // label319
            // 
            this.label319.AutoSize = true;
            this.label319.Name = "label319";
            this.label319.Text = "IO capabilities";
            // 
            // comboBoxStephano1BLEPairingIOCapabilities
            // 
            this.comboBoxStephano1BLEPairingIOCapabilities.DropDownStyle = ComboBoxStyle.DropDownList;
            this.comboBoxStephano1BLEPairingIOCapabilities.Name = "comboBoxStephano1BLEPairingIOCapabilities";
            this.comboBoxStephano1BLEPairingIOCapabilities.Size = new Size(180, 23);
            // 
            // label320
            // 
            this.label320.AutoSize = true;
            this.label320.Name = "label320";
            this.label320.Text = "Key size";
            // 
            // comboBoxStephano1BLEPairingKeysize
            // 
            this.comboBoxStephano1BLEPairingKeysize.DropDownStyle = ComboBoxStyle.DropDownList;
            this.comboBoxStephano1BLEPairingKeysize.Name = "comboBoxStephano1BLEPairingKeysize";
            this.comboBoxStephano1BLEPairingKeysize.Size = new Size(180, 23);
            this.flowLayoutPanelStephano1BLE.SetFlowBreak(this.comboBoxStephano1BLEPairingKeysize, true);
            // 
            // label321
            // 
            this.label321.AutoSize = true;
            this.label321.Name = "label321";
            this.label321.Text = "Auth option";
            // 
            // comboBoxStephano1BLEPairingAuthOption
            // 
            this.comboBoxStephano1BLEPairingAuthOption.DropDownStyle = ComboBoxStyle.DropDownList;
            this.comboBoxStephano1BLEPairingAuthOption.Name = "comboBoxStephano1BLEPairingAuthOption";
            this.comboBoxStephano1BLEPairingAuthOption.Size = new Size(180, 23);
            // 
            // buttonStephano1BLEPairingGetParams
            // 
            this.buttonStephano1BLEPairingGetParams.AutoSize = true;
            this.buttonStephano1BLEPairingGetParams.Name = "buttonStephano1BLEPairingGetParams";
            this.buttonStephano1BLEPairingGetParams.Text = "Get pairing parameters";
            this.buttonStephano1BLEPairingGetParams.Click += this.buttonStephano1BLEPairingGetParams_Click;
            // 
            // buttonStephano1BLEPairingSetParams
            // 
            this.buttonStephano1BLEPairingSetParams.AutoSize = true;
            this.buttonStephano1BLEPairingSetParams.Name = "buttonStephano1BLEPairingSetParams";
            this.buttonStephano1BLEPairingSetParams.Text = "Set pairing parameters";
            this.buttonStephano1BLEPairingSetParams.Click += this.buttonStephano1BLEPairingSetParams_Click;
            this.flowLayoutPanelStephano1BLE.SetFlowBreak(this.buttonStephano1BLEPairingSetParams, true);
            // 
            // label322
            // 
            this.label322.AutoSize = true;
            this.label322.Name = "label322";
            this.label322.Text = "Pairing connection ID";
            // 
            // textBoxStephano1BLEPairingConnectionID
            // 
            this.textBoxStephano1BLEPairingConnectionID.Name = "textBoxStephano1BLEPairingConnectionID";
            // 
            // label323
            // 
            this.label323.AutoSize = true;
            this.label323.Name = "label323";
            this.label323.Text = "Encryption";
            // 
            // comboBoxStephano1BLEPairingEncrypt
            // 
            this.comboBoxStephano1BLEPairingEncrypt.DropDownStyle = ComboBoxStyle.DropDownList;
            this.comboBoxStephano1BLEPairingEncrypt.Name = "comboBoxStephano1BLEPairingEncrypt";
            this.comboBoxStephano1BLEPairingEncrypt.Size = new Size(180, 23);
            // 
            // buttonStephano1BLEPairingEncrypt
            // 
            this.buttonStephano1BLEPairingEncrypt.AutoSize = true;
            this.buttonStephano1BLEPairingEncrypt.Name = "buttonStephano1BLEPairingEncrypt";
            this.buttonStephano1BLEPairingEncrypt.Text = "Start encryption";
            this.buttonStephano1BLEPairingEncrypt.Click += this.buttonStephano1BLEPairingEncrypt_Click;
            this.flowLayoutPanelStephano1BLE.SetFlowBreak(this.buttonStephano1BLEPairingEncrypt, true);
            // 
            // label324
            // 
            this.label324.AutoSize = true;
            this.label324.Name = "label324";
            this.label324.Text = "Pairing response";
            // 
            // comboBoxStephano1BLEPairingRespond
            // 
            this.comboBoxStephano1BLEPairingRespond.DropDownStyle = ComboBoxStyle.DropDownList;
            this.comboBoxStephano1BLEPairingRespond.Name = "comboBoxStephano1BLEPairingRespond";
            this.comboBoxStephano1BLEPairingRespond.Size = new Size(180, 23);
            // 
            // buttonStephano1BLEPairingRespond
            // 
            this.buttonStephano1BLEPairingRespond.AutoSize = true;
            this.buttonStephano1BLEPairingRespond.Name = "buttonStephano1BLEPairingRespond";
            this.buttonStephano1BLEPairingRespond.Text = "Respond to pairing";
            this.buttonStephano1BLEPairingRespond.Click += this.buttonStephano1BLEPairingRespond_Click;
            this.flowLayoutPanelStephano1BLE.SetFlowBreak(this.buttonStephano1BLEPairingRespond, true);
            // 
            // label325
            // 
            this.label325.AutoSize = true;
            this.label325.Name = "label325";
            this.label325.Text = "Confirm";
            // 
            // comboBoxStephano1BLEPairingConfirm
            // 
            this.comboBoxStephano1BLEPairingConfirm.DropDownStyle = ComboBoxStyle.DropDownList;
            this.comboBoxStephano1BLEPairingConfirm.Name = "comboBoxStephano1BLEPairingConfirm";
            this.comboBoxStephano1BLEPairingConfirm.Size = new Size(180, 23);
            // 
            // buttonStephano1BLEPairingConfirm
            // 
            this.buttonStephano1BLEPairingConfirm.AutoSize = true;
            this.buttonStephano1BLEPairingConfirm.Name = "buttonStephano1BLEPairingConfirm";
            this.buttonStephano1BLEPairingConfirm.Text = "Confirm passkey";
            this.buttonStephano1BLEPairingConfirm.Click += this.buttonStephano1BLEPairingConfirm_Click;
            this.flowLayoutPanelStephano1BLE.SetFlowBreak(this.buttonStephano1BLEPairingConfirm, true);
            // 
            // label326
            // 
            this.label326.AutoSize = true;
            this.label326.Name = "label326";
            this.label326.Text = "Reply passkey";
            // 
            // textBoxStephano1BLEPairingReplykey
            // 
            this.textBoxStephano1BLEPairingReplykey.Name = "textBoxStephano1BLEPairingReplykey";
            // 
            // buttonStephano1BLEPairingReplyKey
            // 
            this.buttonStephano1BLEPairingReplyKey.AutoSize = true;
            this.buttonStephano1BLEPairingReplyKey.Name = "buttonStephano1BLEPairingReplyKey";
            this.buttonStephano1BLEPairingReplyKey.Text = "Reply passkey";
            this.buttonStephano1BLEPairingReplyKey.Click += this.buttonStephano1BLEPairingReplyKey_Click;
            // 
            // buttonStephano1BLEPairingGetBonds
            // 
            this.buttonStephano1BLEPairingGetBonds.AutoSize = true;
            this.buttonStephano1BLEPairingGetBonds.Name = "buttonStephano1BLEPairingGetBonds";
            this.buttonStephano1BLEPairingGetBonds.Text = "Get bonds";
            this.buttonStephano1BLEPairingGetBonds.Click += this.buttonStephano1BLEPairingGetBonds_Click;
            this.flowLayoutPanelStephano1BLE.SetFlowBreak(this.buttonStephano1BLEPairingGetBonds, true);
            // 
            // label327
            // 
            this.label327.AutoSize = true;
            this.label327.Name = "label327";
            this.label327.Text = "Bond ID (empty: all)";
            // 
            // textBoxStephano1BLEPairingBondID
            // 
            this.textBoxStephano1BLEPairingBondID.Name = "textBoxStephano1BLEPairingBondID";
            // 
            // buttonStephano1BLEPairingClearBonds
            // 
            this.buttonStephano1BLEPairingClearBonds.AutoSize = true;
            this.buttonStephano1BLEPairingClearBonds.Name = "buttonStephano1BLEPairingClearBonds";
            this.buttonStephano1BLEPairingClearBonds.Text = "Clear bonds";
            this.buttonStephano1BLEPairingClearBonds.Click += this.buttonStephano1BLEPairingClearBonds_Click;
            this.flowLayoutPanelStephano1BLE.SetFlowBreak(this.buttonStephano1BLEPairingClearBonds, true);
            // 
            // label328
            // 
            this.label328.AutoSize = true;
            this.label328.Name = "label328";
            this.label328.Text = "Static passkey";
            // 
            // textBoxStephano1BLEPairingKey
            // 
            this.textBoxStephano1BLEPairingKey.Name = "textBoxStephano1BLEPairingKey";
            this.textBoxStephano1BLEPairingKey.Size = new Size(280, 23);
            // 
            // buttonStephano1BLEPairingGetKey
            // 
            this.buttonStephano1BLEPairingGetKey.AutoSize = true;
            this.buttonStephano1BLEPairingGetKey.Name = "buttonStephano1BLEPairingGetKey";
            this.buttonStephano1BLEPairingGetKey.Text = "Get static passkey";
            this.buttonStephano1BLEPairingGetKey.Click += this.buttonStephano1BLEPairingGetKey_Click;
            // 
            // buttonStephano1BLEPairingSetKey
            // 
            this.buttonStephano1BLEPairingSetKey.AutoSize = true;
            this.buttonStephano1BLEPairingSetKey.Name = "buttonStephano1BLEPairingSetKey";
            this.buttonStephano1BLEPairingSetKey.Text = "Set static passkey";
            this.buttonStephano1BLEPairingSetKey.Click += this.buttonStephano1BLEPairingSetKey_Click;
            this.flowLayoutPanelStephano1BLE.SetFlowBreak(this.buttonStephano1BLEPairingSetKey, true);
            // 
            // label329
            // 
            this.label329.AutoSize = true;
            this.label329.Name = "label329";
            this.label329.Text = "Translink interval (0-1000)";
            // 
            // textBoxStephano1BLESPPTRANSINTVL
            // 
            this.textBoxStephano1BLESPPTRANSINTVL.Name = "textBoxStephano1BLESPPTRANSINTVL";
            // 
            // buttonStephano1BLESPPGetTranslinkInterval
            // 
            this.buttonStephano1BLESPPGetTranslinkInterval.AutoSize = true;
            this.buttonStephano1BLESPPGetTranslinkInterval.Name = "buttonStephano1BLESPPGetTranslinkInterval";
            this.buttonStephano1BLESPPGetTranslinkInterval.Text = "Get translink interval";
            this.buttonStephano1BLESPPGetTranslinkInterval.Click += this.buttonStephano1BLESPPGetTranslinkInterval_Click;
            // 
            // buttonStephano1BLESPPSetTranslinkInterval
            // 
            this.buttonStephano1BLESPPSetTranslinkInterval.AutoSize = true;
            this.buttonStephano1BLESPPSetTranslinkInterval.Name = "buttonStephano1BLESPPSetTranslinkInterval";
            this.buttonStephano1BLESPPSetTranslinkInterval.Text = "Set translink interval";
            this.buttonStephano1BLESPPSetTranslinkInterval.Click += this.buttonStephano1BLESPPSetTranslinkInterval_Click;
            this.flowLayoutPanelStephano1BLE.SetFlowBreak(this.buttonStephano1BLESPPSetTranslinkInterval, true);
            // 
            // label330
            // 
            this.label330.AutoSize = true;
            this.label330.Name = "label330";
            this.label330.Text = "SPP";
            // 
            // comboBoxStephano1BLESPPConfigure
            // 
            this.comboBoxStephano1BLESPPConfigure.DropDownStyle = ComboBoxStyle.DropDownList;
            this.comboBoxStephano1BLESPPConfigure.Name = "comboBoxStephano1BLESPPConfigure";
            this.comboBoxStephano1BLESPPConfigure.Size = new Size(180, 23);
            // 
            // label331
            // 
            this.label331.AutoSize = true;
            this.label331.Name = "label331";
            this.label331.Text = "TX service index";
            // 
            // textBoxStephano1BLESPPTXservice
            // 
            this.textBoxStephano1BLESPPTXservice.Name = "textBoxStephano1BLESPPTXservice";
            this.flowLayoutPanelStephano1BLE.SetFlowBreak(this.textBoxStephano1BLESPPTXservice, true);
            // 
            // label332
            // 
            this.label332.AutoSize = true;
            this.label332.Name = "label332";
            this.label332.Text = "TX characteristic index";
            // 
            // textBoxStephano1BLESPPTXchar
            // 
            this.textBoxStephano1BLESPPTXchar.Name = "textBoxStephano1BLESPPTXchar";
            // 
            // label333
            // 
            this.label333.AutoSize = true;
            this.label333.Name = "label333";
            this.label333.Text = "RX service index";
            // 
            // textBoxStephano1BLESPPRXservice
            // 
            this.textBoxStephano1BLESPPRXservice.Name = "textBoxStephano1BLESPPRXservice";
            this.flowLayoutPanelStephano1BLE.SetFlowBreak(this.textBoxStephano1BLESPPRXservice, true);
            // 
            // label334
            // 
            this.label334.AutoSize = true;
            this.label334.Name = "label334";
            this.label334.Text = "RX characteristic index";
            // 
            // textBoxStephano1BLESPPRXchar
            // 
            this.textBoxStephano1BLESPPRXchar.Name = "textBoxStephano1BLESPPRXchar";
            // 
            // label335
            // 
            this.label335.AutoSize = true;
            this.label335.Name = "label335";
            this.label335.Text = "SPP auto connect";
            // 
            // comboBoxStephano1BLESPPAutoconnect
            // 
            this.comboBoxStephano1BLESPPAutoconnect.DropDownStyle = ComboBoxStyle.DropDownList;
            this.comboBoxStephano1BLESPPAutoconnect.Name = "comboBoxStephano1BLESPPAutoconnect";
            this.comboBoxStephano1BLESPPAutoconnect.Size = new Size(180, 23);
            // 
            // buttonStephano1BLESPPGetConfiguration
            // 
            this.buttonStephano1BLESPPGetConfiguration.AutoSize = true;
            this.buttonStephano1BLESPPGetConfiguration.Name = "buttonStephano1BLESPPGetConfiguration";
            this.buttonStephano1BLESPPGetConfiguration.Text = "Get SPP config";
            this.buttonStephano1BLESPPGetConfiguration.Click += this.buttonStephano1BLESPPGetConfiguration_Click;
            this.flowLayoutPanelStephano1BLE.SetFlowBreak(this.buttonStephano1BLESPPGetConfiguration, true);
            // 
            // buttonStephano1BLESPPSetConfiguration
            // 
            this.buttonStephano1BLESPPSetConfiguration.AutoSize = true;
            this.buttonStephano1BLESPPSetConfiguration.Name = "buttonStephano1BLESPPSetConfiguration";
            this.buttonStephano1BLESPPSetConfiguration.Text = "Set SPP config";
            this.buttonStephano1BLESPPSetConfiguration.Click += this.buttonStephano1BLESPPSetConfiguration_Click;
            // 
            // buttonStephano1BLESPPStart
            // 
            this.buttonStephano1BLESPPStart.AutoSize = true;
            this.buttonStephano1BLESPPStart.Name = "buttonStephano1BLESPPStart";
            this.buttonStephano1BLESPPStart.Text = "Start SPP";
            this.buttonStephano1BLESPPStart.Click += this.buttonStephano1BLESPPStart_Click;
            // 
            // tabPageStephano1Services
            // 
            this.tabPageStephano1Services.Controls.Add(this.flowLayoutPanelStephano1Services);
            this.tabPageStephano1Services.Name = "tabPageStephano1Services";
            this.tabPageStephano1Services.Text = "HTTP / MQTT";
            // 
            // flowLayoutPanelStephano1Services
            // 
            this.flowLayoutPanelStephano1Services.Controls.Add(this.label336);
            this.flowLayoutPanelStephano1Services.Controls.Add(this.comboBoxStephano1WebserverEnable);
            this.flowLayoutPanelStephano1Services.Controls.Add(this.label337);
            this.flowLayoutPanelStephano1Services.Controls.Add(this.textBoxStephano1WebserverPort);
            this.flowLayoutPanelStephano1Services.Controls.Add(this.label338);
            this.flowLayoutPanelStephano1Services.Controls.Add(this.textBoxStephano1WebserverTimeout);
            this.flowLayoutPanelStephano1Services.Controls.Add(this.buttonStephano1Webserver);
            this.flowLayoutPanelStephano1Services.Controls.Add(this.label339);
            this.flowLayoutPanelStephano1Services.Controls.Add(this.textBoxStephano1UserOTA);
            this.flowLayoutPanelStephano1Services.Controls.Add(this.buttonStephano1UserOTA);
            this.flowLayoutPanelStephano1Services.Controls.Add(this.label340);
            this.flowLayoutPanelStephano1Services.Controls.Add(this.comboBoxStephano1HTTPClientOpt);
            this.flowLayoutPanelStephano1Services.Controls.Add(this.label341);
            this.flowLayoutPanelStephano1Services.Controls.Add(this.textBoxStephano1HTTPClientURL);
            this.flowLayoutPanelStephano1Services.Controls.Add(this.label342);
            this.flowLayoutPanelStephano1Services.Controls.Add(this.textBoxStephano1HTTPClientHost);
            this.flowLayoutPanelStephano1Services.Controls.Add(this.label343);
            this.flowLayoutPanelStephano1Services.Controls.Add(this.textBoxStephano1HTTPClientPath);
            this.flowLayoutPanelStephano1Services.Controls.Add(this.label344);
            this.flowLayoutPanelStephano1Services.Controls.Add(this.textBoxStephano1HTTPClientData);
            this.flowLayoutPanelStephano1Services.Controls.Add(this.label345);
            this.flowLayoutPanelStephano1Services.Controls.Add(this.comboBoxStephano1HTTPClientContentType);
            this.flowLayoutPanelStephano1Services.Controls.Add(this.label346);
            this.flowLayoutPanelStephano1Services.Controls.Add(this.comboBoxStephano1HTTPClientTransportType);
            this.flowLayoutPanelStephano1Services.Controls.Add(this.buttonStephano1HTTPClient);
            this.flowLayoutPanelStephano1Services.Controls.Add(this.label347);
            this.flowLayoutPanelStephano1Services.Controls.Add(this.textBoxStephano1HTTPGetSizeURL);
            this.flowLayoutPanelStephano1Services.Controls.Add(this.buttonStephano1HTTPGetSize);
            this.flowLayoutPanelStephano1Services.Controls.Add(this.label348);
            this.flowLayoutPanelStephano1Services.Controls.Add(this.textBoxStephano1HTTPGetResourceURL);
            this.flowLayoutPanelStephano1Services.Controls.Add(this.label349);
            this.flowLayoutPanelStephano1Services.Controls.Add(this.textBoxStephano1HTTPGetResourceTXsize);
            this.flowLayoutPanelStephano1Services.Controls.Add(this.label350);
            this.flowLayoutPanelStephano1Services.Controls.Add(this.textBoxStephano1HTTPGetResourceRXsize);
            this.flowLayoutPanelStephano1Services.Controls.Add(this.label351);
            this.flowLayoutPanelStephano1Services.Controls.Add(this.textBoxStephano1HTTPGetResourceTimeout);
            this.flowLayoutPanelStephano1Services.Controls.Add(this.buttonStephano1HTTPGetResource);
            this.flowLayoutPanelStephano1Services.Controls.Add(this.label352);
            this.flowLayoutPanelStephano1Services.Controls.Add(this.textBoxStephano1HTTPPostdataURL);
            this.flowLayoutPanelStephano1Services.Controls.Add(this.label353);
            this.flowLayoutPanelStephano1Services.Controls.Add(this.textBoxStephano1HTTPPostdataData);
            this.flowLayoutPanelStephano1Services.Controls.Add(this.buttonStephano1HTTPPostdata);
            this.flowLayoutPanelStephano1Services.Controls.Add(this.label354);
            this.flowLayoutPanelStephano1Services.Controls.Add(this.textBoxStephano1HTTPSetURL);
            this.flowLayoutPanelStephano1Services.Controls.Add(this.buttonStephano1HTTPGetURL);
            this.flowLayoutPanelStephano1Services.Controls.Add(this.buttonStephano1HTTPSetURL);
            this.flowLayoutPanelStephano1Services.Controls.Add(this.label355);
            this.flowLayoutPanelStephano1Services.Controls.Add(this.textBoxStephano1MQTTLinkID);
            this.flowLayoutPanelStephano1Services.Controls.Add(this.label356);
            this.flowLayoutPanelStephano1Services.Controls.Add(this.textBoxStephano1MQTTCertKeyID);
            this.flowLayoutPanelStephano1Services.Controls.Add(this.label357);
            this.flowLayoutPanelStephano1Services.Controls.Add(this.textBoxStephano1MQTTCAID);
            this.flowLayoutPanelStephano1Services.Controls.Add(this.label358);
            this.flowLayoutPanelStephano1Services.Controls.Add(this.textBoxStephano1MQTTClientID);
            this.flowLayoutPanelStephano1Services.Controls.Add(this.label359);
            this.flowLayoutPanelStephano1Services.Controls.Add(this.textBoxStephano1MQTTUsername);
            this.flowLayoutPanelStephano1Services.Controls.Add(this.label360);
            this.flowLayoutPanelStephano1Services.Controls.Add(this.textBoxStephano1MQTTPassword);
            this.flowLayoutPanelStephano1Services.Controls.Add(this.label361);
            this.flowLayoutPanelStephano1Services.Controls.Add(this.comboBoxStephano1MQTTScheme);
            this.flowLayoutPanelStephano1Services.Controls.Add(this.label362);
            this.flowLayoutPanelStephano1Services.Controls.Add(this.textBoxStephano1MQTTPath);
            this.flowLayoutPanelStephano1Services.Controls.Add(this.buttonStephano1MQTTUserCfg);
            this.flowLayoutPanelStephano1Services.Controls.Add(this.buttonStephano1MQTTUsername);
            this.flowLayoutPanelStephano1Services.Controls.Add(this.buttonStephano1MQTTPassword);
            this.flowLayoutPanelStephano1Services.Controls.Add(this.buttonStephano1MQTTClientID);
            this.flowLayoutPanelStephano1Services.Controls.Add(this.label363);
            this.flowLayoutPanelStephano1Services.Controls.Add(this.textBoxStephano1MQTTKeepalive);
            this.flowLayoutPanelStephano1Services.Controls.Add(this.label364);
            this.flowLayoutPanelStephano1Services.Controls.Add(this.comboBoxStephano1MQTTDisablecleansession);
            this.flowLayoutPanelStephano1Services.Controls.Add(this.label365);
            this.flowLayoutPanelStephano1Services.Controls.Add(this.textBoxStephano1MQTTLWTtopic);
            this.flowLayoutPanelStephano1Services.Controls.Add(this.label366);
            this.flowLayoutPanelStephano1Services.Controls.Add(this.textBoxStephano1MQTTLWTmessage);
            this.flowLayoutPanelStephano1Services.Controls.Add(this.label367);
            this.flowLayoutPanelStephano1Services.Controls.Add(this.comboBoxStephano1MQTTLWTQOS);
            this.flowLayoutPanelStephano1Services.Controls.Add(this.label368);
            this.flowLayoutPanelStephano1Services.Controls.Add(this.comboBoxStephano1MQTTLWTRetain);
            this.flowLayoutPanelStephano1Services.Controls.Add(this.buttonStephano1MQTTConnectionCfg);
            this.flowLayoutPanelStephano1Services.Controls.Add(this.label369);
            this.flowLayoutPanelStephano1Services.Controls.Add(this.textBoxStephano1MQTTConnectPort);
            this.flowLayoutPanelStephano1Services.Controls.Add(this.label370);
            this.flowLayoutPanelStephano1Services.Controls.Add(this.textBoxStephano1MQTTConnectHost);
            this.flowLayoutPanelStephano1Services.Controls.Add(this.label371);
            this.flowLayoutPanelStephano1Services.Controls.Add(this.comboBoxStephano1MQTTConnectReconnect);
            this.flowLayoutPanelStephano1Services.Controls.Add(this.buttonStephano1MQTTConnect);
            this.flowLayoutPanelStephano1Services.Controls.Add(this.buttonStephano1MQTTGetConnection);
            this.flowLayoutPanelStephano1Services.Controls.Add(this.label372);
            this.flowLayoutPanelStephano1Services.Controls.Add(this.textBoxStephano1MQTTPublishTopic);
            this.flowLayoutPanelStephano1Services.Controls.Add(this.label373);
            this.flowLayoutPanelStephano1Services.Controls.Add(this.textBoxStephano1MQTTPublishData);
            this.flowLayoutPanelStephano1Services.Controls.Add(this.label374);
            this.flowLayoutPanelStephano1Services.Controls.Add(this.comboBoxStephano1MQTTPublishQOS);
            this.flowLayoutPanelStephano1Services.Controls.Add(this.label375);
            this.flowLayoutPanelStephano1Services.Controls.Add(this.comboBoxStephano1MQTTPublishRetain);
            this.flowLayoutPanelStephano1Services.Controls.Add(this.buttonStephano1MQTTPublish);
            this.flowLayoutPanelStephano1Services.Controls.Add(this.buttonStephano1MQTTGetSubscriptions);
            this.flowLayoutPanelStephano1Services.Controls.Add(this.label376);
            this.flowLayoutPanelStephano1Services.Controls.Add(this.textBoxStephano1MQTTSubscribeTopic);
            this.flowLayoutPanelStephano1Services.Controls.Add(this.buttonStephano1MQTTSubscribe);
            this.flowLayoutPanelStephano1Services.Controls.Add(this.buttonStephano1MQTTUnsubscribe);
            this.flowLayoutPanelStephano1Services.Controls.Add(this.buttonStephano1MQTTClean);
            this.flowLayoutPanelStephano1Services.Controls.Add(this.label377);
            this.flowLayoutPanelStephano1Services.Controls.Add(this.comboBoxStephano1MQTTSubscribeQOS);
            this.flowLayoutPanelStephano1Services.AutoScroll = true;
            this.flowLayoutPanelStephano1Services.Dock = DockStyle.Fill;
            this.flowLayoutPanelStephano1Services.Name = "flowLayoutPanelStephano1Services";
            // 
            // label336
            // 
            this.label336.AutoSize = true;
            this.label336.Name = "label336";
            this.label336.Text = "Web server";
            // 
            // comboBoxStephano1WebserverEnable
            // 
            this.comboBoxStephano1WebserverEnable.DropDownStyle = ComboBoxStyle.DropDownList;
            this.comboBoxStephano1WebserverEnable.Name = "comboBoxStephano1WebserverEnable";
            this.comboBoxStephano1WebserverEnable.Size = new Size(180, 23);
            // 
            // label337
            // 
            this.label337.AutoSize = true;
            this.label337.Name = "label337";
            this.label337.Text = "Web server port";
            // 
            // textBoxStephano1WebserverPort
            // 
            this.textBoxStephano1WebserverPort.Name = "textBoxStephano1WebserverPort";
            this.flowLayoutPanelStephano1Services.SetFlowBreak(this.textBoxStephano1WebserverPort, true);
            // 
            // label338
            // 
            this.label338.AutoSize = true;
            this.label338.Name = "label338";
            this.label338.Text = "Web server timeout (21-60)";
            // 
            // textBoxStephano1WebserverTimeout
            // 
            this.textBoxStephano1WebserverTimeout.Name = "textBoxStephano1WebserverTimeout";
            // 
            // buttonStephano1Webserver
            // 
            this.buttonStephano1Webserver.AutoSize = true;
            this.buttonStephano1Webserver.Name = "buttonStephano1Webserver";
            this.buttonStephano1Webserver.Text = "Set web server";
            this.buttonStephano1Webserver.Click += this.buttonStephano1Webserver_Click;
            this.flowLayoutPanelStephano1Services.SetFlowBreak(this.buttonStephano1Webserver, true);
            // 
            // label339
            // 
            this.label339.AutoSize = true;
            this.label339.Name = "label339";
            this.label339.Text = "Firmware URL";
            // 
            // textBoxStephano1UserOTA
            // 
            this.textBoxStephano1UserOTA.Name = "textBoxStephano1UserOTA";
            this.textBoxStephano1UserOTA.Size = new Size(220, 23);
            // 
            // buttonStephano1UserOTA
            // 
            this.buttonStephano1UserOTA.AutoSize = true;
            this.buttonStephano1UserOTA.Name = "buttonStephano1UserOTA";
            this.buttonStephano1UserOTA.Text = "Start OTA update";
            this.buttonStephano1UserOTA.Click += this.buttonStephano1UserOTA_Click;
            this.flowLayoutPanelStephano1Services.SetFlowBreak(this.buttonStephano1UserOTA, true);
            // 
            // label340
            // 
            this.label340.AutoSize = true;
            this.label340.Name = "label340";
            this.label340.Text = "HTTP method";
            // 
            // comboBoxStephano1HTTPClientOpt
            // 
            this.comboBoxStephano1HTTPClientOpt.DropDownStyle = ComboBoxStyle.DropDownList;
            this.comboBoxStephano1HTTPClientOpt.Name = "comboBoxStephano1HTTPClientOpt";
            this.comboBoxStephano1HTTPClientOpt.Size = new Size(180, 23);
            // 
            // label341
            // 
            this.label341.AutoSize = true;
            this.label341.Name = "label341";
            this.label341.Text = "URL";
            // 
            // textBoxStephano1HTTPClientURL
            // 
            this.textBoxStephano1HTTPClientURL.Name = "textBoxStephano1HTTPClientURL";
            this.textBoxStephano1HTTPClientURL.Size = new Size(220, 23);
            this.flowLayoutPanelStephano1Services.SetFlowBreak(this.textBoxStephano1HTTPClientURL, true);
            // 
            // label342
            // 
            this.label342.AutoSize = true;
            this.label342.Name = "label342";
            this.label342.Text = "Host";
            // 
            // textBoxStephano1HTTPClientHost
            // 
            this.textBoxStephano1HTTPClientHost.Name = "textBoxStephano1HTTPClientHost";
            this.textBoxStephano1HTTPClientHost.Size = new Size(220, 23);
            // 
            // label343
            // 
            this.label343.AutoSize = true;
            this.label343.Name = "label343";
            this.label343.Text = "Path";
            // 
            // textBoxStephano1HTTPClientPath
            // 
            this.textBoxStephano1HTTPClientPath.Name = "textBoxStephano1HTTPClientPath";
            this.textBoxStephano1HTTPClientPath.Size = new Size(220, 23);
            this.flowLayoutPanelStephano1Services.SetFlowBreak(this.textBoxStephano1HTTPClientPath, true);
            // 
            // label344
            // 
            this.label344.AutoSize = true;
            this.label344.Name = "label344";
            this.label344.Text = "Data";
            // 
            // textBoxStephano1HTTPClientData
            // 
            this.textBoxStephano1HTTPClientData.Name = "textBoxStephano1HTTPClientData";
            this.textBoxStephano1HTTPClientData.Size = new Size(220, 23);
            // 
            // label345
            // 
            this.label345.AutoSize = true;
            this.label345.Name = "label345";
            this.label345.Text = "Content type";
            // 
            // comboBoxStephano1HTTPClientContentType
            // 
            this.comboBoxStephano1HTTPClientContentType.DropDownStyle = ComboBoxStyle.DropDownList;
            this.comboBoxStephano1HTTPClientContentType.Name = "comboBoxStephano1HTTPClientContentType";
            this.comboBoxStephano1HTTPClientContentType.Size = new Size(180, 23);
            this.flowLayoutPanelStephano1Services.SetFlowBreak(this.comboBoxStephano1HTTPClientContentType, true);
            // 
            // label346
            // 
            this.label346.AutoSize = true;
            this.label346.Name = "label346";
            this.label346.Text = "Transport type";
            // 
            // comboBoxStephano1HTTPClientTransportType
            // 
            this.comboBoxStephano1HTTPClientTransportType.DropDownStyle = ComboBoxStyle.DropDownList;
            this.comboBoxStephano1HTTPClientTransportType.Name = "comboBoxStephano1HTTPClientTransportType";
            this.comboBoxStephano1HTTPClientTransportType.Size = new Size(180, 23);
            // 
            // buttonStephano1HTTPClient
            // 
            this.buttonStephano1HTTPClient.AutoSize = true;
            this.buttonStephano1HTTPClient.Name = "buttonStephano1HTTPClient";
            this.buttonStephano1HTTPClient.Text = "HTTP client request";
            this.buttonStephano1HTTPClient.Click += this.buttonStephano1HTTPClient_Click;
            this.flowLayoutPanelStephano1Services.SetFlowBreak(this.buttonStephano1HTTPClient, true);
            // 
            // label347
            // 
            this.label347.AutoSize = true;
            this.label347.Name = "label347";
            this.label347.Text = "URL (size)";
            // 
            // textBoxStephano1HTTPGetSizeURL
            // 
            this.textBoxStephano1HTTPGetSizeURL.Name = "textBoxStephano1HTTPGetSizeURL";
            this.textBoxStephano1HTTPGetSizeURL.Size = new Size(220, 23);
            // 
            // buttonStephano1HTTPGetSize
            // 
            this.buttonStephano1HTTPGetSize.AutoSize = true;
            this.buttonStephano1HTTPGetSize.Name = "buttonStephano1HTTPGetSize";
            this.buttonStephano1HTTPGetSize.Text = "HTTP get size";
            this.buttonStephano1HTTPGetSize.Click += this.buttonStephano1HTTPGetSize_Click;
            this.flowLayoutPanelStephano1Services.SetFlowBreak(this.buttonStephano1HTTPGetSize, true);
            // 
            // label348
            // 
            this.label348.AutoSize = true;
            this.label348.Name = "label348";
            this.label348.Text = "URL (resource)";
            // 
            // textBoxStephano1HTTPGetResourceURL
            // 
            this.textBoxStephano1HTTPGetResourceURL.Name = "textBoxStephano1HTTPGetResourceURL";
            this.textBoxStephano1HTTPGetResourceURL.Size = new Size(220, 23);
            // 
            // label349
            // 
            this.label349.AutoSize = true;
            this.label349.Name = "label349";
            this.label349.Text = "TX size";
            // 
            // textBoxStephano1HTTPGetResourceTXsize
            // 
            this.textBoxStephano1HTTPGetResourceTXsize.Name = "textBoxStephano1HTTPGetResourceTXsize";
            this.flowLayoutPanelStephano1Services.SetFlowBreak(this.textBoxStephano1HTTPGetResourceTXsize, true);
            // 
            // label350
            // 
            this.label350.AutoSize = true;
            this.label350.Name = "label350";
            this.label350.Text = "RX size (0-10240)";
            // 
            // textBoxStephano1HTTPGetResourceRXsize
            // 
            this.textBoxStephano1HTTPGetResourceRXsize.Name = "textBoxStephano1HTTPGetResourceRXsize";
            // 
            // label351
            // 
            this.label351.AutoSize = true;
            this.label351.Name = "label351";
            this.label351.Text = "Timeout (0-180000)";
            // 
            // textBoxStephano1HTTPGetResourceTimeout
            // 
            this.textBoxStephano1HTTPGetResourceTimeout.Name = "textBoxStephano1HTTPGetResourceTimeout";
            // 
            // buttonStephano1HTTPGetResource
            // 
            this.buttonStephano1HTTPGetResource.AutoSize = true;
            this.buttonStephano1HTTPGetResource.Name = "buttonStephano1HTTPGetResource";
            this.buttonStephano1HTTPGetResource.Text = "HTTP get resource";
            this.buttonStephano1HTTPGetResource.Click += this.buttonStephano1HTTPGetResource_Click;
            this.flowLayoutPanelStephano1Services.SetFlowBreak(this.buttonStephano1HTTPGetResource, true);
            // 
            // label352
            // 
            this.label352.AutoSize = true;
            this.label352.Name = "label352";
            this.label352.Text = "URL (post)";
            // 
            // textBoxStephano1HTTPPostdataURL
            // 
            this.textBoxStephano1HTTPPostdataURL.Name = "textBoxStephano1HTTPPostdataURL";
            this.textBoxStephano1HTTPPostdataURL.Size = new Size(220, 23);
            // 
            // label353
            // 
            this.label353.AutoSize = true;
            this.label353.Name = "label353";
            this.label353.Text = "Post data";
            // 
            // textBoxStephano1HTTPPostdataData
            // 
            this.textBoxStephano1HTTPPostdataData.Name = "textBoxStephano1HTTPPostdataData";
            this.textBoxStephano1HTTPPostdataData.Size = new Size(220, 23);
            this.flowLayoutPanelStephano1Services.SetFlowBreak(this.textBoxStephano1HTTPPostdataData, true);
            // 
            // buttonStephano1HTTPPostdata
            // 
            this.buttonStephano1HTTPPostdata.AutoSize = true;
            this.buttonStephano1HTTPPostdata.Name = "buttonStephano1HTTPPostdata";
            this.buttonStephano1HTTPPostdata.Text = "HTTP post data";
            this.buttonStephano1HTTPPostdata.Click += this.buttonStephano1HTTPPostdata_Click;
            this.flowLayoutPanelStephano1Services.SetFlowBreak(this.buttonStephano1HTTPPostdata, true);
            // 
            // label354
            // 
            this.label354.AutoSize = true;
            this.label354.Name = "label354";
            this.label354.Text = "URL (set)";
            // 
            // textBoxStephano1HTTPSetURL
            // 
            this.textBoxStephano1HTTPSetURL.Name = "textBoxStephano1HTTPSetURL";
            this.textBoxStephano1HTTPSetURL.Size = new Size(220, 23);
            // 
            // buttonStephano1HTTPGetURL
            // 
            this.buttonStephano1HTTPGetURL.AutoSize = true;
            this.buttonStephano1HTTPGetURL.Name = "buttonStephano1HTTPGetURL";
            this.buttonStephano1HTTPGetURL.Text = "HTTP get URL";
            this.buttonStephano1HTTPGetURL.Click += this.buttonStephano1HTTPGetURL_Click;
            // 
            // buttonStephano1HTTPSetURL
            // 
            this.buttonStephano1HTTPSetURL.AutoSize = true;
            this.buttonStephano1HTTPSetURL.Name = "buttonStephano1HTTPSetURL";
            this.buttonStephano1HTTPSetURL.Text = "HTTP set URL";
            this.buttonStephano1HTTPSetURL.Click += this.buttonStephano1HTTPSetURL_Click;
            this.flowLayoutPanelStephano1Services.SetFlowBreak(this.buttonStephano1HTTPSetURL, true);
            // 
            // label355
            // 
            this.label355.AutoSize = true;
            this.label355.Name = "label355";
            this.label355.Text = "MQTT link ID";
            // 
            // textBoxStephano1MQTTLinkID
            // 
            this.textBoxStephano1MQTTLinkID.Name = "textBoxStephano1MQTTLinkID";
            // 
            // label356
            // 
            this.label356.AutoSize = true;
            this.label356.Name = "label356";
            this.label356.Text = "Certificate key ID";
            // 
            // textBoxStephano1MQTTCertKeyID
            // 
            this.textBoxStephano1MQTTCertKeyID.Name = "textBoxStephano1MQTTCertKeyID";
            this.textBoxStephano1MQTTCertKeyID.Size = new Size(220, 23);
            // 
            // label357
            // 
            this.label357.AutoSize = true;
            this.label357.Name = "label357";
            this.label357.Text = "CA ID";
            // 
            // textBoxStephano1MQTTCAID
            // 
            this.textBoxStephano1MQTTCAID.Name = "textBoxStephano1MQTTCAID";
            this.flowLayoutPanelStephano1Services.SetFlowBreak(this.textBoxStephano1MQTTCAID, true);
            // 
            // label358
            // 
            this.label358.AutoSize = true;
            this.label358.Name = "label358";
            this.label358.Text = "Client ID";
            // 
            // textBoxStephano1MQTTClientID
            // 
            this.textBoxStephano1MQTTClientID.Name = "textBoxStephano1MQTTClientID";
            this.textBoxStephano1MQTTClientID.Size = new Size(220, 23);
            // 
            // label359
            // 
            this.label359.AutoSize = true;
            this.label359.Name = "label359";
            this.label359.Text = "User name";
            // 
            // textBoxStephano1MQTTUsername
            // 
            this.textBoxStephano1MQTTUsername.Name = "textBoxStephano1MQTTUsername";
            this.textBoxStephano1MQTTUsername.Size = new Size(220, 23);
            this.flowLayoutPanelStephano1Services.SetFlowBreak(this.textBoxStephano1MQTTUsername, true);
            // 
            // label360
            // 
            this.label360.AutoSize = true;
            this.label360.Name = "label360";
            this.label360.Text = "Password";
            // 
            // textBoxStephano1MQTTPassword
            // 
            this.textBoxStephano1MQTTPassword.Name = "textBoxStephano1MQTTPassword";
            this.textBoxStephano1MQTTPassword.Size = new Size(220, 23);
            // 
            // label361
            // 
            this.label361.AutoSize = true;
            this.label361.Name = "label361";
            this.label361.Text = "Scheme";
            // 
            // comboBoxStephano1MQTTScheme
            // 
            this.comboBoxStephano1MQTTScheme.DropDownStyle = ComboBoxStyle.DropDownList;
            this.comboBoxStephano1MQTTScheme.Name = "comboBoxStephano1MQTTScheme";
            this.comboBoxStephano1MQTTScheme.Size = new Size(180, 23);
            this.flowLayoutPanelStephano1Services.SetFlowBreak(this.comboBoxStephano1MQTTScheme, true);
            // 
            // label362
            // 
            this.label362.AutoSize = true;
            this.label362.Name = "label362";
            this.label362.Text = "Path";
            // 
            // textBoxStephano1MQTTPath
            // 
            this.textBoxStephano1MQTTPath.Name = "textBoxStephano1MQTTPath";
            this.textBoxStephano1MQTTPath.Size = new Size(220, 23);
            // 
            // buttonStephano1MQTTUserCfg
            // 
            this.buttonStephano1MQTTUserCfg.AutoSize = true;
            this.buttonStephano1MQTTUserCfg.Name = "buttonStephano1MQTTUserCfg";
            this.buttonStephano1MQTTUserCfg.Text = "MQTT user config";
            this.buttonStephano1MQTTUserCfg.Click += this.buttonStephano1MQTTUserCfg_Click;
            // 
            // buttonStephano1MQTTUsername
            // 
            this.buttonStephano1MQTTUsername.AutoSize = true;
            this.buttonStephano1MQTTUsername.Name = "buttonStephano1MQTTUsername";
            this.buttonStephano1MQTTUsername.Text = "MQTT set user name";
            this.buttonStephano1MQTTUsername.Click += this.buttonStephano1MQTTUsername_Click;
            // 
            // buttonStephano1MQTTPassword
            // 
            this.buttonStephano1MQTTPassword.AutoSize = true;
            this.buttonStephano1MQTTPassword.Name = "buttonStephano1MQTTPassword";
            this.buttonStephano1MQTTPassword.Text = "MQTT set password";
            this.buttonStephano1MQTTPassword.Click += this.buttonStephano1MQTTPassword_Click;
            this.flowLayoutPanelStephano1Services.SetFlowBreak(this.buttonStephano1MQTTPassword, true);
            // 
            // buttonStephano1MQTTClientID
            // 
            this.buttonStephano1MQTTClientID.AutoSize = true;
            this.buttonStephano1MQTTClientID.Name = "buttonStephano1MQTTClientID";
            this.buttonStephano1MQTTClientID.Text = "MQTT set client ID";
            this.buttonStephano1MQTTClientID.Click += this.buttonStephano1MQTTClientID_Click;
            this.flowLayoutPanelStephano1Services.SetFlowBreak(this.buttonStephano1MQTTClientID, true);
            // 
            // label363
            // 
            this.label363.AutoSize = true;
            this.label363.Name = "label363";
            this.label363.Text = "Keep alive";
            // 
            // textBoxStephano1MQTTKeepalive
            // 
            this.textBoxStephano1MQTTKeepalive.Name = "textBoxStephano1MQTTKeepalive";
            // 
            // label364
            // 
            this.label364.AutoSize = true;
            this.label364.Name = "label364";
            this.label364.Text = "Clean session";
            // 
            // comboBoxStephano1MQTTDisablecleansession
            // 
            this.comboBoxStephano1MQTTDisablecleansession.DropDownStyle = ComboBoxStyle.DropDownList;
            this.comboBoxStephano1MQTTDisablecleansession.Name = "comboBoxStephano1MQTTDisablecleansession";
            this.comboBoxStephano1MQTTDisablecleansession.Size = new Size(180, 23);
            // 
            // label365
            // 
            this.label365.AutoSize = true;
            this.label365.Name = "label365";
            this.label365.Text = "LWT topic";
            // 
            // textBoxStephano1MQTTLWTtopic
            // 
            this.textBoxStephano1MQTTLWTtopic.Name = "textBoxStephano1MQTTLWTtopic";
            this.flowLayoutPanelStephano1Services.SetFlowBreak(this.textBoxStephano1MQTTLWTtopic, true);
            // 
            // label366
            // 
            this.label366.AutoSize = true;
            this.label366.Name = "label366";
            this.label366.Text = "LWT message";
            // 
            // textBoxStephano1MQTTLWTmessage
            // 
            this.textBoxStephano1MQTTLWTmessage.Name = "textBoxStephano1MQTTLWTmessage";
            this.textBoxStephano1MQTTLWTmessage.Size = new Size(220, 23);
            // 
            // label367
            // 
            this.label367.AutoSize = true;
            this.label367.Name = "label367";
            this.label367.Text = "LWT QoS";
            // 
            // comboBoxStephano1MQTTLWTQOS
            // 
            this.comboBoxStephano1MQTTLWTQOS.DropDownStyle = ComboBoxStyle.DropDownList;
            this.comboBoxStephano1MQTTLWTQOS.Name = "comboBoxStephano1MQTTLWTQOS";
            this.comboBoxStephano1MQTTLWTQOS.Size = new Size(180, 23);
            this.flowLayoutPanelStephano1Services.SetFlowBreak(this.comboBoxStephano1MQTTLWTQOS, true);
            // 
            // label368
            // 
            this.label368.AutoSize = true;
            this.label368.Name = "label368";
            this.label368.Text = "LWT retain";
            // 
            // comboBoxStephano1MQTTLWTRetain
            // 
            this.comboBoxStephano1MQTTLWTRetain.DropDownStyle = ComboBoxStyle.DropDownList;
            this.comboBoxStephano1MQTTLWTRetain.Name = "comboBoxStephano1MQTTLWTRetain";
            this.comboBoxStephano1MQTTLWTRetain.Size = new Size(180, 23);
            // 
            // buttonStephano1MQTTConnectionCfg
            // 
            this.buttonStephano1MQTTConnectionCfg.AutoSize = true;
            this.buttonStephano1MQTTConnectionCfg.Name = "buttonStephano1MQTTConnectionCfg";
            this.buttonStephano1MQTTConnectionCfg.Text = "MQTT connection config";
            this.buttonStephano1MQTTConnectionCfg.Click += this.buttonStephano1MQTTConnectionCfg_Click;
            this.flowLayoutPanelStephano1Services.SetFlowBreak(this.buttonStephano1MQTTConnectionCfg, true);
            // 
            // label369
            // 
            this.label369.AutoSize = true;
            this.label369.Name = "label369";
            this.label369.Text = "Broker port";
            // 
            // textBoxStephano1MQTTConnectPort
            // 
            this.textBoxStephano1MQTTConnectPort.Name = "textBoxStephano1MQTTConnectPort";
            // 
            // label370
            // 
            this.label370.AutoSize = true;
            this.label370.Name = "label370";
            this.label370.Text = "Broker host";
            // 
            // textBoxStephano1MQTTConnectHost
            // 
            this.textBoxStephano1MQTTConnectHost.Name = "textBoxStephano1MQTTConnectHost";
            this.textBoxStephano1MQTTConnectHost.Size = new Size(220, 23);
            this.flowLayoutPanelStephano1Services.SetFlowBreak(this.textBoxStephano1MQTTConnectHost, true);
            // 
            // label371
            // 
            this.label371.AutoSize = true;
            this.label371.Name = "label371";
            this.label371.Text = "Reconnect";
            // 
            // comboBoxStephano1MQTTConnectReconnect
            // 
            this.comboBoxStephano1MQTTConnectReconnect.DropDownStyle = ComboBoxStyle.DropDownList;
            this.comboBoxStephano1MQTTConnectReconnect.Name = "comboBoxStephano1MQTTConnectReconnect";
            this.comboBoxStephano1MQTTConnectReconnect.Size = new Size(180, 23);
            // 
            // buttonStephano1MQTTConnect
            // 
            this.buttonStephano1MQTTConnect.AutoSize = true;
            this.buttonStephano1MQTTConnect.Name = "buttonStephano1MQTTConnect";
            this.buttonStephano1MQTTConnect.Text = "MQTT connect";
            this.buttonStephano1MQTTConnect.Click += this.buttonStephano1MQTTConnect_Click;
            // 
            // buttonStephano1MQTTGetConnection
            // 
            this.buttonStephano1MQTTGetConnection.AutoSize = true;
            this.buttonStephano1MQTTGetConnection.Name = "buttonStephano1MQTTGetConnection";
            this.buttonStephano1MQTTGetConnection.Text = "MQTT get connection";
            this.buttonStephano1MQTTGetConnection.Click += this.buttonStephano1MQTTGetConnection_Click;
            this.flowLayoutPanelStephano1Services.SetFlowBreak(this.buttonStephano1MQTTGetConnection, true);
            // 
            // label372
            // 
            this.label372.AutoSize = true;
            this.label372.Name = "label372";
            this.label372.Text = "Publish topic";
            // 
            // textBoxStephano1MQTTPublishTopic
            // 
            this.textBoxStephano1MQTTPublishTopic.Name = "textBoxStephano1MQTTPublishTopic";
            this.textBoxStephano1MQTTPublishTopic.Size = new Size(220, 23);
            // 
            // label373
            // 
            this.label373.AutoSize = true;
            this.label373.Name = "label373";
            this.label373.Text = "Publish data";
            // 
            // textBoxStephano1MQTTPublishData
            // 
            this.textBoxStephano1MQTTPublishData.Name = "textBoxStephano1MQTTPublishData";
            this.textBoxStephano1MQTTPublishData.Size = new Size(220, 23);
            this.flowLayoutPanelStephano1Services.SetFlowBreak(this.textBoxStephano1MQTTPublishData, true);
            // 
            // label374
            // 
            this.label374.AutoSize = true;
            this.label374.Name = "label374";
            this.label374.Text = "Publish QoS";
            // 
            // comboBoxStephano1MQTTPublishQOS
            // 
            this.comboBoxStephano1MQTTPublishQOS.DropDownStyle = ComboBoxStyle.DropDownList;
            this.comboBoxStephano1MQTTPublishQOS.Name = "comboBoxStephano1MQTTPublishQOS";
            this.comboBoxStephano1MQTTPublishQOS.Size = new Size(180, 23);
            // 
            // label375
            // 
            this.label375.AutoSize = true;
            this.label375.Name = "label375";
            this.label375.Text = "Publish retain";
            // 
            // comboBoxStephano1MQTTPublishRetain
            // 
            this.comboBoxStephano1MQTTPublishRetain.DropDownStyle = ComboBoxStyle.DropDownList;
            this.comboBoxStephano1MQTTPublishRetain.Name = "comboBoxStephano1MQTTPublishRetain";
            this.comboBoxStephano1MQTTPublishRetain.Size = new Size(180, 23);
            // 
            // buttonStephano1MQTTPublish
            // 
            this.buttonStephano1MQTTPublish.AutoSize = true;
            this.buttonStephano1MQTTPublish.Name = "buttonStephano1MQTTPublish";
            this.buttonStephano1MQTTPublish.Text = "MQTT publish";
            this.buttonStephano1MQTTPublish.Click += this.buttonStephano1MQTTPublish_Click;
            this.flowLayoutPanelStephano1Services.SetFlowBreak(this.buttonStephano1MQTTPublish, true);
            // 
            // buttonStephano1MQTTGetSubscriptions
            // 
            this.buttonStephano1MQTTGetSubscriptions.AutoSize = true;
            this.buttonStephano1MQTTGetSubscriptions.Name = "buttonStephano1MQTTGetSubscriptions";
            this.buttonStephano1MQTTGetSubscriptions.Text = "MQTT get subscriptions";
            this.buttonStephano1MQTTGetSubscriptions.Click += this.buttonStephano1MQTTGetSubscriptions_Click;
            this.flowLayoutPanelStephano1Services.SetFlowBreak(this.buttonStephano1MQTTGetSubscriptions, true);
            // 
            // label376
            // 
            this.label376.AutoSize = true;
            this.label376.Name = "label376";
            this.label376.Text = "Subscribe topic";
            // 
            // textBoxStephano1MQTTSubscribeTopic
            // 
            this.textBoxStephano1MQTTSubscribeTopic.Name = "textBoxStephano1MQTTSubscribeTopic";
            this.textBoxStephano1MQTTSubscribeTopic.Size = new Size(220, 23);
            // 
            // buttonStephano1MQTTSubscribe
            // 
            this.buttonStephano1MQTTSubscribe.AutoSize = true;
            this.buttonStephano1MQTTSubscribe.Name = "buttonStephano1MQTTSubscribe";
            this.buttonStephano1MQTTSubscribe.Text = "MQTT subscribe";
            this.buttonStephano1MQTTSubscribe.Click += this.buttonStephano1MQTTSubscribe_Click;
            // 
            // buttonStephano1MQTTUnsubscribe
            // 
            this.buttonStephano1MQTTUnsubscribe.AutoSize = true;
            this.buttonStephano1MQTTUnsubscribe.Name = "buttonStephano1MQTTUnsubscribe";
            this.buttonStephano1MQTTUnsubscribe.Text = "MQTT unsubscribe";
            this.buttonStephano1MQTTUnsubscribe.Click += this.buttonStephano1MQTTUnsubscribe_Click;
            // 
            // buttonStephano1MQTTClean
            // 
            this.buttonStephano1MQTTClean.AutoSize = true;
            this.buttonStephano1MQTTClean.Name = "buttonStephano1MQTTClean";
            this.buttonStephano1MQTTClean.Text = "MQTT clean";
            this.buttonStephano1MQTTClean.Click += this.buttonStephano1MQTTClean_Click;
            this.flowLayoutPanelStephano1Services.SetFlowBreak(this.buttonStephano1MQTTClean, true);
            // 
            // label377
            // 
            this.label377.AutoSize = true;
            this.label377.Name = "label377";
            this.label377.Text = "Subscribe QoS";
            // 
            // comboBoxStephano1MQTTSubscribeQOS
            // 
            this.comboBoxStephano1MQTTSubscribeQOS.DropDownStyle = ComboBoxStyle.DropDownList;
            this.comboBoxStephano1MQTTSubscribeQOS.Name = "comboBoxStephano1MQTTSubscribeQOS";
            this.comboBoxStephano1MQTTSubscribeQOS.Size = new Size(180, 23);
            // 
            // tabPageStephano1Peripherals
            // 
            this.tabPageStephano1Peripherals.Controls.Add(this.flowLayoutPanelStephano1Peripherals);
            this.tabPageStephano1Peripherals.Name = "tabPageStephano1Peripherals";
            this.tabPageStephano1Peripherals.Text = "PWM / ADC";
            // 
            // flowLayoutPanelStephano1Peripherals
            // 
            this.flowLayoutPanelStephano1Peripherals.Controls.Add(this.label378);
            this.flowLayoutPanelStephano1Peripherals.Controls.Add(this.comboBoxStephano1ADCGet_GPIO);
            this.flowLayoutPanelStephano1Peripherals.Controls.Add(this.label379);
            this.flowLayoutPanelStephano1Peripherals.Controls.Add(this.comboBoxStephano1ADCGet_Attenuation);
            this.flowLayoutPanelStephano1Peripherals.Controls.Add(this.buttonStephano1ADCGet);
            this.flowLayoutPanelStephano1Peripherals.Controls.Add(this.label380);
            this.flowLayoutPanelStephano1Peripherals.Controls.Add(this.textBoxStephano1PWM_InitFrequency);
            this.flowLayoutPanelStephano1Peripherals.Controls.Add(this.label381);
            this.flowLayoutPanelStephano1Peripherals.Controls.Add(this.textBoxStephano1PWM_InitResolution);
            this.flowLayoutPanelStephano1Peripherals.Controls.Add(this.label382);
            this.flowLayoutPanelStephano1Peripherals.Controls.Add(this.comboBoxStephano1PWM_InitGPIO);
            this.flowLayoutPanelStephano1Peripherals.Controls.Add(this.buttonStephano1PWMInit);
            this.flowLayoutPanelStephano1Peripherals.Controls.Add(this.label383);
            this.flowLayoutPanelStephano1Peripherals.Controls.Add(this.textBoxStephano1PWM_Duty);
            this.flowLayoutPanelStephano1Peripherals.Controls.Add(this.buttonStephano1PWMDuty);
            this.flowLayoutPanelStephano1Peripherals.Controls.Add(this.label384);
            this.flowLayoutPanelStephano1Peripherals.Controls.Add(this.textBoxStephano1PWM_FadeValue);
            this.flowLayoutPanelStephano1Peripherals.Controls.Add(this.label385);
            this.flowLayoutPanelStephano1Peripherals.Controls.Add(this.textBoxStephano1PWM_Fadetime);
            this.flowLayoutPanelStephano1Peripherals.Controls.Add(this.buttonStephano1PWMFade);
            this.flowLayoutPanelStephano1Peripherals.AutoScroll = true;
            this.flowLayoutPanelStephano1Peripherals.Dock = DockStyle.Fill;
            this.flowLayoutPanelStephano1Peripherals.Name = "flowLayoutPanelStephano1Peripherals";
            // 
            // label378
            // 
            this.label378.AutoSize = true;
            this.label378.Name = "label378";
            this.label378.Text = "ADC GPIO";
            // 
            // comboBoxStephano1ADCGet_GPIO
            // 
            this.comboBoxStephano1ADCGet_GPIO.DropDownStyle = ComboBoxStyle.DropDownList;
            this.comboBoxStephano1ADCGet_GPIO.Name = "comboBoxStephano1ADCGet_GPIO";
            this.comboBoxStephano1ADCGet_GPIO.Size = new Size(180, 23);
            // 
            // label379
            // 
            this.label379.AutoSize = true;
            this.label379.Name = "label379";
            this.label379.Text = "Attenuation";
            // 
            // comboBoxStephano1ADCGet_Attenuation
            // 
            this.comboBoxStephano1ADCGet_Attenuation.DropDownStyle = ComboBoxStyle.DropDownList;
            this.comboBoxStephano1ADCGet_Attenuation.Name = "comboBoxStephano1ADCGet_Attenuation";
            this.comboBoxStephano1ADCGet_Attenuation.Size = new Size(180, 23);
            // 
            // buttonStephano1ADCGet
            // 
            this.buttonStephano1ADCGet.AutoSize = true;
            this.buttonStephano1ADCGet.Name = "buttonStephano1ADCGet";
            this.buttonStephano1ADCGet.Text = "Read ADC";
            this.buttonStephano1ADCGet.Click += this.buttonStephano1ADCGet_Click;
            this.flowLayoutPanelStephano1Peripherals.SetFlowBreak(this.buttonStephano1ADCGet, true);
            // 
            // label380
            // 
            this.label380.AutoSize = true;
            this.label380.Name = "label380";
            this.label380.Text = "Frequency";
            // 
            // textBoxStephano1PWM_InitFrequency
            // 
            this.textBoxStephano1PWM_InitFrequency.Name = "textBoxStephano1PWM_InitFrequency";
            // 
            // label381
            // 
            this.label381.AutoSize = true;
            this.label381.Name = "label381";
            this.label381.Text = "Resolution";
            // 
            // textBoxStephano1PWM_InitResolution
            // 
            this.textBoxStephano1PWM_InitResolution.Name = "textBoxStephano1PWM_InitResolution";
            // 
            // label382
            // 
            this.label382.AutoSize = true;
            this.label382.Name = "label382";
            this.label382.Text = "PWM GPIO";
            // 
            // comboBoxStephano1PWM_InitGPIO
            // 
            this.comboBoxStephano1PWM_InitGPIO.DropDownStyle = ComboBoxStyle.DropDownList;
            this.comboBoxStephano1PWM_InitGPIO.Name = "comboBoxStephano1PWM_InitGPIO";
            this.comboBoxStephano1PWM_InitGPIO.Size = new Size(180, 23);
            // 
            // buttonStephano1PWMInit
            // 
            this.buttonStephano1PWMInit.AutoSize = true;
            this.buttonStephano1PWMInit.Name = "buttonStephano1PWMInit";
            this.buttonStephano1PWMInit.Text = "Init PWM";
            this.buttonStephano1PWMInit.Click += this.buttonStephano1PWMInit_Click;
            this.flowLayoutPanelStephano1Peripherals.SetFlowBreak(this.buttonStephano1PWMInit, true);
            // 
            // label383
            // 
            this.label383.AutoSize = true;
            this.label383.Name = "label383";
            this.label383.Text = "Duty cycle";
            // 
            // textBoxStephano1PWM_Duty
            // 
            this.textBoxStephano1PWM_Duty.Name = "textBoxStephano1PWM_Duty";
            // 
            // buttonStephano1PWMDuty
            // 
            this.buttonStephano1PWMDuty.AutoSize = true;
            this.buttonStephano1PWMDuty.Name = "buttonStephano1PWMDuty";
            this.buttonStephano1PWMDuty.Text = "Set duty cycle";
            this.buttonStephano1PWMDuty.Click += this.buttonStephano1PWMDuty_Click;
            this.flowLayoutPanelStephano1Peripherals.SetFlowBreak(this.buttonStephano1PWMDuty, true);
            // 
            // label384
            // 
            this.label384.AutoSize = true;
            this.label384.Name = "label384";
            this.label384.Text = "Target duty cycle";
            // 
            // textBoxStephano1PWM_FadeValue
            // 
            this.textBoxStephano1PWM_FadeValue.Name = "textBoxStephano1PWM_FadeValue";
            // 
            // label385
            // 
            this.label385.AutoSize = true;
            this.label385.Name = "label385";
            this.label385.Text = "Fade time";
            // 
            // textBoxStephano1PWM_Fadetime
            // 
            this.textBoxStephano1PWM_Fadetime.Name = "textBoxStephano1PWM_Fadetime";
            // 
            // buttonStephano1PWMFade
            // 
            this.buttonStephano1PWMFade.AutoSize = true;
            this.buttonStephano1PWMFade.Name = "buttonStephano1PWMFade";
            this.buttonStephano1PWMFade.Text = "Fade";
            this.buttonStephano1PWMFade.Click += this.buttonStephano1PWMFade_Click;
            // 
            // tabPageStephano1Download
            // 
            this.tabPageStephano1Download.Controls.Add(this.flowLayoutPanelStephano1Download);
            this.tabPageStephano1Download.Name = "tabPageStephano1Download";
            this.tabPageStephano1Download.Text = "Download";
            // 
            // flowLayoutPanelStephano1Download
            // 
            this.flowLayoutPanelStephano1Download.Controls.Add(this.label386);
            this.flowLayoutPanelStephano1Download.Controls.Add(this.textBoxStephano1DownloadFilename);
            this.flowLayoutPanelStephano1Download.Controls.Add(this.label387);
            this.flowLayoutPanelStephano1Download.Controls.Add(this.comboBoxStephanoIDownloadMFGType);
            this.flowLayoutPanelStephano1Download.Controls.Add(this.label388);
            this.flowLayoutPanelStephano1Download.Controls.Add(this.textBoxStephanoIDownloadMFGKey);
            this.flowLayoutPanelStephano1Download.Controls.Add(this.buttonStephano1DownloadDownloadMFG);
            this.flowLayoutPanelStephano1Download.Controls.Add(this.buttonStephano1DownloadEraseMFG);
            this.flowLayoutPanelStephano1Download.Controls.Add(this.buttonStephano1DownloadReadMFG);
            this.flowLayoutPanelStephano1Download.Controls.Add(this.buttonStephano1DownloadGetMFG);
            this.flowLayoutPanelStephano1Download.Controls.Add(this.buttonStephano1DownloadGetFlashSegment);
            this.flowLayoutPanelStephano1Download.Controls.Add(this.label389);
            this.flowLayoutPanelStephano1Download.Controls.Add(this.comboBoxStephanoIDownloadFlashSegmentType);
            this.flowLayoutPanelStephano1Download.Controls.Add(this.buttonStephano1DownloadDownloadFlashSegment);
            this.flowLayoutPanelStephano1Download.Controls.Add(this.buttonStephano1DownloadSelectFile);
            this.flowLayoutPanelStephano1Download.Controls.Add(this.buttonStephano1DownloadFSGetList);
            this.flowLayoutPanelStephano1Download.Controls.Add(this.label390);
            this.flowLayoutPanelStephano1Download.Controls.Add(this.textBoxStephano1DownloadFSFilename);
            this.flowLayoutPanelStephano1Download.Controls.Add(this.buttonStephano1DownloadFSDelete);
            this.flowLayoutPanelStephano1Download.Controls.Add(this.buttonStephano1DownloadFSGetFileSize);
            this.flowLayoutPanelStephano1Download.Controls.Add(this.label391);
            this.flowLayoutPanelStephano1Download.Controls.Add(this.textBoxStephano1DownloadFSOffset);
            this.flowLayoutPanelStephano1Download.Controls.Add(this.label392);
            this.flowLayoutPanelStephano1Download.Controls.Add(this.textBoxStephano1DownloadFSLength);
            this.flowLayoutPanelStephano1Download.Controls.Add(this.buttonStephano1DownloadFSRead);
            this.flowLayoutPanelStephano1Download.Controls.Add(this.buttonStephano1DownloadFSWrite);
            this.flowLayoutPanelStephano1Download.AutoScroll = true;
            this.flowLayoutPanelStephano1Download.Dock = DockStyle.Fill;
            this.flowLayoutPanelStephano1Download.Name = "flowLayoutPanelStephano1Download";
            // 
            // label386
            // 
            this.label386.AutoSize = true;
            this.label386.Name = "label386";
            this.label386.Text = "File";
            // 
            // textBoxStephano1DownloadFilename
            // 
            this.textBoxStephano1DownloadFilename.Name = "textBoxStephano1DownloadFilename";
            this.textBoxStephano1DownloadFilename.Size = new Size(220, 23);
            // 
            // label387
            // 
            this.label387.AutoSize = true;
            this.label387.Name = "label387";
            this.label387.Text = "MFG namespace";
            // 
            // comboBoxStephanoIDownloadMFGType
            // 
            this.comboBoxStephanoIDownloadMFGType.DropDownStyle = ComboBoxStyle.DropDownList;
            this.comboBoxStephanoIDownloadMFGType.Name = "comboBoxStephanoIDownloadMFGType";
            this.comboBoxStephanoIDownloadMFGType.Size = new Size(180, 23);
            this.flowLayoutPanelStephano1Download.SetFlowBreak(this.comboBoxStephanoIDownloadMFGType, true);
            // 
            // label388
            // 
            this.label388.AutoSize = true;
            this.label388.Name = "label388";
            this.label388.Text = "MFG key";
            // 
            // textBoxStephanoIDownloadMFGKey
            // 
            this.textBoxStephanoIDownloadMFGKey.Name = "textBoxStephanoIDownloadMFGKey";
            this.textBoxStephanoIDownloadMFGKey.Size = new Size(280, 23);
            // 
            // buttonStephano1DownloadDownloadMFG
            // 
            this.buttonStephano1DownloadDownloadMFG.AutoSize = true;
            this.buttonStephano1DownloadDownloadMFG.Name = "buttonStephano1DownloadDownloadMFG";
            this.buttonStephano1DownloadDownloadMFG.Text = "Download MFG";
            this.buttonStephano1DownloadDownloadMFG.Click += this.buttonStephano1DownloadDownloadMFG_Click;
            // 
            // buttonStephano1DownloadEraseMFG
            // 
            this.buttonStephano1DownloadEraseMFG.AutoSize = true;
            this.buttonStephano1DownloadEraseMFG.Name = "buttonStephano1DownloadEraseMFG";
            this.buttonStephano1DownloadEraseMFG.Text = "Erase MFG";
            this.buttonStephano1DownloadEraseMFG.Click += this.buttonStephano1DownloadEraseMFG_Click;
            // 
            // buttonStephano1DownloadReadMFG
            // 
            this.buttonStephano1DownloadReadMFG.AutoSize = true;
            this.buttonStephano1DownloadReadMFG.Name = "buttonStephano1DownloadReadMFG";
            this.buttonStephano1DownloadReadMFG.Text = "Read MFG";
            this.buttonStephano1DownloadReadMFG.Click += this.buttonStephano1DownloadReadMFG_Click;
            // 
            // buttonStephano1DownloadGetMFG
            // 
            this.buttonStephano1DownloadGetMFG.AutoSize = true;
            this.buttonStephano1DownloadGetMFG.Name = "buttonStephano1DownloadGetMFG";
            this.buttonStephano1DownloadGetMFG.Text = "Get MFG";
            this.buttonStephano1DownloadGetMFG.Click += this.buttonStephano1DownloadGetMFG_Click;
            this.flowLayoutPanelStephano1Download.SetFlowBreak(this.buttonStephano1DownloadGetMFG, true);
            // 
            // buttonStephano1DownloadGetFlashSegment
            // 
            this.buttonStephano1DownloadGetFlashSegment.AutoSize = true;
            this.buttonStephano1DownloadGetFlashSegment.Name = "buttonStephano1DownloadGetFlashSegment";
            this.buttonStephano1DownloadGetFlashSegment.Text = "Get flash segment";
            this.buttonStephano1DownloadGetFlashSegment.Click += this.buttonStephano1DownloadGetFlashSegment_Click;
            this.flowLayoutPanelStephano1Download.SetFlowBreak(this.buttonStephano1DownloadGetFlashSegment, true);
            // 
            // label389
            // 
            this.label389.AutoSize = true;
            this.label389.Name = "label389";
            this.label389.Text = "Flash segment";
            // 
            // comboBoxStephanoIDownloadFlashSegmentType
            // 
            this.comboBoxStephanoIDownloadFlashSegmentType.DropDownStyle = ComboBoxStyle.DropDownList;
            this.comboBoxStephanoIDownloadFlashSegmentType.Name = "comboBoxStephanoIDownloadFlashSegmentType";
            this.comboBoxStephanoIDownloadFlashSegmentType.Size = new Size(180, 23);
            // 
            // buttonStephano1DownloadDownloadFlashSegment
            // 
            this.buttonStephano1DownloadDownloadFlashSegment.AutoSize = true;
            this.buttonStephano1DownloadDownloadFlashSegment.Name = "buttonStephano1DownloadDownloadFlashSegment";
            this.buttonStephano1DownloadDownloadFlashSegment.Text = "Download flash segment";
            this.buttonStephano1DownloadDownloadFlashSegment.Click += this.buttonStephano1DownloadDownloadFlashSegment_Click;
            // 
            // buttonStephano1DownloadSelectFile
            // 
            this.buttonStephano1DownloadSelectFile.AutoSize = true;
            this.buttonStephano1DownloadSelectFile.Name = "buttonStephano1DownloadSelectFile";
            this.buttonStephano1DownloadSelectFile.Text = "Select file...";
            this.buttonStephano1DownloadSelectFile.Click += this.buttonStephano1DownloadSelectFile_Click;
            // 
            // buttonStephano1DownloadFSGetList
            // 
            this.buttonStephano1DownloadFSGetList.AutoSize = true;
            this.buttonStephano1DownloadFSGetList.Name = "buttonStephano1DownloadFSGetList";
            this.buttonStephano1DownloadFSGetList.Text = "List files";
            this.buttonStephano1DownloadFSGetList.Click += this.buttonStephano1DownloadFSGetList_Click;
            this.flowLayoutPanelStephano1Download.SetFlowBreak(this.buttonStephano1DownloadFSGetList, true);
            // 
            // label390
            // 
            this.label390.AutoSize = true;
            this.label390.Name = "label390";
            this.label390.Text = "File system file name";
            // 
            // textBoxStephano1DownloadFSFilename
            // 
            this.textBoxStephano1DownloadFSFilename.Name = "textBoxStephano1DownloadFSFilename";
            this.textBoxStephano1DownloadFSFilename.Size = new Size(220, 23);
            // 
            // buttonStephano1DownloadFSDelete
            // 
            this.buttonStephano1DownloadFSDelete.AutoSize = true;
            this.buttonStephano1DownloadFSDelete.Name = "buttonStephano1DownloadFSDelete";
            this.buttonStephano1DownloadFSDelete.Text = "Delete file";
            this.buttonStephano1DownloadFSDelete.Click += this.buttonStephano1DownloadFSDelete_Click;
            // 
            // buttonStephano1DownloadFSGetFileSize
            // 
            this.buttonStephano1DownloadFSGetFileSize.AutoSize = true;
            this.buttonStephano1DownloadFSGetFileSize.Name = "buttonStephano1DownloadFSGetFileSize";
            this.buttonStephano1DownloadFSGetFileSize.Text = "Get file size";
            this.buttonStephano1DownloadFSGetFileSize.Click += this.buttonStephano1DownloadFSGetFileSize_Click;
            this.flowLayoutPanelStephano1Download.SetFlowBreak(this.buttonStephano1DownloadFSGetFileSize, true);
            // 
            // label391
            // 
            this.label391.AutoSize = true;
            this.label391.Name = "label391";
            this.label391.Text = "Offset";
            // 
            // textBoxStephano1DownloadFSOffset
            // 
            this.textBoxStephano1DownloadFSOffset.Name = "textBoxStephano1DownloadFSOffset";
            // 
            // label392
            // 
            this.label392.AutoSize = true;
            this.label392.Name = "label392";
            this.label392.Text = "Length";
            // 
            // textBoxStephano1DownloadFSLength
            // 
            this.textBoxStephano1DownloadFSLength.Name = "textBoxStephano1DownloadFSLength";
            // 
            // buttonStephano1DownloadFSRead
            // 
            this.buttonStephano1DownloadFSRead.AutoSize = true;
            this.buttonStephano1DownloadFSRead.Name = "buttonStephano1DownloadFSRead";
            this.buttonStephano1DownloadFSRead.Text = "Read file";
            this.buttonStephano1DownloadFSRead.Click += this.buttonStephano1DownloadFSRead_Click;
            // 
            // buttonStephano1DownloadFSWrite
            // 
            this.buttonStephano1DownloadFSWrite.AutoSize = true;
            this.buttonStephano1DownloadFSWrite.Name = "buttonStephano1DownloadFSWrite";
            this.buttonStephano1DownloadFSWrite.Text = "Write file";
            this.buttonStephano1DownloadFSWrite.Click += this.buttonStephano1DownloadFSWrite_Click;
            // 
            // tabPageStephano1Drivers
            // 
            this.tabPageStephano1Drivers.Controls.Add(this.flowLayoutPanelStephano1Drivers);
            this.tabPageStephano1Drivers.Name = "tabPageStephano1Drivers";
            this.tabPageStephano1Drivers.Text = "Drivers";
            // 
            // flowLayoutPanelStephano1Drivers
            // 
            this.flowLayoutPanelStephano1Drivers.Controls.Add(this.linkLabel_OpenDriver);
            this.flowLayoutPanelStephano1Drivers.AutoScroll = true;
            this.flowLayoutPanelStephano1Drivers.Dock = DockStyle.Fill;
            this.flowLayoutPanelStephano1Drivers.Name = "flowLayoutPanelStephano1Drivers";
            // 
            // linkLabel_OpenDriver
            // 
            this.linkLabel_OpenDriver.AutoSize = true;
            this.linkLabel_OpenDriver.Name = "linkLabel_OpenDriver";
            this.linkLabel_OpenDriver.TabStop = true;
            this.linkLabel_OpenDriver.Text = "Stephano-I host drivers (SDK)";
            this.linkLabel_OpenDriver.LinkClicked += this.linkLabel_OpenDriver_LinkClicked;
            // 
            // tabPageMetisE
            // 
            this.tabPageMetisE.Controls.Add(this.metiseForm1);
            this.tabPageMetisE.Name = "tabPageMetisE";
            this.tabPageMetisE.Text = "Metis-e";
            // 
            // metiseForm1
            // 
            this.metiseForm1.Dock = DockStyle.Fill;
            this.metiseForm1.Name = "metiseForm1";
            // 
            // tabPageDaphnis1
            // 
            this.tabPageDaphnis1.Controls.Add(this.flowLayoutPanelDaphnis1);
            this.tabPageDaphnis1.Name = "tabPageDaphnis1";
            this.tabPageDaphnis1.Text = "Daphnis-I";
            // 
            // flowLayoutPanelDaphnis1
            // 
            this.flowLayoutPanelDaphnis1.Controls.Add(this.label393);
            this.flowLayoutPanelDaphnis1.Controls.Add(this.numericUpDownDaphnis1Port);
            this.flowLayoutPanelDaphnis1.Controls.Add(this.checkBoxDaphnis1Ack);
            this.flowLayoutPanelDaphnis1.Controls.Add(this.buttonDaphnis1TransmitData);
            this.flowLayoutPanelDaphnis1.Controls.Add(this.label394);
            this.flowLayoutPanelDaphnis1.Controls.Add(this.textBoxDaphnis1SendRaw);
            this.flowLayoutPanelDaphnis1.Controls.Add(this.buttonDaphnis1SendRaw);
            this.flowLayoutPanelDaphnis1.Controls.Add(this.buttonDaphnis1ResetMcu);
            this.flowLayoutPanelDaphnis1.Controls.Add(this.buttonDaphnis1GetVersion);
            this.flowLayoutPanelDaphnis1.Controls.Add(this.buttonDaphnis1GetLocalTime);
            this.flowLayoutPanelDaphnis1.Controls.Add(this.label395);
            this.flowLayoutPanelDaphnis1.Controls.Add(this.comboBoxDaphnis1VerboseLevel);
            this.flowLayoutPanelDaphnis1.Controls.Add(this.buttonDaphnis1GetVerboseLevel);
            this.flowLayoutPanelDaphnis1.Controls.Add(this.buttonDaphnis1SetVerboseLevel);
            this.flowLayoutPanelDaphnis1.Controls.Add(this.label396);
            this.flowLayoutPanelDaphnis1.Controls.Add(this.textBoxDaphnis1AppEui);
            this.flowLayoutPanelDaphnis1.Controls.Add(this.buttonDaphnis1GetAppEui);
            this.flowLayoutPanelDaphnis1.Controls.Add(this.buttonDaphnis1SetAppEui);
            this.flowLayoutPanelDaphnis1.Controls.Add(this.label397);
            this.flowLayoutPanelDaphnis1.Controls.Add(this.textBoxDaphnis1NetworkKey);
            this.flowLayoutPanelDaphnis1.Controls.Add(this.buttonDaphnis1GetNetworkKey);
            this.flowLayoutPanelDaphnis1.Controls.Add(this.buttonDaphnis1SetNetworkKey);
            this.flowLayoutPanelDaphnis1.Controls.Add(this.label398);
            this.flowLayoutPanelDaphnis1.Controls.Add(this.textBoxDaphnis1ApplicationKey);
            this.flowLayoutPanelDaphnis1.Controls.Add(this.buttonDaphnis1GetApplicationKey);
            this.flowLayoutPanelDaphnis1.Controls.Add(this.buttonDaphnis1SetApplicationKey);
            this.flowLayoutPanelDaphnis1.Controls.Add(this.label399);
            this.flowLayoutPanelDaphnis1.Controls.Add(this.textBoxDaphnis1NetworkSessionKey);
            this.flowLayoutPanelDaphnis1.Controls.Add(this.buttonDaphnis1GetNetworkSessionKey);
            this.flowLayoutPanelDaphnis1.Controls.Add(this.buttonDaphnis1SetNetworkSessionKey);
            this.flowLayoutPanelDaphnis1.Controls.Add(this.label400);
            this.flowLayoutPanelDaphnis1.Controls.Add(this.textBoxDaphnis1ApplicationSessionKey);
            this.flowLayoutPanelDaphnis1.Controls.Add(this.buttonDaphnis1GetApplicationSessionKey);
            this.flowLayoutPanelDaphnis1.Controls.Add(this.buttonDaphnis1SetApplicationSessionKey);
            this.flowLayoutPanelDaphnis1.Controls.Add(this.label401);
            this.flowLayoutPanelDaphnis1.Controls.Add(this.textBoxDaphnis1DeviceAddress);
            this.flowLayoutPanelDaphnis1.Controls.Add(this.buttonDaphnis1GetDeviceAddress);
            this.flowLayoutPanelDaphnis1.Controls.Add(this.buttonDaphnis1SetDeviceAddress);
            this.flowLayoutPanelDaphnis1.Controls.Add(this.label402);
            this.flowLayoutPanelDaphnis1.Controls.Add(this.textBoxDaphnis1DeviceEui);
            this.flowLayoutPanelDaphnis1.Controls.Add(this.buttonDaphnis1GetDeviceEui);
            this.flowLayoutPanelDaphnis1.Controls.Add(this.buttonDaphnis1SetDeviceEui);
            this.flowLayoutPanelDaphnis1.Controls.Add(this.label403);
            this.flowLayoutPanelDaphnis1.Controls.Add(this.numericUpDownDaphnis1NetworkId);
            this.flowLayoutPanelDaphnis1.Controls.Add(this.buttonDaphnis1GetNetworkId);
            this.flowLayoutPanelDaphnis1.Controls.Add(this.buttonDaphnis1SetNetworkId);
            this.flowLayoutPanelDaphnis1.Controls.Add(this.label404);
            this.flowLayoutPanelDaphnis1.Controls.Add(this.comboBoxDaphnis1JoinMode);
            this.flowLayoutPanelDaphnis1.Controls.Add(this.buttonDaphnis1JoinNetwork);
            this.flowLayoutPanelDaphnis1.Controls.Add(this.label405);
            this.flowLayoutPanelDaphnis1.Controls.Add(this.comboBoxDaphnis1LinkCheckMode);
            this.flowLayoutPanelDaphnis1.Controls.Add(this.buttonDaphnis1GetLinkCheck);
            this.flowLayoutPanelDaphnis1.Controls.Add(this.buttonDaphnis1SetLinkCheck);
            this.flowLayoutPanelDaphnis1.Controls.Add(this.checkBoxDaphnis1AdaptiveDataRate);
            this.flowLayoutPanelDaphnis1.Controls.Add(this.buttonDaphnis1GetAdaptiveDataRate);
            this.flowLayoutPanelDaphnis1.Controls.Add(this.buttonDaphnis1SetAdaptiveDataRate);
            this.flowLayoutPanelDaphnis1.Controls.Add(this.label406);
            this.flowLayoutPanelDaphnis1.Controls.Add(this.numericUpDownDaphnis1TxDataRate);
            this.flowLayoutPanelDaphnis1.Controls.Add(this.buttonDaphnis1GetTxDataRate);
            this.flowLayoutPanelDaphnis1.Controls.Add(this.buttonDaphnis1SetTxDataRate);
            this.flowLayoutPanelDaphnis1.Controls.Add(this.label407);
            this.flowLayoutPanelDaphnis1.Controls.Add(this.comboBoxDaphnis1RegionBand);
            this.flowLayoutPanelDaphnis1.Controls.Add(this.buttonDaphnis1GetRegionBand);
            this.flowLayoutPanelDaphnis1.Controls.Add(this.buttonDaphnis1SetRegionBand);
            this.flowLayoutPanelDaphnis1.Controls.Add(this.label408);
            this.flowLayoutPanelDaphnis1.Controls.Add(this.comboBoxDaphnis1DeviceClass);
            this.flowLayoutPanelDaphnis1.Controls.Add(this.buttonDaphnis1GetDeviceClass);
            this.flowLayoutPanelDaphnis1.Controls.Add(this.buttonDaphnis1SetDeviceClass);
            this.flowLayoutPanelDaphnis1.Controls.Add(this.checkBoxDaphnis1EtsiDutyCycle);
            this.flowLayoutPanelDaphnis1.Controls.Add(this.buttonDaphnis1GetEtsiDutyCycle);
            this.flowLayoutPanelDaphnis1.Controls.Add(this.buttonDaphnis1SetEtsiDutyCycle);
            this.flowLayoutPanelDaphnis1.Controls.Add(this.label409);
            this.flowLayoutPanelDaphnis1.Controls.Add(this.numericUpDownDaphnis1Rx1WindowJoinDelay);
            this.flowLayoutPanelDaphnis1.Controls.Add(this.buttonDaphnis1GetRx1WindowJoinDelay);
            this.flowLayoutPanelDaphnis1.Controls.Add(this.buttonDaphnis1SetRx1WindowJoinDelay);
            this.flowLayoutPanelDaphnis1.Controls.Add(this.label410);
            this.flowLayoutPanelDaphnis1.Controls.Add(this.numericUpDownDaphnis1Rx2WindowJoinDelay);
            this.flowLayoutPanelDaphnis1.Controls.Add(this.buttonDaphnis1GetRx2WindowJoinDelay);
            this.flowLayoutPanelDaphnis1.Controls.Add(this.buttonDaphnis1SetRx2WindowJoinDelay);
            this.flowLayoutPanelDaphnis1.Controls.Add(this.label411);
            this.flowLayoutPanelDaphnis1.Controls.Add(this.numericUpDownDaphnis1Rx1WindowDelay);
            this.flowLayoutPanelDaphnis1.Controls.Add(this.buttonDaphnis1GetRx1WindowDelay);
            this.flowLayoutPanelDaphnis1.Controls.Add(this.buttonDaphnis1SetRx1WindowDelay);
            this.flowLayoutPanelDaphnis1.Controls.Add(this.label412);
            this.flowLayoutPanelDaphnis1.Controls.Add(this.numericUpDownDaphnis1Rx2WindowDelay);
            this.flowLayoutPanelDaphnis1.Controls.Add(this.buttonDaphnis1GetRx2WindowDelay);
            this.flowLayoutPanelDaphnis1.Controls.Add(this.buttonDaphnis1SetRx2WindowDelay);
            this.flowLayoutPanelDaphnis1.Controls.Add(this.label413);
            this.flowLayoutPanelDaphnis1.Controls.Add(this.numericUpDownRx2WindowDataRate);
            this.flowLayoutPanelDaphnis1.Controls.Add(this.buttonDaphnis1GetRx2WindowDataRate);
            this.flowLayoutPanelDaphnis1.Controls.Add(this.buttonDaphnis1SetRx2WindowDataRate);
            this.flowLayoutPanelDaphnis1.Controls.Add(this.label414);
            this.flowLayoutPanelDaphnis1.Controls.Add(this.numericUpDownDaphnis1Rx2WindowFrequency);
            this.flowLayoutPanelDaphnis1.Controls.Add(this.buttonDaphnis1GetRx2WindowFrequency);
            this.flowLayoutPanelDaphnis1.Controls.Add(this.buttonDaphnis1SetRx2WindowFrequency);
            this.flowLayoutPanelDaphnis1.Controls.Add(this.label415);
            this.flowLayoutPanelDaphnis1.Controls.Add(this.numericUpDownDaphnis1TxPower);
            this.flowLayoutPanelDaphnis1.Controls.Add(this.buttonDaphnis1GetTxPower);
            this.flowLayoutPanelDaphnis1.Controls.Add(this.buttonDaphnis1SetTxPower);
            this.flowLayoutPanelDaphnis1.Controls.Add(this.label416);
            this.flowLayoutPanelDaphnis1.Controls.Add(this.numericUpDownDaphnis1UnicastPingSlotPeriod);
            this.flowLayoutPanelDaphnis1.Controls.Add(this.buttonDaphnis1GetUnicastPingSlotPeriod);
            this.flowLayoutPanelDaphnis1.Controls.Add(this.buttonDaphnis1SetUnicastPingSlotPeriod);
            this.flowLayoutPanelDaphnis1.Controls.Add(this.buttonDaphnis1GetBatteryLevel);
            this.flowLayoutPanelDaphnis1.Controls.Add(this.label417);
            this.flowLayoutPanelDaphnis1.Controls.Add(this.comboBoxDaphnis1_TestModulation);
            this.flowLayoutPanelDaphnis1.Controls.Add(this.labelDaphnis1TestBandwidth);
            this.flowLayoutPanelDaphnis1.Controls.Add(this.comboBoxDaphnis1TestBandwithLora);
            this.flowLayoutPanelDaphnis1.Controls.Add(this.numericUpDownDaphnis1TestBandwidthFSK);
            this.flowLayoutPanelDaphnis1.Controls.Add(this.labelDaphnis1TestDataRate);
            this.flowLayoutPanelDaphnis1.Controls.Add(this.numericUpDownDaphnis1TestLoraSF);
            this.flowLayoutPanelDaphnis1.Controls.Add(this.numericUpDownDaphnis1FskDatarate);
            this.flowLayoutPanelDaphnis1.Controls.Add(this.label418);
            this.flowLayoutPanelDaphnis1.Controls.Add(this.numericUpDownDaphnis1TestDeviation);
            this.flowLayoutPanelDaphnis1.Controls.Add(this.label419);
            this.flowLayoutPanelDaphnis1.Controls.Add(this.comboBoxDaphnis1TestBT);
            this.flowLayoutPanelDaphnis1.Controls.Add(this.label420);
            this.flowLayoutPanelDaphnis1.Controls.Add(this.numericUpDownDaphnis1TestFrequency);
            this.flowLayoutPanelDaphnis1.Controls.Add(this.label421);
            this.flowLayoutPanelDaphnis1.Controls.Add(this.numericUpDownDaphnis1TestPower);
            this.flowLayoutPanelDaphnis1.Controls.Add(this.label422);
            this.flowLayoutPanelDaphnis1.Controls.Add(this.comboBoxDaphnis1CodingRate);
            this.flowLayoutPanelDaphnis1.Controls.Add(this.checkBoxDaphnis1TestLNA);
            this.flowLayoutPanelDaphnis1.Controls.Add(this.checkBoxDaphnis1TestPA);
            this.flowLayoutPanelDaphnis1.Controls.Add(this.label423);
            this.flowLayoutPanelDaphnis1.Controls.Add(this.numericUpDownDaphnis1TestPayloadLength);
            this.flowLayoutPanelDaphnis1.Controls.Add(this.buttonDaphnis1GetTestConfiguration);
            this.flowLayoutPanelDaphnis1.Controls.Add(this.buttonDaphnis1SetTestConfiguration);
            this.flowLayoutPanelDaphnis1.Controls.Add(this.label424);
            this.flowLayoutPanelDaphnis1.Controls.Add(this.numericUpDownDaphnis1TxTestCount);
            this.flowLayoutPanelDaphnis1.Controls.Add(this.buttonDaphnis1StartTxTest);
            this.flowLayoutPanelDaphnis1.Controls.Add(this.label425);
            this.flowLayoutPanelDaphnis1.Controls.Add(this.numericUpDownDaphnis1RxTestCount);
            this.flowLayoutPanelDaphnis1.Controls.Add(this.buttonDaphnis1StartRxTest);
            this.flowLayoutPanelDaphnis1.Controls.Add(this.buttonDaphnis1StartConTxTest);
            this.flowLayoutPanelDaphnis1.Controls.Add(this.buttonDaphnis1StartConRxTest);
            this.flowLayoutPanelDaphnis1.Controls.Add(this.buttonDaphnis1StartToneTest);
            this.flowLayoutPanelDaphnis1.Controls.Add(this.buttonDaphnis1StartRSSITest);
            this.flowLayoutPanelDaphnis1.Controls.Add(this.buttonDaphnis1StopTest);
            this.flowLayoutPanelDaphnis1.AutoScroll = true;
            this.flowLayoutPanelDaphnis1.Dock = DockStyle.Fill;
            this.flowLayoutPanelDaphnis1.Name = "flowLayoutPanelDaphnis1";
            // 
            // label393
            // 
            this.label393.AutoSize = true;
            this.label393.Name = "label393";
            this.label393.Text = "Port";
            // 
            // numericUpDownDaphnis1Port
            // 
            this.numericUpDownDaphnis1Port.Maximum = new decimal(new int[] { 223, 0, 0, 0 });
            this.numericUpDownDaphnis1Port.Minimum = new decimal(new int[] { 1, 0, 0, 0 });
            this.numericUpDownDaphnis1Port.Name = "numericUpDownDaphnis1Port";
            // 
            // checkBoxDaphnis1Ack
            // 
            this.checkBoxDaphnis1Ack.AutoSize = true;
            this.checkBoxDaphnis1Ack.Name = "checkBoxDaphnis1Ack";
            this.checkBoxDaphnis1Ack.Text = "Confirmed";
            // 
            // buttonDaphnis1TransmitData
            // 
            this.buttonDaphnis1TransmitData.AutoSize = true;
            this.buttonDaphnis1TransmitData.Name = "buttonDaphnis1TransmitData";
            this.buttonDaphnis1TransmitData.Text = "Send data";
            this.buttonDaphnis1TransmitData.Click += this.buttonDaphnis1TransmitData_Click;
            this.flowLayoutPanelDaphnis1.SetFlowBreak(this.buttonDaphnis1TransmitData, true);
            // 
            // label394
            // 
            this.label394.AutoSize = true;
            this.label394.Name = "label394";
            this.label394.Text = "AT command";
            // 
            // textBoxDaphnis1SendRaw
            // 
            this.textBoxDaphnis1SendRaw.Name = "textBoxDaphnis1SendRaw";
            this.textBoxDaphnis1SendRaw.Size = new Size(220, 23);
            this.textBoxDaphnis1SendRaw.KeyPress += this.textBoxDaphnis1SendRaw_KeyPress;
            // 
            // buttonDaphnis1SendRaw
            // 
            this.buttonDaphnis1SendRaw.AutoSize = true;
            this.buttonDaphnis1SendRaw.Name = "buttonDaphnis1SendRaw";
            this.buttonDaphnis1SendRaw.Text = "Send";
            this.buttonDaphnis1SendRaw.Click += this.buttonDaphnis1SendRaw_Click;
            // 
            // buttonDaphnis1ResetMcu
            // 
            this.buttonDaphnis1ResetMcu.AutoSize = true;
            this.buttonDaphnis1ResetMcu.Name = "buttonDaphnis1ResetMcu";
            this.buttonDaphnis1ResetMcu.Text = "Reset MCU";
            this.buttonDaphnis1ResetMcu.Click += this.buttonDaphnis1ResetMcu_Click;
            // 
            // buttonDaphnis1GetVersion
            // 
            this.buttonDaphnis1GetVersion.AutoSize = true;
            this.buttonDaphnis1GetVersion.Name = "buttonDaphnis1GetVersion";
            this.buttonDaphnis1GetVersion.Text = "Get version";
            this.buttonDaphnis1GetVersion.Click += this.buttonDaphnis1GetVersion_Click;
            // 
            // buttonDaphnis1GetLocalTime
            // 
            this.buttonDaphnis1GetLocalTime.AutoSize = true;
            this.buttonDaphnis1GetLocalTime.Name = "buttonDaphnis1GetLocalTime";
            this.buttonDaphnis1GetLocalTime.Text = "Get local time";
            this.buttonDaphnis1GetLocalTime.Click += this.buttonDaphnis1GetLocalTime_Click;
            this.flowLayoutPanelDaphnis1.SetFlowBreak(this.buttonDaphnis1GetLocalTime, true);
            // 
            // label395
            // 
            this.label395.AutoSize = true;
            this.label395.Name = "label395";
            this.label395.Text = "Verbose level";
            // 
            // comboBoxDaphnis1VerboseLevel
            // 
            this.comboBoxDaphnis1VerboseLevel.DropDownStyle = ComboBoxStyle.DropDownList;
            this.comboBoxDaphnis1VerboseLevel.Name = "comboBoxDaphnis1VerboseLevel";
            // 
            // buttonDaphnis1GetVerboseLevel
            // 
            this.buttonDaphnis1GetVerboseLevel.AutoSize = true;
            this.buttonDaphnis1GetVerboseLevel.Name = "buttonDaphnis1GetVerboseLevel";
            this.buttonDaphnis1GetVerboseLevel.Text = "Get verbose level";
            this.buttonDaphnis1GetVerboseLevel.Click += this.buttonDaphnis1GetVerboseLevel_Click;
            // 
            // buttonDaphnis1SetVerboseLevel
            // 
            this.buttonDaphnis1SetVerboseLevel.AutoSize = true;
            this.buttonDaphnis1SetVerboseLevel.Name = "buttonDaphnis1SetVerboseLevel";
            this.buttonDaphnis1SetVerboseLevel.Text = "Set verbose level";
            this.buttonDaphnis1SetVerboseLevel.Click += this.buttonDaphnis1SetVerboseLevel_Click;
            this.flowLayoutPanelDaphnis1.SetFlowBreak(this.buttonDaphnis1SetVerboseLevel, true);
            // 
            // label396
            // 
            this.label396.AutoSize = true;
            this.label396.Name = "label396";
            this.label396.Text = "AppEUI (hex, 8 bytes)";
            // 
            // textBoxDaphnis1AppEui
            // 
            this.textBoxDaphnis1AppEui.Name = "textBoxDaphnis1AppEui";
            this.textBoxDaphnis1AppEui.Size = new Size(280, 23);
            // 
            // buttonDaphnis1GetAppEui
            // 
            this.buttonDaphnis1GetAppEui.AutoSize = true;
            this.buttonDaphnis1GetAppEui.Name = "buttonDaphnis1GetAppEui";
            this.buttonDaphnis1GetAppEui.Text = "Get app EUI";
            this.buttonDaphnis1GetAppEui.Click += this.buttonDaphnis1GetAppEui_Click;
            // 
            // buttonDaphnis1SetAppEui
            // 
            this.buttonDaphnis1SetAppEui.AutoSize = true;
            this.buttonDaphnis1SetAppEui.Name = "buttonDaphnis1SetAppEui";
            this.buttonDaphnis1SetAppEui.Text = "Set app EUI";
            this.buttonDaphnis1SetAppEui.Click += this.buttonDaphnis1SetAppEui_Click;
            this.flowLayoutPanelDaphnis1.SetFlowBreak(this.buttonDaphnis1SetAppEui, true);
            // 
            // label397
            // 
            this.label397.AutoSize = true;
            this.label397.Name = "label397";
            this.label397.Text = "Network key (hex, 16 bytes)";
            // 
            // textBoxDaphnis1NetworkKey
            // 
            this.textBoxDaphnis1NetworkKey.Name = "textBoxDaphnis1NetworkKey";
            this.textBoxDaphnis1NetworkKey.Size = new Size(280, 23);
            // 
            // buttonDaphnis1GetNetworkKey
            // 
            this.buttonDaphnis1GetNetworkKey.AutoSize = true;
            this.buttonDaphnis1GetNetworkKey.Name = "buttonDaphnis1GetNetworkKey";
            this.buttonDaphnis1GetNetworkKey.Text = "Get network key";
            this.buttonDaphnis1GetNetworkKey.Click += this.buttonDaphnis1GetNetworkKey_Click;
            this.flowLayoutPanelDaphnis1.SetFlowBreak(this.buttonDaphnis1GetNetworkKey, true);
            // 
            // buttonDaphnis1SetNetworkKey
            // 
            this.buttonDaphnis1SetNetworkKey.AutoSize = true;
            this.buttonDaphnis1SetNetworkKey.Name = "buttonDaphnis1SetNetworkKey";
            this.buttonDaphnis1SetNetworkKey.Text = "Set network key";
            this.buttonDaphnis1SetNetworkKey.Click += this.buttonDaphnis1SetNetworkKey_Click;
            this.flowLayoutPanelDaphnis1.SetFlowBreak(this.buttonDaphnis1SetNetworkKey, true);
            // 
            // label398
            // 
            this.label398.AutoSize = true;
            this.label398.Name = "label398";
            this.label398.Text = "Application key (hex, 16 bytes)";
            // 
            // textBoxDaphnis1ApplicationKey
            // 
            this.textBoxDaphnis1ApplicationKey.Name = "textBoxDaphnis1ApplicationKey";
            this.textBoxDaphnis1ApplicationKey.Size = new Size(280, 23);
            // 
            // buttonDaphnis1GetApplicationKey
            // 
            this.buttonDaphnis1GetApplicationKey.AutoSize = true;
            this.buttonDaphnis1GetApplicationKey.Name = "buttonDaphnis1GetApplicationKey";
            this.buttonDaphnis1GetApplicationKey.Text = "Get application key";
            this.buttonDaphnis1GetApplicationKey.Click += this.buttonDaphnis1GetApplicationKey_Click;
            this.flowLayoutPanelDaphnis1.SetFlowBreak(this.buttonDaphnis1GetApplicationKey, true);
            // 
            // buttonDaphnis1SetApplicationKey
            // 
            this.buttonDaphnis1SetApplicationKey.AutoSize = true;
            this.buttonDaphnis1SetApplicationKey.Name = "buttonDaphnis1SetApplicationKey";
            this.buttonDaphnis1SetApplicationKey.Text = "Set application key";
            this.buttonDaphnis1SetApplicationKey.Click += this.buttonDaphnis1SetApplicationKey_Click;
            this.flowLayoutPanelDaphnis1.SetFlowBreak(this.buttonDaphnis1SetApplicationKey, true);
            // 
            // label399
            // 
            this.label399.AutoSize = true;
            this.label399.Name = "label399";
            this.label399.Text = "Network session key (hex, 16 bytes)";
            // 
            // textBoxDaphnis1NetworkSessionKey
            // 
            this.textBoxDaphnis1NetworkSessionKey.Name = "textBoxDaphnis1NetworkSessionKey";
            this.textBoxDaphnis1NetworkSessionKey.Size = new Size(280, 23);
            this.flowLayoutPanelDaphnis1.SetFlowBreak(this.textBoxDaphnis1NetworkSessionKey, true);
            // 
            // buttonDaphnis1GetNetworkSessionKey
            // 
            this.buttonDaphnis1GetNetworkSessionKey.AutoSize = true;
            this.buttonDaphnis1GetNetworkSessionKey.Name = "buttonDaphnis1GetNetworkSessionKey";
            this.buttonDaphnis1GetNetworkSessionKey.Text = "Get network session key";
            this.buttonDaphnis1GetNetworkSessionKey.Click += this.buttonDaphnis1GetNetworkSessionKey_Click;
            // 
            // buttonDaphnis1SetNetworkSessionKey
            // 
            this.buttonDaphnis1SetNetworkSessionKey.AutoSize = true;
            this.buttonDaphnis1SetNetworkSessionKey.Name = "buttonDaphnis1SetNetworkSessionKey";
            this.buttonDaphnis1SetNetworkSessionKey.Text = "Set network session key";
            this.buttonDaphnis1SetNetworkSessionKey.Click += this.buttonDaphnis1SetNetworkSessionKey_Click;
            this.flowLayoutPanelDaphnis1.SetFlowBreak(this.buttonDaphnis1SetNetworkSessionKey, true);
            // 
            // label400
            // 
            this.label400.AutoSize = true;
            this.label400.Name = "label400";
            this.label400.Text = "Application session key (hex, 16 bytes)";
            // 
            // textBoxDaphnis1ApplicationSessionKey
            // 
            this.textBoxDaphnis1ApplicationSessionKey.Name = "textBoxDaphnis1ApplicationSessionKey";
            this.textBoxDaphnis1ApplicationSessionKey.Size = new Size(280, 23);
            this.flowLayoutPanelDaphnis1.SetFlowBreak(this.textBoxDaphnis1ApplicationSessionKey, true);
            // 
            // buttonDaphnis1GetApplicationSessionKey
            // 
            this.buttonDaphnis1GetApplicationSessionKey.AutoSize = true;
            this.buttonDaphnis1GetApplicationSessionKey.Name = "buttonDaphnis1GetApplicationSessionKey";
            this.buttonDaphnis1GetApplicationSessionKey.Text = "Get application session key";
            this.buttonDaphnis1GetApplicationSessionKey.Click += this.buttonDaphnis1GetApplicationSessionKey_Click;
            // 
            // buttonDaphnis1SetApplicationSessionKey
            // 
            this.buttonDaphnis1SetApplicationSessionKey.AutoSize = true;
            this.buttonDaphnis1SetApplicationSessionKey.Name = "buttonDaphnis1SetApplicationSessionKey";
            this.buttonDaphnis1SetApplicationSessionKey.Text = "Set application session key";
            this.buttonDaphnis1SetApplicationSessionKey.Click += this.buttonDaphnis1SetApplicationSessionKey_Click;
            this.flowLayoutPanelDaphnis1.SetFlowBreak(this.buttonDaphnis1SetApplicationSessionKey, true);
            // 
            // label401
            // 
            this.label401.AutoSize = true;
            this.label401.Name = "label401";
            this.label401.Text = "Device address (hex, 4 bytes)";
            // 
            // textBoxDaphnis1DeviceAddress
            // 
            this.textBoxDaphnis1DeviceAddress.Name = "textBoxDaphnis1DeviceAddress";
            // 
            // buttonDaphnis1GetDeviceAddress
            // 
            this.buttonDaphnis1GetDeviceAddress.AutoSize = true;
            this.buttonDaphnis1GetDeviceAddress.Name = "buttonDaphnis1GetDeviceAddress";
            this.buttonDaphnis1GetDeviceAddress.Text = "Get device address";
            this.buttonDaphnis1GetDeviceAddress.Click += this.buttonDaphnis1GetDeviceAddress_Click;
            // 
            // buttonDaphnis1SetDeviceAddress
            // 
            this.buttonDaphnis1SetDeviceAddress.AutoSize = true;
            this.buttonDaphnis1SetDeviceAddress.Name = "buttonDaphnis1SetDeviceAddress";
            this.buttonDaphnis1SetDeviceAddress.Text = "Set device address";
            this.buttonDaphnis1SetDeviceAddress.Click += this.buttonDaphnis1SetDeviceAddress_Click;
            this.flowLayoutPanelDaphnis1.SetFlowBreak(this.buttonDaphnis1SetDeviceAddress, true);
            // 
            // label402
            // 
            this.label402.AutoSize = true;
            this.label402.Name = "label402";
            this.label402.Text = "DevEUI (hex, 8 bytes)";
            // 
            // textBoxDaphnis1DeviceEui
            // 
            this.textBoxDaphnis1DeviceEui.Name = "textBoxDaphnis1DeviceEui";
            this.textBoxDaphnis1DeviceEui.Size = new Size(280, 23);
            // 
            // buttonDaphnis1GetDeviceEui
            // 
            this.buttonDaphnis1GetDeviceEui.AutoSize = true;
            this.buttonDaphnis1GetDeviceEui.Name = "buttonDaphnis1GetDeviceEui";
            this.buttonDaphnis1GetDeviceEui.Text = "Get device EUI";
            this.buttonDaphnis1GetDeviceEui.Click += this.buttonDaphnis1GetDeviceEui_Click;
            // 
            // buttonDaphnis1SetDeviceEui
            // 
            this.buttonDaphnis1SetDeviceEui.AutoSize = true;
            this.buttonDaphnis1SetDeviceEui.Name = "buttonDaphnis1SetDeviceEui";
            this.buttonDaphnis1SetDeviceEui.Text = "Set device EUI";
            this.buttonDaphnis1SetDeviceEui.Click += this.buttonDaphnis1SetDeviceEui_Click;
            this.flowLayoutPanelDaphnis1.SetFlowBreak(this.buttonDaphnis1SetDeviceEui, true);
            // 
            // label403
            // 
            this.label403.AutoSize = true;
            this.label403.Name = "label403";
            this.label403.Text = "Network ID";
            // 
            // numericUpDownDaphnis1NetworkId
            // 
            this.numericUpDownDaphnis1NetworkId.Maximum = new decimal(new int[] { 255, 0, 0, 0 });
            this.numericUpDownDaphnis1NetworkId.Name = "numericUpDownDaphnis1NetworkId";
            // 
            // buttonDaphnis1GetNetworkId
            // 
            this.buttonDaphnis1GetNetworkId.AutoSize = true;
            this.buttonDaphnis1GetNetworkId.Name = "buttonDaphnis1GetNetworkId";
            this.buttonDaphnis1GetNetworkId.Text = "Get network ID";
            this.buttonDaphnis1GetNetworkId.Click += this.buttonDaphnis1GetNetworkId_Click;
            // 
            // buttonDaphnis1SetNetworkId
            // 
            this.buttonDaphnis1SetNetworkId.AutoSize = true;
            this.buttonDaphnis1SetNetworkId.Name = "buttonDaphnis1SetNetworkId";
            this.buttonDaphnis1SetNetworkId.Text = "Set network ID";
            this.buttonDaphnis1SetNetworkId.Click += this.buttonDaphnis1SetNetworkId_Click;
            this.flowLayoutPanelDaphnis1.SetFlowBreak(this.buttonDaphnis1SetNetworkId, true);
            // 
            // label404
            // 
            this.label404.AutoSize = true;
            this.label404.Name = "label404";
            this.label404.Text = "Join mode";
            // 
            // comboBoxDaphnis1JoinMode
            // 
            this.comboBoxDaphnis1JoinMode.DropDownStyle = ComboBoxStyle.DropDownList;
            this.comboBoxDaphnis1JoinMode.Name = "comboBoxDaphnis1JoinMode";
            // 
            // buttonDaphnis1JoinNetwork
            // 
            this.buttonDaphnis1JoinNetwork.AutoSize = true;
            this.buttonDaphnis1JoinNetwork.Name = "buttonDaphnis1JoinNetwork";
            this.buttonDaphnis1JoinNetwork.Text = "Join network";
            this.buttonDaphnis1JoinNetwork.Click += this.buttonDaphnis1JoinNetwork_Click;
            this.flowLayoutPanelDaphnis1.SetFlowBreak(this.buttonDaphnis1JoinNetwork, true);
            // 
            // label405
            // 
            this.label405.AutoSize = true;
            this.label405.Name = "label405";
            this.label405.Text = "Link check mode";
            // 
            // comboBoxDaphnis1LinkCheckMode
            // 
            this.comboBoxDaphnis1LinkCheckMode.DropDownStyle = ComboBoxStyle.DropDownList;
            this.comboBoxDaphnis1LinkCheckMode.Name = "comboBoxDaphnis1LinkCheckMode";
            // 
            // buttonDaphnis1GetLinkCheck
            // 
            this.buttonDaphnis1GetLinkCheck.AutoSize = true;
            this.buttonDaphnis1GetLinkCheck.Name = "buttonDaphnis1GetLinkCheck";
            this.buttonDaphnis1GetLinkCheck.Text = "Get link check";
            this.buttonDaphnis1GetLinkCheck.Click += this.buttonDaphnis1GetLinkCheck_Click;
            // 
            // buttonDaphnis1SetLinkCheck
            // 
            this.buttonDaphnis1SetLinkCheck.AutoSize = true;
            this.buttonDaphnis1SetLinkCheck.Name = "buttonDaphnis1SetLinkCheck";
            this.buttonDaphnis1SetLinkCheck.Text = "Set link check";
            this.buttonDaphnis1SetLinkCheck.Click += this.buttonDaphnis1SetLinkCheck_Click;
            this.flowLayoutPanelDaphnis1.SetFlowBreak(this.buttonDaphnis1SetLinkCheck, true);
            // 
            // checkBoxDaphnis1AdaptiveDataRate
            // 
            this.checkBoxDaphnis1AdaptiveDataRate.AutoSize = true;
            this.checkBoxDaphnis1AdaptiveDataRate.Name = "checkBoxDaphnis1AdaptiveDataRate";
            this.checkBoxDaphnis1AdaptiveDataRate.Text = "Adaptive data rate";
            // 
            // buttonDaphnis1GetAdaptiveDataRate
            // 
            this.buttonDaphnis1GetAdaptiveDataRate.AutoSize = true;
            this.buttonDaphnis1GetAdaptiveDataRate.Name = "buttonDaphnis1GetAdaptiveDataRate";
            this.buttonDaphnis1GetAdaptiveDataRate.Text = "Get adaptive data rate";
            this.buttonDaphnis1GetAdaptiveDataRate.Click += this.buttonDaphnis1GetAdaptiveDataRate_Click;
            // 
            // buttonDaphnis1SetAdaptiveDataRate
            // 
            this.buttonDaphnis1SetAdaptiveDataRate.AutoSize = true;
            this.buttonDaphnis1SetAdaptiveDataRate.Name = "buttonDaphnis1SetAdaptiveDataRate";
            this.buttonDaphnis1SetAdaptiveDataRate.Text = "Set adaptive data rate";
            this.buttonDaphnis1SetAdaptiveDataRate.Click += this.buttonDaphnis1SetAdaptiveDataRate_Click;
            this.flowLayoutPanelDaphnis1.SetFlowBreak(this.buttonDaphnis1SetAdaptiveDataRate, true);
            // 
            // label406
            // 
            this.label406.AutoSize = true;
            this.label406.Name = "label406";
            this.label406.Text = "TX data rate";
            // 
            // numericUpDownDaphnis1TxDataRate
            // 
            this.numericUpDownDaphnis1TxDataRate.Maximum = new decimal(new int[] { 15, 0, 0, 0 });
            this.numericUpDownDaphnis1TxDataRate.Name = "numericUpDownDaphnis1TxDataRate";
            // 
            // buttonDaphnis1GetTxDataRate
            // 
            this.buttonDaphnis1GetTxDataRate.AutoSize = true;
            this.buttonDaphnis1GetTxDataRate.Name = "buttonDaphnis1GetTxDataRate";
            this.buttonDaphnis1GetTxDataRate.Text = "Get TX data rate";
            this.buttonDaphnis1GetTxDataRate.Click += this.buttonDaphnis1GetTxDataRate_Click;
            // 
            // buttonDaphnis1SetTxDataRate
            // 
            this.buttonDaphnis1SetTxDataRate.AutoSize = true;
            this.buttonDaphnis1SetTxDataRate.Name = "buttonDaphnis1SetTxDataRate";
            this.buttonDaphnis1SetTxDataRate.Text = "Set TX data rate";
            this.buttonDaphnis1SetTxDataRate.Click += this.buttonDaphnis1SetTxDataRate_Click;
            this.flowLayoutPanelDaphnis1.SetFlowBreak(this.buttonDaphnis1SetTxDataRate, true);
            // 
            // label407
            // 
            this.label407.AutoSize = true;
            this.label407.Name = "label407";
            this.label407.Text = "Region band";
            // 
            // comboBoxDaphnis1RegionBand
            // 
            this.comboBoxDaphnis1RegionBand.DropDownStyle = ComboBoxStyle.DropDownList;
            this.comboBoxDaphnis1RegionBand.Name = "comboBoxDaphnis1RegionBand";
            // 
            // buttonDaphnis1GetRegionBand
            // 
            this.buttonDaphnis1GetRegionBand.AutoSize = true;
            this.buttonDaphnis1GetRegionBand.Name = "buttonDaphnis1GetRegionBand";
            this.buttonDaphnis1GetRegionBand.Text = "Get region band";
            this.buttonDaphnis1GetRegionBand.Click += this.buttonDaphnis1GetRegionBand_Click;
            // 
            // buttonDaphnis1SetRegionBand
            // 
            this.buttonDaphnis1SetRegionBand.AutoSize = true;
            this.buttonDaphnis1SetRegionBand.Name = "buttonDaphnis1SetRegionBand";
            this.buttonDaphnis1SetRegionBand.Text = "Set region band";
            this.buttonDaphnis1SetRegionBand.Click += this.buttonDaphnis1SetRegionBand_Click;
            this.flowLayoutPanelDaphnis1.SetFlowBreak(this.buttonDaphnis1SetRegionBand, true);
            // 
            // label408
            // 
            this.label408.AutoSize = true;
            this.label408.Name = "label408";
            this.label408.Text = "Device class";
            // 
            // comboBoxDaphnis1DeviceClass
            // 
            this.comboBoxDaphnis1DeviceClass.DropDownStyle = ComboBoxStyle.DropDownList;
            this.comboBoxDaphnis1DeviceClass.Name = "comboBoxDaphnis1DeviceClass";
            // 
            // buttonDaphnis1GetDeviceClass
            // 
            this.buttonDaphnis1GetDeviceClass.AutoSize = true;
            this.buttonDaphnis1GetDeviceClass.Name = "buttonDaphnis1GetDeviceClass";
            this.buttonDaphnis1GetDeviceClass.Text = "Get device class";
            this.buttonDaphnis1GetDeviceClass.Click += this.buttonDaphnis1GetDeviceClass_Click;
            // 
            // buttonDaphnis1SetDeviceClass
            // 
            this.buttonDaphnis1SetDeviceClass.AutoSize = true;
            this.buttonDaphnis1SetDeviceClass.Name = "buttonDaphnis1SetDeviceClass";
            this.buttonDaphnis1SetDeviceClass.Text = "Set device class";
            this.buttonDaphnis1SetDeviceClass.Click += this.buttonDaphnis1SetDeviceClass_Click;
            this.flowLayoutPanelDaphnis1.SetFlowBreak(this.buttonDaphnis1SetDeviceClass, true);
            // 
            // checkBoxDaphnis1EtsiDutyCycle
            // 
            this.checkBoxDaphnis1EtsiDutyCycle.AutoSize = true;
            this.checkBoxDaphnis1EtsiDutyCycle.Name = "checkBoxDaphnis1EtsiDutyCycle";
            this.checkBoxDaphnis1EtsiDutyCycle.Text = "ETSI duty cycle";
            // 
            // buttonDaphnis1GetEtsiDutyCycle
            // 
            this.buttonDaphnis1GetEtsiDutyCycle.AutoSize = true;
            this.buttonDaphnis1GetEtsiDutyCycle.Name = "buttonDaphnis1GetEtsiDutyCycle";
            this.buttonDaphnis1GetEtsiDutyCycle.Text = "Get ETSI duty cycle";
            this.buttonDaphnis1GetEtsiDutyCycle.Click += this.buttonDaphnis1GetEtsiDutyCycle_Click;
            // 
            // buttonDaphnis1SetEtsiDutyCycle
            // 
            this.buttonDaphnis1SetEtsiDutyCycle.AutoSize = true;
            this.buttonDaphnis1SetEtsiDutyCycle.Name = "buttonDaphnis1SetEtsiDutyCycle";
            this.buttonDaphnis1SetEtsiDutyCycle.Text = "Set ETSI duty cycle";
            this.buttonDaphnis1SetEtsiDutyCycle.Click += this.buttonDaphnis1SetEtsiDutyCycle_Click;
            this.flowLayoutPanelDaphnis1.SetFlowBreak(this.buttonDaphnis1SetEtsiDutyCycle, true);
            // 
            // label409
            // 
            this.label409.AutoSize = true;
            this.label409.Name = "label409";
            this.label409.Text = "RX1 join delay (ms)";
            // 
            // numericUpDownDaphnis1Rx1WindowJoinDelay
            // 
            this.numericUpDownDaphnis1Rx1WindowJoinDelay.Maximum = new decimal(new int[] { 65535, 0, 0, 0 });
            this.numericUpDownDaphnis1Rx1WindowJoinDelay.Name = "numericUpDownDaphnis1Rx1WindowJoinDelay";
            // 
            // buttonDaphnis1GetRx1WindowJoinDelay
            // 
            this.buttonDaphnis1GetRx1WindowJoinDelay.AutoSize = true;
            this.buttonDaphnis1GetRx1WindowJoinDelay.Name = "buttonDaphnis1GetRx1WindowJoinDelay";
            this.buttonDaphnis1GetRx1WindowJoinDelay.Text = "Get RX1 window join delay";
            this.buttonDaphnis1GetRx1WindowJoinDelay.Click += this.buttonDaphnis1GetRx1WindowJoinDelay_Click;
            // 
            // buttonDaphnis1SetRx1WindowJoinDelay
            // 
            this.buttonDaphnis1SetRx1WindowJoinDelay.AutoSize = true;
            this.buttonDaphnis1SetRx1WindowJoinDelay.Name = "buttonDaphnis1SetRx1WindowJoinDelay";
            this.buttonDaphnis1SetRx1WindowJoinDelay.Text = "Set RX1 window join delay";
            this.buttonDaphnis1SetRx1WindowJoinDelay.Click += this.buttonDaphnis1SetRx1WindowJoinDelay_Click;
            this.flowLayoutPanelDaphnis1.SetFlowBreak(this.buttonDaphnis1SetRx1WindowJoinDelay, true);
            // 
            // label410
            // 
            this.label410.AutoSize = true;
            this.label410.Name = "label410";
            this.label410.Text = "RX2 join delay (ms)";
            // 
            // numericUpDownDaphnis1Rx2WindowJoinDelay
            // 
            this.numericUpDownDaphnis1Rx2WindowJoinDelay.Maximum = new decimal(new int[] { 65535, 0, 0, 0 });
            this.numericUpDownDaphnis1Rx2WindowJoinDelay.Name = "numericUpDownDaphnis1Rx2WindowJoinDelay";
            // 
            // buttonDaphnis1GetRx2WindowJoinDelay
            // 
            this.buttonDaphnis1GetRx2WindowJoinDelay.AutoSize = true;
            this.buttonDaphnis1GetRx2WindowJoinDelay.Name = "buttonDaphnis1GetRx2WindowJoinDelay";
            this.buttonDaphnis1GetRx2WindowJoinDelay.Text = "Get RX2 window join delay";
            this.buttonDaphnis1GetRx2WindowJoinDelay.Click += this.buttonDaphnis1GetRx2WindowJoinDelay_Click;
            // 
            // buttonDaphnis1SetRx2WindowJoinDelay
            // 
            this.buttonDaphnis1SetRx2WindowJoinDelay.AutoSize = true;
            this.buttonDaphnis1SetRx2WindowJoinDelay.Name = "buttonDaphnis1SetRx2WindowJoinDelay";
            this.buttonDaphnis1SetRx2WindowJoinDelay.Text = "Set RX2 window join delay";
            this.buttonDaphnis1SetRx2WindowJoinDelay.Click += this.buttonDaphnis1SetRx2WindowJoinDelay_Click;
            this.flowLayoutPanelDaphnis1.SetFlowBreak(this.buttonDaphnis1SetRx2WindowJoinDelay, true);
            // 
            // label411
            // 
            this.label411.AutoSize = true;
            this.label411.Name = "label411";
            this.label411.Text = "RX1 delay (ms)";
            // 
            // numericUpDownDaphnis1Rx1WindowDelay
            // 
            this.numericUpDownDaphnis1Rx1WindowDelay.Maximum = new decimal(new int[] { 65535, 0, 0, 0 });
            this.numericUpDownDaphnis1Rx1WindowDelay.Name = "numericUpDownDaphnis1Rx1WindowDelay";
            // 
            // buttonDaphnis1GetRx1WindowDelay
            // 
            this.buttonDaphnis1GetRx1WindowDelay.AutoSize = true;
            this.buttonDaphnis1GetRx1WindowDelay.Name = "buttonDaphnis1GetRx1WindowDelay";
            this.buttonDaphnis1GetRx1WindowDelay.Text = "Get RX1 window delay";
            this.buttonDaphnis1GetRx1WindowDelay.Click += this.buttonDaphnis1GetRx1WindowDelay_Click;
            // 
            // buttonDaphnis1SetRx1WindowDelay
            // 
            this.buttonDaphnis1SetRx1WindowDelay.AutoSize = true;
            this.buttonDaphnis1SetRx1WindowDelay.Name = "buttonDaphnis1SetRx1WindowDelay";
            this.buttonDaphnis1SetRx1WindowDelay.Text = "Set RX1 window delay";
            this.buttonDaphnis1SetRx1WindowDelay.Click += this.buttonDaphnis1SetRx1WindowDelay_Click;
            this.flowLayoutPanelDaphnis1.SetFlowBreak(this.buttonDaphnis1SetRx1WindowDelay, true);
            // 
            // label412
            // 
            this.label412.AutoSize = true;
            this.label412.Name = "label412";
            this.label412.Text = "RX2 delay (ms)";
            // 
            // numericUpDownDaphnis1Rx2WindowDelay
            // 
            this.numericUpDownDaphnis1Rx2WindowDelay.Maximum = new decimal(new int[] { 65535, 0, 0, 0 });
            this.numericUpDownDaphnis1Rx2WindowDelay.Name = "numericUpDownDaphnis1Rx2WindowDelay";
            // 
            // buttonDaphnis1GetRx2WindowDelay
            // 
            this.buttonDaphnis1GetRx2WindowDelay.AutoSize = true;
            this.buttonDaphnis1GetRx2WindowDelay.Name = "buttonDaphnis1GetRx2WindowDelay";
            this.buttonDaphnis1GetRx2WindowDelay.Text = "Get RX2 window delay";
            this.buttonDaphnis1GetRx2WindowDelay.Click += this.buttonDaphnis1GetRx2WindowDelay_Click;
            // 
            // buttonDaphnis1SetRx2WindowDelay
            // 
            this.buttonDaphnis1SetRx2WindowDelay.AutoSize = true;
            this.buttonDaphnis1SetRx2WindowDelay.Name = "buttonDaphnis1SetRx2WindowDelay";
            this.buttonDaphnis1SetRx2WindowDelay.Text = "Set RX2 window delay";
            this.buttonDaphnis1SetRx2WindowDelay.Click += this.buttonDaphnis1SetRx2WindowDelay_Click;
            this.flowLayoutPanelDaphnis1.SetFlowBreak(this.buttonDaphnis1SetRx2WindowDelay, true);
            // 
            // label413
            // 
            this.label413.AutoSize = true;
            this.label413.Name = "label413";
            this.label413.Text = "RX2 data rate";
            // 
            // numericUpDownRx2WindowDataRate
            // 
            this.numericUpDownRx2WindowDataRate.Maximum = new decimal(new int[] { 15, 0, 0, 0 });
            this.numericUpDownRx2WindowDataRate.Name = "numericUpDownRx2WindowDataRate";
            // 
            // buttonDaphnis1GetRx2WindowDataRate
            // 
            this.buttonDaphnis1GetRx2WindowDataRate.AutoSize = true;
            this.buttonDaphnis1GetRx2WindowDataRate.Name = "buttonDaphnis1GetRx2WindowDataRate";
            this.buttonDaphnis1GetRx2WindowDataRate.Text = "Get RX2 window data rate";
            this.buttonDaphnis1GetRx2WindowDataRate.Click += this.buttonDaphnis1GetRx2WindowDataRate_Click;
            // 
            // buttonDaphnis1SetRx2WindowDataRate
            // 
            this.buttonDaphnis1SetRx2WindowDataRate.AutoSize = true;
            this.buttonDaphnis1SetRx2WindowDataRate.Name = "buttonDaphnis1SetRx2WindowDataRate";
            this.buttonDaphnis1SetRx2WindowDataRate.Text = "Set RX2 window data rate";
            this.buttonDaphnis1SetRx2WindowDataRate.Click += this.buttonDaphnis1SetRx2WindowDataRate_Click;
            this.flowLayoutPanelDaphnis1.SetFlowBreak(this.buttonDaphnis1SetRx2WindowDataRate, true);
            // 
            // label414
            // 
            this.label414.AutoSize = true;
            this.label414.Name = "label414";
            this.label414.Text = "RX2 frequency (Hz)";
            // 
            // numericUpDownDaphnis1Rx2WindowFrequency
            // 
            this.numericUpDownDaphnis1Rx2WindowFrequency.Maximum = new decimal(new int[] { 1020000000, 0, 0, 0 });
            this.numericUpDownDaphnis1Rx2WindowFrequency.Name = "numericUpDownDaphnis1Rx2WindowFrequency";
            // 
            // buttonDaphnis1GetRx2WindowFrequency
            // 
            this.buttonDaphnis1GetRx2WindowFrequency.AutoSize = true;
            this.buttonDaphnis1GetRx2WindowFrequency.Name = "buttonDaphnis1GetRx2WindowFrequency";
            this.buttonDaphnis1GetRx2WindowFrequency.Text = "Get RX2 window frequency";
            this.buttonDaphnis1GetRx2WindowFrequency.Click += this.buttonDaphnis1GetRx2WindowFrequency_Click;
            // 
            // buttonDaphnis1SetRx2WindowFrequency
            // 
            this.buttonDaphnis1SetRx2WindowFrequency.AutoSize = true;
            this.buttonDaphnis1SetRx2WindowFrequency.Name = "buttonDaphnis1SetRx2WindowFrequency";
            this.buttonDaphnis1SetRx2WindowFrequency.Text = "Set RX2 window frequency";
            this.buttonDaphnis1SetRx2WindowFrequency.Click += this.buttonDaphnis1SetRx2WindowFrequency_Click;
            this.flowLayoutPanelDaphnis1.SetFlowBreak(this.buttonDaphnis1SetRx2WindowFrequency, true);
            // 
            // label415
            // 
            this.label415.AutoSize = true;
            this.label415.Name = "label415";
            this.label415.Text = "TX power";
            // 
            // numericUpDownDaphnis1TxPower
            // 
            this.numericUpDownDaphnis1TxPower.Maximum = new decimal(new int[] { 15, 0, 0, 0 });
            this.numericUpDownDaphnis1TxPower.Name = "numericUpDownDaphnis1TxPower";
            // 
            // buttonDaphnis1GetTxPower
            // 
            this.buttonDaphnis1GetTxPower.AutoSize = true;
            this.buttonDaphnis1GetTxPower.Name = "buttonDaphnis1GetTxPower";
            this.buttonDaphnis1GetTxPower.Text = "Get TX power";
            this.buttonDaphnis1GetTxPower.Click += this.buttonDaphnis1GetTxPower_Click;
            // 
            // buttonDaphnis1SetTxPower
            // 
            this.buttonDaphnis1SetTxPower.AutoSize = true;
            this.buttonDaphnis1SetTxPower.Name = "buttonDaphnis1SetTxPower";
            this.buttonDaphnis1SetTxPower.Text = "Set TX power";
            this.buttonDaphnis1SetTxPower.Click += this.buttonDaphnis1SetTxPower_Click;
            this.flowLayoutPanelDaphnis1.SetFlowBreak(this.buttonDaphnis1SetTxPower, true);
            // 
            // label416
            // 
            this.label416.AutoSize = true;
            this.label416.Name = "label416";
            this.label416.Text = "Ping slot period";
            // 
            // numericUpDownDaphnis1UnicastPingSlotPeriod
            // 
            this.numericUpDownDaphnis1UnicastPingSlotPeriod.Maximum = new decimal(new int[] { 7, 0, 0, 0 });
            this.numericUpDownDaphnis1UnicastPingSlotPeriod.Name = "numericUpDownDaphnis1UnicastPingSlotPeriod";
            // 
            // buttonDaphnis1GetUnicastPingSlotPeriod
            // 
            this.buttonDaphnis1GetUnicastPingSlotPeriod.AutoSize = true;
            this.buttonDaphnis1GetUnicastPingSlotPeriod.Name = "buttonDaphnis1GetUnicastPingSlotPeriod";
            this.buttonDaphnis1GetUnicastPingSlotPeriod.Text = "Get unicast ping slot period";
            this.buttonDaphnis1GetUnicastPingSlotPeriod.Click += this.buttonDaphnis1GetUnicastPingSlotPeriod_Click;
            // 
            // buttonDaphnis1SetUnicastPingSlotPeriod
            // 
            this.buttonDaphnis1SetUnicastPingSlotPeriod.AutoSize = true;
            this.buttonDaphnis1SetUnicastPingSlotPeriod.Name = "buttonDaphnis1SetUnicastPingSlotPeriod";
            this.buttonDaphnis1SetUnicastPingSlotPeriod.Text = "Set unicast ping slot period";
            this.buttonDaphnis1SetUnicastPingSlotPeriod.Click += this.buttonDaphnis1SetUnicastPingSlotPeriod_Click;
            this.flowLayoutPanelDaphnis1.SetFlowBreak(this.buttonDaphnis1SetUnicastPingSlotPeriod, true);
            // 
            // buttonDaphnis1GetBatteryLevel
            // 
            this.buttonDaphnis1GetBatteryLevel.AutoSize = true;
            this.buttonDaphnis1GetBatteryLevel.Name = "buttonDaphnis1GetBatteryLevel";
            this.buttonDaphnis1GetBatteryLevel.Text = "Get battery level";
            this.buttonDaphnis1GetBatteryLevel.Click += this.buttonDaphnis1GetBatteryLevel_Click;
            this.flowLayoutPanelDaphnis1.SetFlowBreak(this.buttonDaphnis1GetBatteryLevel, true);
            // 
            // label417
            // 
            this.label417.AutoSize = true;
            this.label417.Name = "label417";
            this.label417.Text = "Modulation";
            // 
            // comboBoxDaphnis1_TestModulation
            // 
            this.comboBoxDaphnis1_TestModulation.DropDownStyle = ComboBoxStyle.DropDownList;
            this.comboBoxDaphnis1_TestModulation.Items.AddRange(new object[] { "FSK", "LoRa", "BFSK", "MSK" });
            this.comboBoxDaphnis1_TestModulation.Name = "comboBoxDaphnis1_TestModulation";
            this.comboBoxDaphnis1_TestModulation.SelectedIndexChanged += this.comboBoxDaphnis1TestModulation_Changed;
            // 
            // labelDaphnis1TestBandwidth
            // 
            this.labelDaphnis1TestBandwidth.AutoSize = true;
            this.labelDaphnis1TestBandwidth.Name = "labelDaphnis1TestBandwidth";
            this.labelDaphnis1TestBandwidth.Text = "Bandwidth";
            // 
            // comboBoxDaphnis1TestBandwithLora
            // 
            this.comboBoxDaphnis1TestBandwithLora.DropDownStyle = ComboBoxStyle.DropDownList;
            this.comboBoxDaphnis1TestBandwithLora.Items.AddRange(new object[] { "7.8128KHz", "15.625KHz", "31.25KHz", "62.5KHz", "125KHz", "250KHz", "500KHz" });
            this.comboBoxDaphnis1TestBandwithLora.Name = "comboBoxDaphnis1TestBandwithLora";
            // 
            // numericUpDownDaphnis1TestBandwidthFSK
            // 
            this.numericUpDownDaphnis1TestBandwidthFSK.Maximum = new decimal(new int[] { 500000, 0, 0, 0 });
            this.numericUpDownDaphnis1TestBandwidthFSK.Name = "numericUpDownDaphnis1TestBandwidthFSK";
            // 
            // labelDaphnis1TestDataRate
            // 
            this.labelDaphnis1TestDataRate.AutoSize = true;
            this.labelDaphnis1TestDataRate.Name = "labelDaphnis1TestDataRate";
            this.labelDaphnis1TestDataRate.Text = "Data rate";
            this.flowLayoutPanelDaphnis1.SetFlowBreak(this.labelDaphnis1TestDataRate, true);
            // 
            // numericUpDownDaphnis1TestLoraSF
            // 
            this.numericUpDownDaphnis1TestLoraSF.Maximum = new decimal(new int[] { 12, 0, 0, 0 });
            this.numericUpDownDaphnis1TestLoraSF.Minimum = new decimal(new int[] { 5, 0, 0, 0 });
            this.numericUpDownDaphnis1TestLoraSF.Name = "numericUpDownDaphnis1TestLoraSF";
            // 
            // numericUpDownDaphnis1FskDatarate
            // 
            this.numericUpDownDaphnis1FskDatarate.Maximum = new decimal(new int[] { 300000, 0, 0, 0 });
            this.numericUpDownDaphnis1FskDatarate.Name = "numericUpDownDaphnis1FskDatarate";
            // 
            // label418
            // 
            this.label418.AutoSize = true;
            this.label418.Name = "label418";
            this.label418.Text = "FSK deviation (Hz)";
            // 
            // numericUpDownDaphnis1TestDeviation
            // 
            this.numericUpDownDaphnis1TestDeviation.Maximum = new decimal(new int[] { 200000, 0, 0, 0 });
            this.numericUpDownDaphnis1TestDeviation.Name = "numericUpDownDaphnis1TestDeviation";
            // 
            // label419
            // 
            this.label419.AutoSize = true;
            this.label419.Name = "label419";
            this.label419.Text = "FSK BT";
            // 
            // comboBoxDaphnis1TestBT
            // 
            this.comboBoxDaphnis1TestBT.DropDownStyle = ComboBoxStyle.DropDownList;
            this.comboBoxDaphnis1TestBT.Items.AddRange(new object[] { "OFF", "0.3", "0.7", "1" });
            this.comboBoxDaphnis1TestBT.Name = "comboBoxDaphnis1TestBT";
            this.flowLayoutPanelDaphnis1.SetFlowBreak(this.comboBoxDaphnis1TestBT, true);
            // 
            // label420
            // 
            this.label420.AutoSize = true;
            this.label420.Name = "label420";
            this.label420.Text = "Frequency (Hz)";
            // 
            // numericUpDownDaphnis1TestFrequency
            // 
            this.numericUpDownDaphnis1TestFrequency.Maximum = new decimal(new int[] { 1020000000, 0, 0, 0 });
            this.numericUpDownDaphnis1TestFrequency.Name = "numericUpDownDaphnis1TestFrequency";
            // 
            // label421
            // 
            this.label421.AutoSize = true;
            this.label421.Name = "label421";
            this.label421.Text = "Power (dBm)";
            // 
            // numericUpDownDaphnis1TestPower
            // 
            this.numericUpDownDaphnis1TestPower.Maximum = new decimal(new int[] { 22, 0, 0, 0 });
            this.numericUpDownDaphnis1TestPower.Minimum = new decimal(new int[] { 9, 0, 0, -2147483648 });
            this.numericUpDownDaphnis1TestPower.Name = "numericUpDownDaphnis1TestPower";
            // 
            // label422
            // 
            this.label422.AutoSize = true;
            this.label422.Name = "label422";
            this.label422.Text = "Coding rate";
            // 
            // comboBoxDaphnis1CodingRate
            // 
            this.comboBoxDaphnis1CodingRate.DropDownStyle = ComboBoxStyle.DropDownList;
            this.comboBoxDaphnis1CodingRate.Items.AddRange(new object[] { "4/5", "4/6", "4/7", "4/8" });
            this.comboBoxDaphnis1CodingRate.Name = "comboBoxDaphnis1CodingRate";
            // 
            // checkBoxDaphnis1TestLNA
            // 
            this.checkBoxDaphnis1TestLNA.AutoSize = true;
            this.checkBoxDaphnis1TestLNA.Name = "checkBoxDaphnis1TestLNA";
            this.checkBoxDaphnis1TestLNA.Text = "LNA";
            this.flowLayoutPanelDaphnis1.SetFlowBreak(this.checkBoxDaphnis1TestLNA, true);
            // 
            // checkBoxDaphnis1TestPA
            // 
            this.checkBoxDaphnis1TestPA.AutoSize = true;
            this.checkBoxDaphnis1TestPA.Name = "checkBoxDaphnis1TestPA";
            this.checkBoxDaphnis1TestPA.Text = "PA boost";
            // 
            // label423
            // 
            this.label423.AutoSize = true;
            this.label423.Name = "label423";
            this.label423.Text = "Payload length";
            // 
            // numericUpDownDaphnis1TestPayloadLength
            // 
            this.numericUpDownDaphnis1TestPayloadLength.Maximum = new decimal(new int[] { 255, 0, 0, 0 });
            this.numericUpDownDaphnis1TestPayloadLength.Name = "numericUpDownDaphnis1TestPayloadLength";
            // 
            // buttonDaphnis1GetTestConfiguration
            // 
            this.buttonDaphnis1GetTestConfiguration.AutoSize = true;
            this.buttonDaphnis1GetTestConfiguration.Name = "buttonDaphnis1GetTestConfiguration";
            this.buttonDaphnis1GetTestConfiguration.Text = "Get test configuration";
            this.buttonDaphnis1GetTestConfiguration.Click += this.buttonDaphnis1GetTestConfiguration_Click;
            // 
            // buttonDaphnis1SetTestConfiguration
            // 
            this.buttonDaphnis1SetTestConfiguration.AutoSize = true;
            this.buttonDaphnis1SetTestConfiguration.Name = "buttonDaphnis1SetTestConfiguration";
            this.buttonDaphnis1SetTestConfiguration.Text = "Set test configuration";
            this.buttonDaphnis1SetTestConfiguration.Click += this.buttonDaphnis1SetTestConfiguration_Click;
            this.flowLayoutPanelDaphnis1.SetFlowBreak(this.buttonDaphnis1SetTestConfiguration, true);
            // 
            // label424
            // 
            this.label424.AutoSize = true;
            this.label424.Name = "label424";
            this.label424.Text = "TX test packets";
            // 
            // numericUpDownDaphnis1TxTestCount
            // 
            this.numericUpDownDaphnis1TxTestCount.Maximum = new decimal(new int[] { 65535, 0, 0, 0 });
            this.numericUpDownDaphnis1TxTestCount.Name = "numericUpDownDaphnis1TxTestCount";
            // 
            // buttonDaphnis1StartTxTest
            // 
            this.buttonDaphnis1StartTxTest.AutoSize = true;
            this.buttonDaphnis1StartTxTest.Name = "buttonDaphnis1StartTxTest";
            this.buttonDaphnis1StartTxTest.Text = "Start TX test";
            this.buttonDaphnis1StartTxTest.Click += this.buttonDaphnis1StartTxTest_Click;
            this.flowLayoutPanelDaphnis1.SetFlowBreak(this.buttonDaphnis1StartTxTest, true);
            // 
            // label425
            // 
            this.label425.AutoSize = true;
            this.label425.Name = "label425";
            this.label425.Text = "RX test packets";
            // 
            // numericUpDownDaphnis1RxTestCount
            // 
            this.numericUpDownDaphnis1RxTestCount.Maximum = new decimal(new int[] { 65535, 0, 0, 0 });
            this.numericUpDownDaphnis1RxTestCount.Name = "numericUpDownDaphnis1RxTestCount";
            // 
            // buttonDaphnis1StartRxTest
            // 
            this.buttonDaphnis1StartRxTest.AutoSize = true;
            this.buttonDaphnis1StartRxTest.Name = "buttonDaphnis1StartRxTest";
            this.buttonDaphnis1StartRxTest.Text = "Start RX test";
            this.buttonDaphnis1StartRxTest.Click += this.buttonDaphnis1StartRxTest_Click;
            // 
            // buttonDaphnis1StartConTxTest
            // 
            this.buttonDaphnis1StartConTxTest.AutoSize = true;
            this.buttonDaphnis1StartConTxTest.Name = "buttonDaphnis1StartConTxTest";
            this.buttonDaphnis1StartConTxTest.Text = "Start continuous TX test";
            this.buttonDaphnis1StartConTxTest.Click += this.buttonDaphnis1StartConTxTest_Click;
            this.flowLayoutPanelDaphnis1.SetFlowBreak(this.buttonDaphnis1StartConTxTest, true);
            // 
            // buttonDaphnis1StartConRxTest
            // 
            this.buttonDaphnis1StartConRxTest.AutoSize = true;
            this.buttonDaphnis1StartConRxTest.Name = "buttonDaphnis1StartConRxTest";
            this.buttonDaphnis1StartConRxTest.Text = "Start continuous RX test";
            this.buttonDaphnis1StartConRxTest.Click += this.buttonDaphnis1StartConRxTest_Click;
            // 
            // buttonDaphnis1StartToneTest
            // 
            this.buttonDaphnis1StartToneTest.AutoSize = true;
            this.buttonDaphnis1StartToneTest.Name = "buttonDaphnis1StartToneTest";
            this.buttonDaphnis1StartToneTest.Text = "Start tone test";
            this.buttonDaphnis1StartToneTest.Click += this.buttonDaphnis1StartToneTest_Click;
            // 
            // buttonDaphnis1StartRSSITest
            // 
            this.buttonDaphnis1StartRSSITest.AutoSize = true;
            this.buttonDaphnis1StartRSSITest.Name = "buttonDaphnis1StartRSSITest";
            this.buttonDaphnis1StartRSSITest.Text = "Start RSSI test";
            this.buttonDaphnis1StartRSSITest.Click += this.buttonDaphnis1StartRSSITest_Click;
            // 
            // buttonDaphnis1StopTest
            // 
            this.buttonDaphnis1StopTest.AutoSize = true;
            this.buttonDaphnis1StopTest.Name = "buttonDaphnis1StopTest";
            this.buttonDaphnis1StopTest.Text = "Stop test";
            this.buttonDaphnis1StopTest.Click += this.buttonDaphnis1StopTest_Click;
            // 
            // tabPageTransparent
            // 
            this.tabPageTransparent.Controls.Add(this.flowLayoutPanelTransparent);
            this.tabPageTransparent.Name = "tabPageTransparent";
            this.tabPageTransparent.Text = "Transparent";
            // 
            // flowLayoutPanelTransparent
            // 
            this.flowLayoutPanelTransparent.Controls.Add(this.label426);
            this.flowLayoutPanelTransparent.Controls.Add(this.comboBox_Transparent_send_on_enter);
            this.flowLayoutPanelTransparent.Controls.Add(this.label427);
            this.flowLayoutPanelTransparent.Controls.Add(this.textBox_Transparent_customETX);
            this.flowLayoutPanelTransparent.Controls.Add(this.buttonTransparentTransmit);
            this.flowLayoutPanelTransparent.Controls.Add(this.buttonTransmitPlusPlusPlus);
            this.flowLayoutPanelTransparent.AutoScroll = true;
            this.flowLayoutPanelTransparent.Dock = DockStyle.Fill;
            this.flowLayoutPanelTransparent.Name = "flowLayoutPanelTransparent";
            // 
            // label426
            // 
            this.label426.AutoSize = true;
            this.label426.Name = "label426";
            this.label426.Text = "Append on transmit";
            // 
            // comboBox_Transparent_send_on_enter
            // 
            this.comboBox_Transparent_send_on_enter.DropDownStyle = ComboBoxStyle.DropDownList;
            this.comboBox_Transparent_send_on_enter.Name = "comboBox_Transparent_send_on_enter";
            // 
            // label427
            // 
            this.label427.AutoSize = true;
            this.label427.Name = "label427";
            this.label427.Text = "Custom ETX (hex)";
            // 
            // textBox_Transparent_customETX
            // 
            this.textBox_Transparent_customETX.Name = "textBox_Transparent_customETX";
            this.textBox_Transparent_customETX.Size = new Size(220, 23);
            // 
            // buttonTransparentTransmit
            // 
            this.buttonTransparentTransmit.AutoSize = true;
            this.buttonTransparentTransmit.Name = "buttonTransparentTransmit";
            this.buttonTransparentTransmit.Text = "Transmit";
            this.buttonTransparentTransmit.Click += this.buttonTransparentTransmit_Click;
            this.flowLayoutPanelTransparent.SetFlowBreak(this.buttonTransparentTransmit, true);
            // 
            // buttonTransmitPlusPlusPlus
            // 
            this.buttonTransmitPlusPlusPlus.AutoSize = true;
            this.buttonTransmitPlusPlusPlus.Name = "buttonTransmitPlusPlusPlus";
            this.buttonTransmitPlusPlusPlus.Text = "Transmit +++";
            this.buttonTransmitPlusPlusPlus.Click += this.buttonPlusPlusPlus_Click;
            // 
            // tabPageUtils
            // 
            this.tabPageUtils.Controls.Add(this.flowLayoutPanelUtils);
            this.tabPageUtils.Name = "tabPageUtils";
            this.tabPageUtils.Text = "Utils";
            // 
            // flowLayoutPanelUtils
            // 
            this.flowLayoutPanelUtils.Controls.Add(this.label428);
            this.flowLayoutPanelUtils.Controls.Add(this.tbUtilsHexData);
            this.flowLayoutPanelUtils.Controls.Add(this.labelutildatalength);
            this.flowLayoutPanelUtils.Controls.Add(this.label429);
            this.flowLayoutPanelUtils.Controls.Add(this.tbUtilsStringData);
            this.flowLayoutPanelUtils.Controls.Add(this.label430);
            this.flowLayoutPanelUtils.Controls.Add(this.tbUtilsCSValue);
            this.flowLayoutPanelUtils.AutoScroll = true;
            this.flowLayoutPanelUtils.Dock = DockStyle.Fill;
            this.flowLayoutPanelUtils.Name = "flowLayoutPanelUtils";
            // 
            // label428
            // 
            this.label428.AutoSize = true;
            this.label428.Name = "label428";
            this.label428.Text = "Hex data";
            // 
            // tbUtilsHexData
            // 
            this.tbUtilsHexData.Name = "tbUtilsHexData";
            this.tbUtilsHexData.Size = new Size(440, 23);
            this.tbUtilsHexData.KeyDown += this.tbUtilsHexData_KeyDown;
            this.tbUtilsHexData.TextChanged += this.tbUtilsHexData_TextChanged;
            this.flowLayoutPanelUtils.SetFlowBreak(this.tbUtilsHexData, true);
            // 
            // labelutildatalength
            // 
            this.labelutildatalength.AutoSize = true;
            this.labelutildatalength.Name = "labelutildatalength";
            this.labelutildatalength.Text = "0.0 Bytes (0x00)";
            this.flowLayoutPanelUtils.SetFlowBreak(this.labelutildatalength, true);
            // 
            // label429
            // 
            this.label429.AutoSize = true;
            this.label429.Name = "label429";
            this.label429.Text = "Text (ASCII)";
            // 
            // tbUtilsStringData
            // 
            this.tbUtilsStringData.Name = "tbUtilsStringData";
            this.tbUtilsStringData.Size = new Size(440, 23);
            this.tbUtilsStringData.KeyUp += this.tbUtilsStringData_KeyUp;
            this.flowLayoutPanelUtils.SetFlowBreak(this.tbUtilsStringData, true);
            // 
            // label430
            // 
            this.label430.AutoSize = true;
            this.label430.Name = "label430";
            this.label430.Text = "Checksum (XOR)";
            // 
            // tbUtilsCSValue
            // 
            this.tbUtilsCSValue.Name = "tbUtilsCSValue";
            this.tbUtilsCSValue.ReadOnly = true;
            // 
            // tabPageFirmwareUpdate
            // 
            this.tabPageFirmwareUpdate.Controls.Add(this.flowLayoutPanelFirmwareUpdate);
            this.tabPageFirmwareUpdate.Name = "tabPageFirmwareUpdate";
            this.tabPageFirmwareUpdate.Text = "Firmware update";
            // 
            // flowLayoutPanelFirmwareUpdate
            // 
            this.flowLayoutPanelFirmwareUpdate.Controls.Add(this.linkLabel_Updatetool);
            this.flowLayoutPanelFirmwareUpdate.AutoScroll = true;
            this.flowLayoutPanelFirmwareUpdate.Dock = DockStyle.Fill;
            this.flowLayoutPanelFirmwareUpdate.Name = "flowLayoutPanelFirmwareUpdate";
            // 
            // linkLabel_Updatetool
            // 
            this.linkLabel_Updatetool.AutoSize = true;
            this.linkLabel_Updatetool.Name = "linkLabel_Updatetool";
            this.linkLabel_Updatetool.TabStop = true;
            this.linkLabel_Updatetool.Text = "Firmware update tool of the selected module";
            this.linkLabel_Updatetool.LinkClicked += this.linkLabel_Updatetool_LinkClicked;
            // 
            // tabPageTest
            // 
            this.tabPageTest.Controls.Add(this.flowLayoutPanelTest);
            this.tabPageTest.Name = "tabPageTest";
            this.tabPageTest.Text = "Test";
            // 
            // flowLayoutPanelTest
            // 
            this.flowLayoutPanelTest.Controls.Add(this.label431);
            this.flowLayoutPanelTest.Controls.Add(this.textBox_test_description_throughput);
            this.flowLayoutPanelTest.Controls.Add(this.label432);
            this.flowLayoutPanelTest.Controls.Add(this.textBox_test_throughput_numberofpackets);
            this.flowLayoutPanelTest.Controls.Add(this.label433);
            this.flowLayoutPanelTest.Controls.Add(this.textBox_test_throughput_packetinterval);
            this.flowLayoutPanelTest.Controls.Add(this.label434);
            this.flowLayoutPanelTest.Controls.Add(this.textBox_test_throughput_paketsize);
            this.flowLayoutPanelTest.Controls.Add(this.button_test_throughput_start);
            this.flowLayoutPanelTest.Controls.Add(this.label435);
            this.flowLayoutPanelTest.Controls.Add(this.textBox_test_description_ping_echo);
            this.flowLayoutPanelTest.Controls.Add(this.label436);
            this.flowLayoutPanelTest.Controls.Add(this.textBox_test_ping_addrmode);
            this.flowLayoutPanelTest.Controls.Add(this.label437);
            this.flowLayoutPanelTest.Controls.Add(this.textBox_test_ping_destaddress);
            this.flowLayoutPanelTest.Controls.Add(this.label438);
            this.flowLayoutPanelTest.Controls.Add(this.textBox_test_ping_netID);
            this.flowLayoutPanelTest.Controls.Add(this.label439);
            this.flowLayoutPanelTest.Controls.Add(this.textBox_test_ping_packetsize);
            this.flowLayoutPanelTest.Controls.Add(this.label440);
            this.flowLayoutPanelTest.Controls.Add(this.textBox_test_ping_timeout);
            this.flowLayoutPanelTest.Controls.Add(this.label441);
            this.flowLayoutPanelTest.Controls.Add(this.textBox_test_ping_interval);
            this.flowLayoutPanelTest.Controls.Add(this.checkBox_test_ping_echo_quiet);
            this.flowLayoutPanelTest.Controls.Add(this.checkBox_test_ping_echo_datalogging);
            this.flowLayoutPanelTest.Controls.Add(this.button_test_echo_start);
            this.flowLayoutPanelTest.Controls.Add(this.button_test_echo_stop);
            this.flowLayoutPanelTest.Controls.Add(this.button_test_ping_start);
            this.flowLayoutPanelTest.Controls.Add(this.button_test_ping_stop);
            this.flowLayoutPanelTest.AutoScroll = true;
            this.flowLayoutPanelTest.Dock = DockStyle.Fill;
            this.flowLayoutPanelTest.Name = "flowLayoutPanelTest";
            // 
            // label431
            // 
            this.label431.AutoSize = true;
            this.label431.Name = "label431";
            this.label431.Text = "Throughput test";
            // 
            // textBox_test_description_throughput
            // 
            this.textBox_test_description_throughput.Multiline = true;
            this.textBox_test_description_throughput.Name = "textBox_test_description_throughput";
            this.textBox_test_description_throughput.ReadOnly = true;
            this.textBox_test_description_throughput.ScrollBars = ScrollBars.Vertical;
            this.textBox_test_description_throughput.Size = new Size(440, 100);
            this.flowLayoutPanelTest.SetFlowBreak(this.textBox_test_description_throughput, true);
            // 
            // label432
            // 
            this.label432.AutoSize = true;
            this.label432.Name = "label432";
            this.label432.Text = "Number of packets";
            // 
            // textBox_test_throughput_numberofpackets
            // 
            this.textBox_test_throughput_numberofpackets.Name = "textBox_test_throughput_numberofpackets";
            // 
            // label433
            // 
            this.label433.AutoSize = true;
            this.label433.Name = "label433";
            this.label433.Text = "Packet interval (ms)";
            // 
            // textBox_test_throughput_packetinterval
            // 
            this.textBox_test_throughput_packetinterval.Name = "textBox_test_throughput_packetinterval";
            this.flowLayoutPanelTest.SetFlowBreak(this.textBox_test_throughput_packetinterval, true);
            // 
            // label434
            // 
            this.label434.AutoSize = true;
            this.label434.Name = "label434";
            this.label434.Text = "Packet size (bytes)";
            // 
            // textBox_test_throughput_paketsize
            // 
            this.textBox_test_throughput_paketsize.Name = "textBox_test_throughput_paketsize";
            // 
            // button_test_throughput_start
            // 
            this.button_test_throughput_start.AutoSize = true;
            this.button_test_throughput_start.Name = "button_test_throughput_start";
            this.button_test_throughput_start.Text = "Start throughput test";
            this.button_test_throughput_start.Click += this.button_test_throughput_start_Click;
            this.flowLayoutPanelTest.SetFlowBreak(this.button_test_throughput_start, true);
            // 
            // label435
            // 
            this.label435.AutoSize = true;
            this.label435.Name = "label435";
            this.label435.Text = "Ping / echo test";
            // 
            // textBox_test_description_ping_echo
            // 
            this.textBox_test_description_ping_echo.Multiline = true;
            this.textBox_test_description_ping_echo.Name = "textBox_test_description_ping_echo";
            this.textBox_test_description_ping_echo.ReadOnly = true;
            this.textBox_test_description_ping_echo.ScrollBars = ScrollBars.Vertical;
            this.textBox_test_description_ping_echo.Size = new Size(440, 100);
            this.flowLayoutPanelTest.SetFlowBreak(this.textBox_test_description_ping_echo, true);
            // 
            // label436
            // 
            this.label436.AutoSize = true;
            this.label436.Name = "label436";
            this.label436.Text = "Address mode";
            // 
            // textBox_test_ping_addrmode
            // 
            this.textBox_test_ping_addrmode.Name = "textBox_test_ping_addrmode";
            // 
            // label437
            // 
            this.label437.AutoSize = true;
            this.label437.Name = "label437";
            this.label437.Text = "Destination address (hex)";
            // 
            // textBox_test_ping_destaddress
            // 
            this.textBox_test_ping_destaddress.Name = "textBox_test_ping_destaddress";
            // 
            // label438
            // 
            this.label438.AutoSize = true;
            this.label438.Name = "label438";
            this.label438.Text = "Net ID (hex)";
            // 
            // textBox_test_ping_netID
            // 
            this.textBox_test_ping_netID.Name = "textBox_test_ping_netID";
            this.flowLayoutPanelTest.SetFlowBreak(this.textBox_test_ping_netID, true);
            // 
            // label439
            // 
            this.label439.AutoSize = true;
            this.label439.Name = "label439";
            this.label439.Text = "Packet size (bytes)";
            // 
            // textBox_test_ping_packetsize
            // 
            this.textBox_test_ping_packetsize.Name = "textBox_test_ping_packetsize";
            // 
            // label440
            // 
            this.label440.AutoSize = true;
            this.label440.Name = "label440";
            this.label440.Text = "Timeout (ms)";
            // 
            // textBox_test_ping_timeout
            // 
            this.textBox_test_ping_timeout.Name = "textBox_test_ping_timeout";
            // 
            // label441
            // 
            this.label441.AutoSize = true;
            this.label441.Name = "label441";
            this.label441.Text = "Interval (ms)";
            // 
            // textBox_test_ping_interval
            // 
            this.textBox_test_ping_interval.Name = "textBox_test_ping_interval";
            this.flowLayoutPanelTest.SetFlowBreak(this.textBox_test_ping_interval, true);
            // 
            // checkBox_test_ping_echo_quiet
            // 
            this.checkBox_test_ping_echo_quiet.AutoSize = true;
            this.checkBox_test_ping_echo_quiet.Name = "checkBox_test_ping_echo_quiet";
            this.checkBox_test_ping_echo_quiet.Text = "Quiet (no packet output)";
            // 
            // checkBox_test_ping_echo_datalogging
            // 
            this.checkBox_test_ping_echo_datalogging.AutoSize = true;
            this.checkBox_test_ping_echo_datalogging.Name = "checkBox_test_ping_echo_datalogging";
            this.checkBox_test_ping_echo_datalogging.Text = "Data logging";
            this.checkBox_test_ping_echo_datalogging.CheckedChanged += this.checkBox_test_ping_echo_datalogging_CheckedChanged;
            this.flowLayoutPanelTest.SetFlowBreak(this.checkBox_test_ping_echo_datalogging, true);
            // 
            // button_test_echo_start
            // 
            this.button_test_echo_start.AutoSize = true;
            this.button_test_echo_start.Name = "button_test_echo_start";
            this.button_test_echo_start.Text = "Start echo";
            this.button_test_echo_start.Click += this.button_test_echo_start_Click;
            // 
            // button_test_echo_stop
            // 
            this.button_test_echo_stop.AutoSize = true;
            this.button_test_echo_stop.Enabled = false;
            this.button_test_echo_stop.Name = "button_test_echo_stop";
            this.button_test_echo_stop.Text = "Stop echo";
            this.button_test_echo_stop.Click += this.button_test_echo_stop_Click;
            // 
            // button_test_ping_start
            // 
            this.button_test_ping_start.AutoSize = true;
            this.button_test_ping_start.Name = "button_test_ping_start";
            this.button_test_ping_start.Text = "Start ping";
            this.button_test_ping_start.Click += this.button_test_ping_start_Click;
            // 
            // button_test_ping_stop
            // 
            this.button_test_ping_stop.AutoSize = true;
            this.button_test_ping_stop.Enabled = false;
            this.button_test_ping_stop.Name = "button_test_ping_stop";
            this.button_test_ping_stop.Text = "Stop ping";
            this.button_test_ping_stop.Click += this.button_test_ping_stop_Click;
            // 
            // panelWindows
            // 
            this.panelWindows.Controls.Add(this.commandWindow);
            this.panelWindows.Controls.Add(this.flowLayoutPanelCommandWindow);
            this.panelWindows.Controls.Add(this.panelMessageWindow);
            this.panelWindows.Dock = DockStyle.Right;
            this.panelWindows.Name = "panelWindows";
            this.panelWindows.Size = new Size(520, 640);
            // 
            // commandWindow
            // 
            this.commandWindow.Dock = DockStyle.Fill;
            this.commandWindow.Name = "commandWindow";
            // 
            // flowLayoutPanelCommandWindow
            // 
            this.flowLayoutPanelCommandWindow.Controls.Add(this.commandWindowSave);
            this.flowLayoutPanelCommandWindow.Controls.Add(this.commandWindowClear);
            this.flowLayoutPanelCommandWindow.Controls.Add(this.CommandWindowCopy);
            this.flowLayoutPanelCommandWindow.Controls.Add(this.cmdWindowOpen);
            this.flowLayoutPanelCommandWindow.Controls.Add(this.checkBoxTimeStamp);
            this.flowLayoutPanelCommandWindow.Controls.Add(this.checkBoxLogging);
            this.flowLayoutPanelCommandWindow.Controls.Add(this.button_DataReception_hex);
            this.flowLayoutPanelCommandWindow.Controls.Add(this.button_DataReception_ascii);
            this.flowLayoutPanelCommandWindow.Controls.Add(this.pBStartbyte);
            this.flowLayoutPanelCommandWindow.Controls.Add(this.label9);
            this.flowLayoutPanelCommandWindow.Controls.Add(this.pBCommand);
            this.flowLayoutPanelCommandWindow.Controls.Add(this.label10);
            this.flowLayoutPanelCommandWindow.Controls.Add(this.pBLength);
            this.flowLayoutPanelCommandWindow.Controls.Add(this.label11);
            this.flowLayoutPanelCommandWindow.Controls.Add(this.pBPayload);
            this.flowLayoutPanelCommandWindow.Controls.Add(this.label12);
            this.flowLayoutPanelCommandWindow.Controls.Add(this.pBCheckSum);
            this.flowLayoutPanelCommandWindow.Controls.Add(this.label13);
            this.flowLayoutPanelCommandWindow.Dock = DockStyle.Top;
            this.flowLayoutPanelCommandWindow.Name = "flowLayoutPanelCommandWindow";
            this.flowLayoutPanelCommandWindow.Size = new Size(520, 93);
            // 
            // commandWindowSave
            // 
            this.commandWindowSave.AutoSize = true;
            this.commandWindowSave.Name = "commandWindowSave";
            this.commandWindowSave.Text = "Save";
            this.commandWindowSave.Click += this.commandWindowSave_Click;
            // 
            // commandWindowClear
            // 
            this.commandWindowClear.AutoSize = true;
            this.commandWindowClear.Name = "commandWindowClear";
            this.commandWindowClear.Text = "Clear";
            this.commandWindowClear.Click += this.commandWindowClear_Click;
            // 
            // CommandWindowCopy
            // 
            this.CommandWindowCopy.AutoSize = true;
            this.CommandWindowCopy.Name = "CommandWindowCopy";
            this.CommandWindowCopy.Text = "Copy";
            this.CommandWindowCopy.Click += this.CommandWindowCopy_Click;
            // 
            // cmdWindowOpen
            // 
            this.cmdWindowOpen.AutoSize = true;
            this.cmdWindowOpen.Name = "cmdWindowOpen";
            this.cmdWindowOpen.Text = "Open log folder";
            this.cmdWindowOpen.Click += this.cmdWindowOpen_Click;
            // 
            // checkBoxTimeStamp
            // 
            this.checkBoxTimeStamp.AutoSize = true;
            this.checkBoxTimeStamp.Checked = true;
            this.checkBoxTimeStamp.Name = "checkBoxTimeStamp";
            this.checkBoxTimeStamp.Text = "Time stamp";
            this.flowLayoutPanelCommandWindow.SetFlowBreak(this.checkBoxTimeStamp, true);
            // 
            // checkBoxLogging
            // 
            this.checkBoxLogging.AutoSize = true;
            this.checkBoxLogging.Name = "checkBoxLogging";
            this.checkBoxLogging.Text = "Log to file";
            // 
            // button_DataReception_hex
            // 
            this.button_DataReception_hex.AutoSize = true;
            this.button_DataReception_hex.Name = "button_DataReception_hex";
            this.button_DataReception_hex.Text = "Hex";
            this.button_DataReception_hex.BackColor = SystemColors.Highlight;
            this.button_DataReception_hex.ForeColor = SystemColors.HighlightText;
            this.button_DataReception_hex.Click += this.button_DataReception_hex_Click;
            // 
            // button_DataReception_ascii
            // 
            this.button_DataReception_ascii.AutoSize = true;
            this.button_DataReception_ascii.Name = "button_DataReception_ascii";
            this.button_DataReception_ascii.Text = "ASCII";
            this.button_DataReception_ascii.Click += this.button_DataReception_ascii_Click;
            this.flowLayoutPanelCommandWindow.SetFlowBreak(this.button_DataReception_ascii, true);
            // 
            // pBStartbyte
            // 
            this.pBStartbyte.Name = "pBStartbyte";
            this.pBStartbyte.Size = new Size(16, 16);
            // 
            // label9
            // 
            this.label9.AutoSize = true;
            this.label9.Name = "label9";
            this.label9.Text = "Start byte";
            // 
            // pBCommand
            // 
            this.pBCommand.Name = "pBCommand";
            this.pBCommand.Size = new Size(16, 16);
            // 
            // label10
            // 
            this.label10.AutoSize = true;
            this.label10.Name = "label10";
            this.label10.Text = "Command";
            // 
            // pBLength
            // 
            this.pBLength.Name = "pBLength";
            this.pBLength.Size = new Size(16, 16);
            // 
            // label11
            // 
            this.label11.AutoSize = true;
            this.label11.Name = "label11";
            this.label11.Text = "Length";
            // 
            // pBPayload
            // 
            this.pBPayload.Name = "pBPayload";
            this.pBPayload.Size = new Size(16, 16);
            // 
            // label12
            // 
            this.label12.AutoSize = true;
            this.label12.Name = "label12";
            this.label12.Text = "Payload";
            // 
            // pBCheckSum
            // 
            this.pBCheckSum.Name = "pBCheckSum";
            this.pBCheckSum.Size = new Size(16, 16);
            // 
            // label13
            // 
            this.label13.AutoSize = true;
            this.label13.Name = "label13";
            this.label13.Text = "Checksum";
            // 
            // panelMessageWindow
            // 
            this.panelMessageWindow.Controls.Add(this.messageWindow);
            this.panelMessageWindow.Controls.Add(this.flowLayoutPanelMessageWindow);
            this.panelMessageWindow.Dock = DockStyle.Bottom;
            this.panelMessageWindow.Name = "panelMessageWindow";
            this.panelMessageWindow.Size = new Size(520, 240);
            // 
            // messageWindow
            // 
            this.messageWindow.Dock = DockStyle.Fill;
            this.messageWindow.Name = "messageWindow";
            // 
            // flowLayoutPanelMessageWindow
            // 
            this.flowLayoutPanelMessageWindow.Controls.Add(this.logWindowSave);
            this.flowLayoutPanelMessageWindow.Controls.Add(this.logWindowClear);
            this.flowLayoutPanelMessageWindow.Controls.Add(this.logWindowCopy);
            this.flowLayoutPanelMessageWindow.Controls.Add(this.logWindowOpen);
            this.flowLayoutPanelMessageWindow.Dock = DockStyle.Top;
            this.flowLayoutPanelMessageWindow.Name = "flowLayoutPanelMessageWindow";
            this.flowLayoutPanelMessageWindow.Size = new Size(520, 33);
            // 
            // logWindowSave
            // 
            this.logWindowSave.AutoSize = true;
            this.logWindowSave.Name = "logWindowSave";
            this.logWindowSave.Text = "Save";
            this.logWindowSave.Click += this.logWindowSave_Click;
            // 
            // logWindowClear
            // 
            this.logWindowClear.AutoSize = true;
            this.logWindowClear.Name = "logWindowClear";
            this.logWindowClear.Text = "Clear";
            this.logWindowClear.Click += this.logWindowClear_Click;
            // 
            // logWindowCopy
            // 
            this.logWindowCopy.AutoSize = true;
            this.logWindowCopy.Name = "logWindowCopy";
            this.logWindowCopy.Text = "Copy";
            this.logWindowCopy.Click += this.logWindowCopy_Click;
            // 
            // logWindowOpen
            // 
            this.logWindowOpen.AutoSize = true;
            this.logWindowOpen.Name = "logWindowOpen";
            this.logWindowOpen.Text = "Open log folder";
            this.logWindowOpen.Click += this.logWindowOpen_Click;
            // 
            // flowLayoutPanelTop
            // 
            this.flowLayoutPanelTop.Controls.Add(this.groupBoxCOM);
            this.flowLayoutPanelTop.Controls.Add(this.groupBoxModule);
            this.flowLayoutPanelTop.Controls.Add(this.groupBox_DataTransmission);
            this.flowLayoutPanelTop.Dock = DockStyle.Top;
            this.flowLayoutPanelTop.Name = "flowLayoutPanelTop";
            this.flowLayoutPanelTop.Size = new Size(1280, 160);
            // 
            // groupBoxCOM
            // 
            this.groupBoxCOM.Controls.Add(this.flowLayoutPanelCOM);
            this.groupBoxCOM.Name = "groupBoxCOM";
            this.groupBoxCOM.Size = new Size(760, 150);
            this.groupBoxCOM.Text = "COM port";
            // 
            // flowLayoutPanelCOM
            // 
            this.flowLayoutPanelCOM.Controls.Add(this.label1);
            this.flowLayoutPanelCOM.Controls.Add(this.cbCOM);
            this.flowLayoutPanelCOM.Controls.Add(this.button_searchCOM);
            this.flowLayoutPanelCOM.Controls.Add(this.label2);
            this.flowLayoutPanelCOM.Controls.Add(this.cbBaudRate);
            this.flowLayoutPanelCOM.Controls.Add(this.label3);
            this.flowLayoutPanelCOM.Controls.Add(this.tbCustomBaudRate);
            this.flowLayoutPanelCOM.Controls.Add(this.label4);
            this.flowLayoutPanelCOM.Controls.Add(this.cbParity);
            this.flowLayoutPanelCOM.Controls.Add(this.label5);
            this.flowLayoutPanelCOM.Controls.Add(this.cbComData);
            this.flowLayoutPanelCOM.Controls.Add(this.label6);
            this.flowLayoutPanelCOM.Controls.Add(this.cbComStop);
            this.flowLayoutPanelCOM.Controls.Add(this.label7);
            this.flowLayoutPanelCOM.Controls.Add(this.cbFlowControl);
            this.flowLayoutPanelCOM.Controls.Add(this.checkBox_ResetCOM2default);
            this.flowLayoutPanelCOM.Controls.Add(this.buttonComConnect);
            this.flowLayoutPanelCOM.Controls.Add(this.button_UARTConnectionTest);
            this.flowLayoutPanelCOM.Controls.Add(this.checkBox_UseFTDIdriver);
            this.flowLayoutPanelCOM.Controls.Add(this.checkBoxDTR);
            this.flowLayoutPanelCOM.Controls.Add(this.checkBoxRTS);
            this.flowLayoutPanelCOM.Controls.Add(this.checkBoxCbus0);
            this.flowLayoutPanelCOM.Controls.Add(this.checkBoxCbus1);
            this.flowLayoutPanelCOM.Controls.Add(this.checkBoxCbus2);
            this.flowLayoutPanelCOM.Controls.Add(this.checkBoxCbus3);
            this.flowLayoutPanelCOM.Dock = DockStyle.Fill;
            this.flowLayoutPanelCOM.Name = "flowLayoutPanelCOM";
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Name = "label1";
            this.label1.Text = "COM port";
            // 
            // cbCOM
            // 
            this.cbCOM.DropDownStyle = ComboBoxStyle.DropDownList;
            this.cbCOM.Name = "cbCOM";
            this.cbCOM.Size = new Size(90, 23);
            // 
            // button_searchCOM
            // 
            this.button_searchCOM.AutoSize = true;
            this.button_searchCOM.Name = "button_searchCOM";
            this.button_searchCOM.Text = "Search";
            this.button_searchCOM.Click += this.button_searchCOM_Click;
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Name = "label2";
            this.label2.Text = "Baud rate";
            // 
            // cbBaudRate
            // 
            this.cbBaudRate.DropDownStyle = ComboBoxStyle.DropDownList;
            this.cbBaudRate.Name = "cbBaudRate";
            this.cbBaudRate.Size = new Size(90, 23);
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.Name = "label3";
            this.label3.Text = "Custom baud rate";
            // 
            // tbCustomBaudRate
            // 
            this.tbCustomBaudRate.Name = "tbCustomBaudRate";
            this.tbCustomBaudRate.Size = new Size(70, 23);
            this.flowLayoutPanelCOM.SetFlowBreak(this.tbCustomBaudRate, true);
            // 
            // label4
            // 
            this.label4.AutoSize = true;
            this.label4.Name = "label4";
            this.label4.Text = "Parity";
            // 
            // cbParity
            // 
            this.cbParity.DropDownStyle = ComboBoxStyle.DropDownList;
            this.cbParity.Name = "cbParity";
            this.cbParity.Size = new Size(90, 23);
            // 
            // label5
            // 
            this.label5.AutoSize = true;
            this.label5.Name = "label5";
            this.label5.Text = "Data bits";
            // 
            // cbComData
            // 
            this.cbComData.DropDownStyle = ComboBoxStyle.DropDownList;
            this.cbComData.Name = "cbComData";
            this.cbComData.Size = new Size(90, 23);
            // 
            // label6
            // 
            this.label6.AutoSize = true;
            this.label6.Name = "label6";
            this.label6.Text = "Stop bits";
            // 
            // cbComStop
            // 
            this.cbComStop.DropDownStyle = ComboBoxStyle.DropDownList;
            this.cbComStop.Name = "cbComStop";
            this.cbComStop.Size = new Size(90, 23);
            // 
            // label7
            // 
            this.label7.AutoSize = true;
            this.label7.Name = "label7";
            this.label7.Text = "Flow control";
            // 
            // cbFlowControl
            // 
            this.cbFlowControl.DropDownStyle = ComboBoxStyle.DropDownList;
            this.cbFlowControl.Name = "cbFlowControl";
            this.cbFlowControl.Size = new Size(90, 23);
            this.flowLayoutPanelCOM.SetFlowBreak(this.cbFlowControl, true);
            // 
            // checkBox_ResetCOM2default
            // 
            this.checkBox_ResetCOM2default.AutoSize = true;
            this.checkBox_ResetCOM2default.Checked = true;
            this.checkBox_ResetCOM2default.Name = "checkBox_ResetCOM2default";
            this.checkBox_ResetCOM2default.Text = "Reset COM settings to module defaults";
            // 
            // buttonComConnect
            // 
            this.buttonComConnect.AutoSize = true;
            this.buttonComConnect.Name = "buttonComConnect";
            this.buttonComConnect.Text = "Connect";
            this.buttonComConnect.Click += this.buttonComConnect_Click;
            // 
            // button_UARTConnectionTest
            // 
            this.button_UARTConnectionTest.AutoSize = true;
            this.button_UARTConnectionTest.Enabled = false;
            this.button_UARTConnectionTest.Name = "button_UARTConnectionTest";
            this.button_UARTConnectionTest.Text = "Test connection";
            this.button_UARTConnectionTest.Click += this.button_UARTConnectionTest_Click;
            // 
            // checkBox_UseFTDIdriver
            // 
            this.checkBox_UseFTDIdriver.AutoSize = true;
            this.checkBox_UseFTDIdriver.Name = "checkBox_UseFTDIdriver";
            this.checkBox_UseFTDIdriver.Text = "Use FTDI driver";
            this.flowLayoutPanelCOM.SetFlowBreak(this.checkBox_UseFTDIdriver, true);
            // 
            // checkBoxDTR
            // 
            this.checkBoxDTR.AutoSize = true;
            this.checkBoxDTR.Name = "checkBoxDTR";
            this.checkBoxDTR.Text = "DTR";
            this.checkBoxDTR.CheckedChanged += this.checkBoxDTR_CheckedChanged;
            // 
            // checkBoxRTS
            // 
            this.checkBoxRTS.AutoSize = true;
            this.checkBoxRTS.Name = "checkBoxRTS";
            this.checkBoxRTS.Text = "RTS";
            this.checkBoxRTS.CheckedChanged += this.checkBoxRTS_CheckedChanged;
            // 
            // checkBoxCbus0
            // 
            this.checkBoxCbus0.AutoSize = true;
            this.checkBoxCbus0.Name = "checkBoxCbus0";
            this.checkBoxCbus0.Text = "CBUS0";
            this.checkBoxCbus0.CheckedChanged += this.checkBoxCbus0_CheckedChanged;
            // 
            // checkBoxCbus1
            // 
            this.checkBoxCbus1.AutoSize = true;
            this.checkBoxCbus1.Name = "checkBoxCbus1";
            this.checkBoxCbus1.Text = "CBUS1";
            this.checkBoxCbus1.CheckedChanged += this.checkBoxCbus1_CheckedChanged;
            // 
            // checkBoxCbus2
            // 
            this.checkBoxCbus2.AutoSize = true;
            this.checkBoxCbus2.Name = "checkBoxCbus2";
            this.checkBoxCbus2.Text = "CBUS2";
            this.checkBoxCbus2.CheckedChanged += this.checkBoxCbus2_CheckedChanged;
            // 
            // checkBoxCbus3
            // 
            this.checkBoxCbus3.AutoSize = true;
            this.checkBoxCbus3.Name = "checkBoxCbus3";
            this.checkBoxCbus3.Text = "CBUS3";
            this.checkBoxCbus3.CheckedChanged += this.checkBoxCbus3_CheckedChanged;
            // 
            // groupBoxModule
            // 
            this.groupBoxModule.Controls.Add(this.flowLayoutPanelModule);
            this.groupBoxModule.Name = "groupBoxModule";
            this.groupBoxModule.Size = new Size(200, 150);
            this.groupBoxModule.Text = "Module";
            // 
            // flowLayoutPanelModule
            // 
            this.flowLayoutPanelModule.Controls.Add(this.label8);
            this.flowLayoutPanelModule.Controls.Add(this.cbSupportedModules);
            this.flowLayoutPanelModule.Controls.Add(this.labelVersion);
            this.flowLayoutPanelModule.Dock = DockStyle.Fill;
            this.flowLayoutPanelModule.Name = "flowLayoutPanelModule";
            // 
            // label8
            // 
            this.label8.AutoSize = true;
            this.label8.Name = "label8";
            this.label8.Text = "Radio module";
            // 
            // cbSupportedModules
            // 
            this.cbSupportedModules.DropDownStyle = ComboBoxStyle.DropDownList;
            this.cbSupportedModules.Name = "cbSupportedModules";
            this.cbSupportedModules.Size = new Size(180, 23);
            this.cbSupportedModules.SelectedIndexChanged += this.cbSupportedModules_SelectedIndexChanged;
            this.flowLayoutPanelModule.SetFlowBreak(this.cbSupportedModules, true);
            // 
            // labelVersion
            // 
            this.labelVersion.AutoSize = true;
            this.labelVersion.Name = "labelVersion";
            this.labelVersion.Text = "Version";
            // 
            // groupBox_DataTransmission
            // 
            this.groupBox_DataTransmission.Enabled = false;
            this.groupBox_DataTransmission.Name = "groupBox_DataTransmission";
            this.groupBox_DataTransmission.Size = new Size(280, 150);
            this.groupBox_DataTransmission.Text = "Data transmission";
            this.groupBox_DataTransmission.Controls.Add(this.flowLayoutPanelDataTransmission);
            // 
            // flowLayoutPanelDataTransmission
            // 
            this.flowLayoutPanelDataTransmission.Controls.Add(this.labelDataTransmissionPayload);
            this.flowLayoutPanelDataTransmission.Controls.Add(this.tbDataTransmissionPayload);
            this.flowLayoutPanelDataTransmission.Controls.Add(this.checkBoxDataTransmissionHex);
            this.flowLayoutPanelDataTransmission.Controls.Add(this.labelDataTransmissionCount);
            this.flowLayoutPanelDataTransmission.Controls.Add(this.tbDataTransmissionCount);
            this.flowLayoutPanelDataTransmission.Controls.Add(this.labelDataTransmissionInterval);
            this.flowLayoutPanelDataTransmission.Controls.Add(this.tbDataTransmissionInterval);
            this.flowLayoutPanelDataTransmission.Dock = DockStyle.Fill;
            this.flowLayoutPanelDataTransmission.Name = "flowLayoutPanelDataTransmission";
            // 
            // labelDataTransmissionPayload
            // 
            this.labelDataTransmissionPayload.AutoSize = true;
            this.labelDataTransmissionPayload.Name = "labelDataTransmissionPayload";
            this.labelDataTransmissionPayload.Text = "Payload";
            // 
            // tbDataTransmissionPayload
            // 
            this.tbDataTransmissionPayload.Name = "tbDataTransmissionPayload";
            this.tbDataTransmissionPayload.Size = new Size(200, 23);
            this.tbDataTransmissionPayload.Text = "Hello";
            // 
            // checkBoxDataTransmissionHex
            // 
            this.checkBoxDataTransmissionHex.AutoSize = true;
            this.checkBoxDataTransmissionHex.Name = "checkBoxDataTransmissionHex";
            this.checkBoxDataTransmissionHex.Text = "Hex";
            this.flowLayoutPanelDataTransmission.SetFlowBreak(this.checkBoxDataTransmissionHex, true);
            // 
            // labelDataTransmissionCount
            // 
            this.labelDataTransmissionCount.AutoSize = true;
            this.labelDataTransmissionCount.Name = "labelDataTransmissionCount";
            this.labelDataTransmissionCount.Text = "Packets";
            // 
            // tbDataTransmissionCount
            // 
            this.tbDataTransmissionCount.Name = "tbDataTransmissionCount";
            this.tbDataTransmissionCount.Size = new Size(50, 23);
            this.tbDataTransmissionCount.Text = "1";
            // 
            // labelDataTransmissionInterval
            // 
            this.labelDataTransmissionInterval.AutoSize = true;
            this.labelDataTransmissionInterval.Name = "labelDataTransmissionInterval";
            this.labelDataTransmissionInterval.Text = "Interval (ms)";
            // 
            // tbDataTransmissionInterval
            // 
            this.tbDataTransmissionInterval.Name = "tbDataTransmissionInterval";
            this.tbDataTransmissionInterval.Size = new Size(50, 23);
            this.tbDataTransmissionInterval.Text = "100";
            // 
            // smartCommander
            // 
            this.ClientSize = new Size(1280, 800);
            this.Controls.Add(this.tabControlWirelessModules);
            this.Controls.Add(this.panelWindows);
            this.Controls.Add(this.flowLayoutPanelTop);
            this.Name = "smartCommander";
            this.Text = "Smart Commander";
            this.Resize += this.smartCommander_Resize;
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDownDaphnis1Port)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDownDaphnis1NetworkId)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDownDaphnis1TxDataRate)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDownDaphnis1Rx1WindowJoinDelay)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDownDaphnis1Rx2WindowJoinDelay)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDownDaphnis1Rx1WindowDelay)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDownDaphnis1Rx2WindowDelay)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDownRx2WindowDataRate)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDownDaphnis1Rx2WindowFrequency)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDownDaphnis1TxPower)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDownDaphnis1UnicastPingSlotPeriod)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDownDaphnis1TestBandwidthFSK)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDownDaphnis1TestLoraSF)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDownDaphnis1FskDatarate)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDownDaphnis1TestDeviation)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDownDaphnis1TestFrequency)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDownDaphnis1TestPower)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDownDaphnis1TestPayloadLength)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDownDaphnis1TxTestCount)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDownDaphnis1RxTestCount)).EndInit();
            this.tabControlWirelessModules.ResumeLayout(false);
            this.tabPageStart.ResumeLayout(false);
            this.flowLayoutPanelStart.ResumeLayout(false);
            this.flowLayoutPanelStart.PerformLayout();
            this.tabPageTarvos1.ResumeLayout(false);
            this.flowLayoutPanelTarvos1.ResumeLayout(false);
            this.flowLayoutPanelTarvos1.PerformLayout();
            this.tabPageTarvos2.ResumeLayout(false);
            this.flowLayoutPanelTarvos2.ResumeLayout(false);
            this.flowLayoutPanelTarvos2.PerformLayout();
            this.tabPageTarvos3.ResumeLayout(false);
            this.flowLayoutPanelTarvos3.ResumeLayout(false);
            this.flowLayoutPanelTarvos3.PerformLayout();
            this.tabPageTelesto1.ResumeLayout(false);
            this.flowLayoutPanelTelesto1.ResumeLayout(false);
            this.flowLayoutPanelTelesto1.PerformLayout();
            this.tabPageTelesto2.ResumeLayout(false);
            this.flowLayoutPanelTelesto2.ResumeLayout(false);
            this.flowLayoutPanelTelesto2.PerformLayout();
            this.tabPageTelesto.ResumeLayout(false);
            this.flowLayoutPanelTelesto.ResumeLayout(false);
            this.flowLayoutPanelTelesto.PerformLayout();
            this.tabPageThebe1.ResumeLayout(false);
            this.flowLayoutPanelThebe1.ResumeLayout(false);
            this.flowLayoutPanelThebe1.PerformLayout();
            this.tabPageThebe.ResumeLayout(false);
            this.flowLayoutPanelThebe.ResumeLayout(false);
            this.flowLayoutPanelThebe.PerformLayout();
            this.tabPageThemisto.ResumeLayout(false);
            this.flowLayoutPanelThemisto.ResumeLayout(false);
            this.flowLayoutPanelThemisto.PerformLayout();
            this.tabPageTitania.ResumeLayout(false);
            this.flowLayoutPanelTitania.ResumeLayout(false);
            this.flowLayoutPanelTitania.PerformLayout();
            this.tabPageThadeus.ResumeLayout(false);
            this.flowLayoutPanelThadeus.ResumeLayout(false);
            this.flowLayoutPanelThadeus.PerformLayout();
            this.tabPageThalassa.ResumeLayout(false);
            this.flowLayoutPanelThalassa.ResumeLayout(false);
            this.flowLayoutPanelThalassa.PerformLayout();
            this.tabPageTriton.ResumeLayout(false);
            this.flowLayoutPanelTriton.ResumeLayout(false);
            this.flowLayoutPanelTriton.PerformLayout();
            this.tabPageProteus2.ResumeLayout(false);
            this.flowLayoutPanelProteus2.ResumeLayout(false);
            this.flowLayoutPanelProteus2.PerformLayout();
            this.tabPageProteus3.ResumeLayout(false);
            this.flowLayoutPanelProteus3.ResumeLayout(false);
            this.flowLayoutPanelProteus3.PerformLayout();
            this.tabPageProteus4.ResumeLayout(false);
            this.flowLayoutPanelProteus4.ResumeLayout(false);
            this.flowLayoutPanelProteus4.PerformLayout();
            this.tabPageProteusE.ResumeLayout(false);
            this.flowLayoutPanelProteusE.ResumeLayout(false);
            this.flowLayoutPanelProteusE.PerformLayout();
            this.tabPageThyone1.ResumeLayout(false);
            this.flowLayoutPanelThyone1.ResumeLayout(false);
            this.flowLayoutPanelThyone1.PerformLayout();
            this.tabPageStephano1.ResumeLayout(false);
            this.tabControl_Stephano1.ResumeLayout(false);
            this.tabPageStephano1General.ResumeLayout(false);
            this.flowLayoutPanelStephano1General.ResumeLayout(false);
            this.flowLayoutPanelStephano1General.PerformLayout();
            this.tabPageStephano1WiFi.ResumeLayout(false);
            this.flowLayoutPanelStephano1WiFi.ResumeLayout(false);
            this.flowLayoutPanelStephano1WiFi.PerformLayout();
            this.tabPageStephano1Socket.ResumeLayout(false);
            this.flowLayoutPanelStephano1Socket.ResumeLayout(false);
            this.flowLayoutPanelStephano1Socket.PerformLayout();
            this.groupBoxStephano1SocketUDP.ResumeLayout(false);
            this.groupBoxStephano1SocketUDP.PerformLayout();
            this.flowLayoutPanelStephano1SocketUDP.ResumeLayout(false);
            this.flowLayoutPanelStephano1SocketUDP.PerformLayout();
            this.tabPageStephano1BLE.ResumeLayout(false);
            this.flowLayoutPanelStephano1BLE.ResumeLayout(false);
            this.flowLayoutPanelStephano1BLE.PerformLayout();
            this.tabPageStephano1Services.ResumeLayout(false);
            this.flowLayoutPanelStephano1Services.ResumeLayout(false);
            this.flowLayoutPanelStephano1Services.PerformLayout();
            this.tabPageStephano1Peripherals.ResumeLayout(false);
            this.flowLayoutPanelStephano1Peripherals.ResumeLayout(false);
            this.flowLayoutPanelStephano1Peripherals.PerformLayout();
            this.tabPageStephano1Download.ResumeLayout(false);
            this.flowLayoutPanelStephano1Download.ResumeLayout(false);
            this.flowLayoutPanelStephano1Download.PerformLayout();
            this.tabPageStephano1Drivers.ResumeLayout(false);
            this.flowLayoutPanelStephano1Drivers.ResumeLayout(false);
            this.flowLayoutPanelStephano1Drivers.PerformLayout();
            this.tabPageMetisE.ResumeLayout(false);
            this.tabPageDaphnis1.ResumeLayout(false);
            this.flowLayoutPanelDaphnis1.ResumeLayout(false);
            this.flowLayoutPanelDaphnis1.PerformLayout();
            this.tabPageTransparent.ResumeLayout(false);
            this.flowLayoutPanelTransparent.ResumeLayout(false);
            this.flowLayoutPanelTransparent.PerformLayout();
            this.tabPageUtils.ResumeLayout(false);
            this.flowLayoutPanelUtils.ResumeLayout(false);
            this.flowLayoutPanelUtils.PerformLayout();
            this.tabPageFirmwareUpdate.ResumeLayout(false);
            this.flowLayoutPanelFirmwareUpdate.ResumeLayout(false);
            this.flowLayoutPanelFirmwareUpdate.PerformLayout();
            this.tabPageTest.ResumeLayout(false);
            this.flowLayoutPanelTest.ResumeLayout(false);
            this.flowLayoutPanelTest.PerformLayout();
            this.panelWindows.ResumeLayout(false);
            this.flowLayoutPanelCommandWindow.ResumeLayout(false);
            this.flowLayoutPanelCommandWindow.PerformLayout();
            this.panelMessageWindow.ResumeLayout(false);
            this.flowLayoutPanelMessageWindow.ResumeLayout(false);
            this.flowLayoutPanelMessageWindow.PerformLayout();
            this.flowLayoutPanelTop.ResumeLayout(false);
            this.flowLayoutPanelTop.PerformLayout();
            this.groupBoxCOM.ResumeLayout(false);
            this.groupBoxCOM.PerformLayout();
            this.flowLayoutPanelCOM.ResumeLayout(false);
            this.flowLayoutPanelCOM.PerformLayout();
            this.groupBoxModule.ResumeLayout(false);
            this.groupBoxModule.PerformLayout();
            this.flowLayoutPanelModule.ResumeLayout(false);
            this.flowLayoutPanelModule.PerformLayout();
            this.ResumeLayout(false);
        }

        #endregion

#nullable disable
#pragma warning disable CS8618 
        
        private ComboBox cbProt3UserSettings;
        private ComboBox cbProt3USparam;
        private TextBox tbProt3USparam;
        private TabControl tabControlWirelessModules;
        private TabPage tabPageStart;
        private FlowLayoutPanel flowLayoutPanelStart;
        private RichTextBox richTextBoxInfo;
        private LinkLabel linkLabel_OpenManual;
        private LinkLabel linkLabelFTDIdriver;
        private LinkLabel linkLabelUpdates;
        private LinkLabel linkLabelSupport;
        private LinkLabel linkLabelFeedback;
        private LinkLabel linkLabelGitHub;
        private TabPage tabPageTarvos1;
        private FlowLayoutPanel flowLayoutPanelTarvos1;
        private Button buttonTar1Rst;
        private Button buttonTar1FwVer;
        private Button buttonTar1SrNo;
        private Button buttonTar1Rssi;
        private Label label14;
        private ComboBox cbTar1RTChannel;
        private Button buttonTar1RTSetChannel;
        private Label label15;
        private TextBox tbTar1RTNetId;
        private Button buttonTar1RTNetAddr;
        private Label label16;
        private TextBox tbTar1RTDestAddr;
        private Button buttonTar1RTSetAddr;
        private Label label17;
        private ComboBox cbTar1DataAddrMode;
        private Label label18;
        private TextBox tbTar1DataDestAddr;
        private Label label19;
        private TextBox tbTar1DataNetID;
        private Label label20;
        private ComboBox cbTar1DataChannel;
        private Button buttonTar1CmdDataExReq;
        private Button buttonTar1CmdDataReq;
        private Button buttonTar1CmdDataRty;
        private TabPage tabPageTarvos2;
        private FlowLayoutPanel flowLayoutPanelTarvos2;
        private Button buttonTar2Rst;
        private Button buttonTar2FwVer;
        private Button buttonTar2SrNo;
        private Button buttonTar2Rssi;
        private Button buttonTar2ErrFlags;
        private Label label21;
        private ComboBox cbTar2RTChannel;
        private Button buttonTar2RTSetChannel;
        private Label label22;
        private ComboBox cbTar2RTPower;
        private Button buttonTar2RTTxPower;
        private Label label23;
        private TextBox tbTar2RTNetId;
        private Button buttonTar2RTNetAddr;
        private Label label24;
        private TextBox tbTar2RTDestAddr;
        private Button buttonTar2RTSetAddr;
        private Label label25;
        private ComboBox cbTar2DataAddrMode;
        private Label label26;
        private TextBox tbTar2DataDestAddr;
        private Label label27;
        private TextBox tbTar2DataNetID;
        private Label label28;
        private ComboBox cbTar2DataChannel;
        private Button buttonTar2CmdDataExReq;
        private Button buttonTar2CmdDataReq;
        private Button buttonTar2CmdDataRty;
        private TabPage tabPageTarvos3;
        private FlowLayoutPanel flowLayoutPanelTarvos3;
        private Label label29;
        private ComboBox cbTar3UserSettings;
        private Label label30;
        private ComboBox cbTar3USparam;
        private Label label31;
        private TextBox tbTar3USparam;
        private Button buttonTar3USGet;
        private Button buttonTar3USSet;
        private Button buttonTar3CmdDataReq;
        private Button buttonTarvos3Rst;
        private Button buttonTar3ShutDown;
        private Button buttonTar3Standby;
        private Button buttonTar3Rssi;
        private Button buttonTar3FacRst;
        private Button buttonTar3SetMode;
        private Label label32;
        private ComboBox cbTar3RTChannel;
        private Button buttonTar3RTSetChannel;
        private Label label33;
        private ComboBox cbTar3RTPower;
        private Button buttonTar3RTSetPA;
        private Label label34;
        private TextBox tbTar3RTNetId;
        private Button buttonTar3RTNetAddr;
        private Label label35;
        private TextBox tbTar3RTDestAddr;
        private Button buttonTar3RTSetAddr;
        private Label label36;
        private ComboBox cbTar3DataChannel;
        private Label label37;
        private ComboBox cbTar3DataAddrMode;
        private Label label38;
        private TextBox tbTar3DataDestAddr;
        private Label label39;
        private TextBox tbTar3DataNetID;
        private Button buttonTar3CmdDataExReq;
        private TabPage tabPageTelesto1;
        private FlowLayoutPanel flowLayoutPanelTelesto1;
        private Button buttonTel1Rst;
        private Button buttonTel1FwVer;
        private Button buttonTel1SrNo;
        private Button buttonTel1Rssi;
        private Button buttonTel1ErrFlags;
        private Label label40;
        private ComboBox cbTel1RTChannel;
        private Button buttonTel1RTSetChannel;
        private Label label41;
        private ComboBox cbTel1RTPower;
        private Button buttonTel1RTTxPower;
        private Label label42;
        private TextBox tbTel1RTNetId;
        private Button buttonTel1RTNetAddr;
        private Label label43;
        private TextBox tbTel1RTDestAddr;
        private Button buttonTel1RTSetAddr;
        private Label label44;
        private ComboBox cbTel1DataAddrMode;
        private Label label45;
        private TextBox tbTel1DataDestAddr;
        private Label label46;
        private TextBox tbTel1DataNetID;
        private Label label47;
        private ComboBox cbTel1DataChannel;
        private Button buttonTel1CmdDataExReq;
        private Button buttonTel1CmdDataReq;
        private Button buttonTel1CmdDataRty;
        private TabPage tabPageTelesto2;
        private FlowLayoutPanel flowLayoutPanelTelesto2;
        private Button buttonTel2Rst;
        private Button buttonTel2FwVer;
        private Button buttonTel2SrNo;
        private Button buttonTel2Rssi;
        private Button buttonTel2ErrFlags;
        private Label label48;
        private ComboBox cbTel2RTPower;
        private Button buttonTel2RTTxPower;
        private Label label49;
        private TextBox tbTel2RTNetId;
        private Button buttonTel2RTNetAddr;
        private Label label50;
        private TextBox tbTel2RTDestAddr;
        private Button buttonTel2RTSetAddr;
        private Label label51;
        private ComboBox cbTel2DataAddrMode;
        private Label label52;
        private TextBox tbTel2DataDestAddr;
        private Label label53;
        private TextBox tbTel2DataNetID;
        private Button buttonTel2CmdDataExReq;
        private Button buttonTel2CmdDataReq;
        private Button buttonTel2CmdDataRty;
        private TabPage tabPageTelesto;
        private FlowLayoutPanel flowLayoutPanelTelesto;
        private Button buttonTelestoRst;
        private Button buttonTelestoShutDown;
        private Button buttonTelestoStandby;
        private Button buttonTelestoRssi;
        private Button buttonTelestoFacRst;
        private Button buttonTelestoSetMode;
        private Label label54;
        private ComboBox cbTelestoRTChannel;
        private Button buttonTelestoRTSetChannel;
        private Label label55;
        private ComboBox cbTelestoRTPower;
        private Button buttonTelestoRTSetPA;
        private Label label56;
        private TextBox tbTelestoRTNetId;
        private Button buttonTelestoRTNetAddr;
        private Label label57;
        private TextBox tbTelestoRTDestAddr;
        private Button buttonTelestoRTSetAddr;
        private Label label58;
        private ComboBox cbTelestoUserSettings;
        private Label label59;
        private ComboBox cbTelestoUSparam;
        private Label label60;
        private TextBox tbTelestoUSparam;
        private Button buttonTelestoUSGet;
        private Button buttonTelestoUSSet;
        private Button buttonTelestoCmdDataReq;
        private Label label61;
        private ComboBox cbTelestoDataChannel;
        private Label label62;
        private ComboBox cbTelestoDataAddrMode;
        private Label label63;
        private TextBox tbTelestoDataDestAddr;
        private Label label64;
        private TextBox tbTelestoDataNetID;
        private Button buttonTelestoCmdDataExReq;
        private TabPage tabPageThebe1;
        private FlowLayoutPanel flowLayoutPanelThebe1;
        private Button buttonThe1Rst;
        private Button buttonThe1FwVer;
        private Button buttonThe1SrNo;
        private Button buttonThe1Rssi;
        private Button buttonThe1ErrFlags;
        private Label label65;
        private ComboBox cbThe1RTChannel;
        private Button buttonThe1RTSetChannel;
        private Label label66;
        private ComboBox cbThe1RTPower;
        private Button buttonThe1RTTxPower;
        private Label label67;
        private TextBox tbThe1RTNetId;
        private Button buttonThe1RTNetAddr;
        private Label label68;
        private TextBox tbThe1RTDestAddr;
        private Button buttonThe1RTSetAddr;
        private Label label69;
        private ComboBox cbThe1DataAddrMode;
        private Label label70;
        private TextBox tbThe1DataDestAddr;
        private Label label71;
        private TextBox tbThe1DataNetID;
        private Label label72;
        private ComboBox cbThe1DataChannel;
        private Button buttonThe1CmdDataExReq;
        private Button buttonThe1CmdDataReq;
        private Button buttonThe1CmdDataRty;
        private TabPage tabPageThebe;
        private FlowLayoutPanel flowLayoutPanelThebe;
        private Label label73;
        private ComboBox cbThebe2UserSettings;
        private Label label74;
        private ComboBox cbThebe2USparam;
        private Label label75;
        private TextBox tbThebe2USparam;
        private Button buttonThebe2USGet;
        private Button buttonThebe2USSet;
        private Button buttonThebe2CmdDataReq;
        private Label label76;
        private ComboBox cbThebe2DataChannel;
        private Label label77;
        private ComboBox cbThebe2DataAddrMode;
        private Label label78;
        private TextBox tbThebe2DataDestAddr;
        private Label label79;
        private TextBox tbThebe2DataNetID;
        private Button buttonThebe2CmdDataExReq;
        private Button buttonThebe2Rst;
        private Button buttonThebe2ShutDown;
        private Button buttonThebe2Standby;
        private Button buttonThebe2Rssi;
        private Button buttonThebe2FacRst;
        private Button buttonThebe2SetMode;
        private Label label80;
        private ComboBox cbThebe2RTChannel;
        private Button buttonThebe2RTSetChannel;
        private Label label81;
        private ComboBox cbThebe2RTPower;
        private Button buttonThebe2RTSetPA;
        private Label label82;
        private TextBox tbThebe2RTNetId;
        private Button buttonThebe2RTNetAddr;
        private Label label83;
        private TextBox tbThebe2RTDestAddr;
        private Button buttonThebe2RTSetAddr;
        private TabPage tabPageThemisto;
        private FlowLayoutPanel flowLayoutPanelThemisto;
        private Button buttonThemistoRst;
        private Button buttonThemistoShutDown;
        private Button buttonThemistoStandby;
        private Button buttonThemistoRssi;
        private Button buttonThemistoFacRst;
        private Button buttonThemistoSetMode;
        private Label label84;
        private ComboBox cbThemistoRTChannel;
        private Button buttonThemistoRTSetChannel;
        private Label label85;
        private ComboBox cbThemistoRTPower;
        private Button buttonThemistoRTSetPA;
        private Label label86;
        private TextBox tbThemistoRTNetId;
        private Button buttonThemistoRTNetAddr;
        private Label label87;
        private TextBox tbThemistoRTDestAddr;
        private Button buttonThemistoRTSetAddr;
        private Label label88;
        private ComboBox cbThemistoDataChannel;
        private Label label89;
        private ComboBox cbThemistoDataAddrMode;
        private Label label90;
        private TextBox tbThemistoDataDestAddr;
        private Label label91;
        private TextBox tbThemistoDataNetID;
        private Button buttonThemistoCmdDataExReq;
        private Label label92;
        private ComboBox cbThemistoUserSettings;
        private Label label93;
        private ComboBox cbThemistoUSparam;
        private Label label94;
        private TextBox tbThemistoUSparam;
        private Button buttonThemistoUSGet;
        private Button buttonThemistoUSSet;
        private Button buttonThemistoCmdDataReq;
        private TabPage tabPageTitania;
        private FlowLayoutPanel flowLayoutPanelTitania;
        private Button buttonTitaSrNo;
        private Button buttonTitaRssi;
        private Button buttonTitaErrFlags;
        private Label label95;
        private ComboBox cbTitaRTChannel;
        private Button buttonTitaRTSetChannel;
        private Label label96;
        private ComboBox cbTitaRTPower;
        private Button buttonTitaRTTxPower;
        private Label label97;
        private TextBox tbTitaRTNetId;
        private Button buttonTitaRTNetAddr;
        private Label label98;
        private TextBox tbTitaRTDestAddr;
        private Button buttonTitaRTSetAddr;
        private Label label99;
        private ComboBox cbTitaDataAddrMode;
        private Label label100;
        private TextBox tbTitaDataDestAddr;
        private Label label101;
        private TextBox tbTitaDataNetID;
        private Label label102;
        private ComboBox cbTitaDataChannel;
        private Button buttonTitaCmdDataExReq;
        private Button buttonTitaCmdDataReq;
        private Button buttonTitaCmdDataRty;
        private Button buttonTitaRst;
        private Button buttonTitaFwVer;
        private TabPage tabPageThadeus;
        private FlowLayoutPanel flowLayoutPanelThadeus;
        private Button buttonThaRst;
        private Button buttonThaFwVer;
        private Button buttonThaSrNo;
        private Button buttonThaRssi;
        private Label label103;
        private ComboBox cbThaRTChannel;
        private Button buttonThaRTSetChannel;
        private Label label104;
        private TextBox tbThaRTNetId;
        private Button buttonThaRTNetAddr;
        private Label label105;
        private TextBox tbThaRTDestAddr;
        private Button buttonThaRTSetAddr;
        private Label label106;
        private ComboBox cbThaDataAddrMode;
        private Label label107;
        private TextBox tbThaDataDestAddr;
        private Label label108;
        private TextBox tbThaDataNetID;
        private Label label109;
        private ComboBox cbThaDataChannel;
        private Button buttonThaCmdDataExReq;
        private Button buttonThaCmdDataReq;
        private Button buttonThaCmdDataRty;
        private TabPage tabPageThalassa;
        private FlowLayoutPanel flowLayoutPanelThalassa;
        private Button buttonThalRst;
        private Button buttonThalFwVer;
        private Button buttonThalSrNo;
        private Button buttonThalRssi;
        private Label label110;
        private ComboBox cbThalRTChannel;
        private Button buttonThalRTSetChannel;
        private Label label111;
        private TextBox tbThalRTNetId;
        private Button buttonThalRTNetAddr;
        private Label label112;
        private TextBox tbThalRTDestAddr;
        private Button buttonThalRTSetAddr;
        private Label label113;
        private ComboBox cbThalDataAddrMode;
        private Label label114;
        private TextBox tbThalDataDestAddr;
        private Label label115;
        private TextBox tbThalDataNetID;
        private Label label116;
        private ComboBox cbThalDataChannel;
        private Button buttonThalCmdDataExReq;
        private Button buttonThalCmdDataReq;
        private Button buttonThalCmdDataRty;
        private TabPage tabPageTriton;
        private FlowLayoutPanel flowLayoutPanelTriton;
        private Button buttonTriRst;
        private Button buttonTriFwVer;
        private Button buttonTriSrNo;
        private Button buttonTriRssi;
        private Button buttonTriFacRst;
        private Button buttonTriBl;
        private Button buttonTriSetMode;
        private Label label117;
        private ComboBox cbTriRTChannel;
        private Button buttonTriRTSetChannel;
        private Label label118;
        private ComboBox cbTriRTPower;
        private Button buttonTriRTTxPower;
        private Label label119;
        private TextBox tbTriRTSubnet;
        private Button buttonTriRTSubnet;
        private Label label120;
        private TextBox tbTriRTSrcAddr;
        private Button buttonTriRTSrcAddr;
        private Label label121;
        private ComboBox cbTriUserSettings;
        private Label label122;
        private ComboBox cbTriUSparam;
        private Label label123;
        private TextBox tbTriUSparam;
        private Button buttonTriUSGet;
        private Button buttonTriUSSet;
        private Label label124;
        private TextBox tbTriDataDestAddr;
        private Button buttonTriCmdDataExReq;
        private TabPage tabPageProteus2;
        private FlowLayoutPanel flowLayoutPanelProteus2;
        private Button buttonProt2ScanStart;
        private Button buttonProt2ScanStop;
        private Button buttonProt2ScanGet;
        private Label label125;
        private TextBox tbProt2ConnectAddr;
        private Button buttonProt2Connect;
        private Button buttonProt2Disconnect;
        private Label label126;
        private ComboBox cbProt2PhyUpdateModes;
        private Button buttonProt2PhyUpdate;
        private Label label127;
        private TextBox tbProt2Passkey;
        private Button buttonProt2Passkey;
        private Button buttonProt2GetBonds;
        private CheckBox checkBoxProt2DelBonds;
        private Label label128;
        private TextBox tbProt2BondID;
        private Button buttonProt2DelBonds;
        private Button buttonProt2GetState;
        private Label label129;
        private ComboBox cbProt2UserSettings;
        private Label label130;
        private ComboBox cbProt2USparam;
        private Label label131;
        private TextBox tbProt2USparam;
        private Label labelProt2ParamDesc;
        private Button buttonProt2GetUS;
        private Button buttonProt2SetUS;
        private Label label132;
        private ComboBox cbProt2DtmCmdCode;
        private Label label133;
        private ComboBox cbProt2VendorComm;
        private Label label134;
        private ComboBox cbProt2VendorOption;
        private Label label135;
        private ComboBox cbProt2DTMPayload;
        private Label label136;
        private TextBox tbProt2DtmPayLen;
        private Button buttonProt2CmdDtmReq;
        private Button buttonProt2DTMStart;
        private Button buttonProt2Rst;
        private Button buttonProt2Sleep;
        private Button buttonProt2FacRst;
        private Button buttonProt2UartDis;
        private Button buttonProt2Bootloader;
        private Button buttonProt2SetBeacon;
        private Button buttonProt2TxData;
        private TabPage tabPageProteus3;
        private FlowLayoutPanel flowLayoutPanelProteus3;
        private Button buttonProt3ScanStart;
        private Button buttonProt3ScanStop;
        private Button buttonProt3ScanGet;
        private Label label137;
        private TextBox tbProt3ConnectAddr;
        private Button buttonProt3Connect;
        private Button buttonProt3Disconnect;
        private Label label138;
        private Label label139;
        private Label label140;
        private Button buttonProt3GetUS;
        private Button buttonProt3SetUS;
        private Label labelProt3ParamDesc;
        private Label label141;
        private ComboBox cbProt3DtmCmdCode;
        private Label label142;
        private ComboBox cbProt3VendorComm;
        private Label label143;
        private ComboBox cbProt3VendorOption;
        private Label label144;
        private ComboBox cbProt3DTMPayload;
        private Label label145;
        private TextBox tbProt3DtmPayLen;
        private Button buttonProt3CmdDtmReq;
        private Button buttonProt3DTMStart;
        private Label label146;
        private ComboBox cbProt3GpMode;
        private Label label147;
        private ComboBox cbProt3Gp1Func;
        private Label label148;
        private ComboBox cbProt3Gp2Func;
        private Label label149;
        private ComboBox cbProt3Gp3Func;
        private Label label150;
        private ComboBox cbProt3Gp4Func;
        private Label label151;
        private ComboBox cbProt3Gp5Func;
        private Label label152;
        private ComboBox cbProt3Gp6Func;
        private Label label153;
        private ComboBox cbProt3PassKeyStatus;
        private Label label154;
        private ComboBox cbProt3PhyUpdateModes;
        private TabPage tabPageProteus4;
        private FlowLayoutPanel flowLayoutPanelProteus4;
        private Button buttonProt4Disconnect;
        private Button buttonProt4ConnectionInfo;
        private Label label155;
        private Button buttonProt4PhyUpdate;
        private Label label156;
        private Button buttonProt4Passkey;
        private Label label157;
        private Button buttonProt4PassKeyComp;
        private Button buttonProt4GetBonds;
        private Label label158;
        private Label label159;
        private Button buttonProt4DelBonds;
        private Button buttonProt4GetState;
        private Button buttonProt4Rst;
        private Button buttonProt4Sleep;
        private Button buttonProt4FacRst;
        private Button buttonProt4UartDis;
        private Button buttonProt4Bootloader;
        private Button buttonProt4TxData;
        private Label label160;
        private Label label161;
        private Label label162;
        private Label label163;
        private Button buttonProt4GenerateAdvertisingContent;
        private Label label164;
        private Label label165;
        private Label label166;
        private ComboBox cbProt4DtmCmdCode;
        private Label label167;
        private ComboBox cbProt4VendorComm;
        private Label label168;
        private ComboBox cbProt4VendorOption;
        private Label label169;
        private ComboBox cbProt4DTMPayload;
        private Label label170;
        private TextBox tbProt4DtmPayLen;
        private Button buttonProt4CmdDtmReq;
        private Button buttonProt4DTMStart;
        private CheckBox checkBoxProt4ConnIDBroadcast;
        private Label label171;
        private TextBox tbProt4ConnID;
        private TabPage tabPageProteusE;
        private FlowLayoutPanel flowLayoutPanelProteusE;
        private Button buttonProtEDisconnect;
        private Label label172;
        private ComboBox cbProtEPhyUpdateModes;
        private Button buttonProtEPhyUpdate;
        private Button buttonProtEGetBonds;
        private CheckBox checkBoxProtEDelBonds;
        private Label label173;
        private TextBox tbProtEBondID;
        private Button buttonProtEDelBonds;
        private Button buttonProtEGetState;
        private Button buttonProtERst;
        private Button buttonProtEAllowUnbondedConnections;
        private Button buttonProtESleep;
        private Button buttonProtEFacRst;
        private Button buttonProtEUartDis;
        private Label label174;
        private ComboBox cbProtEGpMode;
        private CheckBox cbProtEGPIO1;
        private Label label175;
        private ComboBox cbProtEGp1Func;
        private Label label176;
        private ComboBox cbProtEGp1Val;
        private CheckBox cbProtEGPIO2;
        private Label label177;
        private ComboBox cbProtEGp2Func;
        private Label label178;
        private ComboBox cbProtEGp2Val;
        private Button buttonProtEGpCfgWrite;
        private Button buttonProtEGpRWr;
        private Button buttonProtEGpLWr;
        private Button buttonProtEGpRmCfgWrite;
        private Button buttonProtEGpRRd;
        private Button buttonProtEGpLRd;
        private Button buttonProtEGpCfgRead;
        private Button buttonProtEGpRmCfgRead;
        private Button buttonProtETxData;
        private Label label179;
        private ComboBox cbProtEUserSettings;
        private Label label180;
        private TextBox tbProtEUSparam;
        private Label label181;
        private ComboBox cbProtEUSparam;
        private Button buttonProtEGetUS;
        private Button buttonProtESetUS;
        private Label labelProtEUSDesc;
        private Label label182;
        private ComboBox cbProtERunTimeSettings;
        private Button buttonProtEGenerateAdvertisingContent;
        private Label label183;
        private TextBox tbProtERunTimeparam;
        private Button buttonProtEGetRuntime;
        private Button buttonProtESetRuntime;
        private Label label184;
        private ComboBox cbProtERunTimeParam;
        private Label labelProtERunTimeDesc;
        private Label label185;
        private ComboBox cbProtEDtmCmdCode;
        private Label label186;
        private ComboBox cbProtEVendorComm;
        private Label label187;
        private ComboBox cbProtEVendorOption;
        private Label label188;
        private ComboBox cbProtEDTMPayload;
        private Label label189;
        private TextBox tbProtEDtmPayLen;
        private Button buttonProtECmdDtmReq;
        private Button buttonProtEDTMStart;
        private TabPage tabPageThyone1;
        private FlowLayoutPanel flowLayoutPanelThyone1;
        private Button buttonThy1GetState;
        private Button buttonThy1Rst;
        private Button buttonThy1Sleep;
        private Button buttonThy1FacRst;
        private Button buttonThy1Bootloader;
        private Button buttonThy1Transp;
        private Label label190;
        private ComboBox cbThy1RTChannel;
        private Button buttonThy1RTSetChannel;
        private Label label191;
        private ComboBox cbThy1UserSettings;
        private Label label192;
        private ComboBox cbThy1USparam;
        private CheckBox checkBoxThyFlowCtrl;
        private CheckBox checkBoxThyParity;
        private Label label193;
        private TextBox tbThy1USparam;
        private Button buttonThy1USGet;
        private Button buttonThy1USSet;
        private Label label194;
        private ComboBox cbThy1DtmCmdCode;
        private Label label195;
        private ComboBox cbThy1VendorComm;
        private Label label196;
        private ComboBox cbThy1VendorOption;
        private Label label197;
        private ComboBox cbThy1DTMPayload;
        private Label label198;
        private TextBox tbThy1DtmPayLen;
        private Button buttonThy1CmdDtmReq;
        private Button buttonThy1DTMStart;
        private Label label199;
        private ComboBox cbThy1GpMode;
        private CheckBox cbThy1GPIO1;
        private Label label200;
        private ComboBox cbThy1Gp1Func;
        private Label label201;
        private ComboBox cbThy1Gp1Val;
        private Label label202;
        private TextBox tbThy1Gp1PWMperiod;
        private CheckBox cbThy1GPIO2;
        private Label label203;
        private ComboBox cbThy1Gp2Func;
        private Label label204;
        private ComboBox cbThy1Gp2Val;
        private Label label205;
        private TextBox tbThy1Gp2PWMperiod;
        private CheckBox cbThy1GPIO3;
        private Label label206;
        private ComboBox cbThy1Gp3Func;
        private Label label207;
        private ComboBox cbThy1Gp3Val;
        private Label label208;
        private TextBox tbThy1Gp3PWMperiod;
        private CheckBox cbThy1GPIO4;
        private Label label209;
        private ComboBox cbThy1Gp4Func;
        private Label label210;
        private ComboBox cbThy1Gp4Val;
        private Label label211;
        private TextBox tbThy1Gp4PWMperiod;
        private CheckBox cbThy1GPIO5;
        private Label label212;
        private ComboBox cbThy1Gp5Func;
        private Label label213;
        private ComboBox cbThy1Gp5Val;
        private Label label214;
        private TextBox tbThy1Gp5PWMperiod;
        private CheckBox cbThy1GPIO6;
        private Label label215;
        private ComboBox cbThy1Gp6Func;
        private Label label216;
        private ComboBox cbThy1Gp6Val;
        private Label label217;
        private TextBox tbThy1Gp6PWMperiod;
        private Button buttonThy1GpCfgGet;
        private Button buttonThy1GpCfgSet;
        private Label label218;
        private TextBox tbThy1GpDestAddr;
        private Button buttonThy1GpRWr;
        private Button buttonThy1GpLWr;
        private Button buttonThy1GpRmCfgGet;
        private Button buttonThy1GpRmCfgSet;
        private Button buttonThy1GpRRd;
        private Button buttonThy1GpLRd;
        private Button buttonThy1CmdBrdReq;
        private Button buttonThy1CmdUniReq;
        private Label label219;
        private TextBox tbThy1DataDestAddr;
        private Button buttonThy1CmdUniExReq;
        private Button buttonThy1CmdMulReq;
        private Label label220;
        private TextBox tbThy1DataNetID;
        private Button buttonThy1CmdMulExReq;
        private TabPage tabPageStephano1;
        private TabControl tabControl_Stephano1;
        private TabPage tabPageStephano1General;
        private FlowLayoutPanel flowLayoutPanelStephano1General;
        private Label label221;
        private ComboBox comboBoxStephano1TXPowerBLE;
        private Label label222;
        private ComboBox comboBoxStephano1TXPowerWifi;
        private Button buttonStephano1GetTXPower;
        private Button buttonStephano1SetTXPower;
        private Button buttonStephano1EchoOn;
        private Button buttonStephano1EchoOff;
        private Button buttonStephano1Reset;
        private Button buttonStephano1SysTemp;
        private Button buttonStephano1Restore;
        private Button buttonStephano1GetVersion;
        private Label label223;
        private ComboBox comboBoxStephano1SleepMode;
        private Button buttonStephano1GetSleep;
        private Button buttonStephano1SetSleep;
        private Label label224;
        private TextBox textBoxStephano1DeepSleepTime;
        private Button buttonStephano1DeepSleep;
        private Label label225;
        private TextBox textBoxStephano1SendRaw;
        private Button buttonStephano1SendRaw;
        private Label label226;
        private TextBox textBoxStephano1UARTBaudrate;
        private Label label227;
        private ComboBox comboBoxStephano1UARTDatabits;
        private Label label228;
        private ComboBox comboBoxStephano1UARTStopbits;
        private Label label229;
        private ComboBox comboBoxStephano1UARTParity;
        private Label label230;
        private ComboBox comboBoxStephano1UARTFlowcontrol;
        private Button buttonStephano1GetUARTCUR;
        private Button buttonStephano1SetUARTCUR;
        private Button buttonStephano1GetUARTDEF;
        private Button buttonStephano1SetUARTDEF;
        private Label label231;
        private TextBox textBoxStephano1Storemode;
        private Button buttonStephano1GetStoremode;
        private Button buttonStephano1SetStoremode;
        private TabPage tabPageStephano1WiFi;
        private FlowLayoutPanel flowLayoutPanelStephano1WiFi;
        private Label label232;
        private ComboBox comboBoxStephano1CWMode;
        private Label label233;
        private ComboBox comboBoxStephano1CWModeAutoConnect;
        private Button buttonStephano1GetCWMode;
        private Button buttonStephano1SetCWMode;
        private Button buttonStephano1GetCWState;
        private Label label234;
        private CheckedListBox checkedListBoxStephano1StationModes;
        private Button buttonStephano1GetStationWifiMode;
        private Button buttonStephano1SetStationWifiMode;
        private Label label235;
        private CheckedListBox checkedListBoxStephano1APModes;
        private Button buttonStephano1GetAPWifiMode;
        private Button buttonStephano1SetAPWifiMode;
        private Label label236;
        private TextBox textBoxStephano1ConnectSSID;
        private Label label237;
        private TextBox textBoxStephano1ConnectPW;
        private Button buttonStephano1Connect;
        private Button buttonStephano1Disconnect;
        private Button buttonStephano1GetAPs;
        private Label label238;
        private TextBox textBoxStephano1SetStationMAC;
        private Button buttonStephano1GetStationMAC;
        private Button buttonStephano1SetStationMAC;
        private Label label239;
        private TextBox textBoxStephano1SetStationIP;
        private Button buttonStephano1GetStationIP;
        private Button buttonStephano1SetStationIP;
        private Label label240;
        private TextBox textBoxStephano1SetCountryCodePolicy;
        private Label label241;
        private TextBox textBoxStephano1SetCountryCode;
        private Label label242;
        private TextBox textBoxStephano1SetCountryCodeStartChannel;
        private Label label243;
        private TextBox textBoxStephano1SetCountryCodeTotalChannels;
        private Button buttonStephano1GetCountryCode;
        private Button buttonStephano1SetCountryCode;
        private Label label244;
        private TextBox textBoxStephano1SetHostname;
        private Button buttonStephano1GetStationHostname;
        private Button buttonStephano1SetStationHostname;
        private Label label245;
        private TextBox textBoxStephano1SetAPConfigurationSSID;
        private Label label246;
        private TextBox textBoxStephano1SetAPConfigurationPWD;
        private Label label247;
        private TextBox textBoxStephano1SetAPConfigurationChannel;
        private Label label248;
        private ComboBox comboBoxStephano1SetAPConfigurationSecurity;
        private Button buttonStephano1GetAPConfiguration;
        private Button buttonStephano1SetAPConfiguration;
        private Label label249;
        private TextBox textBoxStephano1SetAPMAC;
        private Button buttonStephano1GetAPMAC;
        private Button buttonStephano1SetAPMAC;
        private Label label250;
        private TextBox textBoxStephano1SetAPIP;
        private Button buttonStephano1GetAPIP;
        private Button buttonStephano1SetAPIP;
        private TabPage tabPageStephano1Socket;
        private FlowLayoutPanel flowLayoutPanelStephano1Socket;
        private Label label251;
        private ComboBox comboBoxStephano1SocketStartType;
        private GroupBox groupBoxStephano1SocketUDP;
        private FlowLayoutPanel flowLayoutPanelStephano1SocketUDP;
        private Label label252;
        private ComboBox comboBoxStephano1SocketStartMode;
        private Label label253;
        private TextBox textBoxStephano1SocketStartLocalIP;
        private Label label254;
        private TextBox textBoxStephano1SocketStartLocalPort;
        private Label label255;
        private TextBox textBoxStephano1SocketStartLinkID;
        private Label label256;
        private TextBox textBoxStephano1SocketStartRemoteIP;
        private Label label257;
        private TextBox textBoxStephano1SocketStartRemotePort;
        private Button buttonStephano1SocketStart;
        private Button buttonStephano1SocketSend;
        private Button buttonStephano1SocketClose;
        private Label label258;
        private ComboBox comboBoxStephano1SocketMultiple;
        private Button buttonStephano1SocketGetMultiple;
        private Button buttonStephano1SocketSetMultiple;
        private Button buttonStephano1SocketGetState;
        private Label label259;
        private ComboBox comboBoxStephano1SocketReceiveMode;
        private Button buttonStephano1SocketGetReceiveMode;
        private Button buttonStephano1SocketSetReceiveMode;
        private Label label260;
        private ComboBox comboBoxStephano1SocketIPDMode;
        private Button buttonStephano1SocketGetIPDMode;
        private Button buttonStephano1SocketSetIPDMode;
        private Label label261;
        private TextBox textBoxStephano1SocketPingRemoteIP;
        private Button buttonStephano1SocketPing;
        private Button buttonStephano1SocketGetReceiveDatalength;
        private Label label262;
        private TextBox textBoxStephano1SocketReceiveLength;
        private Button buttonStephano1SocketReceive;
        private Label label263;
        private ComboBox comboBoxStephano1SocketResolveDomainNetwork;
        private Button buttonStephano1SocketResolveDomain;
        private Label label264;
        private TextBox textBoxStephano1SocketServerTimeout;
        private Button buttonStephano1SocketGetServerTimeout;
        private Button buttonStephano1SocketSetServerTimeout;
        private Label label265;
        private TextBox textBoxStephano1SocketServerMaxconnections;
        private Button buttonStephano1SocketGetServerMaxConnections;
        private Button buttonStephano1SocketSetServerMaxConnections;
        private Label label266;
        private TextBox textBoxStephano1SocketServerPort;
        private Label label267;
        private ComboBox comboBoxStephano1SocketServerType;
        private Label label268;
        private ComboBox comboBoxStephano1SocketServerCAEnable;
        private Button buttonStephano1SocketSetServerEnable;
        private Label label269;
        private ComboBox comboBoxStephano1SocketServerDropConnections;
        private Button buttonStephano1SocketSetServerDisable;
        private Button buttonStephano1SocketGetServer;
        private Label label270;
        private TextBox textBoxStephano1SocketSNTPConfigZone;
        private Label label271;
        private ComboBox comboBoxStephano1SocketSNTPEnable;
        private Label label272;
        private TextBox textBoxStephano1SocketSNTPConfigURL;
        private Button buttonStephano1SocketSNTPGetConfig;
        private Button buttonStephano1SocketSNTPSetConfig;
        private Label label273;
        private TextBox textBoxStephano1SocketSNTPInterval;
        private Button buttonStephano1SocketSNTPGetInterval;
        private Button buttonStephano1SocketSNTPSetInterval;
        private Button buttonStephano1SocketSNTPGetTime;
        private TabPage tabPageStephano1BLE;
        private FlowLayoutPanel flowLayoutPanelStephano1BLE;
        private Label label274;
        private ComboBox comboBoxStephano1BLEMode;
        private Button buttonStephano1BLEGetMode;
        private Button buttonStephano1BLESetMode;
        private Label label275;
        private ComboBox comboBoxStephano1BLEAddresstype;
        private Label label276;
        private TextBox textBoxStephano1BLERandomaddress;
        private Button buttonStephano1BLEGetAddress;
        private Button buttonStephano1BLESetAddress;
        private Label label277;
        private TextBox textBoxStephano1BLEName;
        private Button buttonStephano1BLEGetName;
        private Button buttonStephano1BLESetName;
        private Label label278;
        private TextBox textBoxStephano1BLEAdvertisingdata;
        private Button buttonStephano1BLESetAdvertisingdata;
        private Label label279;
        private TextBox textBoxStephano1BLEScanresponsedata;
        private Button buttonStephano1BLESetScanresponsedata;
        private Button buttonStephano1BLEStopadvertising;
        private Button buttonStephano1BLEStartadvertising;
        private Button buttonStephano1BLEGenerateAdvertisingContent;
        private Label label280;
        private TextBox textBoxStephano1BLEAdvertisingMinInterval;
        private Label label281;
        private TextBox textBoxStephano1BLEAdvertisingMaxInterval;
        private Label label282;
        private ComboBox comboBoxStephano1BLEAdvertisingType;
        private Label label283;
        private ComboBox comboBoxStephano1BLEAdvertisingAddresstype;
        private Label label284;
        private ComboBox comboBoxStephano1BLEAdvertisingChannelMap;
        private Label label285;
        private ComboBox comboBoxStephano1BLEAdvertisingFilterPolicy;
        private Label label286;
        private ComboBox comboBoxStephano1BLEAdvertisingPeerAddressType;
        private Label label287;
        private TextBox textBoxStephano1BLEAdvertisingPeerAddress;
        private Label label288;
        private ComboBox comboBoxStephano1BLEAdvertisingPrimaryPhy;
        private Label label289;
        private ComboBox comboBoxStephano1BLEAdvertisingSecondaryPhy;
        private Button buttonStephano1BLEGetAdvertisingParams;
        private Button buttonStephano1BLESetAdvertisingParams;
        private Button buttonStephano1BLEStartperiodicadvertising;
        private Button buttonStephano1BLEStopperiodicadvertising;
        private Label label290;
        private TextBox textBoxStephano1BLEPeriodicsyncPeerAddress;
        private Button buttonStephano1BLEStartperiodicsync;
        private Button buttonStephano1BLEStopperiodicsync;
        private Label label291;
        private TextBox textBoxStephano1BLEPeriodicAdvertisingdata;
        private Button buttonStephano1BLESetPeriodicAdvertisingdata;
        private Label label292;
        private TextBox textBoxStephano1BLEScanTimeout;
        private Label label293;
        private ComboBox comboBoxStephano1BLEScanEnable;
        private Button buttonStephano1BLEScan;
        private Label label294;
        private TextBox textBoxStephano1BLEScanInterval;
        private Label label295;
        private TextBox textBoxStephano1BLEScanWindow;
        private Label label296;
        private ComboBox comboBoxStephano1BLEScanType;
        private Label label297;
        private ComboBox comboBoxStephano1BLEScanAddresstype;
        private Label label298;
        private ComboBox comboBoxStephano1BLEScanFilterPolicy;
        private Button buttonStephano1BLEGetScanParams;
        private Button buttonStephano1BLESetScanParams;
        private Label label299;
        private TextBox textBoxStephano1BLEConnectionConnectionID;
        private Label label300;
        private TextBox textBoxStephano1BLEConnectionRemoteaddress;
        private Button buttonStephano1BLEGetConnection;
        private Button buttonStephano1BLESetConnection;
        private Button buttonStephano1BLEDisconnect;
        private Label label301;
        private TextBox textBoxStephano1BLEConnectionParamsMinInt;
        private Label label302;
        private TextBox textBoxStephano1BLEConnectionParamsMaxInt;
        private Label label303;
        private TextBox textBoxStephano1BLEConnectionParamsLatency;
        private Label label304;
        private TextBox textBoxStephano1BLEConnectionParamsTimeout;
        private Button buttonStephano1BLEGetConnectionParams;
        private Button buttonStephano1BLESetConnectionParams;
        private Label label305;
        private TextBox textBoxStephano1BLEConnectionDataLen;
        private Button buttonStephano1BLEConnectionSetDataLen;
        private Label label306;
        private TextBox textBoxStephano1BLEConnectionMTU;
        private Button buttonStephano1BLEConnectionGetMTU;
        private Button buttonStephano1BLEConnectionSetMTU;
        private Label label307;
        private ComboBox comboBoxStephano1BLEConnectionPhy;
        private Button buttonStephano1BLEConnectionGetPhy;
        private Button buttonStephano1BLEConnectionSetPhy;
        private Label label308;
        private TextBox textBoxStephano1BLECentralConnectionID;
        private Button buttonStephano1BLEDiscoveryDiscoverServices;
        private Label label309;
        private TextBox textBoxStephano1BLEDiscoveryServiceIndex;
        private Button buttonStephano1BLEDiscoveryDiscoverIncludedServices;
        private Button buttonStephano1BLEDiscoveryDiscoverChars;
        private Label label310;
        private TextBox textBoxStephano1BLEDiscoveryCharIndex;
        private Button buttonStephano1BLEReadCharacteristic;
        private Label label311;
        private TextBox textBoxStephano1BLEDiscoveryDescIndex;
        private Button buttonStephano1BLEWriteCharacteristic;
        private Button buttonStephano1BLEEnableNotification;
        private Button buttonStephano1BLEPeripheralServiceCreate;
        private Label label312;
        private TextBox textBoxStephano1BLEPeripheralServiceIndex;
        private Button buttonStephano1BLEPeripheralServiceStart;
        private Button buttonStephano1BLEPeripheralServiceStop;
        private Button buttonStephano1BLEPeripheralDiscoverService;
        private Button buttonStephano1BLEPeripheralDiscoverChars;
        private Label label313;
        private TextBox textBoxStephano1BLEPeripheralConnectionID;
        private Label label314;
        private TextBox textBoxStephano1BLEPeripheralCharIndex;
        private Button buttonStephano1BLEPeripheralNotifyClient;
        private Button buttonStephano1BLEPeripheralIndicateClient;
        private Label label315;
        private TextBox textBoxStephano1BLEPeripheralDescIndex;
        private Button buttonStephano1BLEPeripheralSetChar;
        private Label label316;
        private TextBox textBoxStephano1BLEPairingInitkey;
        private Label label317;
        private TextBox textBoxStephano1BLEPairingRspkey;
        private Label label318;
        private ComboBox comboBoxStephano1BLEPairingAuthrequest;
        private Label label319;
        private ComboBox comboBoxStephano1BLEPairingIOCapabilities;
        private Label label320;
        private ComboBox comboBoxStephano1BLEPairingKeysize;
        private Label label321;
        private ComboBox comboBoxStephano1BLEPairingAuthOption;
        private Button buttonStephano1BLEPairingGetParams;
        private Button buttonStephano1BLEPairingSetParams;
        private Label label322;
        private TextBox textBoxStephano1BLEPairingConnectionID;
        private Label label323;
        private ComboBox comboBoxStephano1BLEPairingEncrypt;
        private Button buttonStephano1BLEPairingEncrypt;
        private Label label324;
        private ComboBox comboBoxStephano1BLEPairingRespond;
        private Button buttonStephano1BLEPairingRespond;
        private Label label325;
        private ComboBox comboBoxStephano1BLEPairingConfirm;
        private Button buttonStephano1BLEPairingConfirm;
        private Label label326;
        private TextBox textBoxStephano1BLEPairingReplykey;
        private Button buttonStephano1BLEPairingReplyKey;
        private Button buttonStephano1BLEPairingGetBonds;
        private Label label327;
        private TextBox textBoxStephano1BLEPairingBondID;
        private Button buttonStephano1BLEPairingClearBonds;
        private Label label328;
        private TextBox textBoxStephano1BLEPairingKey;
        private Button buttonStephano1BLEPairingGetKey;
        private Button buttonStephano1BLEPairingSetKey;
        private Label label329;
        private TextBox textBoxStephano1BLESPPTRANSINTVL;
        private Button buttonStephano1BLESPPGetTranslinkInterval;
        private Button buttonStephano1BLESPPSetTranslinkInterval;
        private Label label330;
        private ComboBox comboBoxStephano1BLESPPConfigure;
        private Label label331;
        private TextBox textBoxStephano1BLESPPTXservice;
        private Label label332;
        private TextBox textBoxStephano1BLESPPTXchar;
        private Label label333;
        private TextBox textBoxStephano1BLESPPRXservice;
        private Label label334;
        private TextBox textBoxStephano1BLESPPRXchar;
        private Label label335;
        private ComboBox comboBoxStephano1BLESPPAutoconnect;
        private Button buttonStephano1BLESPPGetConfiguration;
        private Button buttonStephano1BLESPPSetConfiguration;
        private Button buttonStephano1BLESPPStart;
        private TabPage tabPageStephano1Services;
        private FlowLayoutPanel flowLayoutPanelStephano1Services;
        private Label label336;
        private ComboBox comboBoxStephano1WebserverEnable;
        private Label label337;
        private TextBox textBoxStephano1WebserverPort;
        private Label label338;
        private TextBox textBoxStephano1WebserverTimeout;
        private Button buttonStephano1Webserver;
        private Label label339;
        private TextBox textBoxStephano1UserOTA;
        private Button buttonStephano1UserOTA;
        private Label label340;
        private ComboBox comboBoxStephano1HTTPClientOpt;
        private Label label341;
        private TextBox textBoxStephano1HTTPClientURL;
        private Label label342;
        private TextBox textBoxStephano1HTTPClientHost;
        private Label label343;
        private TextBox textBoxStephano1HTTPClientPath;
        private Label label344;
        private TextBox textBoxStephano1HTTPClientData;
        private Label label345;
        private ComboBox comboBoxStephano1HTTPClientContentType;
        private Label label346;
        private ComboBox comboBoxStephano1HTTPClientTransportType;
        private Button buttonStephano1HTTPClient;
        private Label label347;
        private TextBox textBoxStephano1HTTPGetSizeURL;
        private Button buttonStephano1HTTPGetSize;
        private Label label348;
        private TextBox textBoxStephano1HTTPGetResourceURL;
        private Label label349;
        private TextBox textBoxStephano1HTTPGetResourceTXsize;
        private Label label350;
        private TextBox textBoxStephano1HTTPGetResourceRXsize;
        private Label label351;
        private TextBox textBoxStephano1HTTPGetResourceTimeout;
        private Button buttonStephano1HTTPGetResource;
        private Label label352;
        private TextBox textBoxStephano1HTTPPostdataURL;
        private Label label353;
        private TextBox textBoxStephano1HTTPPostdataData;
        private Button buttonStephano1HTTPPostdata;
        private Label label354;
        private TextBox textBoxStephano1HTTPSetURL;
        private Button buttonStephano1HTTPGetURL;
        private Button buttonStephano1HTTPSetURL;
        private Label label355;
        private TextBox textBoxStephano1MQTTLinkID;
        private Label label356;
        private TextBox textBoxStephano1MQTTCertKeyID;
        private Label label357;
        private TextBox textBoxStephano1MQTTCAID;
        private Label label358;
        private TextBox textBoxStephano1MQTTClientID;
        private Label label359;
        private TextBox textBoxStephano1MQTTUsername;
        private Label label360;
        private TextBox textBoxStephano1MQTTPassword;
        private Label label361;
        private ComboBox comboBoxStephano1MQTTScheme;
        private Label label362;
        private TextBox textBoxStephano1MQTTPath;
        private Button buttonStephano1MQTTUserCfg;
        private Button buttonStephano1MQTTUsername;
        private Button buttonStephano1MQTTPassword;
        private Button buttonStephano1MQTTClientID;
        private Label label363;
        private TextBox textBoxStephano1MQTTKeepalive;
        private Label label364;
        private ComboBox comboBoxStephano1MQTTDisablecleansession;
        private Label label365;
        private TextBox textBoxStephano1MQTTLWTtopic;
        private Label label366;
        private TextBox textBoxStephano1MQTTLWTmessage;
        private Label label367;
        private ComboBox comboBoxStephano1MQTTLWTQOS;
        private Label label368;
        private ComboBox comboBoxStephano1MQTTLWTRetain;
        private Button buttonStephano1MQTTConnectionCfg;
        private Label label369;
        private TextBox textBoxStephano1MQTTConnectPort;
        private Label label370;
        private TextBox textBoxStephano1MQTTConnectHost;
        private Label label371;
        private ComboBox comboBoxStephano1MQTTConnectReconnect;
        private Button buttonStephano1MQTTConnect;
        private Button buttonStephano1MQTTGetConnection;
        private Label label372;
        private TextBox textBoxStephano1MQTTPublishTopic;
        private Label label373;
        private TextBox textBoxStephano1MQTTPublishData;
        private Label label374;
        private ComboBox comboBoxStephano1MQTTPublishQOS;
        private Label label375;
        private ComboBox comboBoxStephano1MQTTPublishRetain;
        private Button buttonStephano1MQTTPublish;
        private Button buttonStephano1MQTTGetSubscriptions;
        private Label label376;
        private TextBox textBoxStephano1MQTTSubscribeTopic;
        private Button buttonStephano1MQTTSubscribe;
        private Button buttonStephano1MQTTUnsubscribe;
        private Button buttonStephano1MQTTClean;
        private Label label377;
        private ComboBox comboBoxStephano1MQTTSubscribeQOS;
        private TabPage tabPageStephano1Peripherals;
        private FlowLayoutPanel flowLayoutPanelStephano1Peripherals;
        private Label label378;
        private ComboBox comboBoxStephano1ADCGet_GPIO;
        private Label label379;
        private ComboBox comboBoxStephano1ADCGet_Attenuation;
        private Button buttonStephano1ADCGet;
        private Label label380;
        private TextBox textBoxStephano1PWM_InitFrequency;
        private Label label381;
        private TextBox textBoxStephano1PWM_InitResolution;
        private Label label382;
        private ComboBox comboBoxStephano1PWM_InitGPIO;
        private Button buttonStephano1PWMInit;
        private Label label383;
        private TextBox textBoxStephano1PWM_Duty;
        private Button buttonStephano1PWMDuty;
        private Label label384;
        private TextBox textBoxStephano1PWM_FadeValue;
        private Label label385;
        private TextBox textBoxStephano1PWM_Fadetime;
        private Button buttonStephano1PWMFade;
        private TabPage tabPageStephano1Download;
        private FlowLayoutPanel flowLayoutPanelStephano1Download;
        private Label label386;
        private TextBox textBoxStephano1DownloadFilename;
        private Label label387;
        private ComboBox comboBoxStephanoIDownloadMFGType;
        private Label label388;
        private TextBox textBoxStephanoIDownloadMFGKey;
        private Button buttonStephano1DownloadDownloadMFG;
        private Button buttonStephano1DownloadEraseMFG;
        private Button buttonStephano1DownloadReadMFG;
        private Button buttonStephano1DownloadGetMFG;
        private Button buttonStephano1DownloadGetFlashSegment;
        private Label label389;
        private ComboBox comboBoxStephanoIDownloadFlashSegmentType;
        private Button buttonStephano1DownloadDownloadFlashSegment;
        private Button buttonStephano1DownloadSelectFile;
        private Button buttonStephano1DownloadFSGetList;
        private Label label390;
        private TextBox textBoxStephano1DownloadFSFilename;
        private Button buttonStephano1DownloadFSDelete;
        private Button buttonStephano1DownloadFSGetFileSize;
        private Label label391;
        private TextBox textBoxStephano1DownloadFSOffset;
        private Label label392;
        private TextBox textBoxStephano1DownloadFSLength;
        private Button buttonStephano1DownloadFSRead;
        private Button buttonStephano1DownloadFSWrite;
        private TabPage tabPageStephano1Drivers;
        private FlowLayoutPanel flowLayoutPanelStephano1Drivers;
        private LinkLabel linkLabel_OpenDriver;
        private TabPage tabPageMetisE;
        private moduleforms.metiseForm metiseForm1;
        private TabPage tabPageDaphnis1;
        private FlowLayoutPanel flowLayoutPanelDaphnis1;
        private Label label393;
        private NumericUpDown numericUpDownDaphnis1Port;
        private CheckBox checkBoxDaphnis1Ack;
        private Button buttonDaphnis1TransmitData;
        private Label label394;
        private TextBox textBoxDaphnis1SendRaw;
        private Button buttonDaphnis1SendRaw;
        private Button buttonDaphnis1ResetMcu;
        private Button buttonDaphnis1GetVersion;
        private Button buttonDaphnis1GetLocalTime;
        private Label label395;
        private ComboBox comboBoxDaphnis1VerboseLevel;
        private Button buttonDaphnis1GetVerboseLevel;
        private Button buttonDaphnis1SetVerboseLevel;
        private Label label396;
        private TextBox textBoxDaphnis1AppEui;
        private Button buttonDaphnis1GetAppEui;
        private Button buttonDaphnis1SetAppEui;
        private Label label397;
        private TextBox textBoxDaphnis1NetworkKey;
        private Button buttonDaphnis1GetNetworkKey;
        private Button buttonDaphnis1SetNetworkKey;
        private Label label398;
        private TextBox textBoxDaphnis1ApplicationKey;
        private Button buttonDaphnis1GetApplicationKey;
        private Button buttonDaphnis1SetApplicationKey;
        private Label label399;
        private TextBox textBoxDaphnis1NetworkSessionKey;
        private Button buttonDaphnis1GetNetworkSessionKey;
        private Button buttonDaphnis1SetNetworkSessionKey;
        private Label label400;
        private TextBox textBoxDaphnis1ApplicationSessionKey;
        private Button buttonDaphnis1GetApplicationSessionKey;
        private Button buttonDaphnis1SetApplicationSessionKey;
        private Label label401;
        private TextBox textBoxDaphnis1DeviceAddress;
        private Button buttonDaphnis1GetDeviceAddress;
        private Button buttonDaphnis1SetDeviceAddress;
        private Label label402;
        private TextBox textBoxDaphnis1DeviceEui;
        private Button buttonDaphnis1GetDeviceEui;
        private Button buttonDaphnis1SetDeviceEui;
        private Label label403;
        private NumericUpDown numericUpDownDaphnis1NetworkId;
        private Button buttonDaphnis1GetNetworkId;
        private Button buttonDaphnis1SetNetworkId;
        private Label label404;
        private ComboBox comboBoxDaphnis1JoinMode;
        private Button buttonDaphnis1JoinNetwork;
        private Label label405;
        private ComboBox comboBoxDaphnis1LinkCheckMode;
        private Button buttonDaphnis1GetLinkCheck;
        private Button buttonDaphnis1SetLinkCheck;
        private CheckBox checkBoxDaphnis1AdaptiveDataRate;
        private Button buttonDaphnis1GetAdaptiveDataRate;
        private Button buttonDaphnis1SetAdaptiveDataRate;
        private Label label406;
        private NumericUpDown numericUpDownDaphnis1TxDataRate;
        private Button buttonDaphnis1GetTxDataRate;
        private Button buttonDaphnis1SetTxDataRate;
        private Label label407;
        private ComboBox comboBoxDaphnis1RegionBand;
        private Button buttonDaphnis1GetRegionBand;
        private Button buttonDaphnis1SetRegionBand;
        private Label label408;
        private ComboBox comboBoxDaphnis1DeviceClass;
        private Button buttonDaphnis1GetDeviceClass;
        private Button buttonDaphnis1SetDeviceClass;
        private CheckBox checkBoxDaphnis1EtsiDutyCycle;
        private Button buttonDaphnis1GetEtsiDutyCycle;
        private Button buttonDaphnis1SetEtsiDutyCycle;
        private Label label409;
        private NumericUpDown numericUpDownDaphnis1Rx1WindowJoinDelay;
        private Button buttonDaphnis1GetRx1WindowJoinDelay;
        private Button buttonDaphnis1SetRx1WindowJoinDelay;
        private Label label410;
        private NumericUpDown numericUpDownDaphnis1Rx2WindowJoinDelay;
        private Button buttonDaphnis1GetRx2WindowJoinDelay;
        private Button buttonDaphnis1SetRx2WindowJoinDelay;
        private Label label411;
        private NumericUpDown numericUpDownDaphnis1Rx1WindowDelay;
        private Button buttonDaphnis1GetRx1WindowDelay;
        private Button buttonDaphnis1SetRx1WindowDelay;
        private Label label412;
        private NumericUpDown numericUpDownDaphnis1Rx2WindowDelay;
        private Button buttonDaphnis1GetRx2WindowDelay;
        private Button buttonDaphnis1SetRx2WindowDelay;
        private Label label413;
        private NumericUpDown numericUpDownRx2WindowDataRate;
        private Button buttonDaphnis1GetRx2WindowDataRate;
        private Button buttonDaphnis1SetRx2WindowDataRate;
        private Label label414;
        private NumericUpDown numericUpDownDaphnis1Rx2WindowFrequency;
        private Button buttonDaphnis1GetRx2WindowFrequency;
        private Button buttonDaphnis1SetRx2WindowFrequency;
        private Label label415;
        private NumericUpDown numericUpDownDaphnis1TxPower;
        private Button buttonDaphnis1GetTxPower;
        private Button buttonDaphnis1SetTxPower;
        private Label label416;
        private NumericUpDown numericUpDownDaphnis1UnicastPingSlotPeriod;
        private Button buttonDaphnis1GetUnicastPingSlotPeriod;
        private Button buttonDaphnis1SetUnicastPingSlotPeriod;
        private Button buttonDaphnis1GetBatteryLevel;
        private Label label417;
        private ComboBox comboBoxDaphnis1_TestModulation;
        private Label labelDaphnis1TestBandwidth;
        private ComboBox comboBoxDaphnis1TestBandwithLora;
        private NumericUpDown numericUpDownDaphnis1TestBandwidthFSK;
        private Label labelDaphnis1TestDataRate;
        private NumericUpDown numericUpDownDaphnis1TestLoraSF;
        private NumericUpDown numericUpDownDaphnis1FskDatarate;
        private Label label418;
        private NumericUpDown numericUpDownDaphnis1TestDeviation;
        private Label label419;
        private ComboBox comboBoxDaphnis1TestBT;
        private Label label420;
        private NumericUpDown numericUpDownDaphnis1TestFrequency;
        private Label label421;
        private NumericUpDown numericUpDownDaphnis1TestPower;
        private Label label422;
        private ComboBox comboBoxDaphnis1CodingRate;
        private CheckBox checkBoxDaphnis1TestLNA;
        private CheckBox checkBoxDaphnis1TestPA;
        private Label label423;
        private NumericUpDown numericUpDownDaphnis1TestPayloadLength;
        private Button buttonDaphnis1GetTestConfiguration;
        private Button buttonDaphnis1SetTestConfiguration;
        private Label label424;
        private NumericUpDown numericUpDownDaphnis1TxTestCount;
        private Button buttonDaphnis1StartTxTest;
        private Label label425;
        private NumericUpDown numericUpDownDaphnis1RxTestCount;
        private Button buttonDaphnis1StartRxTest;
        private Button buttonDaphnis1StartConTxTest;
        private Button buttonDaphnis1StartConRxTest;
        private Button buttonDaphnis1StartToneTest;
        private Button buttonDaphnis1StartRSSITest;
        private Button buttonDaphnis1StopTest;
        private TabPage tabPageTransparent;
        private FlowLayoutPanel flowLayoutPanelTransparent;
        private Label label426;
        private ComboBox comboBox_Transparent_send_on_enter;
        private Label label427;
        private TextBox textBox_Transparent_customETX;
        private Button buttonTransparentTransmit;
        private Button buttonTransmitPlusPlusPlus;
        private TabPage tabPageUtils;
        private FlowLayoutPanel flowLayoutPanelUtils;
        private Label label428;
        private TextBox tbUtilsHexData;
        private Label labelutildatalength;
        private Label label429;
        private TextBox tbUtilsStringData;
        private Label label430;
        private TextBox tbUtilsCSValue;
        private TabPage tabPageFirmwareUpdate;
        private FlowLayoutPanel flowLayoutPanelFirmwareUpdate;
        private LinkLabel linkLabel_Updatetool;
        private TabPage tabPageTest;
        private FlowLayoutPanel flowLayoutPanelTest;
        private Label label431;
        private TextBox textBox_test_description_throughput;
        private Label label432;
        private TextBox textBox_test_throughput_numberofpackets;
        private Label label433;
        private TextBox textBox_test_throughput_packetinterval;
        private Label label434;
        private TextBox textBox_test_throughput_paketsize;
        private Button button_test_throughput_start;
        private Label label435;
        private TextBox textBox_test_description_ping_echo;
        private Label label436;
        private TextBox textBox_test_ping_addrmode;
        private Label label437;
        private TextBox textBox_test_ping_destaddress;
        private Label label438;
        private TextBox textBox_test_ping_netID;
        private Label label439;
        private TextBox textBox_test_ping_packetsize;
        private Label label440;
        private TextBox textBox_test_ping_timeout;
        private Label label441;
        private TextBox textBox_test_ping_interval;
        private CheckBox checkBox_test_ping_echo_quiet;
        private CheckBox checkBox_test_ping_echo_datalogging;
        private Button button_test_echo_start;
        private Button button_test_echo_stop;
        private Button button_test_ping_start;
        private Button button_test_ping_stop;
        private Panel panelWindows;
        private RichTextBox commandWindow;
        private FlowLayoutPanel flowLayoutPanelCommandWindow;
        private Button commandWindowSave;
        private Button commandWindowClear;
        private Button CommandWindowCopy;
        private Button cmdWindowOpen;
        private CheckBox checkBoxTimeStamp;
        private CheckBox checkBoxLogging;
        private Button button_DataReception_hex;
        private Button button_DataReception_ascii;
        private PictureBox pBStartbyte;
        private Label label9;
        private PictureBox pBCommand;
        private Label label10;
        private PictureBox pBLength;
        private Label label11;
        private PictureBox pBPayload;
        private Label label12;
        private PictureBox pBCheckSum;
        private Label label13;
        private Panel panelMessageWindow;
        private RichTextBox messageWindow;
        private FlowLayoutPanel flowLayoutPanelMessageWindow;
        private Button logWindowSave;
        private Button logWindowClear;
        private Button logWindowCopy;
        private Button logWindowOpen;
        private FlowLayoutPanel flowLayoutPanelTop;
        private GroupBox groupBoxCOM;
        private FlowLayoutPanel flowLayoutPanelCOM;
        private Label label1;
        private ComboBox cbCOM;
        private Button button_searchCOM;
        private Label label2;
        private ComboBox cbBaudRate;
        private Label label3;
        private TextBox tbCustomBaudRate;
        private Label label4;
        private ComboBox cbParity;
        private Label label5;
        private ComboBox cbComData;
        private Label label6;
        private ComboBox cbComStop;
        private Label label7;
        private ComboBox cbFlowControl;
        private CheckBox checkBox_ResetCOM2default;
        private Button buttonComConnect;
        private Button button_UARTConnectionTest;
        private CheckBox checkBox_UseFTDIdriver;
        private CheckBox checkBoxDTR;
        private CheckBox checkBoxRTS;
        private CheckBox checkBoxCbus0;
        private CheckBox checkBoxCbus1;
        private CheckBox checkBoxCbus2;
        private CheckBox checkBoxCbus3;
        private GroupBox groupBoxModule;
        private FlowLayoutPanel flowLayoutPanelModule;
        private Label label8;
        private ComboBox cbSupportedModules;
        private Label labelVersion;
        private GroupBox groupBox_DataTransmission;
        private FlowLayoutPanel flowLayoutPanelDataTransmission;
        private Label labelDataTransmissionPayload;
        private TextBox tbDataTransmissionPayload;
        private CheckBox checkBoxDataTransmissionHex;
        private Label labelDataTransmissionCount;
        private TextBox tbDataTransmissionCount;
        private Label labelDataTransmissionInterval;
        private TextBox tbDataTransmissionInterval;

#pragma warning restore CS8618 
#nullable restore
    }
}

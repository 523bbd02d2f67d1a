/*
 * Switches the form between wireless module types, and handles its command-window buttons,
 * log-window buttons and help links. When a module is picked in the module list, the selection
 * handler disposes the previous driver object and rebuilds the tab control with that module's page
 * followed by the shared pages. It also enables only the serial settings the module lets the user
 * choose, and points activeModule_interface at a driver that reports received packets to
 * handle_received_packet. The text-box helpers check InvokeRequired and re-run themselves on the
 * form's thread through Invoke, so worker threads can call them. The link handlers build a target
 * string, pass it to OpenLink, and most then drain queued mouse messages.
 */
using System.Runtime.InteropServices;
using System.Diagnostics;
using utilities_csharp;
using general = utilities_csharp.general;
using System.IO.Ports;
using static System.Windows.Forms.VisualStyles.VisualStyleElement.Window;
using static System.Windows.Forms.VisualStyles.VisualStyleElement.TextBox;
using static System.Net.Mime.MediaTypeNames;

namespace smartCommander
{
    [System.Runtime.Versioning.SupportedOSPlatform("windows")]
    public partial class smartCommander : Form
    {
        /// <summary>
        /// Runs on every change of the module list and keeps activeModule, activeModule_interface
        /// and the visible tabs in step. The order matters: the old driver is disposed while
        /// activeModule still names the old type, then activeModule is replaced, then the new tab
        /// and serial options are set up, and only then is a driver found or created and Recreate
        /// called. For example, going from Tarvos_3 to Proteus_3 disposes tarvos3Obj, shows the
        /// Proteus 3 page with flow control and parity selectable, and builds a new proteus3Obj.
        /// </summary>
        private void cbSupportedModules_SelectedIndexChanged(object sender, EventArgs e)
        {
            // Connect starts enabled; only the default branch of the tab switch turns it off
            // again, for a type that has no page here.
            buttonComConnect.Enabled = true;

            // Removing every page lets the module page be added first and the shared pages after
            // it, so the module page always sits at the front.
            tabControlWirelessModules.TabPages.Clear();

            // All four serial option lists start disabled and each module case below re-enables
            // just the ones that module allows, so no list stays enabled from the previous module.
            cbFlowControl.Enabled = false;
            cbParity.Enabled = false;
            cbComData.Enabled = false;
            cbComStop.Enabled = false;

            // A non-null interface means a driver from the previous selection is live;
            // activeModule still holds that previous type here, and that is what picks the field
            // to dispose.
            if (activeModule_interface != null)
            {
                activeModule_interface = null;

                // Each case disposes the driver and nulls its field, so the lookup switch further
                // down finds null and builds a new object instead of reusing a disposed one. The
                // Metis_e driver is held by metiseForm1 rather than by this form.
                switch (activeModule)
                {
                    case WirelessModules.Metis_e:
                        metiseForm1.metisEobj.Dispose();
                        metiseForm1.metisEobj = null;
                        break;
                    case WirelessModules.Tarvos_3:
                        tarvos3Obj.Dispose();
                        tarvos3Obj = null;
                        break;
                    case WirelessModules.Proteus_e:
                        proteuseObj.Dispose();
                        proteuseObj = null;
                        break;
                    case WirelessModules.Proteus_3:
                        proteus3Obj.Dispose();
                        proteus3Obj = null;
                        break;
                    case WirelessModules.Proteus_4:
                        proteus4Obj.Dispose();
                        proteus4Obj = null;
                        break;
                    case WirelessModules.Telesto_3:
                        telesto3Obj.Dispose();
                        telesto3Obj = null;
                        break;
                    case WirelessModules.Thebe_2:
                        thebe2Obj.Dispose();
                        thebe2Obj = null;
                        break;
                    case WirelessModules.Themisto_1:
                        themisto1Obj.Dispose();
                        themisto1Obj = null;
                        break;
                    case WirelessModules.Tarvos_1:
                        tarvos1Obj.Dispose();
                        tarvos1Obj = null;
                        break;
                    case WirelessModules.Tarvos_2:
                        tarvos2Obj.Dispose();
                        tarvos2Obj = null;
                        break;
                    case WirelessModules.Telesto_1:
                        telesto1Obj.Dispose();
                        telesto1Obj = null;
                        break;
                    case WirelessModules.Telesto_2:
                        telesto2Obj.Dispose();
                        telesto2Obj = null;
                        break;
                    case WirelessModules.Thebe_1:
                        thebe1Obj.Dispose();
                        thebe1Obj = null;
                        break;
                    case WirelessModules.Titania:
                        titaniaObj.Dispose();
                        titaniaObj = null;
                        break;
                    case WirelessModules.Thadeus:
                        thadeusObj.Dispose();
                        thadeusObj = null;
                        break;
                    case WirelessModules.Thalassa:
                        thalassaObj.Dispose();
                        thalassaObj = null;
                        break;
                    case WirelessModules.Triton:
                        tritonObj.Dispose();
                        tritonObj = null;
                        break;
                    case WirelessModules.Proteus_2:
                        proteus2Obj.Dispose();
                        proteus2Obj = null;
                        break;
                    case WirelessModules.Thyone_1:
                        thyone1Obj.Dispose();
                        thyone1Obj = null;
                        break;
                    case WirelessModules.Transparent:
                        transparentObj.Dispose();
                        transparentObj = null;
                        break;
                    case WirelessModules.Stephano_1:
                        stephano1Obj.Dispose();
                        stephano1Obj = null;
                        break;
                }
            }

            // With no selected item the type falls back to Transparent, which shows the
            // transparent page and enables all four serial option lists.
            if (cbSupportedModules.SelectedItem != null)
            {
                // Enum.Parse needs the item text to match a WirelessModules member name exactly
                // and throws ArgumentException otherwise.
                activeModule = (WirelessModules)Enum.Parse(typeof(WirelessModules), cbSupportedModules.SelectedItem.ToString());
            }
            else
            {
                activeModule = WirelessModules.Transparent;
            }

            // Each case adds the module's page in a disabled state and calls its init method with
            // the current state of checkBox_ResetCOM2default; the Metis_e case instead lets
            // metiseForm1 initialise its page and sets the serial lists itself.
            switch (activeModule)
            {
                case WirelessModules.Tarvos_3:
                    tabControlWirelessModules.TabPages.Add(tabPageTarvos3);
                    tabPageTarvos3.Enabled = false;
                    initTarvos3Tab(checkBox_ResetCOM2default.Checked);
                    break;
                case WirelessModules.Telesto_3:
                    tabControlWirelessModules.TabPages.Add(tabPageTelesto);
                    tabPageTelesto.Enabled = false;
                    initTelestoTab(checkBox_ResetCOM2default.Checked);
                    break;
                case WirelessModules.Thebe_2:
                    tabControlWirelessModules.TabPages.Add(tabPageThebe);
                    tabPageThebe.Enabled = false;
                    initThebe2Tab(checkBox_ResetCOM2default.Checked);
                    break;
                case WirelessModules.Themisto_1:
                    tabControlWirelessModules.TabPages.Add(tabPageThemisto);
                    tabPageThemisto.Enabled = false;
                    initThemistoTab(checkBox_ResetCOM2default.Checked);
                    break;
                // Transparent is one of three types, with Stephano_1 and Daphnis_1, that enable
                // all four serial option lists.
                case WirelessModules.Transparent:
                    tabControlWirelessModules.TabPages.Add(tabPageTransparent);
                    tabPageTransparent.Enabled = false;
                    cbFlowControl.Enabled = true;
                    cbParity.Enabled = true;
                    cbComData.Enabled = true;
                    cbComStop.Enabled = true;
                    initTransparentTab(checkBox_ResetCOM2default.Checked);
                    break;
                case WirelessModules.Tarvos_1:
                    tabControlWirelessModules.TabPages.Add(tabPageTarvos1);
                    tabPageTarvos1.Enabled = false;
                    initTarvos1Tab(checkBox_ResetCOM2default.Checked);
                    break;
                case WirelessModules.Tarvos_2:
                    tabControlWirelessModules.TabPages.Add(tabPageTarvos2);
                    tabPageTarvos2.Enabled = false;
                    initTarvos2Tab(checkBox_ResetCOM2default.Checked);
                    break;
                case WirelessModules.Telesto_1:
                    tabControlWirelessModules.TabPages.Add(tabPageTelesto1);
                    tabPageTelesto1.Enabled = false;
                    initTelesto1Tab(checkBox_ResetCOM2default.Checked);
                    break;
                case WirelessModules.Telesto_2:
                    tabControlWirelessModules.TabPages.Add(tabPageTelesto2);
                    tabPageTelesto2.Enabled = false;
                    initTelesto2Tab(checkBox_ResetCOM2default.Checked);
                    break;
                case WirelessModules.Thebe_1:
                    tabControlWirelessModules.TabPages.Add(tabPageThebe1);
                    tabPageThebe1.Enabled = false;
                    initThebe1Tab(checkBox_ResetCOM2default.Checked);
                    break;
                case WirelessModules.Titania:
                    tabControlWirelessModules.TabPages.Add(tabPageTitania);
                    tabPageTitania.Enabled = false;
                    initTitaniaTab(checkBox_ResetCOM2default.Checked);
                    break;
                case WirelessModules.Thadeus:
                    tabControlWirelessModules.TabPages.Add(tabPageThadeus);
                    tabPageThadeus.Enabled = false;
                    initThadeusTab(checkBox_ResetCOM2default.Checked);
                    break;
                case WirelessModules.Thalassa:
                    tabControlWirelessModules.TabPages.Add(tabPageThalassa);
                    tabPageThalassa.Enabled = false;
                    initThalassaTab(checkBox_ResetCOM2default.Checked);
                    break;
                case WirelessModules.Triton:
                    tabControlWirelessModules.TabPages.Add(tabPageTriton);
                    tabPageTriton.Enabled = false;
                    initTritonTab(checkBox_ResetCOM2default.Checked);
                    break;
                // Proteus_1 is handled as Proteus_2: activeModule is overwritten here, so the
                // lookup switch below creates or reuses proteus2Obj, and the next selection change
                // disposes that object.
                case WirelessModules.Proteus_1:
                    activeModule = WirelessModules.Proteus_2;
                    tabControlWirelessModules.TabPages.Add(tabPageProteus2);
                    tabPageProteus2.Enabled = false;
                    cbFlowControl.Enabled = true;
                    initProteus2Tab(checkBox_ResetCOM2default.Checked);
                    break;
                case WirelessModules.Proteus_2:
                    tabControlWirelessModules.TabPages.Add(tabPageProteus2);
                    tabPageProteus2.Enabled = false;
                    cbFlowControl.Enabled = true;
                    initProteus2Tab(checkBox_ResetCOM2default.Checked);
                    break;
                // Thyone_e is aliased the same way to Thyone_1 and shares its page, its serial
                // options and its driver object.
                case WirelessModules.Thyone_e:
                    activeModule = WirelessModules.Thyone_1;
                    tabControlWirelessModules.TabPages.Add(tabPageThyone1);
                    tabPageThyone1.Enabled = false;
                    cbFlowControl.Enabled = true;
                    cbParity.Enabled = true;
                    initThyone1Tab(checkBox_ResetCOM2default.Checked);
                    break;
                case WirelessModules.Thyone_1:
                    tabControlWirelessModules.TabPages.Add(tabPageThyone1);
                    tabPageThyone1.Enabled = false;
                    cbFlowControl.Enabled = true;
                    cbParity.Enabled = true;
                    initThyone1Tab(checkBox_ResetCOM2default.Checked);
                    break;
                // Proteus_3, Proteus_4, Proteus_e and both Thyone types enable flow control and
                // parity but leave data bits and stop bits locked; Proteus_2 enables only flow
                // control.
                case WirelessModules.Proteus_3:
                    tabControlWirelessModules.TabPages.Add(tabPageProteus3);
                    cbFlowControl.Enabled = true;
                    cbParity.Enabled = true;
                    tabPageProteus3.Enabled = false;
                    initProteus3Tab(checkBox_ResetCOM2default.Checked);
                    break;
                case WirelessModules.Proteus_4:
                    tabControlWirelessModules.TabPages.Add(tabPageProteus4);
                    cbFlowControl.Enabled = true;
                    cbParity.Enabled = true;
                    tabPageProteus4.Enabled = false;
                    initProteus4Tab(checkBox_ResetCOM2default.Checked);
                    break;
                case WirelessModules.Proteus_e:
                    tabControlWirelessModules.TabPages.Add(tabPageProteusE);
                    cbFlowControl.Enabled = true;
                    cbParity.Enabled = true;
                    tabPageProteusE.Enabled = false;
                    initProteusETab(checkBox_ResetCOM2default.Checked);
                    break;
                case WirelessModules.Stephano_1:
                    tabControlWirelessModules.TabPages.Add(tabPageStephano1);
                    tabPageStephano1.Enabled = false;
                    cbFlowControl.Enabled = true;
                    cbParity.Enabled = true;
                    cbComData.Enabled = true;
                    cbComStop.Enabled = true;
                    initStephano1Tab(checkBox_ResetCOM2default.Checked);
                    break;
                // Metis_e passes no checkbox value. Unlike the other types, each time it is
                // selected it writes all five serial lists from the driver's default values, while
                // leaving those lists disabled.
                case WirelessModules.Metis_e:
                    tabControlWirelessModules.TabPages.Add(tabPageMetisE);
                    tabPageMetisE.Enabled = false;
                    metiseForm1.initMetisETab();
                    // initMetisETab creates metisEobj when it does not exist, also after a
                    // selection change disposed it above, so it is set here.
                    cbBaudRate.SelectedIndex = Array.IndexOf(baudRates, metiseForm1.metisEobj.defaultBaudRate);
                    cbParity.SelectedIndex = Array.IndexOf(parity, metiseForm1.metisEobj.defaultParity);
                    cbFlowControl.SelectedIndex = Array.IndexOf(flowControl, metiseForm1.metisEobj.defaultFlowControl);
                    cbComData.SelectedIndex = Array.IndexOf(comDataLength, metiseForm1.metisEobj.defaultDataBits);
                    cbComStop.SelectedIndex = Array.IndexOf(comStopLength, metiseForm1.metisEobj.defaultStopBits);
                    break;
                case WirelessModules.Daphnis_1:
                    tabControlWirelessModules.TabPages.Add(tabPageDaphnis1);
                    tabPageDaphnis1.Enabled = false;
                    cbFlowControl.Enabled = true;
                    cbParity.Enabled = true;
                    cbComData.Enabled = true;
                    cbComStop.Enabled = true;
                    initDaphnis1Tab(checkBox_ResetCOM2default.Checked);
                    break;
                // Any parsed type without a case here gets no module page and cannot be connected;
                // the lookup switch below also has no case for it, so activeModule_interface ends
                // up null.
                default:
                    buttonComConnect.Enabled = false;
                    break;
            }

            // Finds the driver object for the type, which may be an aliased one, and stores it as
            // activeModule_interface. If the field is null, the driver is first created with
            // handle_received_packet as its packet callback. A field that was not disposed above,
            // because no interface was active, is reused as it is.
            switch (activeModule)
            {
                case WirelessModules.Tarvos_3:
                    if (tarvos3Obj == null)
                    {
                        tarvos3Obj = new tarvos_3(handle_received_packet);
                    }
                    activeModule_interface = tarvos3Obj;
                    break;
                case WirelessModules.Proteus_3:
                    if (proteus3Obj == null)
                    {
                        proteus3Obj = new proteus_3(handle_received_packet);
                    }
                    activeModule_interface = proteus3Obj;
                    break;
                case WirelessModules.Proteus_4:
                    if (proteus4Obj == null)
                    {
                        proteus4Obj = new proteus_4(handle_received_packet);
                    }
                    activeModule_interface = proteus4Obj;
                    break;
                case WirelessModules.Proteus_e:
                    if (proteuseObj == null)
                    {
                        proteuseObj = new proteus_e(handle_received_packet);
                    }
                    activeModule_interface = proteuseObj;
                    break;
                // The default-value lookups above already dereferenced metisEobj, so it is set by
                // this point and this case in practice only assigns the interface.
                case WirelessModules.Metis_e:
                    if (metiseForm1.metisEobj == null)
                    {
                        metiseForm1.metisEobj = new metis_E(handle_received_packet);
                    }
                    activeModule_interface = metiseForm1.metisEobj;
                    break;
                case WirelessModules.Telesto_3:
                    if (telesto3Obj == null)
                    {
                        telesto3Obj = new telesto_3(handle_received_packet);
                    }
                    activeModule_interface = telesto3Obj;
                    break;
                case WirelessModules.Thebe_2:
                    if (thebe2Obj == null)
                    {
                        thebe2Obj = new thebe_2(handle_received_packet);
                    }
                    activeModule_interface = thebe2Obj;
                    break;
                case WirelessModules.Themisto_1:
                    if (themisto1Obj == null)
                    {
                        themisto1Obj = new themisto_1(handle_received_packet);
                    }
                    activeModule_interface = themisto1Obj;
                    break;
                case WirelessModules.Tarvos_1:
                    if (tarvos1Obj == null)
                    {
                        tarvos1Obj = new tarvos_1(handle_received_packet);
                    }
                    activeModule_interface = tarvos1Obj;
                    break;
                case WirelessModules.Tarvos_2:
                    if (tarvos2Obj == null)
                    {
                        tarvos2Obj = new tarvos_2(handle_received_packet);
                    }
                    activeModule_interface = tarvos2Obj;
                    break;
                case WirelessModules.Telesto_1:
                    if (telesto1Obj == null)
                    {
                        telesto1Obj = new telesto_1(handle_received_packet);
                    }
                    activeModule_interface = telesto1Obj;
                    break;
                case WirelessModules.Telesto_2:
                    if (telesto2Obj == null)
                    {
                        telesto2Obj = new telesto_2(handle_received_packet);
                    }
                    activeModule_interface = telesto2Obj;
                    break;
                case WirelessModules.Thebe_1:
                    if (thebe1Obj == null)
                    {
                        thebe1Obj = new thebe_1(handle_received_packet);
                    }
                    activeModule_interface = thebe1Obj;
                    break;
                case WirelessModules.Titania:
                    if (titaniaObj == null)
                    {
                        titaniaObj = new titania_1(handle_received_packet);
                    }
                    activeModule_interface = titaniaObj;
                    break;
                case WirelessModules.Thadeus:
                    if (thadeusObj == null)
                    {
                        thadeusObj = new thadeus_1(handle_received_packet);
                    }
                    activeModule_interface = thadeusObj;
                    break;
                case WirelessModules.Thalassa:
                    if (thalassaObj == null)
                    {
                        thalassaObj = new thalassa_1(handle_received_packet);
                    }
                    activeModule_interface = thalassaObj;
                    break;
                case WirelessModules.Triton:
                    if (tritonObj == null)
                    {
                        tritonObj = new triton_1(handle_received_packet);
                    }
                    activeModule_interface = tritonObj;
                    break;
                case WirelessModules.Proteus_2:
                    if (proteus2Obj == null)
                    {
                        proteus2Obj = new proteus_2(handle_received_packet);
                    }
                    activeModule_interface = proteus2Obj;
                    break;
                case WirelessModules.Thyone_1:
                    if (thyone1Obj == null)
                    {
                        thyone1Obj = new thyone_1(handle_received_packet);
                    }
                    activeModule_interface = thyone1Obj;
                    break;
                case WirelessModules.Stephano_1:
                    if (stephano1Obj == null)
                    {
                        stephano1Obj = new stephano_1(handle_received_packet);
                    }
                    activeModule_interface = stephano1Obj;
                    break;
                case WirelessModules.Daphnis_1:
                    if (daphnis1Obj == null)
                    {
                        daphnis1Obj = new daphnis_1(handle_received_packet);
                    }
                    activeModule_interface = daphnis1Obj;
                    break;
                // Transparent is also the fallback for an empty selection, so with no item chosen
                // a transparent driver is still set up and Connect stays enabled.
                case WirelessModules.Transparent:
                    if (transparentObj == null)
                    {
                        transparentObj = new transparent(handle_received_packet);
                    }
                    activeModule_interface = transparentObj;
                    break;
                // With no active interface, the next selection change skips the dispose switch
                // entirely.
                default:
                    activeModule_interface = null;
                    break;
            }

            // Recreate is called on every selection, for new and reused drivers alike, and skipped
            // only when there is no interface.
            if (activeModule_interface != null)
            {
                activeModule_interface.Recreate();
            }

            // The shared start, utilities and firmware update pages follow the module page in this
            // fixed order.
            tabControlWirelessModules.TabPages.Add(tabPageStart);
            tabControlWirelessModules.TabPages.Add(tabPageUtils);
            tabControlWirelessModules.TabPages.Add(tabPageFirmwareUpdate);

            // The test page is added only when enableTestTab is set, disabled like the module
            // page. Its description is built from activeModule, which by now holds the aliased
            // type, for example Proteus_2 for Proteus_1.
            if (enableTestTab)
            {
                tabControlWirelessModules.TabPages.Add(tabPageTest);
                tabPageTest.Enabled = false;
                Update_Test_description(activeModule);
            }
        }

        /// <summary>
        /// The command window is saved through the dialog-based SavetoFile here, while the
        /// log-window buttons below hand saving, clearing and copying to text_log.
        /// </summary>
        private void commandWindowSave_Click(object sender, EventArgs e)
        {
            SavetoFile(commandWindow);
        }

        private void logWindowSave_Click(object sender, EventArgs e)
        {
            text_log.Save2File();
        }

        private void commandWindowClear_Click(object sender, EventArgs e)
        {
            clearAllTextBox(commandWindow);
        }

        private void logWindowClear_Click(object sender, EventArgs e)
        {
            text_log.Clear();
        }

        private void logWindowCopy_Click(object sender, EventArgs e)
        {
            text_log.Copy2Clipboard();
        }

        private void CommandWindowCopy_Click(object sender, EventArgs e)
        {
            copytoClipBoard(commandWindow);
        }

        /// <summary>
        /// Clears a rich text box from any thread by emptying its Text.
        /// </summary>
        private void clearAllTextBox(RichTextBox l)
        {
            // Off the UI thread the method marshals itself through this.Invoke, which blocks until
            // the form's thread has run this same method with InvokeRequired now false; the
            // delegate type must match this signature.
            if (l.InvokeRequired)
            {
                delClearTextBox d = new delClearTextBox(clearAllTextBox);
                this.Invoke(d, new object[] { l });
            }
            else
            {
                l.Text = "";
            }
        }

        /// <summary>
        /// Copies a text box's contents to the clipboard from any thread, marshalling to the form's
        /// thread the same way clearAllTextBox does, because clipboard access runs there.
        /// </summary>
        private void copytoClipBoard(RichTextBox l)
        {
            if (l.InvokeRequired)
            {
                delCopyToClipBoard d = new delCopyToClipBoard(copytoClipBoard);
                this.Invoke(d, new object[] { l });
            }
            else
            {
                // Clipboard.SetText throws ArgumentNullException for an empty string, so an empty
                // box leaves the clipboard as it was.
                if (l.Text != string.Empty)
                {
                    Clipboard.SetText(l.Text);
                }
            }
        }

        /// <summary>
        /// Sets a control's Enabled flag from any thread with the same Invoke pattern; the call
        /// returns only after the change has been applied.
        /// </summary>
        private void ControlEnable(Control c, bool b)
        {
            if (c.InvokeRequired)
            {
                delEnableControl d = new delEnableControl(ControlEnable);
                this.Invoke(d, new object[] { c, b });
            }
            else
            {
                c.Enabled = b;
            }

        }

        /// <summary>
        /// Returns the text of a combo box's selected item, marshalling through Invoke when needed
        /// and casting the object that Invoke returns back to string.
        /// </summary>
        private string ComboboxGettext(ComboBox c)
        {
            if (c.InvokeRequired)
            {
                delGetText d = new delGetText(ComboboxGettext);
                return (string)this.Invoke(d, new object[] { c });
            }
            else
            {
                // The combo box must have a selected item here, since SelectedItem is dereferenced
                // without a null check.
                return c.SelectedItem.ToString();
            }
        }

        /// <summary>
        /// Lets the user pick a file and writes the text box's content into it. It first moves to
        /// the form's thread, because both the dialog and the control are used there.
        /// </summary>
        private void SavetoFile(RichTextBox l)
        {
            if (l.InvokeRequired)
            {
                delSaveToFile d = new delSaveToFile(SavetoFile);
                this.Invoke(d, new object[] { l });
            }
            else
            {
                // FilterIndex is 1-based, so the .log filter is preselected; RestoreDirectory puts
                // the process's current directory back after the dialog closes.
                SaveFileDialog SavedFile1 = new()
                {
                    Filter = "Log files (*.log)|*.log|Text files (*.txt)|*.txt|All files (*.*)|*.*",
                    FilterIndex = 1,
                    RestoreDirectory = true,
                };
                // Cancelling the dialog writes nothing and leaves any existing file untouched.
                if (SavedFile1.ShowDialog() == DialogResult.OK)
                {
                    Stream myStream;
                    // SaveFileDialog.OpenFile opens the chosen path with FileMode.Create, so an
                    // existing file is truncated before anything is written.
                    if ((myStream = SavedFile1.OpenFile()) != null)
                    {
                        string myData = l.Text;
                        // An empty box still leaves behind an empty file, because opening it
                        // already created or truncated it.
                        if (myData.Length != 0)
                        {
                            // The box text is converted to bytes by general.ascii_hex.Ascii2Hex
                            // before it is written.
                            myStream.Write(general.ascii_hex.Ascii2Hex(myData), 0, myData.Length);
                        }
                        myStream.Close();
                    }
                }
            }
        }

        /// <summary>
        /// Opens the folder of saved log files in the system file browser. If the folder does not
        /// exist, nothing is opened and an error message names the logging checkbox by its current
        /// text.
        /// </summary>
        private void logWindowOpen_Click(object sender, EventArgs e)
        {
            if (!Directory.Exists(logFile.directory_path))
            {
                outputMessage("No logs saved. Enable \"" + checkBoxLogging.Text + "\" to start logging", GlobalData.GlobalVar.MESSAGE_COLOR_ERROR);
            }
            else
            {
                try
                {
                    // Any exception raised while opening the folder is caught and shown as an
                    // error message, so the click handler does not end with an unhandled
                    // exception.
                    general.general.OpenInExplorer(logFile.directory_path);
                }
                catch (Exception)
                {
                    outputMessage("Error opening log folder", GlobalData.GlobalVar.MESSAGE_COLOR_ERROR);
                }
            }
        }

        /// <summary>
        /// Works like logWindowOpen but checks and opens commandFile.directory_path, with the same
        /// two messages.
        /// </summary>
        private void cmdWindowOpen_Click(object sender, EventArgs e)
        {
            if (!Directory.Exists(commandFile.directory_path))
            {
                outputMessage("No logs saved. Enable \"" + checkBoxLogging.Text + "\" to start logging", GlobalData.GlobalVar.MESSAGE_COLOR_ERROR);
            }
            else
            {
                try
                {
                    general.general.OpenInExplorer(commandFile.directory_path);
                }
                catch (Exception)
                {
                    outputMessage("Error opening log folder", GlobalData.GlobalVar.MESSAGE_COLOR_ERROR);
                }
            }
        }

        /// <summary>
        /// Each link handler of this kind opens its fixed target through OpenLink and then drains
        /// the pending mouse messages.
        /// </summary>
        private void linkLabelFTDIdriver_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            OpenLink("https://ftdichip.com/drivers/d2xx-drivers/");

            FlushMouseMessages();
        }

        private void richTextBoxInfo_LinkClicked(object sender, EventArgs e)
        {

            OpenLink("https://module-vendor.example/wireless-connectivity/support");
            FlushMouseMessages();
        }

        private void linkLabelUpdates_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            OpenLink("https://www.module-vendor.example/SmartCommander");

            FlushMouseMessages();
        }

        /// <summary>
        /// Drops every pending mouse message of the calling thread. hWnd IntPtr.Zero covers all of
        /// its windows, the range WM_MOUSEFIRST to WM_MOUSELAST selects mouse messages, and
        /// PM_REMOVE takes each one off the queue, so the loop ends once PeekMessage finds none.
        /// Clicks made while the link target was starting are therefore never delivered to the
        /// form.
        /// </summary>
        public void FlushMouseMessages()
        {
            while (PeekMessage(out _, IntPtr.Zero, WM_MOUSEFIRST, WM_MOUSELAST, PM_REMOVE)) ;
        }

        private void linkLabelFeedback_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            OpenLink("mailto:sales@module-vendor.example?subject=Feedback Smart Commander");

            FlushMouseMessages();
        }

        private void linkLabelGitHub_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            OpenLink("https://github.com/module-vendor");

            FlushMouseMessages();
        }

        private void linkLabelSupport_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            OpenLink("https://www.module-vendor.example/en/support/contact/wireless-connectivity");

            FlushMouseMessages();
        }

        /// <summary>
        /// Opens a manual page: the general manuals page by default, or an article-specific page
        /// when the selected type is in the list below and GetArticlenumber finds its number. Types
        /// not listed, such as Thebe_1, Metis_e and Daphnis_1, keep the general page.
        /// </summary>
        private void linkLabel_OpenManual_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            string manual_link = "https://www.module-vendor.example/wcs-manuals";

            // When nothing is selected, TryParse receives null and returns false, so the default
            // link is kept; unlike Enum.Parse in the selection handler, an unmatched name cannot
            // throw here.
            if (Enum.TryParse(cbSupportedModules.SelectedItem?.ToString(), out WirelessModules module))
            {
                switch (module)
                {
                    case WirelessModules.Stephano_1:
                    case WirelessModules.Proteus_1:
                    case WirelessModules.Proteus_2:
                    case WirelessModules.Proteus_3:
                    case WirelessModules.Proteus_4:
                    case WirelessModules.Proteus_e:
                    case WirelessModules.Tarvos_1:
                    case WirelessModules.Tarvos_2:
                    case WirelessModules.Tarvos_3:
                    case WirelessModules.Telesto_1:
                    case WirelessModules.Telesto_2:
                    case WirelessModules.Telesto_3:
                    case WirelessModules.Thadeus:
                    case WirelessModules.Thalassa:
                    case WirelessModules.Thebe_2:
                    case WirelessModules.Themisto_1:
                    case WirelessModules.Thyone_1:
                    case WirelessModules.Thyone_e:
                    case WirelessModules.Titania:
                    case WirelessModules.Triton:
                        // When GetArticlenumber returns false, the general manuals page is opened.
                        if (GetArticlenumber(module, out string article_nr))
                        {
                            manual_link = "https://www.module-vendor.example/catalog/en/manual/" + article_nr;  //link to specific article
                        }
                        break;
                    // Transparent shares the default branch, so it always opens the general
                    // manuals page.
                    case WirelessModules.Transparent:
                    default:
                        break;
                }
            }

            OpenLink(manual_link);
        }

        /// <summary>
        /// Chooses the update tool page for the selected type. Proteus_1, Proteus_2, Proteus_3 and
        /// Thyone_1 each get a page of their own, and the listed Tarvos, Telesto, Thadeus,
        /// Thalassa, Thebe, Themisto and Titania types share one page. Every other type keeps the
        /// general software page.
        /// </summary>
        private void linkLabel_Updatetool_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            string updatetool_link = "https://www.module-vendor.example/wcs-software";

            // The switch has no default case, so types not named in it, for example Proteus_4,
            // Proteus_e, Thyone_e, Metis_e and Daphnis_1, keep the initial value.
            if (Enum.TryParse(cbSupportedModules.SelectedItem?.ToString(), out WirelessModules module))
            {
                switch (module)
                {
                    // Stephano_1, Triton and Transparent are listed only to keep the general page
                    // explicitly.
                    case WirelessModules.Stephano_1:
                    case WirelessModules.Triton:
                    case WirelessModules.Transparent:
                        break;
                    case WirelessModules.Proteus_1:
                        updatetool_link = "https://www.module-vendor.example/Proteus-I-FOTA";
                        break;
                    case WirelessModules.Proteus_2:
                        updatetool_link = "https://www.module-vendor.example/Proteus-II-FOTA";
                        break;
                    case WirelessModules.Proteus_3:
                        updatetool_link = "https://www.module-vendor.example/Proteus-III-FOTA";
                        break;
                    case WirelessModules.Tarvos_1:
                    case WirelessModules.Tarvos_2:
                    case WirelessModules.Tarvos_3:
                    case WirelessModules.Telesto_1:
                    case WirelessModules.Telesto_2:
                    case WirelessModules.Telesto_3:
                    case WirelessModules.Thadeus:
                    case WirelessModules.Thalassa:
                    case WirelessModules.Thebe_1:
                    case WirelessModules.Thebe_2:
                    case WirelessModules.Themisto_1:
                    case WirelessModules.Titania:
                        updatetool_link = "https://www.module-vendor.example/ACC";
                        break;
                    case WirelessModules.Thyone_1:
                        updatetool_link = "https://www.module-vendor.example/Thyone-I-Updater";
                        break;
                }
            }

            // Unlike the help links above, this handler and the manual handler do not call
            // FlushMouseMessages afterwards.
            OpenLink(updatetool_link);
        }

        /// <summary>
        /// Every link handler in this part routes its target string through here, so changing how
        /// links are opened takes one edit.
        /// </summary>
        private void OpenLink(string url)
        {
            // UseShellExecute must be true on .NET 6 to open a URL or mailto link with the default
            // handler; otherwise Process.Start tries to run the string as an executable and fails.
            // OpenInExplorer does that, and starts xdg-open directly under Mono.
            general.general.OpenInExplorer(url);
        }

        /// <summary>
        /// Opens a fixed driver source location, whichever module is selected, and does not flush
        /// mouse messages afterwards.
        /// </summary>
        private void linkLabel_OpenDriver_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            string manual_link = "https://github.com/module-vendor/WirelessConnectivity-SDK_STM32/tree/main/WCON_SDK/WCON_Drivers";

            OpenLink(manual_link);
        }
    }
}

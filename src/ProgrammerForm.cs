/*
 * Runs a dialog that reads a device's settings over USB into a document, or writes the active
 * document's settings to a connected device. On load, the form sets its texts by ConnectionMode
 * and finds or opens the USB device. It then tracks plug and unplug events through WndProc. Send
 * runs the transfer on a BackgroundWorker: DoWork checks the link with the typed password, reads
 * the device profile and hands off to ReadDevice or WriteDocument. The completion handler then
 * either advances the write ID or passes the read data to a new or existing document window.
 * SetMode must be called before the form loads, because every load step branches on the mode.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

using BFDX.IO.USB;
using BFDX.DP015P2.Properties;

/// <summary>
/// The form's state is filled in during Load and is reused by every later Send, so one dialog
/// instance can do several transfers in a row.
/// </summary>
public sealed class ProgrammerForm : Form
{
    #region Constructors

    // Initializes forms.
    public ProgrammerForm()
    {
        InitializeComponent();
    }

    #endregion // Constructors

    #region Properties

    /// <summary>
    /// Raised from the completion handler with the MainForm3 built from freshly read data, when a
    /// read cannot go into the current document.
    /// </summary>
    public delegate void ChildCreatedHandler(MainForm3 documentForm);

    public ConnectionMode GetMode()
    {
        return _mode;
    }

    /// <summary>
    /// Must be called before Load. UpdateText closes the form for any mode other than Read or
    /// Write, and InitializeConnection does nothing device-related in that case.
    /// </summary>
    public void SetMode(ConnectionMode mode)
    {
        _mode = mode;
    }

    public void AddChildCreatedHandler(ChildCreatedHandler functionHandlerAddress)
    {
        childCreatedHandlerEvent += functionHandlerAddress;
    }

    public void RemoveChildCreatedHandler(ChildCreatedHandler functionHandlerAddress)
    {
        childCreatedHandlerEvent -= functionHandlerAddress;
    }

    /// <summary>
    /// When true, the next successful read builds a new document instead of copying into the active
    /// one. ReadDevice clears it once used.
    /// </summary>
    public void SetDeferUpdates(bool deferUpdates)
    {
        _deferUpdates = deferUpdates;
    }

    public bool GetDeferUpdates()
    {
        return _deferUpdates;
    }

    #endregion Properties

    #region Fields

    /// <summary>
    /// The Windows device-change notification. WndProc watches for it only in Read mode while no
    /// device object exists yet.
    /// </summary>
    private const int WM_DEVICECHANGE = 0x0219;

    private MainForm3 _documentForm;
    private ProUSB _ProUSB;
    private string _ProUSB_Find;
    private string _ProUSB_NoFind;
    private BackgroundWorker _bgWorker;
    private event ChildCreatedHandler childCreatedHandlerEvent;
    /// <summary>
    /// Set by ReadDevice to choose between creating a new document and copying into _documentForm.
    /// The completion handler reads it.
    /// </summary>
    private bool _createNew;
    /// <summary>
    /// Holds the control factory built by ReadDevice. On success, its data becomes the new document
    /// or is copied into the existing one.
    /// </summary>
    private ControlFactory _factory;
    /// <summary>
    /// Password captured on the UI thread when Send is pressed, so the worker never reads the
    /// password control.
    /// </summary>
    private string _password;
    /// <summary>
    /// The document's ID when the dialog opened. Closing in Write mode puts it back into the
    /// document unless it is 0.
    /// </summary>
    private int _originalId;
    private int _currentId;
    /// <summary>
    /// Localized label prefix set in UpdateText. It must be set before SetCurrentId builds the ID
    /// label text.
    /// </summary>
    private string _idPrefix;
    private ConnectionMode _mode;
    private bool _deferUpdates;

    private IContainer components;
    private TableLayoutPanel mainTableLayoutPanel;
    private Label passwordLabel;
    private BFDX.Windows.Forms.PasswordBox passwordBox;
    private Button sendButton;
    private Button cancelButton;
    private ProgressBar progressBar;
    private Label downedLabel;
    private Label idLabel;
    private CheckBox idIncrementCheckBox;
    private Button resetIdButton;
    private GroupBox idGroupBox;
    private TableLayoutPanel idTableLayoutPanel;

    #endregion // Fields

    #region EventHandlers

    /// <summary>
    /// UpdateText runs before InitializeConnection, so _idPrefix is ready when InitializeConnection
    /// calls SetCurrentId. The worker is created last, so the close and send handlers null-check
    /// it.
    /// </summary>
    private void ProgrammerForm_Load(object sender, EventArgs e)
    {
        InitializeFonts();
        UpdateText();
        InitializeConnection();
        _bgWorker = new BackgroundWorker();
        _bgWorker.WorkerReportsProgress = true;
        _bgWorker.DoWork += bgWorker_DoWork;
        _bgWorker.RunWorkerCompleted += bgWorker_RunWorkerCompleted;
    }

    private void ProgrammerForm_FormClosing(object sender, FormClosingEventArgs e)
    {
        // Stop the asynchronous sent work if one is working.
        if (_bgWorker != null && _bgWorker.IsBusy)
        {
            System.Console.Beep();
            e.Cancel = true;
        }
        // The increment preference is saved even when the close was just cancelled above.
        Settings.Default.IDIncrement = idIncrementCheckBox.Checked;
        Settings.Default.Save();
        // SetCurrentId writes each advanced ID into the document's identity, so this puts the
        // document back to the ID it had when the dialog opened.
        if (GetMode() == ConnectionMode.Write && _originalId != 0)
        {
            _documentForm.GetAppContext().GetData().GetIdentity().SetId(_originalId);
        }
    }

    private void ProgrammerForm_FormClosed(object sender, FormClosedEventArgs e)
    {
        // Unhooking before Dispose stops a late device-change event from reaching a closed form.
        if (_ProUSB != null)
        {
            _ProUSB.DeviceChange -= _ProUSB_DeviceChange;
            _ProUSB.Dispose();
        }
    }

    private void UpdateText()
    {
        // Re-enters itself on the UI thread through Invoke, so it may be called from any thread.
        if (this.InvokeRequired)
        {
            MethodInvoker writeInfoLabel = UpdateText;

            this.Invoke(writeInfoLabel);
            return;
        }
        if (this.IsHandleCreated)
        {
            this.SuspendLayout();
            // Write mode shows the ID group and loads its texts. Read mode hides it. Any other
            // mode closes the dialog, though the shared texts below are still set.
            switch (GetMode())
            {
                case ConnectionMode.Write:
                    this.Text = Localizer.GetTextByCode(4864);
                    idGroupBox.Visible = true;
                    idGroupBox.Text = Localizer.GetTextByCode(4869);
                    idIncrementCheckBox.Text = Localizer.GetTextByCode(4870);
                    _idPrefix = Localizer.GetTextByCode(4871);
                    resetIdButton.Text = Localizer.GetTextByCode(4872);
                    break;
                case ConnectionMode.Read:
                    this.Text = Localizer.GetTextByCode(4865);
                    idGroupBox.Visible = false;
                    break;
                default:
                    this.Close();
                    break;
            }
            passwordLabel.Text = Localizer.GetTextByCode(4866);
            // The found and not-found captions are cached in fields so that UpdateUSBState can
            // switch between them on every device event.
            _ProUSB_Find = Localizer.GetTextByCode(4867);
            _ProUSB_NoFind = Localizer.GetTextByCode(4868);
            sendButton.Text = Localizer.GetTextByCode(5120);
            cancelButton.Text = Localizer.GetTextByCode(5121);
            this.ResumeLayout(false);
            this.PerformLayout();
        }
    }

    private void _ProUSB_DeviceChange(object sender, EventArgs e)
    {
        UpdateUSBState();
    }

    /// <summary>
    /// Sends again re-check licensing and device presence, because the button state may be stale.
    /// Each failure path re-enables both buttons so the user can retry.
    /// </summary>
    private void SendButton_Click(object sender, EventArgs e)
    {
        if (!sendButton.Enabled)
        {
            return;
        }
        if (!ProUsbGate.IsLicensed())
        {
            Dialogs.ShowMessage(this, Localizer.GetTextByCode(5662));
            cancelButton.Enabled = true;
            sendButton.Enabled = true;
            return;
        }
        if (!ProUSB.Validation(_ProUSB))
        {
            Dialogs.ShowMessage(this, Localizer.GetTextByCode(5659));
            cancelButton.Enabled = true;
            sendButton.Enabled = true;
            return;
        }
        // A worker that is already busy falls through to the busy message instead of starting a
        // second transfer.
        if (_bgWorker != null && !_bgWorker.IsBusy)
        {
            // The log is trimmed and archived, and the controls are locked, before the transfer
            // starts. RunWorkerCompleted undoes the UI lock.
            Logger.TrimLog();
            Logger.ArchiveLog();
            this.Cursor = Cursors.WaitCursor;
            passwordBox.Enabled = false;
            cancelButton.Enabled = false;
            sendButton.Enabled = false;
            progressBar.Style = ProgressBarStyle.Marquee;
            _password = passwordBox.Text;
            // The pipe is reset before each transfer so that leftover data from an earlier run is
            // cleared first.
            _ProUSB.ResetPipe();
            _bgWorker.RunWorkerAsync();
            return;
        }
        Dialogs.ShowMessage(this, Localizer.GetTextByCode(5657));
        cancelButton.Enabled = true;
        sendButton.Enabled = true;
    }

    // Handles Close button.
    private void CancelButton_Click(object sender, EventArgs e)
    {
        this.Close();
    }

    private void bgWorker_DoWork(object sender, DoWorkEventArgs e)
    {
        // The result defaults to false and every exception is caught below, so RunWorkerCompleted
        // always gets a bool it can cast.
        e.Result = false;
        try
        {
            if (!ProUsbGate.CheckDevice(this, _ProUSB))
            {
                return;
            }
            // The typed password becomes the cipher key before any link check. Write mode verifies
            // with VerifyLinkB and Read mode with VerifyLinkA.
            UsbSecureChannel.SetCipherKey(_password);
            bool linked = (GetMode() == ConnectionMode.Write && UsbSecureChannel.VerifyLinkB(_ProUSB))
                || (GetMode() == ConnectionMode.Read && UsbSecureChannel.VerifyLinkA(_ProUSB));
            if (!linked)
            {
                Dialogs.ShowMessage(this, Localizer.GetTextByCode(5637));
                return;
            }
            DeviceProfile deviceProfile = UsbSecureChannel.ReadSettingsBlock(_ProUSB, false);
            if (deviceProfile == null)
            {
                Dialogs.ShowMessage(this, Localizer.GetTextByCode(5638));
                return;
            }
            // A device whose primary code is not registered gets a start acknowledgement and a
            // message with its code, then the transfer stops.
            if (!ProfileRegistry.ContainsProfile(deviceProfile.GetConfig().GetPrimaryCode(), false))
            {
                UsbSecureChannel.SendStartAck(_ProUSB);
                string message = string.Format(ObfuscatedStrings.ResolveString(-162095015), Localizer.GetTextByCode(5668), deviceProfile.GetConfig().GetPrimaryCode());
                Dialogs.ShowMessage(this, message);
                return;
            }
            if (GetMode() == ConnectionMode.Read)
            {
                e.Result = ReadDevice(deviceProfile);
            }
            else if (GetMode() == ConnectionMode.Write)
            {
                DeviceProfile documentProfile = _documentForm.GetAppContext().GetData().GetProfile();
                // A write goes ahead when the primary codes match or when any family check accepts
                // the device and document pair. Otherwise the device is acknowledged and the user
                // is told the models do not match.
                if (deviceProfile.GetConfig().GetPrimaryCode() == documentProfile.GetConfig().GetPrimaryCode()
                    || IsRootFamilyCompatible(deviceProfile, documentProfile)
                    || IsStorageFamilyCompatible(deviceProfile, documentProfile)
                    || IsPrinterFamilyCompatible(deviceProfile, documentProfile)
                    || IsKeyboardFamilyCompatible(deviceProfile, documentProfile)
                    || IsLoaderFamilyCompatible(deviceProfile, documentProfile)
                    || IsMouseFamilyCompatible(deviceProfile, documentProfile)
                    || IsBatteryFamilyCompatible(deviceProfile, documentProfile)
                    || IsCameraFamilyCompatible(deviceProfile, documentProfile)
                    || IsCardReaderFamilyCompatible(deviceProfile, documentProfile))
                {
                    e.Result = WriteDocument(deviceProfile);
                }
                else
                {
                    UsbSecureChannel.SendStartAck(_ProUSB);
                    Dialogs.ShowMessage(this, Localizer.GetTextByCode(5668));
                }
            }
        }
        catch
        {
            Dialogs.ShowMessage(this, Localizer.GetTextByCode(5673), Localizer.GetTextByCode(5674));
        }
    }

    /// <summary>
    /// Runs on the UI thread after DoWork. It re-enables the controls first, so they are usable
    /// again whatever the result.
    /// </summary>
    private void bgWorker_RunWorkerCompleted(object sender, RunWorkerCompletedEventArgs e)
    {
        passwordBox.Enabled = true;
        cancelButton.Enabled = true;
        sendButton.Enabled = true;
        this.Cursor = Cursors.Default;
        progressBar.Style = ProgressBarStyle.Blocks;
        if (GetMode() == ConnectionMode.Write)
        {
            // In Write mode the dialog stays open after a success so that further devices can be
            // written, each with the next ID.
            if ((bool)e.Result)
            {
                IncrementId();
            }
        }
        else if ((bool)e.Result)
        {
            // After a successful read, either a new document window is built from _factory and
            // announced through the event, or the factory data is copied into the open document.
            // The dialog then closes.
            if (_createNew)
            {
                _documentForm = new MainForm3(_factory);
                childCreatedHandlerEvent(_documentForm);
            }
            else
            {
                _documentForm.GetAppContext().GetData().CopyFrom(_factory.GetData());
            }
            this.Close();
        }
    }

    private void IdIncrementCheckBox_CheckedChanged(object sender, EventArgs e)
    {
        UpdateIdControls();
    }

    /// <summary>
    /// Goes back to the ID the document had when the dialog opened. This also writes that ID back
    /// into the document.
    /// </summary>
    private void ResetIdButton_Click(object sender, EventArgs e)
    {
        SetCurrentId(_originalId);
    }

    #endregion // EventHandlers

    #region Methods

    /// <summary>
    /// 更改显示的控件为当前字体。
    /// </summary>
    private void InitializeFonts()
    {
        try
        {
            // The saved font is applied to the child controls only when it is a different object
            // from the form's current font. Any failure is ignored and the designer fonts are
            // kept.
            Font fontDefaults = FontUtilities.GetSavedFont();
            Font fontCurrent = this.Font;
            if (fontDefaults == fontCurrent)
            {
                return;
            }
            Control.ControlCollection controls = this.Controls;
            FontUtilities.ApplyFontToControls(controls);
        }
        catch { }
    }

    /// <summary>
    /// Needs a MainForm2 owner; without one the form closes. The active MDI child, if it is a
    /// MainForm3, is the document to read into or write from.
    /// </summary>
    private void InitializeConnection()
    {
        MainForm2 mainForm = this.Owner as MainForm2;
        if (mainForm == null)
        {
            this.Close();
            return;
        }
        passwordBox.Visible = true;
        passwordLabel.Visible = true;
        passwordBox.Text = string.Empty;
        _documentForm = mainForm.ActiveMdiChild as MainForm3;
        if (GetMode() == ConnectionMode.Read)
        {
            // In Read mode the device may not be found yet. _ProUSB then stays null, and WndProc
            // tries again on the next device-change message.
            UsbSecureChannel.FindDevice(this.Handle, out _ProUSB);
        }
        else if (GetMode() == ConnectionMode.Write)
        {
            // Write mode needs an open document. Its data is refreshed and its current ID recorded
            // before any ID is changed, so closing can restore it.
            if (_documentForm != null)
            {
                _documentForm.GetAppContext().GetData().Refresh();
                _originalId = _documentForm.GetAppContext().GetData().GetIdentity().GetId();
                SetCurrentId(_originalId);
                idIncrementCheckBox.Enabled = true;
                idIncrementCheckBox.Checked = Settings.Default.IDIncrement;
                UpdateIdControls();
            }
            else
            {
                Dialogs.ShowMessage(this, Localizer.GetTextByCode(5648));
                this.Close();
                return;
            }
            // The USB device object in Write mode is built from the document's own device info,
            // not from a search.
            _ProUSB = new ProUSB(this.Handle, _documentForm.GetAppContext().GetData().GetProfile().GetConfig().GetDeviceInfo(), SharedServices.defaultTimeout, 0, false);
        }
        UpdateUSBState();
        if (_ProUSB != null)
        {
            _ProUSB.DeviceChange += _ProUSB_DeviceChange;
        }
    }

    // Fresh state of USB.
    private void UpdateUSBState()
    {
        if (ProUSB.Validation(_ProUSB))
        {
            this.downedLabel.Text = _ProUSB_Find;
            this.downedLabel.BackColor = Color.LimeGreen;
            this.sendButton.Enabled = true;
        }
        else
        {
            this.downedLabel.Text = _ProUSB_NoFind;
            this.downedLabel.BackColor = this.BackColor;
            this.sendButton.Enabled = false;
        }
    }

    /// <summary>
    /// Accepts a pair when the device is the storage profile with IsVersionAtLeast true and the
    /// document is audio or video. It also accepts a device that is audio or video paired with a
    /// qualifying storage, audio or video document. Because &amp;&amp; binds tighter than ||, the
    /// version check in the second half applies only to the storage document.
    /// </summary>
    private bool IsStorageFamilyCompatible(DeviceProfile device, DeviceProfile document)
    {
        bool deviceMatches = device.GetConfig().Equals(ProfileRegistry.GetStorageProfile())
            && ProfileRegistry.IsVersionAtLeast(device.GetFirmwareVersion(), false)
            && (document.GetConfig().Equals(ProfileRegistry.GetAudioProfile())
                || document.GetConfig().Equals(ProfileRegistry.GetVideoProfile()));
        bool documentMatches = (device.GetConfig().Equals(ProfileRegistry.GetAudioProfile())
                || device.GetConfig().Equals(ProfileRegistry.GetVideoProfile()))
            && (document.GetConfig().Equals(ProfileRegistry.GetStorageProfile()) && ProfileRegistry.IsVersionAtLeast(document.GetFirmwareVersion(), false)
                || document.GetConfig().Equals(ProfileRegistry.GetAudioProfile())
                || document.GetConfig().Equals(ProfileRegistry.GetVideoProfile()));
        return deviceMatches || documentMatches;
    }

    /// <summary>
    /// Follows the storage rule with root as the head profile and the alternate root, serial and
    /// HID profiles as members.
    /// </summary>
    private bool IsRootFamilyCompatible(DeviceProfile device, DeviceProfile document)
    {
        bool deviceMatches = device.GetConfig().Equals(ProfileRegistry.GetRootProfile())
            && ProfileRegistry.IsVersionAtLeast(device.GetFirmwareVersion(), false)
            && (document.GetConfig().Equals(ProfileRegistry.GetAltRootProfile())
                || document.GetConfig().Equals(ProfileRegistry.GetSerialProfile())
                || document.GetConfig().Equals(ProfileRegistry.GetHidProfile()));
        bool documentMatches = (device.GetConfig().Equals(ProfileRegistry.GetAltRootProfile())
                || device.GetConfig().Equals(ProfileRegistry.GetSerialProfile())
                || device.GetConfig().Equals(ProfileRegistry.GetHidProfile()))
            && (document.GetConfig().Equals(ProfileRegistry.GetRootProfile()) && ProfileRegistry.IsVersionAtLeast(document.GetFirmwareVersion(), false)
                || document.GetConfig().Equals(ProfileRegistry.GetAltRootProfile())
                || document.GetConfig().Equals(ProfileRegistry.GetSerialProfile())
                || document.GetConfig().Equals(ProfileRegistry.GetHidProfile()));
        return deviceMatches || documentMatches;
    }

    /// <summary>
    /// Follows the storage rule with printer as the head profile and the network and modem profiles
    /// as members.
    /// </summary>
    private bool IsPrinterFamilyCompatible(DeviceProfile device, DeviceProfile document)
    {
        bool deviceMatches = device.GetConfig().Equals(ProfileRegistry.GetPrinterProfile())
            && ProfileRegistry.IsVersionAtLeast(device.GetFirmwareVersion(), false)
            && (document.GetConfig().Equals(ProfileRegistry.GetNetworkProfile())
                || document.GetConfig().Equals(ProfileRegistry.GetModemProfile()));
        bool documentMatches = (device.GetConfig().Equals(ProfileRegistry.GetNetworkProfile())
                || device.GetConfig().Equals(ProfileRegistry.GetModemProfile()))
            && (document.GetConfig().Equals(ProfileRegistry.GetPrinterProfile()) && ProfileRegistry.IsVersionAtLeast(document.GetFirmwareVersion(), false)
                || document.GetConfig().Equals(ProfileRegistry.GetNetworkProfile())
                || document.GetConfig().Equals(ProfileRegistry.GetModemProfile()));
        return deviceMatches || documentMatches;
    }

    /// <summary>
    /// Has no version checks. A keyboard device accepts charger, keyboard or reader documents, and
    /// any of those three devices accepts only a keyboard document.
    /// </summary>
    private bool IsKeyboardFamilyCompatible(DeviceProfile device, DeviceProfile document)
    {
        bool deviceMatches = device.GetConfig().Equals(ProfileRegistry.GetKeyboardProfile())
            && (document.GetConfig().Equals(ProfileRegistry.GetChargerProfile())
                || document.GetConfig().Equals(ProfileRegistry.GetKeyboardProfile())
                || document.GetConfig().Equals(ProfileRegistry.GetReaderProfile()));
        bool documentMatches = (device.GetConfig().Equals(ProfileRegistry.GetChargerProfile())
                || device.GetConfig().Equals(ProfileRegistry.GetKeyboardProfile())
                || device.GetConfig().Equals(ProfileRegistry.GetReaderProfile()))
            && document.GetConfig().Equals(ProfileRegistry.GetKeyboardProfile());
        return deviceMatches || documentMatches;
    }

    /// <summary>
    /// Has no version checks. A loader device accepts a loader or writer document, and a loader or
    /// writer device accepts only a loader document.
    /// </summary>
    private bool IsLoaderFamilyCompatible(DeviceProfile device, DeviceProfile document)
    {
        bool deviceMatches = device.GetConfig().Equals(ProfileRegistry.GetLoaderProfile())
            && (document.GetConfig().Equals(ProfileRegistry.GetLoaderProfile())
                || document.GetConfig().Equals(ProfileRegistry.GetWriterProfile()));
        bool documentMatches = (device.GetConfig().Equals(ProfileRegistry.GetLoaderProfile())
                || device.GetConfig().Equals(ProfileRegistry.GetWriterProfile()))
            && document.GetConfig().Equals(ProfileRegistry.GetLoaderProfile());
        return deviceMatches || documentMatches;
    }

    /// <summary>
    /// Has no version checks. A mouse device accepts gamepad or display documents, and a gamepad or
    /// display device accepts mouse, gamepad or display documents.
    /// </summary>
    private bool IsMouseFamilyCompatible(DeviceProfile device, DeviceProfile document)
    {
        bool deviceMatches = device.GetConfig().Equals(ProfileRegistry.GetMouseProfile())
            && (document.GetConfig().Equals(ProfileRegistry.GetGamepadProfile())
                || document.GetConfig().Equals(ProfileRegistry.GetDisplayProfile()));
        bool documentMatches = (device.GetConfig().Equals(ProfileRegistry.GetGamepadProfile())
                || device.GetConfig().Equals(ProfileRegistry.GetDisplayProfile()))
            && (document.GetConfig().Equals(ProfileRegistry.GetMouseProfile())
                || document.GetConfig().Equals(ProfileRegistry.GetGamepadProfile())
                || document.GetConfig().Equals(ProfileRegistry.GetDisplayProfile()));
        return deviceMatches || documentMatches;
    }

    /// <summary>
    /// Follows the mouse rule with card reader as the head profile and the hub and bridge profiles
    /// as members.
    /// </summary>
    private bool IsCardReaderFamilyCompatible(DeviceProfile device, DeviceProfile document)
    {
        bool deviceMatches = device.GetConfig().Equals(ProfileRegistry.GetCardReaderProfile())
            && (document.GetConfig().Equals(ProfileRegistry.GetHubProfile())
                || document.GetConfig().Equals(ProfileRegistry.GetBridgeProfile()));
        bool documentMatches = (device.GetConfig().Equals(ProfileRegistry.GetHubProfile())
                || device.GetConfig().Equals(ProfileRegistry.GetBridgeProfile()))
            && (document.GetConfig().Equals(ProfileRegistry.GetCardReaderProfile())
                || document.GetConfig().Equals(ProfileRegistry.GetHubProfile())
                || document.GetConfig().Equals(ProfileRegistry.GetBridgeProfile()));
        return deviceMatches || documentMatches;
    }

    /// <summary>
    /// Follows the mouse rule with battery as the head profile and the flash and dock profiles as
    /// members.
    /// </summary>
    private bool IsBatteryFamilyCompatible(DeviceProfile device, DeviceProfile document)
    {
        bool deviceMatches = device.GetConfig().Equals(ProfileRegistry.GetBatteryProfile())
            && (document.GetConfig().Equals(ProfileRegistry.GetFlashProfile())
                || document.GetConfig().Equals(ProfileRegistry.GetDockProfile()));
        bool documentMatches = (device.GetConfig().Equals(ProfileRegistry.GetFlashProfile())
                || device.GetConfig().Equals(ProfileRegistry.GetDockProfile()))
            && (document.GetConfig().Equals(ProfileRegistry.GetBatteryProfile())
                || document.GetConfig().Equals(ProfileRegistry.GetFlashProfile())
                || document.GetConfig().Equals(ProfileRegistry.GetDockProfile()));
        return deviceMatches || documentMatches;
    }

    /// <summary>
    /// Follows the mouse rule with camera as the head profile and the programmer and debug profiles
    /// as members.
    /// </summary>
    private bool IsCameraFamilyCompatible(DeviceProfile device, DeviceProfile document)
    {
        bool deviceMatches = device.GetConfig().Equals(ProfileRegistry.GetCameraProfile())
            && (document.GetConfig().Equals(ProfileRegistry.GetProgrammerProfile())
                || document.GetConfig().Equals(ProfileRegistry.GetDebugProfile()));
        bool documentMatches = (device.GetConfig().Equals(ProfileRegistry.GetProgrammerProfile())
                || device.GetConfig().Equals(ProfileRegistry.GetDebugProfile()))
            && (document.GetConfig().Equals(ProfileRegistry.GetCameraProfile())
                || document.GetConfig().Equals(ProfileRegistry.GetProgrammerProfile())
                || document.GetConfig().Equals(ProfileRegistry.GetDebugProfile()));
        return deviceMatches || documentMatches;
    }

    /// <summary>
    /// Returns true only when the settings were written. A transport mismatch sends a start
    /// acknowledgement and shows a message. All other failures show their reason and return false.
    /// </summary>
    private bool WriteDocument(DeviceProfile deviceProfile)
    {
        try
        {
            DeviceProfile documentProfile = _documentForm.GetAppContext().GetData().GetProfile();
            if (documentProfile.GetTransport().Equals(deviceProfile.GetTransport()))
            {
                if (documentProfile.GetConfig().IsSupported())
                {
                    FunctionDefinition documentCommand = documentProfile.GetCommand();
                    string compatibilityMessage;
                    // For supported configs, a function set that does not fit stops the write with
                    // the message returned by the check.
                    if (!UsbSecureChannel.CheckFunctionCompatibility(documentCommand, deviceProfile.GetCommand(), out compatibilityMessage))
                    {
                        Dialogs.ShowMessage(this, compatibilityMessage);
                        return false;
                    }
                }
                // The battery profile is matched by reference here, and the result selects which
                // version threshold IsVersionAtLeast applies.
                bool isBattery = ReferenceEquals(deviceProfile.GetConfig(), ProfileRegistry.GetBatteryProfile());
                bool deviceIsNew = ProfileRegistry.IsVersionAtLeast(deviceProfile.GetFirmwareVersion(), isBattery);
                // For recovery, mouse, tuner and battery devices, the device and the document must
                // be on the same side of the version threshold. A device that is new while the
                // document is old is refused.
                if (deviceProfile.GetConfig().Equals(ProfileRegistry.GetRecoveryProfile())
                    || deviceProfile.GetConfig().Equals(ProfileRegistry.GetMouseProfile())
                    || deviceProfile.GetConfig().Equals(ProfileRegistry.GetTunerProfile())
                    || deviceProfile.GetConfig().Equals(ProfileRegistry.GetBatteryProfile()))
                {
                    isBattery = ReferenceEquals(documentProfile.GetConfig(), ProfileRegistry.GetBatteryProfile());
                    bool documentIsNew = ProfileRegistry.IsVersionAtLeast(documentProfile.GetFirmwareVersion(), isBattery);
                    if (deviceIsNew != documentIsNew)
                    {
                        Dialogs.ShowMessage(this, Localizer.GetTextByCode(5697));
                        return false;
                    }
                }
                // The factory is built from the device's own profile, and its data's write mode is
                // passed to the write call.
                ControlFactory factory = ControlFactory.CreateControl(deviceProfile.GetConfig(), deviceProfile.GetTransport(), deviceProfile.GetCommand(), true, deviceProfile.GetFirmwareVersion());
                if (!UsbSecureChannel.WriteDocumentSettings(this, _documentForm.GetAppContext(), factory.GetData(), _ProUSB, false, factory.GetData().GetSettings().GetWriteMode()))
                {
                    Dialogs.ShowMessage(this, Localizer.GetTextByCode(5633));
                    return false;
                }
                string message = Localizer.GetTextByCode(5632);
                // The success message gets a list of functions the document uses but the device
                // lacks, if there are any.
                if (documentProfile.GetConfig().IsSupported())
                {
                    string missingFunctions = GetMissingFunctions(documentProfile.GetCommand(), deviceProfile.GetCommand());
                    if (!string.IsNullOrEmpty(missingFunctions))
                    {
                        message = string.Format(ObfuscatedStrings.ResolveString(-162094662), Localizer.GetTextByCode(5632), Localizer.GetTextByCode(5688), missingFunctions, Localizer.GetTextByCode(5689));
                    }
                }
                Dialogs.ShowMessage(this, message);
                return true;
            }
            UsbSecureChannel.SendStartAck(_ProUSB);
            Dialogs.ShowMessage(this, Localizer.GetTextByCode(5665));
        }
        catch
        {
            Dialogs.ShowMessage(this, Localizer.GetTextByCode(5673), Localizer.GetTextByCode(5675));
        }
        return false;
    }

    /// <summary>
    /// Adds the localized name and a separator for each of GPS, record, upend and work-alone that
    /// the document has and the device lacks. Trailing '、' characters are then trimmed. The result
    /// is empty when nothing is missing.
    /// </summary>
    private string GetMissingFunctions(FunctionDefinition documentFunctions, FunctionDefinition deviceFunctions)
    {
        string missing = string.Empty;
        if (documentFunctions.GPSFunction && !deviceFunctions.GPSFunction)
        {
            missing = missing + Localizer.GetTextByCode(4614) + ObfuscatedStrings.ResolveString(-162099488);
        }
        if (documentFunctions.RecordFunction && !deviceFunctions.RecordFunction)
        {
            missing = missing + Localizer.GetTextByCode(4615) + ObfuscatedStrings.ResolveString(-162099488);
        }
        if (documentFunctions.UpendFunction && !deviceFunctions.UpendFunction)
        {
            missing = missing + Localizer.GetTextByCode(4616) + ObfuscatedStrings.ResolveString(-162099488);
        }
        if (documentFunctions.WorkAloneFunction && !deviceFunctions.WorkAloneFunction)
        {
            missing = missing + Localizer.GetTextByCode(4617) + ObfuscatedStrings.ResolveString(-162099488);
        }
        missing = missing.TrimEnd('、');
        return missing;
    }

    private bool ReadDevice(DeviceProfile deviceProfile)
    {
        // Identifies the device by primary code, transport and firmware. It is appended to every
        // error message below.
        string deviceInfo = string.Format(ObfuscatedStrings.ResolveString(-162102028), deviceProfile.GetConfig().GetPrimaryCode(), deviceProfile.GetTransport().ToString(), deviceProfile.GetFirmwareVersion().ToString());
        try
        {
            RadioModel radioModel = ProfileRegistry.FindProfile(deviceProfile.GetConfig().GetPrimaryCode(), false, false);
            // A transport whose bounds the registered model does not cover is refused with an
            // acknowledgement and a message.
            if (!radioModel.HasChannel(deviceProfile.GetTransport().GetLowerBound(), deviceProfile.GetTransport().GetUpperBound()))
            {
                UsbSecureChannel.SendStartAck(_ProUSB);
                Dialogs.ShowMessage(this, string.Concat(Localizer.GetTextByCode(5665), deviceInfo));
                return false;
            }
            if (_documentForm == null)
            {
                _createNew = true;
            }
            else
            {
                DeviceProfile documentProfile = _documentForm.GetAppContext().GetData().GetProfile();
                // A new document is needed when updates were deferred, when the primary codes
                // differ, or when the firmware crosses the version boundary. The defer flag is
                // cleared once it has been used.
                if (GetDeferUpdates()
                    || deviceProfile.GetConfig().GetPrimaryCode() != documentProfile.GetConfig().GetPrimaryCode()
                    || IsVersionBoundaryCrossed(documentProfile.GetConfig(), documentProfile.GetFirmwareVersion(), deviceProfile.GetFirmwareVersion()))
                {
                    _createNew = true;
                    SetDeferUpdates(false);
                }
            }
            _factory = ControlFactory.CreateControl(radioModel, deviceProfile.GetTransport(), deviceProfile.GetCommand(), true, deviceProfile.GetFirmwareVersion());
            DataFilter dataFilter = _factory.GetData().CreateFilter(radioModel, deviceProfile.GetTransport(), deviceProfile.GetCommand());
            // When the factory's config has a parent, the filter gets a fresh profile for that
            // config, carrying the device's transport.
            if (_factory.GetData().GetProfile().GetConfig().Parent != null)
            {
                dataFilter.SetProfile(new DeviceProfile(_factory.GetData().GetProfile().GetConfig()));
                dataFilter.GetProfile().SetTransport(deviceProfile.GetTransport());
            }
            dataFilter.GetIdentity().SetPassword(_password);
            dataFilter.GetProfile().SetFirmwareVersion(deviceProfile.GetFirmwareVersion());
            dataFilter.GetProfile().SetCommand(deviceProfile.GetCommand());
            string deviceName;
            // The data transfer runs only after the device name is read. Its result decides
            // whether the read counts as a success.
            if (UsbSecureChannel.ReadDeviceName(_ProUSB, out deviceName, false))
            {
                dataFilter.GetProfile().SetDisplayName(deviceName);
                return UsbSecureChannel.WriteAllSettings(this, _factory, dataFilter, _ProUSB);
            }
            Dialogs.ShowMessage(this, string.Concat(Localizer.GetTextByCode(5667), deviceInfo));
        }
        catch
        {
            Dialogs.ShowMessage(this, string.Concat(Localizer.GetTextByCode(5673), deviceInfo), Localizer.GetTextByCode(5676));
        }
        return false;
    }

    /// <summary>
    /// Battery models use 2.1.0 as the boundary and all others use 2.0.0. It returns true when
    /// exactly one of the two versions is below it. For example, document 1.9 and device 2.0.1 give
    /// true ^ false = true.
    /// </summary>
    private bool IsVersionBoundaryCrossed(RadioModel radioModel, Version documentVersion, Version deviceVersion)
    {
        Version boundary;
        if (ReferenceEquals(radioModel, ProfileRegistry.GetBatteryProfile()))
        {
            boundary = new Version(2, 1, 0);
        }
        else
        {
            boundary = new Version(2, 0, 0);
        }
        return documentVersion < boundary ^ deviceVersion < boundary;
    }

    /// <summary>
    /// The ID label and reset button are only active while auto-increment is checked.
    /// </summary>
    private void UpdateIdControls()
    {
        resetIdButton.Enabled = idIncrementCheckBox.Checked;
        idLabel.Enabled = idIncrementCheckBox.Checked;
    }

    /// <summary>
    /// Assumes _documentForm is set, which only happens in Write mode with an open document. The
    /// new ID is stored in the document as well as shown.
    /// </summary>
    private void SetCurrentId(int id)
    {
        _currentId = id;
        idLabel.Text = string.Concat(_idPrefix, _currentId.ToString());
        _documentForm.GetAppContext().GetData().GetIdentity().SetId(_currentId);
    }

    /// <summary>
    /// Runs after each successful write with auto-increment on. Values above 16776415 wrap to 1, so
    /// 16776415 becomes 1 instead of 16776416.
    /// </summary>
    private void IncrementId()
    {
        if (idIncrementCheckBox.Checked)
        {
            int nextId = _currentId + 1;
            if (nextId > 16776415)
            {
                nextId = 1;
            }
            SetCurrentId(nextId);
        }
    }

    /// <summary>
    /// Once a device object exists, every message goes to UsbWndProc, which can raise DeviceChange.
    /// Until then, Read mode searches again on each device-change message. The base handler always
    /// runs.
    /// </summary>
    protected override void WndProc(ref Message m)
    {
        if (_ProUSB != null)
        {
            _ProUSB.UsbWndProc(ref m);
        }
        else if (m.Msg == WM_DEVICECHANGE && GetMode() == ConnectionMode.Read)
        {
            UsbSecureChannel.FindDevice(this.Handle, out _ProUSB);
            UpdateUSBState();
            if (_ProUSB != null)
            {
                _ProUSB.DeviceChange += _ProUSB_DeviceChange;
            }
        }
        base.WndProc(ref m);
    }

    /// <summary>
    /// Releases the designer container. The USB device is disposed separately in FormClosed.
    /// </summary>
    protected override void Dispose(bool disposing)
    {
        if (disposing && components != null)
        {
            components.Dispose();
        }
        base.Dispose(disposing);
    }

    #endregion // Methods

    #region Designer

    /// <summary>
    /// Builds a five-column, four-row grid holding the status label, the password box (at most 8
    /// characters) and the ID group. Send is the accept button for Enter, and Cancel is the cancel
    /// button for Esc.
    /// </summary>
    private void InitializeComponent()
    {
        this.mainTableLayoutPanel = new TableLayoutPanel();
        this.progressBar = new ProgressBar();
        this.passwordBox = new BFDX.Windows.Forms.PasswordBox();
        this.passwordLabel = new Label();
        this.downedLabel = new Label();
        this.idGroupBox = new GroupBox();
        this.idTableLayoutPanel = new TableLayoutPanel();
        this.resetIdButton = new Button();
        this.idLabel = new Label();
        this.idIncrementCheckBox = new CheckBox();
        this.sendButton = new Button();
        this.cancelButton = new Button();
        this.mainTableLayoutPanel.SuspendLayout();
        this.idGroupBox.SuspendLayout();
        this.idTableLayoutPanel.SuspendLayout();
        this.SuspendLayout();
        // 
        // mainTableLayoutPanel
        // 
        this.mainTableLayoutPanel.AutoSize = true;
        this.mainTableLayoutPanel.AutoSizeMode = AutoSizeMode.GrowAndShrink;
        this.mainTableLayoutPanel.BackgroundImageLayout = ImageLayout.None;
        this.mainTableLayoutPanel.ColumnCount = 5;
        this.mainTableLayoutPanel.ColumnStyles.Add(new ColumnStyle(SizeType.Absolute, 20F));
        this.mainTableLayoutPanel.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 100F));
        this.mainTableLayoutPanel.ColumnStyles.Add(new ColumnStyle());
        this.mainTableLayoutPanel.ColumnStyles.Add(new ColumnStyle());
        this.mainTableLayoutPanel.ColumnStyles.Add(new ColumnStyle(SizeType.Absolute, 20F));
        this.mainTableLayoutPanel.Controls.Add(this.progressBar, 0, 3);
        this.mainTableLayoutPanel.Controls.Add(this.passwordBox, 3, 1);
        this.mainTableLayoutPanel.Controls.Add(this.passwordLabel, 2, 1);
        this.mainTableLayoutPanel.Controls.Add(this.downedLabel, 1, 1);
        this.mainTableLayoutPanel.Controls.Add(this.idGroupBox, 1, 2);
        this.mainTableLayoutPanel.Controls.Add(this.sendButton, 2, 2);
        this.mainTableLayoutPanel.Controls.Add(this.cancelButton, 3, 2);
        this.mainTableLayoutPanel.Location = new Point(2, 1);
        this.mainTableLayoutPanel.Name = ObfuscatedStrings.ResolveString(-162131949);
        this.mainTableLayoutPanel.RowCount = 4;
        this.mainTableLayoutPanel.RowStyles.Add(new RowStyle(SizeType.Absolute, 20F));
        this.mainTableLayoutPanel.RowStyles.Add(new RowStyle());
        this.mainTableLayoutPanel.RowStyles.Add(new RowStyle());
        this.mainTableLayoutPanel.RowStyles.Add(new RowStyle());
        this.mainTableLayoutPanel.RowStyles.Add(new RowStyle(SizeType.Absolute, 20F));
        this.mainTableLayoutPanel.Size = new Size(506, 150);
        this.mainTableLayoutPanel.TabIndex = 0;
        this.mainTableLayoutPanel.SetColumnSpan(this.progressBar, 5);
        // 
        // progressBar
        // 
        this.progressBar.Dock = DockStyle.Bottom;
        this.progressBar.Location = new Point(3, 124);
        this.progressBar.Name = ObfuscatedStrings.ResolveString(-162098746);
        this.progressBar.Size = new Size(500, 23);
        this.progressBar.TabIndex = 1;
        // 
        // passwordBox
        // 
        this.passwordBox.ImeMode = ImeMode.Disable;
        this.passwordBox.Location = new Point(383, 23);
        this.passwordBox.MaxLength = 8;
        this.passwordBox.Name = ObfuscatedStrings.ResolveString(-162117870);
        this.passwordBox.PasswordFixedLength = false;
        this.passwordBox.PasswordType = (BFDX.Windows.Forms.PasswordTypes)1;
        this.passwordBox.ShortcutsEnabled = false;
        this.passwordBox.Size = new Size(100, 21);
        this.passwordBox.TabIndex = 0;
        this.passwordBox.UseSystemPasswordChar = true;
        // 
        // passwordLabel
        // 
        this.passwordLabel.Anchor = AnchorStyles.Right;
        this.passwordLabel.AutoSize = true;
        this.passwordLabel.Location = new Point(318, 27);
        this.passwordLabel.Name = ObfuscatedStrings.ResolveString(-162117788);
        this.passwordLabel.Size = new Size(59, 12);
        this.passwordLabel.TabIndex = 0;
        this.passwordLabel.Text = ObfuscatedStrings.ResolveString(-162094713);
        // 
        // downedLabel
        // 
        this.downedLabel.Anchor = AnchorStyles.None;
        this.downedLabel.AutoSize = true;
        this.downedLabel.BackColor = SystemColors.Control;
        this.downedLabel.Font = new Font(ObfuscatedStrings.ResolveString(-162131569), 15.75F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(134)));
        this.downedLabel.Location = new Point(121, 23);
        this.downedLabel.Name = ObfuscatedStrings.ResolveString(-162094698);
        this.downedLabel.Size = new Size(76, 21);
        this.downedLabel.TabIndex = 5;
        this.downedLabel.Text = ObfuscatedStrings.ResolveString(-162095753);
        // 
        // idGroupBox
        // 
        this.idGroupBox.AutoSize = true;
        this.idGroupBox.AutoSizeMode = AutoSizeMode.GrowAndShrink;
        this.idGroupBox.Controls.Add(this.idTableLayoutPanel);
        this.idGroupBox.Location = new Point(23, 50);
        this.idGroupBox.Name = ObfuscatedStrings.ResolveString(-162094596);
        this.idGroupBox.Size = new Size(212, 68);
        this.idGroupBox.TabIndex = 23;
        this.idGroupBox.TabStop = false;
        this.idGroupBox.Text = ObfuscatedStrings.ResolveString(-162094655);
        // 
        // idTableLayoutPanel
        // 
        this.idTableLayoutPanel.AutoSize = true;
        this.idTableLayoutPanel.AutoSizeMode = AutoSizeMode.GrowAndShrink;
        this.idTableLayoutPanel.ColumnCount = 3;
        this.idTableLayoutPanel.ColumnStyles.Add(new ColumnStyle());
        this.idTableLayoutPanel.ColumnStyles.Add(new ColumnStyle());
        this.idTableLayoutPanel.ColumnStyles.Add(new ColumnStyle());
        this.idTableLayoutPanel.Controls.Add(this.resetIdButton, 2, 0);
        this.idTableLayoutPanel.Controls.Add(this.idLabel, 1, 0);
        this.idTableLayoutPanel.Controls.Add(this.idIncrementCheckBox, 0, 0);
        this.idTableLayoutPanel.Location = new Point(6, 20);
        this.idTableLayoutPanel.Name = ObfuscatedStrings.ResolveString(-162124645);
        this.idTableLayoutPanel.RowCount = 1;
        this.idTableLayoutPanel.RowStyles.Add(new RowStyle());
        this.idTableLayoutPanel.RowStyles.Add(new RowStyle(SizeType.Absolute, 28F));
        this.idTableLayoutPanel.Size = new Size(200, 28);
        this.idTableLayoutPanel.TabIndex = 0;
        // 
        // resetIdButton
        // 
        this.resetIdButton.AutoSize = true;
        this.resetIdButton.AutoSizeMode = AutoSizeMode.GrowAndShrink;
        this.resetIdButton.Font = new Font(ObfuscatedStrings.ResolveString(-162131569), 9F);
        this.resetIdButton.Location = new Point(158, 3);
        this.resetIdButton.Name = ObfuscatedStrings.ResolveString(-162094638);
        this.resetIdButton.Size = new Size(39, 22);
        this.resetIdButton.TabIndex = 20;
        this.resetIdButton.Text = ObfuscatedStrings.ResolveString(-162094789);
        this.resetIdButton.UseVisualStyleBackColor = true;
        this.resetIdButton.Click += new EventHandler(this.ResetIdButton_Click);
        // 
        // idLabel
        // 
        this.idLabel.Anchor = AnchorStyles.Right;
        this.idLabel.AutoSize = true;
        this.idLabel.Font = new Font(ObfuscatedStrings.ResolveString(-162131569), 9F);
        this.idLabel.Location = new Point(57, 8);
        this.idLabel.Name = ObfuscatedStrings.ResolveString(-162094796);
        this.idLabel.Size = new Size(95, 12);
        this.idLabel.TabIndex = 21;
        this.idLabel.Text = ObfuscatedStrings.ResolveString(-162094822);
        // 
        // idIncrementCheckBox
        // 
        this.idIncrementCheckBox.Anchor = AnchorStyles.Left;
        this.idIncrementCheckBox.AutoSize = true;
        this.idIncrementCheckBox.Font = new Font(ObfuscatedStrings.ResolveString(-162131569), 9F);
        this.idIncrementCheckBox.Location = new Point(3, 6);
        this.idIncrementCheckBox.Name = ObfuscatedStrings.ResolveString(-162094725);
        this.idIncrementCheckBox.Size = new Size(48, 16);
        this.idIncrementCheckBox.TabIndex = 22;
        this.idIncrementCheckBox.Text = ObfuscatedStrings.ResolveString(-162094772);
        this.idIncrementCheckBox.UseVisualStyleBackColor = true;
        this.idIncrementCheckBox.CheckedChanged += new EventHandler(this.IdIncrementCheckBox_CheckedChanged);
        // 
        // sendButton
        // 
        this.sendButton.Anchor = AnchorStyles.Left;
        this.sendButton.Location = new Point(302, 72);
        this.sendButton.Name = ObfuscatedStrings.ResolveString(-162098901);
        this.sendButton.Size = new Size(75, 23);
        this.sendButton.TabIndex = 1;
        this.sendButton.Text = ObfuscatedStrings.ResolveString(-162098924);
        this.sendButton.UseVisualStyleBackColor = true;
        this.sendButton.Click += new EventHandler(this.SendButton_Click);
        // 
        // cancelButton
        // 
        this.cancelButton.Anchor = AnchorStyles.Right;
        this.cancelButton.DialogResult = DialogResult.Cancel;
        this.cancelButton.Location = new Point(408, 72);
        this.cancelButton.Name = ObfuscatedStrings.ResolveString(-162098847);
        this.cancelButton.Size = new Size(75, 23);
        this.cancelButton.TabIndex = 2;
        this.cancelButton.Text = ObfuscatedStrings.ResolveString(-162098831);
        this.cancelButton.UseVisualStyleBackColor = true;
        this.cancelButton.Click += new EventHandler(this.CancelButton_Click);
        // 
        // ProgrammerForm
        // 
        this.AcceptButton = this.sendButton;
        this.AutoScaleDimensions = new SizeF(6F, 12F);
        this.AutoScaleMode = AutoScaleMode.Font;
        this.AutoSize = true;
        this.AutoSizeMode = AutoSizeMode.GrowAndShrink;
        this.CancelButton = this.cancelButton;
        this.ClientSize = new Size(519, 155);
        this.Controls.Add(this.mainTableLayoutPanel);
        this.MaximizeBox = false;
        this.MinimizeBox = false;
        this.Name = ObfuscatedStrings.ResolveString(-162094759);
        this.ShowIcon = false;
        this.ShowInTaskbar = false;
        this.SizeGripStyle = SizeGripStyle.Hide;
        this.StartPosition = FormStartPosition.CenterParent;
        this.Text = ObfuscatedStrings.ResolveString(-162094424);
        this.FormClosing += new FormClosingEventHandler(this.ProgrammerForm_FormClosing);
        this.FormClosed += new FormClosedEventHandler(this.ProgrammerForm_FormClosed);
        this.Load += new EventHandler(this.ProgrammerForm_Load);
        this.mainTableLayoutPanel.ResumeLayout(false);
        this.mainTableLayoutPanel.PerformLayout();
        this.idGroupBox.ResumeLayout(false);
        this.idGroupBox.PerformLayout();
        this.idTableLayoutPanel.ResumeLayout(false);
        this.idTableLayoutPanel.PerformLayout();
        this.ResumeLayout(false);
        this.PerformLayout();
    }

    #endregion // Designer
}

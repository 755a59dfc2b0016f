/*
 * Builds a tabbed editor over the device's profile settings, with one tab per settings group. Any
 * tab whose licenseChecker probe returns false is detached. On Load it gets the license checker
 * from the owner's device, then UpdateForm localizes labels and fills the lists, then
 * GetConfigValue copies the settings into the controls. The control's Validated event runs
 * SetConfigValue, which writes the control values back into the same settings object behind the
 * same probes. The area-monitor and format tabs show one named entry at a time: choosing a list
 * item saves the entry shown before by its name, then loads the chosen one.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Windows.Forms;
using BFDX.Windows.Forms;
using ProfileSettings = DataFilter.MonitorSettings;

/// <summary>
/// Sealed, so the load and save sequence below cannot be changed by overriding. The event wiring
/// for Load, Validated, the list boxes and the enable check boxes is all set up in
/// InitializeComponent.
/// </summary>
public sealed class ProfileEditorPanel : UserControl
{
    /// <summary>
    /// Reached only through GetDevice(), which supplies the license checker, the settings, the area
    /// and format lists and the channel provider. It must therefore be usable by the time Load
    /// runs.
    /// </summary>
    private ControlFactory owner;
    /// <summary>
    /// Assigned only by GetConfigValue. SetConfigValue returns at once while it is null. The list
    /// handlers, the save helpers and BindSecondaryOptions dereference it directly, so they depend
    /// on GetConfigValue having stored a non-null object.
    /// </summary>
    private ProfileSettings settings;
    /// <summary>
    /// Set in the Load handler before any probe is called. UpdateForm, GetConfigValue,
    /// SetConfigValue and BindSecondaryOptions all call its probes, so none of them may run before
    /// Load.
    /// </summary>
    private LicenseChecker licenseChecker;

    /// <summary>
    /// Name of the area entry currently shown in the area inputs. An empty string means nothing is
    /// shown yet, so the first selection saves nothing.
    /// </summary>
    private string selectedAreaName;
    /// <summary>
    /// Name of the format entry currently shown in the format inputs. An empty string means nothing
    /// is shown yet, so the first selection saves nothing.
    /// </summary>
    private string selectedFormatName;

    /// <summary>
    /// Dispose releases this container only when it is non-null.
    /// </summary>
    private IContainer components;
    private TabControl tabControl;
    private TabPage tabCache;
    private TableLayoutPanel tlpCache;
    private Label lblMaxEntries;
    private TabPage tabFeature;
    private TabPage tabChannel;
    private TabPage tabRange;
    private TabPage tabAreaMonitor;
    private TabPage tabPosition;
    private TabPage tabThreshold;
    private TabPage tabFormat;
    private TabPage tabAdvanced;
    /// <summary>
    /// InitializeComponent gives this a range of 2500 to 10000, a step of 500 and a starting value
    /// of 5000. The loaded cache size must fall inside that range.
    /// </summary>
    private ExNumericUpDown nupMaxEntries;
    private TableLayoutPanel tlpFeature;
    private Label lblFeatureLevel;
    private CheckBox chkFeatureEnabled;
    private ComboBox cbxFeatureLevel;
    private TableLayoutPanel tlpChannel;
    private CheckBox chkChannelEnabled;
    private Label lblChannelMode;
    private Label lblChannelCount;
    private Label lblChannel;
    private Label lblChannelFirstValue;
    private Label lblChannelSecondValue;
    private ExNumericUpDown nupChannelSecondValue;
    private ExNumericUpDown nupChannelFirstValue;
    private ComboBox cbxChannel;
    private ExNumericUpDown nupChannelCount;
    private ComboBox cbxChannelMode;
    private TableLayoutPanel tlpRange;
    private CheckBox chkRangeEnabled;
    private Label lblRangeFirstValue;
    private Label lblRangeSecondValue;
    private ExNumericUpDown nupRangeFirstValue;
    private ExNumericUpDown nupRangeSecondValue;
    private TableLayoutPanel tlpAreaMonitor;
    private Label lblAreaMode;
    private ComboBox cbxAreaMode;
    private Label lblAreaValue;
    private ExNumericUpDown nupAreaValue;
    private Label lblAreaStartLatitude;
    private Label lblAreaStartLongitude;
    private Label lblAreaEndLatitude;
    private Label lblAreaEndLongitude;
    /// <summary>
    /// Latitude inputs take -90 to 90 and longitude inputs -180 to 180. The sign bit in the last
    /// element of the decimal constructor array makes the minimum negative.
    /// </summary>
    private ExNumericUpDown nupAreaStartLatitude;
    private ExNumericUpDown nupAreaStartLongitude;
    private ExNumericUpDown nupAreaEndLatitude;
    private ExNumericUpDown nupAreaEndLongitude;
    private ListBox lsbAreaMonitor;
    private TableLayoutPanel tlpPosition;
    private CheckBox chkPositionEnabled;
    private Label lblPositionValue;
    private Label lblPositionLatitude;
    private Label lblPositionLongitude;
    private Label lblPositionLower;
    private Label lblPositionUpper;
    private ExNumericUpDown nupPositionValue;
    private ExNumericUpDown nupPositionLatitude;
    private ExNumericUpDown nupPositionLongitudeFraction;
    private ExNumericUpDown nupPositionLower;
    private ExNumericUpDown nupPositionUpper;
    private TableLayoutPanel tlpThreshold;
    private CheckBox chkThresholdEnabled;
    private Label lblThresholdValue;
    private Label lblThresholdLower;
    private Label lblThresholdUpper;
    private ExNumericUpDown nupThresholdValue;
    private ExNumericUpDown nupThresholdLower;
    private ExNumericUpDown nupThresholdUpper;
    private TableLayoutPanel tlpFormat;
    private CheckBox chkFormatEnabled;
    private Label lblFormatOffset;
    private Label lblFormatLimit;
    private Label lblFormatWidth;
    private Label lblFormatDepth;
    private Label lblFormatStart;
    private Label lblFormatEnd;
    private ExNumericUpDown nupFormatEnd;
    private ExNumericUpDown nupFormatStart;
    private ExNumericUpDown nupFormatDepth;
    private ExNumericUpDown nupFormatWidth;
    private ExNumericUpDown nupFormatLimit;
    private ComboBox cbxFormatOffset;
    private ListBox lsbFormat;
    private TableLayoutPanel tlpAdvanced;
    private CheckBox chkAdvancedEnabled;
    private Label lblAdvancedMode;
    private Label lblAdvancedVariant;
    private Label lblAdvancedOption;
    private Label lblAdvancedLength;
    private Label lblAdvancedCode1;
    private Label lblAdvancedCode2;
    private Label lblAdvancedCode3;
    private Label lblAdvancedCode4;
    private Label lblAdvancedCode5;
    private Label lblAdvancedCode6;
    private ComboBox cbxAdvancedMode;
    private ComboBox cbxAdvancedVariant;
    private ExNumericUpDown nupAdvancedLength;
    private ExNumericUpDown nupAdvancedCode1;
    private ExNumericUpDown nupAdvancedCode2;
    private ExNumericUpDown nupAdvancedCode3;
    private ExNumericUpDown nupAdvancedCode4;
    private ExNumericUpDown nupAdvancedCode5;
    private ExNumericUpDown nupAdvancedCode6;
    private ComboBox cbxAdvancedOption;
    private Label lblTitle;
    /// <summary>
    /// Fraction inputs show four decimal places, step by 0.0001 and stop at 59.9999. The decimal
    /// array uses 599999 with scale 4, because 262144 is 4 shifted into the scale bits.
    /// </summary>
    private ExNumericUpDown nupAreaStartLatitudeFraction;
    private ExNumericUpDown nupAreaStartLongitudeFraction;
    private ExNumericUpDown nupAreaEndLatitudeFraction;
    private ExNumericUpDown nupAreaEndLongitudeFraction;
    private ExNumericUpDown nupPositionLongitude;
    private ExNumericUpDown nupPositionLatitudeFraction;
    private ExNumericUpDown nupFormatWidthFraction;
    private ExNumericUpDown nupFormatDepthFraction;

    /// <summary>
    /// Only stores the owner and builds the controls. Nothing is read from the device here, because
    /// the license checker is fetched later, in Load.
    /// </summary>
    internal ProfileEditorPanel(ref ControlFactory owner)
    {
        this.owner = owner;
        InitializeComponent();
    }

    /// <summary>
    /// The order matters here. licenseChecker must be set first because UpdateForm probes it. The
    /// names are cleared so the first list selection saves nothing. UpdateForm runs before
    /// GetConfigValue because combo boxes must hold their items before SelectedIndex is assigned.
    /// </summary>
    private void ProfileEditorPanel_Load(object sender, EventArgs e)
    {
        this.licenseChecker = this.owner.GetDevice().GetLicenseChecker();
        this.selectedFormatName = string.Empty;
        this.selectedAreaName = string.Empty;
        UpdateForm();
        GetConfigValue();
    }

    /// <summary>
    /// Handler for the control's Validated event; it forwards to the parameterless overload that
    /// does the saving.
    /// </summary>
    private void SetConfigValue(object sender, EventArgs e)
    {
        SetConfigValue();
    }

    /// <summary>
    /// Localizes visible text and fills the item lists for each tab the license checker allows.
    /// Disallowed tabs are detached from the tab control.
    /// </summary>
    private void UpdateForm()
    {
        // When called off the UI thread, it re-enters itself through Invoke. On the UI thread
        // InvokeRequired is false, so the recursion ends after one hop.
        if (this.InvokeRequired)
        {
            this.Invoke(new MethodInvoker(UpdateForm));
            return;
        }

        // Without a window handle it returns without doing anything, so no text is localized and
        // no lists are filled.
        if (this.IsHandleCreated)
        {
            // Layout is suspended so the many text changes below trigger one layout pass instead
            // of one per change.
            this.tlpCache.SuspendLayout();
            this.SuspendLayout();

            // Every visible text is looked up by numeric code through Localizer, replacing the
            // text set in InitializeComponent.
            this.lblTitle.Text = Localizer.GetTextByCode(8192);

            if (this.licenseChecker.ProbeRegistry())
            {
                this.tabCache.Text = Localizer.GetTextByCode(8196);
                this.lblMaxEntries.Text = Localizer.GetTextByCode(8205);
            }
            else
            {
                // A null Parent removes the page from tabControl, hiding it. Its controls still
                // exist, but GetConfigValue and SetConfigValue skip them behind the same probe.
                this.tabCache.Parent = null;
            }

            if (this.licenseChecker.ProbeNetwork())
            {
                this.tabFeature.Text = Localizer.GetTextByCode(8197);
                this.chkFeatureEnabled.Text = Localizer.GetTextByCode(8206);
                this.lblFeatureLevel.Text = Localizer.GetTextByCode(8207);
                // Items are appended without clearing. Their order fixes the index that GetLevel
                // must return and SetLevel receives, for example the third text is level 2.
                this.cbxFeatureLevel.Items.AddRange(new object[]
                {
                    Localizer.GetTextByCode(8208),
                    Localizer.GetTextByCode(8209),
                    Localizer.GetTextByCode(8210),
                    Localizer.GetTextByCode(8211)
                });
            }
            else
            {
                this.tabFeature.Parent = null;
            }

            if (this.licenseChecker.ProbeDisk())
            {
                this.tabChannel.Text = Localizer.GetTextByCode(8198);
                this.chkChannelEnabled.Text = Localizer.GetTextByCode(8206);
                this.lblChannelMode.Text = Localizer.GetTextByCode(8212);
                // Two modes, so ChannelSettings.GetMode must return 0 or 1 when GetConfigValue
                // assigns it.
                this.cbxChannelMode.Items.AddRange(new object[]
                {
                    Localizer.GetTextByCode(8213),
                    Localizer.GetTextByCode(8214)
                });
                this.lblChannelCount.Text = Localizer.GetTextByCode(8215);
                this.nupChannelCount.MaximumText = Localizer.GetTextByCode(2573);
                this.lblChannel.Text = Localizer.GetTextByCode(8216);
                this.lblChannelFirstValue.Text = Localizer.GetTextByCode(8217);
                this.lblChannelSecondValue.Text = Localizer.GetTextByCode(8218);
            }
            else
            {
                this.tabChannel.Parent = null;
            }

            if (this.licenseChecker.ProbeHardware())
            {
                this.tabRange.Text = Localizer.GetTextByCode(8199);
                this.chkRangeEnabled.Text = Localizer.GetTextByCode(8206);
                this.lblRangeFirstValue.Text = Localizer.GetTextByCode(8219);
                this.lblRangeSecondValue.Text = Localizer.GetTextByCode(8220);
            }
            else
            {
                this.tabRange.Parent = null;
            }

            if (this.licenseChecker.ProbeDriver())
            {
                this.tabAreaMonitor.Text = Localizer.GetTextByCode(8200);
                // The design-time items are cleared and replaced with entry names from the
                // settings. These names are the keys later passed to AreaMonitors.FindByName.
                this.lsbAreaMonitor.Items.Clear();
                foreach (AreaMonitorEntry entry in this.owner.GetDevice().GetProfileSettings().AreaMonitors)
                {
                    this.lsbAreaMonitor.Items.Add(entry.GetName());
                }

                this.lblAreaMode.Text = Localizer.GetTextByCode(8236);
                // Four area modes; an entry's GetMode value is used directly as the index into
                // this list.
                this.cbxAreaMode.Items.AddRange(new object[]
                {
                    Localizer.GetTextByCode(8221),
                    Localizer.GetTextByCode(8222),
                    Localizer.GetTextByCode(8223),
                    Localizer.GetTextByCode(8224)
                });
                this.lblAreaValue.Text = Localizer.GetTextByCode(8225);
                this.lblAreaStartLatitude.Text = Localizer.GetTextByCode(8226);
                this.lblAreaStartLongitude.Text = Localizer.GetTextByCode(8227);
                this.lblAreaEndLatitude.Text = Localizer.GetTextByCode(8228);
                this.lblAreaEndLongitude.Text = Localizer.GetTextByCode(8229);
            }
            else
            {
                this.tabAreaMonitor.Parent = null;
            }

            if (this.licenseChecker.ProbeLicenseServer())
            {
                this.tabPosition.Text = Localizer.GetTextByCode(8201);
                this.chkPositionEnabled.Text = Localizer.GetTextByCode(8206);
                this.lblPositionValue.Text = Localizer.GetTextByCode(8225);
                this.lblPositionLatitude.Text = Localizer.GetTextByCode(8230);
                this.lblPositionLongitude.Text = Localizer.GetTextByCode(8231);
                this.lblPositionLower.Text = Localizer.GetTextByCode(8232);
                this.lblPositionUpper.Text = Localizer.GetTextByCode(8233);
            }
            else
            {
                this.tabPosition.Parent = null;
            }

            if (this.licenseChecker.ProbeClock())
            {
                this.tabThreshold.Text = Localizer.GetTextByCode(8202);
                this.chkThresholdEnabled.Text = Localizer.GetTextByCode(8206);
                this.lblThresholdValue.Text = Localizer.GetTextByCode(8225);
                this.lblThresholdLower.Text = Localizer.GetTextByCode(8232);
                this.lblThresholdUpper.Text = Localizer.GetTextByCode(8233);
            }
            else
            {
                this.tabThreshold.Parent = null;
            }

            if (this.licenseChecker.ProbeStorage())
            {
                this.tabFormat.Text = Localizer.GetTextByCode(8203);
                // As with the area list, design-time items are replaced by the labels of the
                // settings' format options, and those labels are what FindByName later receives.
                this.lsbFormat.Items.Clear();
                foreach (FormatOptions options in this.owner.GetDevice().GetProfileSettings().FormatOptionsList)
                {
                    this.lsbFormat.Items.Add(options.GetLabel());
                }

                this.chkFormatEnabled.Text = Localizer.GetTextByCode(8206);
                this.lblFormatOffset.Text = Localizer.GetTextByCode(8236);
                // Two offset choices; FormatOptions GetOffset and SetOffset use the index into
                // this order.
                this.cbxFormatOffset.Items.AddRange(new object[]
                {
                    Localizer.GetTextByCode(8238),
                    Localizer.GetTextByCode(8237)
                });
                this.lblFormatLimit.Text = Localizer.GetTextByCode(8235);
                this.lblFormatWidth.Text = Localizer.GetTextByCode(8230);
                this.lblFormatDepth.Text = Localizer.GetTextByCode(8231);
                this.lblFormatStart.Text = Localizer.GetTextByCode(8232);
                this.lblFormatEnd.Text = Localizer.GetTextByCode(8233);
            }
            else
            {
                this.tabFormat.Parent = null;
            }

            if (this.licenseChecker.ProbeFallback())
            {
                this.tabAdvanced.Text = Localizer.GetTextByCode(8204);
                this.chkAdvancedEnabled.Text = Localizer.GetTextByCode(8206);
                this.lblAdvancedMode.Text = Localizer.GetTextByCode(8236);
                this.cbxAdvancedMode.Items.AddRange(new object[]
                {
                    Localizer.GetTextByCode(8238),
                    Localizer.GetTextByCode(8237)
                });
                this.lblAdvancedVariant.Text = Localizer.GetTextByCode(8239);
                // Variant entries come from ResolveString rather than Localizer. Their order fixes
                // the index exchanged with GetVariant and SetVariant.
                this.cbxAdvancedVariant.Items.AddRange(new object[]
                {
                    ObfuscatedStrings.ResolveString(-162110260),
                    ObfuscatedStrings.ResolveString(-162110245),
                    ObfuscatedStrings.ResolveString(-162110250),
                    ObfuscatedStrings.ResolveString(-162110430)
                });
                this.lblAdvancedOption.Text = Localizer.GetTextByCode(8240);
                this.cbxAdvancedOption.Items.AddRange(new object[]
                {
                    Localizer.GetTextByCode(8242),
                    Localizer.GetTextByCode(8241)
                });
                this.lblAdvancedLength.Text = Localizer.GetTextByCode(8243);

                // One template is formatted with a counter that starts at 0 and increments after
                // each use. lblAdvancedCode1 therefore receives 0 and lblAdvancedCode6 receives 5.
                int index = 0;
                this.lblAdvancedCode1.Text = string.Format(Localizer.GetTextByCode(8244), index++);
                this.lblAdvancedCode2.Text = string.Format(Localizer.GetTextByCode(8244), index++);
                this.lblAdvancedCode3.Text = string.Format(Localizer.GetTextByCode(8244), index++);
                this.lblAdvancedCode4.Text = string.Format(Localizer.GetTextByCode(8244), index++);
                this.lblAdvancedCode5.Text = string.Format(Localizer.GetTextByCode(8244), index++);
                this.lblAdvancedCode6.Text = string.Format(Localizer.GetTextByCode(8244), index++);
            }
            else
            {
                this.tabAdvanced.Parent = null;
            }

            // These resume calls pair with the two SuspendLayout calls above. false skips the
            // automatic layout so that the explicit PerformLayout calls do it once.
            this.tlpCache.ResumeLayout(false);
            this.tlpCache.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();
        }
    }

    /// <summary>
    /// Copies stored values into the controls of each permitted tab. The re-read settings object is
    /// kept in the field for SetConfigValue and the list handlers. When the device returns null, no
    /// control changes and later saves are skipped.
    /// </summary>
    private void GetConfigValue()
    {
        this.settings = this.owner.GetDevice().GetProfileSettings();

        if (this.settings != null)
        {
            if (this.licenseChecker.ProbeRegistry())
            {
                // Setting Value requires the stored number to fall inside the control's designed
                // range, here 2500 to 10000.
                this.nupMaxEntries.Value = (decimal)this.settings.Cache.GetMaxEntries();
            }

            if (this.licenseChecker.ProbeNetwork())
            {
                this.chkFeatureEnabled.Checked = this.settings.Feature.GetEnabled();
                // Safe only because UpdateForm has already added the four level items; the stored
                // level must be 0 to 3.
                this.cbxFeatureLevel.SelectedIndex = this.settings.Feature.GetLevel();
                // Called directly because assigning Checked its current value raises no
                // CheckedChanged event. This keeps the enabled state of the level box in step with
                // the checkbox either way.
                this.chkFeatureEnabled_CheckedChanged(this.chkFeatureEnabled, null);
            }

            if (this.licenseChecker.ProbeDisk())
            {
                this.chkChannelEnabled.Checked = this.settings.ChannelSettings.GetEnabled();
                this.cbxChannelMode.SelectedIndex = this.settings.ChannelSettings.GetMode();
                this.nupChannelCount.Value = (decimal)this.settings.ChannelSettings.GetMinimum();
                this.nupChannelFirstValue.Value = (decimal)this.settings.ChannelSettings.GetFirstValue();
                this.nupChannelSecondValue.Value = (decimal)this.settings.ChannelSettings.GetSecondValue();
                this.chkChannelEnabled_CheckedChanged(this.chkChannelEnabled, null);
                // Runs after settings is assigned because it reads the stored channel from
                // settings to pick the selection.
                this.BindSecondaryOptions();
            }

            if (this.licenseChecker.ProbeHardware())
            {
                this.chkRangeEnabled.Checked = this.settings.RangeSettings.GetEnabled();
                this.nupRangeFirstValue.Value = (decimal)this.settings.RangeSettings.GetFirstValue();
                this.nupRangeSecondValue.Value = (decimal)this.settings.RangeSettings.GetSecondValue();
                this.chkRangeEnabled_CheckedChanged(this.chkRangeEnabled, null);
            }

            if (this.licenseChecker.ProbeDriver())
            {
                // Selecting index 0 raises SelectedIndexChanged, which loads the first area entry
                // into the inputs. It needs at least one item in the list.
                this.lsbAreaMonitor.SelectedIndex = 0;
            }

            if (this.licenseChecker.ProbeLicenseServer())
            {
                this.chkPositionEnabled.Checked = this.settings.PositionSettings.GetEnabled();
                this.nupPositionValue.Value = (decimal)this.settings.PositionSettings.GetValue();
                this.nupPositionLatitude.Value = (decimal)this.settings.PositionSettings.GetLatitude();
                // Only the longitude fraction is read here, through a decimal cast; its stored
                // value must lie between 0 and 59.9999.
                this.nupPositionLongitudeFraction.Value = (decimal)this.settings.PositionSettings.GetLongitudeFraction();
                this.nupPositionLower.Value = (decimal)this.settings.PositionSettings.GetLower();
                this.nupPositionUpper.Value = (decimal)this.settings.PositionSettings.GetUpper();
                this.chkPositionEnabled_CheckedChanged(this.chkPositionEnabled, null);
            }

            if (this.licenseChecker.ProbeClock())
            {
                this.chkThresholdEnabled.Checked = this.settings.ThresholdSettings.GetEnabled();
                this.nupThresholdValue.Value = (decimal)this.settings.ThresholdSettings.GetValue();
                this.nupThresholdLower.Value = (decimal)this.settings.ThresholdSettings.GetLower();
                this.nupThresholdUpper.Value = (decimal)this.settings.ThresholdSettings.GetUpper();
                this.chkThresholdEnabled_CheckedChanged(this.chkThresholdEnabled, null);
            }

            if (this.licenseChecker.ProbeStorage())
            {
                // Selecting index 0 raises lsbFormat_SelectedIndexChanged, which loads the first
                // format entry. It needs at least one format option in the list.
                this.lsbFormat.SelectedIndex = 0;
            }

            if (this.licenseChecker.ProbeFallback())
            {
                this.chkAdvancedEnabled.Checked = this.settings.AdvancedSettings.GetEnabled();
                this.cbxAdvancedMode.SelectedIndex = this.settings.AdvancedSettings.GetMode();
                this.cbxAdvancedVariant.SelectedIndex = this.settings.AdvancedSettings.GetVariant();
                this.cbxAdvancedOption.SelectedIndex = this.settings.AdvancedSettings.GetOption();
                this.nupAdvancedLength.Value = (decimal)this.settings.AdvancedSettings.GetLength();
                // GetCodes() is called once per element, and the array it returns must hold at
                // least six entries, indices 0 to 5.
                this.nupAdvancedCode1.Value = (decimal)this.settings.AdvancedSettings.GetCodes()[0];
                this.nupAdvancedCode2.Value = (decimal)this.settings.AdvancedSettings.GetCodes()[1];
                this.nupAdvancedCode3.Value = (decimal)this.settings.AdvancedSettings.GetCodes()[2];
                this.nupAdvancedCode4.Value = (decimal)this.settings.AdvancedSettings.GetCodes()[3];
                this.nupAdvancedCode5.Value = (decimal)this.settings.AdvancedSettings.GetCodes()[4];
                this.nupAdvancedCode6.Value = (decimal)this.settings.AdvancedSettings.GetCodes()[5];
                this.chkAdvancedEnabled_CheckedChanged(this.chkAdvancedEnabled, null);
            }
        }
    }

    /// <summary>
    /// Writes the controls back into settings in the same tab order and behind the same probes as
    /// GetConfigValue. Casting decimals to int or long truncates toward zero.
    /// </summary>
    private void SetConfigValue()
    {
        if (this.settings == null)
        {
            return;
        }

        if (this.licenseChecker.ProbeRegistry())
        {
            this.settings.Cache.SetMaxEntries((int)this.nupMaxEntries.Value);
        }

        if (this.licenseChecker.ProbeNetwork())
        {
            this.settings.Feature.SetEnabled(this.chkFeatureEnabled.Checked);
            this.settings.Feature.SetLevel(this.cbxFeatureLevel.SelectedIndex);
        }

        if (this.licenseChecker.ProbeDisk())
        {
            this.settings.ChannelSettings.SetEnabled(this.chkChannelEnabled.Checked);
            this.settings.ChannelSettings.SetMode(this.cbxChannelMode.SelectedIndex);
            this.settings.ChannelSettings.SetMinimum((int)this.nupChannelCount.Value);
            // The channel is stored only when the bound selection yields an int. With nothing
            // selected the stored channel keeps its old value.
            if (this.cbxChannel.SelectedValue is int)
            {
                this.settings.ChannelSettings.SetChannel((int)this.cbxChannel.SelectedValue);
            }
            this.settings.ChannelSettings.SetFirstValue((int)this.nupChannelFirstValue.Value);
            this.settings.ChannelSettings.SetSecondValue((int)this.nupChannelSecondValue.Value);
        }

        if (this.licenseChecker.ProbeHardware())
        {
            this.settings.RangeSettings.SetEnabled(this.chkRangeEnabled.Checked);
            this.settings.RangeSettings.SetFirstValue((int)this.nupRangeFirstValue.Value);
            this.settings.RangeSettings.SetSecondValue((int)this.nupRangeSecondValue.Value);
        }

        // The result of this probe is not used; area entries are written by SaveAreaMonitor when
        // the selection changes.
        this.licenseChecker.ProbeDriver();

        if (this.licenseChecker.ProbeLicenseServer())
        {
            this.settings.PositionSettings.SetEnabled(this.chkPositionEnabled.Checked);
            this.settings.PositionSettings.SetValue((int)this.nupPositionValue.Value);
            this.settings.PositionSettings.SetLower((int)this.nupPositionLower.Value);
            this.settings.PositionSettings.SetUpper((int)this.nupPositionUpper.Value);
        }

        if (this.licenseChecker.ProbeClock())
        {
            this.settings.ThresholdSettings.SetEnabled(this.chkThresholdEnabled.Checked);
            this.settings.ThresholdSettings.SetValue((int)this.nupThresholdValue.Value);
            this.settings.ThresholdSettings.SetLower((int)this.nupThresholdLower.Value);
            this.settings.ThresholdSettings.SetUpper((int)this.nupThresholdUpper.Value);
        }

        // Codes are written by index into the array GetCodes returns: Code1 goes to index 0 and
        // Code6 to index 5.
        if (this.licenseChecker.ProbeFallback())
        {
            this.settings.AdvancedSettings.SetEnabled(this.chkAdvancedEnabled.Checked);
            this.settings.AdvancedSettings.SetVariant(this.cbxAdvancedVariant.SelectedIndex);
            this.settings.AdvancedSettings.SetOption(this.cbxAdvancedOption.SelectedIndex);
            this.settings.AdvancedSettings.SetLength((int)this.nupAdvancedLength.Value);
            this.settings.AdvancedSettings.GetCodes()[0] = (long)this.nupAdvancedCode1.Value;
            this.settings.AdvancedSettings.GetCodes()[1] = (long)this.nupAdvancedCode2.Value;
            this.settings.AdvancedSettings.GetCodes()[2] = (long)this.nupAdvancedCode3.Value;
            this.settings.AdvancedSettings.GetCodes()[3] = (long)this.nupAdvancedCode4.Value;
            this.settings.AdvancedSettings.GetCodes()[4] = (long)this.nupAdvancedCode5.Value;
            this.settings.AdvancedSettings.GetCodes()[5] = (long)this.nupAdvancedCode6.Value;
        }
    }

    /// <summary>
    /// Binds the channel box to a list whose first item is ChannelInfo.CreateDefault(), followed by
    /// the provider's channels. It then selects the stored channel by value. It dereferences
    /// settings, so it must run after GetConfigValue.
    /// </summary>
    public void BindSecondaryOptions()
    {
        if (this.licenseChecker.ProbeDisk())
        {
            List<ChannelInfo> channels = new List<ChannelInfo>();
            channels.Add(ChannelInfo.CreateDefault());
            channels.AddRange(this.owner.GetDevice().GetChannelProvider().GetChannels());
            // ValueMember and DisplayMember name ChannelInfo members through ResolveString. The
            // value member is what SelectedValue compares against the stored channel.
            this.cbxChannel.DataSource = channels;
            this.cbxChannel.ValueMember = ObfuscatedStrings.ResolveString(-162131944);
            this.cbxChannel.DisplayMember = ObfuscatedStrings.ResolveString(-162131953);
            this.cbxChannel.SelectedValue = this.settings.ChannelSettings.GetChannel();
            // For example, a stored channel matching no item leaves SelectedValue null. Index 0 is
            // then chosen, which is the default entry added first.
            if (this.cbxChannel.SelectedValue == null)
            {
                if (this.cbxChannel.Items.Count > 0)
                {
                    this.cbxChannel.SelectedIndex = 0;
                }
            }
        }
    }

    /// <summary>
    /// Shows the feature level as editable only while the feature checkbox is checked.
    /// </summary>
    private void chkFeatureEnabled_CheckedChanged(object sender, EventArgs e)
    {
        this.cbxFeatureLevel.Enabled = this.chkFeatureEnabled.Checked;
    }

    private void chkChannelEnabled_CheckedChanged(object sender, EventArgs e)
    {
        bool enabled = this.chkChannelEnabled.Checked;
        this.nupChannelSecondValue.Enabled = enabled;
        this.nupChannelFirstValue.Enabled = enabled;
        this.cbxChannel.Enabled = enabled;
        // A chained assignment: the mode box and the count input both receive the same flag.
        this.cbxChannelMode.Enabled = this.nupChannelCount.Enabled = enabled;
    }

    private void chkRangeEnabled_CheckedChanged(object sender, EventArgs e)
    {
        bool enabled = this.chkRangeEnabled.Checked;
        this.nupRangeSecondValue.Enabled = enabled;
        this.nupRangeFirstValue.Enabled = enabled;
    }

    /// <summary>
    /// On a new selection, it first saves the inputs under the previously shown name, then records
    /// the new name and loads that entry. If FindByName returns null, the inputs keep their old
    /// values but the new name is still recorded.
    /// </summary>
    private void lsbAreaMonitor_SelectedIndexChanged(object sender, EventArgs e)
    {
        string name = this.lsbAreaMonitor.SelectedItem.ToString();
        if (!string.IsNullOrEmpty(name))
        {
            if (!string.IsNullOrEmpty(this.selectedAreaName))
            {
                // This save must come before the name is replaced; otherwise the edits would be
                // written to the newly selected entry.
                SaveAreaMonitor(this.selectedAreaName);
            }
            this.selectedAreaName = name;

            AreaMonitorEntry entry = this.settings.AreaMonitors.FindByName(name);
            if (entry != null)
            {
                this.cbxAreaMode.SelectedIndex = entry.GetMode();
                this.nupAreaValue.Value = (decimal)entry.GetValue();
                this.nupAreaStartLatitude.Value = (decimal)entry.GetStartLatitude();
                this.nupAreaStartLongitude.Value = (decimal)entry.GetStartLongitude();
                this.nupAreaEndLatitude.Value = (decimal)entry.GetEndLatitude();
                this.nupAreaEndLongitude.Value = (decimal)entry.GetEndLongitude();
            }
        }
    }

    /// <summary>
    /// Enables or disables the position inputs as a group; the latitude fraction input is not part
    /// of this group.
    /// </summary>
    private void chkPositionEnabled_CheckedChanged(object sender, EventArgs e)
    {
        bool enabled = this.chkPositionEnabled.Checked;
        this.nupPositionUpper.Enabled = enabled;
        this.nupPositionLower.Enabled = enabled;
        this.nupPositionLongitudeFraction.Enabled = enabled;
        this.nupPositionValue.Enabled = this.nupPositionLatitude.Enabled = enabled;
    }

    private void chkThresholdEnabled_CheckedChanged(object sender, EventArgs e)
    {
        bool enabled = this.chkThresholdEnabled.Checked;
        this.nupThresholdUpper.Enabled = enabled;
        this.nupThresholdLower.Enabled = enabled;
        this.nupThresholdValue.Enabled = enabled;
    }

    /// <summary>
    /// Unlike the area handler, it saves the old entry and switches names only when the new name is
    /// found. For an unknown name the recorded name and inputs stay as they were.
    /// </summary>
    private void lsbFormat_SelectedIndexChanged(object sender, EventArgs e)
    {
        string name = this.lsbFormat.SelectedItem.ToString();
        if (!string.IsNullOrEmpty(name))
        {
            FormatOptions options = this.settings.FormatOptionsList.FindByName(name);
            if (options != null)
            {
                if (!string.IsNullOrEmpty(this.selectedFormatName))
                {
                    SaveFormatOptions(this.selectedFormatName);
                }
                this.selectedFormatName = name;

                this.chkFormatEnabled.Checked = options.GetEnabled();
                this.cbxFormatOffset.SelectedIndex = options.GetOffset();
                this.nupFormatLimit.Value = (decimal)options.GetLimit();
                this.nupFormatWidth.Value = (decimal)options.GetWidth();
                this.nupFormatDepth.Value = (decimal)options.GetDepth();
                this.nupFormatStart.Value = (decimal)options.GetStart();
                this.nupFormatEnd.Value = (decimal)options.GetEnd();
                // Called directly, since restoring Checked to an unchanged value raises no event,
                // so the format inputs follow the loaded enable flag.
                this.chkFormatEnabled_CheckedChanged(this.chkFormatEnabled, null);
            }
        }
    }

    /// <summary>
    /// The fraction inputs are outside this group and stay enabled whatever the checkbox shows.
    /// </summary>
    private void chkFormatEnabled_CheckedChanged(object sender, EventArgs e)
    {
        bool enabled = this.chkFormatEnabled.Checked;
        this.nupFormatEnd.Enabled = enabled;
        this.nupFormatStart.Enabled = enabled;
        this.nupFormatDepth.Enabled = enabled;
        this.cbxFormatOffset.Enabled = this.nupFormatLimit.Enabled = this.nupFormatWidth.Enabled = enabled;
    }

    /// <summary>
    /// Enables or disables all advanced inputs according to the checkbox; the three chained
    /// assignments apply the same flag.
    /// </summary>
    private void chkAdvancedEnabled_CheckedChanged(object sender, EventArgs e)
    {
        bool enabled = this.chkAdvancedEnabled.Checked;
        this.nupAdvancedCode6.Enabled = enabled;
        this.nupAdvancedCode5.Enabled = enabled;
        this.nupAdvancedCode4.Enabled = enabled;
        this.cbxAdvancedMode.Enabled = this.cbxAdvancedVariant.Enabled = this.cbxAdvancedOption.Enabled = this.nupAdvancedLength.Enabled = this.nupAdvancedCode1.Enabled = this.nupAdvancedCode2.Enabled = this.nupAdvancedCode3.Enabled = enabled;
    }

    /// <summary>
    /// Copies the area inputs into the entry found by name. When no entry has that name, nothing is
    /// written and no error is raised.
    /// </summary>
    private void SaveAreaMonitor(string name)
    {
        AreaMonitorEntry entry = this.settings.AreaMonitors.FindByName(name);
        if (entry != null)
        {
            entry.SetMode(this.cbxAreaMode.SelectedIndex);
            entry.SetValue((int)this.nupAreaValue.Value);
            entry.SetStartLatitude((int)this.nupAreaStartLatitude.Value);
            entry.SetStartLongitude((int)this.nupAreaStartLongitude.Value);
            entry.SetEndLatitude((int)this.nupAreaEndLatitude.Value);
            entry.SetEndLongitude((int)this.nupAreaEndLongitude.Value);
        }
    }

    /// <summary>
    /// Copies the format inputs into the option found by name. When no option has that name,
    /// nothing is written.
    /// </summary>
    private void SaveFormatOptions(string name)
    {
        FormatOptions options = this.settings.FormatOptionsList.FindByName(name);
        if (options != null)
        {
            options.SetEnabled(this.chkFormatEnabled.Checked);
            options.SetOffset(this.cbxFormatOffset.SelectedIndex);
            options.SetWidth((int)this.nupFormatWidth.Value);
            options.SetDepth((int)this.nupFormatDepth.Value);
            options.SetStart((int)this.nupFormatStart.Value);
            options.SetEnd((int)this.nupFormatEnd.Value);
        }
    }

    /// <summary>
    /// Disposeします。
    /// </summary>
    /// <param name="disposing">
    /// マネージリソースを破棄する場合は true。アンマネージリソースのみ破棄する場合は false。
    /// </param>
    protected override void Dispose(bool disposing)
    {
        // Only a disposing call releases components; finalizer calls skip straight to the base
        // class.
        if (disposing && (this.components != null))
        {
            this.components.Dispose();
        }
        base.Dispose(disposing);
    }

    /// <summary>
    /// 設計サポートに必要なメソッドです。このメソッドの内容をコード エディターで変更しないでください。
    /// </summary>
    private void InitializeComponent()
    {
        this.tabControl = new System.Windows.Forms.TabControl();
        this.tabCache = new System.Windows.Forms.TabPage();
        this.tlpCache = new System.Windows.Forms.TableLayoutPanel();
        this.lblMaxEntries = new System.Windows.Forms.Label();
        this.nupMaxEntries = new BFDX.Windows.Forms.ExNumericUpDown();
        this.tabFeature = new System.Windows.Forms.TabPage();
        this.tlpFeature = new System.Windows.Forms.TableLayoutPanel();
        this.lblFeatureLevel = new System.Windows.Forms.Label();
        this.chkFeatureEnabled = new System.Windows.Forms.CheckBox();
        this.cbxFeatureLevel = new System.Windows.Forms.ComboBox();
        this.tabChannel = new System.Windows.Forms.TabPage();
        this.tlpChannel = new System.Windows.Forms.TableLayoutPanel();
        this.chkChannelEnabled = new System.Windows.Forms.CheckBox();
        this.lblChannelMode = new System.Windows.Forms.Label();
        this.lblChannelCount = new System.Windows.Forms.Label();
        this.lblChannel = new System.Windows.Forms.Label();
        this.lblChannelFirstValue = new System.Windows.Forms.Label();
        this.lblChannelSecondValue = new System.Windows.Forms.Label();
        this.nupChannelSecondValue = new BFDX.Windows.Forms.ExNumericUpDown();
        this.nupChannelFirstValue = new BFDX.Windows.Forms.ExNumericUpDown();
        this.cbxChannel = new System.Windows.Forms.ComboBox();
        this.nupChannelCount = new BFDX.Windows.Forms.ExNumericUpDown();
        this.cbxChannelMode = new System.Windows.Forms.ComboBox();
        this.tabRange = new System.Windows.Forms.TabPage();
        this.tlpRange = new System.Windows.Forms.TableLayoutPanel();
        this.chkRangeEnabled = new System.Windows.Forms.CheckBox();
        this.lblRangeFirstValue = new System.Windows.Forms.Label();
        this.lblRangeSecondValue = new System.Windows.Forms.Label();
        this.nupRangeFirstValue = new BFDX.Windows.Forms.ExNumericUpDown();
        this.nupRangeSecondValue = new BFDX.Windows.Forms.ExNumericUpDown();
        this.tabAreaMonitor = new System.Windows.Forms.TabPage();
        this.tlpAreaMonitor = new System.Windows.Forms.TableLayoutPanel();
        this.lblAreaMode = new System.Windows.Forms.Label();
        this.cbxAreaMode = new System.Windows.Forms.ComboBox();
        this.lblAreaValue = new System.Windows.Forms.Label();
        this.nupAreaValue = new BFDX.Windows.Forms.ExNumericUpDown();
        this.lblAreaStartLatitude = new System.Windows.Forms.Label();
        this.lblAreaStartLongitude = new System.Windows.Forms.Label();
        this.lblAreaEndLatitude = new System.Windows.Forms.Label();
        this.lblAreaEndLongitude = new System.Windows.Forms.Label();
        this.nupAreaStartLatitude = new BFDX.Windows.Forms.ExNumericUpDown();
        this.nupAreaStartLongitude = new BFDX.Windows.Forms.ExNumericUpDown();
        this.nupAreaEndLatitude = new BFDX.Windows.Forms.ExNumericUpDown();
        this.nupAreaEndLongitude = new BFDX.Windows.Forms.ExNumericUpDown();
        this.lsbAreaMonitor = new System.Windows.Forms.ListBox();
        this.tabPosition = new System.Windows.Forms.TabPage();
        this.tlpPosition = new System.Windows.Forms.TableLayoutPanel();
        this.chkPositionEnabled = new System.Windows.Forms.CheckBox();
        this.lblPositionValue = new System.Windows.Forms.Label();
        this.lblPositionLatitude = new System.Windows.Forms.Label();
        this.lblPositionLongitude = new System.Windows.Forms.Label();
        this.lblPositionLower = new System.Windows.Forms.Label();
        this.lblPositionUpper = new System.Windows.Forms.Label();
        this.nupPositionValue = new BFDX.Windows.Forms.ExNumericUpDown();
        this.nupPositionLatitude = new BFDX.Windows.Forms.ExNumericUpDown();
        this.nupPositionLongitudeFraction = new BFDX.Windows.Forms.ExNumericUpDown();
        this.nupPositionLower = new BFDX.Windows.Forms.ExNumericUpDown();
        this.nupPositionUpper = new BFDX.Windows.Forms.ExNumericUpDown();
        this.tabThreshold = new System.Windows.Forms.TabPage();
        this.tlpThreshold = new System.Windows.Forms.TableLayoutPanel();
        this.chkThresholdEnabled = new System.Windows.Forms.CheckBox();
        this.lblThresholdValue = new System.Windows.Forms.Label();
        this.lblThresholdLower = new System.Windows.Forms.Label();
        this.lblThresholdUpper = new System.Windows.Forms.Label();
        this.nupThresholdValue = new BFDX.Windows.Forms.ExNumericUpDown();
        this.nupThresholdLower = new BFDX.Windows.Forms.ExNumericUpDown();
        this.nupThresholdUpper = new BFDX.Windows.Forms.ExNumericUpDown();
        this.tabFormat = new System.Windows.Forms.TabPage();
        this.tlpFormat = new System.Windows.Forms.TableLayoutPanel();
        this.chkFormatEnabled = new System.Windows.Forms.CheckBox();
        this.lblFormatOffset = new System.Windows.Forms.Label();
        this.lblFormatLimit = new System.Windows.Forms.Label();
        this.lblFormatWidth = new System.Windows.Forms.Label();
        this.lblFormatDepth = new System.Windows.Forms.Label();
        this.lblFormatStart = new System.Windows.Forms.Label();
        this.lblFormatEnd = new System.Windows.Forms.Label();
        this.nupFormatEnd = new BFDX.Windows.Forms.ExNumericUpDown();
        this.nupFormatStart = new BFDX.Windows.Forms.ExNumericUpDown();
        this.nupFormatDepth = new BFDX.Windows.Forms.ExNumericUpDown();
        this.nupFormatWidth = new BFDX.Windows.Forms.ExNumericUpDown();
        this.nupFormatLimit = new BFDX.Windows.Forms.ExNumericUpDown();
        this.cbxFormatOffset = new System.Windows.Forms.ComboBox();
        this.lsbFormat = new System.Windows.Forms.ListBox();
        this.tabAdvanced = new System.Windows.Forms.TabPage();
        this.tlpAdvanced = new System.Windows.Forms.TableLayoutPanel();
        this.chkAdvancedEnabled = new System.Windows.Forms.CheckBox();
        this.lblAdvancedMode = new System.Windows.Forms.Label();
        this.lblAdvancedVariant = new System.Windows.Forms.Label();
        this.lblAdvancedOption = new System.Windows.Forms.Label();
        this.lblAdvancedLength = new System.Windows.Forms.Label();
        this.lblAdvancedCode1 = new System.Windows.Forms.Label();
        this.lblAdvancedCode2 = new System.Windows.Forms.Label();
        this.lblAdvancedCode3 = new System.Windows.Forms.Label();
        this.lblAdvancedCode4 = new System.Windows.Forms.Label();
        this.lblAdvancedCode5 = new System.Windows.Forms.Label();
        this.lblAdvancedCode6 = new System.Windows.Forms.Label();
        this.cbxAdvancedMode = new System.Windows.Forms.ComboBox();
        this.cbxAdvancedVariant = new System.Windows.Forms.ComboBox();
        this.nupAdvancedLength = new BFDX.Windows.Forms.ExNumericUpDown();
        this.nupAdvancedCode1 = new BFDX.Windows.Forms.ExNumericUpDown();
        this.nupAdvancedCode2 = new BFDX.Windows.Forms.ExNumericUpDown();
        this.nupAdvancedCode3 = new BFDX.Windows.Forms.ExNumericUpDown();
        this.nupAdvancedCode4 = new BFDX.Windows.Forms.ExNumericUpDown();
        this.nupAdvancedCode5 = new BFDX.Windows.Forms.ExNumericUpDown();
        this.nupAdvancedCode6 = new BFDX.Windows.Forms.ExNumericUpDown();
        this.cbxAdvancedOption = new System.Windows.Forms.ComboBox();
        this.lblTitle = new System.Windows.Forms.Label();
        this.nupAreaEndLongitudeFraction = new BFDX.Windows.Forms.ExNumericUpDown();
        this.nupAreaStartLatitudeFraction = new BFDX.Windows.Forms.ExNumericUpDown();
        this.nupAreaStartLongitudeFraction = new BFDX.Windows.Forms.ExNumericUpDown();
        this.nupAreaEndLatitudeFraction = new BFDX.Windows.Forms.ExNumericUpDown();
        this.nupPositionLongitude = new BFDX.Windows.Forms.ExNumericUpDown();
        this.nupPositionLatitudeFraction = new BFDX.Windows.Forms.ExNumericUpDown();
        this.nupFormatWidthFraction = new BFDX.Windows.Forms.ExNumericUpDown();
        this.nupFormatDepthFraction = new BFDX.Windows.Forms.ExNumericUpDown();
        this.tabControl.SuspendLayout();
        this.tabCache.SuspendLayout();
        this.tlpCache.SuspendLayout();
        ((System.ComponentModel.ISupportInitialize)(this.nupMaxEntries)).BeginInit();
        this.tabFeature.SuspendLayout();
        this.tlpFeature.SuspendLayout();
        this.tabChannel.SuspendLayout();
        this.tlpChannel.SuspendLayout();
        ((System.ComponentModel.ISupportInitialize)(this.nupChannelSecondValue)).BeginInit();
        ((System.ComponentModel.ISupportInitialize)(this.nupChannelFirstValue)).BeginInit();
        ((System.ComponentModel.ISupportInitialize)(this.nupChannelCount)).BeginInit();
        this.tabRange.SuspendLayout();
        this.tlpRange.SuspendLayout();
        ((System.ComponentModel.ISupportInitialize)(this.nupRangeFirstValue)).BeginInit();
        ((System.ComponentModel.ISupportInitialize)(this.nupRangeSecondValue)).BeginInit();
        this.tabAreaMonitor.SuspendLayout();
        this.tlpAreaMonitor.SuspendLayout();
        ((System.ComponentModel.ISupportInitialize)(this.nupAreaValue)).BeginInit();
        ((System.ComponentModel.ISupportInitialize)(this.nupAreaStartLatitude)).BeginInit();
        ((System.ComponentModel.ISupportInitialize)(this.nupAreaStartLongitude)).BeginInit();
        ((System.ComponentModel.ISupportInitialize)(this.nupAreaEndLatitude)).BeginInit();
        ((System.ComponentModel.ISupportInitialize)(this.nupAreaEndLongitude)).BeginInit();
        this.tabPosition.SuspendLayout();
        this.tlpPosition.SuspendLayout();
        ((System.ComponentModel.ISupportInitialize)(this.nupPositionValue)).BeginInit();
        ((System.ComponentModel.ISupportInitialize)(this.nupPositionLatitude)).BeginInit();
        ((System.ComponentModel.ISupportInitialize)(this.nupPositionLongitudeFraction)).BeginInit();
        ((System.ComponentModel.ISupportInitialize)(this.nupPositionLower)).BeginInit();
        ((System.ComponentModel.ISupportInitialize)(this.nupPositionUpper)).BeginInit();
        this.tabThreshold.SuspendLayout();
        this.tlpThreshold.SuspendLayout();
        ((System.ComponentModel.ISupportInitialize)(this.nupThresholdValue)).BeginInit();
        ((System.ComponentModel.ISupportInitialize)(this.nupThresholdLower)).BeginInit();
        ((System.ComponentModel.ISupportInitialize)(this.nupThresholdUpper)).BeginInit();
        this.tabFormat.SuspendLayout();
        this.tlpFormat.SuspendLayout();
        ((System.ComponentModel.ISupportInitialize)(this.nupFormatEnd)).BeginInit();
        ((System.ComponentModel.ISupportInitialize)(this.nupFormatStart)).BeginInit();
        ((System.ComponentModel.ISupportInitialize)(this.nupFormatDepth)).BeginInit();
        ((System.ComponentModel.ISupportInitialize)(this.nupFormatWidth)).BeginInit();
        ((System.ComponentModel.ISupportInitialize)(this.nupFormatLimit)).BeginInit();
        this.tabAdvanced.SuspendLayout();
        this.tlpAdvanced.SuspendLayout();
        ((System.ComponentModel.ISupportInitialize)(this.nupAdvancedLength)).BeginInit();
        ((System.ComponentModel.ISupportInitialize)(this.nupAdvancedCode1)).BeginInit();
        ((System.ComponentModel.ISupportInitialize)(this.nupAdvancedCode2)).BeginInit();
        ((System.ComponentModel.ISupportInitialize)(this.nupAdvancedCode3)).BeginInit();
        ((System.ComponentModel.ISupportInitialize)(this.nupAdvancedCode4)).BeginInit();
        ((System.ComponentModel.ISupportInitialize)(this.nupAdvancedCode5)).BeginInit();
        ((System.ComponentModel.ISupportInitialize)(this.nupAdvancedCode6)).BeginInit();
        ((System.ComponentModel.ISupportInitialize)(this.nupAreaEndLongitudeFraction)).BeginInit();
        ((System.ComponentModel.ISupportInitialize)(this.nupAreaStartLatitudeFraction)).BeginInit();
        ((System.ComponentModel.ISupportInitialize)(this.nupAreaStartLongitudeFraction)).BeginInit();
        ((System.ComponentModel.ISupportInitialize)(this.nupAreaEndLatitudeFraction)).BeginInit();
        ((System.ComponentModel.ISupportInitialize)(this.nupPositionLongitude)).BeginInit();
        ((System.ComponentModel.ISupportInitialize)(this.nupPositionLatitudeFraction)).BeginInit();
        ((System.ComponentModel.ISupportInitialize)(this.nupFormatWidthFraction)).BeginInit();
        ((System.ComponentModel.ISupportInitialize)(this.nupFormatDepthFraction)).BeginInit();
        this.SuspendLayout();
        // 
        // tabControl
        // 
        this.tabControl.Controls.Add(this.tabCache);
        this.tabControl.Controls.Add(this.tabFeature);
        this.tabControl.Controls.Add(this.tabChannel);
        this.tabControl.Controls.Add(this.tabRange);
        this.tabControl.Controls.Add(this.tabAreaMonitor);
        this.tabControl.Controls.Add(this.tabPosition);
        this.tabControl.Controls.Add(this.tabThreshold);
        this.tabControl.Controls.Add(this.tabFormat);
        this.tabControl.Controls.Add(this.tabAdvanced);
        this.tabControl.Dock = System.Windows.Forms.DockStyle.Fill;
        this.tabControl.Location = new System.Drawing.Point(0, 21);
        this.tabControl.Name = ObfuscatedStrings.ResolveString(-162110401);
        this.tabControl.SelectedIndex = 0;
        this.tabControl.Size = new System.Drawing.Size(687, 591);
        this.tabControl.TabIndex = 0;
        // 
        // tabCache
        // 
        this.tabCache.Controls.Add(this.tlpCache);
        this.tabCache.Location = new System.Drawing.Point(4, 21);
        this.tabCache.Name = ObfuscatedStrings.ResolveString(-162110463);
        this.tabCache.Padding = new System.Windows.Forms.Padding(3);
        this.tabCache.Size = new System.Drawing.Size(679, 566);
        this.tabCache.TabIndex = 0;
        this.tabCache.Text = ObfuscatedStrings.ResolveString(-162110448);
        this.tabCache.UseVisualStyleBackColor = true;
        // 
        // tlpCache
        // 
        this.tlpCache.ColumnCount = 4;
        this.tlpCache.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 50F));
        this.tlpCache.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle());
        this.tlpCache.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle());
        this.tlpCache.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 50F));
        this.tlpCache.Controls.Add(this.lblMaxEntries, 1, 1);
        this.tlpCache.Controls.Add(this.nupMaxEntries, 2, 1);
        this.tlpCache.Dock = System.Windows.Forms.DockStyle.Fill;
        this.tlpCache.Location = new System.Drawing.Point(3, 3);
        this.tlpCache.Name = ObfuscatedStrings.ResolveString(-162131949);
        this.tlpCache.RowCount = 3;
        this.tlpCache.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 20F));
        this.tlpCache.RowStyles.Add(new System.Windows.Forms.RowStyle());
        this.tlpCache.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 20F));
        this.tlpCache.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 20F));
        this.tlpCache.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 20F));
        this.tlpCache.Size = new System.Drawing.Size(673, 560);
        this.tlpCache.TabIndex = 0;
        // 
        // lblMaxEntries
        // 
        this.lblMaxEntries.Anchor = System.Windows.Forms.AnchorStyles.Right;
        this.lblMaxEntries.AutoSize = true;
        this.lblMaxEntries.Location = new System.Drawing.Point(257, 27);
        this.lblMaxEntries.Name = ObfuscatedStrings.ResolveString(-162110355);
        this.lblMaxEntries.Size = new System.Drawing.Size(53, 12);
        this.lblMaxEntries.TabIndex = 0;
        this.lblMaxEntries.Text = ObfuscatedStrings.ResolveString(-162110351);
        // 
        // nupMaxEntries
        // 
        this.nupMaxEntries.Arithmetic = true;
        this.nupMaxEntries.Increment = new decimal(new int[] {
            500,
            0,
            0,
            0});
        this.nupMaxEntries.Location = new System.Drawing.Point(316, 23);
        this.nupMaxEntries.Maximum = new decimal(new int[] {
            10000,
            0,
            0,
            0});
        this.nupMaxEntries.MaximumText = null;
        this.nupMaxEntries.Minimum = new decimal(new int[] {
            2500,
            0,
            0,
            0});
        this.nupMaxEntries.MinimumText = null;
        this.nupMaxEntries.Name = ObfuscatedStrings.ResolveString(-162110386);
        this.nupMaxEntries.Size = new System.Drawing.Size(100, 21);
        this.nupMaxEntries.TabIndex = 10;
        this.nupMaxEntries.Value = new decimal(new int[] {
            5000,
            0,
            0,
            0});
        // 
        // tabFeature
        // 
        this.tabFeature.Controls.Add(this.tlpFeature);
        this.tabFeature.Location = new System.Drawing.Point(4, 21);
        this.tabFeature.Name = ObfuscatedStrings.ResolveString(-162110382);
        this.tabFeature.Padding = new System.Windows.Forms.Padding(3);
        this.tabFeature.Size = new System.Drawing.Size(679, 566);
        this.tabFeature.TabIndex = 1;
        this.tabFeature.Text = ObfuscatedStrings.ResolveString(-162110023);
        this.tabFeature.UseVisualStyleBackColor = true;
        // 
        // tlpFeature
        // 
        this.tlpFeature.ColumnCount = 4;
        this.tlpFeature.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 50F));
        this.tlpFeature.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle());
        this.tlpFeature.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle());
        this.tlpFeature.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 50F));
        this.tlpFeature.Controls.Add(this.lblFeatureLevel, 1, 2);
        this.tlpFeature.Controls.Add(this.chkFeatureEnabled, 1, 1);
        this.tlpFeature.Controls.Add(this.cbxFeatureLevel, 2, 2);
        this.tlpFeature.Dock = System.Windows.Forms.DockStyle.Fill;
        this.tlpFeature.Location = new System.Drawing.Point(3, 3);
        this.tlpFeature.Name = ObfuscatedStrings.ResolveString(-162124645);
        this.tlpFeature.RowCount = 4;
        this.tlpFeature.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 20F));
        this.tlpFeature.RowStyles.Add(new System.Windows.Forms.RowStyle());
        this.tlpFeature.RowStyles.Add(new System.Windows.Forms.RowStyle());
        this.tlpFeature.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 20F));
        this.tlpFeature.Size = new System.Drawing.Size(673, 560);
        this.tlpFeature.TabIndex = 0;
        // 
        // lblFeatureLevel
        // 
        this.lblFeatureLevel.Anchor = System.Windows.Forms.AnchorStyles.Right;
        this.lblFeatureLevel.AutoSize = true;
        this.lblFeatureLevel.Location = new System.Drawing.Point(265, 49);
        this.lblFeatureLevel.Name = ObfuscatedStrings.ResolveString(-162110026);
        this.lblFeatureLevel.Size = new System.Drawing.Size(53, 12);
        this.lblFeatureLevel.TabIndex = 0;
        this.lblFeatureLevel.Text = ObfuscatedStrings.ResolveString(-162110064);
        // 
        // chkFeatureEnabled
        // 
        this.chkFeatureEnabled.Anchor = System.Windows.Forms.AnchorStyles.Right;
        this.chkFeatureEnabled.AutoSize = true;
        this.chkFeatureEnabled.CheckAlign = System.Drawing.ContentAlignment.MiddleRight;
        this.chkFeatureEnabled.Location = new System.Drawing.Point(222, 23);
        this.chkFeatureEnabled.Name = ObfuscatedStrings.ResolveString(-162109983);
        this.chkFeatureEnabled.Size = new System.Drawing.Size(96, 16);
        this.chkFeatureEnabled.TabIndex = 1;
        this.chkFeatureEnabled.Text = ObfuscatedStrings.ResolveString(-162109963);
        this.chkFeatureEnabled.UseVisualStyleBackColor = true;
        this.chkFeatureEnabled.CheckedChanged += new System.EventHandler(this.chkFeatureEnabled_CheckedChanged);
        // 
        // cbxFeatureLevel
        // 
        this.cbxFeatureLevel.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
        this.cbxFeatureLevel.FormattingEnabled = true;
        this.cbxFeatureLevel.Location = new System.Drawing.Point(324, 45);
        this.cbxFeatureLevel.Name = ObfuscatedStrings.ResolveString(-162110010);
        this.cbxFeatureLevel.Size = new System.Drawing.Size(126, 20);
        this.cbxFeatureLevel.TabIndex = 2;
        // 
        // tabChannel
        // 
        this.tabChannel.Controls.Add(this.tlpChannel);
        this.tabChannel.Location = new System.Drawing.Point(4, 21);
        this.tabChannel.Name = ObfuscatedStrings.ResolveString(-162110176);
        this.tabChannel.Size = new System.Drawing.Size(679, 566);
        this.tabChannel.TabIndex = 2;
        this.tabChannel.Text = ObfuscatedStrings.ResolveString(-162110197);
        this.tabChannel.UseVisualStyleBackColor = true;
        // 
        // tlpChannel
        // 
        this.tlpChannel.ColumnCount = 4;
        this.tlpChannel.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 50F));
        this.tlpChannel.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle());
        this.tlpChannel.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle());
        this.tlpChannel.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 50F));
        this.tlpChannel.Controls.Add(this.chkChannelEnabled, 1, 1);
        this.tlpChannel.Controls.Add(this.lblChannelMode, 1, 2);
        this.tlpChannel.Controls.Add(this.lblChannelCount, 1, 3);
        this.tlpChannel.Controls.Add(this.lblChannel, 1, 4);
        this.tlpChannel.Controls.Add(this.lblChannelFirstValue, 1, 5);
        this.tlpChannel.Controls.Add(this.lblChannelSecondValue, 1, 6);
        this.tlpChannel.Controls.Add(this.nupChannelSecondValue, 2, 6);
        this.tlpChannel.Controls.Add(this.nupChannelFirstValue, 2, 5);
        this.tlpChannel.Controls.Add(this.cbxChannel, 2, 4);
        this.tlpChannel.Controls.Add(this.nupChannelCount, 2, 3);
        this.tlpChannel.Controls.Add(this.cbxChannelMode, 2, 2);
        this.tlpChannel.Dock = System.Windows.Forms.DockStyle.Fill;
        this.tlpChannel.Location = new System.Drawing.Point(0, 0);
        this.tlpChannel.Name = ObfuscatedStrings.ResolveString(-162110184);
        this.tlpChannel.RowCount = 8;
        this.tlpChannel.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 20F));
        this.tlpChannel.RowStyles.Add(new System.Windows.Forms.RowStyle());
        this.tlpChannel.RowStyles.Add(new System.Windows.Forms.RowStyle());
        this.tlpChannel.RowStyles.Add(new System.Windows.Forms.RowStyle());
        this.tlpChannel.RowStyles.Add(new System.Windows.Forms.RowStyle());
        this.tlpChannel.RowStyles.Add(new System.Windows.Forms.RowStyle());
        this.tlpChannel.RowStyles.Add(new System.Windows.Forms.RowStyle());
        this.tlpChannel.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 20F));
        this.tlpChannel.Size = new System.Drawing.Size(679, 566);
        this.tlpChannel.TabIndex = 0;
        // 
        // chkChannelEnabled
        // 
        this.chkChannelEnabled.Anchor = System.Windows.Forms.AnchorStyles.Right;
        this.chkChannelEnabled.AutoSize = true;
        this.chkChannelEnabled.CheckAlign = System.Drawing.ContentAlignment.MiddleRight;
        this.chkChannelEnabled.Location = new System.Drawing.Point(252, 23);
        this.chkChannelEnabled.Name = ObfuscatedStrings.ResolveString(-162110112);
        this.chkChannelEnabled.Size = new System.Drawing.Size(96, 16);
        this.chkChannelEnabled.TabIndex = 2;
        this.chkChannelEnabled.Text = ObfuscatedStrings.ResolveString(-162110136);
        this.chkChannelEnabled.UseVisualStyleBackColor = true;
        this.chkChannelEnabled.CheckedChanged += new System.EventHandler(this.chkChannelEnabled_CheckedChanged);
        // 
        // lblChannelMode
        // 
        this.lblChannelMode.Anchor = System.Windows.Forms.AnchorStyles.Right;
        this.lblChannelMode.AutoSize = true;
        this.lblChannelMode.Location = new System.Drawing.Point(295, 49);
        this.lblChannelMode.Name = ObfuscatedStrings.ResolveString(-162110115);
        this.lblChannelMode.Size = new System.Drawing.Size(53, 12);
        this.lblChannelMode.TabIndex = 3;
        this.lblChannelMode.Text = ObfuscatedStrings.ResolveString(-162125257);
        // 
        // lblChannelCount
        // 
        this.lblChannelCount.Anchor = System.Windows.Forms.AnchorStyles.Right;
        this.lblChannelCount.AutoSize = true;
        this.lblChannelCount.Location = new System.Drawing.Point(295, 75);
        this.lblChannelCount.Name = ObfuscatedStrings.ResolveString(-162109767);
        this.lblChannelCount.Size = new System.Drawing.Size(53, 12);
        this.lblChannelCount.TabIndex = 4;
        this.lblChannelCount.Text = ObfuscatedStrings.ResolveString(-162109814);
        // 
        // lblChannel
        // 
        this.lblChannel.Anchor = System.Windows.Forms.AnchorStyles.Right;
        this.lblChannel.AutoSize = true;
        this.lblChannel.Location = new System.Drawing.Point(283, 102);
        this.lblChannel.Name = ObfuscatedStrings.ResolveString(-162109797);
        this.lblChannel.Size = new System.Drawing.Size(65, 12);
        this.lblChannel.TabIndex = 5;
        this.lblChannel.Text = ObfuscatedStrings.ResolveString(-162109718);
        // 
        // lblChannelFirstValue
        // 
        this.lblChannelFirstValue.Anchor = System.Windows.Forms.AnchorStyles.Right;
        this.lblChannelFirstValue.AutoSize = true;
        this.lblChannelFirstValue.Location = new System.Drawing.Point(223, 128);
        this.lblChannelFirstValue.Name = ObfuscatedStrings.ResolveString(-162109699);
        this.lblChannelFirstValue.Size = new System.Drawing.Size(125, 12);
        this.lblChannelFirstValue.TabIndex = 6;
        this.lblChannelFirstValue.Text = ObfuscatedStrings.ResolveString(-162109747);
        // 
        // lblChannelSecondValue
        // 
        this.lblChannelSecondValue.Anchor = System.Windows.Forms.AnchorStyles.Right;
        this.lblChannelSecondValue.AutoSize = true;
        this.lblChannelSecondValue.Location = new System.Drawing.Point(199, 155);
        this.lblChannelSecondValue.Name = ObfuscatedStrings.ResolveString(-162109738);
        this.lblChannelSecondValue.Size = new System.Drawing.Size(149, 12);
        this.lblChannelSecondValue.TabIndex = 7;
        this.lblChannelSecondValue.Text = ObfuscatedStrings.ResolveString(-162109914);
        // 
        // nupChannelSecondValue
        // 
        this.nupChannelSecondValue.Arithmetic = true;
        this.nupChannelSecondValue.Location = new System.Drawing.Point(354, 151);
        this.nupChannelSecondValue.Maximum = new decimal(new int[] {
            99,
            0,
            0,
            0});
        this.nupChannelSecondValue.MaximumText = null;
        this.nupChannelSecondValue.MinimumText = null;
        this.nupChannelSecondValue.Name = ObfuscatedStrings.ResolveString(-162109945);
        this.nupChannelSecondValue.Size = new System.Drawing.Size(94, 21);
        this.nupChannelSecondValue.TabIndex = 11;
        this.nupChannelSecondValue.Value = new decimal(new int[] {
            30,
            0,
            0,
            0});
        // 
        // nupChannelFirstValue
        // 
        this.nupChannelFirstValue.Arithmetic = true;
        this.nupChannelFirstValue.Location = new System.Drawing.Point(354, 124);
        this.nupChannelFirstValue.Maximum = new decimal(new int[] {
            99,
            0,
            0,
            0});
        this.nupChannelFirstValue.MaximumText = null;
        this.nupChannelFirstValue.MinimumText = null;
        this.nupChannelFirstValue.Name = ObfuscatedStrings.ResolveString(-162109929);
        this.nupChannelFirstValue.Size = new System.Drawing.Size(94, 21);
        this.nupChannelFirstValue.TabIndex = 11;
        this.nupChannelFirstValue.Value = new decimal(new int[] {
            20,
            0,
            0,
            0});
        // 
        // cbxChannel
        // 
        this.cbxChannel.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
        this.cbxChannel.FormattingEnabled = true;
        this.cbxChannel.Location = new System.Drawing.Point(354, 98);
        this.cbxChannel.Name = ObfuscatedStrings.ResolveString(-162109849);
        this.cbxChannel.Size = new System.Drawing.Size(126, 20);
        this.cbxChannel.TabIndex = 12;
        // 
        // nupChannelCount
        // 
        this.nupChannelCount.Arithmetic = true;
        this.nupChannelCount.Location = new System.Drawing.Point(354, 71);
        this.nupChannelCount.Maximum = new decimal(new int[] {
            15,
            0,
            0,
            0});
        this.nupChannelCount.MaximumText = null;
        this.nupChannelCount.MinimumText = null;
        this.nupChannelCount.Name = ObfuscatedStrings.ResolveString(-162109834);
        this.nupChannelCount.Size = new System.Drawing.Size(94, 21);
        this.nupChannelCount.TabIndex = 11;
        this.nupChannelCount.Value = new decimal(new int[] {
            3,
            0,
            0,
            0});
        // 
        // cbxChannelMode
        // 
        this.cbxChannelMode.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
        this.cbxChannelMode.FormattingEnabled = true;
        this.cbxChannelMode.Location = new System.Drawing.Point(354, 45);
        this.cbxChannelMode.Name = ObfuscatedStrings.ResolveString(-162109861);
        this.cbxChannelMode.Size = new System.Drawing.Size(126, 20);
        this.cbxChannelMode.TabIndex = 12;
        // 
        // tabRange
        // 
        this.tabRange.Controls.Add(this.tlpRange);
        this.tabRange.Location = new System.Drawing.Point(4, 21);
        this.tabRange.Name = ObfuscatedStrings.ResolveString(-162109529);
        this.tabRange.Size = new System.Drawing.Size(679, 566);
        this.tabRange.TabIndex = 3;
        this.tabRange.Text = ObfuscatedStrings.ResolveString(-162109559);
        this.tabRange.UseVisualStyleBackColor = true;
        // 
        // tlpRange
        // 
        this.tlpRange.ColumnCount = 4;
        this.tlpRange.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 50F));
        this.tlpRange.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle());
        this.tlpRange.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle());
        this.tlpRange.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 50F));
        this.tlpRange.Controls.Add(this.chkRangeEnabled, 1, 1);
        this.tlpRange.Controls.Add(this.lblRangeFirstValue, 1, 2);
        this.tlpRange.Controls.Add(this.lblRangeSecondValue, 1, 3);
        this.tlpRange.Controls.Add(this.nupRangeFirstValue, 2, 2);
        this.tlpRange.Controls.Add(this.nupRangeSecondValue, 2, 3);
        this.tlpRange.Dock = System.Windows.Forms.DockStyle.Fill;
        this.tlpRange.Location = new System.Drawing.Point(0, 0);
        this.tlpRange.Name = ObfuscatedStrings.ResolveString(-162109542);
        this.tlpRange.RowCount = 5;
        this.tlpRange.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 20F));
        this.tlpRange.RowStyles.Add(new System.Windows.Forms.RowStyle());
        this.tlpRange.RowStyles.Add(new System.Windows.Forms.RowStyle());
        this.tlpRange.RowStyles.Add(new System.Windows.Forms.RowStyle());
        this.tlpRange.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 20F));
        this.tlpRange.Size = new System.Drawing.Size(679, 566);
        this.tlpRange.TabIndex = 0;
        // 
        // chkRangeEnabled
        // 
        this.chkRangeEnabled.Anchor = System.Windows.Forms.AnchorStyles.Right;
        this.chkRangeEnabled.AutoSize = true;
        this.chkRangeEnabled.CheckAlign = System.Drawing.ContentAlignment.MiddleRight;
        this.chkRangeEnabled.Location = new System.Drawing.Point(229, 23);
        this.chkRangeEnabled.Name = ObfuscatedStrings.ResolveString(-162109470);
        this.chkRangeEnabled.Size = new System.Drawing.Size(120, 16);
        this.chkRangeEnabled.TabIndex = 3;
        this.chkRangeEnabled.Text = ObfuscatedStrings.ResolveString(-162109451);
        this.chkRangeEnabled.UseVisualStyleBackColor = true;
        this.chkRangeEnabled.CheckedChanged += new System.EventHandler(this.chkRangeEnabled_CheckedChanged);
        // 
        // lblRangeFirstValue
        // 
        this.lblRangeFirstValue.Anchor = System.Windows.Forms.AnchorStyles.Right;
        this.lblRangeFirstValue.AutoSize = true;
        this.lblRangeFirstValue.Location = new System.Drawing.Point(284, 49);
        this.lblRangeFirstValue.Name = ObfuscatedStrings.ResolveString(-162109478);
        this.lblRangeFirstValue.Size = new System.Drawing.Size(65, 12);
        this.lblRangeFirstValue.TabIndex = 4;
        this.lblRangeFirstValue.Text = ObfuscatedStrings.ResolveString(-162109659);
        // 
        // lblRangeSecondValue
        // 
        this.lblRangeSecondValue.Anchor = System.Windows.Forms.AnchorStyles.Right;
        this.lblRangeSecondValue.AutoSize = true;
        this.lblRangeSecondValue.Location = new System.Drawing.Point(296, 76);
        this.lblRangeSecondValue.Name = ObfuscatedStrings.ResolveString(-162109644);
        this.lblRangeSecondValue.Size = new System.Drawing.Size(53, 12);
        this.lblRangeSecondValue.TabIndex = 5;
        this.lblRangeSecondValue.Text = ObfuscatedStrings.ResolveString(-162109665);
        // 
        // nupRangeFirstValue
        // 
        this.nupRangeFirstValue.Arithmetic = true;
        this.nupRangeFirstValue.Increment = new decimal(new int[] {
            5,
            0,
            0,
            0});
        this.nupRangeFirstValue.Location = new System.Drawing.Point(355, 45);
        this.nupRangeFirstValue.Maximum = new decimal(new int[] {
            9995,
            0,
            0,
            0});
        this.nupRangeFirstValue.MaximumText = null;
        this.nupRangeFirstValue.MinimumText = null;
        this.nupRangeFirstValue.Name = ObfuscatedStrings.ResolveString(-162109588);
        this.nupRangeFirstValue.Size = new System.Drawing.Size(94, 21);
        this.nupRangeFirstValue.TabIndex = 12;
        this.nupRangeFirstValue.Value = new decimal(new int[] {
            300,
            0,
            0,
            0});
        // 
        // nupRangeSecondValue
        // 
        this.nupRangeSecondValue.Arithmetic = true;
        this.nupRangeSecondValue.Increment = new decimal(new int[] {
            5,
            0,
            0,
            0});
        this.nupRangeSecondValue.Location = new System.Drawing.Point(355, 72);
        this.nupRangeSecondValue.Maximum = new decimal(new int[] {
            495,
            0,
            0,
            0});
        this.nupRangeSecondValue.MaximumText = null;
        this.nupRangeSecondValue.MinimumText = null;
        this.nupRangeSecondValue.Name = ObfuscatedStrings.ResolveString(-162109577);
        this.nupRangeSecondValue.Size = new System.Drawing.Size(94, 21);
        this.nupRangeSecondValue.TabIndex = 12;
        this.nupRangeSecondValue.Value = new decimal(new int[] {
            50,
            0,
            0,
            0});
        // 
        // tabAreaMonitor
        // 
        this.tabAreaMonitor.Controls.Add(this.tlpAreaMonitor);
        this.tabAreaMonitor.Location = new System.Drawing.Point(4, 21);
        this.tabAreaMonitor.Name = ObfuscatedStrings.ResolveString(-162109602);
        this.tabAreaMonitor.Size = new System.Drawing.Size(679, 566);
        this.tabAreaMonitor.TabIndex = 4;
        this.tabAreaMonitor.Text = ObfuscatedStrings.ResolveString(-162111324);
        this.tabAreaMonitor.UseVisualStyleBackColor = true;
        // 
        // tlpAreaMonitor
        // 
        this.tlpAreaMonitor.ColumnCount = 7;
        this.tlpAreaMonitor.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 50F));
        this.tlpAreaMonitor.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle());
        this.tlpAreaMonitor.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 20F));
        this.tlpAreaMonitor.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle());
        this.tlpAreaMonitor.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle());
        this.tlpAreaMonitor.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle());
        this.tlpAreaMonitor.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 50F));
        this.tlpAreaMonitor.Controls.Add(this.lblAreaMode, 3, 1);
        this.tlpAreaMonitor.Controls.Add(this.cbxAreaMode, 4, 1);
        this.tlpAreaMonitor.Controls.Add(this.lblAreaValue, 3, 2);
        this.tlpAreaMonitor.Controls.Add(this.nupAreaValue, 4, 2);
        this.tlpAreaMonitor.Controls.Add(this.lblAreaStartLatitude, 3, 3);
        this.tlpAreaMonitor.Controls.Add(this.lblAreaStartLongitude, 3, 4);
        this.tlpAreaMonitor.Controls.Add(this.lblAreaEndLatitude, 3, 5);
        this.tlpAreaMonitor.Controls.Add(this.lblAreaEndLongitude, 3, 6);
        this.tlpAreaMonitor.Controls.Add(this.nupAreaStartLatitude, 4, 3);
        this.tlpAreaMonitor.Controls.Add(this.nupAreaStartLongitude, 4, 4);
        this.tlpAreaMonitor.Controls.Add(this.nupAreaEndLatitude, 4, 5);
        this.tlpAreaMonitor.Controls.Add(this.nupAreaEndLongitude, 4, 6);
        this.tlpAreaMonitor.Controls.Add(this.lsbAreaMonitor, 1, 1);
        this.tlpAreaMonitor.Controls.Add(this.nupAreaStartLatitudeFraction, 5, 3);
        this.tlpAreaMonitor.Controls.Add(this.nupAreaStartLongitudeFraction, 5, 4);
        this.tlpAreaMonitor.Controls.Add(this.nupAreaEndLatitudeFraction, 5, 5);
        this.tlpAreaMonitor.Controls.Add(this.nupAreaEndLongitudeFraction, 5, 6);
        this.tlpAreaMonitor.Dock = System.Windows.Forms.DockStyle.Fill;
        this.tlpAreaMonitor.Location = new System.Drawing.Point(0, 0);
        this.tlpAreaMonitor.Name = ObfuscatedStrings.ResolveString(-162111347);
        this.tlpAreaMonitor.RowCount = 8;
        this.tlpAreaMonitor.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 20F));
        this.tlpAreaMonitor.RowStyles.Add(new System.Windows.Forms.RowStyle());
        this.tlpAreaMonitor.RowStyles.Add(new System.Windows.Forms.RowStyle());
        this.tlpAreaMonitor.RowStyles.Add(new System.Windows.Forms.RowStyle());
        this.tlpAreaMonitor.RowStyles.Add(new System.Windows.Forms.RowStyle());
        this.tlpAreaMonitor.RowStyles.Add(new System.Windows.Forms.RowStyle());
        this.tlpAreaMonitor.RowStyles.Add(new System.Windows.Forms.RowStyle());
        this.tlpAreaMonitor.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 20F));
        this.tlpAreaMonitor.Size = new System.Drawing.Size(679, 566);
        this.tlpAreaMonitor.TabIndex = 0;
        // 
        // lblAreaMode
        // 
        this.lblAreaMode.Anchor = System.Windows.Forms.AnchorStyles.Right;
        this.lblAreaMode.AutoSize = true;
        this.lblAreaMode.Location = new System.Drawing.Point(292, 27);
        this.lblAreaMode.Name = ObfuscatedStrings.ResolveString(-162111339);
        this.lblAreaMode.Size = new System.Drawing.Size(53, 12);
        this.lblAreaMode.TabIndex = 2;
        this.lblAreaMode.Text = ObfuscatedStrings.ResolveString(-162111258);
        // 
        // cbxAreaMode
        // 
        this.tlpAreaMonitor.SetColumnSpan(this.cbxAreaMode, 2);
        this.cbxAreaMode.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
        this.cbxAreaMode.FormattingEnabled = true;
        this.cbxAreaMode.Location = new System.Drawing.Point(351, 23);
        this.cbxAreaMode.Name = ObfuscatedStrings.ResolveString(-162111241);
        this.cbxAreaMode.Size = new System.Drawing.Size(192, 20);
        this.cbxAreaMode.TabIndex = 1;
        // 
        // lblAreaValue
        // 
        this.lblAreaValue.Anchor = System.Windows.Forms.AnchorStyles.Right;
        this.lblAreaValue.AutoSize = true;
        this.lblAreaValue.Location = new System.Drawing.Point(280, 53);
        this.lblAreaValue.Name = ObfuscatedStrings.ResolveString(-162111272);
        this.lblAreaValue.Size = new System.Drawing.Size(65, 12);
        this.lblAreaValue.TabIndex = 2;
        this.lblAreaValue.Text = ObfuscatedStrings.ResolveString(-162109659);
        // 
        // nupAreaValue
        // 
        this.nupAreaValue.Arithmetic = true;
        this.nupAreaValue.Location = new System.Drawing.Point(351, 49);
        this.nupAreaValue.Maximum = new decimal(new int[] {
            99,
            0,
            0,
            0});
        this.nupAreaValue.MaximumText = null;
        this.nupAreaValue.MinimumText = null;
        this.nupAreaValue.Name = ObfuscatedStrings.ResolveString(-162111442);
        this.nupAreaValue.Size = new System.Drawing.Size(94, 21);
        this.nupAreaValue.TabIndex = 13;
        // 
        // lblAreaStartLatitude
        // 
        this.lblAreaStartLatitude.Anchor = System.Windows.Forms.AnchorStyles.Right;
        this.lblAreaStartLatitude.AutoSize = true;
        this.lblAreaStartLatitude.Location = new System.Drawing.Point(304, 80);
        this.lblAreaStartLatitude.Name = ObfuscatedStrings.ResolveString(-162111436);
        this.lblAreaStartLatitude.Size = new System.Drawing.Size(41, 12);
        this.lblAreaStartLatitude.TabIndex = 2;
        this.lblAreaStartLatitude.Text = ObfuscatedStrings.ResolveString(-162111464);
        // 
        // lblAreaStartLongitude
        // 
        this.lblAreaStartLongitude.Anchor = System.Windows.Forms.AnchorStyles.Right;
        this.lblAreaStartLongitude.AutoSize = true;
        this.lblAreaStartLongitude.Location = new System.Drawing.Point(304, 107);
        this.lblAreaStartLongitude.Name = ObfuscatedStrings.ResolveString(-162111465);
        this.lblAreaStartLongitude.Size = new System.Drawing.Size(41, 12);
        this.lblAreaStartLongitude.TabIndex = 2;
        this.lblAreaStartLongitude.Text = ObfuscatedStrings.ResolveString(-162111365);
        // 
        // lblAreaEndLatitude
        // 
        this.lblAreaEndLatitude.Anchor = System.Windows.Forms.AnchorStyles.Right;
        this.lblAreaEndLatitude.AutoSize = true;
        this.lblAreaEndLatitude.Location = new System.Drawing.Point(304, 134);
        this.lblAreaEndLatitude.Name = ObfuscatedStrings.ResolveString(-162111370);
        this.lblAreaEndLatitude.Size = new System.Drawing.Size(41, 12);
        this.lblAreaEndLatitude.TabIndex = 2;
        this.lblAreaEndLatitude.Text = ObfuscatedStrings.ResolveString(-162111398);
        // 
        // lblAreaEndLongitude
        // 
        this.lblAreaEndLongitude.Anchor = System.Windows.Forms.AnchorStyles.Right;
        this.lblAreaEndLongitude.AutoSize = true;
        this.lblAreaEndLongitude.Location = new System.Drawing.Point(304, 161);
        this.lblAreaEndLongitude.Name = ObfuscatedStrings.ResolveString(-162111063);
        this.lblAreaEndLongitude.Size = new System.Drawing.Size(41, 12);
        this.lblAreaEndLongitude.TabIndex = 2;
        this.lblAreaEndLongitude.Text = ObfuscatedStrings.ResolveString(-162111043);
        // 
        // nupAreaStartLatitude
        // 
        this.nupAreaStartLatitude.Arithmetic = true;
        this.nupAreaStartLatitude.Location = new System.Drawing.Point(351, 76);
        this.nupAreaStartLatitude.Maximum = new decimal(new int[] {
            90,
            0,
            0,
            0});
        this.nupAreaStartLatitude.MaximumText = null;
        this.nupAreaStartLatitude.Minimum = new decimal(new int[] {
            90,
            0,
            0,
            -2147483648});
        this.nupAreaStartLatitude.MinimumText = null;
        this.nupAreaStartLatitude.Name = ObfuscatedStrings.ResolveString(-162111096);
        this.nupAreaStartLatitude.Size = new System.Drawing.Size(94, 21);
        this.nupAreaStartLatitude.TabIndex = 13;
        // 
        // nupAreaStartLongitude
        // 
        this.nupAreaStartLongitude.Arithmetic = true;
        this.nupAreaStartLongitude.Location = new System.Drawing.Point(351, 103);
        this.nupAreaStartLongitude.Maximum = new decimal(new int[] {
            180,
            0,
            0,
            0});
        this.nupAreaStartLongitude.MaximumText = null;
        this.nupAreaStartLongitude.Minimum = new decimal(new int[] {
            180,
            0,
            0,
            -2147483648});
        this.nupAreaStartLongitude.MinimumText = null;
        this.nupAreaStartLongitude.Name = ObfuscatedStrings.ResolveString(-162111076);
        this.nupAreaStartLongitude.Size = new System.Drawing.Size(94, 21);
        this.nupAreaStartLongitude.TabIndex = 13;
        // 
        // nupAreaEndLatitude
        // 
        this.nupAreaEndLatitude.Arithmetic = true;
        this.nupAreaEndLatitude.Location = new System.Drawing.Point(351, 130);
        this.nupAreaEndLatitude.Maximum = new decimal(new int[] {
            90,
            0,
            0,
            0});
        this.nupAreaEndLatitude.MaximumText = null;
        this.nupAreaEndLatitude.Minimum = new decimal(new int[] {
            90,
            0,
            0,
            -2147483648});
        this.nupAreaEndLatitude.MinimumText = null;
        this.nupAreaEndLatitude.Name = ObfuscatedStrings.ResolveString(-162111008);
        this.nupAreaEndLatitude.Size = new System.Drawing.Size(94, 21);
        this.nupAreaEndLatitude.TabIndex = 13;
        // 
        // nupAreaEndLongitude
        // 
        this.nupAreaEndLongitude.Arithmetic = true;
        this.nupAreaEndLongitude.Location = new System.Drawing.Point(351, 157);
        this.nupAreaEndLongitude.Maximum = new decimal(new int[] {
            180,
            0,
            0,
            0});
        this.nupAreaEndLongitude.MaximumText = null;
        this.nupAreaEndLongitude.Minimum = new decimal(new int[] {
            180,
            0,
            0,
            -2147483648});
        this.nupAreaEndLongitude.MinimumText = null;
        this.nupAreaEndLongitude.Name = ObfuscatedStrings.ResolveString(-162110988);
        this.nupAreaEndLongitude.Size = new System.Drawing.Size(94, 21);
        this.nupAreaEndLongitude.TabIndex = 13;
        // 
        // lsbAreaMonitor
        // 
        this.lsbAreaMonitor.Dock = System.Windows.Forms.DockStyle.Fill;
        this.lsbAreaMonitor.FormattingEnabled = true;
        this.lsbAreaMonitor.ItemHeight = 12;
        this.lsbAreaMonitor.Items.AddRange(new object[] {
            ObfuscatedStrings.ResolveString(-162133100),
            ObfuscatedStrings.ResolveString(-162133012),
            ObfuscatedStrings.ResolveString(-162133020),
            ObfuscatedStrings.ResolveString(-162132996),
            ObfuscatedStrings.ResolveString(-162133004),
            ObfuscatedStrings.ResolveString(-162133044),
            ObfuscatedStrings.ResolveString(-162133052),
            ObfuscatedStrings.ResolveString(-162133028)});
        this.lsbAreaMonitor.Location = new System.Drawing.Point(134, 23);
        this.lsbAreaMonitor.Name = ObfuscatedStrings.ResolveString(-162111016);
        this.tlpAreaMonitor.SetRowSpan(this.lsbAreaMonitor, 6);
        this.lsbAreaMonitor.Size = new System.Drawing.Size(120, 155);
        this.lsbAreaMonitor.TabIndex = 14;
        this.lsbAreaMonitor.SelectedIndexChanged += new System.EventHandler(this.lsbAreaMonitor_SelectedIndexChanged);
        // 
        // tabPosition
        // 
        this.tabPosition.Controls.Add(this.tlpPosition);
        this.tabPosition.Location = new System.Drawing.Point(4, 21);
        this.tabPosition.Name = ObfuscatedStrings.ResolveString(-162111187);
        this.tabPosition.Size = new System.Drawing.Size(679, 566);
        this.tabPosition.TabIndex = 5;
        this.tabPosition.Text = ObfuscatedStrings.ResolveString(-162111179);
        this.tabPosition.UseVisualStyleBackColor = true;
        // 
        // tlpPosition
        // 
        this.tlpPosition.ColumnCount = 5;
        this.tlpPosition.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 50F));
        this.tlpPosition.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle());
        this.tlpPosition.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle());
        this.tlpPosition.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle());
        this.tlpPosition.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 50F));
        this.tlpPosition.Controls.Add(this.chkPositionEnabled, 1, 1);
        this.tlpPosition.Controls.Add(this.lblPositionValue, 1, 2);
        this.tlpPosition.Controls.Add(this.lblPositionLatitude, 1, 3);
        this.tlpPosition.Controls.Add(this.lblPositionLongitude, 1, 4);
        this.tlpPosition.Controls.Add(this.lblPositionLower, 1, 5);
        this.tlpPosition.Controls.Add(this.lblPositionUpper, 1, 6);
        this.tlpPosition.Controls.Add(this.nupPositionValue, 2, 2);
        this.tlpPosition.Controls.Add(this.nupPositionLatitude, 2, 3);
        this.tlpPosition.Controls.Add(this.nupPositionLower, 2, 5);
        this.tlpPosition.Controls.Add(this.nupPositionUpper, 2, 6);
        this.tlpPosition.Controls.Add(this.nupPositionLongitudeFraction, 3, 4);
        this.tlpPosition.Controls.Add(this.nupPositionLongitude, 2, 4);
        this.tlpPosition.Controls.Add(this.nupPositionLatitudeFraction, 3, 3);
        this.tlpPosition.Dock = System.Windows.Forms.DockStyle.Fill;
        this.tlpPosition.Location = new System.Drawing.Point(0, 0);
        this.tlpPosition.Name = ObfuscatedStrings.ResolveString(-162111230);
        this.tlpPosition.RowCount = 8;
        this.tlpPosition.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 20F));
        this.tlpPosition.RowStyles.Add(new System.Windows.Forms.RowStyle());
        this.tlpPosition.RowStyles.Add(new System.Windows.Forms.RowStyle());
        this.tlpPosition.RowStyles.Add(new System.Windows.Forms.RowStyle());
        this.tlpPosition.RowStyles.Add(new System.Windows.Forms.RowStyle());
        this.tlpPosition.RowStyles.Add(new System.Windows.Forms.RowStyle());
        this.tlpPosition.RowStyles.Add(new System.Windows.Forms.RowStyle());
        this.tlpPosition.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 20F));
        this.tlpPosition.Size = new System.Drawing.Size(679, 566);
        this.tlpPosition.TabIndex = 0;
        // 
        // chkPositionEnabled
        // 
        this.chkPositionEnabled.Anchor = System.Windows.Forms.AnchorStyles.Right;
        this.chkPositionEnabled.AutoSize = true;
        this.chkPositionEnabled.CheckAlign = System.Drawing.ContentAlignment.MiddleRight;
        this.chkPositionEnabled.Location = new System.Drawing.Point(191, 23);
        this.chkPositionEnabled.Name = ObfuscatedStrings.ResolveString(-162111126);
        this.chkPositionEnabled.Size = new System.Drawing.Size(96, 16);
        this.chkPositionEnabled.TabIndex = 4;
        this.chkPositionEnabled.Text = ObfuscatedStrings.ResolveString(-162111110);
        this.chkPositionEnabled.UseVisualStyleBackColor = true;
        this.chkPositionEnabled.CheckedChanged += new System.EventHandler(this.chkPositionEnabled_CheckedChanged);
        // 
        // lblPositionValue
        // 
        this.lblPositionValue.Anchor = System.Windows.Forms.AnchorStyles.Right;
        this.lblPositionValue.AutoSize = true;
        this.lblPositionValue.Location = new System.Drawing.Point(222, 49);
        this.lblPositionValue.Name = ObfuscatedStrings.ResolveString(-162111153);
        this.lblPositionValue.Size = new System.Drawing.Size(65, 12);
        this.lblPositionValue.TabIndex = 5;
        this.lblPositionValue.Text = ObfuscatedStrings.ResolveString(-162109659);
        // 
        // lblPositionLatitude
        // 
        this.lblPositionLatitude.Anchor = System.Windows.Forms.AnchorStyles.Right;
        this.lblPositionLatitude.AutoSize = true;
        this.lblPositionLatitude.Location = new System.Drawing.Point(222, 76);
        this.lblPositionLatitude.Name = ObfuscatedStrings.ResolveString(-162111145);
        this.lblPositionLatitude.Size = new System.Drawing.Size(65, 12);
        this.lblPositionLatitude.TabIndex = 6;
        this.lblPositionLatitude.Text = ObfuscatedStrings.ResolveString(-162110792);
        // 
        // lblPositionLongitude
        // 
        this.lblPositionLongitude.Anchor = System.Windows.Forms.AnchorStyles.Right;
        this.lblPositionLongitude.AutoSize = true;
        this.lblPositionLongitude.Location = new System.Drawing.Point(222, 103);
        this.lblPositionLongitude.Name = ObfuscatedStrings.ResolveString(-162110837);
        this.lblPositionLongitude.Size = new System.Drawing.Size(65, 12);
        this.lblPositionLongitude.TabIndex = 7;
        this.lblPositionLongitude.Text = ObfuscatedStrings.ResolveString(-162110820);
        // 
        // lblPositionLower
        // 
        this.lblPositionLower.Anchor = System.Windows.Forms.AnchorStyles.Right;
        this.lblPositionLower.AutoSize = true;
        this.lblPositionLower.Location = new System.Drawing.Point(234, 130);
        this.lblPositionLower.Name = ObfuscatedStrings.ResolveString(-162110737);
        this.lblPositionLower.Size = new System.Drawing.Size(53, 12);
        this.lblPositionLower.TabIndex = 8;
        this.lblPositionLower.Text = ObfuscatedStrings.ResolveString(-162110731);
        // 
        // lblPositionUpper
        // 
        this.lblPositionUpper.Anchor = System.Windows.Forms.AnchorStyles.Right;
        this.lblPositionUpper.AutoSize = true;
        this.lblPositionUpper.Location = new System.Drawing.Point(234, 157);
        this.lblPositionUpper.Name = ObfuscatedStrings.ResolveString(-162110782);
        this.lblPositionUpper.Size = new System.Drawing.Size(53, 12);
        this.lblPositionUpper.TabIndex = 9;
        this.lblPositionUpper.Text = ObfuscatedStrings.ResolveString(-162110936);
        // 
        // nupPositionValue
        // 
        this.nupPositionValue.Arithmetic = true;
        this.nupPositionValue.Increment = new decimal(new int[] {
            5,
            0,
            0,
            0});
        this.nupPositionValue.Location = new System.Drawing.Point(293, 45);
        this.nupPositionValue.Maximum = new decimal(new int[] {
            9995,
            0,
            0,
            0});
        this.nupPositionValue.MaximumText = null;
        this.nupPositionValue.MinimumText = null;
        this.nupPositionValue.Name = ObfuscatedStrings.ResolveString(-162110919);
        this.nupPositionValue.Size = new System.Drawing.Size(94, 21);
        this.nupPositionValue.TabIndex = 13;
        this.nupPositionValue.Value = new decimal(new int[] {
            300,
            0,
            0,
            0});
        // 
        // nupPositionLatitude
        // 
        this.nupPositionLatitude.Arithmetic = true;
        this.nupPositionLatitude.Location = new System.Drawing.Point(293, 72);
        this.nupPositionLatitude.Maximum = new decimal(new int[] {
            90,
            0,
            0,
            0});
        this.nupPositionLatitude.MaximumText = null;
        this.nupPositionLatitude.Minimum = new decimal(new int[] {
            90,
            0,
            0,
            -2147483648});
        this.nupPositionLatitude.MinimumText = null;
        this.nupPositionLatitude.Name = ObfuscatedStrings.ResolveString(-162110975);
        this.nupPositionLatitude.Size = new System.Drawing.Size(94, 21);
        this.nupPositionLatitude.TabIndex = 14;
        // 
        // nupPositionLongitudeFraction
        // 
        this.nupPositionLongitudeFraction.Arithmetic = true;
        this.nupPositionLongitudeFraction.DecimalPlaces = 4;
        this.nupPositionLongitudeFraction.Increment = new decimal(new int[] {
            1,
            0,
            0,
            262144});
        this.nupPositionLongitudeFraction.Location = new System.Drawing.Point(393, 99);
        this.nupPositionLongitudeFraction.Maximum = new decimal(new int[] {
            599999,
            0,
            0,
            262144});
        this.nupPositionLongitudeFraction.MaximumText = null;
        this.nupPositionLongitudeFraction.MinimumText = null;
        this.nupPositionLongitudeFraction.Name = ObfuscatedStrings.ResolveString(-162110958);
        this.nupPositionLongitudeFraction.Size = new System.Drawing.Size(94, 21);
        this.nupPositionLongitudeFraction.TabIndex = 14;
        // 
        // nupPositionLower
        // 
        this.nupPositionLower.Arithmetic = true;
        this.nupPositionLower.Location = new System.Drawing.Point(293, 126);
        this.nupPositionLower.Maximum = new decimal(new int[] {
            59,
            0,
            0,
            0});
        this.nupPositionLower.MaximumText = null;
        this.nupPositionLower.MinimumText = null;
        this.nupPositionLower.Name = ObfuscatedStrings.ResolveString(-162110873);
        this.nupPositionLower.Size = new System.Drawing.Size(94, 21);
        this.nupPositionLower.TabIndex = 14;
        // 
        // nupPositionUpper
        // 
        this.nupPositionUpper.Arithmetic = true;
        this.nupPositionUpper.Location = new System.Drawing.Point(293, 153);
        this.nupPositionUpper.Maximum = new decimal(new int[] {
            59,
            0,
            0,
            0});
        this.nupPositionUpper.MaximumText = null;
        this.nupPositionUpper.MinimumText = null;
        this.nupPositionUpper.Name = ObfuscatedStrings.ResolveString(-162110899);
        this.nupPositionUpper.Size = new System.Drawing.Size(94, 21);
        this.nupPositionUpper.TabIndex = 14;
        // 
        // tabThreshold
        // 
        this.tabThreshold.Controls.Add(this.tlpThreshold);
        this.tabThreshold.Location = new System.Drawing.Point(4, 21);
        this.tabThreshold.Name = ObfuscatedStrings.ResolveString(-162110893);
        this.tabThreshold.Size = new System.Drawing.Size(679, 566);
        this.tabThreshold.TabIndex = 6;
        this.tabThreshold.Text = ObfuscatedStrings.ResolveString(-162110535);
        this.tabThreshold.UseVisualStyleBackColor = true;
        // 
        // tlpThreshold
        // 
        this.tlpThreshold.ColumnCount = 4;
        this.tlpThreshold.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 50F));
        this.tlpThreshold.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle());
        this.tlpThreshold.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle());
        this.tlpThreshold.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 50F));
        this.tlpThreshold.Controls.Add(this.chkThresholdEnabled, 1, 1);
        this.tlpThreshold.Controls.Add(this.lblThresholdValue, 1, 2);
        this.tlpThreshold.Controls.Add(this.lblThresholdLower, 1, 3);
        this.tlpThreshold.Controls.Add(this.lblThresholdUpper, 1, 4);
        this.tlpThreshold.Controls.Add(this.nupThresholdValue, 2, 2);
        this.tlpThreshold.Controls.Add(this.nupThresholdLower, 2, 3);
        this.tlpThreshold.Controls.Add(this.nupThresholdUpper, 2, 4);
        this.tlpThreshold.Dock = System.Windows.Forms.DockStyle.Fill;
        this.tlpThreshold.Location = new System.Drawing.Point(0, 0);
        this.tlpThreshold.Name = ObfuscatedStrings.ResolveString(-162110538);
        this.tlpThreshold.RowCount = 6;
        this.tlpThreshold.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 20F));
        this.tlpThreshold.RowStyles.Add(new System.Windows.Forms.RowStyle());
        this.tlpThreshold.RowStyles.Add(new System.Windows.Forms.RowStyle());
        this.tlpThreshold.RowStyles.Add(new System.Windows.Forms.RowStyle());
        this.tlpThreshold.RowStyles.Add(new System.Windows.Forms.RowStyle());
        this.tlpThreshold.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 20F));
        this.tlpThreshold.Size = new System.Drawing.Size(679, 566);
        this.tlpThreshold.TabIndex = 0;
        // 
        // chkThresholdEnabled
        // 
        this.chkThresholdEnabled.Anchor = System.Windows.Forms.AnchorStyles.Right;
        this.chkThresholdEnabled.AutoSize = true;
        this.chkThresholdEnabled.CheckAlign = System.Drawing.ContentAlignment.MiddleRight;
        this.chkThresholdEnabled.Location = new System.Drawing.Point(241, 23);
        this.chkThresholdEnabled.Name = ObfuscatedStrings.ResolveString(-162110562);
        this.chkThresholdEnabled.Size = new System.Drawing.Size(96, 16);
        this.chkThresholdEnabled.TabIndex = 5;
        this.chkThresholdEnabled.Text = ObfuscatedStrings.ResolveString(-162111110);
        this.chkThresholdEnabled.UseVisualStyleBackColor = true;
        this.chkThresholdEnabled.CheckedChanged += new System.EventHandler(this.chkThresholdEnabled_CheckedChanged);
        // 
        // lblThresholdValue
        // 
        this.lblThresholdValue.Anchor = System.Windows.Forms.AnchorStyles.Right;
        this.lblThresholdValue.AutoSize = true;
        this.lblThresholdValue.Location = new System.Drawing.Point(272, 49);
        this.lblThresholdValue.Name = ObfuscatedStrings.ResolveString(-162110491);
        this.lblThresholdValue.Size = new System.Drawing.Size(65, 12);
        this.lblThresholdValue.TabIndex = 6;
        this.lblThresholdValue.Text = ObfuscatedStrings.ResolveString(-162109659);
        // 
        // lblThresholdLower
        // 
        this.lblThresholdLower.Anchor = System.Windows.Forms.AnchorStyles.Right;
        this.lblThresholdLower.AutoSize = true;
        this.lblThresholdLower.Location = new System.Drawing.Point(284, 76);
        this.lblThresholdLower.Name = ObfuscatedStrings.ResolveString(-162110517);
        this.lblThresholdLower.Size = new System.Drawing.Size(53, 12);
        this.lblThresholdLower.TabIndex = 7;
        this.lblThresholdLower.Text = ObfuscatedStrings.ResolveString(-162110731);
        // 
        // lblThresholdUpper
        // 
        this.lblThresholdUpper.Anchor = System.Windows.Forms.AnchorStyles.Right;
        this.lblThresholdUpper.AutoSize = true;
        this.lblThresholdUpper.Location = new System.Drawing.Point(284, 103);
        this.lblThresholdUpper.Name = ObfuscatedStrings.ResolveString(-162110497);
        this.lblThresholdUpper.Size = new System.Drawing.Size(53, 12);
        this.lblThresholdUpper.TabIndex = 8;
        this.lblThresholdUpper.Text = ObfuscatedStrings.ResolveString(-162110936);
        // 
        // nupThresholdValue
        // 
        this.nupThresholdValue.Arithmetic = true;
        this.nupThresholdValue.Location = new System.Drawing.Point(343, 45);
        this.nupThresholdValue.Maximum = new decimal(new int[] {
            99,
            0,
            0,
            0});
        this.nupThresholdValue.MaximumText = null;
        this.nupThresholdValue.Minimum = new decimal(new int[] {
            1,
            0,
            0,
            0});
        this.nupThresholdValue.MinimumText = null;
        this.nupThresholdValue.Name = ObfuscatedStrings.ResolveString(-162110685);
        this.nupThresholdValue.Size = new System.Drawing.Size(94, 21);
        this.nupThresholdValue.TabIndex = 15;
        this.nupThresholdValue.Value = new decimal(new int[] {
            1,
            0,
            0,
            0});
        // 
        // nupThresholdLower
        // 
        this.nupThresholdLower.Arithmetic = true;
        this.nupThresholdLower.Location = new System.Drawing.Point(343, 72);
        this.nupThresholdLower.Maximum = new decimal(new int[] {
            99,
            0,
            0,
            0});
        this.nupThresholdLower.MaximumText = null;
        this.nupThresholdLower.MinimumText = null;
        this.nupThresholdLower.Name = ObfuscatedStrings.ResolveString(-162110711);
        this.nupThresholdLower.Size = new System.Drawing.Size(94, 21);
        this.nupThresholdLower.TabIndex = 15;
        this.nupThresholdLower.Value = new decimal(new int[] {
            65,
            0,
            0,
            0});
        // 
        // nupThresholdUpper
        // 
        this.nupThresholdUpper.Arithmetic = true;
        this.nupThresholdUpper.Location = new System.Drawing.Point(343, 99);
        this.nupThresholdUpper.Maximum = new decimal(new int[] {
            99,
            0,
            0,
            0});
        this.nupThresholdUpper.MaximumText = null;
        this.nupThresholdUpper.MinimumText = null;
        this.nupThresholdUpper.Name = ObfuscatedStrings.ResolveString(-162110691);
        this.nupThresholdUpper.Size = new System.Drawing.Size(94, 21);
        this.nupThresholdUpper.TabIndex = 15;
        this.nupThresholdUpper.Value = new decimal(new int[] {
            75,
            0,
            0,
            0});
        // 
        // tabFormat
        // 
        this.tabFormat.Controls.Add(this.tlpFormat);
        this.tabFormat.Location = new System.Drawing.Point(4, 21);
        this.tabFormat.Name = ObfuscatedStrings.ResolveString(-162110623);
        this.tabFormat.Size = new System.Drawing.Size(679, 566);
        this.tabFormat.TabIndex = 7;
        this.tabFormat.Text = ObfuscatedStrings.ResolveString(-162110608);
        this.tabFormat.UseVisualStyleBackColor = true;
        // 
        // tlpFormat
        // 
        this.tlpFormat.ColumnCount = 7;
        this.tlpFormat.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 50F));
        this.tlpFormat.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle());
        this.tlpFormat.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 20F));
        this.tlpFormat.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle());
        this.tlpFormat.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle());
        this.tlpFormat.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle());
        this.tlpFormat.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 50F));
        this.tlpFormat.Controls.Add(this.chkFormatEnabled, 3, 1);
        this.tlpFormat.Controls.Add(this.lblFormatOffset, 3, 2);
        this.tlpFormat.Controls.Add(this.lblFormatLimit, 3, 3);
        this.tlpFormat.Controls.Add(this.lblFormatWidth, 3, 4);
        this.tlpFormat.Controls.Add(this.lblFormatDepth, 3, 5);
        this.tlpFormat.Controls.Add(this.lblFormatStart, 3, 6);
        this.tlpFormat.Controls.Add(this.lblFormatEnd, 3, 7);
        this.tlpFormat.Controls.Add(this.nupFormatEnd, 4, 7);
        this.tlpFormat.Controls.Add(this.nupFormatStart, 4, 6);
        this.tlpFormat.Controls.Add(this.nupFormatDepth, 4, 5);
        this.tlpFormat.Controls.Add(this.nupFormatWidth, 4, 4);
        this.tlpFormat.Controls.Add(this.nupFormatLimit, 4, 3);
        this.tlpFormat.Controls.Add(this.cbxFormatOffset, 4, 2);
        this.tlpFormat.Controls.Add(this.lsbFormat, 1, 1);
        this.tlpFormat.Controls.Add(this.nupFormatWidthFraction, 5, 4);
        this.tlpFormat.Controls.Add(this.nupFormatDepthFraction, 5, 5);
        this.tlpFormat.Dock = System.Windows.Forms.DockStyle.Fill;
        this.tlpFormat.Location = new System.Drawing.Point(0, 0);
        this.tlpFormat.Name = ObfuscatedStrings.ResolveString(-162110653);
        this.tlpFormat.RowCount = 9;
        this.tlpFormat.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 20F));
        this.tlpFormat.RowStyles.Add(new System.Windows.Forms.RowStyle());
        this.tlpFormat.RowStyles.Add(new System.Windows.Forms.RowStyle());
        this.tlpFormat.RowStyles.Add(new System.Windows.Forms.RowStyle());
        this.tlpFormat.RowStyles.Add(new System.Windows.Forms.RowStyle());
        this.tlpFormat.RowStyles.Add(new System.Windows.Forms.RowStyle());
        this.tlpFormat.RowStyles.Add(new System.Windows.Forms.RowStyle());
        this.tlpFormat.RowStyles.Add(new System.Windows.Forms.RowStyle());
        this.tlpFormat.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 20F));
        this.tlpFormat.Size = new System.Drawing.Size(679, 566);
        this.tlpFormat.TabIndex = 0;
        // 
        // chkFormatEnabled
        // 
        this.chkFormatEnabled.Anchor = System.Windows.Forms.AnchorStyles.Right;
        this.chkFormatEnabled.AutoSize = true;
        this.chkFormatEnabled.CheckAlign = System.Drawing.ContentAlignment.MiddleRight;
        this.chkFormatEnabled.Location = new System.Drawing.Point(267, 23);
        this.chkFormatEnabled.Name = ObfuscatedStrings.ResolveString(-162108245);
        this.chkFormatEnabled.Size = new System.Drawing.Size(102, 16);
        this.chkFormatEnabled.TabIndex = 6;
        this.chkFormatEnabled.Text = ObfuscatedStrings.ResolveString(-162108229);
        this.chkFormatEnabled.UseVisualStyleBackColor = true;
        this.chkFormatEnabled.CheckedChanged += new System.EventHandler(this.chkFormatEnabled_CheckedChanged);
        // 
        // lblFormatOffset
        // 
        this.lblFormatOffset.Anchor = System.Windows.Forms.AnchorStyles.Right;
        this.lblFormatOffset.AutoSize = true;
        this.lblFormatOffset.Location = new System.Drawing.Point(298, 49);
        this.lblFormatOffset.Name = ObfuscatedStrings.ResolveString(-162108288);
        this.lblFormatOffset.Size = new System.Drawing.Size(71, 12);
        this.lblFormatOffset.TabIndex = 7;
        this.lblFormatOffset.Text = ObfuscatedStrings.ResolveString(-162108265);
        // 
        // lblFormatLimit
        // 
        this.lblFormatLimit.Anchor = System.Windows.Forms.AnchorStyles.Right;
        this.lblFormatLimit.AutoSize = true;
        this.lblFormatLimit.Location = new System.Drawing.Point(304, 75);
        this.lblFormatLimit.Name = ObfuscatedStrings.ResolveString(-162108166);
        this.lblFormatLimit.Size = new System.Drawing.Size(65, 12);
        this.lblFormatLimit.TabIndex = 8;
        this.lblFormatLimit.Text = ObfuscatedStrings.ResolveString(-162108212);
        // 
        // lblFormatWidth
        // 
        this.lblFormatWidth.Anchor = System.Windows.Forms.AnchorStyles.Right;
        this.lblFormatWidth.AutoSize = true;
        this.lblFormatWidth.Location = new System.Drawing.Point(316, 102);
        this.lblFormatWidth.Name = ObfuscatedStrings.ResolveString(-162108193);
        this.lblFormatWidth.Size = new System.Drawing.Size(53, 12);
        this.lblFormatWidth.TabIndex = 9;
        this.lblFormatWidth.Text = ObfuscatedStrings.ResolveString(-162108384);
        // 
        // lblFormatDepth
        // 
        this.lblFormatDepth.Anchor = System.Windows.Forms.AnchorStyles.Right;
        this.lblFormatDepth.AutoSize = true;
        this.lblFormatDepth.Location = new System.Drawing.Point(304, 129);
        this.lblFormatDepth.Name = ObfuscatedStrings.ResolveString(-162108367);
        this.lblFormatDepth.Size = new System.Drawing.Size(65, 12);
        this.lblFormatDepth.TabIndex = 10;
        this.lblFormatDepth.Text = ObfuscatedStrings.ResolveString(-162108414);
        // 
        // lblFormatStart
        // 
        this.lblFormatStart.Anchor = System.Windows.Forms.AnchorStyles.Right;
        this.lblFormatStart.AutoSize = true;
        this.lblFormatStart.Location = new System.Drawing.Point(316, 156);
        this.lblFormatStart.Name = ObfuscatedStrings.ResolveString(-162108395);
        this.lblFormatStart.Size = new System.Drawing.Size(53, 12);
        this.lblFormatStart.TabIndex = 11;
        this.lblFormatStart.Text = ObfuscatedStrings.ResolveString(-162110731);
        // 
        // lblFormatEnd
        // 
        this.lblFormatEnd.Anchor = System.Windows.Forms.AnchorStyles.Right;
        this.lblFormatEnd.AutoSize = true;
        this.lblFormatEnd.Location = new System.Drawing.Point(316, 183);
        this.lblFormatEnd.Name = ObfuscatedStrings.ResolveString(-162108293);
        this.lblFormatEnd.Size = new System.Drawing.Size(53, 12);
        this.lblFormatEnd.TabIndex = 12;
        this.lblFormatEnd.Text = ObfuscatedStrings.ResolveString(-162110936);
        // 
        // nupFormatEnd
        // 
        this.nupFormatEnd.Arithmetic = true;
        this.nupFormatEnd.Location = new System.Drawing.Point(375, 179);
        this.nupFormatEnd.Maximum = new decimal(new int[] {
            99,
            0,
            0,
            0});
        this.nupFormatEnd.MaximumText = null;
        this.nupFormatEnd.MinimumText = null;
        this.nupFormatEnd.Name = ObfuscatedStrings.ResolveString(-162108351);
        this.nupFormatEnd.Size = new System.Drawing.Size(94, 21);
        this.nupFormatEnd.TabIndex = 16;
        this.nupFormatEnd.Value = new decimal(new int[] {
            75,
            0,
            0,
            0});
        // 
        // nupFormatStart
        // 
        this.nupFormatStart.Arithmetic = true;
        this.nupFormatStart.Location = new System.Drawing.Point(375, 152);
        this.nupFormatStart.Maximum = new decimal(new int[] {
            99,
            0,
            0,
            0});
        this.nupFormatStart.MaximumText = null;
        this.nupFormatStart.MinimumText = null;
        this.nupFormatStart.Name = ObfuscatedStrings.ResolveString(-162108329);
        this.nupFormatStart.Size = new System.Drawing.Size(94, 21);
        this.nupFormatStart.TabIndex = 16;
        this.nupFormatStart.Value = new decimal(new int[] {
            65,
            0,
            0,
            0});
        // 
        // nupFormatDepth
        // 
        this.nupFormatDepth.Arithmetic = true;
        this.nupFormatDepth.Location = new System.Drawing.Point(375, 125);
        this.nupFormatDepth.Maximum = new decimal(new int[] {
            180,
            0,
            0,
            0});
        this.nupFormatDepth.MaximumText = null;
        this.nupFormatDepth.Minimum = new decimal(new int[] {
            180,
            0,
            0,
            -2147483648});
        this.nupFormatDepth.MinimumText = null;
        this.nupFormatDepth.Name = ObfuscatedStrings.ResolveString(-162107971);
        this.nupFormatDepth.Size = new System.Drawing.Size(94, 21);
        this.nupFormatDepth.TabIndex = 16;
        this.nupFormatDepth.Value = new decimal(new int[] {
            59,
            0,
            0,
            0});
        // 
        // nupFormatWidth
        // 
        this.nupFormatWidth.Arithmetic = true;
        this.nupFormatWidth.Location = new System.Drawing.Point(375, 98);
        this.nupFormatWidth.Maximum = new decimal(new int[] {
            90,
            0,
            0,
            0});
        this.nupFormatWidth.MaximumText = null;
        this.nupFormatWidth.Minimum = new decimal(new int[] {
            90,
            0,
            0,
            -2147483648});
        this.nupFormatWidth.MinimumText = null;
        this.nupFormatWidth.Name = ObfuscatedStrings.ResolveString(-162108018);
        this.nupFormatWidth.Size = new System.Drawing.Size(94, 21);
        this.nupFormatWidth.TabIndex = 16;
        this.nupFormatWidth.Value = new decimal(new int[] {
            59,
            0,
            0,
            0});
        // 
        // nupFormatLimit
        // 
        this.nupFormatLimit.Arithmetic = true;
        this.nupFormatLimit.Location = new System.Drawing.Point(375, 71);
        this.nupFormatLimit.Maximum = new decimal(new int[] {
            1410065407,
            2,
            0,
            0});
        this.nupFormatLimit.MaximumText = null;
        this.nupFormatLimit.MinimumText = null;
        this.nupFormatLimit.Name = ObfuscatedStrings.ResolveString(-162108013);
        this.nupFormatLimit.Size = new System.Drawing.Size(94, 21);
        this.nupFormatLimit.TabIndex = 16;
        this.nupFormatLimit.Value = new decimal(new int[] {
            75,
            0,
            0,
            0});
        // 
        // cbxFormatOffset
        // 
        this.tlpFormat.SetColumnSpan(this.cbxFormatOffset, 2);
        this.cbxFormatOffset.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
        this.cbxFormatOffset.FormattingEnabled = true;
        this.cbxFormatOffset.Location = new System.Drawing.Point(375, 45);
        this.cbxFormatOffset.Name = ObfuscatedStrings.ResolveString(-162107931);
        this.cbxFormatOffset.Size = new System.Drawing.Size(121, 20);
        this.cbxFormatOffset.TabIndex = 17;
        // 
        // lsbFormat
        // 
        this.lsbFormat.Dock = System.Windows.Forms.DockStyle.Fill;
        this.lsbFormat.FormattingEnabled = true;
        this.lsbFormat.ItemHeight = 12;
        this.lsbFormat.Items.AddRange(new object[] {
            ObfuscatedStrings.ResolveString(-162133100),
            ObfuscatedStrings.ResolveString(-162133012),
            ObfuscatedStrings.ResolveString(-162133020),
            ObfuscatedStrings.ResolveString(-162132996),
            ObfuscatedStrings.ResolveString(-162133004),
            ObfuscatedStrings.ResolveString(-162133044),
            ObfuscatedStrings.ResolveString(-162133052),
            ObfuscatedStrings.ResolveString(-162133028),
            ObfuscatedStrings.ResolveString(-162133036),
            ObfuscatedStrings.ResolveString(-162124350),
            ObfuscatedStrings.ResolveString(-162124500),
            ObfuscatedStrings.ResolveString(-162124490),
            ObfuscatedStrings.ResolveString(-162124528),
            ObfuscatedStrings.ResolveString(-162124422),
            ObfuscatedStrings.ResolveString(-162124476),
            ObfuscatedStrings.ResolveString(-162124114),
            ObfuscatedStrings.ResolveString(-162107960),
            ObfuscatedStrings.ResolveString(-162107965),
            ObfuscatedStrings.ResolveString(-162107942),
            ObfuscatedStrings.ResolveString(-162107947)});
        this.lsbFormat.Location = new System.Drawing.Point(121, 23);
        this.lsbFormat.Name = ObfuscatedStrings.ResolveString(-162108116);
        this.tlpFormat.SetRowSpan(this.lsbFormat, 7);
        this.lsbFormat.Size = new System.Drawing.Size(120, 177);
        this.lsbFormat.TabIndex = 18;
        this.lsbFormat.SelectedIndexChanged += new System.EventHandler(this.lsbFormat_SelectedIndexChanged);
        // 
        // tabAdvanced
        // 
        this.tabAdvanced.Controls.Add(this.tlpAdvanced);
        this.tabAdvanced.Location = new System.Drawing.Point(4, 21);
        this.tabAdvanced.Name = ObfuscatedStrings.ResolveString(-162108109);
        this.tabAdvanced.Size = new System.Drawing.Size(679, 566);
        this.tabAdvanced.TabIndex = 8;
        this.tabAdvanced.Text = ObfuscatedStrings.ResolveString(-162108160);
        this.tabAdvanced.UseVisualStyleBackColor = true;
        // 
        // tlpAdvanced
        // 
        this.tlpAdvanced.ColumnCount = 4;
        this.tlpAdvanced.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 50F));
        this.tlpAdvanced.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle());
        this.tlpAdvanced.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle());
        this.tlpAdvanced.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 50F));
        this.tlpAdvanced.Controls.Add(this.chkAdvancedEnabled, 1, 1);
        this.tlpAdvanced.Controls.Add(this.lblAdvancedMode, 1, 2);
        this.tlpAdvanced.Controls.Add(this.lblAdvancedVariant, 1, 3);
        this.tlpAdvanced.Controls.Add(this.lblAdvancedOption, 1, 4);
        this.tlpAdvanced.Controls.Add(this.lblAdvancedLength, 1, 5);
        this.tlpAdvanced.Controls.Add(this.lblAdvancedCode1, 1, 6);
        this.tlpAdvanced.Controls.Add(this.lblAdvancedCode2, 1, 7);
        this.tlpAdvanced.Controls.Add(this.lblAdvancedCode3, 1, 8);
        this.tlpAdvanced.Controls.Add(this.lblAdvancedCode4, 1, 9);
        this.tlpAdvanced.Controls.Add(this.lblAdvancedCode5, 1, 10);
        this.tlpAdvanced.Controls.Add(this.lblAdvancedCode6, 1, 11);
        this.tlpAdvanced.Controls.Add(this.cbxAdvancedMode, 2, 2);
        this.tlpAdvanced.Controls.Add(this.cbxAdvancedVariant, 2, 3);
        this.tlpAdvanced.Controls.Add(this.nupAdvancedLength, 2, 5);
        this.tlpAdvanced.Controls.Add(this.nupAdvancedCode1, 2, 6);
        this.tlpAdvanced.Controls.Add(this.nupAdvancedCode2, 2, 7);
        this.tlpAdvanced.Controls.Add(this.nupAdvancedCode3, 2, 8);
        this.tlpAdvanced.Controls.Add(this.nupAdvancedCode4, 2, 9);
        this.tlpAdvanced.Controls.Add(this.nupAdvancedCode5, 2, 10);
        this.tlpAdvanced.Controls.Add(this.nupAdvancedCode6, 2, 11);
        this.tlpAdvanced.Controls.Add(this.cbxAdvancedOption, 2, 4);
        this.tlpAdvanced.Dock = System.Windows.Forms.DockStyle.Fill;
        this.tlpAdvanced.Location = new System.Drawing.Point(0, 0);
        this.tlpAdvanced.Name = ObfuscatedStrings.ResolveString(-162108139);
        this.tlpAdvanced.RowCount = 13;
        this.tlpAdvanced.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 20F));
        this.tlpAdvanced.RowStyles.Add(new System.Windows.Forms.RowStyle());
        this.tlpAdvanced.RowStyles.Add(new System.Windows.Forms.RowStyle());
        this.tlpAdvanced.RowStyles.Add(new System.Windows.Forms.RowStyle());
        this.tlpAdvanced.RowStyles.Add(new System.Windows.Forms.RowStyle());
        this.tlpAdvanced.RowStyles.Add(new System.Windows.Forms.RowStyle());
        this.tlpAdvanced.RowStyles.Add(new System.Windows.Forms.RowStyle());
        this.tlpAdvanced.RowStyles.Add(new System.Windows.Forms.RowStyle());
        this.tlpAdvanced.RowStyles.Add(new System.Windows.Forms.RowStyle());
        this.tlpAdvanced.RowStyles.Add(new System.Windows.Forms.RowStyle());
        this.tlpAdvanced.RowStyles.Add(new System.Windows.Forms.RowStyle());
        this.tlpAdvanced.RowStyles.Add(new System.Windows.Forms.RowStyle());
        this.tlpAdvanced.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 9F));
        this.tlpAdvanced.Size = new System.Drawing.Size(679, 566);
        this.tlpAdvanced.TabIndex = 0;
        // 
        // chkAdvancedEnabled
        // 
        this.chkAdvancedEnabled.Anchor = System.Windows.Forms.AnchorStyles.Right;
        this.chkAdvancedEnabled.AutoSize = true;
        this.chkAdvancedEnabled.CheckAlign = System.Drawing.ContentAlignment.MiddleRight;
        this.chkAdvancedEnabled.Location = new System.Drawing.Point(228, 23);
        this.chkAdvancedEnabled.Name = ObfuscatedStrings.ResolveString(-162108035);
        this.chkAdvancedEnabled.Size = new System.Drawing.Size(96, 16);
        this.chkAdvancedEnabled.TabIndex = 7;
        this.chkAdvancedEnabled.Text = ObfuscatedStrings.ResolveString(-162108085);
        this.chkAdvancedEnabled.UseVisualStyleBackColor = true;
        this.chkAdvancedEnabled.CheckedChanged += new System.EventHandler(this.chkAdvancedEnabled_CheckedChanged);
        // 
        // lblAdvancedMode
        // 
        this.lblAdvancedMode.Anchor = System.Windows.Forms.AnchorStyles.Right;
        this.lblAdvancedMode.AutoSize = true;
        this.lblAdvancedMode.Location = new System.Drawing.Point(295, 49);
        this.lblAdvancedMode.Name = ObfuscatedStrings.ResolveString(-162108080);
        this.lblAdvancedMode.Size = new System.Drawing.Size(29, 12);
        this.lblAdvancedMode.TabIndex = 8;
        this.lblAdvancedMode.Text = ObfuscatedStrings.ResolveString(-162125294);
        // 
        // lblAdvancedVariant
        // 
        this.lblAdvancedVariant.Anchor = System.Windows.Forms.AnchorStyles.Right;
        this.lblAdvancedVariant.AutoSize = true;
        this.lblAdvancedVariant.Location = new System.Drawing.Point(271, 75);
        this.lblAdvancedVariant.Name = ObfuscatedStrings.ResolveString(-162107739);
        this.lblAdvancedVariant.Size = new System.Drawing.Size(53, 12);
        this.lblAdvancedVariant.TabIndex = 9;
        this.lblAdvancedVariant.Text = ObfuscatedStrings.ResolveString(-162107722);
        // 
        // lblAdvancedOption
        // 
        this.lblAdvancedOption.Anchor = System.Windows.Forms.AnchorStyles.Right;
        this.lblAdvancedOption.AutoSize = true;
        this.lblAdvancedOption.Location = new System.Drawing.Point(271, 101);
        this.lblAdvancedOption.Name = ObfuscatedStrings.ResolveString(-162107769);
        this.lblAdvancedOption.Size = new System.Drawing.Size(53, 12);
        this.lblAdvancedOption.TabIndex = 10;
        this.lblAdvancedOption.Text = ObfuscatedStrings.ResolveString(-162107754);
        // 
        // lblAdvancedLength
        // 
        this.lblAdvancedLength.Anchor = System.Windows.Forms.AnchorStyles.Right;
        this.lblAdvancedLength.AutoSize = true;
        this.lblAdvancedLength.Location = new System.Drawing.Point(271, 127);
        this.lblAdvancedLength.Name = ObfuscatedStrings.ResolveString(-162107673);
        this.lblAdvancedLength.Size = new System.Drawing.Size(53, 12);
        this.lblAdvancedLength.TabIndex = 11;
        this.lblAdvancedLength.Text = ObfuscatedStrings.ResolveString(-162107657);
        // 
        // lblAdvancedCode1
        // 
        this.lblAdvancedCode1.Anchor = System.Windows.Forms.AnchorStyles.Right;
        this.lblAdvancedCode1.AutoSize = true;
        this.lblAdvancedCode1.Location = new System.Drawing.Point(241, 154);
        this.lblAdvancedCode1.Name = ObfuscatedStrings.ResolveString(-162107708);
        this.lblAdvancedCode1.Size = new System.Drawing.Size(83, 12);
        this.lblAdvancedCode1.TabIndex = 12;
        this.lblAdvancedCode1.Text = ObfuscatedStrings.ResolveString(-162107861);
        // 
        // lblAdvancedCode2
        // 
        this.lblAdvancedCode2.Anchor = System.Windows.Forms.AnchorStyles.Right;
        this.lblAdvancedCode2.AutoSize = true;
        this.lblAdvancedCode2.Location = new System.Drawing.Point(241, 181);
        this.lblAdvancedCode2.Name = ObfuscatedStrings.ResolveString(-162107842);
        this.lblAdvancedCode2.Size = new System.Drawing.Size(83, 12);
        this.lblAdvancedCode2.TabIndex = 13;
        this.lblAdvancedCode2.Text = ObfuscatedStrings.ResolveString(-162107899);
        // 
        // lblAdvancedCode3
        // 
        this.lblAdvancedCode3.Anchor = System.Windows.Forms.AnchorStyles.Right;
        this.lblAdvancedCode3.AutoSize = true;
        this.lblAdvancedCode3.Location = new System.Drawing.Point(241, 208);
        this.lblAdvancedCode3.Name = ObfuscatedStrings.ResolveString(-162107800);
        this.lblAdvancedCode3.Size = new System.Drawing.Size(83, 12);
        this.lblAdvancedCode3.TabIndex = 14;
        this.lblAdvancedCode3.Text = ObfuscatedStrings.ResolveString(-162107777);
        // 
        // lblAdvancedCode4
        // 
        this.lblAdvancedCode4.Anchor = System.Windows.Forms.AnchorStyles.Right;
        this.lblAdvancedCode4.AutoSize = true;
        this.lblAdvancedCode4.Location = new System.Drawing.Point(241, 235);
        this.lblAdvancedCode4.Name = ObfuscatedStrings.ResolveString(-162107838);
        this.lblAdvancedCode4.Size = new System.Drawing.Size(83, 12);
        this.lblAdvancedCode4.TabIndex = 15;
        this.lblAdvancedCode4.Text = ObfuscatedStrings.ResolveString(-162107479);
        // 
        // lblAdvancedCode5
        // 
        this.lblAdvancedCode5.Anchor = System.Windows.Forms.AnchorStyles.Right;
        this.lblAdvancedCode5.AutoSize = true;
        this.lblAdvancedCode5.Location = new System.Drawing.Point(241, 262);
        this.lblAdvancedCode5.Name = ObfuscatedStrings.ResolveString(-162107460);
        this.lblAdvancedCode5.Size = new System.Drawing.Size(83, 12);
        this.lblAdvancedCode5.TabIndex = 16;
        this.lblAdvancedCode5.Text = ObfuscatedStrings.ResolveString(-162107517);
        // 
        // lblAdvancedCode6
        // 
        this.lblAdvancedCode6.Anchor = System.Windows.Forms.AnchorStyles.Right;
        this.lblAdvancedCode6.AutoSize = true;
        this.lblAdvancedCode6.Location = new System.Drawing.Point(241, 289);
        this.lblAdvancedCode6.Name = ObfuscatedStrings.ResolveString(-162107498);
        this.lblAdvancedCode6.Size = new System.Drawing.Size(83, 12);
        this.lblAdvancedCode6.TabIndex = 17;
        this.lblAdvancedCode6.Text = ObfuscatedStrings.ResolveString(-162107395);
        // 
        // cbxAdvancedMode
        // 
        this.cbxAdvancedMode.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
        this.cbxAdvancedMode.FormattingEnabled = true;
        this.cbxAdvancedMode.Location = new System.Drawing.Point(330, 45);
        this.cbxAdvancedMode.Name = ObfuscatedStrings.ResolveString(-162107456);
        this.cbxAdvancedMode.Size = new System.Drawing.Size(121, 20);
        this.cbxAdvancedMode.TabIndex = 18;
        // 
        // cbxAdvancedVariant
        // 
        this.cbxAdvancedVariant.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
        this.cbxAdvancedVariant.FormattingEnabled = true;
        this.cbxAdvancedVariant.Location = new System.Drawing.Point(330, 71);
        this.cbxAdvancedVariant.Name = ObfuscatedStrings.ResolveString(-162107435);
        this.cbxAdvancedVariant.Size = new System.Drawing.Size(121, 20);
        this.cbxAdvancedVariant.TabIndex = 19;
        // 
        // nupAdvancedLength
        // 
        this.nupAdvancedLength.Arithmetic = true;
        this.nupAdvancedLength.Location = new System.Drawing.Point(330, 123);
        this.nupAdvancedLength.Maximum = new decimal(new int[] {
            125,
            0,
            0,
            0});
        this.nupAdvancedLength.MaximumText = null;
        this.nupAdvancedLength.Minimum = new decimal(new int[] {
            2,
            0,
            0,
            0});
        this.nupAdvancedLength.MinimumText = null;
        this.nupAdvancedLength.Name = ObfuscatedStrings.ResolveString(-162107610);
        this.nupAdvancedLength.Size = new System.Drawing.Size(94, 21);
        this.nupAdvancedLength.TabIndex = 21;
        this.nupAdvancedLength.Value = new decimal(new int[] {
            2,
            0,
            0,
            0});
        // 
        // nupAdvancedCode1
        // 
        this.nupAdvancedCode1.Arithmetic = true;
        this.nupAdvancedCode1.Hexadecimal = true;
        this.nupAdvancedCode1.Location = new System.Drawing.Point(330, 150);
        this.nupAdvancedCode1.Maximum = new decimal(new int[] {
            -1,
            255,
            0,
            0});
        this.nupAdvancedCode1.MaximumText = null;
        this.nupAdvancedCode1.MinimumText = null;
        this.nupAdvancedCode1.Name = ObfuscatedStrings.ResolveString(-162107594);
        this.nupAdvancedCode1.Size = new System.Drawing.Size(94, 21);
        this.nupAdvancedCode1.TabIndex = 21;
        this.nupAdvancedCode1.Value = new decimal(new int[] {
            -739232393,
            231,
            0,
            0});
        // 
        // nupAdvancedCode2
        // 
        this.nupAdvancedCode2.Arithmetic = true;
        this.nupAdvancedCode2.Hexadecimal = true;
        this.nupAdvancedCode2.Location = new System.Drawing.Point(330, 177);
        this.nupAdvancedCode2.Maximum = new decimal(new int[] {
            -1,
            255,
            0,
            0});
        this.nupAdvancedCode2.MaximumText = null;
        this.nupAdvancedCode2.MinimumText = null;
        this.nupAdvancedCode2.Name = ObfuscatedStrings.ResolveString(-162107619);
        this.nupAdvancedCode2.Size = new System.Drawing.Size(94, 21);
        this.nupAdvancedCode2.TabIndex = 21;
        this.nupAdvancedCode2.Value = new decimal(new int[] {
            75,
            0,
            0,
            0});
        // 
        // nupAdvancedCode3
        // 
        this.nupAdvancedCode3.Arithmetic = true;
        this.nupAdvancedCode3.Hexadecimal = true;
        this.nupAdvancedCode3.Location = new System.Drawing.Point(330, 204);
        this.nupAdvancedCode3.Maximum = new decimal(new int[] {
            -1,
            255,
            0,
            0});
        this.nupAdvancedCode3.MaximumText = null;
        this.nupAdvancedCode3.MinimumText = null;
        this.nupAdvancedCode3.Name = ObfuscatedStrings.ResolveString(-162107552);
        this.nupAdvancedCode3.Size = new System.Drawing.Size(94, 21);
        this.nupAdvancedCode3.TabIndex = 21;
        this.nupAdvancedCode3.Value = new decimal(new int[] {
            75,
            0,
            0,
            0});
        // 
        // nupAdvancedCode4
        // 
        this.nupAdvancedCode4.Arithmetic = true;
        this.nupAdvancedCode4.Hexadecimal = true;
        this.nupAdvancedCode4.Location = new System.Drawing.Point(330, 231);
        this.nupAdvancedCode4.Maximum = new decimal(new int[] {
            -1,
            255,
            0,
            0});
        this.nupAdvancedCode4.MaximumText = null;
        this.nupAdvancedCode4.MinimumText = null;
        this.nupAdvancedCode4.Name = ObfuscatedStrings.ResolveString(-162107529);
        this.nupAdvancedCode4.Size = new System.Drawing.Size(94, 21);
        this.nupAdvancedCode4.TabIndex = 21;
        this.nupAdvancedCode4.Value = new decimal(new int[] {
            75,
            0,
            0,
            0});
        // 
        // nupAdvancedCode5
        // 
        this.nupAdvancedCode5.Arithmetic = true;
        this.nupAdvancedCode5.Hexadecimal = true;
        this.nupAdvancedCode5.Location = new System.Drawing.Point(330, 258);
        this.nupAdvancedCode5.Maximum = new decimal(new int[] {
            -1,
            255,
            0,
            0});
        this.nupAdvancedCode5.MaximumText = null;
        this.nupAdvancedCode5.MinimumText = null;
        this.nupAdvancedCode5.Name = ObfuscatedStrings.ResolveString(-162107558);
        this.nupAdvancedCode5.Size = new System.Drawing.Size(94, 21);
        this.nupAdvancedCode5.TabIndex = 21;
        this.nupAdvancedCode5.Value = new decimal(new int[] {
            75,
            0,
            0,
            0});
        // 
        // nupAdvancedCode6
        // 
        this.nupAdvancedCode6.Arithmetic = true;
        this.nupAdvancedCode6.Hexadecimal = true;
        this.nupAdvancedCode6.Location = new System.Drawing.Point(330, 285);
        this.nupAdvancedCode6.Maximum = new decimal(new int[] {
            -1,
            255,
            0,
            0});
        this.nupAdvancedCode6.MaximumText = null;
        this.nupAdvancedCode6.MinimumText = null;
        this.nupAdvancedCode6.Name = ObfuscatedStrings.ResolveString(-162109279);
        this.nupAdvancedCode6.Size = new System.Drawing.Size(94, 21);
        this.nupAdvancedCode6.TabIndex = 21;
        this.nupAdvancedCode6.Value = new decimal(new int[] {
            75,
            0,
            0,
            0});
        // 
        // cbxAdvancedOption
        // 
        this.cbxAdvancedOption.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
        this.cbxAdvancedOption.FormattingEnabled = true;
        this.cbxAdvancedOption.Location = new System.Drawing.Point(330, 97);
        this.cbxAdvancedOption.Name = ObfuscatedStrings.ResolveString(-162109260);
        this.cbxAdvancedOption.Size = new System.Drawing.Size(121, 20);
        this.cbxAdvancedOption.TabIndex = 19;
        // 
        // lblTitle
        // 
        this.lblTitle.BackColor = System.Drawing.Color.Silver;
        this.lblTitle.Dock = System.Windows.Forms.DockStyle.Top;
        this.lblTitle.Font = new System.Drawing.Font(ObfuscatedStrings.ResolveString(-162131569), 15.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
        this.lblTitle.Location = new System.Drawing.Point(0, 0);
        this.lblTitle.Name = ObfuscatedStrings.ResolveString(-162131560);
        this.lblTitle.Size = new System.Drawing.Size(687, 21);
        this.lblTitle.TabIndex = 2;
        this.lblTitle.Text = ObfuscatedStrings.ResolveString(-162109305);
        this.lblTitle.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
        // 
        // nupAreaEndLongitudeFraction
        // 
        this.nupAreaEndLongitudeFraction.Arithmetic = true;
        this.nupAreaEndLongitudeFraction.DecimalPlaces = 4;
        this.nupAreaEndLongitudeFraction.Increment = new decimal(new int[] {
            1,
            0,
            0,
            262144});
        this.nupAreaEndLongitudeFraction.Location = new System.Drawing.Point(451, 157);
        this.nupAreaEndLongitudeFraction.Maximum = new decimal(new int[] {
            599999,
            0,
            0,
            262144});
        this.nupAreaEndLongitudeFraction.MaximumText = null;
        this.nupAreaEndLongitudeFraction.MinimumText = null;
        this.nupAreaEndLongitudeFraction.Name = ObfuscatedStrings.ResolveString(-162109292);
        this.nupAreaEndLongitudeFraction.Size = new System.Drawing.Size(94, 21);
        this.nupAreaEndLongitudeFraction.TabIndex = 13;
        // 
        // nupAreaStartLatitudeFraction
        // 
        this.nupAreaStartLatitudeFraction.Arithmetic = true;
        this.nupAreaStartLatitudeFraction.DecimalPlaces = 4;
        this.nupAreaStartLatitudeFraction.Increment = new decimal(new int[] {
            1,
            0,
            0,
            262144});
        this.nupAreaStartLatitudeFraction.Location = new System.Drawing.Point(451, 76);
        this.nupAreaStartLatitudeFraction.Maximum = new decimal(new int[] {
            599999,
            0,
            0,
            262144});
        this.nupAreaStartLatitudeFraction.MaximumText = null;
        this.nupAreaStartLatitudeFraction.MinimumText = null;
        this.nupAreaStartLatitudeFraction.Name = ObfuscatedStrings.ResolveString(-162109189);
        this.nupAreaStartLatitudeFraction.Size = new System.Drawing.Size(94, 21);
        this.nupAreaStartLatitudeFraction.TabIndex = 13;
        // 
        // nupAreaStartLongitudeFraction
        // 
        this.nupAreaStartLongitudeFraction.Arithmetic = true;
        this.nupAreaStartLongitudeFraction.DecimalPlaces = 4;
        this.nupAreaStartLongitudeFraction.Increment = new decimal(new int[] {
            1,
            0,
            0,
            262144});
        this.nupAreaStartLongitudeFraction.Location = new System.Drawing.Point(451, 103);
        this.nupAreaStartLongitudeFraction.Maximum = new decimal(new int[] {
            599999,
            0,
            0,
            262144});
        this.nupAreaStartLongitudeFraction.MaximumText = null;
        this.nupAreaStartLongitudeFraction.MinimumText = null;
        this.nupAreaStartLongitudeFraction.Name = ObfuscatedStrings.ResolveString(-162109234);
        this.nupAreaStartLongitudeFraction.Size = new System.Drawing.Size(94, 21);
        this.nupAreaStartLongitudeFraction.TabIndex = 13;
        // 
        // nupAreaEndLatitudeFraction
        // 
        this.nupAreaEndLatitudeFraction.Arithmetic = true;
        this.nupAreaEndLatitudeFraction.DecimalPlaces = 4;
        this.nupAreaEndLatitudeFraction.Increment = new decimal(new int[] {
            1,
            0,
            0,
            262144});
        this.nupAreaEndLatitudeFraction.Location = new System.Drawing.Point(451, 130);
        this.nupAreaEndLatitudeFraction.Maximum = new decimal(new int[] {
            599999,
            0,
            0,
            262144});
        this.nupAreaEndLatitudeFraction.MaximumText = null;
        this.nupAreaEndLatitudeFraction.MinimumText = null;
        this.nupAreaEndLatitudeFraction.Name = ObfuscatedStrings.ResolveString(-162109227);
        this.nupAreaEndLatitudeFraction.Size = new System.Drawing.Size(94, 21);
        this.nupAreaEndLatitudeFraction.TabIndex = 13;
        // 
        // nupPositionLongitude
        // 
        this.nupPositionLongitude.Arithmetic = true;
        this.nupPositionLongitude.Location = new System.Drawing.Point(293, 99);
        this.nupPositionLongitude.Maximum = new decimal(new int[] {
            180,
            0,
            0,
            0});
        this.nupPositionLongitude.MaximumText = null;
        this.nupPositionLongitude.Minimum = new decimal(new int[] {
            180,
            0,
            0,
            -2147483648});
        this.nupPositionLongitude.MinimumText = null;
        this.nupPositionLongitude.Name = ObfuscatedStrings.ResolveString(-162109384);
        this.nupPositionLongitude.Size = new System.Drawing.Size(94, 21);
        this.nupPositionLongitude.TabIndex = 14;
        // 
        // nupPositionLatitudeFraction
        // 
        this.nupPositionLatitudeFraction.Arithmetic = true;
        this.nupPositionLatitudeFraction.DecimalPlaces = 4;
        this.nupPositionLatitudeFraction.Increment = new decimal(new int[] {
            1,
            0,
            0,
            262144});
        this.nupPositionLatitudeFraction.Location = new System.Drawing.Point(393, 72);
        this.nupPositionLatitudeFraction.Maximum = new decimal(new int[] {
            599999,
            0,
            0,
            262144});
        this.nupPositionLatitudeFraction.MaximumText = null;
        this.nupPositionLatitudeFraction.MinimumText = null;
        this.nupPositionLatitudeFraction.Name = ObfuscatedStrings.ResolveString(-162109439);
        this.nupPositionLatitudeFraction.Size = new System.Drawing.Size(94, 21);
        this.nupPositionLatitudeFraction.TabIndex = 14;
        // 
        // nupFormatWidthFraction
        // 
        this.nupFormatWidthFraction.Arithmetic = true;
        this.nupFormatWidthFraction.DecimalPlaces = 4;
        this.nupFormatWidthFraction.Increment = new decimal(new int[] {
            1,
            0,
            0,
            262144});
        this.nupFormatWidthFraction.Location = new System.Drawing.Point(475, 98);
        this.nupFormatWidthFraction.Maximum = new decimal(new int[] {
            599999,
            0,
            0,
            262144});
        this.nupFormatWidthFraction.MaximumText = null;
        this.nupFormatWidthFraction.MinimumText = null;
        this.nupFormatWidthFraction.Name = ObfuscatedStrings.ResolveString(-162109418);
        this.nupFormatWidthFraction.Size = new System.Drawing.Size(83, 21);
        this.nupFormatWidthFraction.TabIndex = 16;
        this.nupFormatWidthFraction.Value = new decimal(new int[] {
            59,
            0,
            0,
            0});
        // 
        // nupFormatDepthFraction
        // 
        this.nupFormatDepthFraction.Arithmetic = true;
        this.nupFormatDepthFraction.DecimalPlaces = 4;
        this.nupFormatDepthFraction.Increment = new decimal(new int[] {
            1,
            0,
            0,
            262144});
        this.nupFormatDepthFraction.Location = new System.Drawing.Point(475, 125);
        this.nupFormatDepthFraction.Maximum = new decimal(new int[] {
            599999,
            0,
            0,
            262144});
        this.nupFormatDepthFraction.MaximumText = null;
        this.nupFormatDepthFraction.MinimumText = null;
        this.nupFormatDepthFraction.Name = ObfuscatedStrings.ResolveString(-162109313);
        this.nupFormatDepthFraction.Size = new System.Drawing.Size(83, 21);
        this.nupFormatDepthFraction.TabIndex = 16;
        this.nupFormatDepthFraction.Value = new decimal(new int[] {
            59,
            0,
            0,
            0});
        // 
        // ProfileEditorPanel
        // 
        this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
        this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
        this.Controls.Add(this.tabControl);
        this.Controls.Add(this.lblTitle);
        this.Name = ObfuscatedStrings.ResolveString(-162109372);
        this.Size = new System.Drawing.Size(687, 612);
        this.Load += new System.EventHandler(this.ProfileEditorPanel_Load);
        this.Validated += new System.EventHandler(this.SetConfigValue);
        this.tabControl.ResumeLayout(false);
        this.tabCache.ResumeLayout(false);
        this.tlpCache.ResumeLayout(false);
        this.tlpCache.PerformLayout();
        ((System.ComponentModel.ISupportInitialize)(this.nupMaxEntries)).EndInit();
        this.tabFeature.ResumeLayout(false);
        this.tlpFeature.ResumeLayout(false);
        this.tlpFeature.PerformLayout();
        this.tabChannel.ResumeLayout(false);
        this.tlpChannel.ResumeLayout(false);
        this.tlpChannel.PerformLayout();
        ((System.ComponentModel.ISupportInitialize)(this.nupChannelSecondValue)).EndInit();
        ((System.ComponentModel.ISupportInitialize)(this.nupChannelFirstValue)).EndInit();
        ((System.ComponentModel.ISupportInitialize)(this.nupChannelCount)).EndInit();
        this.tabRange.ResumeLayout(false);
        this.tlpRange.ResumeLayout(false);
        this.tlpRange.PerformLayout();
        ((System.ComponentModel.ISupportInitialize)(this.nupRangeFirstValue)).EndInit();
        ((System.ComponentModel.ISupportInitialize)(this.nupRangeSecondValue)).EndInit();
        this.tabAreaMonitor.ResumeLayout(false);
        this.tlpAreaMonitor.ResumeLayout(false);
        this.tlpAreaMonitor.PerformLayout();
        ((System.ComponentModel.ISupportInitialize)(this.nupAreaValue)).EndInit();
        ((System.ComponentModel.ISupportInitialize)(this.nupAreaStartLatitude)).EndInit();
        ((System.ComponentModel.ISupportInitialize)(this.nupAreaStartLongitude)).EndInit();
        ((System.ComponentModel.ISupportInitialize)(this.nupAreaEndLatitude)).EndInit();
        ((System.ComponentModel.ISupportInitialize)(this.nupAreaEndLongitude)).EndInit();
        this.tabPosition.ResumeLayout(false);
        this.tlpPosition.ResumeLayout(false);
        this.tlpPosition.PerformLayout();
        ((System.ComponentModel.ISupportInitialize)(this.nupPositionValue)).EndInit();
        ((System.ComponentModel.ISupportInitialize)(this.nupPositionLatitude)).EndInit();
        ((System.ComponentModel.ISupportInitialize)(this.nupPositionLongitudeFraction)).EndInit();
        ((System.ComponentModel.ISupportInitialize)(this.nupPositionLower)).EndInit();
        ((System.ComponentModel.ISupportInitialize)(this.nupPositionUpper)).EndInit();
        this.tabThreshold.ResumeLayout(false);
        this.tlpThreshold.ResumeLayout(false);
        this.tlpThreshold.PerformLayout();
        ((System.ComponentModel.ISupportInitialize)(this.nupThresholdValue)).EndInit();
        ((System.ComponentModel.ISupportInitialize)(this.nupThresholdLower)).EndInit();
        ((System.ComponentModel.ISupportInitialize)(this.nupThresholdUpper)).EndInit();
        this.tabFormat.ResumeLayout(false);
        this.tlpFormat.ResumeLayout(false);
        this.tlpFormat.PerformLayout();
        ((System.ComponentModel.ISupportInitialize)(this.nupFormatEnd)).EndInit();
        ((System.ComponentModel.ISupportInitialize)(this.nupFormatStart)).EndInit();
        ((System.ComponentModel.ISupportInitialize)(this.nupFormatDepth)).EndInit();
        ((System.ComponentModel.ISupportInitialize)(this.nupFormatWidth)).EndInit();
        ((System.ComponentModel.ISupportInitialize)(this.nupFormatLimit)).EndInit();
        this.tabAdvanced.ResumeLayout(false);
        this.tlpAdvanced.ResumeLayout(false);
        this.tlpAdvanced.PerformLayout();
        ((System.ComponentModel.ISupportInitialize)(this.nupAdvancedLength)).EndInit();
        ((System.ComponentModel.ISupportInitialize)(this.nupAdvancedCode1)).EndInit();
        ((System.ComponentModel.ISupportInitialize)(this.nupAdvancedCode2)).EndInit();
        ((System.ComponentModel.ISupportInitialize)(this.nupAdvancedCode3)).EndInit();
        ((System.ComponentModel.ISupportInitialize)(this.nupAdvancedCode4)).EndInit();
        ((System.ComponentModel.ISupportInitialize)(this.nupAdvancedCode5)).EndInit();
        ((System.ComponentModel.ISupportInitialize)(this.nupAdvancedCode6)).EndInit();
        ((System.ComponentModel.ISupportInitialize)(this.nupAreaEndLongitudeFraction)).EndInit();
        ((System.ComponentModel.ISupportInitialize)(this.nupAreaStartLatitudeFraction)).EndInit();
        ((System.ComponentModel.ISupportInitialize)(this.nupAreaStartLongitudeFraction)).EndInit();
        ((System.ComponentModel.ISupportInitialize)(this.nupAreaEndLatitudeFraction)).EndInit();
        ((System.ComponentModel.ISupportInitialize)(this.nupPositionLongitude)).EndInit();
        ((System.ComponentModel.ISupportInitialize)(this.nupPositionLatitudeFraction)).EndInit();
        ((System.ComponentModel.ISupportInitialize)(this.nupFormatWidthFraction)).EndInit();
        ((System.ComponentModel.ISupportInitialize)(this.nupFormatDepthFraction)).EndInit();
        this.ResumeLayout(false);
    }
}

/*
 * Edits one channel item: two list boxes move signal members between an available pool and the
 * channel's member list, and optional controls edit its compression, encryption, primary and
 * secondary picks, mode, throttling and tracing. Each optional control is shown and enabled only
 * when the feature flags, read once at construction, report it. SetTarget copies the item into the
 * controls through ShowTarget, and the controls then work on in-memory lists and cached ids.
 * Nothing is written back until the Validated event runs SaveTarget. The primary combo mirrors the
 * selected members, and the secondary combo mirrors the primary list minus the current primary
 * pick, so any change to either rebuilds the combos.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using BFDX.Windows.Forms;

public sealed class PageEditor : UserControl
{
    private ControlFactory controlFactory;
    /// <summary>
    /// Read once in the constructor, so later changes to the model's flags do not reach this
    /// editor.
    /// </summary>
    private FeatureFlags7 features;
    private ChannelItem target;
    /// <summary>
    /// Pool of signals not yet in the channel; replaced wholesale by LoadMembers and then changed
    /// in place by the add and remove buttons.
    /// </summary>
    private List<OptionItem> availableItems;
    /// <summary>
    /// Channel members as shown; index 0 always holds the OptionItem.None() placeholder, and the
    /// sorts start at 1 to keep it there.
    /// </summary>
    private List<OptionItem> selectedItems;
    /// <summary>
    /// Backing list for primaryComboBox: an empty entry followed by a copy of selectedItems,
    /// rebuilt in place on every refresh.
    /// </summary>
    private List<OptionItem> primaryItems;
    /// <summary>
    /// Backing list for secondaryComboBox, derived from primaryItems by FillSecondaryOptions.
    /// </summary>
    private List<OptionItem> secondaryItems;
    private List<OptionItem> throttleItems;
    /// <summary>
    /// Working copies of the target's primary and secondary ids; combo events update these, and
    /// SaveTarget copies them back to the target.
    /// </summary>
    private int primaryId;
    private int secondaryId;
    private IContainer components;
    private Label titleLabel;
    private BFDX.Windows.Forms.ExNumericUpDown traceUpDown;
    private ComboBox throttleComboBox;
    private Label traceLabel;
    private Label throttleLabel;
    private CheckBox encryptionCheckBox;
    private CheckBox compressionCheckBox;
    private ListBox selectedListBox;
    private TableLayoutPanel layoutPanel;
    private Label availableLabel;
    private Label selectedLabel;
    private Button addButton;
    private Button removeButton;
    private ListBox availableListBox;
    private Label primaryLabel;
    private Label secondaryLabel;
    private ComboBox primaryComboBox;
    private ComboBox secondaryComboBox;
    private ComboBox modeComboBox;
    private Label modeLabel;

    /// <summary>
    /// The factory is only read here; the ref modifier does not change what the editor does with
    /// it.
    /// </summary>
    internal PageEditor(ref ControlFactory factory)
    {
        this.availableItems = new List<OptionItem>();
        this.selectedItems = new List<OptionItem>();
        this.primaryItems = new List<OptionItem>();
        this.secondaryItems = new List<OptionItem>();
        this.throttleItems = new List<OptionItem>();
        this.controlFactory = factory;
        // The flags must be loaded before ApplyTexts and ShowTarget run, because both branch on
        // them.
        this.features = this.controlFactory.GetModel().GetScanListFlags();
        this.InitializeComponent();
    }

    internal ChannelItem  GetTarget()
    {
        return this.target;
    }

    /// <summary>
    /// ShowTarget returns without doing anything until the handle exists, and the Load handler only
    /// applies texts, so call this after the control is created to have the target shown.
    /// </summary>
    internal void  SetTarget(ChannelItem target)
    {
        this.target = target;
        this.ShowTarget();
    }

    private void  PageEditor_Load(object sender, EventArgs e)
    {
        this.ApplyTexts();
    }

    /// <summary>
    /// Validated is the only point where edits reach the target, so leaving the control is what
    /// commits them.
    /// </summary>
    private void  PageEditor_Validated(object sender, EventArgs e)
    {
        this.SaveTarget();
    }

    private void  ApplyTexts()
    {
        // Re-enters on the UI thread, because the controls may only be touched from the thread
        // that owns the handle.
        if (this.InvokeRequired)
        {
            MethodInvoker invoker = new MethodInvoker(ApplyTexts);
            this.Invoke(invoker);
            return;
        }
        // Without a handle nothing is applied, and the call is not repeated later.
        if (this.IsHandleCreated)
        {
            // Layout is suspended so that the many visibility and text changes below cause one
            // layout pass instead of one per change.
            this.layoutPanel.SuspendLayout();
            this.SuspendLayout();
            this.availableLabel.Text = Localizer.GetTextByCode(3842);
            this.selectedLabel.Text = Localizer.GetTextByCode(3843);
            this.addButton.Text = Localizer.GetTextByCode(3844);
            this.removeButton.Text = Localizer.GetTextByCode(3845);
            this.selectedListBox.DisplayMember = ObfuscatedStrings.ResolveString(-162131953);
            this.selectedListBox.ValueMember = ObfuscatedStrings.ResolveString(-162131944);
            this.availableListBox.DisplayMember = ObfuscatedStrings.ResolveString(-162131953);
            this.availableListBox.ValueMember = ObfuscatedStrings.ResolveString(-162131944);

            // Visible and Enabled are chained to the same flag, so an unsupported option is both
            // hidden and inert; its text is set only when it is shown.
            this.compressionCheckBox.Visible = this.compressionCheckBox.Enabled = this.features.HasCompression();
            if (this.features.HasCompression())
            {
                this.compressionCheckBox.Text = Localizer.GetTextByCode(3846);
            }

            this.encryptionCheckBox.Visible = this.encryptionCheckBox.Enabled = this.features.HasEncryption();
            if (this.features.HasEncryption())
            {
                this.encryptionCheckBox.Text = Localizer.GetTextByCode(3847);
            }

            this.primaryLabel.Visible = this.primaryComboBox.Visible = this.primaryComboBox.Enabled = this.features.HasPrimaryOption();
            if (this.features.HasPrimaryOption())
            {
                this.primaryLabel.Text = Localizer.GetTextByCode(3848);
                this.primaryComboBox.DisplayMember = ObfuscatedStrings.ResolveString(-162131953);
                this.primaryComboBox.ValueMember = ObfuscatedStrings.ResolveString(-162131944);
            }

            this.secondaryLabel.Visible = this.secondaryComboBox.Visible = this.secondaryComboBox.Enabled = this.features.HasLogging();
            if (this.features.HasLogging())
            {
                this.secondaryLabel.Text = Localizer.GetTextByCode(3849);
                this.secondaryComboBox.DisplayMember = ObfuscatedStrings.ResolveString(-162131953);
                this.secondaryComboBox.ValueMember = ObfuscatedStrings.ResolveString(-162131944);
            }

            this.modeLabel.Visible = this.modeComboBox.Visible = this.modeComboBox.Enabled = this.features.HasModeOption();
            if (this.features.HasModeOption())
            {
                this.modeLabel.Text = Localizer.GetTextByCode(3852);
                // The four entries are added by position, so the index chosen here is the mode
                // value that ShowTarget reads and SaveTarget writes.
                object[] modes = new object[4];
                modes[0] = Localizer.GetTextByCode(3853);
                modes[1] = Localizer.GetTextByCode(3854);
                modes[2] = Localizer.GetTextByCode(3855);
                modes[3] = Localizer.GetTextByCode(3856);
                this.modeComboBox.Items.AddRange(modes);
            }

            this.throttleLabel.Visible = this.throttleComboBox.Visible = this.throttleComboBox.Enabled = this.features.HasThrottling();
            if (this.features.HasThrottling())
            {
                this.throttleLabel.Text = Localizer.GetTextByCode(3850);
                this.throttleComboBox.DisplayMember = ObfuscatedStrings.ResolveString(-162131953);
                this.throttleComboBox.ValueMember = ObfuscatedStrings.ResolveString(-162131944);
            }

            // Tracing can be switched off again later: PrimaryComboBox_SelectedValueChanged
            // disables the box while no primary is chosen.
            this.traceLabel.Visible = ((Control)this.traceUpDown).Visible = ((Control)this.traceUpDown).Enabled = this.features.HasTracing();
            if (this.features.HasTracing())
            {
                this.traceLabel.Text = Localizer.GetTextByCode(3851);
            }

            this.layoutPanel.ResumeLayout(false);
            this.layoutPanel.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();
        }
    }

    private void  ShowTarget()
    {
        if (this.InvokeRequired)
        {
            MethodInvoker invoker = new MethodInvoker(ShowTarget);
            this.Invoke(invoker);
            return;
        }
        if (this.IsHandleCreated)
        {
            // Throws if no target has been set yet.
            this.titleLabel.Text = this.target.Name;
            // Members load first because the primary and secondary combos are built from
            // selectedItems.
            this.LoadMembers();
            if (this.features.HasCompression())
            {
                this.compressionCheckBox.Checked = this.target.GetCompression();
            }
            if (this.features.HasEncryption())
            {
                this.encryptionCheckBox.Checked = this.target.GetEncryption();
            }
            if (this.features.HasPrimaryOption() || this.features.HasLogging())
            {
                // LoadMembers has already filled the combos through RefreshLists using the
                // previous cached ids; this refills them with the ids stored on the target.
                this.LoadSelections();
            }
            if (this.features.HasModeOption())
            {
                // The mode must be an index from 0 to 3, since ApplyTexts adds exactly four
                // entries; any other value makes SelectedIndex throw.
                this.modeComboBox.SelectedIndex = this.target.GetMode();
            }
            if (this.features.HasThrottling())
            {
                this.LoadThrottleOptions();
            }
            if (this.features.HasTracing())
            {
                ((NumericUpDown)this.traceUpDown).Value = (decimal)this.target.GetTracing();
            }
        }
    }

    private void  LoadThrottleOptions()
    {
        // Entries in order: the default item, the none item, then the signal table's option items,
        // so index 0 is the fallback default.
        this.throttleItems.Clear();
        this.throttleItems.Add(OptionItem.Default());
        this.throttleItems.Add(OptionItem.None());
        this.throttleItems.AddRange(this.controlFactory.GetModel().GetSignalTable().GetOptionItems());
        // The same list is rebound each time, so the CurrencyManager is refreshed to make the
        // combo pick up the rebuilt contents.
        this.throttleComboBox.DataSource = this.throttleItems;
        ((CurrencyManager)this.throttleComboBox.BindingContext[this.throttleComboBox.DataSource]).Refresh();
        this.throttleComboBox.SelectedValue = this.target.GetThrottling();
        // A stored value that matches no entry leaves SelectedValue null; the combo then falls
        // back to the first entry, the default item.
        if (this.throttleComboBox.SelectedValue == null)
        {
            this.throttleComboBox.SelectedIndex = 0;
        }
    }

    private void  LoadMembers()
    {
        // The available pool is a fresh list from the signal table, and channel members are moved
        // out of it below.
        this.availableItems = this.controlFactory.GetModel().GetSignalTable().GetSignalItems();
        this.selectedItems.Clear();
        this.selectedItems.Add(OptionItem.None());
        // Each non-empty member id is looked up; ids that are missing from the signal table, or
        // have no equal item left in the pool, are dropped from the display. Because a match is
        // removed from the pool as it moves, a repeated id in the target is listed only once.
        for (int i = 0; i < this.target.MemberCount(); i++)
        {
            if (this.target[i] != SignalItem.EmptyId())
            {
                SignalItem signal = this.controlFactory.GetModel().GetSignalTable().FindSignal(this.target[i]);
                if (signal != null)
                {
                    OptionItem item = new OptionItem(signal.GetId(), signal.GetName());
                    if (this.availableItems.Contains(item))
                    {
                        this.selectedItems.Add(item);
                        this.availableItems.Remove(item);
                    }
                }
            }
        }
        // Both lists are rebound so that the list boxes point at the newly built lists.
        this.selectedListBox.DataSource = this.selectedItems;
        this.availableListBox.DataSource = this.availableItems;
        this.RefreshLists();
    }

    private void  LoadSelections()
    {
        this.primaryId = this.target.GetPrimaryId();
        this.secondaryId = this.target.GetSecondaryId();
        this.FillPrimaryOptions();
        this.FillSecondaryOptions();
    }

    /// <summary>
    /// SaveTarget rebuilds the member list from scratch, writing the empty id first and then every
    /// selected item in display order.
    /// </summary>
    private void  SaveTarget()
    {
        if (this.target != null)
        {
            this.target.ClearMembers();
            this.target.AddMember(SignalItem.EmptyId());
            foreach (OptionItem item in this.selectedItems)
            {
                // Skips any item carrying the empty id, so that id appears only once, as the
                // leading entry written above.
                if (item.ID == SignalItem.EmptyId())
                {
                    continue;
                }
                this.target.AddMember(item.ID);
            }
            if (this.features.HasCompression())
            {
                this.target.SetCompression(this.compressionCheckBox.Checked);
            }
            if (this.features.HasEncryption())
            {
                this.target.SetEncryption(this.encryptionCheckBox.Checked);
            }
            if (this.features.HasPrimaryOption())
            {
                this.target.SetPrimaryId(this.primaryId);
            }
            if (this.features.HasLogging())
            {
                this.target.SetSecondaryId(this.secondaryId);
            }
            if (this.features.HasModeOption())
            {
                this.target.SetMode(this.modeComboBox.SelectedIndex);
            }
            if (this.features.HasThrottling())
            {
                // The cast needs the throttle combo's value member to yield an int;
                // LoadThrottleOptions always leaves an entry selected.
                this.target.SetThrottling((int)this.throttleComboBox.SelectedValue);
            }
            if (this.features.HasTracing())
            {
                this.target.SetTracing((int)((NumericUpDown)this.traceUpDown).Value);
            }
        }
    }

    private void  AddButton_Click(object sender, EventArgs e)
    {
        // The count includes the placeholder at index 0. With a limit of 16, for example, adding
        // is allowed while Count is 15 or less, so at most 15 real members are shown, and
        // SaveTarget then writes 16 entries including the leading empty id.
        if (this.selectedItems.Count < this.target.GetLimits().MaxMembers())
        {
            OptionItem item = this.availableListBox.SelectedItem as OptionItem;
            if (item == null)
            {
                return;
            }
            this.availableItems.Remove(item);
            this.selectedItems.Add(item);
            this.availableItems.Sort();
            // Sorts from index 1 with the default comparer so the placeholder stays first; this
            // needs OptionItem to be comparable.
            this.selectedItems.Sort(1, this.selectedItems.Count - 1, null);
            this.RefreshLists();
            return;
        }
        // The warning is shown only when the limit has been reached; a missing selection returns
        // silently before it.
        Dialogs.ShowWarning(this.ParentForm, Localizer.GetTextByCode(5647));
    }

    private void  RemoveButton_Click(object sender, EventArgs e)
    {
        OptionItem item = this.selectedListBox.SelectedItem as OptionItem;
        // The placeholder cannot be removed. The test compares by reference, so it only matches
        // when None() returns the same instance that LoadMembers added.
        if (item == null || object.ReferenceEquals(item, OptionItem.None()))
        {
            return;
        }
        this.availableItems.Add(item);
        this.selectedItems.Remove(item);
        this.availableItems.Sort();
        this.selectedItems.Sort(1, this.selectedItems.Count - 1, null);
        this.RefreshLists();
    }

    /// <summary>
    /// Both lists are changed in place rather than rebound, so their CurrencyManagers must be
    /// refreshed before the boxes show the new contents.
    /// </summary>
    private void  RefreshLists()
    {
        ((CurrencyManager)this.availableListBox.BindingContext[this.availableListBox.DataSource]).Refresh();
        ((CurrencyManager)this.selectedListBox.BindingContext[this.selectedListBox.DataSource]).Refresh();
        if (this.availableListBox.Items.Count > 0)
        {
            this.availableListBox.SelectedIndex = 0;
            this.addButton.Enabled = true;
        }
        else
        {
            this.addButton.Enabled = false;
        }
        // With more than the placeholder present, the first real member is selected; index 1 is
        // chosen when the placeholder sits at index 0. If only the placeholder is left, it is
        // selected and removing is turned off.
        if (this.selectedListBox.Items.Count > 1)
        {
            if (object.ReferenceEquals(this.selectedListBox.Items[0], OptionItem.None()))
            {
                this.selectedListBox.SelectedIndex = 1;
            }
            else
            {
                this.selectedListBox.SelectedIndex = 0;
            }
            this.removeButton.Enabled = true;
        }
        else
        {
            this.selectedListBox.SelectedIndex = 0;
            this.removeButton.Enabled = false;
        }
        // The combos mirror selectedItems, so every change to the members rebuilds them.
        this.FillPrimaryOptions();
        this.FillSecondaryOptions();
    }

    private void  AvailableListBox_SelectedValueChanged(object sender, EventArgs e)
    {
        ListBox listBox = sender as ListBox;
        if (listBox != null && listBox.SelectedItem != null)
        {
            this.addButton.Enabled = true;
            return;
        }
        this.addButton.Enabled = false;
    }

    private void  SelectedListBox_SelectedValueChanged(object sender, EventArgs e)
    {
        ListBox listBox = sender as ListBox;
        if (listBox != null && listBox.SelectedItem != null)
        {
            // Selecting the placeholder disables removal, matching the guard in
            // RemoveButton_Click.
            if (object.ReferenceEquals(listBox.SelectedItem, OptionItem.None()))
            {
                this.removeButton.Enabled = false;
                return;
            }
            this.removeButton.Enabled = true;
            return;
        }
        this.removeButton.Enabled = false;
    }

    /// <summary>
    /// For example, with selectedItems [None, A, B] this builds [Empty, None, A, B]. It then
    /// reselects primaryId, or falls back to Empty and marks the id as unset.
    /// </summary>
    private void  FillPrimaryOptions()
    {
        if (this.features.HasPrimaryOption())
        {
            this.primaryItems.Clear();
            this.primaryItems.Add(OptionItem.Empty());
            this.primaryItems.AddRange(this.selectedItems);
            // The list is bound only once; later rebuilds reuse the same list object and depend on
            // the Refresh below.
            if (this.primaryComboBox.DataSource == null)
            {
                this.primaryComboBox.DataSource = this.primaryItems;
            }
            ((CurrencyManager)this.primaryComboBox.BindingContext[this.primaryComboBox.DataSource]).Refresh();
            // Changing the selection raises SelectedValueChanged, which runs
            // PrimaryComboBox_SelectedValueChanged and can rebuild the secondary list.
            this.primaryComboBox.SelectedValue = this.primaryId;
            if (this.primaryComboBox.SelectedValue == null)
            {
                this.primaryComboBox.SelectedIndex = 0;
                this.primaryId = SignalItem.UnsetId();
            }
        }
    }

    private void  FillSecondaryOptions()
    {
        if (this.features.HasLogging())
        {
            this.secondaryItems.Clear();
            // While no primary is chosen, the secondary offers only the empty entry and stays
            // disabled.
            if (this.primaryId == SignalItem.UnsetId())
            {
                this.secondaryItems.Add(OptionItem.Empty());
                this.secondaryId = SignalItem.UnsetId();
                this.secondaryComboBox.Enabled = false;
            }
            else
            {
                // For example, with primaryItems [Empty, None, A, B] and A as primary, this leaves
                // [Empty, None, B], three entries, so the combo is enabled. With only [Empty,
                // None] and None as primary, only Empty remains and the combo is disabled.
                this.secondaryItems.AddRange(this.primaryItems);
                this.secondaryItems.Remove(this.primaryComboBox.SelectedItem as OptionItem);
                if (this.secondaryItems.Count > 1)
                {
                    this.secondaryComboBox.Enabled = true;
                }
                else
                {
                    this.secondaryComboBox.Enabled = false;
                }
            }
            if (this.secondaryComboBox.DataSource == null)
            {
                this.secondaryComboBox.DataSource = this.secondaryItems;
            }
            ((CurrencyManager)this.secondaryComboBox.BindingContext[this.secondaryComboBox.DataSource]).Refresh();
            this.secondaryComboBox.SelectedValue = this.secondaryId;
            if (this.secondaryComboBox.SelectedValue == null)
            {
                this.secondaryComboBox.SelectedIndex = 0;
                // Reads the id back from entry 0, so that entry's value member must yield an int.
                this.secondaryId = (int)this.secondaryComboBox.SelectedValue;
            }
        }
    }

    private void  PrimaryComboBox_SelectedValueChanged(object sender, EventArgs e)
    {
        ComboBox comboBox = sender as ComboBox;
        // A combo that is not yet bound, or has no matching selection, counts as no primary.
        if (comboBox == null || comboBox.DataSource == null || comboBox.SelectedValue == null)
        {
            this.primaryId = SignalItem.UnsetId();
        }
        else
        {
            this.primaryId = (int)comboBox.SelectedValue;
        }
        // Tracing is editable only while a primary is chosen.
        if (this.primaryId == SignalItem.UnsetId())
        {
            ((Control)this.traceUpDown).Enabled = false;
        }
        else
        {
            ((Control)this.traceUpDown).Enabled = true;
        }
        // ValueMember stays empty until ApplyTexts sets it when logging is enabled, so the
        // secondary list is not rebuilt before that point or when logging is unsupported.
        if (!string.IsNullOrEmpty(this.secondaryComboBox.ValueMember))
        {
            this.FillSecondaryOptions();
        }
    }

    private void  SecondaryComboBox_SelectedValueChanged(object sender, EventArgs e)
    {
        ComboBox comboBox = sender as ComboBox;
        if (comboBox == null || comboBox.DataSource == null || comboBox.SelectedValue == null)
        {
            this.secondaryId = SignalItem.UnsetId();
            return;
        }
        this.secondaryId = (int)comboBox.SelectedValue;
    }

    /// <summary>
    /// Clicking empty space in the grid moves selection to the panel itself, taking it away from
    /// the child control that had it.
    /// </summary>
    private void  LayoutPanel_Click(object sender, EventArgs e)
    {
        TableLayoutPanel panel = sender as TableLayoutPanel;
        if (panel != null)
        {
            panel.Select();
        }
    }

    /// <summary>
    /// Disposes the components container only on an explicit dispose; the base class releases the
    /// child controls.
    /// </summary>
    protected override void  Dispose(bool disposing)
    {
        if (disposing && this.components != null)
        {
            this.components.Dispose();
        }
        base.Dispose(disposing);
    }

    /// <summary>
    /// The grid has five columns: 20-pixel margins at both edges, two 50% columns for the lists and
    /// option controls, and an auto-sized middle column for the add and remove buttons. Of its 13
    /// rows, row 4 takes 100% and absorbs spare height beside the three-row list boxes, and rows 5
    /// to 11 hold the option controls. The tracing box accepts 750 to 7750 in steps of 250 and
    /// starts at 2000, so any tracing value outside that range makes ShowTarget throw.
    /// </summary>
    private void  InitializeComponent()
    {
        this.titleLabel = new Label();
        this.throttleComboBox = new ComboBox();
        this.traceLabel = new Label();
        this.throttleLabel = new Label();
        this.encryptionCheckBox = new CheckBox();
        this.compressionCheckBox = new CheckBox();
        this.selectedListBox = new ListBox();
        this.availableListBox = new ListBox();
        this.removeButton = new Button();
        this.addButton = new Button();
        this.selectedLabel = new Label();
        this.availableLabel = new Label();
        this.layoutPanel = new TableLayoutPanel();
        this.traceUpDown = new BFDX.Windows.Forms.ExNumericUpDown();
        this.primaryLabel = new Label();
        this.secondaryLabel = new Label();
        this.primaryComboBox = new ComboBox();
        this.secondaryComboBox = new ComboBox();
        this.modeComboBox = new ComboBox();
        this.modeLabel = new Label();
        this.layoutPanel.SuspendLayout();
        ((ISupportInitialize)this.traceUpDown).BeginInit();
        this.SuspendLayout();
        this.titleLabel.BackColor = Color.Silver;
        this.titleLabel.Dock = DockStyle.Top;
        this.titleLabel.Font = new Font(ObfuscatedStrings.ResolveString(-162131569), 15.75f, FontStyle.Bold, GraphicsUnit.Point, (byte)134);
        this.titleLabel.Location = new Point(0, 0);
        this.titleLabel.Name = ObfuscatedStrings.ResolveString(-162131560);
        this.titleLabel.Size = new Size(537, 21);
        this.titleLabel.TabIndex = 0;
        this.titleLabel.Text = ObfuscatedStrings.ResolveString(-162129550);
        this.titleLabel.TextAlign = ContentAlignment.MiddleCenter;
        this.throttleComboBox.DropDownStyle = ComboBoxStyle.DropDownList;
        this.throttleComboBox.FormattingEnabled = true;
        this.throttleComboBox.Location = new Point(312, 426);
        this.throttleComboBox.Name = ObfuscatedStrings.ResolveString(-162112138);
        this.throttleComboBox.Size = new Size(202, 20);
        this.throttleComboBox.TabIndex = 8;
        this.traceLabel.Anchor = AnchorStyles.Right;
        this.traceLabel.AutoSize = true;
        this.layoutPanel.SetColumnSpan(this.traceLabel, 2);
        this.traceLabel.Location = new Point(193, 456);
        this.traceLabel.Name = ObfuscatedStrings.ResolveString(-162112162);
        this.traceLabel.Size = new Size(113, 12);
        this.traceLabel.TabIndex = 11;
        this.traceLabel.Text = ObfuscatedStrings.ResolveString(-162111833);
        this.throttleLabel.Anchor = AnchorStyles.Right;
        this.throttleLabel.AutoSize = true;
        this.layoutPanel.SetColumnSpan(this.throttleLabel, 2);
        this.throttleLabel.Location = new Point(253, 430);
        this.throttleLabel.Name = ObfuscatedStrings.ResolveString(-162111872);
        this.throttleLabel.Size = new Size(53, 12);
        this.throttleLabel.TabIndex = 10;
        this.throttleLabel.Text = ObfuscatedStrings.ResolveString(-162111768);
        this.encryptionCheckBox.Anchor = AnchorStyles.Right;
        this.encryptionCheckBox.AutoSize = true;
        this.encryptionCheckBox.CheckAlign = ContentAlignment.MiddleRight;
        this.layoutPanel.SetColumnSpan(this.encryptionCheckBox, 2);
        this.encryptionCheckBox.Location = new Point(234, 326);
        this.encryptionCheckBox.Name = ObfuscatedStrings.ResolveString(-162111751);
        this.encryptionCheckBox.Size = new Size(72, 16);
        this.encryptionCheckBox.TabIndex = 5;
        this.encryptionCheckBox.Text = ObfuscatedStrings.ResolveString(-162111794);
        this.encryptionCheckBox.UseVisualStyleBackColor = true;
        this.compressionCheckBox.Anchor = AnchorStyles.Right;
        this.compressionCheckBox.AutoSize = true;
        this.compressionCheckBox.CheckAlign = ContentAlignment.MiddleRight;
        this.layoutPanel.SetColumnSpan(this.compressionCheckBox, 2);
        this.compressionCheckBox.Location = new Point(258, 304);
        this.compressionCheckBox.Name = ObfuscatedStrings.ResolveString(-162111777);
        this.compressionCheckBox.Size = new Size(48, 16);
        this.compressionCheckBox.TabIndex = 4;
        this.compressionCheckBox.Text = ObfuscatedStrings.ResolveString(-162111967);
        this.compressionCheckBox.UseVisualStyleBackColor = true;
        this.selectedListBox.Dock = DockStyle.Fill;
        this.selectedListBox.FormattingEnabled = true;
        this.selectedListBox.ItemHeight = 12;
        this.selectedListBox.Location = new Point(312, 42);
        this.selectedListBox.MinimumSize = new Size(100, 100);
        this.selectedListBox.Name = ObfuscatedStrings.ResolveString(-162114715);
        this.layoutPanel.SetRowSpan(this.selectedListBox, 3);
        this.selectedListBox.Size = new Size(202, 256);
        this.selectedListBox.TabIndex = 3;
        this.selectedListBox.SelectedValueChanged += new EventHandler(this.SelectedListBox_SelectedValueChanged);
        this.availableListBox.Dock = DockStyle.Fill;
        this.availableListBox.FormattingEnabled = true;
        this.availableListBox.ItemHeight = 12;
        this.availableListBox.Location = new Point(23, 42);
        this.availableListBox.Name = ObfuscatedStrings.ResolveString(-162114739);
        this.layoutPanel.SetRowSpan(this.availableListBox, 3);
        this.availableListBox.Size = new Size(202, 256);
        this.availableListBox.TabIndex = 0;
        this.availableListBox.SelectedValueChanged += new EventHandler(this.AvailableListBox_SelectedValueChanged);
        this.removeButton.Anchor = AnchorStyles.None;
        this.removeButton.AutoSize = true;
        this.removeButton.Location = new Point(231, 71);
        this.removeButton.Name = ObfuscatedStrings.ResolveString(-162114729);
        this.removeButton.Size = new Size(75, 23);
        this.removeButton.TabIndex = 2;
        this.removeButton.Text = ObfuscatedStrings.ResolveString(-162112345);
        this.removeButton.UseVisualStyleBackColor = true;
        this.removeButton.Click += new EventHandler(this.RemoveButton_Click);
        this.addButton.Anchor = AnchorStyles.None;
        this.addButton.AutoSize = true;
        this.addButton.Location = new Point(231, 42);
        this.addButton.Name = ObfuscatedStrings.ResolveString(-162123840);
        this.addButton.Size = new Size(75, 23);
        this.addButton.TabIndex = 1;
        this.addButton.Text = ObfuscatedStrings.ResolveString(-162112370);
        this.addButton.UseVisualStyleBackColor = true;
        this.addButton.Click += new EventHandler(this.AddButton_Click);
        this.selectedLabel.AutoSize = true;
        this.selectedLabel.BackColor = Color.Silver;
        this.selectedLabel.Dock = DockStyle.Fill;
        this.selectedLabel.Font = new Font(ObfuscatedStrings.ResolveString(-162131569), 14.25f, FontStyle.Bold, GraphicsUnit.Point, (byte)134);
        this.selectedLabel.Location = new Point(312, 20);
        this.selectedLabel.Name = ObfuscatedStrings.ResolveString(-162112279);
        this.selectedLabel.Size = new Size(202, 19);
        this.selectedLabel.TabIndex = 1;
        this.selectedLabel.Text = ObfuscatedStrings.ResolveString(-162112271);
        this.selectedLabel.TextAlign = ContentAlignment.MiddleCenter;
        this.availableLabel.AutoSize = true;
        this.availableLabel.BackColor = Color.Silver;
        this.availableLabel.Dock = DockStyle.Fill;
        this.availableLabel.Font = new Font(ObfuscatedStrings.ResolveString(-162131569), 14.25f, FontStyle.Bold, GraphicsUnit.Point, (byte)134);
        this.availableLabel.Location = new Point(23, 20);
        this.availableLabel.Name = ObfuscatedStrings.ResolveString(-162112306);
        this.availableLabel.Size = new Size(202, 19);
        this.availableLabel.TabIndex = 0;
        this.availableLabel.Text = ObfuscatedStrings.ResolveString(-162112472);
        this.availableLabel.TextAlign = ContentAlignment.MiddleCenter;
        this.layoutPanel.AutoScroll = true;
        this.layoutPanel.AutoSize = true;
        this.layoutPanel.AutoSizeMode = AutoSizeMode.GrowAndShrink;
        this.layoutPanel.ColumnCount = 5;
        this.layoutPanel.ColumnStyles.Add(new ColumnStyle(SizeType.Absolute, 20f));
        this.layoutPanel.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 50f));
        this.layoutPanel.ColumnStyles.Add(new ColumnStyle());
        this.layoutPanel.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 50f));
        this.layoutPanel.ColumnStyles.Add(new ColumnStyle(SizeType.Absolute, 20f));
        this.layoutPanel.Controls.Add(this.availableLabel, 1, 1);
        this.layoutPanel.Controls.Add(this.selectedLabel, 3, 1);
        this.layoutPanel.Controls.Add(this.availableListBox, 1, 2);
        this.layoutPanel.Controls.Add(this.selectedListBox, 3, 2);
        this.layoutPanel.Controls.Add(this.compressionCheckBox, 1, 5);
        this.layoutPanel.Controls.Add(this.encryptionCheckBox, 1, 6);
        this.layoutPanel.Controls.Add(this.throttleLabel, 1, 10);
        this.layoutPanel.Controls.Add(this.traceLabel, 1, 11);
        this.layoutPanel.Controls.Add(this.throttleComboBox, 3, 10);
        this.layoutPanel.Controls.Add((Control)this.traceUpDown, 3, 11);
        this.layoutPanel.Controls.Add(this.primaryLabel, 1, 7);
        this.layoutPanel.Controls.Add(this.secondaryLabel, 1, 8);
        this.layoutPanel.Controls.Add(this.primaryComboBox, 3, 7);
        this.layoutPanel.Controls.Add(this.secondaryComboBox, 3, 8);
        this.layoutPanel.Controls.Add(this.addButton, 2, 2);
        this.layoutPanel.Controls.Add(this.removeButton, 2, 3);
        this.layoutPanel.Controls.Add(this.modeComboBox, 3, 9);
        this.layoutPanel.Controls.Add(this.modeLabel, 1, 9);
        this.layoutPanel.Dock = DockStyle.Fill;
        this.layoutPanel.Location = new Point(0, 21);
        this.layoutPanel.Name = ObfuscatedStrings.ResolveString(-162131949);
        this.layoutPanel.RowCount = 13;
        this.layoutPanel.RowStyles.Add(new RowStyle(SizeType.Absolute, 20f));
        this.layoutPanel.RowStyles.Add(new RowStyle());
        this.layoutPanel.RowStyles.Add(new RowStyle());
        this.layoutPanel.RowStyles.Add(new RowStyle());
        this.layoutPanel.RowStyles.Add(new RowStyle(SizeType.Percent, 100f));
        this.layoutPanel.RowStyles.Add(new RowStyle());
        this.layoutPanel.RowStyles.Add(new RowStyle());
        this.layoutPanel.RowStyles.Add(new RowStyle());
        this.layoutPanel.RowStyles.Add(new RowStyle());
        this.layoutPanel.RowStyles.Add(new RowStyle());
        this.layoutPanel.RowStyles.Add(new RowStyle());
        this.layoutPanel.RowStyles.Add(new RowStyle());
        this.layoutPanel.RowStyles.Add(new RowStyle(SizeType.Absolute, 20f));
        this.layoutPanel.Size = new Size(537, 496);
        this.layoutPanel.TabIndex = 0;
        this.layoutPanel.Click += new EventHandler(this.LayoutPanel_Click);
        this.traceUpDown.Arithmetic = true;
        ((NumericUpDown)this.traceUpDown).Increment = new decimal(new int[] { 250, 0, 0, 0 });
        ((Control)this.traceUpDown).Location = new Point(312, 452);
        ((NumericUpDown)this.traceUpDown).Maximum = new decimal(new int[] { 7750, 0, 0, 0 });
        this.traceUpDown.MaximumText = null;
        ((NumericUpDown)this.traceUpDown).Minimum = new decimal(new int[] { 750, 0, 0, 0 });
        this.traceUpDown.MinimumText = null;
        ((Control)this.traceUpDown).Name = ObfuscatedStrings.ResolveString(-162111942);
        ((Control)this.traceUpDown).Size = new Size(60, 21);
        ((Control)this.traceUpDown).TabIndex = 9;
        ((NumericUpDown)this.traceUpDown).Value = new decimal(new int[] { 2000, 0, 0, 0 });
        this.primaryLabel.Anchor = AnchorStyles.Right;
        this.primaryLabel.AutoSize = true;
        this.layoutPanel.SetColumnSpan(this.primaryLabel, 2);
        this.primaryLabel.Location = new Point(229, 352);
        this.primaryLabel.Name = ObfuscatedStrings.ResolveString(-162111997);
        this.primaryLabel.Size = new Size(77, 12);
        this.primaryLabel.TabIndex = 14;
        this.primaryLabel.Text = ObfuscatedStrings.ResolveString(-162111977);
        this.secondaryLabel.Anchor = AnchorStyles.Right;
        this.secondaryLabel.AutoSize = true;
        this.layoutPanel.SetColumnSpan(this.secondaryLabel, 2);
        this.secondaryLabel.Location = new Point(229, 378);
        this.secondaryLabel.Name = ObfuscatedStrings.ResolveString(-162111880);
        this.secondaryLabel.Size = new Size(77, 12);
        this.secondaryLabel.TabIndex = 15;
        this.secondaryLabel.Text = ObfuscatedStrings.ResolveString(-162111921);
        this.primaryComboBox.DropDownStyle = ComboBoxStyle.DropDownList;
        this.primaryComboBox.FormattingEnabled = true;
        this.primaryComboBox.Location = new Point(312, 348);
        this.primaryComboBox.Name = ObfuscatedStrings.ResolveString(-162111920);
        this.primaryComboBox.Size = new Size(202, 20);
        this.primaryComboBox.TabIndex = 6;
        this.primaryComboBox.SelectedValueChanged += new EventHandler(this.PrimaryComboBox_SelectedValueChanged);
        this.secondaryComboBox.DropDownStyle = ComboBoxStyle.DropDownList;
        this.secondaryComboBox.FormattingEnabled = true;
        this.secondaryComboBox.Location = new Point(312, 374);
        this.secondaryComboBox.Name = ObfuscatedStrings.ResolveString(-162111580);
        this.secondaryComboBox.Size = new Size(202, 20);
        this.secondaryComboBox.TabIndex = 7;
        this.secondaryComboBox.SelectedValueChanged += new EventHandler(this.SecondaryComboBox_SelectedValueChanged);
        this.modeComboBox.DropDownStyle = ComboBoxStyle.DropDownList;
        this.modeComboBox.FormattingEnabled = true;
        this.modeComboBox.Location = new Point(312, 400);
        this.modeComboBox.Name = ObfuscatedStrings.ResolveString(-162111605);
        this.modeComboBox.Size = new Size(202, 20);
        this.modeComboBox.TabIndex = 17;
        this.modeLabel.Anchor = AnchorStyles.Right;
        this.modeLabel.AutoSize = true;
        this.layoutPanel.SetColumnSpan(this.modeLabel, 2);
        this.modeLabel.Location = new Point(259, 404);
        this.modeLabel.Name = ObfuscatedStrings.ResolveString(-162111589);
        this.modeLabel.Size = new Size(47, 12);
        this.modeLabel.TabIndex = 16;
        this.modeLabel.Text = ObfuscatedStrings.ResolveString(-162111509);
        base.AutoScaleDimensions = new SizeF(6f, 12f);
        base.AutoScaleMode = AutoScaleMode.Font;
        this.AutoSize = true;
        base.AutoSizeMode = AutoSizeMode.GrowAndShrink;
        base.Controls.Add(this.layoutPanel);
        base.Controls.Add(this.titleLabel);
        base.DoubleBuffered = true;
        base.Name = ObfuscatedStrings.ResolveString(-162111494);
        base.Size = new Size(537, 517);
        base.Load += new EventHandler(this.PageEditor_Load);
        base.Validated += new EventHandler(this.PageEditor_Validated);
        this.layoutPanel.ResumeLayout(false);
        this.layoutPanel.PerformLayout();
        ((ISupportInitialize)this.traceUpDown).EndInit();
        this.ResumeLayout(false);
        this.PerformLayout();
    }
}

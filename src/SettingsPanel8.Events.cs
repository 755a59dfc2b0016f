/*
 * Event handlers and helpers that keep SettingsPanel8's controls consistent with the edited group
 * and with the project data reached through dataRepository. ProcessCmdKey filters keystrokes for a
 * few text boxes and combo boxes before they reach them. Changing the signal type stores one of
 * three rule sets in activeRules, relays out and reloads the controls, then raises the changed
 * event. Later list rebuilds such as RebuildSourceList read activeRules and digitalSet. The other
 * handlers enable, hide, clamp or repopulate dependent controls when a checkbox or combo changes,
 * and write some values back to group.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Globalization;
using System.Windows.Forms;
using BFDX.Windows.Forms;
using BFDX.DP015P2.BaseClass.Datas;

public sealed partial class SettingsPanel8 : UserControl
{
	/// <summary>
	/// Validating handler that rewrites a visible combo's text through the analog rule set's
	/// capability handler, whatever activeRules currently is; it never sets e.Cancel, so focus can
	/// always leave the combo.
	/// </summary>
	private void FormatComboBoxText(object sender, System.ComponentModel.CancelEventArgs e)
	{
		System.Windows.Forms.ComboBox comboBox = sender as System.Windows.Forms.ComboBox;
		if (comboBox != null)
		{
			if (comboBox.Visible)
			{
				comboBox.Text = this.analogSet.GetCapabilityHandler().Format(comboBox.Text);
			}
		}
	}

	private void OnRefreshRequested(object sender, System.EventArgs e)
	{
		this.SyncSecondaryInputEnabled();
	}

	/// <summary>
	/// Keeps pollUpDown usable only while enableSecondCheck is ticked.
	/// </summary>
	private void SyncSecondaryInputEnabled()
	{
		this.pollUpDown.Enabled = this.enableSecondCheck.Checked;
	}

	protected override bool ProcessCmdKey(ref System.Windows.Forms.Message msg, System.Windows.Forms.Keys keyData)
	{
		System.Windows.Forms.KeyEventArgs keyArgs = new System.Windows.Forms.KeyEventArgs(keyData);
		// Only Alt with no other modifier skips the filter, because ModifierKeys is compared with
		// equality.
		if (System.Windows.Forms.Control.ModifierKeys == System.Windows.Forms.Keys.Alt)
		{
			return base.ProcessCmdKey(ref msg, keyData);
		}
		else if ((keyArgs.KeyCode >= System.Windows.Forms.Keys.End && keyArgs.KeyCode <= System.Windows.Forms.Keys.Down) || (keyArgs.KeyCode == System.Windows.Forms.Keys.Delete || keyArgs.KeyCode == System.Windows.Forms.Keys.Back))
		{
			return base.ProcessCmdKey(ref msg, keyData);
		}
		string remainingText;
		if (this.ActiveControl is System.Windows.Forms.TextBox)
		{
			System.Windows.Forms.TextBox textBox = this.ActiveControl as System.Windows.Forms.TextBox;
			// Only these three text boxes are filtered; any other TextBox falls through to normal
			// processing.
			if (textBox != null && (textBox == this.nameBox || textBox == this.secondaryTextBox || textBox == this.nameTextBox))
			{
				if ((keyArgs.KeyCode >= System.Windows.Forms.Keys.NumPad0 && keyArgs.KeyCode <= System.Windows.Forms.Keys.NumPad9) || (keyArgs.KeyCode >= System.Windows.Forms.Keys.D0 && keyArgs.KeyCode <= System.Windows.Forms.Keys.D9))
				{
					return base.ProcessCmdKey(ref msg, keyData);
				}
				if (keyArgs.KeyCode == System.Windows.Forms.Keys.Decimal || keyArgs.KeyCode == System.Windows.Forms.Keys.OemPeriod)
				{
					// The text is checked as it would be after the selection is replaced, e.g.
					// "1.5" with ".5" selected leaves "1", which may take a separator.
					string text = textBox.Text.Remove(textBox.SelectionStart, textBox.SelectionLength);
					if (text.Length > 0)
					{
						double parsed;
						// Inserts the culture's decimal separator only after at least one
						// character, when there is none yet and the remaining text parses as a
						// number; the key itself is always consumed.
						if (textBox.SelectionStart > 0 && text.IndexOf(System.Globalization.CultureInfo.CurrentCulture.NumberFormat.CurrencyDecimalSeparator) < 0 && double.TryParse(text, out parsed))
						{
							textBox.SelectedText = System.Globalization.CultureInfo.CurrentCulture.NumberFormat.CurrencyDecimalSeparator;
						}
					}
					return true;
				}
				else if (keyArgs.KeyCode == System.Windows.Forms.Keys.Subtract || keyArgs.KeyCode == System.Windows.Forms.Keys.OemMinus)
				{
					// A minus sign reaches only nameTextBox; the other two boxes swallow it with
					// every other unlisted key.
					if (textBox == this.nameTextBox)
					{
						return base.ProcessCmdKey(ref msg, keyData);
					}
				}
				return true;
			}
		}
		else if (this.ActiveControl is System.Windows.Forms.ComboBox)
		{
			System.Windows.Forms.ComboBox comboBox = this.ActiveControl as System.Windows.Forms.ComboBox;
			if (comboBox != null)
			{
				if (comboBox == this.countBox || comboBox == this.digitalTypeSecondCombo)
				{
					// Text left after removing the selection, used to decide whether the next
					// character may be inserted.
					remainingText = comboBox.Text.Remove(comboBox.SelectionStart, comboBox.SelectionLength);
					if ((keyArgs.KeyCode >= System.Windows.Forms.Keys.NumPad0 && keyArgs.KeyCode <= System.Windows.Forms.Keys.NumPad9) || (keyArgs.KeyCode >= System.Windows.Forms.Keys.D0 && keyArgs.KeyCode <= System.Windows.Forms.Keys.D9))
					{
						return base.ProcessCmdKey(ref msg, keyData);
					}
					else if (keyArgs.KeyCode == System.Windows.Forms.Keys.D)
					{
						// The 'D' text from ResolveString goes only at the start of the combo
						// text, and only once, and not after a decimal separator is present.
						if (remainingText.Length == 0 || comboBox.SelectionStart == 0)
						{
							if (remainingText.IndexOf('D') < 0 && remainingText.IndexOf(System.Globalization.CultureInfo.CurrentCulture.NumberFormat.CurrencyDecimalSeparator) < 0)
							{
								comboBox.SelectedText = ObfuscatedStrings.ResolveString(-162133092);
							}
						}
						return true;
					}
					else if (keyArgs.KeyCode == System.Windows.Forms.Keys.N)
					{
						if (remainingText.Length > 2 && comboBox.SelectionStart > 1 && remainingText.IndexOf('N') < 0 && remainingText.IndexOf('I') < 0 && remainingText.IndexOf('D') == 0)
						{
							comboBox.SelectedText = ObfuscatedStrings.ResolveString(-162130510);
						}
						return true;
					}
					else if (keyArgs.KeyCode == System.Windows.Forms.Keys.I)
					{
						if (remainingText.Length > 2 && comboBox.SelectionStart > 1 && remainingText.IndexOf('N') < 0 && remainingText.IndexOf('I') < 0 && remainingText.IndexOf('D') == 0)
						{
							comboBox.SelectedText = ObfuscatedStrings.ResolveString(-162130550);
						}
						return true;
					}
					else if (keyArgs.KeyCode == System.Windows.Forms.Keys.Decimal || keyArgs.KeyCode == System.Windows.Forms.Keys.OemPeriod)
					{
						double parsed;
						if (remainingText.Length > 0 && comboBox.SelectionStart > 0 && remainingText.IndexOf(System.Globalization.CultureInfo.CurrentCulture.NumberFormat.CurrencyDecimalSeparator) < 0 && double.TryParse(remainingText, out parsed))
						{
							comboBox.SelectedText = System.Globalization.CultureInfo.CurrentCulture.NumberFormat.CurrencyDecimalSeparator;
						}
						return true;
					}
					// Any other key is swallowed for these two combos.
					return true;
				}
			}
		}
		return base.ProcessCmdKey(ref msg, keyData);
	}

	private void OnLayoutPanelShown(object sender, System.EventArgs e)
	{
		System.Windows.Forms.TableLayoutPanel panel = sender as System.Windows.Forms.TableLayoutPanel;
		if (panel != null)
		{
			// Gives the panel focus when shown.
			panel.Select();
		}
	}

	private void OnSignalTypeChanged(object sender, System.EventArgs e)
	{
		// The combo index is cast directly to SignalTypes, so the item order in enableBox must
		// match the enum order.
		this.SetSignalType((BFDX.DP015P2.BaseClass.Datas.SignalTypes)this.enableBox.SelectedIndex);
		this.group.SignalKind((BFDX.DP015P2.BaseClass.Datas.SignalTypes)this.enableBox.SelectedIndex);
		switch (this.GetSignalType())
		{
			case BFDX.DP015P2.BaseClass.Datas.SignalTypes.Digital:
				this.activeRules = this.digitalSet;
				// RefreshLayout runs before the controls are loaded so they fill the layout for
				// the new rule set; the char index is restored only when the chosen rules have
				// one.
				this.RefreshLayout();
				this.LoadPrimaryControls();
				break;
			case BFDX.DP015P2.BaseClass.Datas.SignalTypes.Analog:
				this.activeRules = this.analogSet;
				this.RefreshLayout();
				if (this.activeRules.HasChar()) this.charBox.SelectedIndex = this.group.CharIndex;
				this.LoadSecondaryControls();
				break;
			case BFDX.DP015P2.BaseClass.Datas.SignalTypes.DigitalCompAnalog:
			case BFDX.DP015P2.BaseClass.Datas.SignalTypes.AnalogCompDigital:
				this.activeRules = this.compositeSource;
				this.RefreshLayout();
				if (this.activeRules.HasChar()) this.charBox.SelectedIndex = this.group.CharIndex;
				this.LoadTertiaryControls();
				break;
		}
		// Raised after every change, including for a type value matched by no case, in which case
		// activeRules is left unchanged.
		this.RaiseSettingsChanged(this, new ItemEventArgs(this.group));
	}

	private void RaiseSettingsChanged(object sender, ItemEventArgs e)
	{
		if (this.changed != null)
		{
			this.changed(sender, e);
		}
	}

	/// <summary>
	/// delayCombo is editable only for the third entry of leftBox; any other choice resets it to
	/// the first item.
	/// </summary>
	private void OnModeSelectionChanged(object sender, System.EventArgs e)
	{
		if (this.leftBox.SelectedIndex == 2)
		{
			this.delayCombo.Enabled = true;
		}
		else
		{
			this.delayCombo.Enabled = false;
			delayCombo.SelectedIndex = 0;
		}
	}

	private void OnEuzCheckedChanged(object sender, System.EventArgs e)
	{
		// With the delay enabled, minSpin tops out at 14 instead of 15.
		if (this.enableDelayCheck.Checked)
		{
			this.delayItemCombo.Enabled = true;
			this.delayItemCombo.SelectedIndex = this.group.DelayItemIndex;
			// A value of 15 is reset to 0, and the group updated, before the maximum drops, so the
			// spinner is never left holding a value above its new limit.
			if (this.minSpin.Value == new decimal(15))
			{
				System.Windows.Forms.MessageBox.Show(this, Localizer.GetTextByCode(5682));
				this.minSpin.Value = new decimal(0);
				this.group.MinValue(0);
			}
			this.minSpin.Maximum = new decimal(14);
		}
		else
		{
			this.delayItemCombo.Enabled = false;
			delayItemCombo.SelectedIndex = 0;
			this.minSpin.Maximum = new decimal(15);
		}
	}

	/// <summary>
	/// The delay checkbox is usable when the device allows delay on all signal types, or when the
	/// group's current signal kind is its native one; otherwise it is cleared and minSpin goes back
	/// to a limit of 15.
	/// </summary>
	private void ApplyModeState(bool loadValue)
	{
		if (this.dataRepository.GetProject().GetDeviceOptions().AllowsDelayOnAllTypes())
		{
			this.UpdateValueLimits(loadValue);
			this.enableDelayCheck.Enabled = true;
			this.enableDelayCheck.Checked = this.group.IsDelayEnabled();
			return;
		}
		else if (this.group.SignalKind() == this.group.NativeSignalKind())
		{
			this.UpdateValueLimits(loadValue);
			this.enableDelayCheck.Enabled = true;
			this.enableDelayCheck.Checked = this.group.IsDelayEnabled();
			return;
		}
		this.enableDelayCheck.Enabled = false;
		this.enableDelayCheck.Checked = false;
		this.minSpin.Maximum = new decimal(15);
		// In the disabled case the group's value is loaded whatever loadValue says.
		this.minSpin.Value = (decimal)this.group.MinValue();
	}

	/// <summary>
	/// Sets minSpin's limit from the group's delay flag (14 with delay, 15 without) and, when
	/// loadValue is true, copies the group's value into it.
	/// </summary>
	private void UpdateValueLimits(bool loadValue)
	{
		if (this.group != null && this.group.IsDelayEnabled())
		{
			this.minSpin.Maximum = new decimal(14);
		}
		else
		{
			this.minSpin.Maximum = new decimal(15);
		}
		if (loadValue)
		{
			this.minSpin.Value = (decimal)this.group.MinValue();
		}
	}

	private void OnSourceSelectionChanged2(object sender, System.EventArgs e)
	{
		// SelectedValue is checked to be an int because it can hold something else, such as while
		// the combo is being bound.
		if (this.analogSet.SupportsCapability01() && this.sourceCombo.SelectedValue is int)
		{
			this.sourceSubCombo.Enabled = true;
			this.decimalBox.Enabled = true;
			int source = (int)this.sourceCombo.SelectedValue;
			// Each source picks the unit and decimal lists shown and which secondary controls
			// appear; a source outside 0, 1, 2 and 255 only re-enables both combos.
			switch (source)
			{
				case 0:
					this.PopulateDisplayModes(true);
					this.sourceSubCombo.DataSource = this.dataRepository.GetProject().GetStandardUnits().GetItems(false);
					this.decimalBox.DataSource = this.dataRepository.GetProject().GetStandardDecimals().GetItems(false);
					SetSecondaryVisibility(true, false);
					break;
				case 1:
					this.PopulateDisplayModes(true);
					this.sourceSubCombo.DataSource = this.dataRepository.GetProject().GetScaledUnits().GetItems(false);
					this.decimalBox.DataSource = this.dataRepository.GetProject().GetScaledDecimals().GetItems(false);
					SetSecondaryVisibility(true, true);
					break;
				case 2:
					// For source 2 the same calculated lists are used either way; the scaling
					// option decides only the display modes and whether scale and base appear.
					if (this.dataRepository.GetProject().GetCalculationOptions().IsScalingEnabled())
					{
						this.PopulateDisplayModes(true);
						this.sourceSubCombo.DataSource = this.dataRepository.GetProject().GetCalculatedUnits().GetItems(false);
						this.decimalBox.DataSource = this.dataRepository.GetProject().GetCalculatedDecimals().GetItems(false);
						this.SetSecondaryVisibility(true, true);
					}
					else
					{
						this.PopulateDisplayModes(false);
						this.sourceSubCombo.DataSource = this.dataRepository.GetProject().GetCalculatedUnits().GetItems(false);
						this.decimalBox.DataSource = this.dataRepository.GetProject().GetCalculatedDecimals().GetItems(false);
						this.SetSecondaryVisibility(false, false);
					}
					break;
				case 255:
					this.PopulateDisplayModes(false);
					// Source 255 loads the lists with true, selects their first entries and locks
					// both combos.
					this.sourceSubCombo.DataSource = this.dataRepository.GetProject().GetStandardUnits().GetItems(true);
					this.decimalBox.DataSource = this.dataRepository.GetProject().GetStandardDecimals().GetItems(true);
					this.sourceSubCombo.SelectedIndex = 0;
					this.decimalBox.SelectedIndex = 0;
					sourceSubCombo.Enabled = false;
					decimalBox.Enabled = false;
					SetSecondaryVisibility(false, false);
					break;
			}
		}
	}

	private void SetSecondaryVisibility(bool showScale, bool showBase)
	{
		if (showScale)
		{
			this.scaleLabel.Visible = this.scaleBox.Visible = true;
		}
		else
		{
			this.scaleBox.Visible = this.scaleLabel.Visible = false;
		}
		if (showBase)
		{
			this.baseLabel.Visible = this.baseBox.Visible = true;
		}
		else
		{
			// baseBox is set to 255 before it is hidden, so a hidden base box still carries that
			// value.
			this.baseBox.SelectedValue = 255;
			this.baseLabel.Visible = this.baseBox.Visible = false;
		}
	}

	private void OnSourceRefreshRequested(object sender, System.EventArgs e)
	{
		this.ApplyMatchingFilters();
	}

	/// <summary>
	/// After rebuilding the channel list, an unticked cursorCheck removes this group's ID from
	/// every project entry that contains it.
	/// </summary>
	private void ApplyMatchingFilters()
	{
		RebuildSourceList();
		if (!this.cursorCheck.Checked)
		{
			foreach (Entry entry in this.dataRepository.GetProject().GetEntries())
			{
				if (!entry.ContainsId(this.group.ID))
				{
					continue;
				}
				entry.RemoveId(this.group.ID);
			}
		}
	}

	/// <summary>
	/// Rebuilds err, the list bound to channelBox, and reselects the group's channel; nothing
	/// happens unless the active rules allow export.
	/// </summary>
	private void RebuildSourceList()
	{
		if (this.activeRules.CanExport())
		{
			this.err.Clear();
			List<ChannelItem> channels = null;
			if (this.activeRules.CanExport())
			{
				channels = this.dataRepository.GetProject().GetChannelCatalog().GetChannels();
			}
			// With sorting, a default item comes first and entries are added only for digital
			// signals that can search and are not restricted unless cursorCheck is ticked; without
			// it, channelItem is put ahead of the channels and no entries are added.
			if (this.digitalSet.CanSort())
			{
				this.err.Add(NamedCode.GetDefault());
				List<Entry> entries = null;
				if (this.GetSignalType() == BFDX.DP015P2.BaseClass.Datas.SignalTypes.Digital)
				{
					if (this.digitalSet.CanSearch())
					{
						if (!this.digitalSet.RestrictsEntries() || this.cursorCheck.Checked)
						{
							entries = this.dataRepository.GetProject().GetEntries().GetAvailable();
						}
					}
				}
				this.err.AddRange(NamedCode.CreateFromLists(channels, entries));
				this.channelBox.DataSource = this.err;
				((CurrencyManager)this.channelBox.BindingContext[this.channelBox.DataSource]).Refresh();
				if (this.GetSignalType() == BFDX.DP015P2.BaseClass.Datas.SignalTypes.Digital && this.digitalSet.CanSearch())
				{
					// For searchable digital signals the encoded ID depends on whether the group
					// is shared; in every other case it is encoded with true.
					this.channelBox.SelectedValue = NamedCode.EncodeId(this.group.ChannelId, !this.group.IsShared());
				}
				else
				{
					this.channelBox.SelectedValue = NamedCode.EncodeId(this.group.ChannelId, true);
				}
			}
			else
			{
				List<ChannelItem> allChannels = new List<ChannelItem>();
				allChannels.Add(this.channelItem);
				allChannels.AddRange(channels);
				this.err.AddRange(NamedCode.CreateFromLists(allChannels, null));
				this.channelBox.DataSource = this.err;
				((CurrencyManager)this.channelBox.BindingContext[this.channelBox.DataSource]).Refresh();
				this.channelBox.SelectedValue = NamedCode.EncodeId(this.group.ChannelId, true);
			}
			// If the group's channel is not in the list, the first item is selected instead.
			if (this.channelBox.SelectedValue == null && this.channelBox.Items.Count > 0)
			{
				this.channelBox.SelectedIndex = 0;
			}
			this.RefreshEnabledState();
		}
	}

	private void OnSelectionComboChanged(object sender, System.EventArgs e)
	{
		// Scale choices at indexes 2 to 4 show the amount and filter controls; any other index
		// hides them.
		if (scaleBox.SelectedIndex == 2 || scaleBox.SelectedIndex == 3 || scaleBox.SelectedIndex == 4)
		{
			this.amountLabel.Visible = this.amountSpin.Visible = this.filterLabel.Visible = this.filterCombo.Visible = true;
		}
		else
		{
			this.amountLabel.Visible = this.amountSpin.Visible = this.filterLabel.Visible = this.filterCombo.Visible = false;
		}
	}

	private void OnApplyCheckChanged(object sender, System.EventArgs e)
	{
		// Ticking applyCheck clears the channel, averaging, limit and the three flags and locks
		// those controls; unticking unlocks them without restoring the old values, and clears and
		// locks extraCheck. highCheck is cleared here but never locked.
		if (this.applyCheck.Checked)
		{
			this.extraCheck.Enabled = true;
			this.channelBox.SelectedValue = ChannelItem.NoneId();
			this.channelBox.Enabled = false;
			this.averageCheck.Checked = false;
			this.averageCheck.Enabled = false;
			this.measureBox.SelectedValue = Record2.DefaultLimit();
			this.measureBox.Enabled = false;
			this.enableCheck.Checked = false;
			this.highCheck.Checked = false;
			this.latchCheck.Checked = false;
			this.enableCheck.Enabled = false;
			this.latchCheck.Enabled = false;
		}
		else
		{
			this.extraCheck.Checked = false;
			this.extraCheck.Enabled = false;
			this.channelBox.Enabled = true;
			this.averageCheck.Enabled = true;
			this.measureBox.Enabled = true;
			this.enableCheck.Enabled = true;
			this.latchCheck.Enabled = true;
		}
	}

	private void OnHasOptionChanged(object sender, System.EventArgs e)
	{
		if (this.digitalSet.IsOptionAllowed23())
		{
			// These four controls follow hasOptionCheck; ticking it rebuilds the display modes,
			// unticking it locks both option checks.
			this.categoryCombo.Enabled = this.displayBox.Enabled = gridCheck.Enabled = gridBox.Enabled = this.hasOptionCheck.Checked;
			if (this.hasOptionCheck.Checked)
			{
				this.PopulateSubCategories(null, null);
			}
			else
			{
				this.optionCheckA.Enabled = this.optionCheckB.Enabled = false;
			}
		}
	}

	private void PopulateSubCategories(object sender, System.EventArgs e)
	{
		if (this.digitalSet.IsOptionAllowed23() && this.categoryCombo.SelectedValue is int)
		{
			int category = (int)this.categoryCombo.SelectedValue;
			List<KeyValuePair<int, string>> modes = new List<KeyValuePair<int, string>>();
			// Category 0 offers four display modes (0 to 3) and clears and locks the option and
			// grid checks; other categories offer only modes 0 and 1.
			if (category == 0)
			{
				this.optionCheckA.Enabled = false;
				this.optionCheckA.Checked = false;
				this.optionCheckB.Enabled = false;
				this.optionCheckB.Checked = false;
				this.gridCheck.Enabled = false;
				this.gridCheck.Checked = false;
				modes.Add(new KeyValuePair<int, string>(0, Localizer.GetTextByCode(3709)));
				modes.Add(new KeyValuePair<int, string>(1, Localizer.GetTextByCode(3710)));
				modes.Add(new KeyValuePair<int, string>(2, ObfuscatedStrings.ResolveString(-162127976)));
				modes.Add(new KeyValuePair<int, string>(3, Localizer.GetTextByCode(4360)));
			}
			else
			{
				this.optionCheckA.Enabled = true;
				this.optionCheckB.Enabled = true;
				this.gridCheck.Enabled = true;
				modes.Add(new KeyValuePair<int, string>(0, ObfuscatedStrings.ResolveString(-162127976)));
				modes.Add(new KeyValuePair<int, string>(1, Localizer.GetTextByCode(4360)));
				// A group mode of 2 or 3 has no match in the two-item list, so it is reset to 0;
				// e.g. mode 3 under category 0, then category 1, gives mode 0.
				if (this.group != null && this.group.DisplayMode() > 1)
				{
					this.group.DisplayMode(0);
				}
			}
			this.displayBox.DataSource = modes;
			if (this.group != null)
			{
				this.displayBox.SelectedValue = this.group.DisplayMode();
				// Falls back to the first mode when the group's mode is not in the list.
				if (this.displayBox.SelectedValue == null && this.displayBox.Items.Count > 0)
				{
					this.displayBox.SelectedIndex = 0;
				}
			}
		}
	}

	private void PopulateItemValues(object sender, System.EventArgs e)
	{
		if (this.digitalSet.IsOptionAllowed23() && this.categoryCombo.SelectedValue is int)
		{
			int category = (int)this.categoryCombo.SelectedValue;
			// Category 0 always uses the primary grid; otherwise display mode 0 picks the
			// secondary grid and any other mode the tertiary, with a non-int selection counted as
			// 0.
			if (category == 0)
			{
				this.gridBox.DataSource = this.dataRepository.GetProject().GetPrimaryGrid().GetValues();
			}
			else
			{
				int displayMode;
				if (this.displayBox.SelectedValue is int)
				{
					displayMode = (int)this.displayBox.SelectedValue;
				}
				else
				{
					displayMode = 0;
				}
				if (displayMode == 0)
				{
					this.gridBox.DataSource = this.dataRepository.GetProject().GetSecondaryGrid().GetValues();
				}
				else
				{
					this.gridBox.DataSource = this.dataRepository.GetProject().GetTertiaryGrid().GetValues();
				}
			}
			if (this.group != null)
			{
				this.gridBox.SelectedValue = this.group.GridValue();
				// Falls back to the first grid value when the group's value is not in the list.
				if (this.gridBox.SelectedItem == null && this.gridBox.Items.Count > 0)
				{
					this.gridBox.SelectedIndex = 0;
				}
			}
		}
	}

	protected override void Dispose(bool disposing)
	{
		// Disposes the designer's component container only on an explicit dispose, then lets the
		// base control release its own resources.
		if (disposing && this.components != null)
		{
			this.components.Dispose();
		}
		base.Dispose(disposing);
	}
}
